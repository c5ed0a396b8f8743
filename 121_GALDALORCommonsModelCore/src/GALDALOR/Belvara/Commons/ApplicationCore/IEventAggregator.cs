using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    /// <summary>
    /// Provides the basic functionalities for event aggregation.
    /// </summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// Returns the current subscriptions for TMessage as SubscriptionToken values, the same
        /// tokens that Unsubscribe accepts.
        /// </summary>
        IEnumerable<SubscriptionToken> GetSubscriptions<TMessage>();

        /// <summary>
        /// Publishes the specified message.
        /// </summary>
        /// <typeparam name="TMessage">Message type.</typeparam>
        /// <param name="message">Message instance.</param>
        void Publish<TMessage>(TMessage message) where TMessage : class;

        /// <summary>
        /// Subscribes to the specified action and message.
        /// </summary>
        /// <typeparam name="TMessage">Type of message.</typeparam>
        /// <param name="actionToPerform">Action to perform.</param>
        /// <returns>Subscription token.</returns>
        SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform);

        /// <summary>
        /// Unsubscribes the specified subscription token.
        /// </summary>
        /// <param name="subscriptionToken">Subscription token.</param>
        void Unsubscribe(SubscriptionToken subscriptionToken);
    }
}
