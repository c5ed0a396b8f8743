/*
 * Lists the jobs found under a root folder and lets the user open, delete or browse them. The
 * folder and the first-level-only flag feed a background scan whose results replace the list
 * through a continuation, with IsBusy set while it runs. Open, delete and explore act on
 * SelectedJobItem and are enabled only while it is set. Each of them reports a missing folder or
 * file, or an error, through the message box service instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public sealed class JobsViewModel : DocumentViewModel
    {
        #region Fields

        private readonly IDataContext _dataContext;
        private readonly IJobManager _jobManager;
        private readonly IMessageBoxService _messageBoxService;
        private readonly IOptionsService _optionsService;

        /// <summary>
        /// Bound list of found jobs. It is changed only by the load continuation and by a
        /// successful delete.
        /// </summary>
        private readonly ObservableRangeCollection<JobItem> _jobItems = new ObservableRangeCollection<JobItem>();
        private bool _isBusy;

        private string _rootDirectory;
        private bool _searchOnlyFirstLevelDirectories;
        private JobItem _selectedJobItem;

        #endregion

        #region Constructors

        public JobsViewModel(IJobManager jobManager, IEventAggregator eventAggregator, IDataContext dataContext,
            IOptionsService optionsService, IMessageBoxService messageBoxService) : base(eventAggregator)
        {
            _jobManager = jobManager;
            _dataContext = dataContext;
            _optionsService = optionsService;
            _messageBoxService = messageBoxService;

            // Scans default to first-level folders only, and the root starts as the workspace
            // saved in the options.
            _searchOnlyFirstLevelDirectories = true;
            _rootDirectory = _optionsService.Retrieve().RootWorkspace;

            Title = "Jobs";

            LoadJobsCommand = new DelegateCommand(LoadJobItems);
            // These three can-execute checks keep the commands disabled until a job is selected.
            // The methods still check for null themselves.
            OpenJobCommand = new DelegateCommand(OpenJob, () => SelectedJobItem != null);
            DeleteJobCommand = new DelegateCommand(DeleteJob, () => SelectedJobItem != null);
            ExploreJobCommand = new DelegateCommand(ExploreJob, () => SelectedJobItem != null);
        }


        public override string Uid => "Jobs";

        #endregion

        #region Properties

        public ICommand DeleteJobCommand { get; private set; }
        public ICommand ExploreJobCommand { get; private set; }
        public ICommand LoadJobsCommand { get; private set; }
        public ICommand OpenJobCommand { get; private set; }

        public bool IsBusy
        {
            get => _isBusy;
            set => SetValue(ref _isBusy, value, () => IsBusy);
        }

        public ObservableRangeCollection<JobItem> JobItems => _jobItems;

        public string RootDirectory
        {
            get => _rootDirectory;
            set
            {
                // The comparison ignores case. For example, changing C:\Jobs to c:\jobs counts as
                // no change and raises nothing.
                if (_rootDirectory.Equals(value, StringComparison.OrdinalIgnoreCase))
                {
                    return;
                }
                // An invalid folder is reported, the old value is kept, and no property change is
                // raised.
                if (!ValidateRootDirectory(value))
                {
                    _messageBoxService.Show("The folder does not exist.", "Load Jobs", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return;
                }

                _rootDirectory = value;
                RaisePropertyChanged(() => RootDirectory);
            }
        }

        public bool SearchOnlyFirstLevelDirectories
        {
            get => _searchOnlyFirstLevelDirectories;
            set => SetValue(ref _searchOnlyFirstLevelDirectories, value, () => SearchOnlyFirstLevelDirectories);
        }

        public JobItem SelectedJobItem
        {
            get => _selectedJobItem;
            set => SetValue(ref _selectedJobItem, value, () => SelectedJobItem);
        }

        #endregion


        #region Public methods

        public void LoadJobItems()
        {
            // The starting root comes from the options without validation, and a folder can vanish
            // later, so existence is checked before each scan.
            if (!Directory.Exists(RootDirectory))
            {
                var message = string.Format("Cannot open directory '{0}'.",
                    RootDirectory);
                _messageBoxService.Show(message, "Load Jobs", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            LoadJobItemsAsync();
        }

        #region Command Methods

        private void DeleteJob()
        {
            if (SelectedJobItem == null)
            {
                return;
            }

            // A job that is open in the job manager, matched by Uid, cannot be deleted.
            if (_jobManager.OpenedJobs.Any(x => x.Uid == SelectedJobItem.Uid))
            {
                _messageBoxService.Show("Please close the job before deleting.", "Delete job", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            try
            {
                if (_messageBoxService.Show(
                    "Deleting a job will also delete the folders and files on the disk.\r\nAre you sure you want to delete this job?",
                    "Delete job", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The list entry is removed only after the data context delete returns. If the
                    // delete throws, the error is shown and the list and selection stay as they
                    // were.
                    _dataContext.DeleteJob(SelectedJobItem.Uid, SelectedJobItem.Workspace);
                    _jobItems.Remove(SelectedJobItem);
                    SelectedJobItem = null;
                }
            }
            catch (Exception ex)
            {
                _messageBoxService.Show(ex.Message, "Delete job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ExploreJob()
        {
            if (SelectedJobItem == null)
            {
                return;
            }

            if (Directory.Exists(SelectedJobItem.Workspace))
            {
                // Starting a folder path hands it to the shell, which opens it in the default file
                // browser.
                System.Diagnostics.Process.Start(SelectedJobItem.Workspace);
            }
            else
            {
                var message = string.Format("Cannot open directory '{0}'.",
                    SelectedJobItem.Workspace);
                _messageBoxService.Show(message, "Explore Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion

        #region Private methods

        private void LoadJobItemsAsync()
        {
            // IsBusy stays true until the continuation's finally block runs, whether the scan
            // succeeded or failed.
            IsBusy = true;
            // The scan reads RootDirectory and SearchOnlyFirstLevelDirectories on a worker thread.
            // The continuation runs on the synchronization context captured here, so calling this
            // from the UI thread keeps the collection and property updates on that thread.
            System.Threading.Tasks.Task.Factory
                .StartNew(() => DataAccessUtility.LoadJobItems(RootDirectory, SearchOnlyFirstLevelDirectories))
                .ContinueWith(t =>
                {
                    try
                    {
                        // Reading t.Result rethrows a scan failure as an AggregateException, which
                        // clears the list and is reported to the user.
                        _jobItems.ReplaceRange(t.Result);
                        // Selects the first job found, or null when the scan found none.
                        SelectedJobItem = _jobItems.FirstOrDefault();
                    }
                    catch (AggregateException ex)
                    {
                        // On failure the list is emptied rather than left holding the previous
                        // folder's jobs.
                        _jobItems.Clear();
                        SelectedJobItem = null;
                        var message = string.Format("Error occurs when loading jobs from '{0}':\r\n\r\n{1}",
                            RootDirectory, ex.GetBaseException().Message);
                        _messageBoxService.Show(message, "Load Jobs", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public void OpenJob()
        {
            if (SelectedJobItem == null)
            {
                return;
            }

            if (!File.Exists(SelectedJobItem.WorkflowFile))
            {
                var message = string.Format("Cannot find file '{0}'.",
                    SelectedJobItem.WorkflowFile);
                _messageBoxService.Show(message, "Open Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                _jobManager.OpenJob(SelectedJobItem.WorkflowFile);
            }
            catch (Exception ex)
            {
                // Unwraps to the innermost exception so that the message shows the root cause
                // rather than a wrapper's text.
                while (ex.InnerException != null)
                {
                    ex = ex.InnerException;
                }

                var message = string.Format("Error occurs when opening job '{0}':\r\n\r\n{1}",
                    SelectedJobItem.WorkflowFile, ex.Message);
                _messageBoxService.Show(message, "Open Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private static bool ValidateRootDirectory(string newValue)
        {
            // Relative paths are rejected even if they exist relative to the working directory; a
            // bare folder name such as Jobs fails.
            return Path.IsPathRooted(newValue) && Directory.Exists(newValue);
        }

        #endregion
    }
}
