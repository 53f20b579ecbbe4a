/*
 * e-SAD IE871 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class IE871View : UserControl
    {
        public IE871View()
        {
            InitializeComponent();
        }
    }
}
