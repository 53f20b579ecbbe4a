/*
 * Opens or reuses the help window and points it at the help page for the given document type, or
 * at the main page when no type is given.
 */
using Common.EAD.Enums;
using System.Linq;
using System.Windows;

namespace Generator.EAD.Help
{
    public class HelpWindowService
    {
        public void ShowHelpWindow(DocumentType? documentType)
        {
            // SingleOrDefault throws if two help windows are open. Reusing the existing window
            // instead of creating another keeps the count at one.
            var helpWindow = (Application.Current.Windows.Cast<Window>().SingleOrDefault(x => x.GetType() == typeof(HelpWindow) && true)) as HelpWindow;

            var helpDocumentUrlProvider = new HelpDocumentUrlProvider();
            string url = helpDocumentUrlProvider.GetUrl(documentType);

            if (helpWindow == null)
            {
                helpWindow = new HelpWindow(url);
            }
            else
            {
                helpWindow.helpWebBrowser.Navigate(url);
            }


            helpWindow.Title = "Pomoc";
            helpWindow.Show();
            helpWindow.Activate();

        }
    }
}
