/*
 * Backs a dialog that creates a new job: it proposes a job name and parent folder taken from
 * JobManager.GetNewWorkflowFile, lists job templates found on disk grouped by category, and lets
 * the user browse for a folder or open the software examples location. The JobFolder setter
 * accepts only rooted paths; a rejected value shows a message and leaves the old folder in place.
 * ValidateJobNameAndFolder checks things in a fixed order and creates folders as it goes,
 * returning true only once the JobFolder\JobName directory exists, which is where NewWorkflowFile
 * places JobName.xml. Failures are reported through the message box service, not thrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using GALDALOR.BRIX.Explorer;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
   public class CreateJobViewModel : ViewModelBase
   {
      readonly IJobManager _jobManager;
      readonly IMessageBoxService _messageBoxService;
      readonly IApplicationPreferences _applicationPreferences;
      readonly IFolderDialogService _folderDialogService;
      readonly CollectionViewSource templatesViewSource = new CollectionViewSource();
      string _jobName;
      string jobFolder;
      JobTemplateItem selectedTemplate;
      bool isTemplateEnabled;

      public CreateJobViewModel(IJobManager jobManager, IFolderDialogService folderDialogService,
                                IMessageBoxService messageBoxService, IApplicationPreferences applicationPreferences)
      {
         _jobManager = jobManager;
         _messageBoxService = messageBoxService;
         _applicationPreferences = applicationPreferences;
         _folderDialogService = folderDialogService;

         // The proposed workflow file sets both defaults, split to match NewWorkflowFile's
         // Folder\Name\Name.xml layout: "C:\Jobs\Job1\Job1.xml" gives JobName "Job1" and JobFolder
         // "C:\Jobs".
         string jobFile = JobManager.GetNewWorkflowFile();

         JobName = Path.GetFileNameWithoutExtension(jobFile);
         string jobFolderPath = Path.GetDirectoryName(jobFile);

         // Both values go through the JobFolder setter, so they are still checked by
         // ValidateJobFolder.
         JobFolder = string.IsNullOrWhiteSpace(jobFolderPath) ? string.Empty : Directory.GetParent(jobFolderPath).FullName;

         BrowseCommand                = new DelegateCommand(OnBrowse);
         OpenSoftwareExamplesCommand  = new DelegateCommand(this.OnOpenSoftwareExamples);

         InitializeTemplates();
      }

      public ICommand                 BrowseCommand              { get; private set; }
      public ICommand                 OpenSoftwareExamplesCommand { get; private set; }

      public string JobName
      {
         get
         {
            return this._jobName;
         }
         set
         {
            this.SetValue(ref this._jobName, value, () => this.JobName);
         }
      }

      public string JobFolder
      {
         get
         {
            return this.jobFolder;
         }
         set
         {
            // Only a value that ValidateJobFolder accepts is stored and announced. The trimmed
            // copy is used only for the check, so the value stored is exactly the one passed in.
            if (ValidateJobFolder(value))
            {
               this.SetValue(ref this.jobFolder, value, () => this.JobFolder);
            }
         }
      }

      public string NewWorkflowFile
      {
         // With JobFolder "C:\Jobs" and JobName "Job1" this gives "C:\Jobs\Job1\Job1.xml".
         get { return Path.Combine(Path.Combine(this.JobFolder, this.JobName), this.JobName + ".xml"); }
      }

      public ICollectionView TemplatesView
      {
         get { return templatesViewSource.View; }
      }

      public JobTemplateItem SelectedTemplate
      {
         get
         {
            return this.selectedTemplate;
         }
         set
         {
            this.SetValue(ref this.selectedTemplate, value, () => this.SelectedTemplate);
         }
      }

      /// <summary>
      ///    Enable/Disable the template option group.
      /// </summary>
      public bool IsTemplateEnabled
      {
         get
         {
            return this.isTemplateEnabled;
         }
         set
         {
            this.SetValue(ref this.isTemplateEnabled, value, () => this.IsTemplateEnabled);
         }
      }

      /// <summary>
      ///    Validate the job's name and workspace folder, returning true only if they are valid.
      /// </summary>
      public bool ValidateJobNameAndFolder()
      {
         // Stops at the first failure. The name rules come first, then the duplicate check within
         // JobFolder, then the workspace folder, and last the per-job subfolder. A folder the user
         // agreed to create stays on disk even if a later step fails.
         List<string> validationMessage = new List<string>();
         if (!ActivityHelper.IsValidName(this.JobName, validationMessage))
         {
            _messageBoxService.Show(string.Join(Environment.NewLine, validationMessage), "Invalid job name");
            return false;
         }

         if (_jobManager.IsJobNameExists(this.JobName, Guid.Empty, this.JobFolder))
         {
            _messageBoxService.Show(string.Format("The job '{0}' already exists. Please choose another name.", this.JobName), "Create Job", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return false;
         }

         if (!Directory.Exists(this.JobFolder))
         {
            var result = _messageBoxService.Show(string.Format("The workspace folder: \"{0}\" does not exist. Do you want to create it?", this.JobFolder),
                                                 "Create Job", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Answering No ends validation with nothing created. Answering Yes tries to create the
            // folder, and a failure there has already shown its own message.
            if (DialogResult.No == result)
            {
               return false;
            }
            else if (!TryCreateFolder(this.JobFolder))
            {
               return false;
            }
         }

         // Directory.CreateDirectory also succeeds when the folder already exists, so an existing
         // JobFolder\JobName folder passes this step.
         string directoryPath = Path.Combine(this.JobFolder, this.JobName);
         return TryCreateFolder(directoryPath);
      }

      /// <summary>
      /// Turns the three exception types caught here into a message and false. Any other exception
      /// from CreateDirectory propagates to the caller.
      /// </summary>
      bool TryCreateFolder(string directoryPath)
      {
         try
         {
            Directory.CreateDirectory(directoryPath);
         }
         catch (ArgumentException)
         {
            _messageBoxService.Show("Illegal character in path.", "Create Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
         }
         catch (IOException)
         {
            _messageBoxService.Show(string.Format("Fail to create the folder: \"{0}\"", directoryPath), "Create Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
         }
         catch (UnauthorizedAccessException)
         {
            _messageBoxService.Show(string.Format("Access to the path \"{0}\" is denied.", directoryPath), "Create Job", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
         }

         return true;
      }

      /// <summary>
      /// Accepts only rooted paths, so "Jobs\A" is rejected and "C:\Jobs" is accepted.
      /// Path.IsPathRooted also treats "\Jobs" as rooted. An ArgumentException raised while
      /// checking the path is shown as a message and counts as invalid.
      /// </summary>
      bool ValidateJobFolder(string folder)
      {
         try
         {
            folder = folder.Trim();
            var relativePath = !Path.IsPathRooted(folder);
            if (relativePath)
            {
               _messageBoxService.Show("The path cannot be a relative path.", "Create Job", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
               return false;
            }
         }
         catch (ArgumentException ex)
         {
            _messageBoxService.Show(ex.Message, "Create Job", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return false;
         }
         return true;
      }

      void InitializeTemplates()
      {
         // JobTemplateItem.None always comes first, followed by built-in templates and then
         // user-defined templates. Each template is a "*.jt" file whose name without extension is
         // used as its display name.
         List<JobTemplateItem> templateFolders = new List<JobTemplateItem> {JobTemplateItem.None};
         // Built-in templates,
         string builtinFolder = _applicationPreferences.BuiltinJobTemplatesFolder;

         // A missing template folder is skipped without a message, so the list can end up holding
         // only None.
         if (Directory.Exists(builtinFolder))
         {
            templateFolders.AddRange(Directory.EnumerateFiles(builtinFolder, "*.jt")
                                              .Select(f => new JobTemplateItem("Built-in", Path.GetFileNameWithoutExtension(f), f)));
         }

         // User defined templates.
         string userFolder = _applicationPreferences.UserDefinedJobTemplatesFolder;

         if (Directory.Exists(userFolder))
         {
            templateFolders.AddRange(Directory.EnumerateFiles(userFolder, "*.jt")
                                              .Select(f => new JobTemplateItem("User defined", Path.GetFileNameWithoutExtension(f), f)));
         }

         this.templatesViewSource.Source = templateFolders;
         // Grouping uses the item property named Category, so the view shows a "Built-in" group
         // and a "User defined" group.
         this.templatesViewSource.GroupDescriptions.Add(new PropertyGroupDescription("Category"));

         // Select the None template.
         SelectedTemplate = JobTemplateItem.None;
      }

      void OnBrowse()
      {
         _folderDialogService.Description = "Please select a folder.";
         _folderDialogService.ShowNewFolderButton = true;
         _folderDialogService.SelectedPath = JobFolder;
         // The dialog opens at the current JobFolder. A null or false result, meaning cancel,
         // leaves the folder unchanged.
         if (_folderDialogService.ShowDialog().GetValueOrDefault())
         {
            string folder = _folderDialogService.SelectedPath;
            // The chosen path goes through the JobFolder setter, so a non-rooted choice is still
            // rejected there.
            JobFolder = folder;
         }
      }

      void OnOpenSoftwareExamples()
      {
         // Hands the configured examples location to the shell, which opens it with its associated
         // program.
         Process.Start(_applicationPreferences.SoftwareExamplesUrl);
      }
   }
}
