/*
 * Represents one file or folder in a checkable tree, with nodes linked through Add, which sets
 * Parent and keeps IsLastChild true only on the final child. Checking a node pushes the value down
 * to all descendants, then recomputes each ancestor as true, false or mixed (null). IconPath picks
 * an image from a shared static table based on whether the node is a file or folder, whether it is
 * in the project, logical or expanded, and whether it is named Attachments.
 * GetCheckedFileOrFolders walks the subtree to list checked paths, mapping outside files into the
 * workspace of the nearest ancestor that holds an Activity.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    public class FileNodeViewModel : ViewModelBase
    {
        /// <summary>
        /// Keys are either dotted file extensions or the sentinel names below; values are pack URIs
        /// of images. The default comparer is case-sensitive, so ".JS" does not match ".js" and
        /// gets the default file icon.
        /// </summary>
        protected static Dictionary<string, string> IconDictionary;
        protected const string IconFileDefault = "_ICON_FILE_DEFAULT";
        protected const string IconFileHidden = "_ICON_FILE_HIDDEN";
        protected const string IconFolderOpen = "_ICON_FOLDER_OPEN";
        protected const string IconFolderClosed = "_ICON_FOLDER_CLOSED";
        protected const string IconFolderHiddenOpen = "_ICON_FOLDER_HIDDEN_OPEN";
        protected const string IconFolderHiddenClose = "_ICON_FOLDER_HIDDEN_CLOSE";
        protected const string IconFileMissing = "_ICON_FILE_MISSING";
        protected const string IconFolderLogicalOpen = "_ICON_FOLDER_LOGICAL_OPEN";
        protected const string IconFolderLogicalClose = "_ICON_FOLDER_LOGICAL_CLOSE";
        protected const string IconFileLogical = "_ICON_FILE_LOGIC";
        protected const string IconFolderAttachment = "_ICON_FOLDER_ATTACHMENT";

        public static string Input = "Input";
        public static string PrePostScript = "Pre/PostExecuteScripts";
        /// <summary>
        /// Matched case-insensitively against Name in IconPath; any folder with this name gets the
        /// attachment icon.
        /// </summary>
        public static string Attachment = "Attachments";
		
        static FileNodeViewModel()
        {
            IconDictionary = new Dictionary<string, string>();
            IconDictionary.Add(".js", "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/js.png");
            IconDictionary.Add(".txt", "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/txt.png");
            IconDictionary.Add(".xml", "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/xml.png");
            IconDictionary.Add(".fem", "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/fem.png");
            IconDictionary.Add(IconFileLogical, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/logic.file.png");
            IconDictionary.Add(IconFileDefault, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/file.unknown.png");
            IconDictionary.Add(IconFileHidden, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/file_hidden.png");
            IconDictionary.Add(IconFolderOpen, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/folder_open.png");
            IconDictionary.Add(IconFolderClosed, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/folder_closed.png");
            IconDictionary.Add(IconFolderHiddenOpen, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/folder_open_hidden.png");
            IconDictionary.Add(IconFolderHiddenClose, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/folder_closed_hidden.png");
            IconDictionary.Add(IconFolderLogicalOpen, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/logic.folder.open.png");
            IconDictionary.Add(IconFolderLogicalClose, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/logic.folder.png");
            IconDictionary.Add(IconFolderAttachment, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/AttachmentsViewHasAttachments.png");
            IconDictionary.Add(IconFileMissing, "/GALDALOR.Belvara.Manager.Presentation.Controls;component/Images/file.missing.png");
        }

        /// <summary>
        /// The only child collection a node has; Add and Remove edit it in place and it is never
        /// replaced.
        /// </summary>
        private readonly ObservableCollection<FileNodeViewModel> _dummyChildren = new ObservableCollection<FileNodeViewModel>();

        private bool _isLastChild;

        /// <summary>
        /// Starts true, so folders show their open icon until collapsed.
        /// </summary>
        private bool _isExpanded = true;

        /// <summary>
        /// Null means a mixed state, where some children are checked and others are not.
        /// </summary>
        private bool? _isChecked = false;

        private bool _isLogical;
        private bool _isInProject;

        /// <summary>
        /// A new node is an in-project, non-logical, non-input last child with no Parent. Setting
        /// IsInProject to true here raises notifications, because its backing field starts false.
        /// </summary>
        public FileNodeViewModel(string name, string fullPath, Activity activity = null)
        {
            Name = name;
            FullPath = fullPath;
            IsLogical = false;
            IsInProject = true;
            IsLastChild = true;
            IsInput = false;
            Activity = activity;
        }

        public FileNodeViewModel Parent { get; set; }

        /// <summary>
        /// Gets Children.
        /// </summary>
        public ObservableCollection<FileNodeViewModel> Children
        {
            get
            {
                return _dummyChildren;
            }
        }

        /// <summary>
        /// Gets/sets whether the TreeViewItem 
        /// associated with this object is expanded.
        /// </summary>
        public bool IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                SetValue(ref _isExpanded, value, () => IsExpanded);
                // Folder icons depend on the expanded state, so IconPath must be re-read whenever
                // it changes.
                RaisePropertyChanged(() => IconPath);
            }
        }

        public bool? IsChecked
        {
            get { return _isChecked; }
            set { SetIsChecked(value, true, true); }
        }

        /// <summary>
        /// A null value is not pushed down, since the mixed state only comes from children.
        /// Children are updated with updateParent false, so they do not each re-check this node;
        /// after the loop the parent is verified once. Example: checking a folder with three
        /// unchecked files sets all three to true, then the parent's state is recomputed.
        /// </summary>
        private void SetIsChecked(bool? value, bool updateChildren, bool updateParent)
        {
            _isChecked = value;
            if (updateChildren && _isChecked.HasValue)
            {
                foreach (FileNodeViewModel fileNode in Children)
                {
                    fileNode.SetIsChecked(_isChecked, true, false);
                }
            }
            if (updateParent && Parent != null)
            {
                Parent.VerifyCheckState();
            }
            RaisePropertyChanged(() => IsChecked);
        }

        /// <summary>
        /// Takes the common value of all children, or null as soon as two differ. Examples: true,
        /// true gives true; true, false gives null. With no children the state stays null. Passing
        /// updateChildren false keeps the derived value from overwriting the children, while
        /// updateParent true carries the change on up to the root.
        /// </summary>
        private void VerifyCheckState()
        {
            bool? state = null;
            for (int i = 0; i < Children.Count; ++i)
            {
                bool? current = Children[i].IsChecked;
                if (i == 0)
                {
                    state = current;
                }
                else if (state != current)
                {
                    state = null;
                    break;
                }
            }
            SetIsChecked(state, false, true);
        }

        public bool IsLastChild
        {
            get { return _isLastChild; }

            set { SetValue(ref _isLastChild, value, () => IsLastChild); }
        }

        public bool Remove(FileNodeViewModel node)
        {
            // Checked before removing the node, because once it is gone its index can no longer
            // show whether it was last.
            bool lastDeleted = Children.IndexOf(node) == Children.Count - 1;
            Children.Remove(node);
            if (lastDeleted && Children.Count > 0)
            {
                Children.Last().IsLastChild = true;
            }
            return false;
        }

        /// <summary>
        /// Clears the flag on the previous last child, then links and appends the node, so exactly
        /// one child is marked last.
        /// </summary>
        public void Add(FileNodeViewModel node)
        {
            if (Children.Count > 0)
            {
                Children.Last().IsLastChild = false;
            }
            node.Parent = this;
            Children.Add(node);
            Children.Last().IsLastChild = true;
        }
        /// <summary>
        /// Does nothing in this class; subclasses may override it.
        /// </summary>
        protected virtual void UpdateTree(bool inProject)
        {

        }

        public string Name { get; private set; }

        public string Folder
        {
            get { return IOHelper.AppendBackslash(Path.GetDirectoryName(FullPath)); }
        }


        public string FullPath { get; set; }

        public bool IsInput { get; set; }

        public bool IsInActivityWorkspaceFolder
        {
            get
            {
                // Blank paths, and paths that exist neither as a file nor as a folder, are never
                // counted as inside the workspace.
                if (string.IsNullOrWhiteSpace(FullPath) || (!File.Exists(FullPath) && !Directory.Exists(FullPath)))
                {
                    return false;
                }

                // Relative paths count as inside. Rooted paths must start, ignoring case, with the
                // workspace of the nearest ancestor that has an Activity.
                return !Path.IsPathRooted(FullPath) || FullPath.StartsWith(GetActivityWorkspaceFolder(this), System.StringComparison.OrdinalIgnoreCase);
            }
        }

        public bool IsLogical
        {
            get
            {
                return _isLogical;
            }

            set
            {
                if (_isLogical == value)
                    return;

                _isLogical = value;
                // The icon depends on this flag, so IconPath is re-read after each real change;
                // setting the same value raises nothing.
                RaisePropertyChanged(() => IconPath);
            }
        }

        /// <summary>
        /// A path counts as a file when its last segment is non-blank. So "C:\p\data" is treated as
        /// a file even if it is a folder, while "C:\p\" or a null path is treated as a folder.
        /// Example: an in-project, non-logical "C:\p\m.xml" gets the xml image, and "C:\p\readme"
        /// with no extension gets the default file icon.
        /// </summary>
        public string IconPath
        {
            get
            {
                if (IsFile(FullPath))
                {
                    if (IsInProject)
                    {
                        if (IsLogical)
                        {
                            return IconDictionary[IconFileLogical];
                        }
                        string extension = GetFileExtension();
                        if (!IconDictionary.ContainsKey(extension))
                        {
                            return IconDictionary[IconFileDefault];
                        }

                        return IconDictionary[extension];
                    }
                    else
                    {
                        return IconDictionary[IconFileHidden];
                    }
                }
                else
                {
                    // This check comes first, so an Attachments folder keeps its icon whatever its
                    // project, logical or expanded state.
                    if (string.Compare(Name, Attachment, System.StringComparison.OrdinalIgnoreCase) == 0)
					{
						return IconDictionary[IconFolderAttachment];
					}
					else if (IsInProject && IsLogical)
                    {
                        if (!IsExpanded)
                        {
                            return IconDictionary[IconFolderLogicalClose];
                        }
                        else
                        {
                            return IconDictionary[IconFolderLogicalOpen];
                        }
                    }
                    else if (IsInProject)
                    {
                        if (!IsExpanded)
                        {
                            return IconDictionary[IconFolderClosed];
                        }
                        else
                        {
                            return IconDictionary[IconFolderOpen];
                        }
                    }
                    else if (!IsExpanded)
                    {
                        return IconDictionary[IconFolderHiddenClose];
                    }
                    else
                    {
                        return IconDictionary[IconFolderHiddenOpen];
                    }
                }
            }
        }

        private string GetFileExtension()
        {
            // The null fallback keeps ContainsKey from receiving a null key, which Dictionary
            // rejects with an exception.
            return Path.GetExtension(FullPath) ?? string.Empty;
        }

        private static bool IsFile(string path)
        {
            return !string.IsNullOrWhiteSpace(Path.GetFileName(path));
        }

        public string LastModifiedTime
        {
            get
            {
                if (string.IsNullOrEmpty(FullPath))
                {
                    return string.Empty;
                }

                // FileInfo.Exists is false for directories, so folder nodes get an empty string.
                FileInfo fileInfo = new FileInfo(FullPath);
                if (fileInfo.Exists)
                {
                    // Uses the local write time in a 24-hour format.
                    return "Last Modified: " + fileInfo.LastWriteTime.ToString("yyyy-MM-dd HH:mm:ss");
                }
                else
                {
                    return string.Empty;
                }
            }
        }

        public bool IsInProject
        {
            get
            {
                return _isInProject;
            }
            set
            {
                if (_isInProject == value)
                    return;

                _isInProject = value;
                RaisePropertyChanged(() => IsInProject);
                RaisePropertyChanged(() => IconPath);
            }
        }

        public Activity Activity
        {
            get; private set;
        }

        /// <summary>
        /// Post-order recursion: descendants are collected before the node itself. A checked folder
        /// and its checked files are therefore all listed. Mixed (null) counts as unchecked, and
        /// logical nodes are skipped while their descendants are still searched.
        /// </summary>
        public IEnumerable<FilePathTuple> GetCheckedFileOrFolders(bool IsMakeCmdInputFileLocalCopy)
        {
            List<FilePathTuple> results = new List<FilePathTuple>();
            foreach (FileNodeViewModel child in Children)
            {
                results.AddRange(child.GetCheckedFileOrFolders(IsMakeCmdInputFileLocalCopy));
            }

            if (IsChecked.GetValueOrDefault() && !IsLogical)
            {
                if (this.IsInActivityWorkspaceFolder)
                {
                    results.Add(new FilePathTuple { PathInWorkspace = this.FullPath, ActualPath = this.FullPath });
                }
                else
                {
                    // Input files outside the workspace are left out unless a local copy is
                    // requested; results from children were already added before this point.
                    if (this.IsInput && !IsMakeCmdInputFileLocalCopy)
                        return results;
                    // Example: with workspace "C:\ws" and node "mesh.fem" at "D:\data\mesh.fem",
                    // PathInWorkspace is "C:\ws\mesh.fem" and ActualPath stays "D:\data\mesh.fem".
                    string activityWorkspaceFolder = GetActivityWorkspaceFolder(this);
                    results.Add(new FilePathTuple
                    {
                        PathInWorkspace = Path.Combine(activityWorkspaceFolder, this.Name),
                        ActualPath = this.FullPath
                    });
                }
            }

            return results;
        }

        /// <summary>
        /// Starts at the node itself and climbs through Parent, returning the first Activity's
        /// Workspace, or an empty string if none is found.
        /// </summary>
        private static string GetActivityWorkspaceFolder(FileNodeViewModel node)
        {
            FileNodeViewModel fileNode = node;
            while (fileNode != null)
            {
                if (fileNode.Activity != null)
                {
                    return fileNode.Activity.Workspace;
                }

                fileNode = fileNode.Parent;
            }

            return string.Empty;
        }

        public override bool Equals(object other)
        {
            FileNodeViewModel that = other as FileNodeViewModel;

            if (that == null)
            {
                return false;
            }

            // Nodes with the same FullPath and Name are equal, so Children.IndexOf and Remove
            // treat such nodes as interchangeable and act on the first match.
            return Equals(FullPath, that.FullPath) && Equals(Name, that.Name);
        }

        public override int GetHashCode()
        {
            // Combines both hashes, with null counted as 0, so that equal nodes hash alike as
            // Equals requires.
            return ((Name != null ? Name.GetHashCode() : 0) * 397) ^ (FullPath != null ? FullPath.GetHashCode() : 0);
        }
    }
}
