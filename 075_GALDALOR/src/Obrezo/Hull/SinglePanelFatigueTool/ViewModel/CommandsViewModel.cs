using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows;
using System.Windows.Input;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View;
using Microsoft.Win32;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

public class CommandsViewModel : ViewModelBase
{
    #region Constant

    private const string FILE_FILTER = "FE Fatigue file. (*.nhfef) | *.nhfef|All files. (*.*) | *.*";

    #endregion


    protected RelayCommand? _openCommand;
    protected RelayCommand? _saveCommand;
    protected RelayCommand? _saveAsCommand;
    protected RelayCommand? _showAboutWindowCommand;
    protected RelayCommand? _showConsoleCommand;

    public CommandsViewModel()
    {
        // A file name put into the application properties, for example from the command line, is
        // opened as soon as the view model is created.
        string? filename = GetFileToOpenFromProperties();
        if (string.IsNullOrWhiteSpace(filename) == false)
        {
            Open(filename);
        }
    }

    #region Properties

    public MainViewModel? MainVM { get; private set; }

    public string? VesselId { get; set; }

    #endregion

    #region PublicMethod

    public string Title
    {
        get
        {
            if (MainVM == null || string.IsNullOrWhiteSpace(MainVM.FileName))
                return "FE Fatigue Tool";
            else
                return "FE Fatigue Tool - " + MainVM.FileName;
        }
    }

    #endregion

    #region Open Command

    /// <summary>
    ///     Return a command to be able to open
    /// </summary>
    public ICommand OpenCommand
    {
        get
        {
            _openCommand ??= new RelayCommand(param => Open(param), param => CanOpen(param));
            return _openCommand;
        }
    }

