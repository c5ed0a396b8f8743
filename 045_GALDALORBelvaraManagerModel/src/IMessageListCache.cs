// Interface extracted from its only implementation, MessageListCache (MessageListCache.cs).
using GALDALOR.Belvara.Manager.Common;
using System.Collections.Generic;
using System.Linq;
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public interface IMessageListCache
    {
        /// <summary>
        /// Messages are keyed by Guid. ClearMessage drops either all of an id's messages or only
        /// those of one MessageType.
        /// </summary>
        void WriteMessage(Guid id, MessageItem item);
        void WriteMessage(Guid id, IEnumerable<MessageItem> items);
        IEnumerable<MessageItem> GetMessages(Guid id);
        void ClearMessage(Guid id);
        void ClearMessage(Guid id, MessageType type);
    }
}
