/*
 * e-SAD edit page code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class EditPageView : UserControl
    {
        public EditPageView()
        {
            InitializeComponent();
        }
    }
}
