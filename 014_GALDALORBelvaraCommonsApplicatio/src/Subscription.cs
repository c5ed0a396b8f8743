/*
 * Wraps one event-aggregator handler with a unique token and either a strong reference or a weak
 * link to the handler's target, so Handler yields the delegate, or null once that target has been
 * collected.
 */
using System;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    internal class Subscription
    {
        private readonly bool keepReferenceAlive;
        private readonly object target;
        private readonly SubscriptionToken token;
        /// <summary>
        /// Keyed by the target, this table keeps the delegate reachable exactly while the target
        /// lives, without the table itself keeping the target alive.
        /// </summary>
        private readonly ConditionalWeakTable<object, Delegate> handlers = new ConditionalWeakTable<object, Delegate>();

        public static Subscription Create(Type messageType, Delegate actionToPerform, bool keepReferenceAlive)
        {
            // A fresh Guid per call, so subscribing the same delegate twice gives two distinct
            // tokens.
            var token = new SubscriptionToken(Guid.NewGuid(), messageType);
            return new Subscription(actionToPerform, token, keepReferenceAlive);
        }

        private Subscription(Delegate action, SubscriptionToken token, bool keepReferenceAlive)
        {
            // Static handlers have no target to hold weakly, so they are kept as they are.
            this.keepReferenceAlive = keepReferenceAlive || action.Target == null;
            // A weak reference to the delegate's target; the delegate lives as long as that target.
            this.target = this.keepReferenceAlive ? (object)action : new WeakReference(action.Target);
            if (!this.keepReferenceAlive)
            {
                this.handlers.Add(action.Target, action);
            }
            this.token = token;
        }

        public Delegate Handler
        {
            get
            {
                if (this.keepReferenceAlive)
                {
                    return (Delegate)this.target;
                }

                var instance = ((WeakReference)this.target).Target;
                // Null here tells EventAggregator to skip this subscription when publishing and to
                // drop it on its next cleanup pass.
                return instance != null && this.handlers.TryGetValue(instance, out var handler) ? handler : null;
            }
        }

        public SubscriptionToken Token
        {
            get
            {
                return this.token;
            }
        }
    }
}
