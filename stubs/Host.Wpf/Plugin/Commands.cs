// Stand-in for the hull application's WPF command helpers (GALDALOR.Commons.Plugin.Commands, busy cursor).
using System;
using System.Windows.Input;

namespace GALDALOR.Commons.Plugin.Commands
{
    public partial class DelegateCommand : ICommand
    {
        private readonly Action _execute;
        private readonly Func<bool> _canExecute;

        public DelegateCommand(Action execute, Func<bool> canExecute = null)
        {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add => CommandManager.RequerySuggested += value;
            remove => CommandManager.RequerySuggested -= value;
        }

        public bool CanExecute(object parameter) => _canExecute == null || _canExecute();

        public void Execute(object parameter) => _execute();
    }

}

namespace GALDALOR.Commons.Plugin.Container.Commands
{
    using System;
    using System.Windows.Input;

    /// <summary>A command binding over two delegates.</summary>
    public partial class DelegateCommandBinding : CommandBinding
    {
        public DelegateCommandBinding(ICommand command, Action execute, Func<bool> canExecute)
            : base(command, (s, e) => execute(), (s, e) => e.CanExecute = canExecute())
        {
        }
    }
}

namespace GALDALOR.Nauticus.Commons.PresentationCore.Utils
{
    /// <summary>Shows the wait cursor until the dispatcher is idle again.</summary>
    public static partial class MouseCursor
    {
        public static void SetBusyState()
        {
            Mouse.OverrideCursor = Cursors.Wait;
            System.Windows.Threading.Dispatcher.CurrentDispatcher.BeginInvoke(
                new Action(() => Mouse.OverrideCursor = null), System.Windows.Threading.DispatcherPriority.ApplicationIdle);
        }
    }
}