    /// <summary>
    /// If a file was loaded from the command line, the opening of another file is not possible
    /// </summary>
    public bool CanOpen(object? parameter)
    {
        // A file started from the command line stays the only file for the session. Once it is
        // open, Open is disabled.
        if (MainVM != null && IsFileLoadedFromCommandLine)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    ///     Open a file by showing an OpenFileDialog
    /// </summary>
    /// <remarks>
    /// The parameter can be a string containing the path to open
    /// </remarks>
    public void Open(object? parameter)
    {
        // Runs before anything else. Cancel in the save prompt aborts the whole open, and the
        // current model stays in place.
        if (SaveChangesDialog() == false) return;

        string? fileName = null;

        if (parameter is string path && string.IsNullOrWhiteSpace(path) == false)
        {
            //open path
            fileName = path;
        }

        if (fileName == null)
        {
            //show fileDialog
            var openFileDialog = new OpenFileDialog
            {
                Title = "Open calculation file",
                Filter = FILE_FILTER
            };
            if (openFileDialog.ShowDialog() == true)
            {
                fileName = openFileDialog.FileName;
            }
        }

        if (string.IsNullOrWhiteSpace(fileName) == false)
        {
            // A path to a file that does not exist starts a new, empty model bound to that full
            // path. Later saves go to that path.
            if (File.Exists(fileName) == false)
            {
                try
                {
                    var newModel = new FEF_Model
                    {
                        FilePath = Path.GetFullPath(fileName)
                    };
                    MainVM = new MainViewModel(newModel);
                    OnPropertyChanged(nameof(MainVM));
                    OnPropertyChanged(nameof(Title));
                    // Cleared after the property notifications, so the freshly created model
                    // starts without unsaved changes.
                    MainVM.HasChanges = false; // just loaded

                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Exception on Open: {0}", ex);
                    MessageBox.Show("Can't open file.\n" + fileName + "\n" + ex.Message, "Open file",
                      MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }
            else
            {
                // The wait cursor is reset after the try and catch, so a failed load does not
                // leave it set.
                Mouse.OverrideCursor = Cursors.Wait;
                try
                {
                    FEF_Model newModel = FEF_Model.Open(fileName);
                    MainVM = new MainViewModel(newModel);
                    OnPropertyChanged(nameof(MainVM));
                    OnPropertyChanged(nameof(Title));
                    MainVM.HasChanges = false; // just loaded
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Exception on Open: {0}", ex);
                    MessageBox.Show("Can't open file.\n" + fileName + "\n" + ex.Message, "Open file",
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
                Mouse.OverrideCursor = null;
            }
        }
    }

    #endregion

    #region SaveCommand

    /// <summary>
    ///     Return a command to be able to save
    /// </summary>
    public ICommand SaveCommand
    {
        get
        {
            _saveCommand ??= new RelayCommand(param => Save(param), param => CanSave(param));
            return _saveCommand;
        }
    }

    /// <summary>
    /// Current file can be saved if its path exist
    /// </summary>
    public bool CanSave(object? parameter = null)
    {
        // A model created without a path cannot be saved directly, so Save As must be used for it.
        return MainVM != null && string.IsNullOrWhiteSpace(MainVM.Model.FilePath) == false;
    }

    /// <summary>
    ///     Save the content of the viewer in the current file
    /// </summary>
    /// <param name="parameter">It's not needed</param>
    /// <returns>Whether the file was written.</returns>
    public bool Save(object? parameter = null)
    {
        if (MainVM != null)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(MainVM.Model.FilePath) == false)
                {
                    MainVM.WriteXml(MainVM.Model.FilePath);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to save .nhfef file: {0}: ", ex);
                MessageBox.Show("Fail to save.\n\n" + LongUsrMsg(ex), "Save file",
                  MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }
        return false;
    }




    /// <summary>
    /// Get message for user from all the inner messages
    /// </summary>
    private static string LongUsrMsg(Exception exc)
    {
        StringBuilder sb = new StringBuilder();
        // Walks the whole InnerException chain, one message per line, outermost first.
        for (; exc != null; exc = exc.InnerException)
        {
            sb.AppendLine(exc.Message);
        }

        return sb.ToString();
    }

    #endregion

    #region SaveAsCommand

    /// <summary>
    ///     Return a command to be able to saveAs
    /// </summary>
    public ICommand SaveAsCommand
    {
        get
        {
            _saveAsCommand ??= new RelayCommand(param => SaveAs(param), param => CanSaveAs(param));
            return _saveAsCommand;
        }
    }

    /// <summary>
    /// Current file can be saveAs if it was not loaded from the command line
    /// </summary>
    public bool CanSaveAs(object? parameter = null)
    {
        // Like Open, Save As is disabled for a file loaded from the command line, so that file
        // cannot be redirected to another path.
        if (MainVM != null && IsFileLoadedFromCommandLine == false)
        {
            return true;
        }
        else return false;
    }

    /// <summary>
    /// Show an SaveFileDialog to retrieve the path where to save the file
    /// </summary>
    /// <param name="parameter">If it's a string its value is the new path</param>
    /// <returns>Whether the file was written.</returns>
    public bool SaveAs(object? parameter = null)
    {
        string? filename = parameter as string;

        if (string.IsNullOrWhiteSpace(filename))
        {
            var saveFileDialog = new SaveFileDialog
            {
                DefaultExt = "nhfef",
                Filter = FILE_FILTER,
                CheckFileExists = false,
                CheckPathExists = true,
                OverwritePrompt = true,
                Title = "Save As..."
            };
            // ShowDialog returns a nullable bool, and .Value reads it directly. Cancel returns
            // without saving.
            if (saveFileDialog.ShowDialog().Value)
            {
                filename = saveFileDialog.FileName;
            }
            else
            {
                return false;
            }
        }

        try
        {
            MainVM.WriteXml(filename);
            // Only the title is refreshed here. No change flag is cleared.
            OnPropertyChanged(nameof(Title));
            return true;
        }
        catch (Exception ex)
        {
            Log.ErrorFormat("Exception: {0}: ", ex);
            MessageBox.Show("Fail to save file as " + filename + ".\n" + ex.Message, "Save as",
              MessageBoxButton.OK, MessageBoxImage.Error);
        }
        return false;
    }

    #endregion



    #region ShowAboutWindow Command

    /// <summary>
    ///     Return a command to show About box
    /// </summary>
    public ICommand ShowAboutWindowCommand
    {
        get
        {
            _showAboutWindowCommand ??= new RelayCommand(param => ShowAboutWindow(),
                param => CanRunShowAboutWindowCommand());
            return _showAboutWindowCommand;
        }
    }

    /// <summary>
    /// The About box can always be shown
    /// </summary>
    public bool CanRunShowAboutWindowCommand()
    {
        return true;
    }

    /// <summary>
    /// Show the About box
    /// </summary>
    public void ShowAboutWindow()
    {
        Log.DebugFormat("{0}", MethodBase.GetCurrentMethod());
        try
        {
            var aboutWindow = new GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View.About();
            aboutWindow.ShowDialog();
        }
        catch (Exception e)
        {
            Log.ErrorFormat("Exception in:{0} => {1}", MethodBase.GetCurrentMethod(), e);
        }
    }

    #endregion

    #region ShowConsoleWindow Command

    /// <summary>
    ///     Return a command to show Console box
    /// </summary>
    public ICommand ShowConsoleCommand
    {
        get
        {
            _showConsoleCommand ??= new RelayCommand(param => ShowConsoleWindow(),
                param => CanShowConsoleCommand());
            return _showConsoleCommand;
        }
    }

    /// <summary>
    /// The Console box can always be toggled
    /// </summary>
    public bool CanShowConsoleCommand()
    {
        return true;
    }

    /// <summary>
    /// Show the Console box
    /// </summary>
    public void ShowConsoleWindow()
    {
        try
        {
            ConsoleManager.Toggle();
        }
        catch (Exception e)
        {
            Log.ErrorFormat("Exception in:{0} => {1}", MethodBase.GetCurrentMethod(), e);
        }
        OnPropertyChanged("IsConsoleOpen");
    }

    /// <summary>
    /// Should be used by binding to update value when Console is open or closed.
    /// </summary>
    public bool IsConsoleOpen
    {
        get { return ConsoleManager.HasConsole; }
        // Any assignment toggles the console, whatever value is set. The binding is expected to
        // write only the opposite of the current state.
        set { ConsoleManager.Toggle(); }
    }

    #endregion

    internal bool IsFileLoadedFromCommandLine
    {
        get
        {
            // Re-reads the application properties on every call rather than caching the result.
            return string.IsNullOrWhiteSpace(GetFileToOpenFromProperties()) == false;
        }
    }

    private static string GetFileToOpenFromProperties()
    {
        if (global::System.Windows.Application.Current != null &&
            global::System.Windows.Application.Current.Properties["FileName"] is not null)
        {
            // The value can be any object. ToString is used, and an empty string means no file.
            return Application.Current.Properties["FileName"]?.ToString() ?? string.Empty;
        }

        return string.Empty;
    }

    private bool SaveChangesDialog()
    {
        if (MainVM != null && MainVM.HasChanges)
        {
            MessageBoxResult result = MessageBox.Show("Save changes?",
              "Save", MessageBoxButton.YesNoCancel,
              MessageBoxImage.Question, MessageBoxResult.Cancel);
            switch (result)
            {
                case MessageBoxResult.No:
                    return true;
                case MessageBoxResult.Yes:
                    if (string.IsNullOrWhiteSpace(MainVM.Model.FilePath))
                    {
                        // Save As is used when there is no path. If the user then cancels the
                        // dialog, this returns false and the caller stops.
                        return SaveAs(null);
                    }
                    else
                    {
                        return Save(null);
                    }
                case MessageBoxResult.Cancel:
                // Any result other than Yes or No counts as Cancel.
                default:
                    return false;
            }
        }

        return true;
    }
}
