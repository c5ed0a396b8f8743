/*
 * Keeps track of the jobs open in the application, creates new jobs from a workflow path or a bare
 * name under the root workspace, opens and closes jobs through the job view manager, and saves or
 * discards them. When it saves or discards a job, it also deletes folders left behind by workspace
 * changes. OpenedJobs, CurrentJob and CurrentActivity are kept in step only by the event
 * aggregator messages handled at the bottom of the class. _newJobs holds jobs created but not yet
 * saved, and _workspaceTracer holds each job's recorded workspace moves. The save and unsave paths
 * read both of these and then clear the job's entries.
 */
using GALDALOR.Commons.Scripting.AutoCompletion;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Presentation.Core;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using Environment = System.Environment;

namespace GALDALOR.Belvara.Manager.Model
{
    public class JobManager : IJobManager
    {
        Job _currentJob;
        Activity _currentActivity;
        readonly IJobViewManager _jobViewManager;
        readonly IEventAggregator _eventAggregator;
        readonly IDataContext _dataContext;
        readonly IOptionsService _optionsService;
        /// <summary>
        /// Keyed by job Uid and filled only when a document hosting a job is opened, so a job
        /// created or opened here appears only once that message arrives.
        /// </summary>
        readonly IDictionary<Guid, Job> _openedJobs = new Dictionary<Guid, Job>();
        /// <summary>
        /// Jobs created in this session that have not been saved yet. IsJobNameExists treats their
        /// names as taken, and unsave uses this set to decide whether the job's own folder is
        /// discarded as well.
        /// </summary>
        readonly IDictionary<Guid, Job> _newJobs = new Dictionary<Guid, Job>();
        /// <summary>
        /// One change history per job Uid, created on first use by TraceWorkspaceChanges or
        /// CopyWorkspaceTraces and removed after save or unsave cleanup.
        /// </summary>
        readonly Dictionary<Guid, JobWorkspaceChangeHistory> _workspaceTracer = new Dictionary<Guid, JobWorkspaceChangeHistory>();
        /// <summary>
        /// A new Guid is generated each time the type is loaded, so this value differs on every run
        /// of the process.
        /// </summary>
        public static readonly Guid GlobalId = Guid.NewGuid();

        public JobManager(IJobViewManager jobViewManager, IEventAggregator eventAggregator, IDataContext dataContext, IOptionsService optionsService)
        {
            _jobViewManager = jobViewManager;
            _eventAggregator = eventAggregator;
            _dataContext = dataContext;
            _optionsService = optionsService;

            // Without an aggregator no handlers are attached, so OpenedJobs and the current job
            // and activity never update on their own.
            if (_eventAggregator != null)
            {
                _eventAggregator.Subscribe<DocumentOpenedMessage>(HandleDocumentOpened);
                _eventAggregator.Subscribe<DocumentClosedMessage>(HandleDocumentClosed);
                _eventAggregator.Subscribe<ActiveDocumentChangedMessage>(HandleActiveDocumentChanged);
                _eventAggregator.Subscribe<SelectedActivityChangedMessage>(HandleSelectedActivityChanged);
            }
        }

        public Job CurrentJob
        {
            get
            {
                return _currentJob;
            }
            set
            {
                // Uses Job's Equals, so assigning an equal job publishes nothing. The message
                // carries both the old and the new job.
                if (Equals(_currentJob, value))
                    return;

                var oldJob = _currentJob;
                _currentJob = value;
                _eventAggregator.Publish(new CurrentJobChangedMessage(oldJob, _currentJob));
            }
        }

        public Activity CurrentActivity
        {
            get
            {
                return _currentActivity;
            }
            set
            {
                // Uses reference identity, so a distinct but equal activity still counts as a
                // change and publishes a message.
                if (ReferenceEquals(_currentActivity, value))
                    return;

                _currentActivity = value;
                _eventAggregator.Publish(new CurrentActivityChangedMessage(_currentActivity));
            }
        }

        public IEnumerable<Job> OpenedJobs
        {
            get
            {
                return _openedJobs.Values;
            }
        }

        /// <summary>
        /// GetNewWorkflowFile picks the first free JobN folder. For example, with Job1 and Job2
        /// present it returns &lt;root&gt;\Job3\Job3.xml, which the overload below splits into the
        /// name Job3 and the folder &lt;root&gt;\Job3.
        /// </summary>
        public Job CreateJob()
        {
            string workspaceFile = GetNewWorkflowFile();
            return CreateJob(workspaceFile);
        }

