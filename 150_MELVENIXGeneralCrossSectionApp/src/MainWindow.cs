/*
 * Sets up the main window and the start-up flow for a cross-section session. The constructor sets
 * the workspace's active program name, builds the view, attaches a MainWindowViewModel and wires
 * the load, closing and closed handlers. On load it restores the docking layout and applies a
 * command-line vessel id to the current workspace. It then either imports a start-up file ending
 * in XSECT or creates a new cross section, and publishes a selection message when the resulting
 * current item is a cross-section part. Closing asks the view model whether exit is allowed, and
 * after close the docking layout is stored before the view model exits. Dropping files imports the
 * first one when it ends in XSECT.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Nauticus.GeneralCrossSection.Plugin.Commands;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.Plugin.Service.Services;

namespace MELVENIX.GeneralCrossSectionApp
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : IUserControl
    {
        /// <summary>
        /// Initializes a new instance of the MainWindow class.
        /// </summary>
        public MainWindow()
        {
            PluginWorkspace.ActiveProgramName = "Section Properties";

            InitializeComponent();
            // Creating the view model here runs its constructor before the window is shown, so the
            // saved window geometry is loaded and the exit subscription is in place by then.
            DataContext = new MainWindowViewModel();

            Loaded += MainWindowLoaded;
            Closing += MainWindowClosing;
            Closed += MainWindowClosed;
        }

        private void MainWindowLoaded(object sender, RoutedEventArgs e)
        {
            // The layout is restored before any cross section is imported or created.
            mainDockingViewControl.LoadWindowLayout();

            // The cast yields null when the resolved service is not a WorkspaceService, and the
            // null-conditional then leaves loadedWorkspace null too; the checks below treat that
            // as no workspace.
            var workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>() as WorkspaceService;
            PluginWorkspace loadedWorkspace = workspaceService?.CurrentWorkspace as PluginWorkspace;
            string vesselId = App.ArgumentStartUpVesselId; // get arguments from command line
            if (!string.IsNullOrEmpty(vesselId) && loadedWorkspace != null) // do not override vesselId if the workspace service is running in session mode with a holdfile (ArgumentStartUpVesselId is typically null in this case)
            {
                loadedWorkspace.VesselId = vesselId;
            }

            string fileName = App.ArgumentStartUpInputFile;
            if (!String.IsNullOrEmpty(fileName))
            {
                // The check is case-insensitive through ToUpper and only tests the suffix:
                // "model.xsect" passes, while "model.xsect.bak" is rejected.
                if (fileName.ToUpper().EndsWith("XSECT"))
                {
                    if (loadedWorkspace != null)
                    {
                        using (new InitializationScope(false, false))
                        {
                            // The raw command-line id is passed, which may be null, rather than
                            // loadedWorkspace.VesselId.
                            GeneralCrossSectionCommands.ImportGeneralCrossSectionFile(fileName, App.ArgumentStartUpVesselId);
                        }
                    }
                    else
                    {
                        // These exceptions are not caught inside this handler, unlike the drop
                        // handler, which logs failures and shows them.
                        throw new Exception("Filed to open file: " + fileName + "\nwork space service not found");
                    }
                }
                else
                {
                    throw new Exception("Wrong file, not a General Cross-section file: " + fileName);
                }
            }
            else
            {
                using (new InitializationScope(false, false))
                {
                    // With no start-up file, a new cross section is created under the literal name
                    // passed here.
                    GeneralCrossSectionCommands.NewGeneralCrossSection("NewGeneralCrossSectionFileName");
                }
            }

            // Reads whatever item the import or new command left current; it is null when there is
            // no current workspace instance.
            var currentItem = PluginWorkspace.CurrentInstance()?.CurrentItem;

            var csPart = currentItem as ICrossSectionPart;
            if (csPart != null)
            {
                // The message is sent only when the current item is an ICrossSectionPart, and it
                // is skipped when no event aggregator is registered.
                ServiceContainer.Current.Resolve<IEventAggregator>()?.Publish(new SelectionChanged
                {
                    Sender = this,
                    Selected = csPart,
                    Item = csPart as IWorkspaceItem
                });
            }
        }

        private void MainWindowClosing(object sender, CancelEventArgs e)
        {
            MainWindowViewModel viewModel = DataContext as MainWindowViewModel;
            // Cancelling keeps the window open when the application service refuses exit; with no
            // view model, the close goes ahead.
            if (viewModel != null && !viewModel.CanClose()) e.Cancel = true;
        }

        private async void MainWindowClosed(object sender, EventArgs e)
        {
            MainWindowViewModel viewModel = DataContext as MainWindowViewModel;
            if (viewModel != null)
            {
                // Awaiting the store means OnClosed, and with it Exit(0), runs only after the
                // layout has been written.
                await mainDockingViewControl.StoreWindowLayout();
                viewModel.OnClosed();
            }
        }

        private void MainWindowOnDrop(object sender, DragEventArgs e)
        {
            try
            {
                var workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>() as WorkspaceService;

                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (files != null)
                    {
                        // Only the first dropped file is considered, and any others are ignored.
                        string firstFileDropped = files[0];
                        if (firstFileDropped.ToUpper().EndsWith("XSECT"))
                        {
                            // The import runs only when the current workspace is a
                            // PluginWorkspace; otherwise the drop has no effect.
                            if (workspaceService?.CurrentWorkspace is PluginWorkspace loadedWorkspace)
                                GeneralCrossSectionCommands.ImportGeneralCrossSectionFile(firstFileDropped, App.ArgumentStartUpVesselId); // vesselId is only null if the workspace is in session mode with a holdfile
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LogService.Error(exception, true, false); // log exception
                // Any exception from reading the drop or importing is shown to the user here
                // instead of leaving the handler.
                MessageBox.Show(exception.Message, "Fail to drop file", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
    }
}
