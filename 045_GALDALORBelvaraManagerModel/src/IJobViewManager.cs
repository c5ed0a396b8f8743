// Interfaces extracted from their only implementations in 104: JobViewManager (JobViewManager.cs) and
// JobDesignerViewModel (JobDesignerViewModel.cs), the document that shows a job.
using System;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface IJobViewManager
    {
        void OpenJob(Job job);

        void CloseJob(Guid uid);
    }

    public interface IJobHost
    {
        Job Job { get; }

        Activity SelectedActivity { get; }
    }
}
