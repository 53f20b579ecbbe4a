/*
 * e-SAD PL816 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class PL816View : UserControl
    {
        public PL816View()
        {
            InitializeComponent();
        }
    }
}
