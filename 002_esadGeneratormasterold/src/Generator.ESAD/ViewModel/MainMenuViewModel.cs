/*
 * Drives the start menu, where the user either picks a message type for a blank form or opens an
 * XML file that is checked step by step. Loading strips an envelope, detects the type, requires
 * content version 15, runs XSD validation and checks message access. Print-only types then go to a
 * read-only page or to PDF export, and all other types go to the edit page. Navigation happens
 * only through the callback supplied by the parent, which receives each new page with this menu as
 * the page to return to.
 */
using Common;
using Common.ESAD.Enums;
using Generator.Common.Utils;
using Generator.Common.ViewModel;
using Generator.ESAD.Help;
using Generator.ESAD.ViewModel;
using Logic.ESAD.Interfaces;
using Logic.ESAD.Utils;
using Logic.Results;
using Logic.Results.ValidationResults;
using Logic.Utils;
using Microsoft.Win32;
using Gallatro.Emcs.Common.Common;
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using DictionaryDataProvider = Logic.ESAD.Utils.DictionaryDataProvider;

namespace Generator.ESAD.ViewModel
{
    public class MainMenuViewModel : BaseViewModel
    {
        /// <summary>
        /// Only files whose content version equals this value load; any other or unreadable version
        /// is rejected in LoadXml.
        /// </summary>
        private const int _messageVersion = 15;

        /// <summary>
        /// Page-switching callback; it stays null with the parameterless constructor, and
        /// XmlGenerateEvent then does nothing.
        /// </summary>
        private readonly Action<BaseViewModel> _setCurrentViewModel;

        private IDictionaryDataProvider _dictionaryDataProvider;
        private bool _isSaving;

        public MainMenuViewModel()
        {
            Init();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so Init has already created commands and
        /// dictionaries before the callback is stored.
        /// </summary>
        public MainMenuViewModel(Action<BaseViewModel> setCurrentViewModel) : this()
        {
            _setCurrentViewModel = setCurrentViewModel;
        }

        #region Collections

        public ObservableCollection<DictionaryItem<DocumentType>> DocumentTypeCollection { get; set; }

        #endregion Collections

        #region Properties

        public DocumentType MessageType { get; set; }

        public ICommand XmlGenerateCommand { get; set; }
        public ICommand XmlLoadCommand { get; set; }
        public ICommand HelpCommand { get; set; }

        /// <summary>
        /// Raises change notification so the view can reflect a running PDF save; SavePdf sets it
        /// around the background work.
        /// </summary>
        public bool IsSaving
        {
            get => _isSaving;
            set
            {
                _isSaving = value;
                OnPropertyChanged("IsSaving");
            }
        }

        public HelpWindowService WindowService { get; set; }

        #endregion Properties

        #region Helpers

        private void Init()
        {
            _dictionaryDataProvider = new DictionaryDataProvider();

            XmlGenerateCommand = new RelayCommand(XmlGenerateEvent, CanXmlGenerateEvent);
            XmlLoadCommand = new RelayCommandAsync(XmlLoadEvent);
            HelpCommand = new RelayCommand(HelpEvent);

            DocumentTypeCollection = new ObservableCollection<DictionaryItem<DocumentType>>(_dictionaryDataProvider.GetMessageTypeDictionary());
            WindowService = new HelpWindowService();
        }

        /// <summary>
        /// Keeps Generate disabled until a real message type is selected.
        /// </summary>
        private bool CanXmlGenerateEvent(object obj)
        {
            return MessageType != DocumentType.Unknown;
        }

        private void XmlGenerateEvent(object sender)
        {
            if (this._setCurrentViewModel == null)
            {
                return;
            }

            if (MessageType != DocumentType.Unknown)
            {
                this._setCurrentViewModel.Invoke(new EditPageViewModel(MessageType, _setCurrentViewModel, this, WindowService));
            }
        }

        private async Task XmlLoadEvent(object sender)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Filter = "Plik xml|*.xml"
            };

            // ShowDialog returns a nullable bool, so only an explicit true, meaning a file was
            // chosen, proceeds.
            if (openFileDialog.ShowDialog() == true)
            {
                await LoadXml(openFileDialog.FileName);
            }
        }

        private void HelpEvent(object obj)
        {
            // Passes no message type, unlike the edit page, which passes its own.
            WindowService.ShowHelpWindow(null);
        }

