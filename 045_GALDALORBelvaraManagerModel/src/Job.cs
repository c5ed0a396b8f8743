/*
 * Job is the root composite activity of a workflow. It keeps the job name and its workspace folder
 * in step: renaming the job moves the workspace to a sibling folder with the new name, and setting
 * a workspace renames the job after the folder. In both cases the name-bearing .xml, .js and
 * .smproj files follow. Name and workspace validation check uniqueness with the IJobManager among
 * jobs in the workspace's parent folder. Identity, equality and the service lifetime all rest on
 * UniqueID. The class also binds the job as a script variable, searches its tree for running
 * activities and flags itself dirty on model changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Activity = GALDALOR.Belvara.Manager.Model.Activities.Activity;
using System.IO;
using System.Linq;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Scripting;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Utilities;

namespace GALDALOR.Belvara.Manager.Model
{
  public partial class Job : CompositeActivity
  {
    /// <summary>
    /// The folder name under the workspace that Repository returns.
    /// </summary>
    internal const string RepositoryFolderName = "_repository";

    public Job()
    {
      // IsDirty is cleared before BeginInit, so the version stamp below is written inside the
      // BeginInit/EndInit pair.
      IsDirty = false;

      BeginInit();
      BelvaraManagerVersion = VersionHelper.GetVersionNumber();
      EndInit();

      // Activate runs only after EndInit, once the version is set.
      Activate();
    }

    public string Repository
    {
      [DebuggerStepThrough]
      get
      {
        // Without a workspace there is no repository path, so an empty string is returned instead
        // of a path relative to the current directory.
        if (string.IsNullOrWhiteSpace(Workspace))
        {
          return string.Empty;
        }
        return Path.Combine(Workspace, RepositoryFolderName);
      }
    }

    public IList<string> JobFiles
    {
      [DebuggerStepThrough]
      get { return GetJobFiles(GetCommittedValue(WorkspaceProperty), GetCommittedValue(NameProperty)); }
    }

    [DebuggerStepThrough]
    public override void OnDeserialized()
    {
      base.OnDeserialized();
      // The script engine is initialised again after the base deserialisation has restored the
      // job's state.
      InitializeJavaScriptEngine();
    }

    [DebuggerStepThrough]
    public override void ValidateName(string newName, ValidationArgs args)
    {
      base.ValidateName(newName, args);
      // Base rules run first. A duplicate name is added as one more error, not in place of them.
      if (IsJobNameExists(newName))
      {
        args.AddError(string.Format("The job '{0}' already exists. Please choose another name.", newName));
      }
    }

    [DebuggerStepThrough]
    private bool IsJobNameExists(string jobName)
    {
      // Each guard returns false, meaning no conflict: no workspace, no registered IJobManager, or
      // a workspace at a drive root with no parent. The search scope is the parent folder, and the
      // job's own UniqueID is passed along.
      if (string.IsNullOrWhiteSpace(Workspace))
      {
        return false;
      }
      IJobManager jobManager = OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<IJobManager>();
      if (jobManager == null)
      {
        return false;
      }
      DirectoryInfo parent = new DirectoryInfo(Workspace).Parent;
      if (parent == null)
      {
        return false;
      }
      return jobManager.IsJobNameExists(jobName, UniqueID, parent.FullName);
    }

    [DebuggerStepThrough]
    protected override void OnNameChanged(string oldName, string newName)
    {
      // An ordinal comparison, so a case-only rename still rebinds the script variable. The folder
      // move below compares ignoring case.
      if (string.CompareOrdinal(oldName, newName) == 0)
      {
        return;
      }
      IScriptingService scriptingService = GetService<IScriptingService>();
      if (scriptingService != null)
      {
        // The old script variable is removed before the new name is bound to this job.
        if (!string.IsNullOrWhiteSpace(oldName))
        {
          scriptingService.UnbindVariable(oldName);
        }
        scriptingService.BindVariable(newName, this);
      }
      // A first-time name (old name blank) or a job with no workspace yet does not move any
      // folder.
      if (string.IsNullOrWhiteSpace(oldName) || string.IsNullOrWhiteSpace(Workspace))
      {
        return;
      }
      DirectoryInfo workspace = new DirectoryInfo(Workspace);
      // The folder moves only when its name differs from the new job name, ignoring case. With
      // Workspace "C:\Jobs\Alpha\", renaming to "Beta" gives "C:\Jobs\Beta\".
      if (string.Compare(workspace.Name, newName, StringComparison.OrdinalIgnoreCase) != 0)
      {
        string newWorkspace = IOHelper.AppendBackslash(Path.Combine(workspace.Parent.FullName, newName));
        string oldWorkspace = Workspace;
        ChangeWorkspace(newWorkspace, true);
        // Attachment paths are rewritten from the old workspace prefix to the new one after the
        // workspace change.
        UpdateAttachmentsPath(oldWorkspace, newWorkspace);
        // The input location follows only when it pointed exactly at the old workspace, ignoring
        // case. Any other location is kept.
        if (string.Compare(oldWorkspace, InputFileLocation, StringComparison.OrdinalIgnoreCase) == 0)
        {
          InputFileLocation = newWorkspace;
        }
      }
    }

    [DebuggerStepThrough]
    protected override void ValidateWorkspace(string newWorkspace, ValidationArgs args)
    {
      // Relative paths are rejected before the base validation, which then does not run.
      if (!string.IsNullOrWhiteSpace(newWorkspace) && !Path.IsPathRooted(newWorkspace))
      {
        args.AddError("Relative path is not allowed.");
        return;
      }
      base.ValidateWorkspace(newWorkspace, args);
      if (string.IsNullOrWhiteSpace(newWorkspace))
      {
        return;
      }
      // A workspace whose folder name differs from the committed job name will rename the job, so
      // that folder name must pass the name rules and the uniqueness check.
      string name = GetCommittedValue<string>(NameProperty);
      string folderName = new DirectoryInfo(newWorkspace).Name;
      if (string.Compare(name, folderName, StringComparison.OrdinalIgnoreCase) == 0)
      {
        return;
      }
      if (!ActivityHelper.IsValidName(folderName, null))
      {
        args.AddError("Change workspace will also change job's name, but the name is invalid.");
        return;
      }
      if (IsJobNameExists(folderName))
      {
        args.AddError(string.Format("Change workspace will also change job's name, but job '{0}' already exists.", folderName));
      }
    }

    [DebuggerStepThrough]
    public override bool IsWorkspaceEmpty()
    {
      string workspace = GetCommittedValue<string>(WorkspaceProperty);
      // A blank workspace or a folder that does not exist counts as empty.
      if (string.IsNullOrWhiteSpace(workspace))
      {
        return true;
      }
      DirectoryInfo directory = new DirectoryInfo(workspace);
      if (!directory.Exists)
      {
        return true;
      }
      IEnumerable<FileInfo> files = directory.EnumerateFiles("*.*", SearchOption.AllDirectories);
      IList<string> jobFiles = GetJobFiles(workspace, null);
      // The workspace is empty when every file in the tree is one of the job's own three files. A
      // folder holding only Alpha.xml and Alpha.js is empty. Adding notes.txt makes it non-empty.
      return files.All(file => jobFiles.Contains(file.FullName, StringComparer.OrdinalIgnoreCase));
    }

    public override string Tooltip
    {
      [DebuggerStepThrough]
      get
      {
        // The tooltip starts from Description. DateTime.MinValue marks a job that has never run,
        // and then no time line is added.
        string tooltip = Description;
        if (LastExecutedTime != DateTime.MinValue)
        {
          if (!string.IsNullOrWhiteSpace(tooltip))
          {
            // The line break is added only when there is already description text. A job with no
            // description shows just the time line.
            tooltip += "\r\n";
          }
          tooltip += string.Format("Last execution time: {0}.", LastExecutedTime.ToString(DateTimeFromat));
        }
        return tooltip;
      }
    }

    [DebuggerStepThrough]
    public static void RenameJobFiles(string oldWorkspace, string newWorkspace)
    {
      // Either workspace blank means nothing is renamed.
      if (string.IsNullOrWhiteSpace(oldWorkspace) || string.IsNullOrWhiteSpace(newWorkspace))
      {
        return;
      }
      string oldName = new DirectoryInfo(oldWorkspace).Name;
      string newName = new DirectoryInfo(newWorkspace).Name;
      // Each file named after the old folder is renamed to the new folder's name in the new
      // workspace. With old "C:\Jobs\Alpha" and new "C:\Jobs\Beta", Alpha.xml becomes
      // C:\Jobs\Beta\Beta.xml. Files that do not exist are skipped.
      foreach (string extension in new[] { ".xml", ".js", ".smproj" })
      {
        string oldFile = Path.Combine(oldWorkspace, oldName + extension);
        if (File.Exists(oldFile))
        {
          IOHelper.RenameFile(oldFile, Path.Combine(newWorkspace, newName + extension));
        }
      }
    }

    [DebuggerStepThrough]
    protected override void OnWorkspaceChanged(string oldWorkspace, string newWorkspace)
    {
      TraceWorkspace(oldWorkspace, newWorkspace);
      // PreviousWorkspace records only a real move. A blank old value, or one equal ignoring case,
      // leaves it as it was.
      if (!string.IsNullOrWhiteSpace(oldWorkspace) && !oldWorkspace.Equals(newWorkspace, StringComparison.OrdinalIgnoreCase))
      {
        PreviousWorkspace = oldWorkspace;
      }
      string name = GetCommittedValue<string>(NameProperty);
      string folderName = new DirectoryInfo(newWorkspace).Name;
      if (string.Compare(name, folderName, StringComparison.OrdinalIgnoreCase) != 0)
      {
        // The job is renamed after the folder inside a SuspendUndo scope.
        using (SuspendUndo())
        {
          Name = folderName;
        }
      }
      // The new folder is created before any job file is renamed into it.
      IOHelper.EnsureFolderExists(newWorkspace);
      if (!string.IsNullOrWhiteSpace(oldWorkspace))
      {
        RenameJobFiles(oldWorkspace, newWorkspace);
      }
      base.OnWorkspaceChanged(oldWorkspace, newWorkspace);
      // IsWorkspaceEnabledProperty is invalidated last, after the base handler has run.
      InvalidateProperty(IsWorkspaceEnabledProperty);
    }

    [DebuggerStepThrough]
    public static IList<string> GetJobFiles(string workspace, string jobName)
    {
      // With no job name, the workspace's folder name is used. Paths come back in the order .js,
      // .xml, .smproj.
      if (string.IsNullOrWhiteSpace(jobName))
      {
        jobName = new DirectoryInfo(workspace).Name;
      }
      return new List<string>
      {
        Path.Combine(workspace, jobName + ".js"),
        Path.Combine(workspace, jobName + ".xml"),
        Path.Combine(workspace, jobName + ".smproj")
      };
    }

    protected override Guid ServiceLifetimeID
    {
      // Services registered for this job share its UniqueID as their lifetime key.
      [DebuggerStepThrough]
      get { return UniqueID; }
    }

    [DebuggerStepThrough]
    public override void ResetUid()
    {
      // Only the children's Uids are reset. The job's own Uid and UniqueID stay as they are.
      foreach (Activity activity in Activities)
      {
        activity.ResetUid();
      }
    }

    [DebuggerStepThrough]
    public override bool Equals(object obj)
    {
      if (!(obj is Job))
      {
        return false;
      }
      Job other = (Job)obj;
      // Two jobs are equal when their UniqueIDs match, whatever their names or workspaces.
      // GetHashCode uses the same value, so both stay consistent.
      return UniqueID.Equals(other.UniqueID);
    }

    [DebuggerStepThrough]
    public override int GetHashCode()
    {
      return UniqueID.GetHashCode();
    }

    [DebuggerStepThrough]
    protected override void InitializeScriptPostprocessing()
    {
      base.InitializeScriptPostprocessing();
      ObservableProperty[] skippedProperties =
      {
        CommentsProperty,
        DefaultOutputFileTypeProperty,
        DefaultSuperElementKeyProperty,
        DefaultSuperElementNumberProperty,
        DefaultTopSuperElementNumberProperty,
        InputFileLocationProperty,
        BelvaraManagerVersionProperty,
        TemplateProperty
      };
      foreach (ObservableProperty property in skippedProperties)
      {
        // Each listed job-level property is mapped to ActivityHelper.SkipScript in the copy-paste
        // script postprocessing dictionary.
        CopyPasteScriptPostprocessingDic.Add(property, new Func<string, string>(ActivityHelper.SkipScript));
      }
    }

    public string ViewUid
    {
      // Hash codes can be negative, and '-' becomes '_'. A hash of -123 gives "Job_123".
      [DebuggerStepThrough]
      get { return ("Job" + Uid.GetHashCode().ToString()).Replace('-', '_'); }
    }

    [DebuggerStepThrough]
    protected override void NotifyModelDirty(RelationalObject sourceObject)
    {
      base.NotifyModelDirty(sourceObject);
      // Any dirty notification from the model also sets IsDirty, after the base handling.
      IsDirty = true;
    }

    [DebuggerStepThrough]
    public bool HasActivityRunning()
    {
      return IsActivityRunning(this);
    }

    /// <summary>
    /// BelvaraActivity and GeneralActivity report their own state; composites are searched
    /// depth-first and stop at the first running child.
    /// </summary>
    [DebuggerStepThrough]
    private bool IsActivityRunning(Activity activity)
    {
      if (activity is BelvaraActivity || activity is GeneralActivity)
      {
        return activity.IsRunning;
      }
      // Activities that are neither leaf kinds nor composites count as not running. The job itself
      // enters the search through the composite branch.
      CompositeActivity composite = activity as CompositeActivity;
      if (composite != null)
      {
        foreach (Activity child in composite.Activities)
        {
          if (IsActivityRunning(child))
          {
            return true;
          }
        }
      }
      return false;
    }

    public IScriptingService ScriptingService
    {
      [DebuggerStepThrough]
      get { return GetService<IScriptingService>(); }
    }

    [DebuggerStepThrough]
    public void UseAbsolutePath()
    {
      ActivityHelper.UseAbsolutePath(this);
      // After paths are made absolute, views of the current activity are told to reread its
      // properties.
      RefreshCurrentActivity();
    }

    [DebuggerStepThrough]
    public void InitializeJavaScriptEngine()
    {
      JobScriptInitializer initializer = new JobScriptInitializer(this);
      initializer.Initialize();
    }

    [DebuggerStepThrough]
    public void ClearAllServices()
    {
      // Only UniqueID is reset to Guid.Empty here. Equals, GetHashCode and ServiceLifetimeID all
      // read this value.
      UniqueID = Guid.Empty;
    }

    [DebuggerStepThrough]
    private void RefreshCurrentActivity()
    {
      IEventAggregator eventAggregator = GetService<IEventAggregator>();
      IJobManager jobManager = GetService<IJobManager>();
      // A change message is published only when the job manager has a current activity.
      if (jobManager.CurrentActivity != null)
      {
        eventAggregator.Publish(new ActivityPropertyChangedMessage(jobManager.CurrentActivity));
      }
    }
  }
}
