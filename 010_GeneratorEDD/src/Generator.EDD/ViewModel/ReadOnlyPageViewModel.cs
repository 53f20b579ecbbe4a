/*
 * Shows a loaded document read-only and supports only DDMIPS. It builds the document view model,
 * loads the content into it and offers help for the document type. Unlike the edit page, a failure
 * either in creating the view model or in loading the content shows an error and cancels the page.
 */
namespace Generator.EDD.ViewModel
{
    using global::Common.EDD.Enums;
    using Generator.Common.Utils;
    using Generator.Common.ViewModel;
    using Generator.EDD.Help;
    using Logic.EDD.Models;
    using Logic.Results;
    using Logic.Utils;
    using System;
    using System.Threading.Tasks;
    using System.Windows.Input;

    public class ReadOnlyPageViewModel : Generator.Common.ViewModel.ReadOnlyPageViewModel<DocumentType, XsdSchema, HeaderType>
    {
        /// <summary>
        /// content holds the file bytes passed by MainMenuViewModel.LoadXml and, unlike on the edit
        /// page, has no default.
        /// </summary>
        public ReadOnlyPageViewModel(DocumentType messageType, Action<BaseViewModel> setCurrentViewModel, BaseViewModel previousModel, HelpWindowService windowService, byte[] content) : base(messageType, setCurrentViewModel, previousModel, content)
        {
            WindowService = windowService;
            HelpCommand = new RelayCommand(HelpEvent);
        }

        public ICommand HelpCommand { get; set; }

        public HelpWindowService WindowService { get; set; }

        private void HelpEvent(object obj)
        {
            WindowService.ShowHelpWindow(MessageType);
        }

        protected override async Task SetPageAsync(byte[] content)
        {
            try
            {
                SelectedViewModel = CreateViewModel();
            }
            catch (Exception ex)
            {
                await MessageBoxHelper.ShowError(ex.Message);
                await CancelEvent(null);
                return;
            }

            BaseResult result = SelectedViewModel.InitiateView(content);
            if (!result.IsSuccess)
            {
                // The page is cancelled once the error is shown, whatever the dialog returns.
                await MessageBoxHelper.ShowError($"Załadowano pusty formularz. Podczas wczytywania komunikatu napotkano poniższy błąd:{System.Environment.NewLine}{result.ErrorMessage}", "Błąd deserializacji komunikatu!");
                await CancelEvent(null);
            }
        }

        private BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> CreateViewModel()
        {
            BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> documentViewModel;

            // Only DDMIPS is handled; any other type throws, and SetPageAsync catches the
            // exception and cancels the page.
            switch (MessageType)
            {
                case DocumentType.DDMIPS:
                    documentViewModel = new DDMIPSViewModel();
                    break;
                default:
                    throw new Exception($"Unsupported MessageType: {MessageType}");
            }

            return documentViewModel;
        }
    }
}
