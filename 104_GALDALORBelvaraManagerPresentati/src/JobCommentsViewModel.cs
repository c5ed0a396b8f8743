/*
 * Shows and edits the comments of the current job, keeping an unsaved draft for each job in the
 * comment cache so that switching jobs in the middle of an edit keeps the text. Job switches and
 * outside comment changes arrive as aggregator messages. Edit stores a draft. Submit writes the
 * text into the job, Cancel reloads the job's text, and both drop the draft. A modal editor is a
 * second way to change the text and writes straight into the job.
 */
using System;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.JobComment;
using GALDALOR.Belvara.Manager.Model.Messages;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public sealed class JobCommentsViewModel : ToolViewModel
    {
        #region Fields

        private readonly IEventAggregator _eventAggregator;
        private readonly IModalDialogs _modalDialogs;

        /// <summary>
        /// Drafts are keyed by job Uid. Whether an entry exists is what reopens a job in editing
        /// mode when it becomes current again.
        /// </summary>
        private readonly IJobCommentCache _jobCommentCache;
        /// <summary>
        /// The job whose comments are shown. It is null when no job is current and is set only by
        /// HandleCurrentJobChanged.
        /// </summary>
        private Job _job;
        private string _comments;
        private bool _isEditing;
        private bool _editable;

        #endregion

        #region Constructors

        public JobCommentsViewModel(
            IEventAggregator eventAggregator,
            IModalDialogs modalDialogs,
            IJobCommentCache jobCommentCache
        )
        {
            _eventAggregator = eventAggregator;
            _modalDialogs = modalDialogs;
            _jobCommentCache = jobCommentCache;

            if (_eventAggregator != null)
            {
                _eventAggregator.Subscribe<CurrentJobChangedMessage>(
                    HandleCurrentJobChanged);
                _eventAggregator.Subscribe<JobCommentsChangedMessage>(
                    HandleJobCommentsChanged);
            }


            EditCommand = new DelegateCommand(Edit);
            SubmitCommand = new DelegateCommand(Submit);
            CancelCommand = new DelegateCommand(Cancel);
            PopUpCommand = new DelegateCommand(PopUp);

            Title = "Job Comments";
        }

        #endregion

        #region Overrides
        
        public override string Uid => "jobComments";

        #endregion

        #region Properties

        public ICommand EditCommand { get; set; }
        public ICommand SubmitCommand { get; set; }
        public ICommand CancelCommand { get; set; }
        public ICommand PopUpCommand { get; set; }

        public string Comments
        {
            get => _comments;
            set => SetValue(ref _comments, value, () => Comments);
        }

        public bool IsEditing
        {
            get => _isEditing;
            set
            {
                if (!SetValue(ref _isEditing, value, () => IsEditing))
                {
                    return;
                }

                // IsViewing is derived from _isEditing, so its change is raised only when
                // IsEditing actually changed.
                RaisePropertyChanged(() => IsViewing);
            }
        }

        public bool IsViewing => !_isEditing;

        public bool Editable
        {
            get => _editable;
            set => SetValue(ref _editable, value, () => Editable);
        }

        #endregion

        #region Commands

        private void Edit()
        {
            IsEditing = true;
            // Caches the text as it stands when editing starts, so the cache marks this job as
            // under edit even before any change is typed.
            _jobCommentCache.UpdateCommentCache(_job.Uid, Comments);
        }

        private void Submit()
        {
            if (_job != null)
            {
                _job.Comments = Comments;
                // The draft is dropped once the text is in the job, so selecting this job again
                // later opens it in viewing mode.
                _jobCommentCache.RemoveCommentCache(_job.Uid);
            }
            IsEditing = false;
        }

        private void Cancel()
        {
            if (_job != null)
            {
                // Throws away the edited text by reloading what the job holds.
                Comments = _job.Comments;
                _jobCommentCache.RemoveCommentCache(_job.Uid);
            }
            IsEditing = false;
        }

        private void PopUp()
        {
            var viewModel = new TextEditorViewModel(Comments);
            var dialog = _modalDialogs.CreateModalDialog(viewModel);
            dialog.Title = "Edit Job Comments";
            dialog.HasMinimizeButton = false;
            dialog.HasMaximizeButton = false;
            dialog.MinHeight = 300;
            dialog.MinWidth = 400;
            dialog.Height = 400;
            dialog.Width = 600;
            dialog.Icon = IconProvider.GetIcon(typeof (TextEditorViewModel).Assembly, "pencil");
            // The Save action copies the editor's text into Comments and into the job, then
            // returns true. It leaves the draft cache and IsEditing untouched.
            dialog.AddOKButton("Save",
                () =>
                {
                    Comments = viewModel.Text;
                    if (_job != null)
                        _job.Comments = Comments;
                    return true;
                }, viewModel.HasChanges);
            dialog.AddCancelButton();

            dialog.ShowDialog();
        }

        #endregion

        #region Event Handlers

        private void HandleCurrentJobChanged(CurrentJobChangedMessage message)
        {
            if (_job != null)
            {
                // Leaving a job while editing saves its current text as a draft under the old
                // job's Uid. Receiving the same job again caches nothing.
                if (!_job.Equals(message.NewJob))
                {
                    if (IsEditing)
                    {
                        _jobCommentCache.UpdateCommentCache(_job.Uid, Comments);
                    }
                }
            }

            // With no current job, _job is cleared, so a later Submit or Cancel targets no job.
            if (message.NewJob == null)
            {
                Comments = string.Empty;
                Editable = false;
                _job = null;
            }
            else
            {
                // IsEditing is set before Comments because it picks the source. For example,
                // switching back to job A, whose draft was cached, reopens A in editing mode with
                // the draft, while a job with no draft shows its stored Comments.
                IsEditing = _jobCommentCache.HasCachedComment(message.NewJob.Uid);
                Comments = IsEditing ? _jobCommentCache.GetCommentCache(message.NewJob.Uid) : message.NewJob.Comments;
                Editable = true;
                _job = message.NewJob;
            }
        }

        private void HandleJobCommentsChanged(JobCommentsChangedMessage obj)
        {
            if (obj == null || obj.Job == null)
            {
                return;
            }
            // Messages about jobs other than the current one are ignored. A matching message
            // replaces Comments whether or not an edit is in progress.
            if (_job == null || obj.Job.Uid != _job.Uid)
                return;
            Comments = obj.Job.Comments;
        }

        #endregion
    }
}
