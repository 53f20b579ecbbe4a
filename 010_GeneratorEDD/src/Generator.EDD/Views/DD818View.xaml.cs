/*
 * Code-behind of the DD818 form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD818View : UserControl
    {
        public DD818View()
        {
            InitializeComponent();
        }
    }
}
