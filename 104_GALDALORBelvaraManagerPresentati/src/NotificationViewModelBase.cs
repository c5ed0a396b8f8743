/*
 * Base for notification view models, each exposing the notification it presents.
 */
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public abstract class NotificationViewModelBase : Observable
    {
        public abstract INotification Notification { get; }
    }
}
