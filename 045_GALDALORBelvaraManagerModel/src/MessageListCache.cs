/*
 * Keeps an in-memory list of MessageItem objects per Guid and publishes a
 * MessageListChangedMessage through the injected aggregator after each write and each
 * type-filtered clear. Each publication carries the id and whether any item stored for it has a
 * type other than MessageType.Message. Removing a whole id publishes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Model
{
    public class MessageListCache : IMessageListCache
    {
        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// One list per id, created by WriteMessage on first use and dropped by ClearMessage(id).
        /// </summary>
        private readonly IDictionary<Guid, List<MessageItem>> _messagesDict = new Dictionary<Guid, List<MessageItem>>();

        public MessageListCache(IEventAggregator eventAggregator)
        {
            this._eventAggregator = eventAggregator;
        }

        public void WriteMessage(Guid id, MessageItem item)
        {
            // Wraps the single item so both overloads share one store-and-publish path.
            this.WriteMessage(id, new List<MessageItem>{item});
        }

        public void WriteMessage(Guid id, IEnumerable<MessageItem> items)
        {
            if (!this._messagesDict.ContainsKey(id))
            {
                this._messagesDict.Add(id, new List<MessageItem>());
            }
            
            this._messagesDict[id].AddRange(items);
            // The flag reflects every message stored for this run.
            bool containsError = this._messagesDict[id].Any(x => x.Type != MessageType.Message);
            // Publishes even for an empty batch.
            this._eventAggregator.Publish(new MessageListChangedMessage(id, containsError));
        }

        public IEnumerable<MessageItem> GetMessages(Guid id)
        {
            if (!this._messagesDict.ContainsKey(id))
            {
                return Enumerable.Empty<MessageItem>();
            }

            // Returns the stored list itself, so later writes or clears show through it.
            IEnumerable<MessageItem> result = this._messagesDict[id];
            return result;
        }

        public void ClearMessage(Guid id)
        {
            // Drops the id without publishing; a missing id is a no-op.
            this._messagesDict.Remove(id);
        }

        public void ClearMessage(Guid id, MessageType type)
        {
            if (!this._messagesDict.ContainsKey(id))
            {
                // Unknown id: nothing is removed and nothing is published.
                return;
            }

            this._messagesDict[id].RemoveAll(m => m.Type == type);
            // Publishes whether any non-plain messages remain.
            bool containsError = this._messagesDict[id].Any(x => x.Type != MessageType.Message);
            this._eventAggregator.Publish(new MessageListChangedMessage(id, containsError));
        }
    }
}
