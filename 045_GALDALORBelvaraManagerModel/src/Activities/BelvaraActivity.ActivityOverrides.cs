/*
 * Overrides LeafActivity hooks for drop-file commands, context and task creation, insertion,
 * deserialization and the end of the pre-script, and forwards each to a helper of the same class
 * without adding logic. Output-file removal is the one override with work of its own: it deletes
 * matching workspace files, then runs the base cleanup.
 */
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.ScriptConverter;
using MethodBoundaryAspect.Fody.Attributes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public abstract partial class BelvaraActivity : LeafActivity
    {
        public override IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
        {
            return GetDropFileCommandDataImpl(targetFile);
        }

        public override object CreateContext(IList<Guid> selectedActivities)
        {
            return GenerateExecutableContextImpl(selectedActivities);
        }

        /// <summary>
        /// Both arguments are passed through unchanged to the helper.
        /// </summary>
        public override GALDALOR.BRIX.TaskExecution.ExecutionModel.IExecutableTask CreateExecutableTask(bool hasPrePostAction, IList<Guid> selectedActivities)
        {
            return CreateExecutableTaskImpl(hasPrePostAction, selectedActivities);
        }

        public bool HasDatabaseStatus()
        {
            return HasDatabaseStatusProperty();
        }

        public bool HasInputMode()
        {
            return HasInputModeProperty();
        }

        public override void OnActivityInserted(bool needApplyJobValue)
        {
            OnActivityInsertedImpl(needApplyJobValue);
        }

        #region EasyPhoto 
       
		/// <summary>
        /// Executed when double clicking the cmd input file or right-click the item, and select 'Edit'
        /// </summary>
        public void OnCmdInputFileEditing()
        {
        }

        /// <summary>
        /// Executed when the input file for an activity has been edited
        /// </summary>
        /// <param name="newCmdInputFile">New command input file name without extension</param>
        public virtual void OnDefultCmdInputFileEdited(string newCmdInputFile)
        {
            // Overrides that do not call the base method skip this update.
            UpdateCmdInputFile(newCmdInputFile);
        }
        #endregion



        public override void OnDeserialized()
        {
            OnDeserializedImpl();
        }


        public void Refresh()
        {
            // Refresh reloads nothing itself; it only raises the input-file change notification.
            NotifyCmdInputFileChanged();
        }

        public override void RemoveOutputFiles()
        {
            // The matches are copied into a list before any deletion starts, so files are not
            // removed while the directory enumeration is still running. Only the top level of the
            // workspace is searched, so matching files in subfolders are kept.
            foreach (var outputFile in FileManagerHelper.EnumerateFiles(Workspace, OutputFilePatterns, SearchOption.TopDirectoryOnly).ToList())
                GALDALOR.Belvara.Manager.Common.IOHelper.DeleteFileInfo(outputFile);
            // The base cleanup runs only after this class's pattern-matched files are gone.
            base.RemoveOutputFiles();
        }

        protected override void AfterExecutePreScript()
        {
            // Input-file preparation starts only once the pre-script has finished.
            PrepareCmdInputFileImpl();
        }

        protected virtual void CheckExecutionLog()
        {
            // Derived classes can override this to replace error detection.
            DetectErrorsImpl();
        }
    }
}
