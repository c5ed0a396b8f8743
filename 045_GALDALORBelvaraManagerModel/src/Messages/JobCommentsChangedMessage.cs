/*
 * Carries a Job as a message payload; it is set once in the constructor and read-only from
 * outside.
 */
using GALDALOR.Belvara.Manager.Model;
using MethodBoundaryAspect.Fody.Attributes;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Messages
{
	public class JobCommentsChangedMessage
    {
        public Job Job {get;private set;}

        public JobCommentsChangedMessage(Job job)
        {
            this.Job = job;
        }
    }
}
