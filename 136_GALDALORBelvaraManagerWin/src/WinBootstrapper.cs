/*
 * Startup sequence for the Windows client. ConfigureServices forces TLS 1.2 and adds singleton
 * services to the container. RunCore migrates old app-data folders, runs the base startup, builds
 * and shows the shell, then passes the command-line arguments on. Shell creation registers the
 * default views, closes the update document, and then runs these steps in a fixed order: the
 * workspace check, the AVM check, the options check, the notification area and a background update
 * check. Every step gets its services from the shared Container.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows;
using GALDALOR.ApplicationVersionManager.Core;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Controls;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Belvara.Manager.Update;


namespace GALDALOR.Belvara.Manager.Win
{
    [DoNotLog]
    public class WinBootstrapper : PresentationBootstrapper
    {
        private const string IncompatibleAvmDetectedMessage = "A version of AVM incompatible with present version of Belvara Manager is detected. Please install AVM version 3.1 or later";
        /// <summary>
        /// CheckAvmVersion warns only when VersionComparer ranks the installed version strictly
        /// below this one, so "3.1-01" itself passes.
        /// </summary>
        private const string MinimumCompatibleAvmVersion = "3.1-01";
        private const string MessageBoxTitle = "Belvara Manager";

        protected override void ConfigureServices()
        {
            // The assignment replaces the whole protocol set with TLS 1.2 alone, before the base
            // services are configured, so later connections such as the update check use it.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            base.ConfigureServices();

            // Each service is registered as a singleton, so every Resolve in this class gets one
            // shared instance; for example, notifications added after the update check go to the
            // same INotificationService.
            this.Container.RegisterTypeIfMissing<IPreferencesService, PreferencesService>(ServiceLifetimeOption.Singleton);
            this.Container.RegisterTypeIfMissing<INotificationService, NotificationService>(ServiceLifetimeOption.Singleton);
            this.Container.RegisterTypeIfMissing<IDispatcherService, DispatcherService>(ServiceLifetimeOption.Singleton);
            this.Container.RegisterTypeIfMissing<IAvmRegistryService, AvmRegistryService>(ServiceLifetimeOption.Singleton);
        }

        protected override void RunCore()
        {
            // App data is migrated before base.RunCore and before the shell is built, and
            // CheckAppData resolves IMessageBoxService, so that service must already be registered
            // here.
            CheckAppData();
            base.RunCore();

            var viewModelFactory = Container.Resolve<IViewModelFactory>();

            CreateShell(viewModelFactory);

            // Skip(1) drops element 0, which is the program itself; "app.exe /x" passes just
            // ["/x"]. The arguments run only after the shell and the startup checks.
            CmdLineArgsHelper.RunCmdLineArgs(Environment.GetCommandLineArgs().Skip(1).ToArray()); 
        }

        /// <summary>
        /// Places the window 20 px below the top of the work area and 320 px left of its right
        /// edge. With Left 0 and Width 1920, Left becomes 1600.
        /// </summary>
        private static void ShowNotificationArea(IViewModelFactory viewModelFactory)
        {
            var notificationAreaVm = viewModelFactory.CreateViewModel<NotificationAreaViewModel>();
            var notificationAreaView = new NotificationAreaView
            {
                DataContext = notificationAreaVm,
                Top = SystemParameters.WorkArea.Top + 20,
                Left = SystemParameters.WorkArea.Left + SystemParameters.WorkArea.Width - 320
            };
            notificationAreaView.Show();
        }

        private void CreateShell(IViewModelFactory viewModelFactory)
        {
            if (viewModelFactory == null)
            {
                throw new ArgumentNullException("viewModelFactory");
            }

            var viewManager = this.Container.Resolve<IViewManager>();

            // The Single lookup on Uid "softwareUpdate" below depends on a document with that id
            // being present once this registration is done.
            viewManager.RegisterDefaultView("startPage", typeof(StartPageViewModel));
            viewManager.RegisterDefaultView("quickStartPage", typeof(QuickStartPageViewModel));
            viewManager.RegisterDefaultView("softwareUpdate", typeof(SoftwareUpdateViewModel));
            viewManager.RegisterDefaultView("applications", typeof(ActivitiesToolViewModel));
            viewManager.RegisterDefaultView("fileOverview", typeof(FileExplorerViewModel));
            viewManager.RegisterDefaultView("activityProperties", typeof(ActivityPropertiesViewModel));
            viewManager.RegisterDefaultView("command", typeof(CommandViewModel));
            viewManager.RegisterDefaultView("errorList", typeof(ErrorListViewModel));
            viewManager.RegisterDefaultView("jobComments", typeof(JobCommentsViewModel));
            viewManager.RegisterDefaultView("attachments", typeof(AttachmentsViewModel));            
            viewManager.RegisterDefaultView("activityRunManager", typeof(ActivityRunManagerViewModel));
            
            // The ribbon view model is attached to the shell view model before the window takes it
            // as its DataContext.
            var ribbonViewModel = viewModelFactory.CreateViewModel<RibbonViewModel>();

            var shellViewModel = viewModelFactory.CreateViewModel<ShellViewModel>();
            shellViewModel.RibbonViewModel = ribbonViewModel;

            ShellView mainWindow = new ShellView
            {
                DataContext = shellViewModel
            };
            mainWindow.Show();

            // Update notification is not shown when the tool starts... 
            IDocumentViewModel updateViewModel = viewManager.GetDocuments().Single(x => x.Uid == "softwareUpdate");
            // Single throws if no document has Uid "softwareUpdate", or if more than one does, and
            // that would end startup after the main window is already shown.
            viewManager.CloseDocument(updateViewModel);

            // These checks show their message boxes one after another, in this order. The update
            // check is started last, after the notification area exists.
            this.CheckRootWorkspace();
            this.CheckAvmVersion();
            this.CheckOptionsFile();
            ShowNotificationArea(viewModelFactory);
            this.CheckForSoftwareUpdates();
        }

        private void CheckRootWorkspace()
        {
            IOptionsService optionsService = this.Container.Resolve<IOptionsService>();
            IMessageBoxService messageBoxService = this.Container.Resolve<IMessageBoxService>();

            string rootWorkspace = optionsService.Retrieve().RootWorkspace;
            // Directory.Exists returns false for a null or empty path, so an unset RootWorkspace
            // also shows this message.
            if (!Directory.Exists(rootWorkspace))
            {
                messageBoxService.Show(String.Format("The workspace folder: \"{0}\" does not exist. Please reset it in Options dialog.", rootWorkspace), MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.BelvaraManager, false);
            }
        }

        private void CheckAvmVersion()
        {
            var avmRegistryService = Container.Resolve<IAvmRegistryService>();
            var messageBoxService = Container.Resolve<IMessageBoxService>();
            try
            {
                var version = avmRegistryService.GetInstalledAvmVersion();
                // A null or empty version skips the warning entirely. Otherwise a negative
                // comparison result shows it, and zero or positive passes.
                if (!string.IsNullOrEmpty(version) && VersionComparer.CompareVersion(version, MinimumCompatibleAvmVersion) < 0)
                {
                    messageBoxService.Show(IncompatibleAvmDetectedMessage, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.BelvaraManager, false);
                }
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is caught here, and its text is shown. Other
                // exceptions propagate out of CreateShell.
                messageBoxService.Show(ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.BelvaraManager, false);
            }

        }

        private void CheckOptionsFile()
        {
            IOptionsService optionsService = this.Container.Resolve<IOptionsService>();
            IMessageBoxService messageBoxService = this.Container.Resolve<IMessageBoxService>();

            if (optionsService.OptionsWereResetAtStartup)
            {
                messageBoxService.Show("Couldn't load options and recent jobs list. Resetting to default options", MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.BelvaraManager, false);
            }
        }

        private void CheckForSoftwareUpdates()
        {
            var messageBoxService = this.Container.Resolve<IMessageBoxService>();
            var applicationUpdateService = this.Container.Resolve<IApplicationUpdateService>();
            var notificationService = this.Container.Resolve<INotificationService>();

            // CheckForUpdates runs as a separate task so that startup does not wait for it. The
            // continuation is given no scheduler, so it runs on TaskScheduler.Current.
            System.Threading.Tasks.Task task = System.Threading.Tasks.Task.Factory.StartNew(() => applicationUpdateService.CheckForUpdates());
            task.ContinueWith(t =>
            {
                // t.Exception is an AggregateException, and only the message of its first inner
                // exception is shown.
                if (t.Exception != null)
                {
                    messageBoxService.Show(
                        "Error occurs when checking for updates. \r\n" +
                        "\r\nDetails:\r\n" +
                        t.Exception.InnerExceptions[0].Message,
                        "Check for Updates",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error,
                        false);
                }
                else
                {
                    // ApplicationUpdates is read only after the task has ended without an
                    // exception. With one update, its name and version are shown; with more, a
                    // generic notice; with zero, nothing.
                    var updates = applicationUpdateService.ApplicationUpdates.ToList();
                    if (updates.Count == 1)
                    {
                        var notification = new NewVersionAvailableNotification(string.Format("There is a new version of {0} available ({1}).", updates[0].Name, updates[0].Version));
                        notificationService.AddNotification(notification);
                    }
                    else if (updates.Count > 1)
                    {
                        var notification = new NewVersionAvailableNotification("There are new versions of Belvara products available.");
                        notificationService.AddNotification(notification);
                    }
                }
            });
        }

        private void CheckAppData()
        {
            IMessageBoxService messageBoxService = Container.Resolve<IMessageBoxService>();

            // SpecialFolder.ApplicationData is the roaming folder, despite the variable name.
            string localAppDataDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

            string melvenixAppDataDir = Path.Combine(localAppDataDir, "MELVENIX/BelvaraManager");
            string obbebexAppDataDir = Path.Combine(localAppDataDir, "OBBEBEX/BelvaraManager");
            string galdalorAppDataDir = Path.Combine(localAppDataDir, "GALDALOR/BelvaraManager");

            try
            {
                // Precedence: if the MELVENIX folder exists, nothing is done. Otherwise OBBEBEX is
                // copied, or else GALDALOR is copied and its prefixed files renamed. If none of
                // the folders exist, nothing happens.
                if (Directory.Exists(melvenixAppDataDir))
                {
                    return;
                }
                else if (Directory.Exists(obbebexAppDataDir))
                {
                    CopyAppData(melvenixAppDataDir, obbebexAppDataDir);
                }
                else if (Directory.Exists(galdalorAppDataDir))
                {
                    CopyAppData(melvenixAppDataDir, galdalorAppDataDir);
                    RenameAppData(melvenixAppDataDir);
                }
            }
            catch (IOException ex)
            {
                // Only IOException is reported, as a warning, and startup goes on.
                // UnauthorizedAccessException is not an IOException, so it propagates.
                messageBoxService.Show(ex.Message, MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, false);
            }
        }

        /// <summary>
        /// The parameters are new then old, but CopyFolder receives old then new, so the old folder
        /// is the source.
        /// </summary>
        private void CopyAppData(string newAppDataDir, string oldAppDataDir)
        {
            IOHelper.EnsureFolderExists(newAppDataDir);
            IOHelper.CopyFolder(oldAppDataDir, newAppDataDir, null, true);
        }

        private void RenameAppData(string newAppDataDir)
        {
            // The glob already limits matches to the prefix; the StartsWith check below repeats it
            // per file name. Example: "GALDALOR_Options.xml" becomes "Options.xml" in the same
            // folder.
            foreach (var file in Directory.GetFiles(newAppDataDir, "GALDALOR_*.xml"))
            {
                var dirName = Path.GetDirectoryName(file);
                var fileName = Path.GetFileName(file);

                // Directory.GetFiles returns full paths, so dirName is the migrated folder itself
                // and the renamed file stays beside the original.
                if (!string.IsNullOrWhiteSpace(fileName) && !string.IsNullOrWhiteSpace(dirName) && fileName.StartsWith("GALDALOR_"))
                {
                    var newFileName = fileName.Substring("GALDALOR_".Length);
                    var newFilePath = Path.Combine(dirName, newFileName);
                    IOHelper.RenameFile(file, newFilePath);
                }
            }
        }
    }
}
