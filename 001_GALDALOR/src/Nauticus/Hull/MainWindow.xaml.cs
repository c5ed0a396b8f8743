/*
 * Hosts the main window's startup and shutdown handling and its file-related shortcuts. On load it
 * restores the docking layout, then reads optional command-line values from the application
 * properties. A project file first redirects the storage roots and vessels folder name, derived
 * from the file's path, and is then opened; a start category is published as a category change; a
 * warning is printed to the console. Closing can be vetoed through the view model, and after close
 * the docking layout is stored before the view model exits the application. Ctrl+E opens the
 * current workspace folder in the shell, and dropped file content can be written to a temp file
 * and opened as a zipped project or a 2DLX import.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Container.UserControls;
using GALDALOR.Commons.Plugin.Helpers;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Commands;
using GALDALOR.Commons.Plugin.Service.Services;
using GALDALOR.Commons.Plugin.Storage;
using GALDALOR.Commons.Plugin.Storage.Interfaces;
using GALDALOR.Nauticus.Hull.ApplicationMenu.Commands;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace GALDALOR.Nauticus.Hull;

/// <summary>
/// Interaction logic for MainWindow.xaml
/// </summary>
public partial class MainWindow : IUserControl
{
    public MainWindow()
    {
        PluginWorkspace.ActiveProgramName = "Nauticus Hull";
        InitializeComponent();
        Loaded += MainWindowLoaded;
        Closing += MainWindowClosing;
        Closed += MainWindowClosed;

        // Any failure while registering the Ctrl+E binding is swallowed, so the window is still
        // constructed, just without the shortcut.
        try
        {
            // Open Windows file explorer for current workspace Ctrl + E
            var rc = new RoutedCommand();
            rc.InputGestures.Add(new KeyGesture(Key.E, ModifierKeys.Control));
            CommandBindings.Add(new CommandBinding(rc, OpenWindowsExplorer));
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// Exposes the element's own Tag through the explicit interface member.
    /// </summary>
    object IUserControl.Tag => Tag;

    private void MainWindowLoaded(object sender, RoutedEventArgs e)
    {
        // The saved docking layout is restored before any project is opened from the command line.
        mainDockingViewControl.LoadWindowLayout();

        // Check for command line arguments
        if (Application.Current.Properties.Contains("ArgProjectFile"))
        {
            string nhxFile = Application.Current.Properties["ArgProjectFile"] as string;

            // The project is opened only when the file exists and the Open command accepts it;
            // otherwise the argument is skipped and no storage settings change.
            if (File.Exists(nhxFile) && ApplicationCommands.Open.CanExecute(nhxFile, this))
            {
                // Ensure the storage service points to the correct location for this project
                string clientRoot = GetLocalDirFromNhx(nhxFile, out string folderName);

                IPluginStorageService storageService = ServiceContainer.Current.Resolve<IPluginStorageService>();
                // The vessels folder name and storage roots are assigned only when they differ
                // from the current values.
                if (WorkspaceService.VesselsDirectoryName != folderName)
                {
                    WorkspaceService.VesselsDirectoryName = folderName;
                }

                if (storageService.ClientRoot != clientRoot)
                {
                    storageService.ClientRoot = clientRoot;
                }

                if (!PluginStorageService.IsMultiUserEnabled)
                {
                    // Without multi-user mode the server root lives inside the vessels folder: for
                    // client root D:\Base and folder Fleet it becomes D:\Base\Fleet\_NHServer.
                    string serverRoot = System.IO.Path.Combine(clientRoot, folderName, "_NHServer");
                    if (storageService.ServerRoot != serverRoot)
                    {
                        storageService.ServerRoot = serverRoot;
                    }
                }

                ApplicationCommands.Open.Execute(nhxFile, this);
            }
        }

        if (Application.Current.Properties.Contains("ArgStartCategory"))
        {
            var category = Application.Current.Properties["ArgStartCategory"] as string;

            // The category only applies when the plugin service is the concrete PluginService,
            // whose Categories list is needed for the lookup.
            if (!string.IsNullOrWhiteSpace(category) && ServiceContainer.Current.Resolve<IPluginService>() is PluginService pluginService)
            {
                var aggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
                foreach (var cat in pluginService.Categories)
                {
                    // Names match case-insensitively and the registered spelling is published;
                    // each matching category produces its own CategoryChanged message.
                    if (string.Compare(cat.Name, category, true) == 0)
                    {
                        aggregator.Publish(new CategoryChanged { CategoryName = cat.Name });
                    }
                }
            }
        }

        if (Application.Current.Properties.Contains("ArgWarning"))
        {
            var warning = Application.Current.Properties["ArgWarning"] as string;

            if (!string.IsNullOrWhiteSpace(warning))
            {
                // The warning goes to standard output with a leading blank line rather than to a
                // dialog.
                Console.WriteLine("\n" + warning);
            }
        }
    }

    /// <summary>
    /// Walks up from the project file: for D:\Base\Fleet\Ship\Proj\p.nhx the ship directory is
    /// D:\Base\Fleet\Ship, the folder name returned is Fleet and the result is D:\Base. The path
    /// needs at least four ancestor levels, otherwise a Parent is null and the method throws.
    /// </summary>
    private string GetLocalDirFromNhx(string nhxFile, out string vesselFolderName)
    {
        var fi = new DirectoryInfo(nhxFile);
        var shipDir = fi.Parent.Parent;
        vesselFolderName = shipDir.Parent.Name;
        var baseDir = shipDir.Parent.Parent;
        return baseDir.FullName;
    }

    private void MainWindowClosing(object sender, CancelEventArgs e)
    {
        // If the DataContext is not the view model, the close goes ahead without a check.
        if (DataContext is MainWindowViewModel viewModel && !viewModel.CanClose())
        {
            e.Cancel = true;
        }
    }

    private async void MainWindowClosed(object sender, System.EventArgs e)
    {
        var viewModel = DataContext as MainWindowViewModel;
        if (viewModel != null)
        {
            // The layout is awaited before OnClosed, so it is stored before the application is
            // asked to exit with code 0; with no view model neither step runs.
            await mainDockingViewControl.StoreWindowLayout();
            viewModel.OnClosed();
        }
    }

    /// <summary>
    /// Loads 2dlx file into current workspace. Logs an error if no workspace is open.
    /// </summary>
    private static void Open2dlxFile(WorkspaceService workspaceService, string file)
    {
        if (workspaceService?.CurrentWorkspace == null)
        {
            LogService.Error("Workspace not available! Please open or create new workspace." + file, true);
            return;
        }

        // Only a PluginWorkspace receives the import; any other workspace type leaves the file
        // unread.
        if (workspaceService?.CurrentWorkspace is PluginWorkspace)
        {
            var data = FileHelper.OpenTextFile(file);
            // The file's text, not its path, is handed to the Import2DLX command.
            GlobalCommands.Import2DLX.Execute(data, GlobalCommands.Import2DLXInputElement as IInputElement);
        }
    }

    /// <summary>
    /// Announces the current workspace as added once a paste finishes; the pasted item itself is
    /// not inspected.
    /// </summary>
    private void PasteCompleted(ICopyPasteable toPaste)
    {
        var workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>() as WorkspaceService;

        var belvaraEventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
        belvaraEventAggregator.Publish(new WorkspaceChanged(WorkspaceChangeAction.Added, workspaceService.CurrentWorkspace));
    }


    private void ExtractInformation(Stream theStream, IDataObject data)
    {
        var workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>() as WorkspaceService;

        var theBytes = new byte[512];
        // Only the first 512 bytes of the descriptor are read, so a name with no zero byte before
        // the end is cut at that limit.
        theStream.Read(theBytes, 0, 512);

        var theName = new StringBuilder("");

        //starting at byte 76 is the name of the container file, not the
        //outer zip we put in the dropped format (it contains info about
        //its contents, not itself!)
        for (int i = 76; i < theBytes.Length && theBytes[i] != (char)0; i++)
        {
            theName.Append(Convert.ToChar(theBytes[i]));
        }

        theStream.Close();

        //produce a file path that will be legal for us to store the file
        //by putting it in the Temporary directory
        var fileName = Path.GetFileName(theName.ToString());
        if (string.IsNullOrWhiteSpace(fileName) || fileName == "." || fileName == "..")
        {
            Console.WriteLine("Error creating temporary files");
            return;
        }

        // GetTempPath ends with a directory separator, so plain concatenation gives a valid path.
        var targetFileName = Path.GetTempPath() + fileName;

        if (data.GetDataPresent("FileContents", false))
        {
            // The whole dropped content is copied into a byte array and written with
            // FileMode.Create, replacing any earlier temp file of the same name.
            var rawFile = data.GetData("FileContents", true) as MemoryStream;
            var reconstructedBytes = new byte[rawFile.Length];
            rawFile.Position = 0;
            rawFile.Read(reconstructedBytes, 0, (int)rawFile.Length);

            var fs = new FileStream(targetFileName, FileMode.Create);
            fs.Write(reconstructedBytes, 0, reconstructedBytes.Length);
            fs.Close();

            var fi = new FileInfo(targetFileName);

            if (fi.Exists)
            {
                // The extension test is a case-insensitive suffix check; a zip is opened as a
                // project and deleted afterwards, even if opening throws.
                if (targetFileName.ToUpper().EndsWith("ZIP"))
                {
                    try
                    {
                        ApplicationMenuCommands.ProjectOpenFromUnZip(targetFileName);
                    }
                    finally
                    {
                        fi.Delete();
                    }
                    return;
                }

                // A 2DLX file is imported and left in the temp directory; any other kind of file
                // is deleted unopened.
                if (targetFileName.ToUpper().EndsWith("2DLX"))
                {
                    Open2dlxFile(workspaceService, targetFileName);
                    return;
                }

                fi.Delete();
                return;
            }

            Console.WriteLine("Error creating temporary files");
            return;
        }

        Console.WriteLine(
            "Error finding valid content in folder - is this a compressed folder?");
    }


    private void OpenWindowsExplorer(object sender, ExecutedRoutedEventArgs e)
    {
        try
        {
            var workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>() as WorkspaceService;
            var storageService = ServiceContainer.Current.Resolve<IPluginStorageService>() as PluginStorageService;

            if (workspaceService?.CurrentWorkspace != null && storageService != null)
            {
                var root = storageService.ClientRoot;
                var relativePath = workspaceService.CurrentWorkspace.RelativePath;
                // If the workspace folder under the client root is missing, the vessels folder is
                // opened instead; if that is missing too, nothing happens.
                var vesselsPath = Path.Combine(root, WorkspaceService.VesselsDirectoryName);
                var fullPath = Path.Combine(root, relativePath);

                if (!Directory.Exists(fullPath))
                {
                    fullPath = vesselsPath;
                }

                if (Directory.Exists(fullPath))
                {
                    // UseShellExecute makes the shell open the folder in a file browser instead of
                    // trying to run it as a program.
                    System.Diagnostics.Process.Start(new ProcessStartInfo { FileName = fullPath, UseShellExecute = true });
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure resolving services or starting the shell is logged instead of thrown.
            LogService.Error("Fail to open Windows Exporer", ex, true);
        }
    }
}
