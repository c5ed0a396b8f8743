/*
 * Builds and maintains the tree of folder and file nodes shown for the current job. When a new job
 * arrives, or a saved job with the current Uid, it is wrapped in a new JobFileProject, the tree is
 * rebuilt from it and the project is serialized. Refresh instead reads the project back from its
 * file when that file exists. The tree starts at the job node with its .xml and .js files and the
 * _repository folder, then adds one folder per activity, built recursively. Each node carries a
 * backslash-joined group path, which is the key for looking up file groups in the project.
 * ShowAllFiles toggles between merging folders and files found on disk into the tree, marked as
 * not in the project, and pruning those nodes again.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Commands = System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public sealed class FileExplorerViewModel : ToolViewModel
    {
        #region Fields

        private readonly IEventAggregator _eventAggregator;
        private ICommand _showAllCommand;
        private ICommand _refreshCommand;
        /// <summary>
        /// Null until the first ReloadFileProject, so Repository, Workspaces and JobFiles throw if
        /// they are read before a project is loaded.
        /// </summary>
        private BelvaraFolderNodeViewModel _rootNodeViewModel;
        /// <summary>
        /// Static, so every instance of this view model shares one project. The static
        /// JobFileProject property exposes it.
        /// </summary>
        private static JobFileProject _jobFileProject;
        private bool _isVisible;
        private bool _isShowAllFiles;

        #endregion

        #region ctor

        public FileExplorerViewModel(IEventAggregator eventAggregator)
        {
            _eventAggregator = eventAggregator;
            // Without an aggregator, the tree is filled only by calling ReloadFileProject
            // directly.
            if (_eventAggregator != null)
            {
                // Listen for current job changed message
                _eventAggregator.Subscribe<CurrentJobChangedMessage>(HandleCurrentJobChanged);

                // Listen the job save message
                _eventAggregator.Subscribe<JobSavedMessage>(HandleJobSaved);
            }

            Title = "File Overview";
        }

        #endregion

        #region Properties

        public override string Uid
        {
            get { return "fileOverview"; }
        }

        public ICommand ShowAllCommand
        {
            get { return _showAllCommand ?? (_showAllCommand = new DelegateCommand(ShowAllFiles)); }
        }

        public ICommand RefreshCommand
        {
            get { return _refreshCommand ?? (_refreshCommand = new DelegateCommand(Refresh)); }
        }

        public ReadOnlyCollection<BelvaraFolderNodeViewModel> RootNodes
        {
            // Builds a new one-element collection on each read. Before a project is loaded, that
            // single element is null.
            get { return new ReadOnlyCollection<BelvaraFolderNodeViewModel>(new[] { _rootNodeViewModel }); }
        }

        public static JobFileProject JobFileProject
        {
            get { return _jobFileProject; }
        }

        public BelvaraFileTreeItemViewModel SelectedItem { get; set; }
        #endregion

        /// <summary>
        /// Gets the repository path for the current job
        /// </summary>
        public string Repository
        {
            get
            {
                // The root's NodeActivity is the job passed to CreateJobNode. If it is not a Job,
                // the path is empty; otherwise the repository path is returned with a trailing
                // backslash appended.
                var job = this._rootNodeViewModel.NodeActivity as Job;
                if (job == null)
                {
                    return string.Empty;
                }
                return IOHelper.AppendBackslash(job.Repository);
            }
        }
        
        /// <summary>
        /// Gets the collection of the workspace directories
        /// </summary>
        public IList<String> Workspaces
        {
            get
            {
                var job = this._rootNodeViewModel.NodeActivity as Job;
                if (job == null)
                {
                    return new List<string>();
                }
                // Gathers the Workspace value of each activity that GetAllActivityProperties
                // visits in the job.
                return job.GetAllActivityProperties(x => x.Workspace);
            }
        }

        /// <summary>
        /// Gets the job files
        /// </summary>
        public IList<String> JobFiles
        {
            get
            {
                var job = this._rootNodeViewModel.NodeActivity as Job;
                if (job == null)
                {
                    return new List<string>();
                }
                return job.JobFiles;
            }
        }

        /// <summary>
        /// Determines whether to show all the files in the workspace
        /// </summary>
        public bool IsShowAllFiles
        {
            get { return this._isShowAllFiles; }
            set
            {
                this._isShowAllFiles = value;
                RaisePropertyChanged(() => this.IsShowAllFiles);
            }
        }

        /// <summary>
        /// Determines whether this context is visible to the user or not.
        /// </summary>
        public bool IsVisible
        {
            get { return _isVisible; }
            set
            {
                _isVisible = value;
                RaisePropertyChanged(() => this.IsVisible);
            }
        }

        /// <summary>
        /// Reload the file project
        /// </summary>
        /// <param name="jobFileProject">the file project to be reloaded</param>
        public void ReloadFileProject(JobFileProject jobFileProject)
        {
            // A null project only hides the view. The previous tree and the static project are
            // kept.
            if (jobFileProject == null)
            {
                IsVisible = false;
                return;
            }
            IsVisible = true;
            // The project is stored first and the tree is built from it. RootNodes is then
            // re-raised so the UI rebinds, and show-all is reset because a fresh tree contains
            // only project nodes.
            _jobFileProject = jobFileProject;
            _rootNodeViewModel = CreateFileExplorerTree(jobFileProject);
            RaisePropertyChanged(() => this.RootNodes); 
            this.IsShowAllFiles = false; 
        }
        #region Command implementations

        private void ShowAllFiles()
        {
            // The flag is flipped first, and the new value decides whether disk entries are merged
            // in or pruned.
            this.IsShowAllFiles = !this._isShowAllFiles; 
            foreach (var rootNode in this.RootNodes)
            {
                if (this._isShowAllFiles)
                {
                    ShowAllFiles(rootNode);
                }
                else
                {
                    HideFiles(rootNode);
                }
            }
        }

        private void ShowAllFiles(BelvaraFolderNodeViewModel folderNodeViewModel)
        {
            // A missing directory ends this branch silently, together with all of its subfolders.
            var directory = new DirectoryInfo(folderNodeViewModel.Folder); 
            if (!directory.Exists)
            {
                return;
            }
            // Load subfolder information
            var subDirectories = directory.GetDirectories();
            for(int i=0; i < subDirectories.Length; i++)
            {
                var dirInfo = subDirectories[i];
                // Matches anywhere in the full path, so any directory whose path contains
                // "_repository", not only the repository folder itself, is skipped along with its
                // contents.
                if (dirInfo.FullName.Contains("_repository"))
                {
                    continue;
                }
                // Looks for an existing node that is not logical and has the same name, compared
                // case-insensitively. SingleOrDefault throws InvalidOperationException if two
                // children match.
                var subFolder = folderNodeViewModel.Children.SingleOrDefault(n => n.IsLogical == false && n.Name.Equals(dirInfo.Name, StringComparison.OrdinalIgnoreCase)) as BelvaraFolderNodeViewModel;
                if (subFolder == null)
                {
                    // We did not find a corresponding tree node matching the folder - create new empty folder
                    var groupPath = dirInfo.Name; 
                    // The group path extends the parent's group path. Parent "Step1" with
                    // directory "Data" gives "Step1\Data"; an empty parent gives "Data".
                    if (!String.IsNullOrEmpty(folderNodeViewModel.GroupPath))
                    {
                        groupPath = string.Format(@"{0}\{1}", folderNodeViewModel.GroupPath, dirInfo.Name); 
                    }

                    // Folders found only on disk are flagged IsInProject false, which is what
                    // HideFiles later removes.
                    subFolder = new BelvaraFolderNodeViewModel(dirInfo.Name, dirInfo.FullName, groupPath, true, false, this, null)
                        {IsInProject = false};
                    folderNodeViewModel.Add(subFolder);
                }
                // Recurses into existing and newly created folders alike, so the whole disk
                // subtree is merged in.
                ShowAllFiles(subFolder);
            }
            var files = directory.GetFiles();
            for(int i=0; i < files.Length; i++)
            {
                var fileInfo = files[i];
                // Skips names in which ".smproj" appears after the first character. "job.smproj"
                // gives index 3 and is skipped, while a name starting with ".smproj" gives 0 and
                // is kept.
                if (fileInfo.Name.IndexOf(".smproj", StringComparison.Ordinal) > 0)
                {
                    continue; 
                }
                // Load file information
                if (folderNodeViewModel.Children.SingleOrDefault(n => n.Name.Equals(fileInfo.Name, StringComparison.OrdinalIgnoreCase)) == null)
                {
                    // We did not find a corresponding tree node matching the folder - create new empty file
                    var file = new BelvaraFileNodeViewModel(fileInfo.Name, folderNodeViewModel.Folder, folderNodeViewModel, true, false, this){IsInProject = false};
                    // Files missing from the tree are added as not in the project. Any existing
                    // child with the same name, whether file or folder, prevents the add.
                    folderNodeViewModel.Add(file); 
                }
            }
        }
        
        private void HideFiles(BelvaraFolderNodeViewModel folderNodeViewModel)
        {
            var subNodesToRemove = new List<BelvaraFileTreeItemViewModel>(); 
            foreach (var node in folderNodeViewModel.Children)
            {
                // A node not in the project is dropped together with its subtree, so its children
                // are not visited.
                if (!node.IsInProject)
                {
                    // Do not need to enter folder or file nodes, when entire folder is deemed not to be in project
                    subNodesToRemove.Add(node); 
                    continue; 
                }
                // If folder is within project, the, else, check sub folders
                if (node is BelvaraFolderNodeViewModel)
                {
                    HideFiles((node as BelvaraFolderNodeViewModel)); 
                }
            }
            // Removal is deferred until after the loop because changing Children while enumerating
            // it would throw.
            foreach (var node in subNodesToRemove)
            {
                folderNodeViewModel.Remove(node); 
            }
        }

        public void Refresh()
        {
            // Requires a loaded project; with _jobFileProject null this line throws
            // NullReferenceException.
            if (new FileInfo(_jobFileProject.FileName).Exists)
            {
                var newJobFileProject = BelvaraFileProjectSerializer.Deserialize(_jobFileProject.FileName);
                // The freshly read project takes over the current job object from the old project.
                newJobFileProject.CurrentJob = _jobFileProject.CurrentJob;
                _jobFileProject = newJobFileProject;
                _rootNodeViewModel = CreateFileExplorerTree(_jobFileProject);
                RaisePropertyChanged(() => this.RootNodes);
                IsShowAllFiles = false;
            }
            else
            {
                // Setting the flag to true and then calling ShowAllFiles flips it back to false,
                // so this branch ends by running HideFiles and pruning the disk-only nodes.
                this.IsShowAllFiles = true;
                ShowAllFiles(); 
            }
        }

        #endregion

        #region Create Nodes

        private BelvaraFolderNodeViewModel CreateFileExplorerTree(JobFileProject jobFileProject)
        {
            return CreateJobNode(jobFileProject);
        }

        private BelvaraFolderNodeViewModel CreateJobNode(JobFileProject jobFileProject)
        {
            // The job contributes no group-path segment, so a top-level activity named "Step1"
            // gets the group path "Step1".
            var parentGroupPath = string.Empty;
            var jobNode = jobFileProject.CurrentJob;
            var jobNodeViewModel = new BelvaraFolderNodeViewModel(jobNode.Name, jobNode.Workspace, parentGroupPath, false, false, this, jobNode);

            // Add the job xml file and js file
            var jobFileName = string.Format("{0}.xml", jobNode.Name);
            // The .xml and .js nodes are named after the job, for example "Job1.xml" and
            // "Job1.js", and are added whether or not the files exist.
            jobNodeViewModel.Add(new BelvaraFileNodeViewModel(jobFileName, jobNode.Workspace, jobNodeViewModel, false, false, this));

            var jobScriptFileName = string.Format("{0}.js", jobNode.Name);
            jobNodeViewModel.Add(new BelvaraFileNodeViewModel(jobScriptFileName, jobNode.Workspace, jobNodeViewModel, false, false, this));

            // Add the repository node
            var repositoryNode = CreateRepositoryNode(jobNode, parentGroupPath);
            jobNodeViewModel.Add(repositoryNode);

            // Add the child activities
            foreach (var activity in jobNode.Activities)
            {
                var compActivity = activity as CompositeActivity;
                if (compActivity != null)
                {
                    jobNodeViewModel.Add(CreateCompositeActivityNode(jobFileProject, compActivity, parentGroupPath));
                }
                else
                {
                    var activityNodeViewModel = CreateActivityNode(jobFileProject, activity, parentGroupPath);
                    jobNodeViewModel.Add(activityNodeViewModel);
                }
            }

            return jobNodeViewModel;
        }

        private BelvaraFolderNodeViewModel CreateRepositoryNode(Job job, string groupPath)
        {
            // Lists only the files directly inside the repository directory. Subdirectories are
            // not added, and a missing directory leaves the node empty.
            var repositoryNode = new BelvaraFolderNodeViewModel("_repository", job.Repository, groupPath, false, false, this, job);
            var repository = new DirectoryInfo(job.Repository);
            if (repository.Exists)
            {
                foreach (var file in repository.GetFiles())
                {
                    var fileNode = new BelvaraFileNodeViewModel(file.Name, file.DirectoryName, repositoryNode, false, true, this);
                    repositoryNode.Add(fileNode);
                }
            }

            return repositoryNode;
        }

        private BelvaraFolderNodeViewModel CreateCompositeActivityNode(JobFileProject jobFileProject, CompositeActivity compositeActivity, string parentGroupPath)
        {
            // A Job adds no segment. Parent "A" with composite "B" gives "A\B", and an empty
            // parent gives "B".
            var groupPath = string.Format("{0}{1}", string.IsNullOrWhiteSpace(parentGroupPath) ? string.Empty : parentGroupPath + "\\", compositeActivity is Job ? string.Empty : compositeActivity.Name);
            var activityNodeViewModel = new BelvaraFolderNodeViewModel(compositeActivity.Name, compositeActivity.Workspace, groupPath, false, false, this, compositeActivity);
            foreach (var activity in compositeActivity.Activities)
            {
                var compActivity = activity as CompositeActivity;
                if (compActivity != null)
                {
                    // Nested composites recurse with this node's group path, so the path grows by
                    // one segment per level.
                    activityNodeViewModel.Add(CreateCompositeActivityNode(jobFileProject, compActivity, groupPath));
                }
                else
                {
                    var activityNode = CreateActivityNode(jobFileProject, activity, groupPath);
                    activityNodeViewModel.Add(activityNode);
                }
            }

            return activityNodeViewModel;
        }

        private BelvaraFolderNodeViewModel CreateActivityNode(JobFileProject jobFileProject, Activity activity, string parentGroupPath)
        {
            // Same path rule as for composites, except that the activity name is always appended.
            var groupPath = string.Format("{0}{1}", string.IsNullOrWhiteSpace(parentGroupPath) ? string.Empty : parentGroupPath + "\\", activity.Name);
            var activityNodeViewModel = new BelvaraFolderNodeViewModel(activity.Name, activity.Workspace, groupPath, false, false, this, activity);
            // Input and Output are always the first two children, followed by any included files.
            activityNodeViewModel.Add(CreateActivityInputOutputNode(jobFileProject, activity, groupPath, "Input"));
            activityNodeViewModel.Add(CreateActivityInputOutputNode(jobFileProject, activity, groupPath, "Output"));

            AddIncludedFiles(jobFileProject, activity, groupPath, activityNodeViewModel);

            return activityNodeViewModel;
        }

        private void AddIncludedFiles(JobFileProject jobFileProject, Activity activity, string parentGroupPath,
            BelvaraFolderNodeViewModel parentNode)
        {
            // If a group matches the activity's path exactly, its files are listed flat under the
            // node. Otherwise each deeper group is placed under intermediate folder nodes.
            var group = jobFileProject.FindFileGroup(parentGroupPath);
            if (group != null)
            {
                foreach (var file in group.Files)
                {
                    var fileNode = new BelvaraFileNodeViewModel(file.Name, file.Folder, parentNode, true, false, this);
                    parentNode.Add(fileNode);
                }
            }
            else
            {
                foreach (var g in jobFileProject.FindSubFileGroups(parentGroupPath))
                {
                    // The first parentGroupPath.Length characters are cut off, and the rest is
                    // split on backslashes. Parent "Step1" with group "Step1\Data\Raw" gives
                    // "\Data\Raw", which splits into "Data" and "Raw".
                    var levels = g.Path.Substring(parentGroupPath.Length).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
                    var current = parentNode;
                    foreach (var level in levels)
                    {
                        // Get the folder node that the current folder level refers to
                        var existingChild = current.Children.OfType<BelvaraFolderNodeViewModel>().FirstOrDefault(c => c.Name.Equals(level));
                        // If we did not find it / not created - create it now
                        if (existingChild == null)
                        {
                            // The name lookup above is case-sensitive, unlike the one in
                            // ShowAllFiles. A created folder's disk path and group path both
                            // extend its parent's.
                            existingChild = new BelvaraFolderNodeViewModel(level, Path.Combine(current.Folder, level), current.GroupPath + "\\" + level, true, false, this, activity);
                            current.Add(existingChild);
                        }
                        // Set the current node to the child node 
                        current = existingChild;
                    }
                    // Iterate over all the files in the group. For each of these, we will create a file node 
                    // as a child of the not yet populated node represeting the group
                    foreach (var file in g.Files)
                    {
                        var fileNode = new BelvaraFileNodeViewModel(file.Name, file.Folder, current, true, false, this);
                        current.Add(fileNode);
                    }
                }
            }
        }

        private BelvaraFolderNodeViewModel CreateActivityInputOutputNode(JobFileProject jobFileProject, Activity activity, string parentGroupPath, string type)
        {
            // For example, "Step1" with type "Input" gives "Step1\Input", which must match the
            // group path stored in the project.
            var groupPath = parentGroupPath + "\\" + type;
            // The input/output node has an empty disk folder.
            var ioNode = new BelvaraFolderNodeViewModel(type, string.Empty, groupPath, false, true, this, activity);
           
            // Add the group files since these have already been added to the current job and the specified type (Input / Output)
            var group = jobFileProject.FindFileGroup(groupPath);
            if (group != null)
            {
                foreach (var file in group.Files)
                {
                    var fileNode = new BelvaraFileNodeViewModel(file.Name, file.Folder, ioNode, false, true, this);
                    ioNode.Add(fileNode);
                }
            }

            return ioNode;
        }

        #endregion

        #region Event Handlers

        private void HandleCurrentJobChanged(CurrentJobChangedMessage message)
        {
            // null job means there is no more active view
            if (message.NewJob == null)
            {
                // Clears the shared project and hides the view. The old tree object is left in
                // place.
                _jobFileProject = null;
                this.IsVisible = false; 
                return;
            }

            // If the current file project job is already set to the new job, then do nothing (assume a job is being saved and refreshed in file project explorer)
            if (_jobFileProject != null && message.NewJob.Uid == _jobFileProject.CurrentJob.Uid)
            {
                return;
            }
            ReloadFileProject(new JobFileProject(message.NewJob));
            
            // The newly built project is written out through the static property right after the
            // tree is rebuilt.
            BelvaraFileProjectSerializer.Serialize(JobFileProject);
        }

        private void HandleJobSaved(JobSavedMessage message)
        {
            // No file project to be tracked or job is the same as the current job being tracked
            if (_jobFileProject == null || _jobFileProject.CurrentJob == null || message.Job.Uid != _jobFileProject.CurrentJob.Uid)
            {
                return;
            }
            
            // Reload the tree view with the new file project
            ReloadFileProject(new JobFileProject(message.Job));
            // Only a save of the job already tracked here rebuilds the tree and writes the project
            // again.
            BelvaraFileProjectSerializer.Serialize(JobFileProject);
        }
        #endregion

    }
}
