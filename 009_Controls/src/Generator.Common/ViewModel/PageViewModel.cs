using Generator.Common.Utils;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Windows.Threading;

namespace Generator.Common.ViewModel
{
    /// <summary>
    /// Ekran komunikatu: formularz typu MessageType i powrót do poprzedniego ekranu.
    /// </summary>
    public abstract class PageViewModel<TDoc, TXsd, THeader> : BaseViewModel
        where TDoc : struct, Enum
        where TXsd : struct, Enum
    {
        private readonly Action<BaseViewModel> _setCurrentViewModel;
        private readonly BaseViewModel _previousModel;
        private BaseDocumentViewModel<TDoc, TXsd, THeader> _selectedViewModel;

        protected PageViewModel(TDoc messageType, Action<BaseViewModel> setCurrentViewModel, BaseViewModel previousModel, byte[] content)
        {
            MessageType = messageType;
            _setCurrentViewModel = setCurrentViewModel;
            _previousModel = previousModel;
            CancelCommand = new RelayCommandAsync(CancelEvent);

            // The page is built once it is shown, so that a failure can go back to the previous screen.
            Dispatcher.CurrentDispatcher.InvokeAsync(() => SetPageAsync(content));
        }

        public TDoc MessageType { get; }

        public BaseDocumentViewModel<TDoc, TXsd, THeader> SelectedViewModel
        {
            get => _selectedViewModel;
            set
            {
                _selectedViewModel = value;
                OnPropertyChanged(nameof(SelectedViewModel));
            }
        }

        public ICommand CancelCommand { get; }

        /// <summary>
        /// Tworzy formularz komunikatu i wczytuje do niego treść (null: pusty formularz).
        /// </summary>
        protected abstract Task SetPageAsync(byte[] content);

        /// <summary>
        /// Wraca do poprzedniego ekranu.
        /// </summary>
        protected Task CancelEvent(object obj)
        {
            _setCurrentViewModel?.Invoke(_previousModel);
            return Task.CompletedTask;
        }
    }
}
