/*
 * Code-behind of the DD818B form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD818BView : UserControl
    {
        public DD818BView()
        {
            InitializeComponent();
        }
    }
}
