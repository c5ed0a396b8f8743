/*
 * Edits the pre- or post-execute script of one leaf activity. The constructor loads the text from
 * the activity's script file, or from the activity's generated default when no path is set, and
 * then clears the dirty flag. After that, edits, resets and saves keep IsDirty and the starred
 * Title in step. Saving writes to the existing path; for a default script it first asks for a .js
 * file name through the dialog service and stores that path on the activity. Closing decides
 * whether a close may go ahead, prompting to save when there are changes, and Closed unregisters
 * the keyword processor that the constructor added.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using System;
    using System.IO;
    using System.Linq.Expressions;
    using System.Windows.Input;

    using GALDALOR.BRIX.Explorer;
    using GALDALOR.Commons.Scripting.AutoCompletion;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Model.Activities;
    using GALDALOR.Belvara.Manager.Model.Script;
    using GALDALOR.Belvara.Manager.Presentation.Core;

    public class ScriptEditorViewModel : ViewModelBase
    {
        private readonly LeafActivity _activity;
        private readonly ScriptType _scriptType;
        
        private readonly IMessageBoxService _messageBoxService;
        private readonly ISaveFileDialogService _saveFileDialogService;

        private string _content;
        private bool _isDirty;
        private IAutoCompletionProvider _autoCompletionProvider;

        public ScriptEditorViewModel(LeafActivity activity, ScriptType scriptType, IMessageBoxService messageBoxService, ISaveFileDialogService saveFileDialogService, IAutoCompletionProvider autoCompletionProvider)
        {
            _activity = activity;
            _scriptType = scriptType;
            _messageBoxService = messageBoxService;
            _saveFileDialogService = saveFileDialogService;
            _autoCompletionProvider = autoCompletionProvider;
            // Registered here and removed only in Closed, so an editor that is never Closed leaves
            // ReplaceKeyWord on the provider.
            _autoCompletionProvider.AddTriggerContextProcessor(ReplaceKeyWord);
            // _scriptType must be set before this switch, because IsDefault reads ScriptFilePath
            // through it. A non-default path is read with File.ReadAllText, so a missing or
            // unreadable file throws from the constructor.
            switch (scriptType)
            {
                case ScriptType.PreExecuteScript:
                    Content = IsDefault ? activity.GenerateDefaultPreExecuteScript() : File.ReadAllText(activity.PreExecuteScript);
                    break;
                case ScriptType.PostExecuteScript:
                    Content = IsDefault ? activity.GenerateDefaultPostExecuteScript() : File.ReadAllText(activity.PostExecuteScript);
                    break;
            }
            // Assigning Content above marks the editor dirty, so the flag is cleared once the
            // initial text is in place.
            IsDirty = false;

            SaveCommand = new DelegateCommand(OnSave);
            CloseCommand = new DelegateCommand(OnClose);
            ResetCommand = new DelegateCommand(OnReset);
        }

        public ICommand CloseCommand { get; private set; }

        public ICommand ResetCommand { get; private set; }

        public ICommand SaveCommand { get; private set; }

        public IAutoCompletionProvider AutoCompletionProvider
        {
            get { return _autoCompletionProvider; }
        }

        public event EventHandler RequestClose;

        public string Content
        {
            get
            {
                return _content;
            }
            set
            {
                // Setting identical text is ignored: it neither marks the editor dirty nor raises
                // a change notification.
                if (_content == value)
                {
                    return;
                }

                _content = value;
                IsDirty = true;

                RaisePropertyChanged(() => Content);
            }
        }

        public override string Title
        {
            get
            {
                // Built from a star when dirty, the script path or "default", the activity name
                // and the script kind. For example, an unsaved edit of a default post script on
                // activity Build gives "*default - Build's PostExecuteScript".
                return string.Format("{0}{1} - {2}'s {3}", 
                    IsDirty ? "*" : string.Empty,string.IsNullOrWhiteSpace(ScriptFilePath) ? "default" : ScriptFilePath, _activity.Name, _scriptType == ScriptType.PreExecuteScript ? "PreExecuteScript" : "PostExecuteScript");
            }
        }

        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                if (_isDirty == value)
                {
                    return;
                }

                _isDirty = value;
                RaisePropertyChanged(() => IsDirty);
                // Title includes the star, so it is refreshed with every change to the dirty flag.
                RaisePropertyChanged(() => Title);
            }
        }

        public bool IsDefault
        {
            get
            {
                // A script counts as default when the activity has no path for this script kind,
                // including a blank or whitespace-only path.
                return string.IsNullOrWhiteSpace(ScriptFilePath);
            }
        }

        public string ScriptFilePath
        {
            get
            {
                return _scriptType == ScriptType.PreExecuteScript ? _activity.PreExecuteScript : _activity.PostExecuteScript;
            }
        }

        public void OnClose()
        {
            EventHandler handler = RequestClose;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        public void Closed()
        {
            AutoCompletionProvider.RemoveTriggerContextProcessor(ReplaceKeyWord);
        }

        /// <summary>
        /// Returns true to let the close go ahead. A clean editor closes at once. Yes closes only
        /// if the save succeeds, so a cancelled Save as dialog or a write error keeps the editor
        /// open. No discards the changes, and Cancel or any other result keeps the editor open.
        /// </summary>
        public bool Closing()
        {
            if (!IsDirty)
            {
                return true;
            }

            var result = _messageBoxService.Show("The content has been changed. Do you want to save the changes?", "Save changes", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            switch (result)
            {
                case DialogResult.Yes:
                    return SaveChanges();
                case DialogResult.No:
                    return true;
                case DialogResult.Cancel:
                    return false;
            }

            return false;
        }

        /// <summary>
        /// Replaces the text with the generated default but keeps the script path, so the next save
        /// writes the default text into the existing file. If the text already equals the default,
        /// nothing becomes dirty.
        /// </summary>
        private void OnReset()
        {
            switch (_scriptType)
            {
                case ScriptType.PreExecuteScript:
                    Content = _activity.GenerateDefaultPreExecuteScript();
                    break;
                case ScriptType.PostExecuteScript:
                    Content = _activity.GenerateDefaultPostExecuteScript();
                    break;
            }
        }

        private void OnSave()
        {
            // Save does nothing on a clean editor, including a default script whose text has never
            // been saved to a file.
            if (!IsDirty)
            {
                return;
            }

            this.SaveChanges();
        }

        private bool SaveChanges()
        {
            if (IsDefault)
            {
                _saveFileDialogService.Title = "Save as"; 
                // Suggests the activity name followed by _pre or _post, for example "Build_pre",
                // inside the activity's workspace.
                _saveFileDialogService.FileName = GetSuggestedScriptName();
                _saveFileDialogService.InitialDirectory = _activity.Workspace;
                _saveFileDialogService.Filter = "Javascript Files|*.js";
                if (_saveFileDialogService.ShowDialog() == true)
                {
                    if (!SaveFile(_saveFileDialogService.FileName, _content))
                    {
                        return false;
                    }
                    if (_scriptType == ScriptType.PreExecuteScript)
                    {
                        // Storing the chosen path makes IsDefault false, so later saves go
                        // straight to this file without the dialog. The IsDirty change that
                        // follows refreshes Title so it shows the new path.
                        _activity.PreExecuteScript = _saveFileDialogService.FileName;
                    }
                    else
                    {
                        _activity.PostExecuteScript = _saveFileDialogService.FileName;
                    }
                    // Only reached when the dialog was accepted and the file was written.
                    IsDirty = false;
                    return true;
                }

                // A cancelled dialog reports failure, which leaves the editor dirty and, when
                // called from Closing, keeps it open.
                return false;
            }

            if (!SaveFile(ScriptFilePath, _content))
            {
                return false;
            }
            IsDirty = false;
            return true;
        }

        private string GetSuggestedScriptName()
        {
            return string.Format("{0}_{1}", _activity.Name, _scriptType == ScriptType.PreExecuteScript ? "pre" : "post");
        }

        private bool SaveFile(string fileName, string content)
        {
            try
            {
                FileInfo fileInfo = new FileInfo(fileName);
                // An existing read-only file is made writable first, so saving overwrites it
                // instead of failing. The read-only flag is not restored afterwards.
                if (fileInfo.Exists && fileInfo.IsReadOnly)
                { 
                    fileInfo.IsReadOnly = false;
                }
                File.WriteAllText(fileName, content);
            }
            catch (Exception e)
            {
                // Errors are shown to the user, and false tells the callers the file was not written.
                string message = string.Format("Error occurs when saving the changes to '{0}'. \r\n\r\nDetails:\r\n{1}", fileName, e.Message);
                _messageBoxService.Show(message, "Save changes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private string ReplaceKeyWord(string triggerContext)
        {
            // Passes each trigger context through ScriptManager.ReplaceKeyword, with this
            // activity's name supplied for Keyword.ActivityName.
            return ScriptManager.ReplaceKeyword(triggerContext, Keyword.ActivityName, _activity.Name);
        }
    }
}
