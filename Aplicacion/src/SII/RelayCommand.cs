/*
 * Adapts an async delegate to ICommand, with re-query of CanExecute left to WPF's CommandManager.
 */
using System;
using System.Windows.Input;   // ← Necesario para CommandManager
using System.Threading.Tasks;

namespace Aplicacion.SII
{
    public class RelayCommand : ICommand
    {
        private readonly Func<object, bool> _canExecute;
        private readonly Func<object, Task> _executeAsync;

        public RelayCommand(Func<object, Task> executeAsync, Func<object, bool> canExecute = null)
        {
            _executeAsync = executeAsync ?? throw new ArgumentNullException(nameof(executeAsync));
            _canExecute = canExecute;
        }

        /// <summary>
        /// With no predicate the command is always executable.
        /// </summary>
        public bool CanExecute(object parameter)
            => _canExecute?.Invoke(parameter) ?? true;

        /// <summary>
        /// Being async void, this returns at the first pending await and does not block repeated
        /// invocations.
        /// </summary>
        public async void Execute(object parameter)
        {
            await _executeAsync(parameter);
        }

        /// <summary>
        /// Handlers join the static RequerySuggested event, so CanExecute is re-evaluated whenever
        /// CommandManager suggests it.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void RaiseCanExecuteChanged()
            => CommandManager.InvalidateRequerySuggested();
    }
}
