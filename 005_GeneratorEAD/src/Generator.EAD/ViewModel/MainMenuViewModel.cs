/*
 * Drives the start menu: the user either picks a document type and opens an empty edit page, or
 * loads an XML file that is checked and routed to a matching page. Init builds the commands, the
 * document type list, the help service and the access resolver, and both constructors run it.
 * Navigation goes through the _setCurrentViewModel callback, which receives a new page with this
 * menu as its previous model. LoadXml runs its checks in a fixed order, and a failing check shows
 * a message and stops.
 */
using Common;
using Common.EAD.Enums;
using Generator.Common.Utils;
using Generator.Common.ViewModel;
using Generator.EAD.Help;
using Logic.EAD.Utils;
using Microsoft.Win32;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using Logic.EAD.Interfaces;
using Logic.Utils;
using Logic.Results.ValidationResults;
using Logic.EAD.ProcessManagers;
using Gallatro.Emcs.Common.Common;

namespace Generator.EAD.ViewModel
{
    public class MainMenuViewModel : BaseViewModel
    {
        /// <summary>
        /// Loaded documents must report exactly this content version; a file whose version cannot
        /// be read, or reads as 13 or 15, is rejected.
        /// </summary>
        private const int _messageVersion = 14;
        #region private fields
        /// <summary>
        /// Backs IsSaving, which is raised while a PDF is written so the view can reflect the busy
        /// state.
        /// </summary>
        private bool _isSaving;
        private readonly Action<BaseViewModel> _setCurrentViewModel;
        private IDictionaryDataProvider _dictionaryDataProvider;
        #endregion

        #region props
        public ObservableCollection<DictionaryItem<DocumentType>> DocumentTypeCollection { get; set; }
        public DocumentType MessageType { get; set; }
        public ICommand XmlGenerateCommand { get; set; }
        public ICommand XmlLoadCommand { get; set; }
        public ICommand HelpCommand { get; set; }

        public bool IsSaving
        {
            get
            {
                return this._isSaving;
            }
            set
            {
                this._isSaving = value;
                this.OnPropertyChanged("IsSaving");
            }
        }
        public HelpWindowService WindowService { get; set; }
        public MessageAccessResolver MessageAccessResolver { get; private set; }
        #endregion

        #region constructors
        /// <summary>
        /// Leaves _setCurrentViewModel null, so XmlGenerateEvent returns without navigating.
        /// </summary>
        public MainMenuViewModel()
        {
            Init();
        }

        /// <summary>
        /// Chains to this() so Init has run before the navigation callback is stored.
        /// </summary>
        public MainMenuViewModel(Action<BaseViewModel> setCurrentViewModel)
            : this()
        {
            this._setCurrentViewModel = setCurrentViewModel;
        }
        #endregion

        private void Init()
        {
            _dictionaryDataProvider = new DictionaryDataProvider();
            XmlGenerateCommand = new RelayCommand(XmlGenerateEvent, CanXmlGenerateEvent);
            XmlLoadCommand = new RelayCommandAsync(XmlLoadEvent);
            HelpCommand = new RelayCommand(HelpEvent);
            // The selectable document types come from the dictionary provider rather than from the
            // DocumentType enum directly.
            DocumentTypeCollection = new ObservableCollection<DictionaryItem<DocumentType>>(_dictionaryDataProvider.GetMessageTypeDictionary());
            WindowService = new HelpWindowService();
            MessageAccessResolver = new MessageAccessResolver();
        }

        /// <summary>
        /// Keeps the generate command disabled until a real document type is selected.
        /// </summary>
        private bool CanXmlGenerateEvent(object obj)
        {
            return MessageType != DocumentType.NoMessage;
        }
        private void XmlGenerateEvent(object sender)
        {
            if (_setCurrentViewModel == null)
                return;
            if (this.MessageType != DocumentType.NoMessage)
            {
                // No content argument is passed, so the edit page starts from an empty form.
                _setCurrentViewModel(new EditPageViewModel(this.MessageType, _setCurrentViewModel, this, this.WindowService));
            }
        }

        private async Task XmlLoadEvent(object sender)
        {
            var d = new OpenFileDialog();
            d.Filter = "Plik xml|*.xml";
            // ShowDialog returns a nullable bool, and only an explicit true (a chosen file)
            // continues; cancel or null does nothing.
            var result = d.ShowDialog();
            if (result == true)
            {
                await LoadXml(d.FileName);
            }
        }

