/*
 * Shows a received message read-only. The base class receives the message type and raw content,
 * and SetPageAsync picks the document view model for that type and loads the content into it. A
 * help command opens the help page for the same message type through the injected
 * HelpWindowService. Failures in creating or loading the view model are reported in an error
 * dialog, followed by CancelEvent.
 */
using Common.EAD.Enums;
using Generator.Common.Utils;
using Generator.Common.ViewModel;
using Generator.EAD.Help;
using Logic.EAD.Models;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Generator.EAD.ViewModel
{
    public class ReadOnlyPageViewModel : Common.ViewModel.ReadOnlyPageViewModel<DocumentType, XsdSchema, HeaderType>
    {
        public ReadOnlyPageViewModel(DocumentType messageType, Action<BaseViewModel> setCurrentViewModel, BaseViewModel previousModel, Help.HelpWindowService windowService, byte[] content) : base(messageType, setCurrentViewModel, previousModel, content)
        {
           
            WindowService = windowService;
            HelpCommand = new RelayCommand(HelpEvent);
        }

        public ICommand HelpCommand { get; set; }

        public Help.HelpWindowService WindowService { get; set; }

        /// <summary>
        /// WindowService is a settable property, so it must be non-null whenever this command runs.
        /// </summary>
        void HelpEvent(object obj)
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
                await Common.Utils.MessageBoxHelper.ShowError(ex.Message);
                await CancelEvent(null);
                return;
            }

            // Reached only when creation succeeded. The early return above keeps InitiateView from
            // running without a document view model.
            var result = SelectedViewModel.InitiateView(content);

            if (!result.IsSuccess)
            {
                await Common.Utils.MessageBoxHelper.ShowError("Załadowano pusty formularz. Podczas wczytywania komunikatu napotkano poniższy błąd:" + Environment.NewLine + result.ErrorMessage, "Błąd deserializacji komunikatu!");
                await CancelEvent(null);
            }
        }

        private BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> CreateViewModel()
        {
            // Only PLMIPS has a view model here. Any other type throws, and SetPageAsync turns
            // that into an error dialog and a cancel.
            switch (MessageType)
            {
                case DocumentType.PLMIPS:
                    return new PLMIPSViewModel();
            }

            throw new Exception($"Unsupported MessageType: {MessageType}");
        }
    }
}
