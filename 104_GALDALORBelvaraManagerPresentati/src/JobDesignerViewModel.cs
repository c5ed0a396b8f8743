/*
 * Hosts one job as a document. It exposes the job's activity tree to the designer, mirrors the
 * job's name and dirty flag in the title, and guards closing with a running-process check and a
 * save prompt. Services are resolved from the global service container instead of being passed in.
 * Selection-based commands act on whichever tree node is selected, found by searching the tree
 * from its single root. Closing releases each per-job resource keyed by the job's Uid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.JobComment;
using GALDALOR.Belvara.Manager.Model.Script;
using GALDALOR.Belvara.Manager.Presentation.Core;

using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class JobDesignerViewModel : DocumentViewModel, IJobHost
    {
        #region Fields

        private readonly Job _job;
        private readonly IJobManager _jobManager;
        private readonly IMessageBoxService _messageBoxService;
        private readonly IScriptOutputCache _scriptOutputCache;
        private readonly IOptionsService _optionsService;
        private readonly IMessageListCache _messageListCache;

        private readonly ActivityViewModel _rootNode;

        private readonly IJobCommentCache _jobCommentCache;
        private ICommand _renameCommand;

        #endregion

        #region Contructors

        public JobDesignerViewModel(Job job, IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            _job = job;
            // Services come from ServiceContainer.Current, so that container must be set up before
            // a designer is created.
            _jobManager = ServiceContainer.Current.Resolve<IJobManager>();
            _messageBoxService = ServiceContainer.Current.Resolve<IMessageBoxService>();
            _scriptOutputCache = ServiceContainer.Current.Resolve<IScriptOutputCache>();
            _optionsService = ServiceContainer.Current.Resolve<IOptionsService>();
            _jobCommentCache = ServiceContainer.Current.Resolve<IJobCommentCache>();
            _messageListCache = ServiceContainer.Current.Resolve<IMessageListCache>();

            // Lets Title follow changes to the job's Name and IsDirty through
            // OnJobPropertyChanged.
            _job.PropertyChanged += OnJobPropertyChanged;
            // The root node starts selected, so SelectedItem has a node to return before the user
            // picks one.
            _rootNode = new ActivityViewModel(_job, null) { IsSelected = true };
            // Any style other than TreeView maps to the flowchart style string.
            _jobViewStyleString = _optionsService.Retrieve().JobViewStyle == JobViewStyle.TreeView
                ? "TreeViewStyle"
                : "FlowchartViewStyle";
        }

        #region Properties

        public override string Uid => _job.ViewUid;

        /// <summary>
        /// A trailing asterisk marks unsaved changes; for example, a dirty job named Sales shows as
        /// Sales*.
        /// </summary>
        public override string Title => _job.IsDirty ? _job.Name + "*" : _job.Name;

        public override string FileName => _job.WorkflowFile;

        public Job Job => _job;

        public Activity SelectedActivity => RootNode.Find(x => x.IsSelected).Activity;

        public ActivityViewModel SelectedItem => RootNode.Find(x => x.IsSelected);

        /// <summary>
        /// A new one-element list is built on each read, so the single root can serve as a tree
        /// source and be searched with Find.
        /// </summary>
        public IList<ActivityViewModel> RootNode => new List<ActivityViewModel> {_rootNode};

        public bool IsFlowChartView => JobViewStyleString == "FlowchartViewStyle";

        private string _jobViewStyleString;
        public string JobViewStyleString
        {
            get => _jobViewStyleString;
            set
            {
                // IsFlowChartView is derived from this string, so its change is raised only when
                // the value actually changes.
                if (SetValue(ref _jobViewStyleString, value, () => JobViewStyleString))
                    RaisePropertyChanged(() => IsFlowChartView);
            }
        }

        /// <summary>
        /// Created on first access and then reused. Whether it can run depends on the selected node
        /// allowing a rename.
        /// </summary>
        public ICommand RenameCommand => _renameCommand ?? (_renameCommand = new DelegateCommand(Rename, CanRename));

        private ICommand _openFolderCommand;
        public ICommand OpenFolderCommand => _openFolderCommand ?? (_openFolderCommand = new DelegateCommand(OpenFolder));
        #endregion

        #endregion

        private void OpenFolder()
        {
            if (SelectedItem != null)
            {
                SelectedItem.OpenFolder();
            }
        }
        #region IWorkspaceViewModel

        public override bool CanClose()
        {
            // Closing is refused while any process counted under this job's Uid is still running.
            if (ProcessHelper.ProcessCount(_job.Uid) > 0)
            {
                _messageBoxService.Show("Xtract is still running, please close it before closing the job.", "Close",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            if (_job.IsDirty)
            {
                var result = _messageBoxService.Show(
                    string.Format("Do you want to save the changes in job '{0}'?", _job.Name), "Save changes",
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                // Yes saves and closes, but a failed save shows the error and keeps the document
                // open. No discards the changes through UnsaveJob and ignores any error from it.
                // Cancel keeps the document open.
                if (result == DialogResult.Yes)
                {
                    try
                    {
                        _jobManager.SaveJob(_job);
                    }
                    catch (Exception ex)
                    {
                        _messageBoxService.Show(
                            string.Format("Cannot save {0}.\r\n\r\nDetails:\r\n {1}", _job.Name, ex.Message),
                            "Save Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else if (result == DialogResult.No)
                {
                    try
                    {
                        _jobManager.UnsaveJob(_job);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        public override void OnClosed()
        {
            // Each per-job resource keyed by the job's Uid is released before the base close logic
            // runs.
            _scriptOutputCache.CloseScriptOutput(_job.Uid);
            _jobCommentCache.RemoveCommentCache(_job.Uid);
            _messageListCache.ClearMessage(_job.Uid);
            ScriptManager.CloseScriptInput(_job.Uid);
            ScriptManager.RemoveRunningLog(_job.Uid);
            ServiceContainer.Current.ReleaseServiceLifeTimeScope(_job.Uid);
            base.OnClosed();
        }

        #endregion

        #region Commands

        #region Rename

        private void Rename()
        {
            if (SelectedItem != null)
            {
                SelectedItem.Rename();
            }
        }

        private bool CanRename()
        {
            return SelectedItem != null && SelectedItem.CanRename();
        }

        #endregion

        #endregion

        #region Event Handlers

        void OnJobPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only Name and IsDirty feed Title. The new title is also published together with the
            // job's Uid.
            if ((e.PropertyName == "Name" || e.PropertyName == "IsDirty"))
            {
                RaisePropertyChanged(() => Title);
                _eventAggregator.Publish(new JobTitleChangedMessage(_job.Uid, Title));
            }
        }

        #endregion
    }
}
