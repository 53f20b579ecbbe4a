/*
 * e-SAD PL817 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class PL817View : UserControl
    {
        public PL817View()
        {
            InitializeComponent();
        }
    }
}
