/*
 * e-SAD IE837 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class IE837View : UserControl
    {
        public IE837View()
        {
            InitializeComponent();
        }
    }
}
