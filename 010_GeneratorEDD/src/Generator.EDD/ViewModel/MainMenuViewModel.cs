/*
 * Runs the start menu. The user either picks a document type and opens an empty edit page, or
 * loads an XML file that is checked and then routed to an edit page, a read-only page or PDF
 * printing. LoadXml strips any envelope, detects the document type and requires content version
 * 14. It then validates the content against the schema, and the user may continue past errors.
 * Navigation goes through the callback from NavigationViewModel, which replaces the current view,
 * and the one help service created in Init is passed to every page opened from here.
 */
namespace Generator.EDD.ViewModel
{
    using global::Common;
    using global::Common.EDD.Enums;
    using Generator.Common.Utils;
    using Generator.Common.ViewModel;
    using Generator.EDD.Help;
    using Logic.EDD.Interfaces;
    using Logic.EDD.ProcessManagers;
    using Logic.EDD.Utils;
    using Logic.Utils;
    using Gallatro.Emcs.Common.Common;
    using System;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Threading.Tasks;
    using System.Windows.Input;

    public class MainMenuViewModel:BaseViewModel
    {
        /// <summary>
        /// LoadXml accepts only files whose content version equals this value.
        /// </summary>
        private const int _messageVersion = 14;

        /// <summary>
        /// Set only by the callback constructor. With the parameterless one it stays null, and
        /// XmlGenerateEvent then does nothing. LoadXml invokes it without a null check.
        /// </summary>
        private readonly Action<BaseViewModel> _setCurrentViewModel;
        private IDictionaryDataProvider _dictionaryDataProvider;

        private bool _isSaving;