        public Job CreateJob(string workflowFile)
        {
            if (string.IsNullOrWhiteSpace(workflowFile))
                throw new ArgumentException("workflowFile");

            // Item1 is the job name and Item2 is the job's workspace folder, not a file, despite
            // the local's name.
            var tuple = GetJobNameAndWorkspace(workflowFile);
            var name = tuple.Item1;
            var workspaceFile = tuple.Item2;

            List<string> errorMessages = new List<string>();
            if (!ActivityHelper.IsValidName(name, errorMessages))
            {
                throw new Exception(string.Join(Environment.NewLine, errorMessages));
            }

            // The parent of the workspace folder is the root that holds all job folders. It is
            // created if missing so the name check and the later writes have a place to go.
            CheckRootWorkSpace(Directory.GetParent(workspaceFile).FullName);
            // Guid.Empty matches no real job, so any unsaved job or existing workflow file with
            // this name counts as a clash.
            if (IsJobNameExists(name, Guid.Empty, Directory.GetParent(workspaceFile).FullName))
            {
                throw new Exception("A job with the same name already exists. Please choose another name.");
            }

            var job = new Job() { IsDirty = true, CreatedDate = DateTime.Now, CreatedBy = Environment.UserName };
            // The script engine must exist before BindVariable exposes the job to scripts under
            // its own name.
            job.InitializeJavaScriptEngine();
            // Setup between BeginInit and EndInit happens in initialisation mode. The input file
            // location is copied from Workspace only after ChangeWorkspace has set it.
            job.BeginInit();
            job.Name = name;
            job.ScriptingService.BindVariable(name, job);
            job.ChangeWorkspace(workspaceFile, false);
            job.InputFileLocation = job.Workspace;
            if (!string.IsNullOrWhiteSpace(job.Repository))
            {
                IOHelper.EnsureFolderExists(job.Repository);
            }
            job.Validate();
            job.EndInit();
            job.IsWorkspaceEnabled = true;
            // Writes the script log header into <Workspace>\<Name>.js, which needs the workspace
            // set just above.
            InitJobScriptLogger(job);
            _jobViewManager.OpenJob(job);
            // Dictionary.Add throws if a job with this Uid is already registered.
            _newJobs.Add(job.Uid, job);
            return job;
        }

        /// <summary>
        /// A rooted path such as &lt;root&gt;\A\A.xml gives ("A", "&lt;root&gt;\A"), and a bare
        /// name A gives ("A", "&lt;root&gt;\A"). A path with a separator must be rooted and end in
        /// .xml, or this throws.
        /// </summary>
        public static Tuple<string, string> GetJobNameAndWorkspace(string workflowFile)
        {
            string name, workspaceFile;
            if (workflowFile.Contains(Path.DirectorySeparatorChar) || workflowFile.Contains(Path.AltDirectorySeparatorChar))
            {
                if (!Path.IsPathRooted(workflowFile))
                    throw new InvalidOperationException("Create job with relative path is not supported.");
                if (!workflowFile.EndsWith(".xml", StringComparison.OrdinalIgnoreCase))
                    throw new InvalidOperationException("Must specify the job name with extension of '.xml'.");
                name = Path.GetFileNameWithoutExtension(workflowFile);
                workspaceFile = Path.GetDirectoryName(workflowFile);
            }
            else
            {
                string rootWorkspace = ServiceContainer.Current.Resolve<IOptionsService>().Retrieve().RootWorkspace;
                name = workflowFile;
                workspaceFile = Path.Combine(rootWorkspace, name);
            }
            return new Tuple<string, string>(name, workspaceFile);
        }

        public Job CreateJob(BelvaraApplication belvaraApplication, string workflowFile = null)
        {
            // An empty or whitespace path falls back to the auto-numbered JobN location.
            Job job = string.IsNullOrWhiteSpace(workflowFile) ? CreateJob() : CreateJob(workflowFile);
            Activity activity = null;
            // The object factory is resolved per job, using the new job's Uid as key.
            var factory = ServiceContainer.Current.Resolve<IObjectFactory>(job.Uid);
            // Creating and adding the starter activity happens inside one undo scope, and Complete
            // commits it as a single "Add activity" step.
            using (UndoTransactionScope undo = job.BeginUndoScope(null, "Add activity"))
            {
                switch (belvaraApplication)
                {
                    case BelvaraApplication.GeniE:
                        activity = factory.CreateObject<GeniEActivity>("GeniEActivity1");
                        break;
                    case BelvaraApplication.HydroD:
                        activity = factory.CreateObject<HydroDActivity>("HydroDActivity1");
                        break;
                    case BelvaraApplication.DeepC:
                        activity = factory.CreateObject<DeepCActivity>("DeepCActivity1");
                        break;
                }
                job.AddChild(activity, true);
                undo.Complete();
            }
            return job;
        }