        private void HelpEvent(object obj)
        {
            this.WindowService.ShowHelpWindow(null);
        }

        /// <summary>
        /// A null, empty or non-existent path returns silently. Otherwise the checks run in order:
        /// extension, envelope removal, type detection, version, XSD validation, access. The file
        /// is then routed to a read-only page, a PDF prompt or an edit page.
        /// </summary>
        public async Task LoadXml(string xmlFile)
        {
            if (!string.IsNullOrEmpty(xmlFile) && File.Exists(xmlFile))
            {
                // ToLower makes the check case-insensitive, so "a.XML" passes while "a.txt" is
                // rejected.
                if (Path.GetExtension(xmlFile).ToLower() != ".xml")
                {
                    await MessageBoxHelper.ShowError("Wczytywany plik posiada niepoprawne rozszerzenie");
                    return;
                }
                // Any envelope is stripped before detection, so every later step sees the bare
                // message.
                var fileContent = new EnvelopeRemover().RemoveEnvelopeIfExists(FileHelper.LoadFile(xmlFile));

                var messageType = DocumentTypeHelper.GetDocumentTypeFromContent(fileContent, DocumentType.PL019);

                // NoMessage from detection means the content matched no supported document type.
                if (messageType == DocumentType.NoMessage)
                {
                    await MessageBoxHelper.ShowError("Wczytywany dokument nie jest obsługiwany");
                    return;
                }

                int messageVersion = 0;

                // The version check runs only after detection, and the || short-circuits, so the
                // comparison with _messageVersion only happens when the version was read.
                if (!XmlHelper.TryGetContentVersion(fileContent, ref messageVersion) || messageVersion != _messageVersion)
                {
                    await MessageBoxHelper.ShowError("Wersja wczytywanego dokumentu nie jest obsługiwana");
                    return;
                }

                // Validation failure is not fatal. The user sees either the ErrorMessage text or,
                // when it is blank, the Errors list, and loading stops only when the warning
                // returns false.
                var validationResult = new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(fileContent, messageType);
                if (!validationResult.IsSuccess)
                {
                    if (!string.IsNullOrWhiteSpace(validationResult.ErrorMessage))
                    {
                        if (!await MessageBoxHelper.ShowWarning("Podczas wczytywania dokumentu napotkano na poniższe błędy:" + Environment.NewLine +
                        validationResult.ErrorMessage + Environment.NewLine))
                            return;
                    }
                    else if (!await MessageBoxHelper.ShowWarning("Podczas wczytywania dokumentu napotkano na poniższe błędy:", validationResult.Errors))
                        return;
                }

                // Even schema-valid files are refused here if the resolver rejects them; the
                // message points the user to the e-SAD generator.
                if (!this.MessageAccessResolver.ResolveMessageAccess(fileContent, messageType))
                {
                    await MessageBoxHelper.ShowError("Załadowany komunikat nie jest obsługiwany przez tą wersję generatora. Spróbuj użyć generatora e-SAD");
                    return;
                }

                // Print-only types never reach the edit page: read-only ones open a read-only
                // view, and the rest can only be printed to PDF.
                if (DocumentTypeHelper.IsPrintOnly(messageType))
                {
                    if (DocumentTypeHelper.IsReadOnly(messageType))
                    {
                        _setCurrentViewModel(new ReadOnlyPageViewModel(messageType, _setCurrentViewModel, this, this.WindowService, fileContent));
                        return;
                    }

                    var printResult = await MessageBoxHelper.ShowConfirmation(
                        "Wczytano dokument " + messageType + "." + Environment.NewLine + "Czy chcesz go wydrukować?",
                        "Generowanie PDF");

                    if (printResult)
                    {
                        // SaveFile calls the callback with the chosen file. IsSaving brackets the
                        // Task.Run so the PDF is produced off the UI thread.
                        await FileHelper.SaveFile(messageType, "pdf",
                        async (file) =>
                        {
                            this.IsSaving = true;
                            DocumentProcessManager documentProcessManager = new DocumentProcessManager(messageType);
                            var result = await Task.Run(() => documentProcessManager.SavePdfDocument(fileContent, file));
                            this.IsSaving = false;
                            return result;
                        });
                    }
                }
                else
                {
                    // Editable types open the edit page with the cleaned file content, which it
                    // passes on to InitiateView.
                    _setCurrentViewModel(new EditPageViewModel(messageType, _setCurrentViewModel, this, this.WindowService, fileContent));
                }
            }
        }
    }
}
