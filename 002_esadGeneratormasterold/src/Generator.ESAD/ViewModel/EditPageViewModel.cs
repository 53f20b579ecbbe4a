/*
 * Hosts the editing page for one ESAD message type. It picks the document view model that matches
 * MessageType and loads any supplied XML content into it. It backs out through CancelEvent when
 * the type is unsupported or when the user rejects a form that failed to load. Help opens for the
 * current type, and emergency mode is offered only for IE818.
 */
using Common.ESAD.Enums;
using Generator.Common.Utils;
using Generator.Common.ViewModel;
using Generator.ESAD.Help;
using Generator.ESAD.ViewModel;
using Logic.ESAD.Models;
using Logic.ESAD.ProcessManagers;
using Logic.Results;
using Logic.Utils;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Generator.ESAD.ViewModel
{
    public class EditPageViewModel : Common.ViewModel.EditPageViewModel<DocumentType, XsdSchema, HeaderType>
    {
        /// <summary>
        /// content is null when the page opens for a blank document and holds the raw XML bytes
        /// when it opens from a loaded file; it is passed to the base constructor as is.
        /// </summary>
        public EditPageViewModel(DocumentType messageType, Action<BaseViewModel> setCurrentViewModel, BaseViewModel previousModel,
            HelpWindowService windowService, byte[] content = null) :
            base(messageType, setCurrentViewModel, previousModel, content)
        {
            WindowService = windowService;
            HelpCommand = new RelayCommand(HelpEvent);
        }

        #region Commands

        public ICommand HelpCommand { get; set; }

        #endregion Commands

        #region Properties

        public HelpWindowService WindowService { get; set; }

        /// <summary>
        /// Only IE818 enables emergency mode; every other message type returns false.
        /// </summary>
        protected override bool IsEmergencyModeAvailable => MessageType == DocumentType.IE818;

        #endregion Properties

        #region Helpers

        private void HelpEvent(object obj)
        {
            WindowService.ShowHelpWindow(MessageType);
        }

        protected override async Task SetPageAsync(byte[] content)
        {
            try
            {
                // CreateViewModel throws for any type outside its switch, so the error is shown
                // and the page is cancelled before InitiateView can run.
                SelectedViewModel = CreateViewModel();
            }
            catch (Exception ex)
            {
                await MessageBoxHelper.ShowError(ex.Message);

                await CancelEvent(null);
                return;
            }

            BaseResult result = SelectedViewModel.InitiateView(content);

            // A failed InitiateView leaves an empty form, and the warning says so along with the
            // error. The page cancels only when the user declines the warning; otherwise editing
            // continues on the blank form.
            if (!result.IsSuccess)
            {
                if (!await MessageBoxHelper.ShowWarning($@"Załadowano pusty formularz. Podczas wczytywania komunikatu napotkano poniższy błąd:{Environment.NewLine}{result.ErrorMessage}",
                    "Błąd deserializacji komunikatu!"))
                {
                    await CancelEvent(null);
                }
            }
        }

        /// <summary>
        /// Maps each supported MessageType to a new document view model, e.g. IE815 yields a
        /// PL815ViewModel while IE813 uses IE813ViewModel. Unlisted types throw, and SetPageAsync
        /// catches that.
        /// </summary>
        private BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> CreateViewModel()
        {
            return MessageType switch
            {
                DocumentType.IE705 => new PL705ViewModel(),
                DocumentType.IE813 => new IE813ViewModel(),
                DocumentType.IE815 => new PL815ViewModel(),
                DocumentType.IE816 => new PL816ViewModel(),
                DocumentType.IE817 => new PL817ViewModel(),
                DocumentType.IE818 => new PL818ViewModel(),
                DocumentType.IE819 => new IE819ViewModel(),
                DocumentType.IE837 => new IE837ViewModel(),
                DocumentType.IE871 => new IE871ViewModel(),
                _ => throw new Exception($"Unsupported MessageType: {MessageType}")
            };
        }

        #endregion Helpers
    }
}
