/*
 * e-SAD IE813 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class IE813View : UserControl
    {
        public IE813View()
        {
            InitializeComponent();
        }
    }
}
