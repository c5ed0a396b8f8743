/*
 * Shows the messages of the current job as a filtered WPF list, with per-type counts and commands
 * to clear or copy entries. Three event-aggregator messages drive it. A job change sets Id,
 * falling back to JobManager.GlobalId when there is no job, and refills the list from the cache in
 * reverse order. A message-list change for the same Id refills it again and can bring this view to
 * the front. The Show flags control FilterMessages, and each collection change re-raises the three
 * count texts. The clear commands only call the cache by Id, and the local list is refilled only
 * by the handlers below.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Commands = System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public sealed class ErrorListViewModel : ToolViewModel
    {
        #region Fields

        private readonly IViewManager _viewManager;
        private readonly IJobManager _jobManager;
        private readonly IEventAggregator _eventAggregator;
        private readonly IMessageListCache _messageListCache;
        /// <summary>
        /// Backing store for the view. The handlers swap its whole contents with ReplaceRange, and
        /// the collection view source wraps it.
        /// </summary>
        private readonly ObservableRangeCollection<MessageItem> _messages = new ObservableRangeCollection<MessageItem>();
        private readonly System.Windows.Data.CollectionViewSource _messagesCollectionViewSource = new System.Windows.Data.CollectionViewSource();
        private System.Windows.Input.ICommand _clearErrorsCommand;
        private System.Windows.Input.ICommand _clearWarningsCommand;
        private System.Windows.Input.ICommand _clearMessagesCommand;
        private System.Windows.Input.ICommand _copyMessageCommand;
        private MessageItem _selectedMessageItem;
        private bool _showError = true;
        private bool _showWarning = true;
        private bool _showMessage = true;

        #endregion

        #region ctor

        public ErrorListViewModel(IViewManager viewManager, IJobManager jobManager, IEventAggregator eventAggregator, IMessageListCache messageListCache)
        {
            _viewManager = viewManager;
            _jobManager = jobManager;
            _eventAggregator = eventAggregator;
            _messageListCache = messageListCache;

            // Without an aggregator no handler is subscribed, so the list is never filled and Id
            // keeps its default.
            if (_eventAggregator != null)
            {
                _eventAggregator.Subscribe<CurrentJobChangedMessage>(HandleCurrentJobChanged);
                _eventAggregator.Subscribe<MessageListChangedMessage>(HandleMessageListChanged);
                _eventAggregator.Subscribe<ActiveViewChangedMessage>(HandleActiveViewChanged);
            }

            // The filter is attached before Source is assigned, so the first view the source
            // creates is already filtered.
            _messagesCollectionViewSource.Filter += FilterMessages;
            _messagesCollectionViewSource.Source = _messages;

            // The count getters recount the whole list on every read, so they must be re-raised
            // after every add, remove or ReplaceRange.
            _messages.CollectionChanged += (sender, args) =>
            {
                RaisePropertyChanged(() => this.ErrorsCountDescription);
                RaisePropertyChanged(() => this.WarningsCountDescription);
                RaisePropertyChanged(() => this.MessagesCountDescription);
            };

            Title = "Message List";
        }

        #endregion

        #region Commands

        /// <summary>
        /// Copy the selected message to system clipboard. 
        /// </summary>
        public ICommand CopyMessageCommand
        {
            // Each command is created on first read and the same instance is returned afterwards.
            get { return _copyMessageCommand ?? (_copyMessageCommand = new DelegateCommand(CopyMessage, CanCopyMessage)); }
        }

        /// <summary>
        /// Clear all the error messages.
        /// </summary>
        public ICommand ClearErrorsCommand
        {
            get { return _clearErrorsCommand ?? (_clearErrorsCommand = new DelegateCommand(ClearErrors, CanClearErrors)); }
        }

        /// <summary>
        /// Clear all the warnings.
        /// </summary>
        public ICommand ClearWarningsCommand
        {
            get { return _clearWarningsCommand ?? (_clearWarningsCommand = new DelegateCommand(ClearWarnings, CanClearWarnings)); }
        }

        /// <summary>
        /// Clear all the other message.
        /// </summary>
        public ICommand ClearMessagesCommand
        {
            get { return _clearMessagesCommand ?? (_clearMessagesCommand = new DelegateCommand(ClearMessages, CanClearMessages)); }
        }

        #endregion

        #region Properties

        public override string Uid
        {
            get { return "errorList"; }
        }

        /// <summary>
        /// Selects which cache list is shown and cleared. A MessageListChangedMessage carrying any
        /// other Id is ignored.
        /// </summary>
        public Guid Id { get; set; }


        /// <summary>
        /// The filtered view bound by the UI. Calling Refresh on it runs FilterMessages again for
        /// every item.
        /// </summary>
        public System.ComponentModel.ICollectionView Messages
        {
            get { return _messagesCollectionViewSource.View; }
        }

        /// <summary>
        /// The number of the error messages.
        /// </summary>
        public string ErrorsCountDescription
        {
            // The count is formatted with the invariant culture and the suffix is not pluralised:
            // two errors give "2 Errors", and one error gives "1 Errors".
            get { return _messages.Count(x => x.Type == MessageType.Error).ToString(CultureInfo.InvariantCulture) + " Errors"; }
        }

        /// <summary>
        /// The number of the warning messages.
        /// </summary>
        public string WarningsCountDescription
        {
            get { return _messages.Count(x => x.Type == MessageType.Warning).ToString(CultureInfo.InvariantCulture) + " Warnings"; }
        }

        /// <summary>
        /// The number of the other messages.
        /// </summary>
        public string MessagesCountDescription
        {
            get { return _messages.Count(x => x.Type == MessageType.Message).ToString(CultureInfo.InvariantCulture) + " Messages"; }
        }

        /// <summary>
        /// Whether or not to show messages.
        /// </summary>
        public bool ShowMessage
        {
            get { return _showMessage; }
            set
            {
                // Refresh runs only when SetValue returns true, so setting the same value again
                // does not re-filter the list.
                if (SetValue(ref _showMessage, value, () => this.ShowMessage))
                {
                    Messages.Refresh();
                }
            }
        }

        /// <summary>
        /// Whether or not to show errors.
        /// </summary>
        public bool ShowError
        {
            get { return _showError; }
            set
            {
                if (SetValue(ref _showError, value, () => this.ShowError))
                {
                    Messages.Refresh();
                }
            }
        }

        /// <summary>
        /// Whether or not to show warnings.
        /// </summary>
        public bool ShowWarning
        {
            get { return _showWarning; }
            set
            {
                if (SetValue(ref _showWarning, value, () => this.ShowWarning))
                {
                    Messages.Refresh();
                }
            }
        }

        /// <summary>
        /// The current selected message.
        /// </summary>
        public MessageItem SelectedMessageItem
        {
            get { return _selectedMessageItem; }
            set { SetValue(ref _selectedMessageItem, value, () => this.SelectedMessageItem); }
        }
        #endregion

        #region Command implementations

        private bool CanCopyMessage()
        {
            // Requires a current job as well as a selection, so _jobManager must not be null when
            // the UI queries this.
            return _jobManager.CurrentJob != null && SelectedMessageItem != null;
        }

        private void CopyMessage()
        {
            if (SelectedMessageItem != null)
            {
                // Copies one tab-separated line: type, then description, then source.
                Clipboard.SetText(string.Format("{0}\t{1}\t{2}", SelectedMessageItem.Type, SelectedMessageItem.Description, SelectedMessageItem.Source));
            }
        }

        private bool CanClearErrors()
        {
            // Disabled when there is no current job or when the local list holds no errors.
            return _jobManager.CurrentJob != null && _messages.Any(x => x.Type == MessageType.Error);
        }

        private void ClearErrors()
        {
            // Clears the entries in the cache for the current Id only. _messages is left as it is
            // here.
            _messageListCache.ClearMessage(Id, MessageType.Error);
        }

        private bool CanClearWarnings()
        {
            return _jobManager.CurrentJob != null && _messages.Any(x => x.Type == MessageType.Warning);
        }

        private void ClearWarnings()
        {
            _messageListCache.ClearMessage(Id, MessageType.Warning);
        }

        private bool CanClearMessages()
        {
            return _jobManager.CurrentJob != null && _messages.Any(x => x.Type == MessageType.Message);
        }

        private void ClearMessages()
        {
            _messageListCache.ClearMessage(Id, MessageType.Message);
        }

        #endregion

        #region Private Methods

        private void FilterMessages(object sender, System.Windows.Data.FilterEventArgs e)
        {
            // Items that are not a MessageItem keep the Accepted value FilterEventArgs starts
            // with.
            var message = e.Item as MessageItem;
            // A message passes only if its own type's flag is set. For example, with ShowError
            // false, errors are hidden while warnings and messages still show.
            if (message != null)
                e.Accepted = ((message.Type == MessageType.Error && ShowError) ||
                (message.Type == MessageType.Message && ShowMessage) ||
                (message.Type == MessageType.Warning && ShowWarning));
        }

        private void HandleCurrentJobChanged(CurrentJobChangedMessage message)
        {
            // With no job, the global list is shown, so messages not tied to any job stay visible.
            Id = message.NewJob == null ? JobManager.GlobalId : message.NewJob.Uid;
            // The cache order is reversed before display.
            _messages.ReplaceRange(_messageListCache.GetMessages(Id).Reverse());
        }

        private void HandleMessageListChanged(MessageListChangedMessage message)
        {
            if (message.Id == this.Id)
            {
                _messages.ReplaceRange(_messageListCache.GetMessages(Id).Reverse());
                // NeedActivate brings this tool to the front. "errorList" matches the Uid of this
                // view model.
                if (message.NeedActivate)
                {
                    _viewManager.ActivateView("errorList");
                }
            }
        }

        private void HandleActiveViewChanged(ActiveViewChangedMessage message)
        {
            // When this view becomes active and a job is open, the Messages collection of every
            // activity returned by GetAllActivityProperties(x => x) is emptied.
            if (message.ActivatedView is ErrorListViewModel && _jobManager.CurrentJob != null)
            {
                var items = _jobManager.CurrentJob.GetAllActivityProperties(x => x);
                foreach (var activity in items)
                {
                    activity.Messages.Clear();
                }
            }
        }

        #endregion
    }
}