        public async Task LoadXml(string xmlFile)
        {
            // Empty or missing paths return silently, with no message.
            if (string.IsNullOrEmpty(xmlFile) || !File.Exists(xmlFile))
            {
                return;
            }

            // The extension check ignores case, e.g. "Doc.XML" passes while "doc.txt" shows an
            // error.
            if (Path.GetExtension(xmlFile).ToLower() != ".xml")
            {
                await MessageBoxHelper.ShowError("Wczytywany plik posiada niepoprawne rozszerzenie");
                return;
            }
           
            // The envelope is removed first, so type detection, version and schema checks all see
            // the inner message bytes.
            byte[] fileContent = new EnvelopeRemover().RemoveEnvelopeIfExists(FileHelper.LoadFile(xmlFile));

            // This local shadows the MessageType property, so loading a file leaves the menu's
            // selected type unchanged.
            DocumentType MessageType = DocumentTypeHelper.GetDocumentTypeFromContent(fileContent, DocumentType.IE704);

            if (MessageType == DocumentType.Unknown)
            {
                await MessageBoxHelper.ShowError("Wczytywany dokument nie jest obsługiwany");
                return;
            }

            // A version that cannot be read and any version other than 15 both end the load, e.g.
            // version 14 is rejected.
            if (!XmlHelper.TryGetContentVersion(fileContent, out int messageVersion) || messageVersion != _messageVersion)
            {
                await MessageBoxHelper.ShowError("Wersja wczytywanego dokumentu nie jest obsługiwana");
                return;
            }

            SyntacticValidationResult result = new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper()).Validate(fileContent, MessageType);

            // Schema errors alone do not stop loading. The user sees them as one message or as the
            // error list, and loading continues only if the warning is accepted.
            if (!result.IsSuccess)
            {
                if (!String.IsNullOrWhiteSpace(result.ErrorMessage))
                {
                    if (!await MessageBoxHelper.ShowWarning($@"Podczas wczytywania dokumentu napotkano na poniższe błędy:{Environment.NewLine}{result.ErrorMessage}{Environment.NewLine}"))
                        return;
                }
                else
                {
                    if (!await MessageBoxHelper.ShowWarning($@"Podczas wczytywania dokumentu napotkano na poniższe błędy:", result.Errors))
                        return;
                }
            }

            // Even a schema-valid file is refused when the access resolver rejects it.
            if (!new MessageAccessResolver().ResolveMessageAccess(fileContent, MessageType))
            {
                await MessageBoxHelper.ShowError("Załadowany komunikat nie jest obsługiwany przez tą wersję generatora. Spróbuj użyć generatora e-AD");
                return;
            }

            // Print-only types never open in the editor: read-only ones get a viewer page, and the
            // rest are offered PDF export after confirmation.
            if (MessageType.IsPrintOnly())
            {
                if (MessageType.IsReadOnly())
                {
                    _setCurrentViewModel.Invoke(new ReadOnlyPageViewModel(MessageType, _setCurrentViewModel, this, WindowService, fileContent));
                }
                else if (await MessageBoxHelper.ShowConfirmation($"Wczytano dokument {MessageType}.{Environment.NewLine}Czy chcesz go wydrukować?", "Generowanie PDF"))
                {
                    await FileHelper.SaveFile(MessageType, "pdf", SavePdf);

                    #region Local Methods

                    // Runs the PDF save off the UI thread while IsSaving is true, then returns the
                    // result to FileHelper.SaveFile.
                    async Task<BaseResult> SavePdf(string fileName)
                    {
                        IsSaving = true;

                        Logic.ESAD.ProcessManagers.DocumentProcessManager documentProcessManager = new Logic.ESAD.ProcessManagers.DocumentProcessManager(MessageType);
                        BaseResult result = await Task.Run(() => documentProcessManager.SavePdfDocument(fileContent, fileName, false));

                        IsSaving = false;

                        return result;
                    }

                    #endregion Local Methods
                }
            }
            else
            {
                // Editable types open the edit page with the loaded bytes, which it loads into the
                // form.
                this._setCurrentViewModel.Invoke(new EditPageViewModel(MessageType, _setCurrentViewModel, this, WindowService, fileContent));
            }
        }

        #endregion Helpers
    }
}
