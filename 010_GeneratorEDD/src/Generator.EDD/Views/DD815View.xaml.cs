/*
 * Code-behind of the DD815 form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD815View : UserControl
    {
        public DD815View()
        {
            InitializeComponent();
        }
    }
}
