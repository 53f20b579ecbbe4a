/*
 * Read-only page view model for a loaded message, typed to the ESAD DocumentType, XsdSchema and
 * HeaderType. SetPageAsync builds the document view model for the current MessageType and passes
 * the raw content to its InitiateView. If building fails or InitiateView reports failure, it shows
 * an error and cancels the page. HelpCommand opens the help page for the same message type.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Common.ESAD.Enums;
using Generator.Common.Utils;
using Generator.Common.ViewModel;
using Generator.ESAD.Help;
using Logic.ESAD.Models;

namespace Generator.ESAD.ViewModel
{
    public class ReadOnlyPageViewModel : Common.ViewModel.ReadOnlyPageViewModel<DocumentType, XsdSchema, HeaderType>
    {
        public ReadOnlyPageViewModel(DocumentType messageType, Action<BaseViewModel> setCurrentViewModel,
            BaseViewModel previousModel, HelpWindowService windowService, byte[] content) : base(messageType,
            setCurrentViewModel, previousModel, content)
        {
            WindowService = windowService;
            HelpCommand = new RelayCommand(HelpEvent);
        }

        public ICommand HelpCommand { get; set; }
        public HelpWindowService WindowService { get; set; }

        private void HelpEvent(object obj)
        {
            // Passing MessageType makes the help window open the page for this document type
            // rather than the main page.
            WindowService.ShowHelpWindow(MessageType);
        }

        protected override async Task SetPageAsync(byte[] content)
        {
            try
            {
                // CreateViewModel throws for any type other than MovementReport. The catch shows
                // that message, cancels, and returns before InitiateView could run on a missing
                // view model.
                SelectedViewModel = CreateViewModel();
            }
            catch (Exception e)
            {
                await MessageBoxHelper.ShowError(e.Message);
                await CancelEvent(null);
                return;
            }

            var result = SelectedViewModel.InitiateView(content);

            // On a failed load, the error text says an empty form was loaded, and the page is then
            // cancelled.
            if (!result.IsSuccess)
            {
                await MessageBoxHelper.ShowError(
                    "Załadowano pusty formularz. Podczas wczytywania komunikatu napotkano poniższy błąd:" +
                    Environment.NewLine + result.ErrorMessage, "Błąd deserializacji komunikatu!");
                await CancelEvent(null);
            }
        }

        private BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> CreateViewModel()
        {
            if (MessageType == DocumentType.MovementReport)
                return new PLMIPSViewModel();
            throw new Exception($"Unsupported MessageType: {MessageType}");
        }
    }
}
