/*
 * Wraps a WPF Dispatcher so callers can check thread access and queue or run actions on that
 * dispatcher's thread.
 */
using System;
using System.Windows.Threading;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace GALDALOR.Belvara.Commons.Workbench.UI
{
    public class DispatcherService : IDispatcherService
    {
        public DispatcherService(Dispatcher dispatcher = null)
        {
            // Without an argument, it binds to the dispatcher of the constructing thread, so that
            // thread should be the UI thread.
            Dispatcher = dispatcher ?? Dispatcher.CurrentDispatcher;
        }

        public Dispatcher Dispatcher { get; private set; }


        public bool CheckAccess()
        {
            return Dispatcher.CheckAccess();
        }

        public void BeginInvoke(Action action)
        {
            // Queues the action and returns at once, even when already on the dispatcher thread.
            Dispatcher.BeginInvoke(action);
        }

        public void Invoke(Action action)
        {
            // On the dispatcher thread the action runs inline; elsewhere the caller blocks until
            // the dispatcher has run it.
            if (Dispatcher.CheckAccess())
                action();
            else
                Dispatcher.Invoke(action);
        }
    }
}
