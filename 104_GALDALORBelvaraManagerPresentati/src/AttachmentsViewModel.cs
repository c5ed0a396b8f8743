/*
 * A tool pane that lists the attachments of the current activity and of the activities
 * GetAllActivityProperties yields from it. The current activity lives in the shared job manager.
 * Changing it, or receiving an attachments-changed message, runs SyncAttachments, which rebuilds
 * the whole list and re-announces Icon. Add, delete and copy run through commands created lazily
 * on first access. Adding and deleting are followed by a full resync rather than an in-place list
 * edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Windows.Media;
using GALDALOR.Commons.ObservableModel.Utilities;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;
using System.Collections.ObjectModel;
using GALDALOR.BRIX.Explorer;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
  public sealed class AttachmentsViewModel : GALDALOR.Belvara.Manager.Presentation.Core.ToolViewModel
  {
    private readonly GALDALOR.Belvara.Manager.Common.ObservableRangeCollection<AttachmentViewModel> _attachments = new GALDALOR.Belvara.Manager.Common.ObservableRangeCollection<AttachmentViewModel>();
    private readonly GALDALOR.Belvara.Manager.Common.IEventAggregator _eventAggregator;
    private readonly GALDALOR.Belvara.Manager.Common.IMessageBoxService _messageBoxService;
    private readonly GALDALOR.Belvara.Manager.Common.IOpenFileDialogService _openFileDialogService;
    private readonly GALDALOR.Belvara.Manager.Model.IOptionsService _optionsService;
    private readonly GALDALOR.Belvara.Manager.Model.IJobManager _jobManager;
    private System.Windows.Input.ICommand _addAttachmentCommand;
    private System.Windows.Input.ICommand _deleteAttachmentCommand;
    private System.Windows.Input.ICommand _copyToLocalAttachmentCommand;
    private AttachmentViewModel _currentAttachment;

    public AttachmentsViewModel(GALDALOR.Belvara.Manager.Common.IEventAggregator eventAggregator, GALDALOR.Belvara.Manager.Common.IOpenFileDialogService openFileDialogService, GALDALOR.Belvara.Manager.Model.IOptionsService optionsService, GALDALOR.Belvara.Manager.Common.IMessageBoxService messageBoxService, GALDALOR.Belvara.Manager.Model.IJobManager jobManager)
    {
      this.Title = "Attachments";
      this._eventAggregator = eventAggregator;
      this._openFileDialogService = openFileDialogService;
      this._optionsService = optionsService;
      this._messageBoxService = messageBoxService;
      this._jobManager = jobManager;
      // Without an aggregator no messages are subscribed, so the list changes only through direct
      // calls such as SetCurrentActivity.
      if (this._eventAggregator == null)
        return;
      this._eventAggregator.Subscribe<GALDALOR.Belvara.Manager.Model.CurrentActivityChangedMessage>(new System.Action<GALDALOR.Belvara.Manager.Model.CurrentActivityChangedMessage>(this.HandleCurrentActivityChanged));
      this._eventAggregator.Subscribe<GALDALOR.Belvara.Manager.Model.AttachmentsCollectionChangedMessage>(new System.Action<GALDALOR.Belvara.Manager.Model.AttachmentsCollectionChangedMessage>(this.HandleAttachmentsCollectionChanged));
    }

    public System.Windows.Input.ICommand AddAttachmentCommand
    {
      get
      {
        // Enabled only while an activity is current; the delete and copy commands below are
        // enabled only while an attachment is selected.
        return this._addAttachmentCommand ?? (this._addAttachmentCommand = (ICommand)new GALDALOR.BRIX.Explorer.DelegateCommand(new System.Action(this.AddAttachment), (System.Func<bool>)(() => this.CurrentActivity != null)));
      }
    }

    public System.Windows.Input.ICommand DeleteAttachmentCommand
    {
      get
      {
        return this._deleteAttachmentCommand ?? (this._deleteAttachmentCommand = (ICommand)new DelegateCommand(new Action(this.DeleteAttachment), new System.Func<bool>(this.HasSelectedAttachment)));
      }
    }

    public System.Windows.Input.ICommand CopyToLocalAttachmentCommand
    {
      get
      {
        return this._copyToLocalAttachmentCommand ?? (this._copyToLocalAttachmentCommand = (ICommand)new DelegateCommand(new Action(this.CopyToLocalAttachment), new Func<bool>(this.HasSelectedAttachment)));
      }
    }

    public override string Uid
    {
      get
      {
        return "attachments";
      }
    }

    public GALDALOR.Belvara.Manager.Common.ObservableRangeCollection<AttachmentViewModel> Attachments
    {
      get
      {
        return this._attachments;
      }
    }

    public AttachmentViewModel CurrentAttachment
    {
      get
      {
        return this._currentAttachment;
      }
      set
      {
        this.SetValue<AttachmentViewModel>(ref this._currentAttachment, value, (System.Linq.Expressions.Expression<System.Func<AttachmentViewModel>>)(() => this.CurrentAttachment), GALDALOR.Belvara.Manager.Common.PropertyChangedFlags.Default);
      }
    }

    public bool HasSelectedAttachment()
    {
      return this.CurrentAttachment != null;
    }

    public GALDALOR.Belvara.Manager.Model.Activities.Activity CurrentActivity
    {
      get
      {
        return this._jobManager.CurrentActivity;
      }
      set
      {
        this._jobManager.CurrentActivity = value;
      }
    }

    public override System.Windows.Media.ImageSource Icon
    {
      get
      {
        // An empty list shows the base icon, and any attachment switches to the has-attachments
        // icon; SyncAttachments raises the change.
        if (((Collection<AttachmentViewModel>) this._attachments).Count == 0)
          return base.Icon;
        return GALDALOR.Belvara.Manager.Presentation.Core.IconProvider.GetIcon("GALDALOR.Belvara.Manager.Presentation.Controls", "AttachmentsViewHasAttachments");
      }
    }

    public void AddAttachment()
    {
      GALDALOR.Belvara.Manager.Common.IOpenFileDialogService openFileDialogService = this._openFileDialogService;
      openFileDialogService.Title = "Add attachment";
      openFileDialogService.Filter = "All files (*.*)|*.*";
      openFileDialogService.Multiselect = true;
      // The dialog opens in the root workspace, read from the stored options on each call.
      openFileDialogService.InitialDirectory = this._optionsService.Retrieve().RootWorkspace;
      bool? nullable = openFileDialogService.ShowDialog();
      // Multiselect is switched back off right after the dialog, so the shared service instance is
      // left in single-selection mode.
      openFileDialogService.Multiselect = false;
      // Both Cancel (false) and a null result return without adding anything.
      if (!nullable.GetValueOrDefault())
        return;
      string[] files = openFileDialogService.FileNames;
      this.AddAttachments(files);
    }

    public void AddAttachments(string[] files)
    {
      if (this.CurrentActivity == null)
        return;
      GALDALOR.Belvara.Manager.Model.Activities.Activity host = this.CurrentActivity;
      // A Job receives attachments directly. For any other activity the user chooses, and No
      // redirects them to the enclosing job found by FindJob.
      if (!(this.CurrentActivity is GALDALOR.Belvara.Manager.Model.Job) && this._messageBoxService.Show("Do you want to add attachment(s) to the selected activity? \r\nClick \"Yes\" add to selected activity.\r\nClick \"No\" add to the job.", "Add attachment", GALDALOR.Belvara.Manager.Common.MessageBoxButtons.YesNo, GALDALOR.Belvara.Manager.Common.MessageBoxIcon.Question, true) == GALDALOR.Belvara.Manager.Common.DialogResult.No)
        host = this.CurrentActivity.FindJob();
      // FindJob may return null, in which case nothing is added.
      if (host == null)
        return;
      foreach (string path in files)
        this.AddAttachment(host, path);
      // One resync after the whole batch, not one per file.
      this.SyncAttachments();
    }

    public void AddAttachment(GALDALOR.Belvara.Manager.Model.Activities.Activity host, string path)
    {
      // Duplicates are found by exact string match against the host's list; a duplicate only
      // triggers a warning, and the rest of the batch continues.
      if (((ScriptableCollection<string>) host.Attachments).Contains(path))
      {
        this._messageBoxService.Show(string.Format("The file: {0} has been already added as attachments.", (object) path), "Add attachment", GALDALOR.Belvara.Manager.Common.MessageBoxButtons.OK, GALDALOR.Belvara.Manager.Common.MessageBoxIcon.Exclamation);
      }
      else
      {
        ((ScriptableCollection<string>) host.Attachments).Add(path);
      }
    }

    public void DeleteAttachment()
    {
      // AttachmentViewModel.Delete updates the owner's list and may delete the file; the resync
      // then rebuilds the view models.
      if (this.CurrentAttachment == null)
        return;
      this.CurrentAttachment.Delete();
      this.SyncAttachments();
    }

    public void SetCurrentActivity(GALDALOR.Belvara.Manager.Model.Activities.Activity activity)
    {
      // Writing through the property stores the activity in the job manager rather than in this
      // view model.
      this.CurrentActivity = activity;
      this.SyncAttachments();
    }

    private void CopyToLocalAttachment()
    {
      // No resync follows; the attachment view model updates its own path and raises IsLocal
      // itself.
      if (this.CurrentAttachment == null || this.CurrentAttachment.IsLocal)
        return;
      this.CurrentAttachment.CopyToLocal();
    }

    private void HandleCurrentActivityChanged(GALDALOR.Belvara.Manager.Model.CurrentActivityChangedMessage message)
    {
      this.SetCurrentActivity(message.Activity);
    }

    private void SyncAttachments()
    {
      // With no current activity the previous list stays as it was rather than being cleared.
      if (this.CurrentActivity == null)
        return;
      System.Collections.Generic.IEnumerable<AttachmentViewModel> attachmentsFromActivity = this.GetAttachmentsFromActivity(this.CurrentActivity);
      // ReplaceRange swaps in freshly created view models, so each icon is extracted again on
      // demand.
      this._attachments.ReplaceRange(attachmentsFromActivity);
      this.RaisePropertyChanged<System.Windows.Media.ImageSource>((System.Linq.Expressions.Expression<System.Func<System.Windows.Media.ImageSource>>)(() => this.Icon));
    }

    private System.Collections.Generic.IEnumerable<AttachmentViewModel> GetAttachmentsFromActivity(GALDALOR.Belvara.Manager.Model.Activities.Activity activity)
    {
      // Each activity returned by GetAllActivityProperties is paired with its Attachments, so
      // every view model knows which activity owns its path. Delete and CopyToLocal rely on that
      // owner.
      var allActivityProperties = activity.GetAllActivityProperties(x => new { Owner = x, Attachments = x.Attachments });
      List<AttachmentViewModel> attachmentViewModelList = new List<AttachmentViewModel>();
      // AddRange enumerates the Select at once, so each lambda runs while its pair is the current
      // loop item.
      foreach (var tempObj in allActivityProperties)
        attachmentViewModelList.AddRange(Enumerable.Select<string, AttachmentViewModel>((IEnumerable<string>) tempObj.Attachments, (Func<string, AttachmentViewModel>)(path => new AttachmentViewModel(path, tempObj.Owner))));
      return (IEnumerable<AttachmentViewModel>) attachmentViewModelList;
    }

    private void HandleAttachmentsCollectionChanged(AttachmentsCollectionChangedMessage obj)
    {
      this.SyncAttachments();
    }
  }
}
