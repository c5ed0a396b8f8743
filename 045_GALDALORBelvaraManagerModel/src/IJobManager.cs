// Interface extracted from its only implementation, JobManager (JobManager.cs).
using Environment = System.Environment;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Commons.ObservableModel;
using OBBEBEX.Sigma.ApplicationCore;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface IJobManager
    {
        /// <summary>
        /// CurrentJob and CurrentActivity are settable. OpenedJobs is read-only for callers.
        /// </summary>
        Job CurrentJob { get; set; }
        Activity CurrentActivity { get; set; }
        IEnumerable<Job> OpenedJobs { get; }
        Job CreateJob();
        Job CreateJob(string workflowFile);
        /// <summary>
        /// workflowFile defaults to null in this overload.
        /// </summary>
        Job CreateJob(BelvaraApplication belvaraApplication, string workflowFile = null);
        Job OpenJob(string workflowFile);
        /// <summary>
        /// A job can be closed either by its uid or by its workflow file path.
        /// </summary>
        void CloseJob(Guid uid);
        void CloseJob(string workflowFile);
        void SaveJob(Job job);
        void UnsaveJob(Job job);
        bool IsJobNameExists(string newJobName, Guid uid, string rootWorkspace);
        /// <summary>
        /// Takes both the old and the new workspace of one activity in a job. CopyWorkspaceTraces
        /// carries such traces from one job id to another.
        /// </summary>
        void TraceWorkspaceChanges(Job job, Guid activityId, string oldWorkspace, string newWorkspace);
        void CopyWorkspaceTraces(Guid srcJobId, Guid destJobId);
    }
}
