/*
 * View model behind one new-version notification: it exposes the notification's title and message
 * plus an icon, and offers a command that closes the notification and opens the software update
 * document. Closing goes through a RequestCloseNotificationMessage on the event aggregator, which
 * NotificationAreaViewModel handles by removing the notification by its Id.
 */
using System.Windows.Input;
using System.Windows.Media;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class NewVersionAvailableNotificationViewModel : NotificationViewModelBase
    {
        private readonly NewVersionAvailableNotification _notification;
        private readonly IViewManager _viewManager;
        private readonly IEventAggregator _eventAggregator;

        private ICommand _openSoftwareUpdateViewCommand;

        /// <summary>
        /// NotificationAreaViewModel builds this by reflection: the notification argument fills the
        /// parameter whose type can accept it, and the other two parameters are resolved from the
        /// container.
        /// </summary>
        public NewVersionAvailableNotificationViewModel(NewVersionAvailableNotification notification,
            IViewManager viewManager, IEventAggregator eventAggregator)
        {
            _notification = notification;
            _viewManager = viewManager;
            _eventAggregator = eventAggregator;
        }

        public ICommand OpenSoftwareUpdateViewCommand
        {
            get { return _openSoftwareUpdateViewCommand ?? (_openSoftwareUpdateViewCommand = new DelegateCommand(OpenSoftwareUpdateView)); }
        }

        public override INotification Notification { get { return _notification; } }

        public ImageSource Icon
        {
            get
            {
                return IconProvider.GetIcon(typeof (NewVersionAvailableNotificationViewModel).Assembly,
                    "NewVersionAvailable");
            }
        }

        public string Title
        {
            get { return _notification.Title; }
        }

        public string Message
        {
            get { return _notification.Message; }
        }

        private void OpenSoftwareUpdateView()
        {
            _eventAggregator.Publish(new RequestCloseNotificationMessage(_notification));
            // The key matches SoftwareUpdateViewModel.Uid.
            _viewManager.ActivateView("softwareUpdate");
        }
    }
}
