/*
 * Adds save and print commands to a message page. Each command works on the form in
 * SelectedViewModel and asks FileHelper for a target file. It then runs the form's XML or PDF call
 * inside a callback that sets IsSaving before the call and clears it after. Saving first checks
 * the document against the schema and lets the user go on despite errors; printing does no check.
 */
using Generator.Common.Utils;
using Logic.Results.ValidationResults;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Generator.Common.ViewModel
{
    /// <summary>
    /// Ekran edycji komunikatu: zapis do XML, wydruk do PDF (także awaryjny, gdzie jest dostępny) i powrót.
    /// </summary>
    public abstract class EditPageViewModel<TDoc, TXsd, THeader> : PageViewModel<TDoc, TXsd, THeader>
        where TDoc : struct, Enum
        where TXsd : struct, Enum
    {
        private bool _isSaving;

        protected EditPageViewModel(TDoc messageType, Action<BaseViewModel> setCurrentViewModel, BaseViewModel previousModel, byte[] content)
            : base(messageType, setCurrentViewModel, previousModel, content)
        {
            SaveCommand = new RelayCommandAsync(SaveEvent);
            PrintCommand = new RelayCommandAsync(obj => PrintEvent(false));
            // The second delegate ties the emergency command to IsEmergencyModeAvailable, which
            // stays false unless a derived page overrides it.
            PrintEmergencyCommand = new RelayCommandAsync(obj => PrintEvent(true), obj => IsEmergencyModeAvailable);
        }

        public ICommand SaveCommand { get; }

        public ICommand PrintCommand { get; }

        public ICommand PrintEmergencyCommand { get; }

        public bool IsSaving
        {
            get => _isSaving;
            set
            {
                _isSaving = value;
                OnPropertyChanged(nameof(IsSaving));
            }
        }

        /// <summary>
        /// Czy komunikat ma wydruk awaryjny.
        /// </summary>
        protected virtual bool IsEmergencyModeAvailable => false;

        private async Task SaveEvent(object obj)
        {
            // SelectedViewModel is set later by SetPageAsync, which is queued on the dispatcher,
            // so a command run before that does nothing.
            if (SelectedViewModel == null)
                return;

            SyntacticValidationResult validation = SelectedViewModel.Validate();
            if (!validation.IsSuccess)
            {
                string message = "Dokument zawiera błędy. Czy mimo to chcesz go zapisać?";
                // A blank ErrorMessage picks the overload that lists validation.Errors; otherwise
                // the error text, such as a caught exception message, follows the question on a
                // new line.
                bool save = string.IsNullOrWhiteSpace(validation.ErrorMessage)
                    ? await MessageBoxHelper.ShowWarning(message, validation.Errors)
                    : await MessageBoxHelper.ShowWarning($"{message}{Environment.NewLine}{validation.ErrorMessage}");
                if (!save)
                    return;
            }

            await FileHelper.SaveFile(MessageType, FileType.xml.ToString(), async fileName =>
            {
                IsSaving = true;
                var result = await SelectedViewModel.SaveContent(fileName);
                // The base SaveContent turns write errors into a failed result rather than
                // throwing, so this reset is reached.
                IsSaving = false;
                return result;
            });
        }

        private async Task PrintEvent(bool isEmergency)
        {
            if (SelectedViewModel == null)
                return;

            await FileHelper.SaveFile(MessageType, FileType.pdf.ToString(), async fileName =>
            {
                IsSaving = true;
                var result = await SelectedViewModel.SavePdfDocument(fileName, isEmergency);
                IsSaving = false;
                return result;
            });
        }
    }
}