        public Job OpenJob(string workflowFile)
        {
            // A bare name is mapped to <root>\name\name.xml, and a path with a separator is used
            // as given.
            string newWorkflowFile = ConvertNameToWorkflowFile(workflowFile);
            Guid uid;
            if (!DataAccessUtility.TryGetJobUidFromWorkflowFile(newWorkflowFile, out uid))
            {
                throw new InvalidOperationException(string.Format("Cannot find the job '{0}'.", workflowFile));
            }
            // Reuses an already open job only when both the Uid read from the file and the path
            // match, with the path compared case-insensitively. Otherwise the data context loads
            // the job from disk.
            var job = OpenedJobs.FirstOrDefault(x => x.Uid == uid && string.Compare(x.WorkflowFile, newWorkflowFile, StringComparison.OrdinalIgnoreCase) == 0)
                             ?? _dataContext.OpenJob(newWorkflowFile, true);

            if (!string.IsNullOrWhiteSpace(job.Repository))
            {
                IOHelper.EnsureFolderExists(job.Repository);
            }

            if (job != null)
            {
                _jobViewManager.OpenJob(job);
            }

            return job;
        }

        public void CloseJob(Guid uid)
        {
            _jobViewManager.CloseJob(uid);
        }

        public void CloseJob(string workflowFile)
        {
            // Does nothing if no open job has this workflow file. _openedJobs itself changes only
            // when the DocumentClosedMessage handler runs.
            var filename = ConvertNameToWorkflowFile(workflowFile);
            var job = OpenedJobs.FirstOrDefault(x => x.WorkflowFile.Equals(filename, StringComparison.OrdinalIgnoreCase));
            if (job != null)
            {
                _jobViewManager.CloseJob(job.Uid);
            }
        }

        public void SaveJob(Job job)
        {
            // A clean job skips everything, including the folder cleanup for any traced workspace
            // moves.
            if(!job.IsDirty)
                return;
            
            // Cleanup runs before saving because it reads the trace for this job and then removes
            // it, so the next change starts a fresh baseline.
            DeleteEmptyDirectoriesForSave(job);

            _dataContext.SaveJob(job);

            IOHelper.EnsureFolderExists(job.Repository);

            job.IsDirty = false;
            // Once saved, the job no longer counts as new, so a later unsave keeps its recorded
            // original job folder.
            _newJobs.Remove(job.Uid);
            _eventAggregator.Publish(new JobSavedMessage(job));
        }

        /// <summary>
        /// Discards pending workspace moves by deleting the folders they created, using the
        /// originals recorded in the trace.
        /// </summary>
        public void UnsaveJob(Job job)
        {
            DeleteEmptyDirectoriesForUnsave(job);
        }

        public bool IsJobNameExists(string newJobName, Guid uid, string rootWorkspace)
        {
            // rootWorkspace must be non-blank. A blank value throws ArgumentException rather than
            // returning false.
            if (String.IsNullOrWhiteSpace(rootWorkspace))
                throw new ArgumentException("rootWorkspace");

            var jobWorkspace = Path.Combine(rootWorkspace, newJobName);

            var newWorkflowFile = Path.Combine(jobWorkspace, newJobName + ".xml");

            // An unsaved job clashes only if both its name and its computed workflow path match.
            // The job identified by uid is excluded, so renaming a job to its own name is not a
            // clash.
            if (_newJobs.Values.Any(x => x.Name.Equals(newJobName, StringComparison.OrdinalIgnoreCase)
                && x.WorkflowFile.Equals(newWorkflowFile, StringComparison.OrdinalIgnoreCase)
                && x.Uid != uid))
                return true;

            return WorkflowFileExists(newWorkflowFile, uid);
        }

        public static string GetNewWorkflowFile()
        {
            string rootWorkspace = ServiceContainer.Current.Resolve<IOptionsService>().Retrieve().RootWorkspace;

            DirectoryInfo root = new DirectoryInfo(rootWorkspace);
            // If the root folder does not exist, count stays at 1 and the result is
            // <root>\Job1\Job1.xml.
            int count = 1;
            if (root.Exists)
            {
                var jobs = root.EnumerateDirectories("Job*").Select(i => i.Name).ToList();
                // Folder names are compared case-insensitively, so a folder named job2 also blocks
                // Job2.
                while (jobs.Contains("Job" + count, StringComparer.OrdinalIgnoreCase))
                {
                    count++;
                }
            }

            return Path.Combine(root.FullName, "Job" + count, "Job" + count + ".xml");
        }

