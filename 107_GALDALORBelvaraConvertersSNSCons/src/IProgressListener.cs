namespace GALDALOR.Belvara.Converters.ProgressReporting
{
    /// <summary>Receives the progress of one running task at a time.</summary>
    public interface IProgressListener
    {
        bool CancelRequested { get; }

        void StartTask(string taskMessage, int maxProgress);

        void AbortTask();

        void FinishTask();

        void UpdateProgress(string progressText, int progressValue);

        void UpdateProgress(int progressValue);
    }
}
