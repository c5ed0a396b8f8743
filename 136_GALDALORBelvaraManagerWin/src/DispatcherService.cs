/*
 * Runs work on the WPF application's UI thread; with no current Application, Invoke does nothing
 * and CheckAccess returns true, so callers that check first run the work inline.
 */
using System;
using System.Windows;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Win
{
    /// <summary>
    /// An implementation of <see cref="IDispatcherService"/> that uses a <see cref="Dispatcher"/>.
    /// </summary>
    public class DispatcherService : IDispatcherService
    {
        public void Invoke(Action action)
        {
            if (Application.Current != null)
            {
                // Dispatcher.Invoke is synchronous and blocks until the UI thread has run the
                // action.
                Application.Current.Dispatcher.Invoke(action);
            }
        }

        public bool CheckAccess()
        {
            return Application.Current == null || Application.Current.Dispatcher.CheckAccess();
        }
    }
}
