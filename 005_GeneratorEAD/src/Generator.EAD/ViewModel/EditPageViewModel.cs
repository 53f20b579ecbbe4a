/*
 * Hosts the editing page for one EAD document type. The constructor stores the help window service
 * and wires HelpCommand. The overridden SetPageAsync builds the matching document view model from
 * MessageType through CreateViewModel and hands it the optional XML content. If no view model can
 * be built, the error is shown and the page is cancelled. If the content fails to load, the user
 * is warned that an empty form was loaded, and the page is cancelled when that warning returns
 * false.
 */
using Common.EAD.Enums;
using Logic.EAD.Models;
using Logic.Results;
using Generator.Common.Utils;
using Generator.Common.ViewModel;
using Generator.EAD.Help;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace Generator.EAD.ViewModel
{
    public class EditPageViewModel : Common.ViewModel.EditPageViewModel<DocumentType, XsdSchema, HeaderType>
    {
        public ICommand HelpCommand { get; set; }
        public HelpWindowService WindowService { get; set; }

        public EditPageViewModel(DocumentType messageType, Action<BaseViewModel> setCurrentViewModel, BaseViewModel previousModel,
            HelpWindowService windowService, byte[] content = null)
            : base(messageType, setCurrentViewModel, previousModel, content)
        {
            WindowService = windowService;
            HelpCommand = new RelayCommand(HelpEvent);
        }

        /// <summary>
        /// Emergency mode is offered only for PL818; every other MessageType returns false.
        /// </summary>
        protected override bool IsEmergencyModeAvailable
        {
            get
            {
                return this.MessageType == DocumentType.PL818;
            }
        }
        private void HelpEvent(object obj)
        {
            // Help is requested with the current MessageType, whereas the main menu passes null.
            this.WindowService.ShowHelpWindow(this.MessageType);
        }

        protected override async Task SetPageAsync(byte[] content)
        {
            try
            {
                // Creation sits in a try block because CreateViewModel throws for any MessageType
                // outside its switch.
                this.SelectedViewModel = CreateViewModel();
            }
            catch (Exception ex)
            {
                await MessageBoxHelper.ShowError(ex.Message);
                // Cancelling and returning keeps the rest of the method from running against a
                // SelectedViewModel that was not replaced.
                await CancelEvent(null);
                return;
            }

            // content is null when the page is opened from the menu's generate command and holds
            // the file bytes when LoadXml opens it.
            var loadingResult = this.SelectedViewModel.InitiateView(content);
            if (!loadingResult.IsSuccess)
            {
                var descResult = await MessageBoxHelper.ShowWarning("Załadowano pusty formularz. Podczas wczytywania komunikatu napotkano poniższy błąd:" +
                    Environment.NewLine + loadingResult.ErrorMessage, "Błąd deserializacji komunikatu!");

                // A false result from the warning cancels the page; true keeps the empty form open
                // for editing.
                if (!descResult)
                {
                    await CancelEvent(null);
                }
            }
        }
        /// <summary>
        /// Maps each supported MessageType to a fresh view model. PL871, PL810, PL813, PL819 and
        /// PL837 map to IE-named classes. Any other value, NoMessage included, throws and ends up
        /// in the catch in SetPageAsync.
        /// </summary>
        private BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> CreateViewModel()
        {
            BaseDocumentViewModel<DocumentType, XsdSchema, HeaderType> viewModel;

            switch (this.MessageType)
            {
                case DocumentType.PL705:
                    viewModel = new PL705ViewModel();
                    break;
                case DocumentType.PL809:
                    viewModel = new PL809ViewModel();
                    break;
                case DocumentType.PL812:
                    viewModel = new PL812ViewModel();
                    break;
                case DocumentType.PL814:
                    viewModel = new PL814ViewModel();
                    break;
                case DocumentType.PL815:
                    viewModel = new PL815ViewModel();
                    break;
                case DocumentType.PL817:
                    viewModel = new PL817ViewModel();
                    break;
                case DocumentType.PL818:
                    viewModel = new PL818ViewModel();
                    break;
                case DocumentType.PL825:
                    viewModel = new PL825ViewModel();
                    break;
                case DocumentType.PL871:    //IE871
                    viewModel = new IE871ViewModel();
                    break;
                case DocumentType.PL810:   //IE810
                    viewModel = new IE810ViewModel();
                    break;
                case DocumentType.PL813:   //IE813
                    viewModel = new IE813ViewModel();
                    break;
                case DocumentType.PL819:   //IE819
                    viewModel = new IE819ViewModel();
                    break;
                case DocumentType.PL837:    //IE837
                    viewModel = new IE837ViewModel();
                    break;
                default:
                    throw new Exception(string.Format("Unsupported MessageType: {0}", this.MessageType));
            }

            return viewModel;
        }
    }
}
