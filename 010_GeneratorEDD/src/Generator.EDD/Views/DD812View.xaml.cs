/*
 * Code-behind of the DD812 form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD812View : UserControl
    {
        public DD812View()
        {
            InitializeComponent();
        }
    }
}
