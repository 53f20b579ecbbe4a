/*
 * Code-behind of the DD813 form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD813View : UserControl
    {
        public DD813View()
        {
            InitializeComponent();
        }
    }
}
