/*
 * Routes messages in-process from publishers to handlers registered for an exact message type.
 * Each subscription wraps its delegate in a Subscription that holds it either strongly or through
 * a WeakReference, and it is filed in a per-Type list under a single lock. Publishing takes a
 * snapshot of the handlers that are still reachable under that lock, pruning collected weak
 * entries as it goes. It then invokes the snapshot outside the lock, so a handler may subscribe or
 * unsubscribe without deadlocking. The token returned by Subscribe is the only handle that
 * Unsubscribe accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Common
{
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common", ApplyToStateMachine = false)]
    public class EventAggregator : IEventAggregator
    {
        #region Variables
        /// <summary>
        /// Keyed by the exact Type given at subscribe time; no base-type or interface matching is
        /// done anywhere, so each list holds only subscribers of that one type.
        /// </summary>
        private Dictionary<Type, IList<Subscription>> eventMap;
        private readonly object syncRoot = new object();
        #endregion Variables

        #region Constructors
        public EventAggregator()
        {
            this.eventMap = new Dictionary<Type, IList<Subscription>>();
        }
        #endregion Constructors

        #region Properties
        internal Dictionary<Type, IList<Subscription>> EventMap
        {
            get
            {
                // Recreates an empty map if the field is ever null, so callers always get a usable
                // dictionary.
                return this.eventMap ?? (this.eventMap = new Dictionary<Type, IList<Subscription>>());
            }
        }
        #endregion Properties

        #region Methods
        public IEnumerable<SubscriptionToken> GetSubscriptions<TMessage>()
        {
            IList<Subscription> subscriptions;
            // A type whose list exists but is empty takes the same path as an unknown type.
            if (this.EventMap.TryGetValue(typeof(TMessage), out subscriptions) && subscriptions.Count > 0)
            {
                // The projection is deferred, so the tokens are read from the live list when the
                // caller enumerates, not at this call.
                return GetNonEmptySubscriptions(subscriptions);
            }

            return GetEmptySubscriptions();
        }

        public SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform)
        {
            // Both single-argument overloads default to keeping a strong reference, so the handler
            // is never collected while subscribed.
            return this.Subscribe<TMessage>(actionToPerform, true);
        }

        public SubscriptionToken Subscribe<TMessage>(Action actionToPerform)
        {
            return this.Subscribe<TMessage>(actionToPerform, true);
        }

        public SubscriptionToken Subscribe<TMessage>(Action actionToPerform, bool keepReferenceAlive)
        {
            return this.SubscribeInternal(typeof(TMessage), actionToPerform, keepReferenceAlive);
        }

        public SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform, bool keepReferenceAlive)
        {
            return this.SubscribeInternal(typeof(TMessage), actionToPerform, keepReferenceAlive);
        }

        public void Unsubscribe(SubscriptionToken subscriptionToken)
        {
            lock (this.syncRoot)
            {
                // An unknown token type is ignored silently.
                if (this.EventMap.TryGetValue(subscriptionToken.MessageType, out var list) && list != null)
                {
                    for (int index = 0; index < list.Count; index++)
                    {
                        if (list[index].Token == subscriptionToken)
                        {
                            list.RemoveAt(index);
                            // Only the first matching entry is removed; the token equality used is
                            // whatever SubscriptionToken's == provides.
                            break;
                        }
                    }
                }
            }
        }

        private static IEnumerable<SubscriptionToken> GetEmptySubscriptions()
        {
            yield break;
        }

        private static IEnumerable<SubscriptionToken> GetNonEmptySubscriptions(IEnumerable<Subscription> subscriptions)
        {
            return subscriptions.Select(subscription => subscription.Token);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : class
        {
            if (message == null)
            {
                throw new ArgumentNullException(nameof(message));
            }

            // Uses the runtime type rather than TMessage, so a derived message reaches only
            // subscribers of that derived type. For example, publishing a subclass instance
            // through a base-typed variable skips base-type subscribers.
            this.PublishInternal(message.GetType(), message);
        }

        public void Publish<TMessage>()
        {
            // No payload: one-parameter handlers for this type receive null.
            this.PublishInternal(typeof(TMessage), null);
        }

        private void PublishInternal(Type messageType, object message)
        {
            // Copying the handlers first lets delivery run without holding syncRoot.
            var deliveryActions = this.GetLiveHandlers(messageType);
            foreach (var deliveryAction in deliveryActions)
            {
                if (deliveryAction.GetType().GetMethod("Invoke").GetParameters().Length > 0)
                {
                    // The argument count follows the handler's own signature; a payloadless publish
                    // passes null. A handler exception arrives wrapped in
                    // TargetInvocationException and stops delivery to the remaining handlers.
                    deliveryAction.DynamicInvoke(message);
                }
                else
                {
                    // Parameterless handlers are called with no arguments.
                    deliveryAction.DynamicInvoke();
                }
            }
        }

        private IEnumerable<Delegate> GetLiveHandlers(Type messageType)
        {
            // Despite its name, this list collects the handlers that are still reachable;
            // unreachable ones are dropped from the map instead.
            List<Delegate> staleHandlers = new List<Delegate>();
            lock (this.syncRoot)
            {
                if (this.EventMap.TryGetValue(messageType, out var list) && list != null)
                {
                    for (int index = 0; index < list.Count; index++)
                    {
                        var subscription = list[index];
                        if (subscription.Handler != null)
                        {
                            staleHandlers.Add(subscription.Handler);
                        }
                        else
                        {
                            // Clean up stale weak references directly while enumerating
                            list.RemoveAt(index);
                            // Steps back after RemoveAt so the element that shifted into this slot
                            // is not skipped. For example, removing index 2 from five entries
                            // moves the old index 3 into 2, and the loop rechecks 2.
                            index--;
                        }
                    }
                }
            }

            // The returned list is a fresh copy, so later map changes do not affect this delivery.
            return staleHandlers;
        }
        #endregion Methods

        #region Private
        private SubscriptionToken SubscribeInternal(Type messageType, Delegate action, bool keepReferenceAlive)
        {
            // The subscription is built before taking the lock, which keeps the locked section to
            // the map update alone.
            var newSubscription = Subscription.Create(messageType, action, keepReferenceAlive);

            lock (this.syncRoot)
            {
                if (!this.EventMap.ContainsKey(messageType))
                {
                    // The first subscriber for a type creates its list; later ones append, so the
                    // same delegate subscribed twice is delivered twice.
                    this.EventMap.Add(messageType, new List<Subscription> { newSubscription });
                }
                else
                {
                    this.EventMap[messageType].Add(newSubscription);
                }
            }

            return newSubscription.Token;
        }
        #endregion Private

        #region Classes
        internal class Subscription
        {
            #region Variables
            private readonly bool keepReferenceAlive;
            private readonly object target;
            private readonly SubscriptionToken token;
            #endregion Variables

            #region Constructors
            private Subscription(Delegate action, SubscriptionToken token, bool keepReferenceAlive)
            {
                this.keepReferenceAlive = keepReferenceAlive;
                // A weak reference targets the delegate object itself, so the entry survives only
                // while something else still references that delegate.
                this.target = keepReferenceAlive ? action : (object)new WeakReference(action);
                this.token = token;
            }
            #endregion Constructors

            #region Properties
            public Delegate Handler
            {
                // Yields null once a weakly held delegate has been collected; GetLiveHandlers
                // treats null as the signal to prune.
                get { return this.keepReferenceAlive ? (Delegate)this.target : (Delegate)((WeakReference)this.target).Target; }
            }

            public SubscriptionToken Token
            {
                get { return this.token; }
            }
            #endregion Properties

            #region Methods
            public static Subscription Create(Type messageType, Delegate actionToPerform, bool keepReferenceAlive)
            {
                // A new Guid per call makes each subscription's token distinct even for identical
                // delegates and types.
                var token = new SubscriptionToken(Guid.NewGuid(), messageType);
                return new Subscription(actionToPerform, token, keepReferenceAlive);
            }
            #endregion Methods
        }
        #endregion Classes
    }
}
