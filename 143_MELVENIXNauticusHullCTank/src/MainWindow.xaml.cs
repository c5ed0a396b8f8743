/*
 * Main window of the type C tank tool, which passes its file commands to the MainVM held in
 * DataContext. On load it checks a license and checks it back in. If either step fails, it reports
 * the error, may offer the activation tool and closes the window. New, Open, Save, Save As, Close
 * and Exit call the view model. Close, Open, Exit and closing the window ask Yes/No/Cancel first
 * when the model has changes, and Cancel leaves the model as it is.
 */
namespace MELVENIX.Nauticus.Hull.CTank
{
    using Microsoft.Win32;

    using System;
    using System.ComponentModel;
    using System.Windows;
    using System.Windows.Media;
    using Entitlement;

    using Brushes = System.Windows.Media.Brushes;
    using MainVM = ViewModels.MainVM;
    using MessageBox = System.Windows.MessageBox;

    public partial class MainWindow
    {
        /// <summary>
        /// Set when the Closed event fires; Window_Loaded reads it after its awaits so a window
        /// closed during the license check gets no dialog or second Close.
        /// </summary>
        private bool isClosed;

        public MainWindow()
        {
            this.InitializeComponent();

            // Read after InitializeComponent so a view model set in markup is found; the rich text
            // box then shows the Messages document, so later Messages.Add calls appear there.
            if (this.DataContext is MainVM vm)
            {
                this.richTextBox.Document = vm.Messages;
            }

            this.Closing += this.MainWindow_Closing;
            this.Closed += (s, e) => this.isClosed = true;
        }

        /// <summary>
        /// Null when DataContext is not a MainVM; the Can* handlers guard with ?., while the
        /// command handlers and CloseIf dereference it and run only after their CanExecute or
        /// caller checks passed.
        /// </summary>
        private MainVM vm => this.DataContext as MainVM;

        private void ClearMessage_Click(object sender, RoutedEventArgs e) => (this.DataContext as MainVM)?.Messages.Clear();

        private async void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var msg = string.Empty;
            var ok = false;
            try
            {
                // ConfigureAwait(true) resumes on the UI thread, which the Messages updates and
                // message boxes below need. Item1 is a day count: 6 gives the orange expiry
                // warning, while 7 or more gives License OK.
                var checkResult = await EntitlementCheck.CheckLicenseAsync("RuleCheck").ConfigureAwait(true);
                msg = checkResult.Item2;
                if (checkResult.Item1 < 7)
                {
                    this.vm?.Messages.Add($"License will expire in {checkResult.Item1} days.", Brushes.Orange);
                }
                else
                {
                    this.vm?.Messages.Add("License OK.");
                }

                // ok becomes true only if both the check and the check-in finish without throwing;
                // an exception goes to the catch, whose message replaces msg for the dialog.
                await EntitlementCheck.CheckInLicenseAsync().ConfigureAwait(true);
                ok = true;
            }
            catch (Exception ex)
            {
                this.vm?.Messages.Add("License check failed. " + ex.Message, Brushes.Red);
                msg = ex.Message;
            }

            if (this.isClosed)
            {
                return;
            }

            // Without a license the window closes whatever the user answers; the activation tool
            // is offered only when it reports itself available, with No as the default button.
            if (!ok)
            {
                if (ActivationTool.IsAvailable())
                {
                    if (MessageBox.Show(
                            this,
                            "No valid license found. Closing down.\nDo you want to open the activation tool?\n\n" + msg,
                            "Nauticus Hull - Type C tank",
                            MessageBoxButton.YesNo,
                            MessageBoxImage.Question,
                            MessageBoxResult.No) == MessageBoxResult.Yes)
                    {
                        ActivationTool.Open();
                    }
                }
                else
                {
                    MessageBox.Show(
                        this,
                        "No valid license found. Closing down.\n\n" + msg,
                        "Nauticus Hull - Type C tank",
                        MessageBoxButton.OK,
                        MessageBoxImage.Error);
                }
                this.Close();
            }
        }

