using GALDALOR.Belvara.Converters.ProgressReporting;

namespace GALDALOR.Belvara.Converters.SNS.Console.ProgressReporting
{
    /// <summary>
    /// Silent progress listener doesn't report progress anywhere.
    /// It doesn't request cancelling of an action on its own, but CancelRequested property can
    /// be set during the program run.
    /// </summary>
    public class SilentProgressListener : IProgressListener
    {
        /// <summary>
        /// True - if the client is requesting cancellation of the running action. False - by
        /// default.
        /// </summary>
        public bool CancelRequested { get; private set; }

        public void StartTask(string taskMessage, int maxProgress)
        {
            // No listening to progress.
        }

        public void AbortTask()
        {
            // No listening to progress.
        }

        public void FinishTask()
        {
            // No listening to progress.
        }

        /// <summary>
        /// Every call is accepted at any time, in any order, with any values; none of them checks
        /// task state or progress range.
        /// </summary>
        public void UpdateProgress(string suplementaryMessage, int progressValue)
        {
            // No listening to progress.
        }

        /// <summary>
        /// The same applies to this overload.
        /// </summary>
        public void UpdateProgress(int progressValue)
        {
            // No listening to progress.
        }
    }
}
