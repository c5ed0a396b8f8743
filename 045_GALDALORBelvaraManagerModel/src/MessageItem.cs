/*
 * Plain data holder pairing a message type with description and source text.
 */
using System;

namespace GALDALOR.Belvara.Manager.Model
{
    public class MessageItem
    {
        public MessageType Type { get; set; }
        public string Description { get; set; }
        public string Source { get; set; }
    }
}