        private void CheckRootWorkSpace(string rootWorkSpace)
        {
            try
            {
                if (!Directory.Exists(rootWorkSpace))
                {
                    Directory.CreateDirectory(rootWorkSpace);
                }
            }
            catch (IOException)
            {
                // Only IOException is rewrapped. Other failures, such as access denied, propagate
                // unchanged.
                throw new Exception(string.Format("The workspace folder: \"{0}\" is invalid now,please reset it.", rootWorkSpace));
            }
        }

        private static void InitJobScriptLogger(Job job)
        {
            string message = string.Format("// Belvara Manager V{0} started {1} by {2}.", VersionHelper.GetBelvaraStyleVersionNumber(), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), UserHelper.GetCurrentUserName());
            string filename = Path.Combine(job.Workspace, job.Name + ".js");
            try
            {
#pragma warning disable pc100 // Use async/await when calling an async method.
                // Creates or overwrites the .js file, so any earlier log for a job of that name is
                // replaced by this single header line.
                using (var sw = new StreamWriter(filename))
                {
                    sw.WriteLine(message);
                }
#pragma warning restore pc100 // Use async/await when calling an async method.
            }
            catch (DirectoryNotFoundException ex)
            {
                GetLogger().Error("Serialize job.js file faild", ex);
            }
        }

        private static bool WorkflowFileExists(string workflowFile, Guid jobUid)
        {
            // A clash requires an existing file whose job Uid can be read and differs from jobUid.
            // The file of the same job, or one without a readable Uid, is not a clash.
            if (!File.Exists(workflowFile))
                return false;

            //Open existing xml
            Guid uid;
            if (!DataAccessUtility.TryGetJobUidFromWorkflowFile(workflowFile, out uid))
                return false;

            return uid != jobUid;
        }

        private string ConvertNameToWorkflowFile(string name)
        {
            if (name.Contains(Path.DirectorySeparatorChar) || name.Contains(Path.AltDirectorySeparatorChar))
            {
                return name;
            }

            // The separator between the folder and the file is a literal backslash. For example, A
            // becomes <root>\A\A.xml.
            return Path.Combine(_optionsService.Retrieve().RootWorkspace, name + "\\" + name + ".xml");
        }

        public void TraceWorkspaceChanges(Job job, Guid activityId, string oldWorkspace, string newWorkspace)
        {
            // On the first trace for a job, every other activity is seeded with its current
            // workspace as both old and new. This records a baseline before the first real move.
            if(!_workspaceTracer.ContainsKey(job.Uid))
            {
                _workspaceTracer.Add(job.Uid, new JobWorkspaceChangeHistory());
                //Overwrite with the modified result during the job processing, before it starts all trace would be the same.
                foreach (Activity activity in job.GetAllActivityProperties(x=>x).Where(x=>x.Uid != activityId))
                {
                    _workspaceTracer[job.Uid].TraceWorkspaceChange(activity.Uid, activity.Workspace, activity.Workspace);
                }
            }
            // Records the actual move for the activity that changed.
            _workspaceTracer[job.Uid].TraceWorkspaceChange(activityId, oldWorkspace, newWorkspace);
        }

        public void CopyWorkspaceTraces(Guid srcJobId, Guid destJobId)
        {
            // The destination entry is created even when the source job has no history, so later
            // traces on it skip the seeding step above.
            if(!_workspaceTracer.ContainsKey(destJobId))
            {
                _workspaceTracer.Add(destJobId, new JobWorkspaceChangeHistory());
            }
            if (_workspaceTracer.ContainsKey(srcJobId))
            {
                _workspaceTracer[destJobId].CopyWorkspaceTraces(_workspaceTracer[srcJobId]);
            }
        }

        private void DeleteEmptyDirectoriesForSave(Job job)
        {
            if(!_workspaceTracer.ContainsKey(job.Uid))
                return;
         
            // Holds the workspaces that activities still use after the changes. Any traced
            // activity workspace not in this list has been left behind.
            IList<string> final = job.GetAllActivityProperties(x => x.Workspace);

            DeleteFolders(_workspaceTracer[job.Uid].GetAllModifiedActivityWorkspaces(job.Uid).Where(x=>!final.Contains(x, StringComparer.OrdinalIgnoreCase)), false);

            // Job folders the job moved away from are deleted, while its current workspace is
            // kept.
            DeleteFolders(_workspaceTracer[job.Uid].GetModifiedWorkspace(job.Uid).Where(x=>!job.Workspace.Equals(x, StringComparison.OrdinalIgnoreCase)), true);

            _workspaceTracer.Remove(job.Uid);
        }

