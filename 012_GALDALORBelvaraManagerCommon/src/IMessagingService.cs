/*
 * Declares publish/subscribe messaging keyed by message type: handlers take the message or
 * nothing, can ask for their reference to be kept alive, and are removed by the returned token;
 * parameterless Publish passes no message object.
 */
using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Common
{
    public interface IMessagingService
    {
        SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform);

        SubscriptionToken Subscribe<TMessage>(Action actionToPerform);

        SubscriptionToken Subscribe<TMessage>(Action actionToPerform, bool keepReferenceAlive);

        SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform, bool keepReferenceAlive);

        IEnumerable<SubscriptionToken> GetSubscriptions<TMessage>();

        void Publish<TMessage>(TMessage message) where TMessage : class;

        void Publish<TMessage>();

        void Unsubscribe(SubscriptionToken subscriptionToken);
    }
}
