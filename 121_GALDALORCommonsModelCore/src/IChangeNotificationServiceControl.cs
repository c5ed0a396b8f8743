namespace GALDALOR.Commons.ModelCore
{
    /// <summary>
    /// Change Notification Service Control Interface.
    /// </summary>
    public interface IChangeNotificationServiceControl : IChangeNotificationService
    {
        /// <summary>
        /// Gets the <see cref="NotificationWorkerState"/> of the Change Notification Service.
        /// </summary>
        NotificationWorkerState State { get; }

        /// <summary>
        /// Suspends the Process.
        /// </summary>
        void Suspend();

        /// <summary>
        /// Resumes the suspended process.
        /// </summary>
        void Resume();
    }
}
