/*
 * View model for the software update document: it lists application updates, checks for new ones
 * in the background and lets the user copy a row or open a link. The list and last-checked time
 * start from the update service's cached values. A check only toggles IsBusy and reports failures;
 * new results arrive through ApplicationUpdatesCheckedMessage, which replaces the list and selects
 * the first entry. The IsBusy and SelectedApplicationUpdate setters refresh the can-execute state
 * of the check and copy commands.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Belvara.Manager.Update;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public sealed class SoftwareUpdateViewModel : DocumentViewModel
    {
        private readonly IApplicationUpdateService _applicationUpdateService;
        private readonly IMessageBoxService _messageBoxService;
        private readonly ObservableRangeCollection<BelvaraApplicationUpdate> _applicationUpdates = new ObservableRangeCollection<BelvaraApplicationUpdate>();
        private ICommand _checkForUpdatesCommand;
        private ICommand _openUrlCommand;
        private ICommand _copyRowCommand;
        private BelvaraApplicationUpdate _selectedApplicationUpdate;
        private bool _isBusy;
        private DateTime _lastCheckedTime = DateTime.MinValue;

        /// <summary>
        /// Requires a non-null update service, which is read at once for the cached list and time.
        /// </summary>
        public SoftwareUpdateViewModel(IEventAggregator eventAggregator, IApplicationUpdateService applicationUpdateService, IMessageBoxService messageBoxService) : base(eventAggregator)
        {
            _applicationUpdateService = applicationUpdateService;
            _messageBoxService = messageBoxService;
            _lastCheckedTime = _applicationUpdateService.LastCheckedTime;
            _applicationUpdates.AddRange(_applicationUpdateService.ApplicationUpdates);

            if (eventAggregator != null)
            {
                eventAggregator.Subscribe<ApplicationUpdatesCheckedMessage>(HandleApplicationUpdatesChecked);
            }

            Title = "Software Update";
        }

        /// <summary>
        /// This is the same key that NewVersionAvailableNotificationViewModel passes to
        /// ActivateView.
        /// </summary>
        public override string Uid
        {
            get { return "softwareUpdate"; }
        }

        public bool IsBusy
        {
            get { return _isBusy; }
            set
            {
                // Refreshing the check command here disables it while a check runs and enables it
                // again afterwards.
                if (SetValue(ref _isBusy, value, () => IsBusy))
                {
                    ((DelegateCommand)CheckForUpdatesCommand).RaiseCanExecuteChanged();
                }
            }
        }

        public ObservableRangeCollection<BelvaraApplicationUpdate> ApplicationUpdates
        {
            get { return _applicationUpdates; }
        }

        public BelvaraApplicationUpdate SelectedApplicationUpdate
        {
            get { return _selectedApplicationUpdate; }
            set
            {
                if (SetValue(ref _selectedApplicationUpdate, value, () => SelectedApplicationUpdate))
                {
                    ((DelegateCommand)CopyRowCommand).RaiseCanExecuteChanged();
                }
            }
        }

        public string LastCheckedTimeMessage
        {
            get
            {
                // MinValue means no check has been made yet, so nothing is shown; otherwise the
                // time is formatted year first with a 24-hour clock.
                return _lastCheckedTime == DateTime.MinValue
                    ? string.Empty
                    : string.Format("Last checked time: {0:yyyy-MM-dd HH:mm:ss}.", _lastCheckedTime);
            }
        }

        public ICommand CheckForUpdatesCommand
        {
            get { return _checkForUpdatesCommand ?? (_checkForUpdatesCommand = new DelegateCommand(CheckForUpdates, CanCheckForUpdates)); }
        }

        public ICommand OpenUrlCommand
        {
            get { return _openUrlCommand ?? (_openUrlCommand = new DelegateCommand<string>(OpenUrl, CanOpenUrl)); }
        }

        public ICommand CopyRowCommand
        {
            get
            {
                return _copyRowCommand ?? 
                    (_copyRowCommand = new DelegateCommand(Copy, CanCopy));
            }
        }

        private bool CanCopy()
        {
            return SelectedApplicationUpdate != null;
        }

        private void Copy()
        {
            if (SelectedApplicationUpdate != null)
            {
                Clipboard.SetText(SelectedApplicationUpdate.ToString());
            }
        }

        private bool CanCheckForUpdates()
        {
            return !IsBusy;
        }

        private void CheckForUpdates()
        {
            IsBusy = true;
            // The check runs on a pool thread and its return value is not used. The continuation
            // is scheduled on the synchronization context captured here, which is the UI thread
            // when the command invokes this, so IsBusy and the message box are touched there.
            System.Threading.Tasks.Task.Factory
                .StartNew(() => _applicationUpdateService.CheckForUpdates())
                .ContinueWith(t =>
                {
                    IsBusy = false;
                    if (t.Exception != null)
                    {
                        _messageBoxService.Show(
                            "Error occurs when checking for updates. \r\n\r\nDetails:\r\n" + t.Exception.InnerExceptions[0].Message, 
                            "Check for Updates",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error,
                            false);
                    }
                }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
        }

        private bool CanOpenUrl(string url)
        {
            // Null, empty or whitespace URLs disable the command; OpenUrl repeats the check
            // because Execute can be called without CanExecute.
            return !string.IsNullOrWhiteSpace(url);
        }

        private void OpenUrl(string url)
        {
            if (!string.IsNullOrWhiteSpace(url))
            {
                Process.Start(url);
            }
        }

        private void HandleApplicationUpdatesChecked(ApplicationUpdatesCheckedMessage msg)
        {
            ApplicationUpdates.ReplaceRange(msg.ApplicationUpdates);
            // The first new entry is selected, or null when the list is empty, and this also
            // refreshes the copy command.
            SelectedApplicationUpdate = ApplicationUpdates.FirstOrDefault();
            _lastCheckedTime = msg.CheckedTime;
            RaisePropertyChanged(() => LastCheckedTimeMessage);
        }
    }
}
