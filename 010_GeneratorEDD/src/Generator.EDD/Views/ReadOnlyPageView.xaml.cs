/*
 * Code-behind of the read-only page; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class ReadOnlyPageView : UserControl
    {
        public ReadOnlyPageView()
        {
            InitializeComponent();
        }
    }
}
