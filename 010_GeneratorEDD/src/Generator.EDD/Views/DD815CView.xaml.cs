/*
 * Code-behind of the DD815C form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DD815CView : UserControl
    {
        public DD815CView()
        {
            InitializeComponent();
        }
    }
}
