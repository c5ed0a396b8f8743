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
            UpdateCmdInputFile(newCmdInputFile);
        }
        #endregion



        public override void OnDeserialized()
        {
            OnDeserializedImpl();
        }


        public void Refresh()
        {
            // Children are rebuilt before the outputs are synced with them, so that sync sees the
            // current child list.
            populateChildren();
            syncOutputingFilesWithChildren();
            ResetControlPoint();
            if (Project.VersionControlDomain != null)
            {
                Project.VersionControlDomain.UpdateLeafInVersionTreeByRun(this);
            }
        }

        public override void RemoveOutputFiles()
        {
            // A null output list means there is nothing to delete.
            if (OutputingFiles == null) return;
            PathUtil.DeleteFiles(OutputingFiles.Select(f => f.Path).ToList());
        }

        protected override void AfterExecutePreScript()
        {
            CheckCmdInputFile();
        }

        protected virtual void CheckExecutionLog()
        {
            // The execution log is tracked as an input only when RemoveLogFile is set and neither
            // the 0x80000000 bit nor the 0x2 bit of NodeType is set.
            if (!Conf.RemoveLogFile)
                return;
            if (((ActivityProperty.NodeType & 0x80000000) != 0) ||
                ((ActivityProperty.NodeType & 0x2) != 0))
                return;
            var eventOrcFile = this.getEventOrcFile();
            if (eventOrcFile != null)
                InputingFiles.Add(new XFile(eventOrcFile));
        }
    }
}
