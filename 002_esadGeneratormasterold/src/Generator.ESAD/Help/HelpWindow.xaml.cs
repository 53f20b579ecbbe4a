/*
 * Window that opens the given help address in its embedded browser as soon as it is created.
 */
using System.Windows.Controls;

namespace Generator.ESAD.Help
{
    public partial class HelpWindow
    {
        public HelpWindow(string url)
        {
            InitializeComponent();
            helpWebBrowser.Navigate(url);
        }
    }
}
