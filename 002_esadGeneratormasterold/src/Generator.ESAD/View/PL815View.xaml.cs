/*
 * e-SAD PL815 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class PL815View : UserControl
    {
        public PL815View()
        {
            InitializeComponent();
        }
    }
}
