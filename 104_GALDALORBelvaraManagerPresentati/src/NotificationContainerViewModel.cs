/*
 * Wraps one notification view model for the notification area. Its Id is the wrapped
 * notification's Id, which both NotificationAreaViewModel.RemoveNotification and the window's
 * collapse handler use to find it.
 */
using System;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class NotificationContainerViewModel : Observable
    {
        private readonly NotificationViewModelBase _notificationViewModel;

        public NotificationContainerViewModel(NotificationViewModelBase notificationViewModel) {
            this._notificationViewModel = notificationViewModel;
        }

        public Guid Id {
            get { return _notificationViewModel.Notification.Id; }
        }

        public NotificationViewModelBase NotificationViewModel {
            get { return this._notificationViewModel; }
        }
    }
}
