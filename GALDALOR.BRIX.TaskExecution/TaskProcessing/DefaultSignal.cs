using System.Threading;

namespace GALDALOR.BRIX.TaskExecution.TaskProcessing
{
    /// <summary>
    /// The abort and suspend signal of one job, checked by the job's tasks at their check points.
    /// </summary>
    public class DefaultSignal
    {
        private readonly ManualResetEventSlim resumed = new ManualResetEventSlim(true);
        private volatile bool abortRequested;

        public bool IsAbortRequested => abortRequested;

        public bool IsSuspendRequested => !resumed.IsSet;

        public void Abort()
        {
            abortRequested = true;
            resumed.Set();
        }

        public void Suspend()
        {
            resumed.Reset();
        }

        public void Resume()
        {
            resumed.Set();
        }

        /// <summary>Blocks while the job is suspended.</summary>
        public void WaitWhileSuspended()
        {
            resumed.Wait();
        }
    }
}
