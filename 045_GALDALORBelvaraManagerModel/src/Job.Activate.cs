// Job.Activate, which the job's constructor calls last and no part holds.
namespace GALDALOR.Belvara.Manager.Model
{
    public partial class Job
    {
        /// <summary>A new job starts active, so its activities run.</summary>
        private void Activate()
        {
            IsActive = true;
        }
    }
}
