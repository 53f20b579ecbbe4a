/*
 * e-SAD PLMIPS form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class PLMIPSView : UserControl
    {
        public PLMIPSView()
        {
            InitializeComponent();
        }
    }
}
