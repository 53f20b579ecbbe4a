/*
 * e-SAD PL818 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class PL818View : UserControl
    {
        public PL818View()
        {
            InitializeComponent();
        }
    }
}
