/*
 * Hosts the main window and owns a CommandsViewModel, which is also the window's DataContext. When
 * the window loads it checks the license in the background and shuts the application down if the
 * check fails. An isClosed flag stops that work from continuing once the window has closed. When
 * the window closes it offers to save, but only if there is a main view model with changes that
 * can be saved.
 */
using System.Windows;
using System.ComponentModel;
using log4net;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;
using System.Threading.Tasks;
using System.Windows.Controls;
using MELVENIX.Nauticus.Hull.Entitlement;
using System;
using System.Windows.Input;
using System.Reflection;


namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private static readonly ILog Log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The same instance is set as DataContext and queried on closing through CanSave, MainVM
        /// and Save.
        /// </summary>
        private CommandsViewModel _commandVM;

        public MainWindow()
        {
            InitializeComponent();

            // The async Window_Loaded reads this flag after its await.
            this.Closed += (s, e) => { this.isClosed = true; };

            this.DataContext = _commandVM = new CommandsViewModel();

            // A class handler with handledEventsToo set to true runs even after a DataGrid has
            // marked the wheel event handled. Clearing Handled lets the event keep bubbling to
            // ancestors. It applies to every DataGrid in the application, not only those in this
            // window.
            EventManager.RegisterClassHandler(typeof(DataGrid), UIElement.MouseWheelEvent, new MouseWheelEventHandler((sender, args) => args.Handled = false), true);

        }



        private void MenuItem_Exit_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        bool isClosed;

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Moving focus lets controls whose bindings update on lost focus push pending edits
            // before HasChanges is read.
            this.genInp.Focus();

            if (!_commandVM.CanSave(null) || _commandVM.MainVM == null || !_commandVM.MainVM.HasChanges)
                return;

            // No is the default answer; choosing No lets the window close without saving.
            switch (MessageBox.Show("Save changes?", "Closing", MessageBoxButton.YesNoCancel, MessageBoxImage.Question, MessageBoxResult.No))
            {
                case MessageBoxResult.Yes:
                    _commandVM.Save(null);
                    break;
                case MessageBoxResult.Cancel:
                    e.Cancel = true;
                    break;
            }
        }

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var (ok, msg) = await CheckLicenseAsync().ConfigureAwait(true);
            // The user may have closed the window while the license check was awaited; stopping
            // here avoids showing a dialog or shutting down for a window that is already gone.
            if (isClosed) return;//return if closed, so that asynchronous calls are not executed..

            if (!ok)
            {
                if (MessageBox.Show($"No valid license found.\nClosing down.\n\n{msg}", "Nauticus Hull - Rule Calculator", MessageBoxButton.OK, MessageBoxImage.Error)
                     == MessageBoxResult.OK)
                {
                    Log.Error("No valid license found. Closing down Rule Calculator.");
                    // The application exits with code 504 after the error box is dismissed.
                    Application.Current.Shutdown(504);
                }
            }
        }

        /// <summary>
        /// Returns (true, message) when both the check and the check-in succeed. Any exception from
        /// either call is logged and turned into (false, exception message), so the caller never
        /// sees a throw.
        /// </summary>
        private static async Task<(bool ok, string msg)> CheckLicenseAsync()
        {
            try
            {
                var (days, msg) = await EntitlementCheck.CheckLicenseAsync("RuleCheck").ConfigureAwait(true);
                Log.Info("License OK. " + msg);
                // A license with fewer than seven days left is reported only on the console, not
                // to the user.
                if (days < 7) { Console.WriteLine($"License will expire in {days} days."); }

                await EntitlementCheck.CheckInLicenseAsync().ConfigureAwait(true);
                return (true, msg);
            }
            catch (Exception ex)
            {
                Log.Error("Exception during license check.", ex);
                return (false, ex.Message);
            }
        }
    }
}
