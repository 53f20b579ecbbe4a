/*
 * Code-behind of the edit page; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class EditPageView : UserControl
    {
        public EditPageView()
        {
            InitializeComponent();
        }
    }
}
