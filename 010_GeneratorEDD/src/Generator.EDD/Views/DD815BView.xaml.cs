/*
 * Code-behind of the DD815B form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD815BView : UserControl
    {
        public DD815BView()
        {
            InitializeComponent();
        }
    }
}
