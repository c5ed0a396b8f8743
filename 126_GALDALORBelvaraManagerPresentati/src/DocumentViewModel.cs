/*
 * Base for document view models. When it is given an event aggregator, it subscribes to document
 * closing and closed messages and acts only on those naming this instance. It vetoes a closing
 * when CanClose returns false, and it calls OnClosed once the document is closed. With a null
 * aggregator, no subscription is made.
 */
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
    public abstract class DocumentViewModel : ContentViewModel, IDocumentViewModel
    {
        protected readonly IEventAggregator _eventAggregator;

        protected DocumentViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            if (_eventAggregator != null)
            {
                _eventAggregator.Subscribe<DocumentClosingMessage>(HandleDocumentClosing);
                _eventAggregator.Subscribe<DocumentClosedMessage>(HandleDocumentClosed);
            }
        }

        public override bool CanClose()
        {
            return true;
        }

        public bool IsClosing { get; set; }

        private string _fileName;
        public virtual string FileName
        {
            get { return _fileName; }
            set { SetValue(ref _fileName, value, () => FileName); }
        }

        private bool _canEditTitle;
        public bool CanEditTitle
        {
            get { return _canEditTitle; }
            set { SetValue(ref _canEditTitle, value, () => CanEditTitle); }
        }

        private void HandleDocumentClosing(DocumentClosingMessage msg)
        {
            // The messages are published for every document, so a reference comparison filters
            // them down to this one.
            if (!ReferenceEquals(msg.Document, this))
                return;

            // The handler only ever sets Cancel to true, so a veto made by an earlier subscriber
            // still stands.
            if (!CanClose())
                msg.Cancel = true;
        }

        private void HandleDocumentClosed(DocumentClosedMessage msg)
        {
            if (!ReferenceEquals(msg.Document, this))
                return;

            OnClosed();
        }
    }
}
