/*
 * Moves jobs between the in-memory model and files. Export writes a job as a script, an XML
 * document or a zip of its workspace, and import reads those formats, journal files and converted
 * explorer-style jobs back into a target job. Script-based imports all reach the private ImportJs,
 * which adjusts the script blocks and runs them through ScriptManager inside an undo transaction
 * on the job's undo service or the global one. XML and zip imports instead deserialize a separate
 * Job, clear its services and move its activities and selected properties into the target inside
 * one undo transaction, failing when activity names clash. Paths taken from archives or scripts
 * are joined through CombineWithinFolder, which rejects any result that leaves its base folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Threading;
using System.Xml;
using System.Xml.Linq;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Commons.ObservableModel.Serialization;
using GALDALOR.Commons.ObservableModel.UndoRedo;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Common.Helpers;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using GALDALOR.Belvara.Manager.Model.Script;
using GALDALOR.Belvara.Manager.Model.Services;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using Ionic.Zip;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model
{
    public class ImportExportService : IImportExportService
    {
        /// <summary>
        /// Job properties whose values CopyJobProperty copies by reflection when an imported job is
        /// merged into the target; each name is looked up on the target's runtime type as well.
        /// </summary>
        public static readonly string[] CopiedPropertyName = new[]
        {
            "Comments",
            "Description",
            "InputFileLocation",
            "DefaultSuperElementNumber",
            "DefaultTopSuperElementNumber",
            "DefaultOutputFileType",
            "DefaultSuperElementKey"
        };

        /// <summary>
        /// Union keeps the seven copied names in order, drops duplicates and appends Attachments,
        /// giving eight names.
        /// </summary>
        public static readonly string[] ExportedPropertyName = CopiedPropertyName.Union(new List<string> { "Attachments" }).ToArray();

        private readonly IOptionsService _optionsService;

        private readonly IScriptConvertService _scriptConvertService;

        private readonly ISerializationService _serializationService;

        private readonly ISeseamExplorerScriptConvertService _seseamExplorerScriptConvertService;

        private readonly IArchivingService _archivingService;

        /// <summary>
        /// Zip entry names may use either separator, so splitting and trimming accept both.
        /// </summary>
        private static readonly char[] DirectorySeparators = new[] { '\\', '/' };

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportExportService"/> class.
        /// </summary>
        public ImportExportService(IOptionsService optionsService, ISerializationService serializationService,
             IScriptConvertService scriptConvertService, ISeseamExplorerScriptConvertService belvaraExplorerScriptConvertService, IArchivingService archivingService)
        {
            _optionsService = optionsService;
            _serializationService = serializationService;
            _scriptConvertService = scriptConvertService;
            _seseamExplorerScriptConvertService = belvaraExplorerScriptConvertService;
            _archivingService = archivingService;
        }

        #region Export

        /// <summary>
        /// Builds the script from the job's exported text, split into CRLF lines and preceded by a
        /// line comment from GetExportComment, then passes the lines through
        /// ScriptManager.FilterJobProperties. When the UseRelativePath option is set, each line has
        /// its rooted paths rewritten relative to the job's workspace. WriteAllLines replaces any
        /// existing file.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ExportJs(string fileName, Job job)
        {
            var exportLines = new List<string> { "//" + GetExportComment() };
            // Splitting only on CRLF leaves a lone LF inside its line.
            exportLines.AddRange(job.GetExportedForExportJs(_serializationService).Split(new[] { "\r\n" }, StringSplitOptions.None));
            exportLines = ScriptManager.FilterJobProperties(exportLines).ToList();

            //if use relative path to refere to file/reference
            if (_optionsService.Retrieve().UseRelativePath)
            {
                exportLines = exportLines.Select((string script) =>
                     RelativePathHelper.CoerceAllRootedPathsToRelativePaths(script, job.Workspace)).ToList();
            }
            File.WriteAllLines(fileName, exportLines);
        }

        /// <summary>
        /// Serializes the job as indented XML after creating the target folder if needed. The
        /// relative-path rewrite works on the written file, and PostProcessJobXml runs last so the
        /// export comment and the blanked execution times land in the final document.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ExportXml(string fileName, Job job)
        {
            FileInfo fileInfo = new FileInfo(fileName);
            if (fileInfo.Directory != null)
            {
                IOHelper.EnsureFolderExists(fileInfo.Directory.FullName);
            }

            var serializer = new XmlObjectSerializer();
            using (var writer = XmlWriter.Create(fileName, new XmlWriterSettings { Indent = true }))
            {
                serializer.Serialize(job, writer);
            }

            if (_optionsService.Retrieve().UseRelativePath)
            {
                DataAccessUtility.ChangePathsToRelative(fileName);
            }
            PostProcessJobXml(fileName);
        }

        /// <summary>
        /// FileMode.Create truncates any existing file at zipFileName. The whole workspace goes to
        /// the archiving service as a single ArchiveFile with no second path, and isCancelled lets
        /// that service stop early.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ExportZip(string zipFileName, Job job, IsCancelledCallback isCancelled)
        {
            using (var stream = new FileStream(zipFileName, FileMode.Create))
            {
                _archivingService.ArchiveDirectory(stream, new List<ArchiveFile>(new[] { new ArchiveFile(job.Workspace, null) }), isCancelled);
            }
        }

        /// <summary>
        /// Builds one ArchiveFile per file, pairing the file's actual location with its folder
        /// inside the workspace, made relative by FlattenPath. Entries whose workspace path has no
        /// folder part are skipped by the continue, so a bare "a.txt" is not archived. Example:
        /// workspace "C:\ws" and PathInWorkspace "C:\ws\sub\a.txt" give directory "C:\ws\sub\" and
        /// archive folder "\sub\".
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ExportZip(string zipFileName, Job job, IEnumerable<FilePathTuple> filesToZip, IsCancelledCallback isCanceled)
        {
            var filePaths = new List<ArchiveFile>();
            foreach (var filePair in filesToZip)
            {
                string pathInWorkspace = filePair.PathInWorkspace;
                string directoryName = Path.GetDirectoryName(pathInWorkspace);
                if (string.IsNullOrWhiteSpace(directoryName)) { continue; }

                directoryName = IOHelper.AppendBackslash(Path.GetDirectoryName(pathInWorkspace));
                filePaths.Add(new ArchiveFile(filePair.ActualPath, FlattenPath(job.Workspace, directoryName)));
            }
            using (var stream = new FileStream(zipFileName, FileMode.Create))
            {
                _archivingService.Archive(stream, filePaths, isCanceled);
            }
        }

        #endregion Export

        #region Import

        /// <summary>
        /// Converts the journal text from .jnl to .js with the file's own folder as the last
        /// argument, then hands the converter's result and the original file name to the
        /// three-argument overload. Nothing is imported when FileInfo has no parent directory.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ImportJnl(string fileName, Job targetJob)
        {
            var content = File.ReadAllText(fileName);
            var fileInfo = new FileInfo(fileName);
            if (fileInfo.Directory != null)
            {
                var scriptFileName = _scriptConvertService.Convert(content, ".jnl", ".js", null, null,fileInfo.Directory.FullName);
                ImportJnl(scriptFileName, targetJob, fileName);
            }
        }

        /// <summary>
        /// The generated ImportJnl statement naming the file only labels the undo step; content is
        /// what ScriptManager actually runs.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ImportJnl(string content, Job job, string fileName)
        {
            // The @ prefix makes a verbatim string in the generated script, so Windows backslashes
            // in fileName need no escaping.
            var scriptStr = string.Format("ImportJnl(@\"{0}\");", fileName);
            ImportJs(job, scriptStr, "Import Jnl", content);
        }

        /// <summary>
        /// The first entry of content is the translated script, and every further entry is a file
        /// written under the target workspace by its key. With a job open, the user must confirm
        /// merging into it; with none, the workspace comes from the script's CreateJob call under
        /// the RootWorkspace option. Returns false on empty content, user cancel, a failed folder
        /// rename or unreadable XML, and true once the script has run.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public bool ImportBelvaraExplorerJob(Dictionary<string, string> content, Job job, string fileName, bool keepWorkspaceReferences)
        {
            // Compared after lowering case; a name with no extension gives an empty string and
            // counts as not a zip.
            var isZip = Path.GetExtension(fileName) is string extension && !string.IsNullOrWhiteSpace(extension) && extension.ToLower() == ".zip";

            var extractor = new BelvaraExplorerZipExtractor();
            //Content is null if we failed to convert or user cancel the operation
            if (content == null || content.Count == 0)
            {
                return false;
            }

            string script = content.First().Value;

            string targetWorkspace;
            //if the job is newly created, then target workspace is empty
            if (job != null)
            {
                targetWorkspace = job.Workspace;
                var promptInsertIntoExistingWorkspace = PromptInsertIntoExistingWorkspace(job.Name, isZip, content.Count > 1);
                if (!promptInsertIntoExistingWorkspace)
                {
                    return false;
                }
            }
            else if (script.Contains("CreateJob"))
            {
                // Example: a script line CreateJob("Bridge"); captures Bridge, so the workspace
                // becomes the root workspace joined with Bridge; a name that climbs out with ..
                // makes CombineWithinFolder throw.
                var regex = new Regex("CreateJob\\(\"(.*)\"\\);");
                var match = regex.Match(script);

                var fileArgument = match.Groups[1].ToString();
                string path = CombineWithinFolder(ServiceContainer.Current.Resolve<IOptionsService>().Retrieve().RootWorkspace, fileArgument);
      
                // PromptToOverwrite backs up or deletes the existing folder. It may also replace
                // fileName with a temporary copy when the source lay inside that folder, so the
                // reads below still find it.
                if (Directory.Exists(path) && !PromptToOverwrite(path, fileName, out fileName)) //if not exist, create folder
                {
                    return false;
                }
                targetWorkspace = path;
                Directory.CreateDirectory(targetWorkspace);

            }
            else
            {
                throw new InvalidOperationException(
                    "When there is no open job, the imported script must contain a CreateJob()-command. Please do not remove this statement from the script.");
            }
            // The explorer XML is read from inside the zip, or is the source file itself when it
            // is not a zip; the zip's other files are unpacked into the workspace first.
            var xmlContent = "";
            //Extract remaining files from the zip file
            if (isZip)
            {
                extractor.ExtractRemainingFiles(fileName, targetWorkspace);
                xmlContent = extractor.ReadXmlInZip(fileName);
            }
            else
            {
                using (StreamReader sr = File.OpenText(fileName))
                {
                    xmlContent = sr.ReadToEnd();
                }
            }

            // If the checkbox is ticked, the workspaces in generated script is the new one.
            if (!keepWorkspaceReferences)
            {
                // Each activity's folder, unpacked under the last segment of its original
                // workspace path, is renamed to the activity's name. Example: original
                // "D:\old\Act1_ws" for activity Load moves targetWorkspace\Act1_ws to
                // targetWorkspace\Load. Folders that are absent, or whose names already match
                // ignoring case, are left alone.
                var seJob = new BelvaraExplorerJob();
                var xmlReader = new BelvaraExplorerXmlReader(seJob);
                try
                {
                    xmlReader.ReadXml(xmlContent);
                    foreach (KeyValuePair<string, BelvaraExplorerActivity> se in seJob.ActivityList)
                    {
                        if (se.Value.OriginalWorkspace != null)
                        {
                            // LastIndexOf returns -1 when there is no backslash, so the whole
                            // string is used.
                            string activityWsName = se.Value.OriginalWorkspace.Substring(se.Value.OriginalWorkspace.LastIndexOf("\\", StringComparison.Ordinal) + 1);
                            string movePathFrom = CombineWithinFolder(targetWorkspace, activityWsName);
                            if (Directory.Exists(movePathFrom))
                            {
                                string moveTo = CombineWithinFolder(targetWorkspace, se.Value.Name);
                                if (string.Compare(movePathFrom, moveTo, StringComparison.OrdinalIgnoreCase) != 0)
                                {
                                    try
                                    {
                                        Directory.Move(movePathFrom, moveTo);
                                    }
                                    catch (IOException ex)
                                    {
                                        // A failed rename stops the import before the extra files
                                        // are written or the script runs.
                                        ServiceContainer.Current.Resolve<IMessageBoxService>().Show(ex.Message, "Fail to rename folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (XmlException ex)
                {
                    // Covers malformed XML raised while reading the explorer job.
                    ServiceContainer.Current.Resolve<IMessageBoxService>().Show(ex.Message, "Problem with XML file", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            
            // Writes every entry except the first (the script), creating missing folders; existing
            // files with the same path are overwritten.
            foreach (var s in content)
            {
                if (s.Key != content.First().Key)
                {
                    string path = CombineWithinFolder(targetWorkspace, s.Key);
                    IOHelper.EnsureFolderExists(Path.GetDirectoryName(path));
                    File.WriteAllText(path, s.Value);
                }
            }
            // fileName may now be the temporary copy made by PromptToOverwrite.
            var importScript = string.Format("ImportBelvaraExplorerJob(@\"{0}\");", fileName);
            ImportJs(job, importScript, "Import Belvara Explorer Job", script);
            return true;
        }

        /// <summary>
        /// Imports the js with BelvaraExplorer format to the jobs.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <param name="job">The job.</param>
        /// <param name="useDefaultFileHandling">Whether to ignore the folder structure and put it in top folder</param>
        /// <param name="keepWorkspaceReferences">Whether to use static paths set in BelvaraExplorer.</param>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ImportBelvaraExplorerJob(string fileName, Job job, bool useDefaultFileHandling, bool keepWorkspaceReferences)
        {
            // The last argument tells the explorer converter whether a job is open; the success
            // flag of the dictionary overload is discarded.
            var info = new FileInfo(fileName);
            var content = _seseamExplorerScriptConvertService.Convert(info.FullName, useDefaultFileHandling, keepWorkspaceReferences, job != null);
            ImportBelvaraExplorerJob(content, job, fileName, keepWorkspaceReferences);
        }

        /// <summary>
        /// Reads the whole script and runs it, labelling the undo step as an ImportJs call on the
        /// file.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ImportJs(string fileName, Job job)
        {
            var scripts = string.Format("ImportJs(@\"{0}\");", fileName);
            ImportJs(job, scripts, "Import Js", File.ReadAllText(fileName));
        }

        /// <summary>
        /// The deserialized job is stripped of its services before its content is moved, and the
        /// merge happens under one undo transaction.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ImportXml(string fileName, Job job)
        {
            var targetJob = DeserializeJob(fileName);
            targetJob.ClearAllServices();
            var scriptStr = string.Format("ImportXml(@\"{0}\");", fileName);
            CopyJobContent(scriptStr, "Import Xml", job, targetJob);
        }

        public delegate Job UnzipDelegate(string fileName, Job job);

        public delegate void ZipDelegate(string fileName, Job job);

        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public void ImportZip(string fileName, Job job)
        {
          // Polls every 100 ms and pumps a layout update through the dispatcher at Background
          // priority, so the window keeps repainting while this method blocks. With no WPF
          // Application, the loop only sleeps.
          var unzipDelegate = new UnzipDelegate(UnzipJob);
          // The unzip runs on a thread-pool thread (delegate BeginInvoke is not supported on .NET).
          var result = System.Threading.Tasks.Task.Run(() => unzipDelegate(fileName, job));
          while (!result.IsCompleted)
            {
                System.Threading. Thread.Sleep(100);
              if (Application.Current != null)
              {
                  Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(() => { Application.Current.MainWindow.UpdateLayout(); }));
              }
            }

            // GetResult rethrows any exception that UnzipJob raised on the worker thread.
            var targetJob = result.GetAwaiter().GetResult();
            // Null means no XML entry in the archive deserialized to a job.
            if (targetJob == null)
                throw new InvalidOperationException("Can not find any job definition file in the Zip, please make sure the zip file is valid.");

            string scriptStr = string.Format("ImportZip(@\"{0}\");", fileName);
            CopyJobContent(scriptStr, "Import Zip", job, targetJob);
        }

        /// <summary>
        /// Opens the zip and strips a single common top folder. When a job is given, it checks that
        /// every entry stays inside that job's workspace before anything is extracted. XML entries
        /// are tried in turn; the first that deserializes to a Job wins. Its own entry and the
        /// same-named .js and .smproj entries are removed, and the rest is extracted into the job's
        /// workspace. Returns null when no XML entry is a job.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public Job UnzipJob(string fileName, Job job)
        {
            Job targetJob = null;
            using (var zipFile = ZipFile.Read(fileName))
            {
                TrySkipCommonParentFolder(zipFile);
                if (job != null)
                {
                    foreach (var zipEntry in zipFile.Entries)
                    {
                        // The result is discarded; the call is made only so it throws on an entry
                        // that would escape the workspace.
                        CombineWithinFolder(job.Workspace, zipEntry.FileName);
                    }
                }
                // Grab all files with xmls
                foreach (var entry in zipFile.SelectEntries("name=*.xml"))
                {
                    try
                    {
                        // Each candidate goes into its own fresh temporary folder so extracted
                        // entries cannot overwrite one another.
                        var tempPath = Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString());
                        Directory.CreateDirectory(tempPath);
                        var extractedPath = CombineWithinFolder(tempPath, entry.FileName);
                        
                        entry.Extract(tempPath, ExtractExistingFileAction.OverwriteSilently);
                        
                        targetJob = DeserializeJob(extractedPath);

                        if (targetJob != null)
                        {
                            targetJob.ClearAllServices();
                            zipFile.RemoveEntry(entry);

                            //Also removes *.js entry and *.smproj entry
                            zipFile.RemoveSelectedEntries("name=" + targetJob.Name + ".js");
                            zipFile.RemoveSelectedEntries("name=" + targetJob.Name + ".smproj");

                            // Existing workspace files with the same relative path are overwritten
                            // without asking.
                            zipFile.ExtractAll(job.Workspace, ExtractExistingFileAction.OverwriteSilently);
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        // Ignore the one which is not definition file.
                        if (targetJob != null)
                        {
                            // Failures before a job is found are treated as non-definition XML and
                            // skipped. Once targetJob is set, errors from clearing services,
                            // removing entries or extracting are rethrown.
                            throw;
                        }
                    }
                }
            }
            return targetJob;
        }

        /// <summary>
        /// If zip contains nothing but one folder containing all the contend, we will consider the folder as the root.
        /// </summary>
        /// <param name="zipFile"></param>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void TrySkipCommonParentFolder(ZipFile zipFile)
        {
            // Do nothing if there's only one entry, and it isn't a folder
            if (zipFile.Entries.Count == 1 && !zipFile.Entries.ElementAt(0).IsDirectory)
            {
                return;
            }

            string commonParentDirectory = string.Empty;
            // Example: entries "Job/", "Job/a.xml" and "Job/sub/b.js" share the first segment Job.
            // They become "a.xml" and "sub/b.js", and the bare folder entry, empty after trimming,
            // is removed. Any entry with a different first segment leaves all names unchanged.
            var folders = zipFile.Entries.Select((ZipEntry e) => e.FileName).Select((string f) => f.Split(DirectorySeparators).FirstOrDefault()).ToList();
            if (!string.IsNullOrWhiteSpace(folders.FirstOrDefault()) && folders.All(x => x == folders.First()))
            {
                commonParentDirectory = folders.First();
            }
            // Do nothing if there's no common parent directory
            if (string.IsNullOrEmpty(commonParentDirectory))
            {
                return;
            }

            // Remove the common parent directory from the file name
            foreach (ZipEntry entry in zipFile.Entries.ToList())
            {
                // Cutting the prefix length and then trimming separators handles either slash
                // after the folder name.
                var fileName = entry.FileName.Substring(commonParentDirectory.Length).TrimStart(DirectorySeparators);
                if (string.IsNullOrWhiteSpace(fileName))
                {
                    zipFile.RemoveEntry(entry);
                }
                else
                {
                    entry.FileName = fileName;
                }
            }
        }

        /// <summary>
        /// Walks the activity tree depth-first, calling variableBinder with each activity's name
        /// and the activity, the root included, and recursing only into CompositeActivity children.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void BindJobVariables(Action<string, object> variableBinder, Activity activity)
        {
            variableBinder(activity.Name, activity);
            var act = activity as CompositeActivity;
            if (act == null)
                return;
            foreach (var a in act.Activities)
            {
                BindJobVariables(variableBinder, a);
            }
        }

        /// <summary>
        /// The merge and the switch to absolute paths are grouped in one undo transaction under the
        /// global undo id, labelled with description and title.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void CopyJobContent(string description, string title, Job job, Job importedJob)
        {
            using (var undoblock = new UndoRedoTransaction(JobManager.GlobalId, description, title))
            {
                CopyJobContent(importedJob, job);
                job.UseAbsolutePath();
            }
        }

        /// <summary>
        /// Refuses the merge when a name already in the target also appears among the imported
        /// names. SkipWhile drops only the leading run of empty names or names equal to the
        /// imported job's name, not later ones. It then copies the selected properties and moves
        /// every top-level activity across.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void CopyJobContent(Job fromJob, Job toJob)
        {
            var oldNames = ((CompositeActivity)toJob).GetAllActivityProperties(a => a.Name);
            var newNames = ((CompositeActivity)fromJob).GetAllActivityProperties(a => a.Name);
            var names = oldNames.Intersect(newNames.SkipWhile((string name) => string.IsNullOrEmpty(name) || name.Equals(fromJob.Name))).ToList();
            if (names.Any())
            {
                throw new InvalidOperationException(string.Format(
                        "Import job failed because the following activities already exist in current job:\r\n{0}.", string.Join(", ", names)));
            }
            CopyJobProperty(fromJob, toJob);
            // Undo is suspended on the source so removing its activities is not recorded, and
            // BeginInit/EndInit bracket the additions to the target.
            using (fromJob.SuspendUndo())
            {
                toJob.BeginInit();
                // copy everything.
                while (fromJob.Activities.Count > 0)
                {
                    var activity = fromJob.Activities[0];
                    // Each moved activity gets a new uid and is detached from the source before
                    // AddChild; the loop keeps taking index 0 until the source is empty.
                    activity.ResetUid();
                    fromJob.Activities.RemoveAt(0);
                    toJob.AddChild(activity);
                }
                toJob.EndInit();
            }
        }

        /// <summary>
        /// Copies the values of properties listed in CopiedPropertyName, then appends the source's
        /// attachments to the target's without clearing those already there.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void CopyJobProperty(Job fromJob, Job toJob)
        {
            // clone property
            PropertyInfo[] properties = fromJob.GetType().GetProperties();
            foreach (var property in properties.Where(x => CopiedPropertyName.Contains(x.Name)))
            {
                var val = property.GetValue(fromJob, null);
                toJob.GetType().GetProperty(property.Name).SetValue(toJob, val, null);
            }

            // attachments
            foreach (string attachment in fromJob.Attachments)
            {
                toJob.Attachments.Add(attachment);
            }
        }

        /// <summary>
        /// Removes every occurrence of the workspace text from directory, case-sensitively; for
        /// example, "C:\ws" and "C:\ws\sub\" give "\sub\".
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string FlattenPath(string workspace, string directory)
        {
            return directory.Replace(workspace, string.Empty);
        }

        /// <summary>
        /// Joins relativePath to folder and throws when the full result does not start with the
        /// folder's full path plus a separator, compared ignoring case. A null or empty folder
        /// means the current directory. Example: folder "C:\ws" with "..\x" resolves to "C:\x",
        /// outside "C:\ws\", so it throws. A rooted relativePath replaces folder in Path.Combine
        /// and is checked the same way.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string CombineWithinFolder(string folder, string relativePath)
        {
            var path = Path.Combine(folder ?? string.Empty, relativePath);
            var fullFolder = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(DirectorySeparators) + Path.DirectorySeparatorChar;
            if (!Path.GetFullPath(path).StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(string.Format("The path '{0}' is outside the folder '{1}'.", relativePath, folder));
            }
            return path;
        }

        /// <summary>
        /// Produces the text put at the top of exported scripts and XML: the version, the current
        /// local time as yyyy-MM-dd HH:mm:ss and the current user name.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string GetExportComment()
        {
            return string.Format("Exported using: Belvara Manager V{0} started {1} by {2}",
                VersionHelper.GetBelvaraStyleVersionNumber(),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                UserHelper.GetCurrentUserName());
        }

        /// <summary>
        /// Remove name and workspace command from script
        /// </summary>
        /// <param name="script">The script.</param>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static string RemoveNameAndWorkspaceCommand(string script)
        {
            // Splitting on CR and LF separately with RemoveEmptyEntries also drops blank lines. An
            // empty trim array trims whitespace, so indented this.Name and this.Workspace lines
            // are removed too, and the rest is rejoined with CRLF.
            var scripts = from x in script.Split("\r\n".ToCharArray(), StringSplitOptions.RemoveEmptyEntries)
                          where !x.TrimStart(new char[] { }).StartsWith("this.Name") && !x.TrimStart(new char[] { }).StartsWith("this.Workspace") select x;
            return string.Join("\r\n", scripts.ToArray());
        }

        /// <summary>
        /// Reloads the written XML, inserts the export comment before the first node and blanks
        /// every StartExecutionTime element in the model's serialization namespace. It then saves
        /// over the same file.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private static void PostProcessJobXml(string fileName)
        {
            var xmlDocument = XDocument.Load(fileName);
            var comment = new XComment(GetExportComment());
            var rootNode = xmlDocument.FirstNode; // Job node
            rootNode.AddBeforeSelf(comment);
            var datasWithStartExecutionTime = xmlDocument.Descendants(XName.Get("StartExecutionTime", "http://www.vendor.example/2010/ObservableModel"));
            foreach (var node in datasWithStartExecutionTime)
            {
                node.Value = string.Empty;
            }
            xmlDocument.Save(fileName);
        }

        /// <summary>
        /// Strips name and workspace assignments, splits the script into blocks and returns without
        /// effect when none remain. With no open job, the run must start with an open-or-create
        /// block, so CreateJob(); is prepended if missing. With an open job, a leading one is
        /// dropped so the script acts on that job. Execution errors propagate after the finally
        /// block cancels the undo transaction.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void ImportJs(Job job, string description, string title, string content)
        {
            var scriptBlocks = ScriptManager.SplitScript(RemoveNameAndWorkspaceCommand(content));
            if (!scriptBlocks.Any())
                return;

            if (job == null && scriptBlocks.First().Type != ScriptManager.ScriptType.OpenOrCreateJob)
            {
                scriptBlocks.Insert(0, new ScriptBlock(ScriptManager.ScriptType.OpenOrCreateJob, "CreateJob();"));

            }
            else if (job != null && scriptBlocks.First().Type == ScriptManager.ScriptType.OpenOrCreateJob)
            {
                scriptBlocks.RemoveAt(0);
            }

            // Ensure to add ExecutionTimeout script if timeout option is enabled (i.e. greater than zero)
            var timeout = _optionsService.Retrieve().ExecutionTimeout;
            if (timeout > 0)
            {
                // Put it after OpenOrCreateJob command if it's there
                int index = scriptBlocks.Count == 0 || scriptBlocks.First().Type != ScriptManager.ScriptType.OpenOrCreateJob ? 0 : 1;
                // Example: with ExecutionTimeout 600 and a leading CreateJob block,
                // this.ExecutionTimeout = 600; becomes the second block.
                scriptBlocks.Insert(index, new ScriptBlock(ScriptManager.ScriptType.Common, string.Format("this.ExecutionTimeout = {0};", timeout)));
            }

            // The executed job is now globalId not the newly created job. Once the workspace is run, the undoRedo data is updated accordingly.
            var uid = job == null ? JobManager.GlobalId : job.Uid;
            var undoRedoService = ServiceContainer.Current.Resolve<IUndoRedoService>(uid);
            var undoDescription = new UndoDescription(description, title);
            // Set only after the script succeeds, so any exception, including a ScriptManager
            // failure, cancels the transaction instead of committing it.
            bool success = false;
            try
            {
                undoRedoService.BeginUndoTransaction(undoDescription);
                if (!ScriptManager.Execute(uid, scriptBlocks, false, out string errorMessage))
                {
                    throw new InvalidOperationException(errorMessage);
                }
                // Invoke for updating the path string in all the activities/jobs to absolute path.
                if (job != null)
                {
                    job.UseAbsolutePath();
                }
                success = true;
            }
            finally
            {
                if (success)
                {
                    undoRedoService.EndUndoTransaction();
                }
                else
                {
                    undoRedoService.CancelUndoTransaction();
                }
            }
        }

        /// <summary>
        /// Any answer other than Cancel counts as consent. The extra paragraphs warn about
        /// overwriting when the source is a zip or when content has more than one entry.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool PromptInsertIntoExistingWorkspace(string jobName, bool isZip, bool hasScript)
        {
            IMessageBoxService messageService = ServiceContainer.Current.Resolve<IMessageBoxService>();
            var messageBody = $"Activities and job properties will be imported into the currently open job, {jobName}. If any activities in the translated script has the same name as any of the existing activities, the import will fail.";
            if (isZip)
            {
               messageBody += $"{Environment.NewLine}{Environment.NewLine}The content of the zip file will overwrite any existing files with identical path and name.";
            }
            if (hasScript)
            {
               messageBody += $"{Environment.NewLine}{Environment.NewLine}Generated PreExecuteScripts and PostExecuteScripts will overwrite any existing files with identical path and name.";
            }

            var result = messageService.Show(messageBody, "Overwrite files in existing workspace", MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
            if (result == DialogResult.Cancel)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Yes renames the existing workspace to a sibling with "_Backup_" and a yyyyMMdd_HHmmss
        /// stamp, No deletes it recursively, and Cancel changes nothing and returns false. Unless
        /// cancelled, a source file whose path contains the workspace text is first copied into a
        /// new temporary folder and newFileName points there, so moving or deleting the workspace
        /// leaves it readable. Otherwise newFileName is fileName.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool PromptToOverwrite(string workspace, string fileName, out string newFileName)
        {
            //target workspace has no job
            var tempWorkspace = workspace + "_Backup_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
            var message = string.Format("The new job will be created with {0} as the workspace folder. This folder already exists on disk.{2}{2} " +
                                        "Do you want to rename the existing folder to {1} and " +
                                        "keep it as a bakcup? (Selecting No means the existing folder will be deleted)", workspace, tempWorkspace, Environment.NewLine);
            var result = ServiceContainer.Current.Resolve<IMessageBoxService>().Show(message, "Rename or overwrite existing folder",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            //file need transfer
            if (result != DialogResult.Cancel && fileName.Contains(workspace) && Path.GetFileName(fileName) != null)
            {
                // Create new file name to be used
                newFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), Path.GetFileName(fileName));
                IOHelper.EnsureFolderExists(Path.GetDirectoryName(newFileName));
                File.Copy(fileName, newFileName);
            }
            else
            {
                newFileName = fileName;
            }

            // Handle the case when target directory already exists
            switch (result)
            {
                case DialogResult.Yes:
                    Directory.Move(workspace, tempWorkspace);
                    return true;
                case DialogResult.No:
                    Directory.Delete(workspace, true);
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no serialization service is set or the XML does not deserialize to a
        /// Job; the stream is closed before returning.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private Job DeserializeJob(string xmlFile)
        {
            Job targetJob = null;
            using (var fs = new StreamReader(xmlFile).BaseStream)
            {
                if (_serializationService != null)
                    targetJob = _serializationService.Deserialize(fs, SerializationFormat.Xml) as Job;
            }
            return targetJob;
        }

        #endregion Import
    }
}
