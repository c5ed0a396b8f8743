namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Published by the notification service when a notification leaves its set.
    /// </summary>
    public class NotificationRemovedMessage
    {
        public NotificationRemovedMessage(INotification notification)
        {
            this.Notification = notification;
        }

        public INotification Notification { get; private set; }
    }
}
