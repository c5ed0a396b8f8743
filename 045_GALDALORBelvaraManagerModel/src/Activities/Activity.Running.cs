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
		    return Internal_GetHashCode();
		}

		public virtual bool CopyAttachmentTo(string oldAttachmentPath, string newAttachmentPath)
		{
		    return Internal_UpdateAttachedFileNameIfNeeded(oldAttachmentPath, newAttachmentPath);
		}

		protected void AddMessage(string message)
		{
		    Internal_WriteInternalErrorMessage(message);
		}

		protected string GetRepository()
		{
		    return Internal_GetRepository();
		}

		protected static string GetRepositoryRelativeToWorkspace(Activity activity)
		{
		    return Internal_GetRelativeRepoistory(activity);
		}

		public bool HasWorkspaceWithinDirectory(string directory)
		{
		    return Internal_BelongToJobWorkspace(directory);
		}

		protected static bool IsParentInitializing(Activity activity)
		{
		    return Internal_IsInJobInitialization(activity);
		}

		protected static void ValidateFileExtension(string value, IEnumerable<string> extensions, ValidationArgs args)
		{
		    Internal_ValidateExtensions(value, extensions, args);
		}

		protected static string CoerceRelativePathToJobWorkspace(Activity owner, string baseValue, bool keepEmptyValue = true)
		{
		    return Internal_CoerceRelativePathToJobWorkspace(owner, baseValue, keepEmptyValue);
		}

		[Browsable(false)]
		public long ExecutionTimeout { get { return Internal_GetExecutionTimeout(); } set { Internal_SetExecutionTimeout(value); } }

		/// <summary>
		/// Checks if it's possible for the activity to run under the criterias set up if false.
		/// 
		/// This is for example used from the condition and can be changed if changes what's 
		/// required for the activity to be able to run.
		/// </summary>
		public bool CanRun()
		{
		    return Internal_CanExecute();
		}


		public bool IsRunningOrHold()
		{
		    return Internal_Running();
		}
		
		/// <summary>
		/// Is wrapping the execute method to correctly set the status and life-cycle
		/// </summary>
		public Task Run()
		{
		    return Internal_CreatePendingTask();
		}
		
		/// <summary>
		/// Performs the Activity and returns a task.
		/// </summary>
		public Task Execute()
		{
		    return Internal_RunWithoutPrePostAction();
		}
	}


}
