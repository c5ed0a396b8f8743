/*
 * Builds the checkable file tree shown when exporting a job to a zip. The root node holds the
 * job's workflow xml, .js and .smproj files, a "_repository" node filled from disk, attachments,
 * and nested activity nodes with Input and pre/post script groups. Initially the input-file nodes
 * and the job xml are checked, and CheckInputFilesCommand restores that state. ShowAllFilesCommand
 * toggles between adding every other file and folder found on disk, reusing nodes through a
 * path-to-node dictionary, and removing children not marked IsInProject. GetCheckedFileOrFolders
 * gathers the checked entries, and ZipFilePath joins the chosen folder with a name forced to a
 * .zip extension.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
   public sealed class ExportZipViewModel : ViewModelBase
   {
      string _zipFile;
      string _zipFolder;
      bool _isShowAllFiles;

      /// <summary>
      /// Maps a file path, or a folder path with a trailing backslash, to the node already built
      /// for it. AddRestFilesOnDisk uses it to avoid duplicating those nodes. The keys use the
      /// default comparer, so they are case-sensitive.
      /// </summary>
      readonly Dictionary<string, FileNodeViewModel> _filePathToNodeDictionary = new Dictionary<string, FileNodeViewModel>();

      public ExportZipViewModel(Job job)
      {
         Title = "Export Files";

         // With a null job only Title is set, and RootNodes and the three commands stay null.
         if (job == null)
            return;

         IOptionsService options = ServiceContainer.Current.Resolve<IOptionsService>();
         // The default destination is the RootWorkspace from the stored options, with the file
         // named after the job, for example "Job1.zip".
         ZipFolder = options.Retrieve().RootWorkspace;
         ZipFile = string.Format("{0}.zip", job.Name);

         IsShowAllFiles = false;

         IsMakeCmdInputFileLocalCopy = true;

         // There is a single root, the job node, built once here.
         RootNodes = new ReadOnlyCollection<FileNodeViewModel>(new[] { CreateFileExplorerTree(job) });
         CheckInputFiles(this.RootNodes, job);

         // The command reapplies the same default selection for the job captured here.
         this.CheckInputFilesCommand = new DelegateCommand(() => { CheckInputFiles(this.RootNodes, job); }, () => true);
         this.ShowAllFilesCommand    = new DelegateCommand(this.ShowAllFiles, () => true);
         this.BrowseFolderCommand    = new DelegateCommand(this.BrowseFolder, () => true);
      }

      public ReadOnlyCollection<FileNodeViewModel> RootNodes { get; private set; }

      public IEnumerable<FilePathTuple> GetCheckedFileOrFolders()
      {
         var filePaths = new List<FilePathTuple>();
         foreach (var rootNode in this.RootNodes)
         {
            // The local-copy flag is passed into every root's collection of checked entries.
            filePaths.AddRange(rootNode.GetCheckedFileOrFolders(this.IsMakeCmdInputFileLocalCopy));
         }

         return filePaths;
      }

      public string ZipFile
      {
         get
         {
            // The getter forces a .zip extension without changing the stored value: "Job1" and
            // "Job1.txt" both read as "Job1.zip", while "Job1.ZIP" is kept as is.
            if (!Path.HasExtension(this._zipFile) ||
                !Path.GetExtension(this._zipFile).Equals(".zip", StringComparison.InvariantCultureIgnoreCase))
               return Path.ChangeExtension(this._zipFile, ".zip");

            return this._zipFile;
         }
         set
         {
            this.SetValue(ref this._zipFile, value, () => this.ZipFile);
         }
      }

      public string ZipFolder
      {
         get
         {
            return this._zipFolder;
         }
         set
         {
            this.SetValue(ref this._zipFolder, value, () => this.ZipFolder);
         }
      }

      public string ZipFilePath
      {
         get { return Path.Combine(ZipFolder, ZipFile); }
      }

      public bool IsShowAllFiles
      {
         get { return this._isShowAllFiles; }
         set
         {
            // Setting the current value again raises no change notification.
            if (this._isShowAllFiles == value)
               return;
            this._isShowAllFiles = value;
            this.RaisePropertyChanged(() => this.IsShowAllFiles);
         }
      }

      public bool IsMakeCmdInputFileLocalCopy { get; set; }

      public bool IsSetProgramVersionToDefault { get; set; }

      public bool IsSetInputModeToBackground { get; set; }

      public ICommand CheckInputFilesCommand { get; private set; }

      public ICommand ShowAllFilesCommand { get; private set; }

      public ICommand BrowseFolderCommand { get; private set; }

      FileNodeViewModel CreateFileExplorerTree(Job job)
      {
         return CreateJobNode(job);
      }

      FileNodeViewModel CreateJobNode(Job job)
      {
         FileNodeViewModel jobNode = new FileNodeViewModel(job.Name, job.Workspace, job);

         // Add its own files.
         string jobXmlFile = GetJobXmlFileName(job);
         // The xml node's name is the workflow file's own name, but its path is job.WorkflowFile.
         // FindJobXmlNode later looks the node up by that path.
         jobNode.Add(new FileNodeViewModel(jobXmlFile, job.WorkflowFile, null));

         string scriptFile = string.Format("{0}.js", job.Name);
         jobNode.Add(new FileNodeViewModel(scriptFile, Path.Combine(job.Workspace, scriptFile), null));

         string projectFile = string.Format("{0}.smproj", job.Name);
         jobNode.Add(new FileNodeViewModel(projectFile, Path.Combine(job.Workspace, projectFile), null));

         // The repository node is filled from disk straight away, with its entries marked
         // IsInProject, so hiding files keeps them.
         jobNode.Add(CreateRepositoryNode(job));

         // Attachments are added before the child activity nodes, so they appear first under the
         // job.
         AddAttachmentNode(jobNode);
         AddChildrenNodes(jobNode);

         return jobNode;
      }

      static string GetJobXmlFileName(Job job)
      {
         return Path.GetFileName(job.WorkflowFile);
      }

      static void AddAttachmentNode(FileNodeViewModel thisNode)
      {
         Activity activity = thisNode.Activity;

         // Returns with nothing added when the node has no activity or the activity has no
         // attachments.
         if (activity == null || activity.Attachments == null || activity.Attachments.Count == 0)
            return;

         var attachmentNode = new FileNodeViewModel(FileNodeViewModel.Attachment, activity.Workspace, null) { IsLogical = true };
         thisNode.Add(attachmentNode);
         foreach (string attachment in activity.Attachments)
         {
            // A relative attachment is resolved against the activity's workspace: "data\a.txt" in
            // "C:\W" becomes "C:\W\data\a.txt". Attachment nodes are IsInput, so they start
            // checked.
            bool isPathRelative = !Path.IsPathRooted(attachment); // Determine whether the path is relative or absolute.
            attachmentNode.Add(new FileNodeViewModel(Path.GetFileName(attachment), isPathRelative ? Path.Combine(activity.Workspace, attachment) : attachment, null) { IsInput = true });
         }
      }

      static void AddPrePostScriptNode(FileNodeViewModel thisNode)
      {
         var activity = thisNode.Activity as BelvaraActivity;
         if (activity == null)
            return;

         // The group is attached only when at least one script is set. Script paths are used as
         // stored, without combining them with the workspace.
         var scriptNode = new FileNodeViewModel(FileNodeViewModel.PrePostScript, activity.Workspace, null) { IsLogical = true };

         string preScriptFile = activity.PreExecuteScript;
         if (!string.IsNullOrWhiteSpace(preScriptFile))
         {
            scriptNode.Add(new FileNodeViewModel(Path.GetFileName(preScriptFile), preScriptFile, null) { IsInput = true });
         }

         string postScriptFile = activity.PostExecuteScript;
         if (!string.IsNullOrWhiteSpace(postScriptFile))
         {
            scriptNode.Add(new FileNodeViewModel(Path.GetFileName(postScriptFile), postScriptFile, null) { IsInput = true });
         }

         if (scriptNode.Children.Count > 0)
            thisNode.Add(scriptNode);
      }

      static void AddInputFilesNode(FileNodeViewModel thisNode)
      {
         List<string> inputFiles = new List<string>();

         var activity = thisNode.Activity as BelvaraActivity;
         if (activity == null)
            return;

         string cmdFile = activity.CmdInputFile;
         // When no current command input file is set and the database status is Old, the previous
         // command input file is exported in its place.
         if (string.IsNullOrWhiteSpace(cmdFile) && activity.DatabaseStatus == DatabaseStatus.Old)
         {
            cmdFile = activity.PreviousCmdInputFile;
         }

         if (!string.IsNullOrWhiteSpace(cmdFile))
         {
            inputFiles.Add(cmdFile);
         }

         var geniEActivity = activity as GeniEActivity;
         if (geniEActivity != null)
         {
            string geniEXSecFile = geniEActivity.ImportFile;
            if (!string.IsNullOrWhiteSpace(geniEXSecFile))
               inputFiles.Add(geniEXSecFile);
         }

         var hydroDActivity = activity as HydroDActivity;
         if (hydroDActivity != null)
         {
            string hydroDImportFile = hydroDActivity.ImportFile;
            if (!string.IsNullOrWhiteSpace(hydroDImportFile))
               inputFiles.Add(hydroDImportFile);
         }

         // No Input group is created when no input file was found.
         if (!inputFiles.Any())
            return;

         var inputNode = new FileNodeViewModel(FileNodeViewModel.Input, activity.Workspace, null) { IsLogical = true };
         thisNode.Add(inputNode);
         foreach (string inputFile in inputFiles)
         {
            inputNode.Add(new FileNodeViewModel(Path.GetFileName(inputFile), inputFile, null) { IsInput = true });
         }
      }

      FileNodeViewModel CreateRepositoryNode(Job job)
      {
         // The trailing backslash makes this path match the directory-key form used by
         // AddRestFilesOnDisk.
         FileNodeViewModel repositoryNode = new FileNodeViewModel("_repository", IOHelper.AppendBackslash(job.Repository), job);
         AddRestFilesOnDisk(repositoryNode, true);

         return repositoryNode;
      }

      FileNodeViewModel CreateCompositeActivityNode(CompositeActivity compositeActivity)
      {
         FileNodeViewModel compositeActivityNode = new FileNodeViewModel(compositeActivity.Name, compositeActivity.Workspace, compositeActivity);
         AddAttachmentNode(compositeActivityNode);
         AddChildrenNodes(compositeActivityNode);

         return compositeActivityNode;
      }

      static FileNodeViewModel CreateActivityNode(LeafActivity activity)
      {
         FileNodeViewModel newNode = new FileNodeViewModel(activity.Name, activity.Workspace, activity);
         AddInputFilesNode(newNode);
         AddAttachmentNode(newNode);

         return newNode;
      }

      void AddChildrenNodes(FileNodeViewModel thisNode)
      {
         CompositeActivity compositeActivity = thisNode.Activity as CompositeActivity;

         if (compositeActivity == null)
            return;

         // Composite children recurse into their own subtree. A leaf child is added first and then
         // gets its pre/post script group, which therefore follows its Input and Attachment
         // groups.
         foreach (Activity childActivity in compositeActivity.Activities)
         {
            if (childActivity is CompositeActivity)
            {
               // Composite Activity
               CompositeActivity childComposite = childActivity as CompositeActivity;
               FileNodeViewModel childNode = CreateCompositeActivityNode(childComposite);
               thisNode.Add(childNode);
            }
            else
            {
               // Leaf Activity.
               FileNodeViewModel childNode = CreateActivityNode(childActivity as LeafActivity);
               thisNode.Add(childNode);
               AddPrePostScriptNode(childNode);
            }
         }
      }

      /// <summary>
      /// Logical grouping nodes are skipped, as is any node whose folder does not exist. Files
      /// already in the dictionary are not added again. Subfolders that already have a node are
      /// reused and descended into, so files on disk are merged into existing activity nodes
      /// instead of creating duplicate folders.
      /// </summary>
      void AddRestFilesOnDisk(FileNodeViewModel thisNode, bool setInProject = false)
      {
         if (thisNode.IsLogical)
         {
            return;
         }

         DirectoryInfo directory = new DirectoryInfo(thisNode.Folder);
         if (!directory.Exists)
            return;

         // Add it's own files.
         foreach (FileInfo fileInfo in directory.GetFiles())
         {
            // For example, the job xml file found on disk is not added twice when its node is
            // already registered.
            if (!this._filePathToNodeDictionary.ContainsKey(fileInfo.FullName))
            {
               FileNodeViewModel fileNodeViewModel = new FileNodeViewModel(fileInfo.Name, fileInfo.FullName, null) { IsInProject = setInProject };
               thisNode.Add(fileNodeViewModel);
            }
         }

         // Iterate each sub directories.
         foreach (var directoryInfo in directory.GetDirectories())
         {
            FileNodeViewModel childNode;
            var directoryFullPath = IOHelper.AppendBackslash(directoryInfo.FullName);
            if (this._filePathToNodeDictionary.ContainsKey(directoryFullPath))
            {
               childNode = this._filePathToNodeDictionary[directoryFullPath];
            }
            else
            {
               childNode = new FileNodeViewModel(directoryInfo.Name, directoryFullPath, null) { IsInProject = setInProject };
               thisNode.Add(childNode);
            }

            AddRestFilesOnDisk(childNode, setInProject);
         }
      }

      static FileNodeViewModel FindSubNodeByFullPath(FileNodeViewModel thisNode, string subNodeFullPath)
      {
         // SingleOrDefault throws if more than one child has the same path, compared
         // case-insensitively.
         return thisNode.Children.SingleOrDefault(n => n.FullPath.Equals(subNodeFullPath, StringComparison.OrdinalIgnoreCase));
      }

      static FileNodeViewModel FindJobXmlNode(FileNodeViewModel rootNode, Job job)
      {
         // Only a top-level node whose name matches the job name is searched.
         if (!string.Equals(rootNode.Name, job.Name) || rootNode.Parent != null)
         {
            return null;
         }

         return FindSubNodeByFullPath(rootNode, job.WorkflowFile);
      }

      /// <summary>
      /// Checks each IsInput node and does not descend below it. All other nodes are only
      /// traversed.
      /// </summary>
      static void CheckInputFiles(FileNodeViewModel thisNode)
      {
         if (thisNode.IsInput)
         {
            thisNode.IsChecked = true;
            return;
         }

         foreach (var child in thisNode.Children)
         {
            CheckInputFiles(child);
         }
      }

      static void CheckInputFiles(IEnumerable<FileNodeViewModel> theseNodes, Job job)
      {
         foreach (var node in theseNodes)
         {
            // Clears the root's check before the job xml and input files are checked again.
            node.IsChecked = false;
            CheckJobXmlNode(job, node);
            CheckInputFiles(node);
         }
      }

      static void CheckJobXmlNode(Job job, FileNodeViewModel root)
      {
         if (root.Parent != null)
            return;

         var checkNode = FindJobXmlNode(root, job);
         if (checkNode != null)
         {
            checkNode.IsChecked = true;
         }
      }

      /// <summary>
      /// Sets IsChecked on the given nodes only, without visiting their children.
      /// </summary>
      static void CheckAllFiles(IEnumerable<FileNodeViewModel> theseNodes)
      {
         foreach (var node in theseNodes)
         {
            node.IsChecked = true;
         }
      }

      void ShowAllFiles()
      {
         // The flag is flipped first, and each root then follows the new value.
         this.IsShowAllFiles = !this.IsShowAllFiles;
         foreach (FileNodeViewModel rootNode in this.RootNodes)
         {
            if (this.IsShowAllFiles)
            {
               // The dictionary is built once, from the tree as it stands on the first show, and
               // is reused on later shows.
               if (this._filePathToNodeDictionary.Count == 0)
               {
                  this.BuildFilePathToNodeDictionary(rootNode);
               }

               this.AddRestFilesOnDisk(rootNode);
            }
            else
            {
               this.HideFiles(rootNode);
            }
         }
      }

      void HideFiles(FileNodeViewModel thisNode)
      {
         // Walks backwards so that removing a child does not shift the indices still to be
         // visited.
         for (int i = thisNode.Children.Count - 1; i >= 0; i--)
         {
            var childNode = thisNode.Children[i];
            if (!childNode.IsInProject) // not in project
            {
               // Hide the file or folder.
               thisNode.Remove(childNode);
            }
            else
            {
               this.HideFiles(childNode);
            }
         }
      }

      void BrowseFolder()
      {
         // Without a registered folder dialog service the command does nothing.
         var folderDialogService = ServiceContainer.Current.TryResolve<IFolderDialogService>();
         if (folderDialogService == null)
         {
            return;
         }

         folderDialogService.Description          = "Please select a folder.";
         folderDialogService.ShowNewFolderButton  = false;
         folderDialogService.SelectedPath         = this.ZipFolder;
         // ShowNewFolderButton is assigned twice, and this later assignment leaves it true.
         folderDialogService.ShowNewFolderButton  = true;
         if (folderDialogService.ShowDialog().GetValueOrDefault())
         {
            this.ZipFolder = folderDialogService.SelectedPath;
         }
      }

      void BuildFilePathToNodeDictionary(FileNodeViewModel node)
      {
         // Logical grouping nodes are not registered, and when two nodes share a path the first
         // one visited keeps the entry.
         if (!node.IsLogical && !this._filePathToNodeDictionary.ContainsKey(node.FullPath))
         {
            this._filePathToNodeDictionary.Add(node.FullPath, node);
         }

         foreach (FileNodeViewModel child in node.Children)
         {
            this.BuildFilePathToNodeDictionary(child);
         }
      }
   }
}
