/*
 * A folder node owns an ordered child collection. Add and Remove keep each child's Parent and its
 * last-child flag in step, and SetTree pushes project membership down the whole subtree. For
 * non-logical folders it offers opening the folder, deleting files of chosen types, and deleting
 * everything except reserved folders and job files. Clean-up and delete-all first change the
 * project model and save it through Submit, then delete on disk, and finally refresh the explorer.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class BelvaraFolderNodeViewModel : BelvaraFileTreeItemViewModel
    {
        private readonly ObservableCollection<BelvaraFileTreeItemViewModel> _children = new ObservableCollection<BelvaraFileTreeItemViewModel>();

        /// <summary>
        /// The base constructor already cleared FullPath for logical nodes, but FullPath is set to
        /// the folder here. The check below is needed to keep logical folders without a disk path.
        /// </summary>
        public BelvaraFolderNodeViewModel(string name, string folder, string groupPath, bool excludable, bool isLogical, FileExplorerViewModel fileExplorer, GALDALOR.Belvara.Manager.Model.Activities.Activity activity)
            : base(name, groupPath, excludable, isLogical,fileExplorer)
        {
            Folder = folder;
            FullPath = folder;
            if (isLogical)
            {
                FullPath = string.Empty;
            }
            if (activity != null)
            {
                NodeActivity = activity;
            }
            // Replaces the base placeholders. Opening requires a non-logical folder that exists on
            // disk, and this is checked each time CanExecute is queried.
            OpenFolderCommand = new DelegateCommand(OpenFolder, () => !IsLogical && System.IO.Directory.Exists(FullPath));
            CleanUpCommand = new DelegateCommand(CleanUp, () => !IsLogical);
            DeleteAllCommand = new DelegateCommand(DeleteAll, () => !IsLogical);
        }

        private void OpenFolder()
        {
            // Uses Folder, which equals FullPath for non-logical nodes as set in the constructor.
            System.Diagnostics.Process.Start(Folder);
        }

        public GALDALOR.Belvara.Manager.Model.Activities.Activity NodeActivity { get; private set; }

        /// <summary>
        /// Asks for the file types to remove. OK is enabled only when at least one type is chosen,
        /// and any result other than true, including a closed dialog, cancels the whole operation.
        /// </summary>
        public void CleanUp()
        {
            var fileTypeViewModel = new CleanupFileTypeViewModel();
            var fileCleanupDialog = OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<IModalDialogs>().CreateModalDialog(fileTypeViewModel);
            fileCleanupDialog.AddOKButton(() => { return true; }, () => fileTypeViewModel.CleanupFileTypes.Any());
            fileCleanupDialog.AddCancelButton("Cancel");
            fileCleanupDialog.Title = "File Type";
            fileCleanupDialog.Height = 250;
            fileCleanupDialog.Width = 400;
            fileCleanupDialog.ResizeMode = ResizeMode.NoResize;
            var result = fileCleanupDialog.ShowDialog();

            if(!(result == true))
                return;

            string[] extensions = fileTypeViewModel.CleanupFileTypes;

            // A Job activity cleans the whole job in the model. Any other node cleans only its own
            // group.
            if (NodeActivity is GALDALOR.Belvara.Manager.Model.Job)
            {
                JobFileProject.CleanJob(extensions);   
            }
            else
            {
                JobFileProject.CleanFileGroup(GroupPath, extensions);
            }
            Submit();


            // On disk, the activity's workspaces are cleaned when the node has an activity,
            // otherwise this folder's path.
            if (NodeActivity != null)
            {
                CleanupActivity(NodeActivity,extensions);
            }
            else
            {
                CleanupFolder(FullPath, extensions);    
            }

            FileExplorer.Refresh();
        }

        /// <summary>
        /// Covers the activity's workspace and those of its direct sub-activities. It goes one
        /// level down only, and nested composites are not descended into.
        /// </summary>
        private static void CleanupActivity(GALDALOR.Belvara.Manager.Model.Activities.Activity activity, string[] extensions)
        {
            CleanupFolder(activity.Workspace, extensions);
            if (!(activity is GALDALOR.Belvara.Manager.Model.Activities.CompositeActivity compositeActivity))
                return;
            foreach (var sa in compositeActivity.Activities)
                CleanupFolder(sa.Workspace, extensions);
        }

        /// <summary>
        /// A missing or empty path, or a directory that does not exist, is skipped. Otherwise every
        /// file in the tree whose name Cleanable accepts for the chosen extensions is deleted.
        /// </summary>
        private static void CleanupFolder(string path,string[] extensions)
        {
            if(string.IsNullOrEmpty(path))
                return;
            var dirInfo = new System.IO.DirectoryInfo(path);
            if(!dirInfo.Exists)
                return;
            var files = dirInfo.EnumerateFiles("*",System.IO.SearchOption.AllDirectories).Where(f => Model.JobFileProject.Cleanable(f.Name, extensions));
            
            foreach (var fileInfo in files)
            {
                // The read-only flag is cleared first because FileInfo.Delete fails on read-only
                // files.
                if (fileInfo.IsReadOnly)
                {
                    fileInfo.IsReadOnly = false;
                }
                fileInfo.Delete();
            }
        }

        /// <summary>
        /// Only a Yes answer proceeds. The model is emptied and saved before anything is deleted on
        /// disk.
        /// </summary>
        public void DeleteAll()
        {
            if (MessageBox.Show("Are you sure you want to delete all files of this folder?", "Delete All Files",
                MessageBoxButton.YesNo, MessageBoxImage.Question)!=MessageBoxResult.Yes)
                return;

            if (NodeActivity is GALDALOR.Belvara.Manager.Model.Job)
            {
                JobFileProject.DeleteAllFilesOfJob();
            }
            else
            {
                JobFileProject.DeleteFileGroup(GroupPath);
            }

            Submit();

            var reservedFolders = _fileExplorerViewModel.Workspaces;
            var repository = _fileExplorerViewModel.Repository;
            if (!string.IsNullOrEmpty(repository))
            {
                reservedFolders.Add(repository);
            }
            // This folder is reserved too, so the top-level call always matches a reserved prefix.
            // The folder itself is then kept and emptied file by file, which spares the job files.
            reservedFolders.Add(IOHelper.AppendBackslash(Folder));

            var reservedFiles = _fileExplorerViewModel.JobFiles;
            if (!DeleteAllFiles(new System.IO.DirectoryInfo(Folder), reservedFolders, reservedFiles))
            {
                MessageBox.Show("Some files cannot be deleted, please check the privilege.",
                    "Delete All Files", MessageBoxButton.OK, MessageBoxImage.Warning);
            }

            FileExplorer.Refresh();
        }

        /// <summary>
        /// Returns false if any deletion failed; errors are collected and not thrown. A directory
        /// with no reserved folder at or below it is deleted whole. Otherwise its unreserved files
        /// are deleted and each subdirectory is handled the same way. For example, with Folder
        /// C:\Job and reserved C:\Job\W1\, both C:\Job and C:\Job\W1 are emptied file by file while
        /// C:\Job\Tmp is deleted whole.
        /// </summary>
        private bool DeleteAllFiles(System.IO.DirectoryInfo dirInfo, System.Collections.Generic.IList<string> reservedFolders, System.Collections.Generic.IList<string> reservedFiles)
        {
            if (!dirInfo.Exists)
            {
                return true;
            }

            bool hasException = false;

            // A reserved entry counts only if it starts with this directory's path plus a
            // backslash, ignoring case. The backslash keeps C:\ab\ from matching C:\a.
            if (!reservedFolders.Any(x => x.StartsWith(IOHelper.AppendBackslash(dirInfo.FullName),
                System.StringComparison.OrdinalIgnoreCase)))
            {
                try
                {
                    IOHelper.DeleteDirInfo(dirInfo);
                }
                catch (System.Exception)
                {
                    hasException = true;
                }

                return !hasException;
            }

            foreach (System.IO.FileInfo file in dirInfo.EnumerateFiles())
            {
                // Reserved files are matched by exact full path, ignoring case.
                if (!reservedFiles.Contains(file.FullName,
                    System.StringComparer.OrdinalIgnoreCase))
                {
                    try
                    {
                        IOHelper.DeleteFileInfo(file);
                    }
                    catch (System.Exception)
                    {
                        hasException = true;
                    }
                }
            }

            foreach (System.IO.DirectoryInfo di in dirInfo.EnumerateDirectories())
            {
                if (!DeleteAllFiles(di, reservedFolders, reservedFiles))
                {
                    hasException = true;
                }
            }

            return !hasException;
        }

        /// <summary>
        /// Runs after this node's own flag has changed and pushes the same value to every
        /// descendant. The setter's change check stops repeated visits from doing anything.
        /// </summary>
        protected override void SetTree(bool inProject)
        {
            base.SetTree(inProject);
            SetTreeInProject(this, inProject);
        }

        protected override bool CanExclude()
        {
            if (!IsInProject || !Excludable || CheckTreeLogical(this))
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Depth-first search that returns true as soon as this node or any descendant is logical.
        /// A single logical file anywhere below therefore blocks excluding the folder.
        /// </summary>
        private bool CheckTreeLogical(BelvaraFileTreeItemViewModel node)
        {
            if (node.IsLogical)
                return true;
            if (node is BelvaraFolderNodeViewModel)
            {
                var nodeFolder = node as BelvaraFolderNodeViewModel;
                if (nodeFolder.Children != null && nodeFolder.Children.Count > 0)
                    return nodeFolder.Children.Any(e => CheckTreeLogical(e));
            }
            return false;
        }
        private void SetTreeInProject(BelvaraFileTreeItemViewModel node, bool inProject)
        {
            node.IsInProject = inProject;
            if (node is BelvaraFileNodeViewModel) return;
            if (node is BelvaraFolderNodeViewModel)
            {
                var nodeFolder = node as BelvaraFolderNodeViewModel;
                if (nodeFolder.Children == null || nodeFolder.Children.Count == 0)
                    return;
                foreach (var child in nodeFolder.Children)
                {
                    SetTreeInProject(child, inProject);
                }
            }
        }

        public ObservableCollection<BelvaraFileTreeItemViewModel> Children => _children;

        /// <summary>
        /// The position is taken before removal. If the removed node was last, the new last child
        /// is notified so that its connector redraws. An absent node changes nothing, and the
        /// return value is false in every case.
        /// </summary>
        public bool Remove(BelvaraFileTreeItemViewModel node)
        {
            var islast = _children.IndexOf(node) == _children.Count - 1;
            _children.Remove(node);
            if (islast)
                if (_children.Count > 0)
                    _children[_children.Count - 1].IsLastChild = true;
            return false;
        }
        /// <summary>
        /// Setting Parent is what makes IsLastChild and Exclude work for the child. The previous
        /// last child is notified because it is no longer last.
        /// </summary>
        public void Add(BelvaraFileTreeItemViewModel node)
        {
            node.Parent = this;
            _children.Add(node);
            if (_children.Count > 1)
                _children[_children.Count - 2].IsLastChild = false;
        }

        /// <summary>
        /// Folders also compare and hash by Folder, so two folders with the same name and group but
        /// different disk locations stay distinct.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is BelvaraFolderNodeViewModel))
            {
                return false;
            }

            var t = obj as BelvaraFolderNodeViewModel;
            return Name == t.Name && GroupPath == t.GroupPath && Folder == t.Folder;
        }

        public override int GetHashCode()
        {
            return (Name + GroupPath + Folder).GetHashCode();
        }

        public string Folder { get; set; }

        public override bool IsLogical
        {
            get { return base.IsLogical; }
            // IconPath is raised because the folder icon depends on IsLogical.
            set
            {
                base.IsLogical = value;
                RaisePropertyChanged(() => IconPath);
            }
        }

        /// <summary>
        /// Chooses open or closed by IsExpanded, within one of three sets: logical in the project,
        /// plain in the project, or hidden. A folder outside the project always gets the hidden
        /// set, even if it is logical.
        /// </summary>
        public override string IconPath
        {
            get
            {
                if (IsInProject && IsLogical)
                {
                    return IsExpanded ? IconDic[IconFolderLogicalOpen] : IconDic[IconFolderLogicalClose];
                }
                else
                    if (IsInProject)
                    {
                        return IsExpanded ? IconDic[IconFolderOpen] : IconDic[IconFolderClosed];
                    }
                    return IsExpanded ? IconDic[IconFolderHiddenOpen] : IconDic[IconFolderHiddenClose];
            }
        }
    }
}
