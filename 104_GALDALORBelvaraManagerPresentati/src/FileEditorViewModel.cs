/*
 * Backs a text-file editor: it holds the edited text, tracks whether it differs from what was last
 * loaded or saved, and exposes reset, save and find-toggle commands. One constructor starts from
 * default content with no file. The first save of such an editor goes through a save-as dialog and
 * passes the chosen path to a callback. The other constructor loads an existing file and saves
 * back to it. Editing Content sets IsDirty, which feeds Title and enables saving, and a successful
 * write in SaveFile clears it. CanClose uses the same save path when the user agrees to save
 * pending changes.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using System;
    using System.Windows.Input;

    using GALDALOR.BRIX.Explorer;
    using OBBEBEX.Sigma.ApplicationCore;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Presentation.Core;

    using IMessageBoxService = GALDALOR.Belvara.Manager.Common.IMessageBoxService;
    using IOException = System.IO.IOException;
    using MessageBoxButtons = GALDALOR.Belvara.Manager.Common.MessageBoxButtons;
    using MessageBoxIcon = GALDALOR.Belvara.Manager.Common.MessageBoxIcon;
    using File = System.IO.File;
    using FileInfo = System.IO.FileInfo;

    public class FileEditorViewModel : ViewModelBase
    {
        private readonly string _fileTag;
        /// <summary>
        /// Text that Reset restores; when it is null the reset command is disabled.
        /// </summary>
        private readonly string _defaultContent;

        /// <summary>
        /// Save-as dialog settings, read only while FilePath is blank; the callback receives the
        /// chosen path after a save-as.
        /// </summary>
        private readonly string _filter;
        private readonly string _suggestedSaveDir;
        private readonly string _suggestedSaveName;
        private readonly Action<string> _saveDefaultCallback;
        private readonly ISaveFileDialogService _saveFileDialogService;
        private readonly IMessageBoxService _messageBoxService;
        private readonly IModalDialogs _modalDialogs;

        private ICommand _resetCommand;
        private ICommand _saveCommand;
        private ICommand _startFindCommand;
        private ICommand _stopFindCommand;

        private bool _isDirty;
        private string _content;
        private bool _isFindingText;
        private string _foundContent;
        /// <summary>
        /// Starts empty, so Title shows "default" and SaveChanges opens the save-as dialog until a
        /// path is set.
        /// </summary>
        private string _filePath = string.Empty;

        /// <summary>
        /// Content starts as defaultContent with IsDirty false, because the field is assigned
        /// directly rather than through the Content setter.
        /// </summary>
        public FileEditorViewModel(string fileTag, string defaultContent, string filter, string suggestedSaveDir, string suggestedSaveName, Action<string> saveDefaultCallback)
        {
            this._fileTag = fileTag;
            this._defaultContent = defaultContent;
            this._filter = filter;
            this._suggestedSaveDir = suggestedSaveDir;
            this._suggestedSaveName = suggestedSaveName;
            this._saveDefaultCallback = saveDefaultCallback;
            this._saveFileDialogService = ServiceContainer.Current.Resolve<ISaveFileDialogService>();
            this._messageBoxService = ServiceContainer.Current.Resolve<IMessageBoxService>();
            this._modalDialogs = ServiceContainer.Current.Resolve<IModalDialogs>();

            this._content = this._defaultContent;
        }
        
        /// <summary>
        /// Rejects a blank path or a missing file before reading. The save-as settings are left
        /// empty because SaveChanges writes straight to FilePath while it is non-blank. The text is
        /// read into the field directly, so the editor starts clean.
        /// </summary>
        public FileEditorViewModel(string fileTag, string defaultContent, string filePath)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                throw new ArgumentException("filePath");
            }

            if (!File.Exists(filePath))
            {
                throw new InvalidOperationException(string.Format("File '{0}' is not found.", filePath));
            }

            this._fileTag = fileTag;
            this._defaultContent = defaultContent;
            this._filePath = filePath;
            this._filter = string.Empty;
            this._suggestedSaveDir = string.Empty;
            this._suggestedSaveName = string.Empty;
            this._saveDefaultCallback = null;
            this._saveFileDialogService = ServiceContainer.Current.Resolve<ISaveFileDialogService>();
            this._messageBoxService = ServiceContainer.Current.Resolve<IMessageBoxService>();

            this._content = File.ReadAllText(this.FilePath);
        }

        public override string Title
        {
            get
            {
                // For example, a dirty editor on data.txt with tag Config shows "*data.txt -
                // Config"; a clean one with no path shows "default - Config".
                return string.Format("{0}{1} - {2}",this.IsDirty? "*" : string.Empty, string.IsNullOrWhiteSpace(FilePath)? "default" : FilePath, this._fileTag);
            }
        }

        public string FilePath
        {
            get
            {
                return this._filePath;
            }
            set
            {
                // Title is derived from FilePath, so it is re-raised only when the path actually
                // changes.
                if (this.SetValue(ref this._filePath, value, () => FilePath))
                {
                    RaisePropertyChanged(() => Title);
                }
            }
        }

        public string Content
        {
            get
            {
                return this._content;
            }
            set
            {
                // Only a real change marks the editor dirty; assigning the same text leaves
                // IsDirty untouched.
                if (this.SetValue(ref this._content, value, () => Content))
                {
                    this.IsDirty = true;
                }
            }
        }

        public bool IsDirty
        {
            get
            {
                return this._isDirty;
            }
            set
            {
                if (this.SetValue(ref this._isDirty, value, () => IsDirty))
                {
                    // Title carries the "*" marker, so it must be re-raised whenever the dirty
                    // state flips.
                    RaisePropertyChanged(() => Title);
                }
            }
        }

        public string FoundContent
        {
            get
            {
                return this._foundContent;
            }
            set
            {
                this.SetValue(ref this._foundContent, value, () => FoundContent);
            }
        }

        public bool IsFindingText
        {
            get
            {
                return this._isFindingText;
            }
            set
            {
                this.SetValue(ref this._isFindingText, value, () => IsFindingText);
            }
        }

        public ICommand ResetCommand
        {
            get
            {
                // Each command is created on first access and then cached, so bindings keep
                // getting the same instance.
                return this._resetCommand ?? (this._resetCommand = new DelegateCommand(this.Reset, this.CanReset));
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                return this._saveCommand ?? (this._saveCommand = new DelegateCommand(this.Save, this.CanSave));
            }
        }

        public ICommand StartFindCommand
        {
            get
            {
                return this._startFindCommand ?? (this._startFindCommand = new DelegateCommand(this.StartFindText, this.CanFindText));
            }
        }

        public ICommand StopFindCommand
        {
            get
            {
                return this._stopFindCommand ?? (this._stopFindCommand = new DelegateCommand(this.StopFindText));
            }
        }

        /// <summary>
        /// Returns true to allow closing in three cases: the editor is clean, the user answers No,
        /// or the user answers Yes and the save succeeds. It returns false on Cancel, when the
        /// write fails, or when the save-as dialog is dismissed.
        /// </summary>
        public override bool CanClose()
        {
            if (this.IsDirty)
            {
                var result = this._messageBoxService.Show(
                    "The content has been changed. Do you want to save the changes?",
                    "Save changes",
                    MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    return this.SaveChanges();
                }

                return result != DialogResult.Cancel;
            }

            return true;
        }

        public override void OnClosed()
        {
        }

        private bool CanReset()
        {
            // Reset stays available even when the content already equals the default; resetting to
            // different text marks the editor dirty.
            return this._defaultContent != null;
        }

        private void Reset()
        {
            this.Content = this._defaultContent;
        }

        private void Save()
        {
            this.SaveChanges();
        }

        /// <summary>
        /// Returns true when the content was written and false when the user cancelled
        /// save-as. A failed write returns false, and IsDirty stays set.
        /// </summary>
        private bool SaveChanges()
        {
            // A blank path means the text has no target file yet, so the user picks one first.
            if (string.IsNullOrWhiteSpace(this.FilePath))
            {
                this._saveFileDialogService.Title = "Save as";
                this._saveFileDialogService.FileName = this._suggestedSaveName;
                this._saveFileDialogService.InitialDirectory = this._suggestedSaveDir;
                this._saveFileDialogService.Filter = this._filter;
                if (this._saveFileDialogService.ShowDialog() == true)
                {
                    this.SaveFile(this._saveFileDialogService.FileName, this.Content);
                    // FilePath and the callback are updated after the dialog even if the write
                    // failed; the return value still reports the write's outcome.
                    this.FilePath = this._saveFileDialogService.FileName;
                    this._saveDefaultCallback.Invoke(this.FilePath);
                    // SaveFile signals failure only by leaving IsDirty set, so its negation is the
                    // success flag.
                    return !this.IsDirty;
                }

                return false;
            }
            else
            {
                this.SaveFile(this.FilePath, this.Content);
                return !this.IsDirty;
            }
        }

        private bool CanSave()
        {
            // Saving is offered only while there are unsaved edits.
            return this.IsDirty;
        }

        private void SaveFile(string fileName, string content)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(fileName);
                // File.WriteAllText fails on a read-only file, so the attribute is cleared first.
                // A file that does not exist yet is created by the write.
                if (fileInfo.Exists && fileInfo.IsReadOnly)
                {
                    fileInfo.IsReadOnly = false;
                }

                File.WriteAllText(fileName, content);
                // Cleared only after the write succeeds, which is how callers detect success.
                this.IsDirty = false;
            }
            catch (Exception ex)
            {
                // Any failure, such as a bad path or denied access, is shown to the user and
                // swallowed, leaving IsDirty as it was.
                string message = string.Format("Error occurs when saving the changes to '{0}'. \r\n\r\nDetails:\r\n{1}", fileName, ex.Message);
                this._messageBoxService.Show(message, "Save changes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void StartFindText()
        {
            this.IsFindingText = true;
        }

        private bool CanFindText()
        {
            // Find is enabled only when there is text to search.
            return !string.IsNullOrEmpty(this.Content);
        }

        private void StopFindText()
        {
            this.IsFindingText = false;
        }
    }
}
