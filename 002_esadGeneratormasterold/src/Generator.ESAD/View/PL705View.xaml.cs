/*
 * e-SAD PL705 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class PL705View : UserControl
    {
        public PL705View()
        {
            InitializeComponent();
        }
    }
}
