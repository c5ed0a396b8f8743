/*
 * Runs a JavaScript command file through the job's script manager as one activity. The file path
 * is an observable, serializable property: it is checked against the "*.js" filter, and every
 * value passes through CoerceRelativePathToJobWorkspace before it is stored. When a local copy is
 * requested, the file is copied into the workspace and the path is switched to that copy.
 * CreateExecutableTask builds a composite of two sub-tasks, setup and then execute. Each sub-task
 * runs its work on a captured synchronization context and rethrows any failure as a plain
 * exception that carries only the message.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Script;
using GALDALOR.BRIX.Explorer;
using System.Windows.Input;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Task;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
	public class JsImportActivity : LeafActivity
	{
		private const string JsFileFilter = "Script Files |*.js";
		/// <summary>
		/// The default is an empty string, and ValidateCmdInputFile checks each value that is
		/// assigned.
		/// </summary>
		protected static readonly ObservableProperty<string> CmdInputFileProperty = ObservableProperty.Register<JsImportActivity, string>(x => x.CmdInputFile, string.Empty, PropertyMetadataOptions.ServesScriptLanguage | PropertyMetadataOptions.Serializable | PropertyMetadataOptions.Cloneable, ValidateCmdInputFile, null, null, (owner, s) => CoerceRelativePathToJobWorkspace(owner, s, true));
		protected static readonly ObservableProperty<bool> UseLocalCmdInputFileProperty = ObservableProperty.Register<JsImportActivity, bool>(x => x.UseLocalCmdInputFile, true, PropertyMetadataOptions.ServesScriptLanguage | PropertyMetadataOptions.Serializable | PropertyMetadataOptions.Cloneable);
		private ICommand editCmdInputFileCommand;

		static JsImportActivity()
		{
			PreExecuteScriptProperty.OverrideMetadata<JsImportActivity>();
			PostExecuteScriptProperty.OverrideMetadata<JsImportActivity>();
			DisablePostExecuteScriptProperty.OverrideMetadata<JsImportActivity>();
			DisablePreExecuteScriptProperty.OverrideMetadata<JsImportActivity>();
			WorkspaceProperty.OverrideMetadata<JsImportActivity>();
		}

		public ICommand EditCmdInputFileCommand {
		get { return this.editCmdInputFileCommand; }
		set { this.editCmdInputFileCommand = value; }
}

		public JsImportActivity()
		{
			// The lambda reads UseLocalCmdInputFile each time the command runs, not when it is
			// built, so the flag's current value decides whether the edit uses a local copy.
			EditCmdInputFileCommand = new DelegateCommand(() => EditFile(CmdInputFileProperty, UseLocalCmdInputFile));
		}

		[System.ComponentModel.Description("File with commands to be read at start of execution")]
		[System.ComponentModel.Category(" General")]
		[System.ComponentModel.Browsable(true)]
		[PropertyOrder(9)]
		public string CmdInputFile {
		get { return GetValue(CmdInputFileProperty); }
		set { SetValue(CmdInputFileProperty, value); }
}

		[System.ComponentModel.Description("Use local copy of command input file.")]
		[System.ComponentModel.Category(" General")]
		[System.ComponentModel.Browsable(true)]
		[PropertyOrder(10)]
		public bool UseLocalCmdInputFile {
		get { return GetValue(UseLocalCmdInputFileProperty); }
		set { SetValue(UseLocalCmdInputFileProperty, value); }
}

		/// <summary>
		/// Always true, so the input-file editor is never disabled for this activity.
		/// </summary>
		[Browsable(false)]
		public bool IsCmdInputFileEnabled => true;

		/// <summary>
		/// These re-declarations only forward to the base members; they exist to carry
		/// Browsable(false), which hides the pre/post script settings from the property grid.
		/// </summary>
		[Browsable(false)]
		public new string PreExecuteScript { get { return base.PreExecuteScript; } set { base.PreExecuteScript = value; } }
		[Browsable(false)]
		public new bool DisablePreExecuteScript { get { return base.DisablePreExecuteScript; } set { base.DisablePreExecuteScript = value; } }
		[Browsable(false)]
		public new string PostExecuteScript { get { return base.PostExecuteScript; } set { base.PostExecuteScript = value; } }
		[Browsable(false)]
		public new bool DisablePostExecuteScript { get { return base.DisablePostExecuteScript; } set { base.DisablePostExecuteScript = value; } }

		[Browsable(false)]
		public string CmdInputFileFilter => JsFileFilter;

		[Browsable(false)]
		public string RecentCmdInputFileTag => "JsImportActivity_CmdInputFile";

		[Browsable(false)]
		public override string Workspace { get { return base.Workspace; } set { base.Workspace = value; } }

		static void ValidateCmdInputFile(JsImportActivity owner, string value, ValidationArgs args)
		{
			// The allowed extensions come from JsFileFilter, so changing the filter also changes
			// what validation accepts.
			var allowedFileExtensions = IOHelper.GetFileExtensionsFromFilter(JsFileFilter);
			ValidateFileExtension(value, allowedFileExtensions, args);
		}

		void PrepareCmdInputFile()
		{
			// An empty or whitespace path skips the copy without error; ExecuteScript later reads
			// whatever path is stored.
			if(!String.IsNullOrWhiteSpace(CmdInputFile) && UseLocalCmdInputFile)
				CopyCmdInputFileToWorkspace();
		}

		void CheckCmdInputFile()
		{
			if(!File.Exists(CmdInputFile))
				throw new Exception($"Cannot find the CmdInputFile, Please select a valid input file for {Name}.");
		}

		void CopyCmdInputFileToWorkspace()
		{
			// Throws before any comparison when the file is missing, so a bad path fails setup
			// instead of failing the copy.
			CheckCmdInputFile();

			// Don't copy the file if it already exists in the workspace
			if (String.Compare(IOHelper.AppendBackslash(Path.GetDirectoryName(CmdInputFile)), Workspace, StringComparison.OrdinalIgnoreCase) == 0)
				return;

			var fileName = Path.GetFileName(CmdInputFile);
			var sourcePath = CmdInputFile;
			var destinationPath = Path.Combine(Workspace, fileName);
			CopyFileSilently(sourcePath, destinationPath);
			// The path swap happens inside a SuspendUndo scope, and the new value still passes
			// through the property's coercion.
			using (SuspendUndo())
				CmdInputFile = destinationPath;
			}

		/// <summary>
		/// Unlike the setup path, this compares the full file path with the workspace target and
		/// does not check that the file exists. It uses CopyFile, and it assigns the path outside
		/// SuspendUndo. For example, "C:\src\a.js" with workspace "C:\ws" gives "C:\ws\a.js"; the
		/// two differ, so the file is copied when UseLocalCmdInputFile is true.
		/// </summary>
		public void OnCmdInputFileEditing()
		{
			if (String.IsNullOrWhiteSpace(CmdInputFile))
				return;

			var fileInfo = new FileInfo(CmdInputFile);
			var destinationPath = Path.Combine(Workspace, fileInfo.Name);
			if (String.Compare(CmdInputFile, destinationPath, StringComparison.OrdinalIgnoreCase) == 0)
				return;
			if (UseLocalCmdInputFile)
			{
				CopyFile(CmdInputFile, destinationPath);
				CmdInputFile = destinationPath;
			}
		}

		public override HashSet<string> AllowedDropFileExtensions
		{
		get
			{
				// Merges the base extensions with those taken from the "*.js" filter.
				return ActivityHelper.GetAllowedDropFileExtensions(base.AllowedDropFileExtensions, CmdInputFileFilter);
		}
		}

		public override IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
		{
			// Offers a single drop action that is always enabled; the dropped path still goes
			// through validation and coercion.
			var setAssmFile = new Tuple<string, Action, Func<bool>>("Set CmdInputFile", () => CmdInputFile = targetFile, () => true);
			return new List<Tuple<string, Action, Func<bool>>> { setAssmFile};
		}

		public override IExecutableTask CreateExecutableTask(bool hasPrePostAction, IList<Guid> selectedActivities)
		{
			var compositeTask = new CompositeExecutableTask();
			compositeTask.NotifyProgress(TaskProgressNotified, true);

			// Captured while building the task, on the calling thread; the sub-tasks later marshal
			// their work back to this context, or run it in place when there is none.
			var syncContext = SynchronizationContext.Current ?? new SynchronizationContext();

			// PreExecution always runs, but OptionalPreExecution, which makes the local copy, runs
			// only when hasPrePostAction is true. Exceptions are caught inside Send, so they
			// cannot escape on the context's thread; the status object carries them back.
			var setupTask = new ExecuteActionTask<object>((scope, o) =>
			{
				var status = new CallBackStatus() { Result = CallBackResult.Succees };
				syncContext.Send(m =>
				{
					try
					{
						this.PreExecution();
						if (hasPrePostAction)
							this.OptionalPreExecution();
					}
					catch (Exception e)
					{
						status.Result = CallBackResult.Failure;
						status.ErrorMessage = e.Message;
					}
				}, null);

				// Rethrown on the task's thread as a new Exception, which keeps the message but
				// loses the original type and stack trace.
				if (status.Result == CallBackResult.Failure)
					throw new Exception(status.ErrorMessage);
			});

			var executeTask = new ExecuteActionTask<object>((scope, o) =>
			{
				var status = new CallBackStatus() { Result = CallBackResult.Succees };
				syncContext.Send(m =>
				{
					try
					{
						// Runs on the captured context, like setup, so the file is read and
						// executed there.
						this.ExecuteScript();
					}
					catch (Exception e)
					{
						status.Result = CallBackResult.Failure;
						status.ErrorMessage = e.Message;
					}
				}, null);

				if (status.Result == CallBackResult.Failure)
					throw new Exception(status.ErrorMessage);
			});

			// Setup must come first so that any workspace copy, and the path change, is in place
			// before ExecuteScript reads CmdInputFile.
			compositeTask.AddSubTask(setupTask);
			compositeTask.AddSubTask(executeTask);

			return compositeTask;
		}

		public override object CreateContext(IList<Guid> selectedActivities)
		{
			// Returns a new, empty object whatever the selection is.
			return new object();
		}

		public override void OptionalPreExecution()
		{
			PrepareCmdInputFile();
		}

		void ExecuteScript()
		{
			// The logging flag is read from the options service on every run, so a change takes
			// effect on the next execution.
			var belvaraOptions = GetService<IOptionsService>().Retrieve();
			var logExecution = belvaraOptions.LoggingCommands;
			// Reads the whole file as one command string.
			var command = File.ReadAllText(CmdInputFile);
			string output;

			// The command runs against the owning job's Uid, while logging is suppressed in a
			// scope keyed by this activity's Uid. A false result turns the script output into the
			// exception message.
			using(new SuppressScriptLoggingScope(Uid))
			if (!ScriptManager.Execute(FindJob().Uid, command, out output, logExecution))
				throw new InvalidOperationException(output);
		}
	}
}
