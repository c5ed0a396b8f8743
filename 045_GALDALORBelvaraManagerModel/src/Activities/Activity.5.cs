using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using GALDALOR.Commons.ObservableModel.Collections;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Commons.ObservableModel.Serialization;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
	/// <summary>
	/// Base-class for activities that contain data, and store the results back to a datafile
	/// </summary>
	public abstract partial class Activity : RelationalObject, IScriptableObject, ISupportInitialize, ISupportsCustomDeserialization, ISupportsCustomScriptSerialization
	{
		/// <summary>
		/// Delegates to ComputeHashCode so every activity hashes the same way.
		/// </summary>
		public override int GetHashCode()
		{
			return ComputeHashCode();
		}

		public virtual bool CopyAttachmentTo(string oldAttachmentPath, string newAttachmentPath)
		{
			return CopyAttachmentToCore(oldAttachmentPath, newAttachmentPath);
		}

		protected void AddMessage(string message)
		{
			AddMessageCore(message);
		}

		protected string GetRepository()
		{
			return GetRepositoryCore();
		}

		protected static string GetRepositoryRelativeToWorkspace(Activity activity)
		{
			return GetRepositoryRelativeToWorkspaceCore(activity);
		}

		public bool HasWorkspaceWithinDirectory(string directory)
		{
			return HasWorkspaceWithinDirectoryCore(directory);
		}

		protected static bool IsParentInitializing(Activity activity)
		{
			return IsParentInitializingCore(activity);
		}

		protected static void ValidateFileExtension(string value, IEnumerable<string> extensions, ValidationArgs args)
		{
			ValidateFileExtensionCore(value, extensions, args);
		}

		protected static string CoerceRelativePathToJobWorkspace(Activity owner, string baseValue, bool keepEmptyValue = true)
		{
			return CoerceRelativePathToJobWorkspaceCore(owner, baseValue, keepEmptyValue);
		}

		[Browsable(false)]
		public long ExecutionTimeout { get; set; }

		/// <summary>
		/// Checks if it's possible for the activity to run under the criterias set up if false.
		/// 
		/// This is for example used from the condition and can be changed if changes what's 
		/// required for the activity to be able to run.
		/// </summary>
		public bool CanRun()
		{
			// Runnable only when ready and either held directly by a scriptable activity list, or
			// held by a TaskChain whose IntentParent is already Running. Any other parent,
			// including null, makes this false.
			return Status == Status.ReadyToRun 
				&& (Parent is IScriptableList<Activity> || (Parent is TaskChain && ((TaskChain)Parent).IntentParent.Status == Status.Running));
		}


		public bool IsRunningOrHold()
		{
            // Ignored counts here alongside the hold and running states, so an ignored activity is
            // reported the same as one in progress or waiting.
            return Status == Status.HoldDueToDependantActivity
                || Status == Status.HoldDueToDependantFailure
                || Status == Status.HoldDueToDependantWarnings
                || Status == Status.Ignored
                || Status == Status.Running
                || Status == Status.RunningWithErrors;
		}
		
		/// <summary>
		/// Is wrapping the execute method to correctly set the status and life-cycle
		/// </summary>
		public Task Run()
		{
			// Execute is passed as a delegate, so WrapExecute decides when it is invoked and sets
			// the status around it.
			return this.WrapExecute(Execute);
		}
		
		/// <summary>
		/// Performs the Activity and returns a task.
		/// </summary>
		public Task Execute()
		{
			// The base returns null rather than a Task, so WrapExecute receives a null task when
			// nothing else supplies one.
			return null;
		}
	}


}
