/*
 * Base view model for nodes of the project file tree. Including or excluding a node first edits
 * the shared JobFileProject model, then updates IsInProject across the tree, and then writes the
 * whole project back through Submit. Dispatch on the node type routes file nodes to group or
 * top-level file entries and makes folder nodes recurse over their children. The IsInProject
 * setter raises the dependent bindings and calls the SetTree hook, which folder nodes override to
 * push the value down their subtree. SetIsInProject changes only the node it is called on.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class BelvaraFileTreeItemViewModel : ViewModelBase
    {
        protected readonly FileExplorerViewModel _fileExplorerViewModel;
        /// <summary>
        /// Resolves to the static JobFileProject on the FileExplorerViewModel type, not to the
        /// explorer instance passed to the constructor.
        /// </summary>
        public JobFileProject JobFileProject { get { return FileExplorerViewModel.JobFileProject; } }
        public FileExplorerViewModel FileExplorer { get { return _fileExplorerViewModel; } }

        /// <summary>
        /// Shared by every node and filled once by the static constructor. Keys are either bare
        /// extensions without a dot ("js", "xml") or the icon constants below, and values are WPF
        /// pack resource paths.
        /// </summary>
        protected static  Dictionary<string,string> IconDic;
        protected const string IconFileDefault = "_ICON_FILE_DEFAULT";
        protected const string IconFileHidden = "_ICON_FILE_HIDDEN";
        protected const string IconFileLogical = "_ICON_FILE_LOGICAL";
        protected const string IconFolderOpen = "_ICON_FOLDER_OPEN";
        protected const string IconFolderClosed = "_ICON_FOLDER_CLOSED";
        protected const string IconFolderHiddenOpen = "_ICON_FOLDER_HIDDEN_OPEN";
        protected const string IconFolderHiddenClose = "_ICON_FOLDER_HIDDEN_CLOSE";
        protected const string IconFolderLogicalOpen = "_ICON_FOLDER_LOGICAL_OPEN";
        protected const string IconFolderLogicalClose = "_ICON_FOLDER_LOGICAL_CLOSE";
        /// <summary>
        /// This value ends in a space, as does the next one. Lookups must therefore go through
        /// these constants and not through a retyped literal.
        /// </summary>
        protected const string IconFileMissing = "_ICON_FILE_MISSING ";
        protected const string IconFileLogicalMissing = "_ICON_FILE_LOGICAL_MISSING ";
        /// <summary>
        /// Runs once before the first use of the type. Dictionary.Add throws on a duplicate key, so
        /// every key added here must be distinct.
        /// </summary>
        static BelvaraFileTreeItemViewModel()
        {
            IconDic = new Dictionary<string, string>();
            IconDic.Add("js", "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/js.png");
            IconDic.Add("txt", "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/txt.png");
            IconDic.Add("xml", "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/xml.png");
            IconDic.Add("fem", "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/fem.png");
            IconDic.Add(IconFileDefault, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/file.unknown.png");
            IconDic.Add(IconFileHidden, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/file_hidden.png");
            IconDic.Add(IconFileLogical, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/logic.file.png");
            IconDic.Add(IconFolderOpen, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/folder_open.png");
            IconDic.Add(IconFolderClosed, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/folder_closed.png");
            IconDic.Add(IconFolderHiddenOpen, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/folder_open_hidden.png");
            IconDic.Add(IconFolderHiddenClose, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/folder_closed_hidden.png");
            IconDic.Add(IconFolderLogicalOpen, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/logic.folder.open.png");
            IconDic.Add(IconFolderLogicalClose, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/logic.folder.png");
            IconDic.Add(IconFileMissing, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/file.missing.png");
            IconDic.Add(IconFileLogicalMissing, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/logical.missing.png");
        }

        /// <summary>
        /// _isInProject is set on the field rather than through the setter, so construction raises
        /// no notifications and calls no SetTree. FullPath is cleared before IsLogical is assigned,
        /// because the IsLogical setter empties it again for logical nodes.
        /// </summary>
        public BelvaraFileTreeItemViewModel(string name, string groupPath, bool excludable, bool isLogical, FileExplorerViewModel fileExplorer)
        {
            Name = name;
            GroupPath = groupPath;
            _isInProject = true;
            Excludable = excludable;
            FullPath = string.Empty;
            IsLogical = isLogical;
            _fileExplorerViewModel = fileExplorer;
            // Include and Exclude are the only commands that are live on every node. Their
            // CanExecute reads the current project state each time it is queried.
            IncludeCommand = new DelegateCommand(Include, CanInclude);
            ExcludeCommand = new DelegateCommand(Exclude,CanExclude);
            // These commands are never executable here (CanExecute is always false). Subclasses
            // replace the ones they support, as the folder node does for open, clean-up and
            // delete-all.
            OpenFolderCommand = new DelegateCommand(() => { }, () => false);
            OpenFileCommand = new DelegateCommand(() => { }, () => false);
            OpenWithNotepadCommand = new DelegateCommand(() => { }, () => false);
            OpenWithFileCommand = new DelegateCommand(() => { }, () => false);
            CleanUpCommand = new DelegateCommand(() => { }, () => false);
            DeleteAllCommand = new DelegateCommand(() => { }, () => false);
            ExploreFileCommand = new DelegateCommand(() => { }, () => false);
            DeleteLogicalFileCommand = new DelegateCommand(() => { }, () => false);
            OpenWithXtractCommand = new DelegateCommand(() => { }, () => false);
        }

        /// <summary>
        /// Adds one file to the model, then marks the node and its missing ancestors as in the
        /// project. FullPath must be a usable path, because a FileInfo is built from it.
        /// </summary>
        private void IncludeFileNode(BelvaraFileNodeViewModel fileNodeViewModel)
        {
            string groupPath = fileNodeViewModel.GroupPath;
            if (!string.IsNullOrEmpty(groupPath))
            {
                BelvaraFileGroup groupName = JobFileProject.FindFileGroup(groupPath);
                var fnInfo = new FileInfo(fileNodeViewModel.FullPath);
                if (groupName == null)
                {
                    // A missing group is created with the file's directory as its folder, or with
                    // a null folder when FileInfo reports no directory.
                    groupName = fnInfo.Directory != null ? new BelvaraFileGroup(groupPath, fnInfo.Directory.FullName) : new BelvaraFileGroup(groupPath, (string) null);
                    JobFileProject.Add(groupName);
                }

                // Files added this way are always excludable, non-logical and writable, whatever
                // flags the node carries.
                groupName.Add(new BelvaraFile(fnInfo.Name, fnInfo.DirectoryName)
                {
                    Excludable = true,
                    IsLogical = false,
                    IsReadonly = false
                });

            }
            else
            {
                // Files without a group are recorded in the project's top-level list by name only.
                JobFileProject.AddFile(fileNodeViewModel.Name);
            }

            fileNodeViewModel.IsInProject = true;
            BelvaraFileTreeItemViewModel parent = fileNodeViewModel.Parent;
            // The walk stops at the first ancestor that is already in the project. SetIsInProject
            // is used so that a folder is marked without its SetTree override pulling all of its
            // other children into the project.
            while (!parent.IsInProject)
            {
                parent.SetIsInProject(true, 0);
                parent = parent.Parent;
            }
        }
        /// <summary>
        /// Children are included first. The first included file then marks this folder through the
        /// parent walk, so the assignment below changes nothing. For an empty folder, the
        /// assignment flips the flag and runs the SetTree cascade.
        /// </summary>
        private void IncludeFolderNode(BelvaraFolderNodeViewModel folderNodeViewModel)
        {
            foreach (BelvaraFileTreeItemViewModel item in folderNodeViewModel.Children)
            {
                IncludeNode(item);
            }
            folderNodeViewModel.IsInProject = true;
        }
        /// <summary>
        /// Only file and folder nodes are handled. A plain base-class instance, or any other
        /// subclass, throws.
        /// </summary>
        private void IncludeNode(BelvaraFileTreeItemViewModel fileTreeItem)
        {
            if (fileTreeItem is BelvaraFileNodeViewModel)
            {
                IncludeFileNode((BelvaraFileNodeViewModel)fileTreeItem);
            }
            else if (fileTreeItem is BelvaraFolderNodeViewModel)
            {
                IncludeFolderNode((BelvaraFolderNodeViewModel)fileTreeItem);
            }
            else
                throw new Exception("Unkown type of '" + fileTreeItem.GetType() + "'");
        }

        /// <summary>
        /// Serializes the entire project after each change, so every include, exclude, clean-up or
        /// delete persists the full model at once.
        /// </summary>
        protected void Submit()
        {
            BelvaraFileProjectSerializer.Serialize(JobFileProject);
        }

        public void Include()
        {
            IncludeNode(this);
            Submit();
        }

        /// <summary>
        /// Inclusion is offered only for nodes that are not yet in the project. Includable exposes
        /// the same condition for bindings.
        /// </summary>
        private bool CanInclude()
        {
            if (_isInProject)
            {
                return false;
            }
            return true;
        }

        public bool Includable
        {
            get { return !IsInProject; }
        }
        /// <summary>
        /// The model is updated before the view. With "show all files" on, the node stays visible
        /// and is marked out of the project, which also cascades through a folder's subtree.
        /// Otherwise the node is detached from its parent, which must be a folder node. The save
        /// comes last.
        /// </summary>
        public void Exclude()
        {
            ExcludeNode(this);
            if (_fileExplorerViewModel.IsShowAllFiles)
            {
                this.IsInProject = false;
            }
            else
            {
                ((BelvaraFolderNodeViewModel)Parent).Remove(this);
            }

            Submit();
        }

        private void ExcludeNode(BelvaraFileTreeItemViewModel fileTreeItem)
        {
            if (fileTreeItem is BelvaraFileNodeViewModel)
            {
                ExcludeFileNode((BelvaraFileNodeViewModel)fileTreeItem);
            }
            else if (fileTreeItem is BelvaraFolderNodeViewModel)
            {
                ExcludeFolderNode((BelvaraFolderNodeViewModel)fileTreeItem);
            }
            else throw new Exception("Unkown type of '" + fileTreeItem.GetType() + "'");
        }

        /// <summary>
        /// A file is removed by name, from the top-level list when it has no group and from its
        /// group otherwise. A group is dropped once it is empty: for example, a group holding one
        /// file reaches Count 0 and is removed. A group that cannot be found leaves the model
        /// unchanged.
        /// </summary>
        private void ExcludeFileNode(BelvaraFileNodeViewModel fileNodeViewModel)
        {
            string groupPath = fileNodeViewModel.GroupPath;
            if (string.IsNullOrEmpty(groupPath))
            {
                JobFileProject.RemoveFile(fileNodeViewModel.Name);

            }
            else
            {
                BelvaraFileGroup belvaraFileGroup = JobFileProject.FindFileGroup(groupPath);
                if (belvaraFileGroup != null)
                {
                    belvaraFileGroup.Remove(fileNodeViewModel.Name);
                    if (belvaraFileGroup.Files.Count < 1)
                        JobFileProject.Remove(belvaraFileGroup);
                }
            }
        }

        /// <summary>
        /// Children are excluded first, which may already drop groups they emptied, and then the
        /// folder's own group is removed by its GroupPath.
        /// </summary>
        private void ExcludeFolderNode(BelvaraFolderNodeViewModel folderNodeViewModel)
        {

            foreach (var item in folderNodeViewModel.Children)
            {
                ExcludeNode(item);
            }

            string directoryName = folderNodeViewModel.GroupPath;
            JobFileProject.RemoveGroup(directoryName);
        }

        /// <summary>
        /// Exclusion needs the node to be in the project and marked Excludable. Folder nodes add a
        /// check for logical descendants.
        /// </summary>
        protected virtual bool CanExclude()
        {
            if (!IsInProject || !Excludable)
            {
                return false;
            }
            return true;
        }

        public ICommand IncludeCommand { get; set; }
        public ICommand ExcludeCommand { get; set; }
        public ICommand OpenFolderCommand { get; set; }
        public ICommand OpenFileCommand { get; set; }
        public ICommand OpenWithFileCommand { get; set; }
        public ICommand OpenWithNotepadCommand { get; set; }
        public ICommand CleanUpCommand { get; set; }
        public ICommand DeleteAllCommand { get; set; }
        public ICommand ExploreFileCommand { get; set; }
        public ICommand DeleteLogicalFileCommand { get; set; }
        public ICommand OpenWithXtractCommand { get; set; }
        public string Name { get; private set; }
        public string FullPath { get; set; }
        public string GroupPath { get; private set; }
        public bool Excludable { get; set; }
        private bool _isLogical = false;
        /// <summary>
        /// Setting true clears FullPath, so logical nodes carry no disk path. Setting false does
        /// not restore it.
        /// </summary>
        public virtual bool IsLogical
        {
            get { return _isLogical; }
            set
            {
                _isLogical = value;
                if (value)
                {
                    FullPath = "";
                }


            }
        }

        private bool _isInProject = false;
        /// <summary>
        /// Acts only on a real change. IconPath and Includable are raised too because both derive
        /// from this flag, and SetTree lets folder nodes pass the new value down to their children.
        /// </summary>
        public bool IsInProject
        {
            get { return _isInProject; }
            set
            {
                if (_isInProject != value)
                {
                    _isInProject = value;
                    RaisePropertyChanged(() => IsInProject);
                    RaisePropertyChanged(() => IconPath);
                    RaisePropertyChanged(() => Includable);
                    SetTree(value);
                }
            }
        }

        /// <summary>
        /// Changes only this node, without SetTree, so descendants are untouched. Any direct value
        /// other than 0 leaves the node unchanged, and an unchanged value returns immediately.
        /// </summary>
        public void SetIsInProject(bool inProject, int direct)
        {
            if (inProject == _isInProject)
                return;
            if (direct == 0)
            {
                _isInProject = inProject;
                RaisePropertyChanged(() => IsInProject);
                RaisePropertyChanged(() => IconPath);
                RaisePropertyChanged(() => Includable);
            }

        }

        protected virtual void SetTree(bool inProject)
        {
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (value != _isSelected)
                {
                    _isSelected = value;
                    RaisePropertyChanged(() => IsSelected);
                }
            }
        }

        /// <summary>
        /// Assigned by the folder node's Add. IsLastChild, Exclude and the include walk all rely on
        /// it.
        /// </summary>
        public BelvaraFileTreeItemViewModel Parent { get; set; }

        /// <summary>
        /// Equality and hashing use only Name and GroupPath, matching the file-node override.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is BelvaraFileTreeItemViewModel))
            {
                return false;
            }

            var t = obj as BelvaraFileTreeItemViewModel;
            return Name == t.Name && GroupPath == t.GroupPath;
        }

        public override int GetHashCode()
        {
            return (GroupPath + Name).GetHashCode();
        }

        private bool _isExpanded = true;
        /// <summary>
        /// Notifies on every assignment, even an unchanged one. IconPath is raised as well because
        /// folder icons differ between open and closed.
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                _isExpanded = value;
                RaisePropertyChanged(() => IsExpanded);
                RaisePropertyChanged(() => IconPath);
            }
        }

        public virtual bool IsContainer => true;

        /// <summary>
        /// Nothing in this class assigns the private setter, so a node that does not override
        /// IconPath reports null.
        /// </summary>
        public virtual string IconPath { get; private set; }

        /// <summary>
        /// True when there is no folder parent, when the parent has no children, or when this node
        /// sits at the last index. For example, with three children only index 2 yields true.
        /// </summary>
        public bool IsLastChild
        {
            get
            {
                if (Parent==null || !(Parent is BelvaraFolderNodeViewModel))
                    return true;
                var parent = Parent as BelvaraFolderNodeViewModel;
                if (parent.Children == null || parent.Children.Count == 0)
                    return true;
                     return parent.Children.IndexOf(this) == (parent.Children.Count - 1);
            }
            // The assigned value is ignored. Assigning only raises a change so that bindings
            // re-read the getter, which computes the answer from the node's position.
            set
            {
                RaisePropertyChanged(()=>IsLastChild);
            }
        }

        /// <summary>
        /// Reads the file system on every get. The result is empty for a node without a path or for
        /// a file that does not exist; otherwise it shows the local last write time as
        /// year-month-day and 24-hour time.
        /// </summary>
        public string FileLastModifiedTime
        {
            get
            {
                if (string.IsNullOrEmpty(FullPath))
                    return string.Empty;
                var info = new FileInfo(FullPath);
                if (info.Exists)
                {
                    return "Last Modified: " + info.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else return string.Empty;
            }
        }
    }
}
