/*
 * Code-behind of the DD813B form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD813BView : UserControl
    {
        public DD813BView()
        {
            InitializeComponent();
        }
    }
}