        private static void DeleteFolders(IEnumerable<string> items, bool isJobFolder)
        {
            foreach (var item in items)
            {
                try
                {
                    if (!Directory.Exists(item))
                    {
                        continue;
                    }
                    DirectoryInfo directoryInfo = new DirectoryInfo(item);
                    // For job folders, the job's own files are excluded from the emptiness check.
                    // A folder holding only those files is therefore treated as empty and removed
                    // with them.
                    var jobFiles = isJobFolder ? Job.GetJobFiles(item, null) : new string[0];
                    if (directoryInfo.EnumerateFiles("*", SearchOption.AllDirectories)
                        .Select(x => x.FullName)
                        .Except(jobFiles)
                        .Any())
                    {
                        // A folder containing any other file is kept and logged as a warning.
                        GetLogger().Warn(string.Format("The directory is not empty: {0}.", item));
                        continue;
                    }
                    IOHelper.DeleteDir(item);
                }
                catch (Exception e)
                {
                    // Each folder is handled independently, so one failure is logged and the loop
                    // moves on to the next.
                    GetLogger().Error("Delete empty directories from Job failed.", e);
                }
            }
        }

        private static ILogger GetLogger()
        {
            // The logger is resolved from the service container on every call, not cached.
            return ServiceContainer.Current.Resolve<ILogger>();
        }

        private void DeleteEmptyDirectoriesForUnsave(Job job)
        {
            if (!_workspaceTracer.ContainsKey(job.Uid))
                return;

            IEnumerable<string> originals = _workspaceTracer[job.Uid].GetActivityOriginalFolders(job.Uid);

            // Activity folders that were not among the original workspaces were created by the
            // discarded moves, so they are deleted.
            DeleteFolders(_workspaceTracer[job.Uid].GetAllModifiedActivityWorkspaces(job.Uid).Where(x=>!originals.Contains(x, StringComparer.OrdinalIgnoreCase)), false);

            string originalJobWorkspace = _workspaceTracer[job.Uid].GetOriginalWorkspace(job.Uid);
            IEnumerable<string> modifiedWorkspaces = _workspaceTracer[job.Uid].GetModifiedWorkspace(job.Uid);
            // For a job never saved, every folder in its workspace history is removed, its first
            // folder included. For a saved job, its original folder is kept.
            IEnumerable<string> removedJobFolders = _newJobs.ContainsKey(job.Uid) ?
                                                    modifiedWorkspaces : modifiedWorkspaces.Where(x => !x.Equals(originalJobWorkspace, StringComparison.OrdinalIgnoreCase));

            // Each folder about to be removed is first passed to Job.RenameJobFiles with the
            // original workspace, but only when an original workspace was recorded.
            if(!string.IsNullOrWhiteSpace(originalJobWorkspace))
            {
                foreach (var item in removedJobFolders)
                {
                    Job.RenameJobFiles(item, originalJobWorkspace);
                }
            }
            DeleteFolders(removedJobFolders, true);

            // Clearing both entries means a later save or unsave of this job finds no trace and
            // does nothing.
            _newJobs.Remove(job.Uid);
            _workspaceTracer.Remove(job.Uid);
        }

        private void HandleDocumentOpened(DocumentOpenedMessage message)
        {
            var jobHost = message.Document as IJobHost;
            if (jobHost != null)
            {
                // Add throws if a document for the same job Uid is reported open twice.
                _openedJobs.Add(jobHost.Job.Uid, jobHost.Job);
            }
        }

        private void HandleDocumentClosed(DocumentClosedMessage message)
        {
            var jobHost = message.Document as IJobHost;
            if (jobHost != null)
            {
                _openedJobs.Remove(jobHost.Job.Uid);
            }
        }

        private void HandleActiveDocumentChanged(ActiveDocumentChangedMessage message)
        {
            var jobHost = message.Document as IJobHost;
            // When the active document does not host a job, both the current job and the current
            // activity become null.
            CurrentJob = (jobHost != null ? jobHost.Job : null);
            CurrentActivity = (jobHost != null ? jobHost.SelectedActivity : null);
        }

        private void HandleSelectedActivityChanged(SelectedActivityChangedMessage message)
        {
            // The selection is applied only when the activity belongs to the current job. A
            // selection from another job, or one with no job, leaves CurrentActivity unchanged.
            var activityJob = message.NewActivity.FindJob();
            if (activityJob != null && CurrentJob != null &&
                activityJob.Uid == CurrentJob.Uid)
            {
                CurrentActivity = message.NewActivity;
            }
        }
    }
}
