/*
 * Code-behind of the DD705 form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD705View : UserControl
    {
        public DD705View()
        {
            InitializeComponent();
        }
    }
}