        private void MainWindow_Closing(object sender, CancelEventArgs e)
        {
            // Only a loaded model needs the save prompt; CloseIf returns false when Cancel is
            // chosen, which cancels the window close.
            if (this.vm?.Model != null)
            {
                e.Cancel = !this.CloseIf();
            }
        }

        private void CanClose(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = this.vm?.Model != null;
        }

        private void Close(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            // Closes the current model after the save prompt and leaves the window open.
            this.CloseIf();
            e.Handled = true;
        }

        private bool CloseIf()
        {
            // Yes saves and then closes, No closes without saving, and Cancel returns false with
            // the model still open; Save gets null arguments since it only calls SaveModel.
            if (this.vm.HasChanges)
            {
                var result = MessageBox.Show("Save changes?", "Close", MessageBoxButton.YesNoCancel);
                if (result == MessageBoxResult.Yes)
                {
                    this.Save(this, null);
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    return false;
                }
            }

            this.vm.CloseModel();

            return true;
        }

        private void CanNew(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) => e.CanExecute = this.vm != null;

        private void New(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            this.vm.NewModel();
            e.Handled = true;
        }

        private void CanOpen(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) => e.CanExecute = this.vm != null;

        private void Open(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            var openFileDialog = new OpenFileDialog()
            {
                DefaultExt = ".nhctx",
                Filter = "C tank (.nhctx)|*.nhctx",
                Title = "Type-C tank model",
            };
            if (openFileDialog.ShowDialog(Application.Current.MainWindow) == true)
            {
                // The file is picked before the unsaved-changes prompt, so dismissing the dialog
                // changes nothing, and Cancel in the prompt keeps the current model open.
                if (this.vm.HasChanges)
                {
                    var result = MessageBox.Show("Save changes?", "Open", MessageBoxButton.YesNoCancel);
                    if (result == MessageBoxResult.Yes)
                    {
                        this.Save(this, null);
                    }
                    else if (result == MessageBoxResult.Cancel)
                    {
                        return;
                    }
                }

                this.vm.CloseModel();
                this.vm.OpenModel(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Save needs a file name, so a new model that was never saved must go through Save As
        /// first.
        /// </summary>
        private void CanSave(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) => e.CanExecute = this.vm?.Model != null && !string.IsNullOrEmpty(this.vm.FileName);

        private void Save(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) => this.vm.SaveModel();

        private void CanSaveAs(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) => e.CanExecute = this.vm?.Model != null;

        private void SaveAs(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            e.Handled = true;
            var saveFileDialog = new SaveFileDialog()
            {
                FileName = this.vm?.FileName,
                AddExtension = true,
                OverwritePrompt = true,
                ValidateNames = true,
                DefaultExt = ".nhctx",
                Filter = "C tank (.nhctx)|*.nhctx",
                Title = "Type-C tank model",
            };
            if (saveFileDialog.ShowDialog(Application.Current.MainWindow) == true)
            {
                // FileName is set before SaveModel so the write goes to the chosen path and later
                // Save commands reuse it.
                this.vm.FileName = saveFileDialog.FileName;
                this.vm.SaveModel();
            }
        }

        private void MenuItem_Exit(object sender, RoutedEventArgs e)
        {
            e.Handled = true;
            // A missing view model counts as no changes; the Close below raises Closing, which
            // repeats the model check in MainWindow_Closing.
            if (this.vm?.HasChanges ?? false)
            {
                var result = MessageBox.Show("Save changes?", "Exit", MessageBoxButton.YesNoCancel);
                if (result == MessageBoxResult.Yes)
                {
                    this.Save(this, null);
                }
                else if (result == MessageBoxResult.Cancel)
                {
                    return;
                }
            }

            this.Close();
        }
    }
}
