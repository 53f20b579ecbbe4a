/*
 * Hosts the editable form for one document type. It picks the document view model for MessageType,
 * loads optional content into it and wires a help command to the help window service. SetPageAsync
 * first creates the view model and then calls InitiateView. If creation fails, it shows the error
 * and cancels the page. If loading fails, it lets the user keep an empty form.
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

    public class EditPageViewModel : Generator.Common.ViewModel.EditPageViewModel<DocumentType, XsdSchema, HeaderType>
    {
        /// <summary>
        /// content is null when the main menu opens a new document and holds the file bytes when a
        /// loaded XML is edited.
        /// </summary>
        public EditPageViewModel(DocumentType messageType, Action<BaseViewModel> setCurrentViewModel, BaseViewModel previousModel, HelpWindowService windowService, byte[] content = null) : base(messageType, setCurrentViewModel, previousModel, content)
        {
            WindowService = windowService;
            HelpCommand = new RelayCommand(HelpEvent);
        }

        public ICommand HelpCommand { get; set; }

        public HelpWindowService WindowService { get; set; }

        private void HelpEvent(object obj)
        {
            // Passes this page's document type, whereas the main menu passes null.
            WindowService.ShowHelpWindow(MessageType);
        }

        protected override async Task SetPageAsync(byte[] content)
        {
            try
            {
                // CreateViewModel throws for a type it has no case for, and that exception lands
                // in this catch.
                SelectedViewModel = CreateViewModel();
            }
            catch(Exception ex)
            {
                await MessageBoxHelper.ShowError(ex.Message);
                await CancelEvent(null);
                return;
            }

            // InitiateView receives the raw content, which is null for a new document.
            BaseResult result = SelectedViewModel.InitiateView(content);
            if (!result.IsSuccess)
            {
                // If the user declines the warning, the page is cancelled; otherwise the empty
                // form stays open for editing.
                if (!await MessageBoxHelper.ShowWarning($"Załadowano pusty formularz. Podczas wczytywania komunikatu napotkano poniższy błąd:{System.Environment.NewLine}{result.ErrorMessage}", "Błąd deserializacji komunikatu!"))
                {
                    await CancelEvent(null);
                }
            }
        }

        /// <summary>
        /// Covers the eleven editable types listed. DDMIPS and any other value throw, so each newly
        /// editable type needs a case here.
        /// </summary>
        private BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> CreateViewModel()
        {
            BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> documentViewModel;

            switch (MessageType)
            {
                case DocumentType.DD705:
                    documentViewModel = new DD705ViewModel();
                    break;
                case DocumentType.DD810:
                    documentViewModel = new DD810ViewModel();
                    break;
                case DocumentType.DD812:
                    documentViewModel = new DD812ViewModel();
                    break;
                case DocumentType.DD813:
                    documentViewModel = new DD813ViewModel();
                    break;
                case DocumentType.DD813B:
                    documentViewModel = new DD813BViewModel();
                    break;
                case DocumentType.DD815:
                    documentViewModel = new DD815ViewModel();
                    break;
                case DocumentType.DD815B:
                    documentViewModel = new DD815BViewModel();
                    break;
                case DocumentType.DD815C:
                    documentViewModel = new DD815CViewModel();
                    break;
                case DocumentType.DD817:
                    documentViewModel = new DD817ViewModel();
                    break;
                case DocumentType.DD818:
                    documentViewModel = new DD818ViewModel();
                    break;
                case DocumentType.DD818B:
                    documentViewModel = new DD818BViewModel();
                    break;
                default:
                    throw new Exception($"Unsupported MessageType: {MessageType}");
            }

            return documentViewModel;
        }
    }
}
