/*
 * Routes messages to the handlers registered for their type. Subscriptions live in a map from
 * message type to list, guarded by a reader-writer lock. Subscribing, unsubscribing and the
 * periodic cleanup take the write lock; publishing takes the read lock only to copy the live
 * handlers, then calls them after releasing it. A timer started at construction drops
 * subscriptions whose weakly held target has been collected, and Dispose stops that timer.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public class EventAggregator : IEventAggregator, IDisposable
    {
        /// <summary>
        /// Time between cleanup passes; the first pass runs at once because the due time is zero.
        /// </summary>
        private static readonly TimeSpan DefaultSubscriptionCleanupInterval = TimeSpan.FromMinutes(2);

        private readonly ConcurrentDictionary<Type, List<Subscription>> eventMap =
            new ConcurrentDictionary<Type, List<Subscription>>();

        private readonly ReaderWriterLockSlim lockSlim = new ReaderWriterLockSlim();

        private readonly Timer cleanupTimer;

        public EventAggregator()
        {
            // The callback runs on a thread-pool thread every two minutes until Dispose is called,
            // taking the write lock each time.
            this.cleanupTimer = new Timer(
                _ => this.ClearDeadSubscriptions(),
                null,
                TimeSpan.Zero,
                DefaultSubscriptionCleanupInterval);
        }

        public IEnumerable<SubscriptionToken> GetSubscriptions<TMessage>()
        {
            // Attempt to retrieve the subscriptions for the specified event.
            List<Subscription> subscriptions;
            // Reads without the lock; the result is a deferred projection over the list found now,
            // and may still include subscriptions whose target was collected but not yet cleared.
            if (!this.eventMap.TryGetValue(typeof(TMessage), out subscriptions) || subscriptions.Count <= 0)
            {
                return GetEmptySubscriptions();
            }

            return GetNonEmptySubscriptions(subscriptions);
        }

        public void Publish<TMessage>(TMessage message) where TMessage : class
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }

            this.PublishInternal(message);
        }

        public SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform)
        {
            // Defaults to a strong reference, which keeps the handler's target alive until
            // Unsubscribe.
            return this.Subscribe(actionToPerform, true);
        }

        public SubscriptionToken Subscribe<TMessage>(Action<TMessage> actionToPerform, bool keepReferenceAlive)
        {
            // The key is the static type argument, and Publish looks up its own static type
            // argument, so a message reaches only subscribers of exactly that type, not of its
            // base types or interfaces.
            return SubscribeInternal(typeof(TMessage), actionToPerform, keepReferenceAlive);
        }

        public void Unsubscribe(SubscriptionToken subscriptionToken)
        {
            this.lockSlim.EnterWriteLock();
            try
            {
                List<Subscription> subscriptions;
                if (this.eventMap.TryGetValue(subscriptionToken.MessageType, out subscriptions))
                {
                    // Builds a new list rather than removing in place; a token not found leaves
                    // the contents unchanged, and an unknown message type is a no-op.
                    subscriptions =
                        subscriptions
                            .Where(subscription => subscription.Token != subscriptionToken)
                            .ToList();

                    this.eventMap[subscriptionToken.MessageType] = subscriptions;
                }
            }
            finally
            {
                this.lockSlim.ExitWriteLock();
            }
        }

        private static IEnumerable<SubscriptionToken> GetEmptySubscriptions()
        {
            return Enumerable.Empty<SubscriptionToken>();
        }

        private static IEnumerable<SubscriptionToken> GetNonEmptySubscriptions(
            IEnumerable<Subscription> subscriptions)
        {
            return subscriptions.Select(subscription => subscription.Token);
        }

        private void PublishInternal<TMessage>(TMessage message)
        {
            List<Delegate> handlers;

            this.lockSlim.EnterReadLock();
            try
            {
                // ToList forces the lazy GetLiveHandlers iterator to run while the read lock is
                // held; handlers are then called outside the lock, so one that subscribes or
                // unsubscribes does not try to take the write lock while holding the read lock,
                // which this non-recursive lock would refuse with an exception.
                handlers = this.GetLiveHandlers(typeof(TMessage)).ToList();
            }
            finally
            {
                this.lockSlim.ExitReadLock();
            }

            CallMessageHandlers(message, handlers);
        }

        private static void CallMessageHandlers<TMessage>(TMessage message, List<Delegate> handlers)
        {
            foreach (var handler in handlers)
            {
                var handle = handler as Action<TMessage>;
                if (handle != null)
                {
                    // A handler exception stops the loop, so later handlers in the copied list are
                    // not called, and it propagates out of Publish.
                    handle(message);
                }
                else
                {
                    // Fallback for delegates of another type; DynamicInvoke wraps any handler
                    // exception in TargetInvocationException.
                    handler.DynamicInvoke(message);
                }
            }
        }

        private IEnumerable<Delegate> GetLiveHandlers(Type messageType)
        {
            List<Subscription> subscriptions;
            if (!this.eventMap.TryGetValue(messageType, out subscriptions))
            {
                yield break;
            }
            if (subscriptions == null)
            {
                yield break;
            }

            foreach (var subscription in subscriptions.Where(subscription => subscription.Handler != null))
            {
                yield return subscription.Handler;
            }
        }

        private SubscriptionToken SubscribeInternal(Type messageType, Delegate action, bool keepReferenceAlive)
        {
            var newSubscription = Subscription.Create(messageType, action, keepReferenceAlive);

            this.lockSlim.EnterWriteLock();
            try
            {
                List<Subscription> subscriptions;
                if (this.eventMap.TryGetValue(messageType, out subscriptions))
                {
                    // Appends to the existing list in place, whereas Unsubscribe and cleanup swap
                    // in a new list.
                    subscriptions.Add(newSubscription);
                }
                else
                {
                    this.eventMap[messageType] = new List<Subscription> { newSubscription };
                }
            }
            finally
            {
                this.lockSlim.ExitWriteLock();
            }

            return newSubscription.Token;
        }

        private void ClearDeadSubscriptions()
        {
            this.lockSlim.EnterWriteLock();
            try
            {
                foreach (var messageType in this.eventMap.Keys)
                {
                    List<Subscription> subscriptions;
                    if (!this.eventMap.TryGetValue(messageType, out subscriptions))
                    {
                        continue;
                    }

                    var liveSubscriptions =
                        subscriptions
                            .Where(subscription => subscription.Handler != null)
                            .ToList();

                    // A message type whose list becomes empty keeps its key, now mapped to an
                    // empty list.
                    this.eventMap[messageType] = liveSubscriptions;
                }
            }
            finally
            {
                this.lockSlim.ExitWriteLock();
            }
        }

        public void Dispose()
        {
            this.cleanupTimer?.Dispose();
        }
    }
}
