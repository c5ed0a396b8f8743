/*
 * Command that forwards Execute and CanExecute to delegates given at construction. With no
 * predicate it is always executable. CanExecuteChanged subscribers are attached to
 * CommandManager.RequerySuggested, so WPF re-asks CanExecute whenever the command manager
 * requeries.
 */
using System;
using System.Windows.Input;

namespace MELVENIX.Nauticus.Hull.CTank.ViewModels
{
    public class RelayCommand : ICommand
    {
        readonly Action<object> _execute; 
        readonly Predicate<object> _canExecute;

        public RelayCommand(Action<object> execute) : this( execute,null) { }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            // Rejecting null here lets Execute call the delegate without a check.
            if (execute == null)
            {
                throw new ArgumentNullException("execute");
            }

            _execute = execute;
            _canExecute = canExecute;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            return _canExecute == null ? true : _canExecute(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
