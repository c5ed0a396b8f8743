using System;
using System.Diagnostics;
using System.Windows.Input;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    /// <summary>
    /// Generic Delegate Command.
    /// </summary>
    public class RelayCommand : ICommand
    {
        /// <summary>
        /// Required. The constructor rejects null.
        /// </summary>
        readonly Action<object> _execute;
        /// <summary>
        /// Optional. When null, CanExecute always returns true.
        /// </summary>
        readonly Predicate<object> _canExecute;

        /// <summary>
        /// Delegate Command creation without a precondition.
        /// </summary>
        /// <param name="execute">The main execution action.</param>
        public RelayCommand(Action<object> execute) : this(execute, null) { }

        /// <summary>
        /// Generic Delegate Command constructor.
        /// </summary>
        /// <param name="execute">The main execution action.</param>
        /// <param name="canExecute">Predicate expression to check pre condition.</param>
        public RelayCommand(Action<object> execute, Predicate<object> canExecute)
        {
            if (execute == null)
                throw new ArgumentNullException("execute");

            _execute = execute;
            _canExecute = canExecute;
        }

        [DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            return _canExecute == null || _canExecute(parameter);
        }

        /// <summary>
        /// There is no way to raise this directly. WPF's CommandManager decides when
        /// RequerySuggested fires, and handlers then re-query CanExecute.
        /// </summary>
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
