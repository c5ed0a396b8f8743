namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Published by the notification service when a notification joins its set.
    /// </summary>
    public class NotificationAddedMessage
    {
        public NotificationAddedMessage(INotification notification)
        {
            this.Notification = notification;
        }

        public INotification Notification { get; private set; }
    }
}
