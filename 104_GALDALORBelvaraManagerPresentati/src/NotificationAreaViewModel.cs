/*
 * Keeps the notifications shown in the notification area and tells its window when to show, hide
 * or close. An incoming notification is mapped to a view model type, built by reflection with
 * dependencies resolved from the container, wrapped and added. At most four are shown, and the
 * rest wait in a buffer in arrival order. Removal by Id, requested by message or by the view,
 * promotes the oldest buffered entry and hides the window when nothing is left.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class NotificationAreaViewModel : ViewModelBase
    {
        private readonly ObservableCollection<NotificationContainerViewModel> _notificationContainers = new ObservableCollection<NotificationContainerViewModel>();
        /// <summary>
        /// Overflow notifications waiting for a free slot; index 0 is the oldest.
        /// </summary>
        private readonly ObservableCollection<NotificationContainerViewModel> _buffer = new ObservableCollection<NotificationContainerViewModel>();

        private readonly IContainerFacade _containerFacade;
        /// <summary>
        /// Visible limit: with four containers already shown, a fifth goes to _buffer.
        /// </summary>
        const int MaxNotificationCount = 4;
        public event Action RequestShow;
        public event Action RequestHide;
        public event Action RequestClose;

        public NotificationAreaViewModel(IEventAggregator eventAggregator, IContainerFacade containerFacade) {
            this._containerFacade = containerFacade;
            // Without an aggregator nothing is subscribed, so no notification is ever added.
            if (eventAggregator != null) {
                eventAggregator.Subscribe<ApplicationExitedMessage>(HandleApplicationExited);
                eventAggregator.Subscribe<NotificationAddedMessage>(HandleNotificationAdded);
                eventAggregator.Subscribe<RequestCloseNotificationMessage>(HandleRequestCloseNotification);
            }
        }
        
        public ObservableCollection<NotificationContainerViewModel> NotificationContainers {
            get { return this._notificationContainers; }
        }

        private NotificationViewModelBase BuildNotificationViewModel(Type viewModelType, Type inputParameterType, object argument) {
            
            // GetConstructors returns only public instance constructors, so the view model type
            // needs exactly one of them.
            ConstructorInfo[] arrCtorInfo = viewModelType.GetConstructors();
            if (arrCtorInfo.Length > 1) {
                throw new InvalidOperationException(string.Format("{0} should define only one constructor.", viewModelType.Name));
            }
            if (arrCtorInfo.Length == 0) {
                throw new InvalidOperationException(string.Format("{0} have to define a public constructor.", viewModelType.Name));
            }

            ParameterInfo[] paramInfo = arrCtorInfo[0].GetParameters();
            var paramsList = new System.Collections.Generic.List<object>(paramInfo.Length + 1);
            foreach (var pinfo in paramInfo) {
                // Each parameter that can accept the input type receives the argument, and every
                // other parameter is resolved from the container. For
                // NewVersionAvailableNotificationViewModel this yields the notification, then the
                // resolved IViewManager and IEventAggregator.
                if (inputParameterType != null && pinfo.ParameterType.IsAssignableFrom(inputParameterType)) {
                    paramsList.Add(argument);
                }
                else {
                    paramsList.Add(_containerFacade.Resolve(pinfo.ParameterType));
                }
            }
            return (NotificationViewModelBase)Activator.CreateInstance(viewModelType, paramsList.ToArray());
        }

        void AddNotification(NotificationContainerViewModel notificationContainer) {
            // Count + 1 > 4 means four are already shown, so the new entry waits in the buffer.
            // Either way at least one container is visible afterwards, so Show is called on every
            // add.
            if (NotificationContainers.Count + 1 > MaxNotificationCount) {
                _buffer.Add(notificationContainer);
            }
            else {
                NotificationContainers.Add(notificationContainer);
            }
            if (NotificationContainers.Count > 0) {
                Show();
            }
        }

        public void RemoveNotification(Guid notificationId) {
            var notificationViewModel = NotificationContainers.SingleOrDefault(c => c.Id == notificationId);
            if (notificationViewModel != null) {
                NotificationContainers.Remove(notificationViewModel);
            }
            // Promoting the oldest buffered entry keeps the visible count at the limit: with 4
            // shown and 2 buffered, removing one leaves 4 shown and 1 buffered.
            if (_buffer.Count > 0) {
                NotificationContainers.Add(_buffer[0]);
                _buffer.RemoveAt(0);
            }
            
            if (NotificationContainers.Count < 1) {
                Hide();
            }
        }

        void Show(){
            // Copying the delegate to a local guards against a handler being removed between the
            // null check and the call.
            var requestShow = RequestShow;
            if (requestShow != null) {
                requestShow();
            }
        }

        void Hide(){
            var requestHide = RequestHide;
            if (requestHide != null) {
                requestHide();
            }
        }

        private void Close() {
            var requestClose = RequestClose;
            if (requestClose != null) requestClose();
        }

        void HandleApplicationExited(ApplicationExitedMessage msg) {
            Close();
        }

        void HandleNotificationAdded(NotificationAddedMessage msg) {
            Type viewModelType = null;
            // Only NewVersionAvailableNotification has a view model; other notification types are
            // ignored.
            if(msg.Notification is NewVersionAvailableNotification) {
                viewModelType = typeof(NewVersionAvailableNotificationViewModel);
            }

            if (viewModelType != null) {
                var notificationContainerViewModel = new NotificationContainerViewModel(BuildNotificationViewModel(viewModelType, msg.Notification.GetType(), msg.Notification));
                AddNotification(notificationContainerViewModel);
            }
        }

        void HandleRequestCloseNotification(RequestCloseNotificationMessage msg) {
            RemoveNotification(msg.Notification.Id);
        }
    }
}
