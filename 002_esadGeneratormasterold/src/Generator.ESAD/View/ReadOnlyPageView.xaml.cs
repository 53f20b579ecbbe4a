/*
 * e-SAD read-only page code-behind; the constructor only loads the XAML.
 */
using System.Windows.Controls;

namespace Generator.ESAD.View
{
    public partial class ReadOnlyPageView : UserControl
    {
        public ReadOnlyPageView()
        {
            InitializeComponent();
        }
    }
}
