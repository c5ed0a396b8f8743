using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    internal class Subscription
    {
        private readonly bool keepReferenceAlive;
        private readonly object target;
        private readonly SubscriptionToken token;

        public static Subscription Create(Type messageType, Delegate actionToPerform, bool keepReferenceAlive)
        {
            // Each token gets a new Guid, so subscribing the same action twice gives two separate
            // subscriptions.
            var token = new SubscriptionToken(Guid.NewGuid(), messageType);
            return new Subscription(actionToPerform, token, keepReferenceAlive);
        }

        private Subscription(Delegate action, SubscriptionToken token, bool keepReferenceAlive)
        {
            this.keepReferenceAlive = keepReferenceAlive;
            // A weak reference to the delegate itself, not its target; a lambda kept only here can
            // be collected and silently stop receiving messages.
            this.target = keepReferenceAlive ? (object)action : new WeakReference(action);
            this.token = token;
        }

        public Delegate Handler
        {
            get
            {
                return this.keepReferenceAlive 
                    ? (Delegate)this.target 
                    : (Delegate)((WeakReference)this.target).Target;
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
