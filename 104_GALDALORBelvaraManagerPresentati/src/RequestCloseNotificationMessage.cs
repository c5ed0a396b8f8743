/*
 * Message published to ask the notification area to remove the given notification, matched by its
 * Id.
 */
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class RequestCloseNotificationMessage
    {
        public RequestCloseNotificationMessage(INotification notification)
        {
            this.Notification = notification;
        }

        public INotification Notification { get; private set; }
    }
}
