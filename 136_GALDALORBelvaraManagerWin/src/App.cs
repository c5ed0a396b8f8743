/*
 * Starts the WPF app: unhandled dispatcher exceptions go to the shared error dialog, the process
 * stays alive until Shutdown is called, and startup runs the bootstrapper.
 */
using System;
using System.Windows;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Win
{
    /// <summary>
    ///     Interaction logic for App.xaml
    /// </summary>
    [DoNotLog]
    public partial class App
    {
        public App()
        {
            InitializeComponent();

            DispatcherUnhandledException += UnhandledExceptionHandler.Handle;
            ShutdownMode = ShutdownMode.OnExplicitShutdown;
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                var bootstrapper = new WinBootstrapper();
                bootstrapper.Run();
            }
            catch (Exception ex)
            {
                UnhandledExceptionHandler.Handle(ex, null);
                // With explicit shutdown mode, nothing else would end the process after a failed
                // start, so it is shut down here with exit code -1.
                Current.Shutdown(-1);
            }
        }
    }
}
