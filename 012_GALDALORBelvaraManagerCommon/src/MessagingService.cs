/*
 * Keeps a list of subscriptions for each message type and sends published messages to them.
 * SubscribeInternal wraps a delegate in a Subscription with a fresh token and appends it under its
 * message type. PublishInternal walks that type's list, invokes each live handler and prunes
 * entries whose handler is null. Unsubscribe removes the entry whose token matches. All three
 * share one map guarded by syncRoot, so handlers run while that lock is held.
 */
using GALDALOR.Belvara.Manager.Log;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Common
{
    public partial class MessagingService : IMessagingService
    {
        private Dictionary<Type, IList<Subscription>> eventMap;
        private readonly object syncRoot = new object();
        public MessagingService()
        {
            eventMap = new Dictionary<Type, IList<Subscription>>();
        }

        #region Properties
        /// <summary>
        /// Recreates the map if the field is ever null, so callers never see a null map.
        /// </summary>
        internal Dictionary<Type, IList<Subscription>> EventMap
        {
            get
            {
                if(eventMap == null)
                {
                    eventMap = new Dictionary<Type, IList<Subscription>>();
                }

                return eventMap;
            }
        }
        #endregion

        #region AddMethods

        public void Unsubscribe(SubscriptionToken subscriptionToken)
        {
            lock (syncRoot)
            {
                // An unknown message type or a null list makes this a no-op, and removal stops at
                // the first matching token.
                if (EventMap.TryGetValue(subscriptionToken.MessageType, out var subscriptions) && subscriptions != null)
                {
                    for (var i = 0; i < subscriptions.Count; i++)
                    {
                        if (subscriptions[i].Token == subscriptionToken)
                        {
                            subscriptions.RemoveAt(i);
                            return;
                        }
                    }
                }
            }
        }

        private void PublishInternal(Type messageType, object message)
        {

            lock (syncRoot)
            {
                if (EventMap.TryGetValue(messageType, out var subscriptions) && subscriptions != null)
                {
                    for (var i = 0; i < subscriptions.Count; i++)
                    {
                        var subscription = subscriptions[i];
                        if (subscription.Handler != null)
                        {
                            // A null message is dispatched as a call with no arguments, so
                            // DynamicInvoke only succeeds when the handler's parameter count fits
                            // the case used.
                            if (message != null)
                            {
                                subscription.Handler.DynamicInvoke(message);
                            }
                            else
                            {
                                subscription.Handler.DynamicInvoke();
                            }
                        }
                        else
                        {
                            // Decrementing after RemoveAt keeps the next entry from being skipped:
                            // with [A, dead B, C], B is removed at i=1, i drops to 0, and the
                            // loop's increment lands on C at index 1.
                            subscriptions.RemoveAt(i);
                            i--;
                        }
                    }
                }
            }
        }

        private SubscriptionToken SubscribeInternal(Type messageType, Delegate action, bool keepReferenceAlive)
        {
            // The subscription is built outside the lock, and only the map update is guarded.
            var subscription = Subscription.Create(messageType, action, keepReferenceAlive);

            lock (syncRoot)
            {
                // The first subscriber for a type creates its list, and later ones append, so
                // publish calls handlers in subscription order.
                if (!EventMap.ContainsKey(messageType))
                {
                    EventMap.Add(messageType, new List<Subscription>() { subscription });
                }
                else
                {
                    EventMap[messageType].Add(subscription);
                }
            }

            return subscription.Token;
        }

        /// <summary>
        /// The tokens are yielded lazily in list order, so the caller's enumeration runs outside
        /// syncRoot.
        /// </summary>
        private static IEnumerable<SubscriptionToken> GetNonEmptySubscriptions(IEnumerable<Subscription> subscriptions)
        {
            foreach (var subscription in subscriptions)
            {
                yield return subscription.Token;
            }
        }

        private static IEnumerable<SubscriptionToken> GetEmptySubscriptions()
        {
            yield break;
        }
        #endregion

        /// <summary>
        /// Wraps one handler delegate together with its token, either holding the delegate strongly
        /// or tying its lifetime to the delegate's target.
        /// </summary>
        internal class Subscription
        {
            private readonly object target;
            private readonly SubscriptionToken token;
            private readonly bool keepReferenceAlive;
            private readonly ConditionalWeakTable<object, Delegate> handlers = new ConditionalWeakTable<object, Delegate>();
            private Subscription(Delegate action, SubscriptionToken token, bool keepReferenceAlive)
            {
                // Static or null delegates have no target and are forced into strong mode. A null
                // action then yields a null Handler and is pruned on the first publish.
                this.keepReferenceAlive = keepReferenceAlive || action?.Target == null;
                if (!this.keepReferenceAlive)
                {
                    // Weak mode holds only a WeakReference to the delegate's target, and the
                    // delegate lives as long as that target, so once nothing else references the
                    // target it can be collected and the subscription is pruned on the next publish.
                    this.target = new WeakReference(action.Target);
                    // ConditionalWeakTable holds the delegate without keeping its key, the target,
                    // alive.
                    handlers.Add(action.Target, action);
                }
                else
                {
                    this.target = action;
                }

                this.token = token;
            }

            public static Subscription Create(Type messageType, Delegate actionToPerform, bool keepReferenceAlive)
            {
                // Each call gets a new Guid, so subscribing the same delegate twice yields two
                // distinct tokens.
                var subscriptionToken = new SubscriptionToken(Guid.NewGuid(), messageType);

                return new Subscription(actionToPerform, subscriptionToken, keepReferenceAlive);
            }

            public Delegate Handler
            {
                get
                {
                    // In weak mode this returns null once the delegate's target has been collected;
                    // callers treat null as a dead subscription.
                    if (keepReferenceAlive)
                    {
                        return (Delegate)target;
                    }

                    var owner = ((WeakReference)target).Target;
                    return owner != null && handlers.TryGetValue(owner, out var handler) ? handler : null;
                }
            }

            /// <summary>
            /// Fixed at construction, and compared by Unsubscribe to locate this entry.
            /// </summary>
            public SubscriptionToken Token
            {
                get
                {
                    return this.token;
                }
            }
        }
    }
}
