/*
 * Turns a .jnl file into a .js script. The user browses for a source file, translates it through
 * the script-conversion service, reviews the result and saves it to a chosen file. SourceFile and
 * TranslatedScript gate the steps: changing the source clears the previous translation, which
 * disables saving until Translate runs again. Toggling IncludeExecution re-runs the translation
 * only when one already exists, passing the option to the converter in its option dictionary. Both
 * dialogs open in the most recent folder recorded under one recent-file tag, falling back to the
 * current job's workspace.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Input;

    using GALDALOR.BRIX.Explorer;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Model;
    using GALDALOR.Belvara.Manager.Model.Services;
    using GALDALOR.Belvara.Manager.Presentation.Core;

    public class ImportJnlViewModel : ViewModelBase
    {
        /// <summary>
        /// Key under which browse and translate record recent files, so the open and save dialogs
        /// share one last-used folder.
        /// </summary>
        private const string RecentTag = "ImportJnl";
        private readonly IOpenFileDialogService _openFileDialog;
        private readonly ISaveFileDialogService _saveFileDialog;
        private readonly IRecentFileManager _recentFileManager;
        private readonly IJobManager _jobManager;
        private readonly IScriptConvertService _scriptConvert;
        private readonly IMessageBoxService _msgBox;
        /// <summary>
        /// Captured once at construction and empty when no job is open, so it does not follow later
        /// job changes.
        /// </summary>
        private readonly string _defaultLocation;
        private string _sourceFile;
        private string _translatedScript;
        private bool _includeExecution;

        public ImportJnlViewModel(
            IOpenFileDialogService openFileDialogService,
            ISaveFileDialogService saveFileDialog,
            IRecentFileManager recentFileManager,
            IJobManager jobManager,
            IScriptConvertService scriptConvert,
            IMessageBoxService msgBox)
        {
            this.IncludeExecution = false;
            this._openFileDialog = openFileDialogService;
            this._recentFileManager = recentFileManager;
            this._jobManager = jobManager;
            this._saveFileDialog = saveFileDialog;
            this._scriptConvert = scriptConvert;
            this._msgBox = msgBox;
            this._defaultLocation = this._jobManager.CurrentJob != null ? this._jobManager.CurrentJob.Workspace : string.Empty;

            this.BrowseCommand = new DelegateCommand(this.OnBrowse, () => true);
            this.TranslateCommand = new DelegateCommand(this.OnTranslate, this.CanTranslate);
            // Save is enabled only while a non-blank translation exists.
            this.SaveCommand = new DelegateCommand(this.OnSave, () => !string.IsNullOrWhiteSpace(this.TranslatedScript));
            this.IncludeStatusChangedCommand = new DelegateCommand(this.OnIncludeStatusChanged, () => true);
        }

        public string SourceFile
        {
            get
            {
                return this._sourceFile;
            }
            set
            {
                if (this.SetValue(ref this._sourceFile, value, () => this.SourceFile))
                {
                    // A new source invalidates the old output; clearing it disables SaveCommand
                    // until the next translation.
                    this.TranslatedScript = string.Empty;
                }
            }
        }

        public string TranslatedScript
        {
            get
            {
                return this._translatedScript;
            }
            set
            {
                this.SetValue(ref this._translatedScript, value, () => this.TranslatedScript);
            }
        }

        public bool IncludeExecution
        {
            get
            {
                return this._includeExecution;
            }
            set
            {
                this.SetValue(ref this._includeExecution, value, () => this.IncludeExecution);
            }
        }

        public ICommand BrowseCommand
        {
            get;
            private set;
        }

        public ICommand TranslateCommand
        {
            get;
            private set;
        }
        
        public ICommand SaveCommand
        {
            get;
            private set;
        }

        public ICommand IncludeStatusChangedCommand
        {
            get;
            private set;
        }

        public void OnBrowse()
        {
            this._openFileDialog.Filter = "JNL File(*.jnl)|*.jnl";
            this._openFileDialog.Title = "Import JNL";
            this._openFileDialog.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentTag, this._defaultLocation);
            // On cancel, the current source file and translation are left unchanged.
            if (this._openFileDialog.ShowDialog() == true)
            {
                this.SourceFile = this._openFileDialog.FileName;
                this._recentFileManager.AddRecentFile(RecentTag, this.SourceFile);
            }
        }

        public void OnTranslate()
        {
            try
            {
                var content = File.ReadAllText(this.SourceFile);
                // Recorded only after a successful read, so a file that fails to read is not added
                // to the recent list.
                this._recentFileManager.AddRecentFile(RecentTag, this.SourceFile);

                var file = new FileInfo(this.SourceFile);
                var dic = new Dictionary<string, object>
                          {
                              { "IsTranslateMode", true },
                              { "IncludeExecutionCommand", this.IncludeExecution }
                          };
                // A path with no parent directory yields null, which is passed on as the source
                // folder.
                var sourceFolder = file.Directory != null ? file.Directory.FullName : null;
                // The converter gets the file's own extension as the source type and .js as the
                // target. The dictionary switches it to translate mode and carries the execution
                // option.
                this.TranslatedScript = this._scriptConvert.Convert(content, file.Extension, ".js", null, dic, sourceFolder);
            }
            catch (FileNotFoundException)
            {
                // FileNotFoundException derives from IOException, so it must be caught first to
                // get its own message. Other I/O errors, such as a missing directory, fall to the
                // next handler, and any other failure shows its raw message. The previous
                // translation is kept in every case.
                this._msgBox.Show(
                    string.Format("{0} does not exist.", this.SourceFile),
                    "Import JNL",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (IOException)
            {
                this._msgBox.Show(
                    string.Format("{0} cannot access.", this.SourceFile),
                    "Import JNL",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            catch (Exception exception)
            {
                this._msgBox.Show(
                    exception.Message,
                    "Import JNL",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        public void OnIncludeStatusChanged()
        {
            // Without an existing translation, the toggle only stores the option and the next
            // Translate uses it.
            if (!string.IsNullOrWhiteSpace(this.SourceFile) && !string.IsNullOrWhiteSpace(this.TranslatedScript))
            {
                this.OnTranslate();
            }
        }

        protected bool CanTranslate()
        {
            // The extension check ignores case, so data.JNL is accepted; blank names or other
            // extensions disable Translate.
            return !string.IsNullOrWhiteSpace(this.SourceFile)
                   && this.SourceFile.EndsWith(".jnl", StringComparison.OrdinalIgnoreCase);
        }

        public void OnSave()
        {
            this._saveFileDialog.Filter = "Js File(*.js)|*.js";
            this._saveFileDialog.Title = "Import JNL";
            this._saveFileDialog.InitialDirectory = this._recentFileManager.GetMostRecentDirectoryOrDefault(RecentTag, this._defaultLocation);
            if (this._saveFileDialog.ShowDialog() == true)
            {
                try
                {
                    var file = new FileInfo(this._saveFileDialog.FileName);
                    // An existing target is deleted before writing. A failure in the delete or the
                    // write is reported and the save is abandoned.
                    if (file.Exists)
                    {
                        file.Delete();
                    }

                    File.WriteAllText(file.FullName, this.TranslatedScript);
                }
                catch (Exception exception)
                {
                    this._msgBox.Show(exception.Message, "Import JNL", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
