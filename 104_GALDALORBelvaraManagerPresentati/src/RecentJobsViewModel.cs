/*
 * Feeds the recent-jobs list. Items come from the recent-jobs provider and are reloaded in full
 * whenever a RecentJobsChangedMessage arrives, so pinning and removing go through the provider and
 * never edit the list here directly. Opening a job goes through the job manager and closes the
 * application menu on success. Deleting asks the data context to remove the job and its files,
 * after the checks and a confirmation. Any change to the list re-announces the two separator flags
 * the view uses to split pinned from unpinned jobs.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class RecentJobsViewModel : ViewModelBase
    {
        #region field

        private readonly IMessageBoxService _messageBoxService;

        #region service

        private readonly IJobManager _jobManager;
        private readonly IEventAggregator _eventAggregator;
        private readonly IRecentJobsProvider _recentJobsProvider;
        private readonly IDataContext _dataContext;

        #endregion

        /// <summary>
        /// Created once and only refilled by ReplaceRange, so the CollectionChanged handler
        /// attached in the constructor stays attached.
        /// </summary>
        private readonly ObservableRangeCollection<RecentJobItem> _recentJobItems =
            new ObservableRangeCollection<RecentJobItem>();

        #endregion

        #region ctor

        public RecentJobsViewModel(IJobManager jobManager,
            IEventAggregator eventAggregator,
            IRecentJobsProvider recentJobsProvider,
            IDataContext dataContext,
            IMessageBoxService messageBoxService)
        {
            _jobManager = jobManager;
            _eventAggregator = eventAggregator;
            _recentJobsProvider = recentJobsProvider;
            _messageBoxService = messageBoxService;
            _dataContext = dataContext;

            PinJobCommand =
                new DelegateCommand<Guid>(PinRecentJob, CanPinRecentJob);
            OpenJobCommand =
                new DelegateCommand<string>(OpenRecentJob, CanOpenRecentJob);
            DeleteJobCommand =
                new DelegateCommand<Guid>(DeleteRecentJob, CanDeleteJob);
            RemoveFromRecentJobsCommand =
                new DelegateCommand<Guid>(RemoveFromRecentJobs);


            // Attached before the first load, so the initial ReplaceRange already raises the
            // separator notifications.
            RecentJobItems.CollectionChanged +=
                RecentJobItemsCollectionChanged;

            RecentJobItems.ReplaceRange(_recentJobsProvider
                .FindRecentJobs());

            // With no event aggregator there is no subscription, and the list keeps its first
            // load.
            _eventAggregator?.Subscribe<RecentJobsChangedMessage>(
                HandleRecentJobsChanged
            );
        }

        #endregion

        #region properties

        #region command

        public ICommand PinJobCommand { get; private set; }

        public ICommand OpenJobCommand { get; private set; }

        public ICommand DeleteJobCommand { get; private set; }

        public ICommand RemoveFromRecentJobsCommand { get; private set; }

        #endregion

        /// <summary>
        /// True when any item is pinned or the list is empty. Example: with two unpinned items it
        /// is false, and ShowSecondPinnedJobSeparator is true.
        /// </summary>
        public bool ShowFirstPinnedJobSeparator =>
            RecentJobItems.Any(item => item.IsPinned) ||
            // Always show if no recent job items.
            !RecentJobItems.Any();

        public bool ShowSecondPinnedJobSeparator =>
            RecentJobItems.Any(item => !item.IsPinned);

        public ObservableRangeCollection<RecentJobItem> RecentJobItems => _recentJobItems;

        #endregion

        #region private

        /// <summary>
        /// Both separator flags are computed from the items, so every collection change
        /// re-announces them.
        /// </summary>
        private void RecentJobItemsCollectionChanged(object sender,
            NotifyCollectionChangedEventArgs e)
        {
            RaisePropertyChanged(() => ShowFirstPinnedJobSeparator);
            RaisePropertyChanged(() => ShowSecondPinnedJobSeparator);
        }

        #region command

        #region OpenJobCommand

        private bool CanOpenRecentJob(string workflowFile)
        {
            return true;
        }

        /// <summary>
        /// The menu-close message is published only after OpenJob returns without throwing. On
        /// failure it walks to the innermost exception for the message text, then offers to remove
        /// the job. The item is found by a case-insensitive match on its workflow file, and Single
        /// needs exactly one matching item.
        /// </summary>
        private void OpenRecentJob(string workflowFile)
        {
            try
            {
                _jobManager.OpenJob(workflowFile);
                _eventAggregator?.Publish(new RequestCloseApplicationMenuMessage());
            }
            catch (Exception ex)
            {
                while (ex.InnerException != null) ex = ex.InnerException;

                var message =
                    $"Error occurs when opening job '{workflowFile}':\r\n\r\n{ex.Message}\r\n\r\nDo you want to remove this job from Recent Jobs?";
                if (_messageBoxService.Show(message, "Open Job", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error) == DialogResult.Yes)
                    _recentJobsProvider.RemoveRecentJob(RecentJobItems.Single(x =>
                                x.WorkflowFile.Equals(workflowFile, StringComparison.OrdinalIgnoreCase))
                            .Id);
            }
        }

        #endregion

        #region PinJobCommand

        private bool CanPinRecentJob(Guid jobUid)
        {
            return true;
        }

        private void PinRecentJob(Guid jobUid)
        {
            _recentJobsProvider.ToggleRecentJobPinStatus(jobUid);
        }

        #endregion

        #region DeleteJobCommand

        private bool CanDeleteJob(Guid jobUid)
        {
            return true;
        }

        public void DeleteRecentJob(Guid jobUid)
        {
            try
            {
                var recentJob = RecentJobItems.Single(i => i.Id == jobUid);
                var jobName = recentJob == null ? string.Empty : recentJob.Name;

                // An open job with this Uid stops the delete before any confirmation is asked.
                if (_jobManager.OpenedJobs.Any(x => x.Uid == jobUid))
                {
                    _messageBoxService.Show($"Please close the job: {jobName} before deleting.",
                        "Delete job", MessageBoxButtons.OK,
                        MessageBoxIcon.Stop);
                    return;
                }

                var message =
                    $"Deleting a job will also delete the folders and files on the disk.\r\nAre you sure you want to delete job {jobName}?";
                if (_messageBoxService.Show(message,
                        "Delete job", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Passes the item's workspace along with the Uid; the list here is not
                    // touched.
                    _dataContext.DeleteJob(jobUid, recentJob.Workspace);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including Single finding no item with this Id, ends in an error
                // box instead of propagating.
                _messageBoxService.Show(ex.Message,
                    "Delete job", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        #endregion

        #region RemoveFromRecentJobsCommand

        public void RemoveFromRecentJobs(Guid jobUid)
        {
            _recentJobsProvider.RemoveRecentJob(jobUid);
        }

        #endregion

        /// <summary>
        /// Replaces the whole list from the provider; the message content is not read.
        /// </summary>
        private void HandleRecentJobsChanged(RecentJobsChangedMessage message)
        {
            _recentJobItems.ReplaceRange(_recentJobsProvider.FindRecentJobs());
        }

        #endregion

        #endregion
    }
}
