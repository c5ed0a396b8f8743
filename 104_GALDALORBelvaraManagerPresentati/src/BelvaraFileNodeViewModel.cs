/*
 * Represents one file in the file tree. The constructor works out the file's full path and its
 * lowercase extension once. IconPath picks an icon from project membership, whether the file is on
 * disk, and its type. Commands open the file with its associated program or with Notepad, show it
 * in Windows Explorer, delete a logical file, or launch Xtract on it, and each of them checks that
 * the file still exists before acting. Viewing with Xtract writes a journal into a fresh temporary
 * folder and starts Xtract through ProcessHelper, keyed by the file's folder and the current job;
 * database files in that folder are cleared when the process exits.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.IO;
    using System.Linq;
    using System.Windows;

    using GALDALOR.BRIX.Explorer;
    using OBBEBEX.Sigma.ApplicationCore;
    using GALDALOR.Belvara.Manager.Common;
    using GALDALOR.Belvara.Manager.Model;
    using GALDALOR.Belvara.Manager.Model.Utilities;

    public class BelvaraFileNodeViewModel : BelvaraFileTreeItemViewModel
    {
        /// <summary>
        /// Never filled: file nodes are leaves, and Children returns this same empty collection on
        /// every get.
        /// </summary>
        private readonly ObservableCollection<BelvaraFileTreeItemViewModel> _dummyChildren = new ObservableCollection<BelvaraFileTreeItemViewModel>();

        private string _extension = string.Empty;

        // Files can can be open in Notepad
        private static readonly IEnumerable<string> ExtensionsCanOpenWithNotepad = new[] { "MLG", "LOG", "MSG", "LIS", "INP", "JS", "JNL" };

        /// <summary>
        /// The group path is taken from the parent folder node rather than passed in. When
        /// parentFolder is null or empty, Folder and FullPath are left unset here.
        /// </summary>
        public BelvaraFileNodeViewModel(string fileName, string parentFolder, BelvaraFolderNodeViewModel parent, bool excludable, bool isLogical, FileExplorerViewModel fileExplorer)
            : base(fileName, parent.GroupPath, excludable, isLogical, fileExplorer)
        {
            Parent = parent;

            if (!string.IsNullOrEmpty(parentFolder))
            {
                Folder = parentFolder;
                FullPath = Path.Combine(parentFolder, fileName);
            }

            // Takes the text after the last dot, lowercased, only when a dot exists and is not the
            // last character: "Run.LOG" gives "log", ".profile" gives "profile", and both "notes."
            // and "README" leave Extension empty.
            if (!string.IsNullOrEmpty(fileName) && fileName.IndexOf('.') >= 0 && fileName.LastIndexOf('.') < fileName.Count() - 1)
            {
                Extension = fileName.Substring(fileName.LastIndexOf('.') + 1).ToLowerInvariant();
            }

            OpenFileCommand = new DelegateCommand(OpenFile);
            // Notepad is offered only for the listed text extensions, compared case-insensitively
            // so the lowercase Extension matches the uppercase list.
            OpenWithNotepadCommand = new DelegateCommand(OpenWithNotepad, CanOpenWithNotepad);
            ExploreFileCommand = new DelegateCommand(ExploreFile, () => true);
            // Deletion is enabled only for logical files. DeleteLogicalFile repeats this check
            // because it is public and can be called without going through the command.
            DeleteLogicalFileCommand = new DelegateCommand(DeleteLogicalFile, () => IsLogical);
            OpenWithXtractCommand = new DelegateCommand(ViewWithXtract, () => CanViewWithXtract);
        }

        public ObservableCollection<BelvaraFileTreeItemViewModel> Children
        {
            get { return _dummyChildren; }
        }

        /// <summary>
        /// The checks run in a fixed order. A file outside the project gets the hidden icon whether
        /// or not it exists. An existing logical file gets the logical icon before its extension is
        /// looked at. An existing file whose extension, such as "log", has a dictionary entry gets
        /// that icon, and otherwise the default icon. A missing file gets the logical-missing or
        /// the missing icon.
        /// </summary>
        public override string IconPath
        {
            get
            {
                if (IsInProject)
                {
                    if (IsExist)
                    {
                        if (IsLogical)
                        {
                            return IconDic[IconFileLogical];
                        }

                        if (IconDic.ContainsKey(Extension))
                        {
                            return IconDic[Extension];
                        }
                    }
                    else
                    {
                        if (IsLogical)
                        {
                            return IconDic[IconFileLogicalMissing];
                        }

                        return IconDic[IconFileMissing];
                    }
                    return IconDic[IconFileDefault];
                }

                return IconDic[IconFileHidden];
            }
        }

        public string Folder { get; private set; }

        public bool IsExist
        {
            // Reads the disk on every get, so the result is never cached and follows the file
            // being added or removed outside the program.
            get { return File.Exists(FullPath); }
        }

        public override bool IsContainer
        {
            get
            {
                return false;
            }
        }

        public string Extension
        {
            get { return _extension; }
            set { _extension = value; }
        }

        /// <summary>
        /// Starts the file with the program the shell associates with it. Any exception from that
        /// start, for example an extension with no association, falls back to opening the file in
        /// Notepad.
        /// </summary>
        private void OpenFile()
        {
            try
            {
                if (!File.Exists(FullPath))
                {
                    MessageBox.Show("Cannot find the file '" + FullPath + "'.", "Open File", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                System.Diagnostics.Process.Start(FullPath);
            }
            catch (Exception)
            {
                System.Diagnostics.Process.Start("notepad.exe", FullPath);
            }
        }

        public bool CanViewWithXtract
        {
            get
            {
                // True for names that BelvaraFileHelper.IsTFile or IsRFile accept, or for a "vtf"
                // extension in any letter case.
                return (BelvaraFileHelper.IsTFile(this.Name) || BelvaraFileHelper.IsRFile(this.Name) || this.Extension.Equals("vtf", StringComparison.OrdinalIgnoreCase));
            }
        }

        /// <summary>
        /// The checks run in order, and each stops the launch with a warning: the folder is
        /// missing, the file is missing, a process is already counted for this folder, or no
        /// default Xtract application is registered.
        /// </summary>
        public void ViewWithXtract()
        {
            if (!Directory.Exists(Folder))
            {
                MessageBox.Show("The directory does not exist.", "View with Xtract", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (!File.Exists(FullPath))
            {
                MessageBox.Show("The file does not exist.", "View with Xtract", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // ProcessHelper counts processes by folder, so a nonzero count for this folder refuses
            // a second launch.
            if (ProcessHelper.ProcessCount(this.Folder) > 0)
            {
                MessageBox.Show("Xtract has been opened in same directory, please close it and try again.", "View with Xtract", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var xtractApp = ServiceContainer.Current.Resolve<IBelvaraApplicationService>().GetDefaultApplication("Xtract");
            if (xtractApp == null)
            { 
                MessageBox.Show("Xtract is not installed on this computer.", "View with Xtract", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            var workingFolderPath = Path.Combine(Path.GetTempPath(), "Belvara Manager");
            IOHelper.EnsureFolderExists(workingFolderPath);
            // Each launch gets its own subfolder named by the local time to the second in
            // yyyyMMddHHmmss form, so two launches within one second share the same folder and
            // journal path.
            var workingFolder = Path.Combine(workingFolderPath, DateTime.Now.ToString("yyyyMMddHHmmss"));
            IOHelper.EnsureFolderExists(workingFolder);

            var inpFilePath = Path.Combine(workingFolder, "Xtract_in_standalone.jnl");

            // The journal is built from this file's full path and the working folder, and is then
            // handed to Xtract through the /COMM argument.
            XtractHelper.CreateInpFile(inpFilePath, FullPath, workingFolder);

            var arg = string.Format("/COMM=\"{0}\" /Hardware", inpFilePath);

            var processInfo = new System.Diagnostics.ProcessStartInfo
            {
                FileName = xtractApp.ExeFilePath, Arguments = arg, WorkingDirectory = workingFolder
            };

            try
            {
                // The job Uid is read inside the try, so a failure there is reported in the error
                // box just like a failure to create or start the process.
                var jobUid = JobFileProject.CurrentJob.Uid;
                var xtractProcess = ProcessHelper.CreateProcess(Folder, jobUid);
                // EnableRaisingEvents must be true for Exited to fire. The handler cleans the
                // source file's folder, not the temporary working folder.
                xtractProcess.EnableRaisingEvents = true;
                xtractProcess.Exited += this.XtractProcessExited;
                xtractProcess.StartInfo = processInfo;
                ProcessHelper.StartProcess(this.Folder, xtractProcess, jobUid);
            }
            catch (Exception e)
            {
                MessageBox.Show("Can not open due to '" + e.Message + "'", "View with Xtract", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void XtractProcessExited(object sender, EventArgs e)
        {
            XtractHelper.DeleteDatabaseFiles(Folder);
        }

        private bool CanOpenWithNotepad()
        {
            return ExtensionsCanOpenWithNotepad.Contains(Extension, StringComparer.OrdinalIgnoreCase);
        }

        private void OpenWithNotepad()
        {
            if (!File.Exists(FullPath))
            {
                MessageBox.Show("The file does not exist.", "Open with notepad", MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            try
            {
                System.Diagnostics.Process.Start("notepad.exe", FullPath);
            }
            catch (Exception)
            {
                MessageBox.Show("Cannot open the file with notepad, please check.", "Open with notepad", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Steps run in a fixed order: the file is removed from disk, then from the file group
        /// found by GroupPath, then Submit is called and the explorer is refreshed. A missing file
        /// returns silently, and any answer other than Yes leaves everything untouched. An
        /// exception at any step shows an error and skips the steps after it.
        /// </summary>
        public void DeleteLogicalFile()
        {
            if (!IsLogical)
            {
                return;
            }

            if (!File.Exists(FullPath))
            {
                return;
            }

            if (
                MessageBox.Show(
                    "Are you sure you want to delete file '" + Name + "'?",
                    "Delete file",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                return;
            }

            try
            {
                IOHelper.DeleteFile(FullPath);

                var group = JobFileProject.FindFileGroup(GroupPath);
                if (group != null)
                {
                    // The entry to remove is identified by a new BelvaraFile made from this node's
                    // Name and Folder.
                    group.DeleteFile(new BelvaraFile(Name, Folder));
                }
                Submit();

                FileExplorer.Refresh();
            }
            catch (Exception e)
            {
                MessageBox.Show("An error occurs when deleting file: " + e.Message, "Delete file", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        private void ExploreFile()
        {
            try
            {
                if (!File.Exists(FullPath))
                {
                    MessageBox.Show("Cannot find the file '" + FullPath + "'.", "Explore File", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // The "/select," switch makes Explorer open the containing folder with this file
                // highlighted. Failures to start Explorer are ignored.
                System.Diagnostics.Process.Start("explorer.exe", "/select," + FullPath);
            }
            // ReSharper disable once EmptyGeneralCatchClause
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Two nodes are equal when their name, group path and full path all match by ordinal
        /// string comparison, so the same file listed under two groups counts as two different
        /// nodes.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is BelvaraFileNodeViewModel))
            {
                return false;
            }

            var other = (BelvaraFileNodeViewModel)obj;
            return Name == other.Name && GroupPath == other.GroupPath && FullPath == other.FullPath;
        }

        public override int GetHashCode()
        {
            // Hashes the concatenation of the same three strings, so nodes that are equal always
            // hash alike.
            return (Name + GroupPath + FullPath).GetHashCode();
        }
    }
}
