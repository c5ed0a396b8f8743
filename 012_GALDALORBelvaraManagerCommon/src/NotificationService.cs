/*
 * Keeps the current notifications in an in-memory set and announces each change through the event
 * aggregator. Add and remove change the set first and publish NotificationAddedMessage or
 * NotificationRemovedMessage only when the set really changed, so a repeated add or a removal of
 * an absent notification publishes nothing.
 */
namespace GALDALOR.Belvara.Manager.Common
{
    using GALDALOR.Belvara.Manager.Log;
    using MethodBoundaryAspect.Fody.Attributes;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public class NotificationService : INotificationService
    {
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// NotificationBase does not override Equals, so unless a derived type does, duplicates are
        /// found by reference.
        /// </summary>
        private readonly ISet<INotification> _notifications = new HashSet<INotification>();

        public NotificationService(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
        }

        #region Methods

        #region Public Methods

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
        public void AddNotification(INotification notification)
        {
            InnerAddNotification(notification);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
        public IEnumerable<INotification> GetNotifications()
        {
            return LocalGetNotifications();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
        public void RemoveNotification(INotification notification)
        {
            InnerRemoveNotification(notification);
        }

        #endregion

        #region Private Methods

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<INotification> LocalGetNotifications()
        {
            // This hands out the live set rather than a copy, so later adds and removals show
            // through, and enumerating it while another call changes it can throw.
            return _notifications;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void InnerAddNotification(INotification notification)
        {
            var added = _notifications.Add(notification);

            if (added)
            {
                // Published after the set is updated, so a subscriber that calls GetNotifications
                // already sees the new entry.
                _eventAggregator.Publish(new NotificationAddedMessage(notification));
            }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void InnerRemoveNotification(INotification notification)
        {
            var removed = _notifications.Remove(notification);

            if (removed)
            {
                _eventAggregator.Publish(new NotificationRemovedMessage(notification));
            }
        }

        #endregion

        #endregion
    }
}
