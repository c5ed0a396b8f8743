/*
 * Runs typed script commands against the script context of the current job, or of
 * JobManager.GlobalId when no job is current. Input text and output are kept per Id. On a job
 * switch the current text goes to ScriptManager and the output to the cache under the old Id. The
 * new Id's values are then loaded. Output changes only through clearing, a job switch, or an
 * output-changed message for the current Id.
 */
using System;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Scripting.AutoCompletion;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Script;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public sealed class CommandViewModel : ToolViewModel
    {
        private readonly IEventAggregator _eventAggregator;
        private readonly IScriptOutputCache _scriptOutputCache;
        private ICommand _executeCommand;
        private ICommand _clearAllCommand;
        private IAutoCompletionProvider _autoCompletionProvider;
        private string _commandText = string.Empty;
        private string _output = string.Empty;
        /// <summary>
        /// Starts on the global context, so commands run there until a job-changed message arrives.
        /// </summary>
        private Guid _id = JobManager.GlobalId;

		#region Constructor

        public CommandViewModel(IEventAggregator eventAggregator, IScriptOutputCache scriptOutputCache)
        {
            _eventAggregator = eventAggregator;
            _scriptOutputCache = scriptOutputCache;

            if (eventAggregator != null)
            {
                eventAggregator.Subscribe<CurrentJobChangedMessage>(HandleCurrentJobChanged);
                eventAggregator.Subscribe<ScriptOutputChangedMessage>(HandleScriptOutputChanged);
            }
			
            Title = "Command Line";
        }

		#endregion

        #region Public Properties

        public IAutoCompletionProvider AutoCompletionProvider
        {
            get
            {
                return _autoCompletionProvider;
            }
            set
            {
                SetValue(ref _autoCompletionProvider, value, () => AutoCompletionProvider);
            }
        }

        public override string Uid
        {
            get { return "command"; }
        }

        public Guid Id
        {
            get { return _id; }
            // Raises no change notification, unlike the other properties.
            set
            {
                _id = value;
            }
        }

        public string Output
        {
            get { return _output; }
            set { SetValue(ref _output, value, () => Output); }
        }

        public string CommandText
        {
            get { return _commandText; }
            set { SetValue(ref _commandText, value, () => CommandText); }
        }

        public ICommand ExecuteCommand
        {
            get { return _executeCommand ?? (_executeCommand = new DelegateCommand(Execute, CanExecute)); }
        }

        public ICommand ClearAllCommand
        {
            get { return _clearAllCommand ?? (_clearAllCommand = new DelegateCommand(ClearAll, CanClearAll)); }
        }

        public ICommand ClearSelectionCommand { get; set; }

        public ICommand CopySelectionCommand { get; set; }

        #endregion

        private void Execute()
        {
            // When a file manager is registered for this Id, it is set to always overwrite before
            // the command runs.
            var fm = ServiceContainer.Current.Resolve<IFileManager>(Id);
            if (fm != null) 
                fm.OverwriteFileOption = OverwriteFileOption.AlwaysOverwrite;

            // The Id is copied once so storing the input, executing and clearing all use the same
            // context.
            Guid id = Id;
            SetScriptInput(id);
            string result;
            // The result string is discarded; Output is not updated here.
            ScriptManager.Execute(id, CommandText, out result, true);
            ClearScriptInput(id);
        }

        private bool CanExecute()
        {
            // Disabled for empty or whitespace-only text and while the script service for this Id
            // is running.
            return !string.IsNullOrWhiteSpace(CommandText) &&
                   !ScriptManager.IsScriptServiceRunning(Id);
        }

        private void SetScriptInput(Guid id)
        {
            ScriptManager.SetScriptInput(id, CommandText);
        }

        private void ClearScriptInput(Guid id)
        {
            // Clearing the text and the stored input together keeps the two from disagreeing after
            // execution.
            CommandText = string.Empty;
            ScriptManager.SetScriptInput(id, string.Empty);
        }

        private bool CanClearAll()
        {
            return Output.Length > 0;
        }

        private void ClearAll()
        {
            Output = string.Empty;
        }

        private void HandleCurrentJobChanged(CurrentJobChangedMessage message)
        {
            // The old context's input and output must be saved before Id changes. Otherwise they
            // would be written under the new job's Id.
            ScriptManager.SetScriptInput(Id, CommandText);
            _scriptOutputCache.UpdateScriptOutput(Id, Output);

            // A null new job falls back to the global context.
            Id = message.NewJob == null ? JobManager.GlobalId : message.NewJob.Uid;
            Output = _scriptOutputCache.GetScriptOutput(Id);
            CommandText = ScriptManager.GetScriptInput(Id);
            // The auto-completion provider is resolved for the new Id, so completions follow the
            // current job.
            AutoCompletionProvider = ServiceContainer.Current.Resolve<IAutoCompletionProvider>(Id);
        }

        private void HandleScriptOutputChanged(ScriptOutputChangedMessage message)
        {
            // Messages for other contexts are ignored, so a background job's output never replaces
            // the visible one.
            if (message.Id != Id)
                return;

            Output = _scriptOutputCache.GetScriptOutput(Id);
        }
    }
}
