namespace Generator.EDD.Help
{
    using global::Common.EDD.Enums;

    /// <summary>
    /// Pokazuje pomoc w jednym oknie (otwartym ponownie, gdy użytkownik je zamknął): ogólną albo dla typu komunikatu.
    /// </summary>
    public class HelpWindowService
    {
        private readonly HelpDocumentUrlProvider _urlProvider = new HelpDocumentUrlProvider();

        private HelpWindow _helpWindow;

        public void ShowHelpWindow(DocumentType? documentType)
        {
            if (_helpWindow == null)
            {
                _helpWindow = new HelpWindow();
                _helpWindow.Closed += (sender, args) => _helpWindow = null;
            }

            _helpWindow.Navigate(_urlProvider.GetUri(documentType));
            _helpWindow.Show();
            _helpWindow.Activate();
        }
    }
}
