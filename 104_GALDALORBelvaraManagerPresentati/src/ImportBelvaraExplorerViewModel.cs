/*
 * A view model for importing a job file (.xml or .zip): it hands the file to a script conversion
 * service, shows each resulting script by name, lets the user edit the scripts and saves the shown
 * one as a .js file. Browsing sets SourceFile, which clears earlier output and sets
 * KeepWorkspaceReferences from the extension. Translating fills ScriptFiles and the name-to-text
 * dictionary, and picking a name loads its text into TranslatedScript. Edits to TranslatedScript
 * are written back under the selected name. Both dialogs open in the most recent directory stored
 * under one tag, or else in the current job's workspace.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using GALDALOR.BRIX.Explorer;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Model;
    using GALDALOR.Belvara.Manager.Model.Services;
    using GALDALOR.Belvara.Manager.Presentation.Core;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Input;

    public class ImportBelvaraExplorerViewModel : ViewModelBase
    {
        /// <summary>
        /// Key under which the recent-file manager stores and looks up the last directory, shared
        /// by the open and save dialogs.
        /// </summary>
        private const string RecentTag = "ImportBelvaraExplorer";
        private readonly string _defaultLocation;
        private readonly IJobManager _jobManager;
        private readonly IMessageBoxService _msgBox;
        private readonly IOpenFileDialogService _openFileDialog;
        private readonly IRecentFileManager _recentFileManager;
        private readonly ISaveFileDialogService _saveFileDialog;
        private readonly ISeseamExplorerScriptConvertService _belvaraExplorerScriptConvert;

        private bool _keepWorkspaceReferences;
        /// <summary>
        /// Maps script name to script text. It is null until a conversion returns a result, and
        /// each later result replaces it as a whole.
        /// </summary>
        private Dictionary<string, string> _resultScripts;

        private string _selectedScript;

        private string _sourceFile;

        private string _translatedScript;
        private bool _useDefaultFileHandling;

        public ImportBelvaraExplorerViewModel(IOpenFileDialogService openFileDialogService,
            ISaveFileDialogService saveFileDialog,
            IRecentFileManager recentFileManager,
            IJobManager jobManager,
            IMessageBoxService msgBox,
            ISeseamExplorerScriptConvertService belvaraExplorerScriptConvert)
        {
            _openFileDialog = openFileDialogService;
            _recentFileManager = recentFileManager;
            _jobManager = jobManager;
            _saveFileDialog = saveFileDialog;
            _msgBox = msgBox;
            _belvaraExplorerScriptConvert = belvaraExplorerScriptConvert;
            // Read once at construction, so a job opened later does not change this fallback
            // directory. It is empty when no job is open.
            _defaultLocation = _jobManager.CurrentJob != null ? _jobManager.CurrentJob.Workspace : string.Empty;
            BrowseCommand = new DelegateCommand(OnBrowse, () => { return true; });
            TranslateCommand = new DelegateCommand(OnTranslate, CanTranslate);
            SaveCommand = new DelegateCommand(OnSave,
                () =>
                {
                    // Save is enabled only while there is non-blank script text to write.
                    return !string.IsNullOrWhiteSpace(TranslatedScript);
                }
                );
        }


        public ICommand BrowseCommand
        {
            get;
            private set;
        }

        public bool KeepWorkspaceReferences
        {
            get
            {
                return _keepWorkspaceReferences;
            }

            set
            {
                SetValue(ref this._keepWorkspaceReferences, value, () => KeepWorkspaceReferences);
            }
        }

        public Dictionary<string, string> ResultScripts
        {
            get
            {
                return _resultScripts;
            }
        }

        public ICommand SaveCommand
        {
            get;
            private set;
        }

        public ObservableRangeCollection<string> ScriptFiles { get { return _scriptFiles; } }
        private readonly ObservableRangeCollection<string> _scriptFiles = new ObservableRangeCollection<string>();

        public string SourceFile
        {
            get
            {
                return _sourceFile;
            }

            set
            {
                if (SetValue(ref this._sourceFile, value, () => SourceFile))
                {
                    // If a script is still selected, the TranslatedScript setter also overwrites
                    // that script's entry in the old ResultScripts with an empty string.
                    TranslatedScript = string.Empty;
                    ScriptFiles.Clear();
                    // Sets the default from the extension, for example "job.ZIP" gives true and
                    // "job.xml" gives false. The user can still change it before translating.
                    KeepWorkspaceReferences = SourceFile.EndsWith(".zip", StringComparison.OrdinalIgnoreCase);
                }
            }
        }

        public string SelectedScript
        {
            get
            {
                return _selectedScript;
            }

            set
            {
                if (SetValue(ref this._selectedScript, value, () => SelectedScript))
                {
                    // A null selection, as when the list is cleared, leaves TranslatedScript
                    // unchanged.
                    if (value != null)
                    {
                        // The value must be one of the keys copied into ScriptFiles. Any other
                        // name makes the dictionary indexer throw KeyNotFoundException.
                        TranslatedScript = _resultScripts[value];
                    }
                }
            }
        }


        public ICommand TranslateCommand
        {
            get;
            private set;
        }

        public string TranslatedScript
        {
            get
            {
                return _translatedScript;
            }

            set
            {
                // Stores each edit under the selected name, so switching to another script and
                // back shows the edited text rather than the converter's output.
                if (SelectedScript != null && ResultScripts.ContainsKey(SelectedScript))
                {
                    ResultScripts[SelectedScript] = value;
                }
                SetValue(ref this._translatedScript, value, () => TranslatedScript);
            }
        }

        public bool UseDefaultFileHandling
        {
            get
            {
                return _useDefaultFileHandling;
            }

            set
            {
                SetValue(ref this._useDefaultFileHandling, value, () => UseDefaultFileHandling);
            }
        }

        public void OnBrowse()
        {
            _openFileDialog.Filter = "Belvara Explorer job file(*.xml,*.zip)|*.xml;*.zip";
            _openFileDialog.Title = "Import Belvara Explorer job file";
            // Falls back to the current job's workspace, captured at construction, when nothing
            // has been recorded under the tag yet.
            _openFileDialog.InitialDirectory = _recentFileManager.GetMostRecentDirectoryOrDefault(RecentTag, _defaultLocation);
            if (_openFileDialog.ShowDialog().GetValueOrDefault())
            {
                SourceFile = _openFileDialog.FileName;
                // Records the chosen file, so the next browse or save starts in its directory.
                _recentFileManager.AddRecentFile(RecentTag, SourceFile);
            }
        }

        public void OnSave()
        {
            _saveFileDialog.Filter = "Js File(*.js)|*.js";
            _saveFileDialog.Title = "Import BelvaraExplorer job file";
            _saveFileDialog.InitialDirectory = _recentFileManager.GetMostRecentDirectoryOrDefault(RecentTag, _defaultLocation);
            if (_saveFileDialog.ShowDialog().GetValueOrDefault())
            {
                try
                {
                    System.IO.FileInfo file = new System.IO.FileInfo(_saveFileDialog.FileName);
                    // Any existing file at the chosen path is removed first, then the current
                    // script text is written there.
                    if (file.Exists)
                    {
                        file.Delete();
                    }
                    System.IO.File.WriteAllText(file.FullName, TranslatedScript);
                }
                catch (Exception exc)
                {
                    // Errors from deleting or writing are shown to the user and do not reach the
                    // caller.
                    _msgBox.Show(exc.Message, "Import Belvara Explorer job", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
                }
            }
        }

        public void OnTranslate()
        {
            try
            {
                // Recorded before conversion, so the recent list is updated even when the
                // translation then fails.
                _recentFileManager.AddRecentFile(RecentTag, SourceFile);
                TranslateCore();
            }
            catch (System.IO.FileNotFoundException)
            {
                // This catch must come before the IOException one, because FileNotFoundException
                // derives from IOException and would otherwise never be reached.
                _msgBox.Show(string.Format("{0} does not exist.", SourceFile), "Import BelvaraExplorer job", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            }
            catch (System.IO.IOException)
            {
                _msgBox.Show(string.Format("{0} cannot access.", SourceFile), "Import BelvaraExplorer job", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            }
            catch (Exception exc)
            {
                // This also catches an empty conversion result, because First() in TranslateCore
                // throws InvalidOperationException on an empty dictionary.
                _msgBox.Show(exc.Message, "Import Belvara Explorer job", MessageBoxButtons.OK, MessageBoxIcon.Error, false);
            }
        }

        protected bool CanTranslate()
        {
            if (string.IsNullOrEmpty(SourceFile))
            {
                return false;
            }
            // Case-insensitive suffix check, for example "Job.XML" passes and "job.txt" does not.
            return new[] { ".xml", ".zip" }.Any(x => SourceFile.EndsWith(x, StringComparison.OrdinalIgnoreCase));
        }

        private void TranslateCore()
        {
            // The last argument tells the converter whether a job is currently open.
            var converted = _belvaraExplorerScriptConvert.Convert(SourceFile, UseDefaultFileHandling, KeepWorkspaceReferences, _jobManager.CurrentJob != null);
            // A null result leaves the earlier results, list and selection as they were.
            if (converted != null)
            {
                _resultScripts = converted;
                ScriptFiles.ReplaceRange(_resultScripts.Keys);
                // Selecting the first name normally loads its text through the SelectedScript
                // setter.
                SelectedScript = _resultScripts.First().Key;
                // Needed when the first name equals the previous selection: SetValue then reports
                // no change, the setter skips loading, and the old text would stay.
                TranslatedScript = ResultScripts.First().Value;
            }
        }
    }
}
