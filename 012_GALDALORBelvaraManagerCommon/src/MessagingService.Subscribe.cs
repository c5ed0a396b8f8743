using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Common
{
    /// <summary>
    /// Subscribing and publishing half of MessagingService, over the event map, the internal
    /// subscribe/publish methods and the token helpers of its other half.
    /// </summary>
    public partial class MessagingService
    {
        public SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform)
        {
            // Subscriptions without the flag hold their handler strongly and stay until
            // unsubscribed.
            return Subscribe<TMessage>(actionToPerform, true);
        }

        public SubscriptionToken Subscribe<TMessage>(Action actionToPerform)
        {
            return Subscribe<TMessage>(actionToPerform, true);
        }

        public SubscriptionToken Subscribe<TMessage>(Action actionToPerform, bool keepReferenceAlive)
        {
            // The parameterless action is registered under typeof(TMessage) but never receives the
            // message object.
            return SubscribeInternal(typeof(TMessage), actionToPerform, keepReferenceAlive);
        }

        public SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform, bool keepReferenceAlive)
        {
            return SubscribeInternal(typeof(TMessage), actionToPerform, keepReferenceAlive);
        }

        public IEnumerable<SubscriptionToken> GetSubscriptions<TMessage>()
        {
            lock (syncRoot)
            {
                if (EventMap.TryGetValue(typeof(TMessage), out var subscriptions) && subscriptions != null && subscriptions.Count > 0)
                {
                    // The list is copied while the lock is held, so callers enumerate a snapshot
                    // that later changes to the map cannot alter.
                    return GetNonEmptySubscriptions(new List<Subscription>(subscriptions));
                }
            }

            // A missing key, a null list and an empty list all end here.
            return GetEmptySubscriptions();
        }

        public void Publish<TMessage>(TMessage message) where TMessage : class
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }

            // The runtime type is passed, not TMessage, so a derived message held in a base-typed
            // variable goes out under its own type.
            PublishInternal(message.GetType(), message);
        }

        public void Publish<TMessage>()
        {
            // With no instance, TMessage is the only type available, and the message passed on is
            // null.
            PublishInternal(typeof(TMessage), null);
        }
    }
}
