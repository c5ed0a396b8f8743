/*
 * Backs the options dialog. The constructor takes a clone of the stored Options and copies each
 * setting into its own field, the bound properties edit those fields, and OK writes them all back
 * into the clone and hands it to the options service to save. The OK command is enabled only while
 * at least one setting differs from the clone, so every setter that reports a change asks
 * OKCommand to re-query CanOK. Folder properties pass through CheckFolder, which can create the
 * folder on request. Both browse commands route through OnBrowse, so a picked path goes through
 * the same setter checks as typed text. Cancel only sets DialogResult to false and saves nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class OptionsViewModel : ViewModelBase
    {
        /// <summary>
        /// Clone taken at construction. It keeps the values shown when the dialog opened until OnOK
        /// overwrites and saves it, so CanOK compares the edited fields against it.
        /// </summary>
        private readonly Options _options;
        private readonly IOptionsService _optionsService;
        private readonly IFolderDialogService _folderDialogService;
        private readonly IMessageBoxService _messageBoxService;

        /// <summary>
        /// Null until OK sets it to true or Cancel sets it to false.
        /// </summary>
        private bool? _dialogResult;

        private JobViewStyle _jobViewStyle;

        private bool _loggingCommands;

        private string _rootWorkspace;

        private string _documentFolder;

        private DocumentFolderOption _documentFolderType;

        private int _showRecentJobsCount;

        private bool _useRelativePath;

        private bool _useLocalCmdFile;

        private Force _force;
        private Temperature _temperature;
        private Length _length;
        private Mass _mass;
        private VersionType _defaultProgramVersion;
        private bool _checkForUpdatesOnStartup;
        private bool _waitForLicenseWhenExecuting;

        #region ctor

        public OptionsViewModel(IOptionsService optionsService, IFolderDialogService folderDialogService,
            IMessageBoxService messageBoxService)
        {
            _optionsService = optionsService;
            _folderDialogService = folderDialogService;
            _messageBoxService = messageBoxService;

            // Cloning keeps edits away from the instance the service returned until Save. The
            // fields below are assigned directly, not through the setters, so opening the dialog
            // runs no folder check and shows no prompt.
            _options = (Options)_optionsService.Retrieve().Clone();

            _rootWorkspace = _options.RootWorkspace;
            _documentFolderType = _options.DocumentFolderType;
            _documentFolder = _options.DocumentFolder;
            _loggingCommands = _options.LoggingCommands;
            _jobViewStyle = _options.JobViewStyle;
            _useRelativePath = _options.UseRelativePath;
            _useLocalCmdFile = _options.UseLocalCmdFile;
            _showRecentJobsCount = _options.ShowRecentJobsCount;
            _force = _options.Force;
            _temperature = _options.Temperature;
            _length = _options.Length;
            _mass = _options.Mass;
            _defaultProgramVersion = _options.DefaultProgramVersion;
            _checkForUpdatesOnStartup = _options.CheckForUpdatesOnStartup;
            _waitForLicenseWhenExecuting = _options.WaitForLicenseWhenExecuting;

            // Each browse command passes a property expression, so OnBrowse can read and write
            // that property by reflection.
            RootWorkspaceBrowseCommand =
                new DelegateCommand(() => { OnBrowse(() => RootWorkspace); });
            DocumentFolderBrowseCommand =
                new DelegateCommand(() => { OnBrowse(() => DocumentFolder); });
            // CanOK is re-evaluated only when a setter calls RaiseCanExecuteChanged.
            OKCommand = new DelegateCommand(OnOK, CanOK);
            CancelCommand = new DelegateCommand(() => { DialogResult = false; });
        }

        #endregion

        #region properties

        #region command

        public DelegateCommand RootWorkspaceBrowseCommand { get; private set; }

        public DelegateCommand DocumentFolderBrowseCommand { get; private set; }

        public DelegateCommand OKCommand { get; private set; }

        public DelegateCommand CancelCommand { get; private set; }

        #endregion

        public bool? DialogResult
        {
            get => _dialogResult;
            set => SetValue(ref _dialogResult, value, () => DialogResult);
        }

        public JobViewStyle JobViewStyle
        {
            get => _jobViewStyle;
            set
            {
                // Setters follow one pattern: SetValue stores the value and notifies, and only
                // when it reports a change is OK asked to re-query CanOK. Setting the same value
                // again does nothing.
                if (SetValue(ref _jobViewStyle, value, () => JobViewStyle)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Returns a new list on each read, holding the Description text of two JobViewStyle values
        /// in this order.
        /// </summary>
        public IEnumerable<string> JobViewStyles
        {
            get
            {
                return new List<string>
                {
                    JobViewStyle.MainWindow.Description(),
                    JobViewStyle.Taskpanes.Description()
                };
            }
        }


        public bool LoggingCommands
        {
            get => _loggingCommands;
            set
            {
                if (SetValue(ref _loggingCommands, value, () => LoggingCommands)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public string RootWorkspace
        {
            get => _rootWorkspace;
            set
            {
                // A folder that does not exist and is not created leaves the old value in place
                // and raises no change.
                if (!CheckFolder(value)) return;

                if (SetValue(ref _rootWorkspace, value, () => RootWorkspace)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public string DocumentFolder
        {
            get => _documentFolder;
            set
            {
                if (!CheckFolder(value)) return;

                if (SetValue(ref _documentFolder, value, () => DocumentFolder)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public DocumentFolderOption DocumentFolderType
        {
            get => _documentFolderType;
            set
            {
                if (SetValue(ref _documentFolderType, value, () => DocumentFolderType))
                {
                    OKCommand.RaiseCanExecuteChanged();
                    // IsDocumentFolderTextEnable is computed from DocumentFolderType, so its
                    // change is announced here. Switching to UserDefined enables the folder text,
                    // and any other choice disables it.
                    OnPropertyChanged(new PropertyChangedEventArgsEx("IsDocumentFolderTextEnable", null, null,
                        PropertyChangedFlags.NotifyOnly));
                }
            }
        }

        public IEnumerable<string> DocumentFolderTypes
        {
            get
            {
                return new List<string>
                {
                    DocumentFolderOption.CurrentDirectory.Description(),
                    DocumentFolderOption.WorkspaceDefined.Description(),
                    DocumentFolderOption.UserDefined.Description()
                };
            }
        }

        /// <summary>
        /// True only for UserDefined; CurrentDirectory and WorkspaceDefined leave it false.
        /// </summary>
        public bool IsDocumentFolderTextEnable => DocumentFolderType == DocumentFolderOption.UserDefined;

        /// <summary>
        /// No range check is made here; any int is stored, compared and saved as given.
        /// </summary>
        public int ShowRecentJobsCount
        {
            get => _showRecentJobsCount;
            set
            {
                if (SetValue(ref _showRecentJobsCount, value, () => ShowRecentJobsCount))
                    OKCommand.RaiseCanExecuteChanged();
            }
        }

        public bool UseRelativePath
        {
            get => _useRelativePath;
            set
            {
                if (SetValue(ref _useRelativePath, value, () => UseRelativePath)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public bool UseLocalCmdFile
        {
            get => _useLocalCmdFile;
            set
            {
                if (SetValue(ref _useLocalCmdFile, value, () => UseLocalCmdFile)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public Force Force
        {
            get => _force;
            set
            {
                if (SetValue(ref _force, value, () => Force)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public Temperature Temperature
        {
            get => _temperature;
            set
            {
                if (SetValue(ref _temperature, value, () => Temperature)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public Length Length
        {
            get => _length;
            set
            {
                if (SetValue(ref _length, value, () => Length)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public Mass Mass
        {
            get => _mass;
            set
            {
                if (SetValue(ref _mass, value, () => Mass)) OKCommand.RaiseCanExecuteChanged();
            }
        }

        public VersionType DefaultProgramVersion
        {
            get => _defaultProgramVersion;
            set
            {
                if (SetValue(ref _defaultProgramVersion, value, () => DefaultProgramVersion))
                    OKCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Returns a new list on each read with the Description text of Community, Custom and
        /// Invalid, in that order.
        /// </summary>
        public IEnumerable<string> DefaultProgramVersions
        {
            get
            {
                return new List<string>
                {
                    VersionType.Community.Description(),
                    VersionType.Custom.Description(),
                    VersionType.Invalid.Description()
                };
            }
        }

        public bool CheckForUpdatesOnStartup
        {
            get => _checkForUpdatesOnStartup;
            set
            {
                if (SetValue(ref _checkForUpdatesOnStartup, value, () => CheckForUpdatesOnStartup))
                    OKCommand.RaiseCanExecuteChanged();
            }
        }

        public bool WaitForLicenseWhenExecuting
        {
            get => _waitForLicenseWhenExecuting;
            set
            {
                if (SetValue(ref _waitForLicenseWhenExecuting, value, () => WaitForLicenseWhenExecuting))
                    OKCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion

        #region private

        /// <summary>
        /// Resolves the property named by the expression and seeds the folder dialog with that
        /// property's current value. On a true result it writes the chosen path back through the
        /// property's setter by reflection, so CheckFolder and the OK re-query run just as for
        /// typed input. Example: browsing for RootWorkspace opens the dialog at the current
        /// RootWorkspace and, on OK, sets RootWorkspace to the picked path.
        /// </summary>
        private void OnBrowse(Expression<Func<string>> expression)
        {
            var propertyInfo = ExpressionUtilities.GetPropertyInfo(expression);

            _folderDialogService.Description = "Please select a folder.";
            _folderDialogService.ShowNewFolderButton = true;
            _folderDialogService.SelectedPath = propertyInfo.GetValue(this, null) as string;

            var dialogResult = _folderDialogService.ShowDialog();
            // ShowDialog gives a nullable bool; comparing with true treats null like a cancel and
            // leaves the property unchanged.
            if (dialogResult == true)
            {
                var path = _folderDialogService.SelectedPath;

                propertyInfo.SetValue(this, path, null);
            }
        }

        /// <summary>
        /// Copies every edited value into the clone and saves it through the service before setting
        /// DialogResult to true.
        /// </summary>
        private void OnOK()
        {
            _options.RootWorkspace = RootWorkspace;
            _options.DocumentFolder = DocumentFolder;
            _options.DocumentFolderType = DocumentFolderType;
            _options.LoggingCommands = LoggingCommands;
            _options.JobViewStyle = JobViewStyle;
            _options.UseRelativePath = UseRelativePath;
            _options.UseLocalCmdFile = UseLocalCmdFile;
            _options.ShowRecentJobsCount = ShowRecentJobsCount;
            _options.Force = Force;
            _options.Temperature = Temperature;
            _options.Length = Length;
            _options.Mass = Mass;
            _options.DefaultProgramVersion = DefaultProgramVersion;
            _options.CheckForUpdatesOnStartup = CheckForUpdatesOnStartup;
            _options.WaitForLicenseWhenExecuting = _waitForLicenseWhenExecuting;

            _optionsService.Save(_options);

            DialogResult = true;
        }

        /// <summary>
        /// True when any of the fifteen settings differs from the clone. String paths compare
        /// ordinally, so changing only the letter case of a folder still enables OK. Example:
        /// toggling LoggingCommands on and then off again makes every value equal once more, so OK
        /// is disabled again.
        /// </summary>
        private bool CanOK()
        {
            return
                _options.RootWorkspace != RootWorkspace ||
                _options.DocumentFolderType != DocumentFolderType ||
                _options.DocumentFolder != DocumentFolder ||
                _options.UseRelativePath != UseRelativePath ||
                _options.UseLocalCmdFile != UseLocalCmdFile ||
                _options.LoggingCommands != LoggingCommands ||
                _options.JobViewStyle != JobViewStyle ||
                _options.ShowRecentJobsCount != ShowRecentJobsCount ||
                _options.Force != Force ||
                _options.Temperature != Temperature ||
                _options.Length != Length ||
                _options.Mass != Mass ||
                _options.DefaultProgramVersion != DefaultProgramVersion ||
                _options.CheckForUpdatesOnStartup != CheckForUpdatesOnStartup ||
                _options.WaitForLicenseWhenExecuting != WaitForLicenseWhenExecuting;
        }

        /// <summary>
        /// Returns true when the folder exists; otherwise it asks whether to create it and returns
        /// false on any answer other than Yes. On Yes it creates the folder, including any missing
        /// parent folders, and returns true. If creation throws, it shows the exception message and
        /// returns false.
        /// </summary>
        private bool CheckFolder(string folderName)
        {
            if (System.IO.Directory.Exists(folderName)) return true;

            if (_messageBoxService.Show(
                    $"The folder '{folderName}' does not exist. Do you want to create this folder?",
                    "Create folder",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning) != GALDALOR.Belvara.Manager.Common.DialogResult.Yes)
                return false;

            try
            {
                System.IO.Directory.CreateDirectory(folderName);
                return true;
            }
            catch (Exception ex)
            {
                _messageBoxService.Show($"Create folder '{folderName}' failed.\r\n\r\n{ex.Message}",
                    "Create folder",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Stop);
                return false;
            }
        }

        #endregion
    }
}
