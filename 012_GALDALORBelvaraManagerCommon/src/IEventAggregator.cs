using System;
using System.Collections.Generic;

namespace GALDALOR.Belvara.Manager.Common
{
    ///<summary>
    /// An event aggregator to enable communications between loosely coupled components/modules.
    ///</summary>
    public interface IEventAggregator
    {
        /// <summary>
        /// Lists the tokens currently registered for TMessage. The list may be empty.
        /// </summary>
        IEnumerable<SubscriptionToken> GetSubscriptions<TMessage>();

        ///<summary>
        /// Publishes a message of a given type.
        ///</summary>
        ///<typeparam name="TMessage">Message type</typeparam>
        void Publish<TMessage>(TMessage message) where TMessage : class;

        ///<summary>
        /// Subscribes an action to receive messages of a given type. Returns a SubscriptionToken which can be used to unsubscribe the action.
        ///</summary>
        ///<typeparam name="TMessage">Messages type</typeparam>
        SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform);

        ///<summary>
        /// Removes an action from receiving further messages.
        ///</summary>
        void Unsubscribe(SubscriptionToken subscriptionToken);
    }
}
