/*
 * Defines the payloads passed when workspace content and documents change: EventArgs subclasses
 * for ordinary .NET events, and plain message classes for a message-based route. Each document
 * message inherits from DocumentMessage, which fixes the document at construction and exposes it
 * read-only. The two closing types add a writable Cancel flag that a receiver can set and the
 * sender can read back after delivery. ActiveViewChangedMessage instead carries both the view
 * being activated and the one being deactivated.
 */
using System;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public class ContentEventArgs : EventArgs
    {
        public IContentViewModel Content { get; set; }
    }

    public class DocumentClosingEventArgs : DocumentEventArgs
    {
        public bool Cancel { get; set; }
    }

    public class DocumentEventArgs : EventArgs
    {
        public IDocumentViewModel Document { get; set; }
    }
    //Message-based to support modularity
    public class ActiveDocumentChangedMessage : DocumentMessage
    {
        public ActiveDocumentChangedMessage(IDocumentViewModel doc)
            : base(doc)
        {
        }
    }

    public class ActiveViewChangedMessage
    {
        public IContentViewModel ActivatedView { get; set; }

        public IContentViewModel DeactivatedView { get; set; }
    }

    public class DocumentClosedMessage : DocumentMessage
    {
        public DocumentClosedMessage(IDocumentViewModel doc)
            : base(doc)
        {
        }
    }

    public class DocumentClosingMessage : DocumentMessage
    {
        public bool Cancel { get; set; }

        public DocumentClosingMessage(IDocumentViewModel document)
            : base(document)
        {
        }
    }

    public abstract class DocumentMessage
    {
        protected DocumentMessage(IDocumentViewModel document)
        {
            Document = document;
        }

        public IDocumentViewModel Document { get; private set; }
    }

    public class DocumentOpenedMessage : DocumentMessage
    {
        public DocumentOpenedMessage(IDocumentViewModel doc)
            : base(doc)
        {
        }
    }
}
