/*
 * Shows help in a window whose web browser is pointed at the given address as soon as the window
 * is constructed.
 */
using Common.EAD.Enums;
using System.Windows;

namespace Generator.EAD.Help
{
    /// <summary>
    /// Interaction logic for HelpWindow.xaml
    /// </summary>
    public partial class HelpWindow : Window
    {
        public HelpWindow(string url)
        {
            InitializeComponent();

            helpWebBrowser.Navigate(url);
        }


    }
}
