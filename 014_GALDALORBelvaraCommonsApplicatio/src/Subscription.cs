using System;
using System.Reflection;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    internal class Subscription
    {
        private readonly bool keepReferenceAlive;
        private readonly object target;
        private readonly SubscriptionToken token;
        private readonly MethodInfo method;
        private readonly Type delegateType;

        public static Subscription Create(Type messageType, Delegate actionToPerform, bool keepReferenceAlive)
        {
            // Each token gets a new Guid, so subscribing the same action twice gives two separate
            // subscriptions.
            var token = new SubscriptionToken(Guid.NewGuid(), messageType);
            return new Subscription(actionToPerform, token, keepReferenceAlive);
        }

        private Subscription(Delegate action, SubscriptionToken token, bool keepReferenceAlive)
        {
            // Static handlers have no target to hold weakly, so they are kept as they are.
            this.keepReferenceAlive = keepReferenceAlive || action.Target == null;
            // A weak reference to the delegate's target; the delegate is rebuilt on demand.
            this.target = this.keepReferenceAlive ? (object)action : new WeakReference(action.Target);
            this.method = action.Method;
            this.delegateType = action.GetType();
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
                return instance == null
                    ? null
                    : Delegate.CreateDelegate(this.delegateType, instance, this.method);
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
