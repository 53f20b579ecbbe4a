/*
 * Code-behind of the DD810 form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD810View : UserControl
    {
        public DD810View()
        {
            InitializeComponent();
        }
    }
}
