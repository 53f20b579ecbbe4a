/*
 * Code-behind of the DDMIPS form; InitializeComponent builds its XAML layout.
 */
namespace Generator.EDD.Views
{
    using System.Windows.Controls;

    public partial class DDMIPSView : UserControl
    {
        public DDMIPSView()
        {
            InitializeComponent();
        }
    }
}
