/*
 * Async counterpart of RelayCommand. Execute starts the task and returns at its first await;
 * CanExecute behaves the same as in RelayCommand.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Generator.Common.Utils
{
    /// <summary>
    /// Polecenie wykonujące akcję asynchroniczną.
    /// </summary>
    public class RelayCommandAsync : ICommand
    {
        private readonly Func<object, Task> _execute;
        private readonly Func<object, bool> _canExecute;

        public RelayCommandAsync(Func<object, Task> execute, Func<object, bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter);

        /// <summary>
        /// async void lets this method implement ICommand.Execute. An exception from the task
        /// surfaces on the captured synchronization context, not to the caller.
        /// </summary>
        public async void Execute(object parameter) => await _execute(parameter);
    }
}
