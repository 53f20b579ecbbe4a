/*
 * Finds an already open HelpWindow and navigates it to the page for the document type, or creates
 * a new window when none is open. It then shows and activates the window. SingleOrDefault throws
 * if more than one HelpWindow is open.
 */
using System.Linq;
using System.Windows;

namespace Generator.ESAD.Help
{
    public class HelpWindowService
    {
        public void ShowHelpWindow(global::Common.ESAD.Enums.DocumentType? documentType)
        {
            var wnd =
                Application.Current.Windows.Cast<Window>()
                    .SingleOrDefault(x => x.GetType() == typeof(HelpWindow)) as HelpWindow;

            var urlProvider = new HelpDocumentUrlProvider();

            var url = urlProvider.GetUrl(documentType);

            if (wnd == null)
                wnd = new HelpWindow(url);
            else
                wnd.helpWebBrowser.Navigate(url);

            wnd.Title = "Pomoc";
            wnd.Show();
            wnd.Activate();
        }
    }
}
