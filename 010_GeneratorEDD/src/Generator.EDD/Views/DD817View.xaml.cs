/*
 * Code-behind of the DD817 form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD817View : UserControl
    {
        public DD817View()
        {
            InitializeComponent();
        }
    }
}