        public MainMenuViewModel()
        {
            Init();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so Init runs before the callback is stored.
        /// </summary>
        public MainMenuViewModel(Action<BaseViewModel> setCurrentViewModel) : this()
        {
            _setCurrentViewModel = setCurrentViewModel;
        }

        public ObservableCollection<DictionaryItem<DocumentType>> DocumentTypeCollection { get; set; }

        public DocumentType MessageType { get; set; }

        public ICommand XmlGenerateCommand { get; set; }

        public ICommand XmlLoadCommand { get; set; }

        public ICommand HelpCommand { get; set; }

        /// <summary>
        /// Set to true around each PDF save so the view can reflect saving; every set raises a
        /// change notification, even when the value is unchanged.
        /// </summary>
        public bool IsSaving
        {
            get => _isSaving;
            set
            {
                _isSaving = value;
                OnPropertyChanged(nameof(IsSaving));
            }
        }

        public HelpWindowService WindowService { get; set; }

        private void Init()
        {
            _dictionaryDataProvider = new DictionaryDataProvider();
            XmlGenerateCommand = new RelayCommand(XmlGenerateEvent, CanXmlGenerateEvent);
            XmlLoadCommand = new RelayCommandAsync(XmlLoadEvent);
            HelpCommand = new RelayCommand(HelpEvent);
            DocumentTypeCollection = new ObservableCollection<DictionaryItem<DocumentType>>(_dictionaryDataProvider.GetMessageTypeDictionary());
            WindowService = new HelpWindowService();
        }

        private bool CanXmlGenerateEvent(object obj)
        {
            // The generate command is disabled while MessageType is Brak.
            return MessageType != DocumentType.Brak;
        }

        private void XmlGenerateEvent(object sender)
        {
            if (_setCurrentViewModel == null)
                return;

            // Opens an edit page with null content, so the form starts empty, and passes this menu
            // as the previous model.
            if (MessageType != DocumentType.Brak)
                _setCurrentViewModel(new EditPageViewModel(MessageType, _setCurrentViewModel, this, WindowService, null));
        }

        private async Task XmlLoadEvent(object sender)
        {
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            // Only .xml files are offered, and a cancelled dialog loads nothing.
            openFileDialog.Filter = "Plik xml|*.xml";

            if (openFileDialog.ShowDialog() == true)
            {
                await LoadXml(openFileDialog.FileName);
            }
        }

        private void HelpEvent(object obj)
        {
            WindowService.ShowHelpWindow(null);
        }

        public async Task LoadXml(string xmlFile)
        {
            // A blank path or a missing file returns silently, with no message.
            if (string.IsNullOrEmpty(xmlFile) || !File.Exists(xmlFile))
                return;

            // The extension check ignores case, so a file ending in .XML passes.
            if (Path.GetExtension(xmlFile).ToLower() != ".xml")
            {
                await MessageBoxHelper.ShowError("Wczytywany plik posiada niepoprawne rozszerzenie");
                return;
            }

            EnvelopeRemover envelopeRemover = new EnvelopeRemover();

            // The envelope is removed before type detection and validation, so both work on the
            // inner document.
            byte[] fileContent = envelopeRemover.RemoveEnvelopeIfExists(FileHelper.LoadFile(xmlFile));

            // This local MessageType hides the MessageType property, so the menu's own selection
            // is left unchanged; Brak means the content's type is not supported.
            DocumentType MessageType = Logic.Utils.DocumentTypeHelper.GetDocumentTypeFromContent<DocumentType>(fileContent, DocumentType.DD801);
            if (MessageType == DocumentType.Brak)
            {
                await MessageBoxHelper.ShowError("Wczytywany dokument nie jest obsługiwany");
                return;
            }

            // Fails both when no version can be read and when the version differs from 14.
            if (!XmlHelper.TryGetContentVersion(fileContent, out int contentVersion) || contentVersion != _messageVersion)
            {
                await MessageBoxHelper.ShowError("Wersja wczytywanego dokumentu nie jest obsługiwana");
                return;
            }

            SyntacticValidator<DocumentType, XsdSchema> validator = new SyntacticValidator<DocumentType, XsdSchema>(new XsdValidatorHelper());

            Logic.Results.ValidationResults.SyntacticValidationResult results = validator.Validate(fileContent, MessageType);

            // Validation errors alone do not stop the load. The user sees them, and the load stops
            // only if the warning is declined. A non-empty ErrorMessage is shown as text;
            // otherwise the Errors list is passed to the dialog.
            if (!results.IsSuccess)
            {
                if (!string.IsNullOrWhiteSpace(results.ErrorMessage))
                {
                    if (!await MessageBoxHelper.ShowWarning($"Podczas wczytywania dokumentu napotkano na poniższe błędy:{System.Environment.NewLine}{results.ErrorMessage}{System.Environment.NewLine}"))
                    {
                        return;
                    }
                }
                else if (!await MessageBoxHelper.ShowWarning($"Podczas wczytywania dokumentu napotkano na poniższe błędy:", results.Errors))
                {
                    return;
                }
            }

            // Print-only types never reach the edit page. DD801B with several traders goes to the
            // collective print loop, read-only types open a read-only page, and the rest are
            // offered a PDF.
            if (MessageType.IsPrintOnly())
            {
                if (MessageType.IsCollective())
                {
                    // Collective types other than DD801B return without doing anything.
                    if (MessageType != DocumentType.DD801B)
                    {
                        return;
                    }

                    DD801BProcessManager documentProcessManager = new DD801BProcessManager();

                    var result = documentProcessManager.GetInitialData(fileContent);

                    // A failed initial load ends the method without a message.
                    if (!result.IsSuccess)
                    {
                        return;
                    }

                    var tradersData = CollectivePrintHelper.GetCollectiveTradersData(result.DocumentModel as Logic.EDD.Models.DD801B.DD801BType);

                    // With one trader or none, DD801B falls through to the read-only or print path
                    // below.
                    if (tradersData.Count > 1)
                    {
                        var position = -1;
                        // Each pass reopens the dialog. A result of zero or more saves a PDF for
                        // that trader position and loops again, while a negative result ends the
                        // loop. For example, choosing 2 saves position 2 and shows the dialog
                        // again, and -1 then leads to the full print below.
                        do
                        {
                            position = await Generator.EDD.Utils.MessageBoxHelper.ShowCollectivePrint($"Wczytano dokument {MessageType}.{Environment.NewLine}Wybierz opcję wydruku?", tradersData);

                            if (position >= 0)
                            {
                                await FileHelper.SaveFile(MessageType, FileType.pdf.ToString(), async (fileName) =>
                                {
                                    IsSaving = true;

                                    // The PDF is built on a worker thread, so the UI stays
                                    // responsive while IsSaving is true.
                                    var res = await Task.Run(() =>
                                    {
                                        return documentProcessManager.SavePdfDocument(fileName, position);
                                    });

                                    IsSaving = false;

                                    return res;
                                });
                            }

                        } while (position >= 0);

                        // print all positions
                        if (position == -1)
                        {
                            // Only -1 triggers the full print; any other negative result returns
                            // without printing.
                            await FileHelper.SaveFile(MessageType, FileType.pdf.ToString(), async (fileName) =>
                            {
                                IsSaving = true;

                                var res = await Task.Run(() =>
                                {
                                    // The full print uses the overload that takes the whole file
                                    // content rather than a position.
                                    return documentProcessManager.SavePdfDocument(fileContent, fileName);
                                });

                                IsSaving = false;

                                return res;
                            });
                        }

                        return;
                    }
                }

                // Read-only types open a read-only page with the loaded bytes; the remaining
                // print-only types only get the PDF offer.
                if (MessageType.IsReadOnly())
                {
                    _setCurrentViewModel(new ReadOnlyPageViewModel(MessageType, _setCurrentViewModel, this, WindowService, fileContent));
                }
                else
                {
                    if (await MessageBoxHelper.ShowConfirmation($"Wczytano dokument {MessageType}.{System.Environment.NewLine}Czy chcesz go wydrukować?", "Generowanie PDF"))
                    {
                        await FileHelper.SaveFile(MessageType, FileType.pdf.ToString(), async (fileName) =>
                        {
                            IsSaving = true;
                            // A general process manager for this document type is created for each
                            // save.
                            DocumentProcessManager documentProcessManager = new DocumentProcessManager(MessageType);

                            var res = await Task.Run(() =>
                            {
                                return documentProcessManager.SavePdfDocument(fileContent, fileName);
                            });

                            IsSaving = false;

                            return res;
                        });
                    }
                }

                return;
            }

            // Every other type that passed the checks opens the edit page filled from the file.
            _setCurrentViewModel(new EditPageViewModel(MessageType, _setCurrentViewModel, this, WindowService, fileContent));
        }
    }
}
