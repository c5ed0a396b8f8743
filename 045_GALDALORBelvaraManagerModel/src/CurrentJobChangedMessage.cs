using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public class CurrentJobChangedMessage
    {
        public CurrentJobChangedMessage(Job oldJob, Job newJob)
        {
            OldJob = oldJob;
            NewJob = newJob;
        }

        public Job OldJob { get; private set; }

        public Job NewJob { get; private set; }
    }

    public class MessageListChangedMessage
    {
        public MessageListChangedMessage(Guid id, bool needActivate = false)
        {
            Id = id;
            NeedActivate = needActivate;
        }

        public Guid Id { get; private set; }

        public bool NeedActivate { get; private set; }
    }

    public class RecentJobsChangedMessage
    {
    }

    public class JobSavedMessage
    {
        public JobSavedMessage(Job job)
        {
            Job = job;
        }

        public Job Job { get; private set; }
    }

    public class ScriptOutputChangedMessage
    {
        public ScriptOutputChangedMessage(Guid id)
        {
            Id = id;
        }

        public Guid Id { get; private set; }
    }
}
