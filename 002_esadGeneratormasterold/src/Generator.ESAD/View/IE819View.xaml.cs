/*
 * e-SAD IE819 form code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class IE819View : UserControl
    {
        public IE819View()
        {
            InitializeComponent();
        }
    }
}
