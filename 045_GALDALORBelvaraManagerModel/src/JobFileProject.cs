/*
 * Keeps the XML-serialized project that lists the files and file groups shown for a Job. Setting
 * CurrentJob drives the work: it loads a saved project from the job's workspace if one exists and
 * drops generated file entries. It then re-adds the job's script and optional XML file, prunes
 * groups whose activity is gone, and walks composite activities recursively to rebuild read-only
 * Input and Output groups for each leaf BelvaraActivity. Group paths are activity names joined by
 * backslashes, and DeleteNodes parses that same form back while the find, clean and delete methods
 * match on it. FileGroups and Files are shared state that these methods edit in place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDALOR.Commons.ObservableModel.Utilities;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Activities;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Model
{
    /// <summary>
    /// Serialized as a Project root element whose content is the Name attribute and the FileGroups
    /// and Files elements, while CurrentJob and FileName are ignored by the serializer.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "Project",
        Namespace = "http://belvara.melvenix.com/schema/BelvaraManagerProfile", IsNullable = false)]
    public class JobFileProject
    {
        /// <summary>
        /// Formatted with the job name, so a job named MyJob is stored as MyJob.smproj in its
        /// workspace.
        /// </summary>
        private const string FileExtensionFormat = "{0}.smproj";
        private Job _currentJob;

        /// <summary>
        /// Leaves FileGroups, Files and CurrentJob null, so Name and FileName throw until
        /// CurrentJob is set.
        /// </summary>
        public JobFileProject()
        {
            // To support xml serialization
        }

        /// <summary>
        /// The lists are created before CurrentJob is assigned because the setter reads Files and
        /// FileGroups even when no saved project exists on disk.
        /// </summary>
        public JobFileProject(Job job)
        {
            FileGroups = new List<BelvaraFileGroup>();
            Files = new List<BelvaraFile>();
            CurrentJob = job;
        }

        /// <summary>
        /// Builds the group path by appending the activity name after a backslash: parent "Seq" and
        /// activity "Step1" give "Seq\Step1", whose groups become "Seq\Step1\Output" and
        /// "Seq\Step1\Input". Activities that are neither composite nor BelvaraActivity are
        /// skipped.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void SynchronizeBelvaraFileGroups(Activity activity, string parentGroupPath)
        {
            string path = string.IsNullOrEmpty(parentGroupPath)
                ? activity.Name
                : parentGroupPath + "\\" + activity.Name;

            // Composite activities get no Input/Output groups of their own, only their leaf
            // BelvaraActivity descendants.
            if (activity is CompositeActivity ca)
            {
                foreach (var childActivity in ca.Activities)
                {
                    SynchronizeBelvaraFileGroups(childActivity, path);
                }
            }
            else if (activity is BelvaraActivity belvaraActivity)
            {
                // Output is added before Input, and both insert at index 0, so each activity's
                // Input ends up ahead of its Output and later activities ahead of earlier ones:
                // activities A then B give B\Input, B\Output, A\Input, A\Output.
                AddOutputFileGroups(belvaraActivity, path);
                AddInputFileGroups(belvaraActivity, path);
            }
        }

        /// <summary>
        /// Reuses an existing group, found without regard to case, or creates a logical read-only
        /// one, then moves it to the front and refills it from the activity's current input list,
        /// so repeated calls do not accumulate stale files.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private void AddInputFileGroups(BelvaraActivity belvaraActivity, string currGroupPath)
        {
            const string LogicalFilesGroupName = @"\Input";
            BelvaraFileGroup fileGroup = FindFileGroup(currGroupPath + LogicalFilesGroupName);
            if (fileGroup == null)
            {
                fileGroup = new BelvaraFileGroup(currGroupPath + LogicalFilesGroupName,
                    belvaraActivity.Workspace) {IsReadOnly = true, IsLogical = true};
                FileGroups.Insert(0, fileGroup);
            }
            else
            {
                FileGroups.Remove(fileGroup);
                FileGroups.Insert(0, fileGroup);
            }

            // Clearing before re-adding makes the group mirror exactly what GetInputBelvaraFiles
            // returns now.
            fileGroup.DeleteFiles();

            foreach (string belvaraFile in belvaraActivity.GetInputBelvaraFiles())
            {
                var fileInfo = new FileInfo(belvaraFile);
                // Paths with no directory part, such as a root, are skipped because BelvaraFile
                // needs a folder.
                if (fileInfo.Directory != null)
                {
                    fileGroup.Add(new BelvaraFile(fileInfo.Name, fileInfo.DirectoryName)
                    {
                        Excludable = false, IsLogical = true, IsReadonly = true
                    });
                }
            }
        }

        /// <summary>
        /// Same reuse, reordering and refill steps as AddInputFileGroups, applied to the activity's
        /// outputs.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private void AddOutputFileGroups(BelvaraActivity belvaraActivity, string currGroupPath)
        {
            const string LogicalFilesGroupName = @"\Output";
            BelvaraFileGroup fileGroup = FindFileGroup(currGroupPath + LogicalFilesGroupName);
            if (fileGroup == null)
            {
                fileGroup = new BelvaraFileGroup(currGroupPath + LogicalFilesGroupName,
                    belvaraActivity.Workspace) {IsReadOnly = true, IsLogical = true};
                FileGroups.Insert(0, fileGroup);
            }
            else
            {
                FileGroups.Remove(fileGroup);
                FileGroups.Insert(0, fileGroup);
            }

            fileGroup.DeleteFiles();

            // Outputs are listed only once the activity has Completed or Failed; in any other
            // status the group is kept but left empty.
            foreach (var belvaraFile in belvaraActivity.Status == RunningStatus.Completed || belvaraActivity.Status == RunningStatus.Failed
                    ? belvaraActivity.GetOutputBelvaraFiles()
                    : Enumerable.Empty<string>())
            {
                var fileInfo = new FileInfo(belvaraFile);
                if (fileInfo.Directory != null)
                {
                    fileGroup.Add(new BelvaraFile(fileInfo.Name, fileInfo.DirectoryName)
                    {
                        Excludable = false, IsLogical = true, IsReadonly = true
                    });
                }
            }
        }

        /// <summary>
        /// Compares suffixes ordinally and without case, so "run.LOG" matches ".log"; an empty
        /// extensions array yields false.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public static bool Cleanable(string file, string[] extensions)
        {
            return extensions.Any(extension => file.EndsWith(extension, StringComparison.OrdinalIgnoreCase));
        }

        [System.Xml.Serialization.XmlAttribute("Name")]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public string Name
        {
            get { return CurrentJob.Name; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public Job CurrentJob
        {
            get { return _currentJob; }
            // A saved project replaces both lists wholesale; then every non-excludable entry is
            // removed, so only excludable files survive and the .js and .xml entries are added
            // once per assignment instead of piling up.
            set
            {
                _currentJob = value;

                // FileName already uses the new job, so this reads that job's .smproj; a null
                // Workspace makes the path relative to the current directory.
                if (File.Exists(FileName))
                {
                    JobFileProject savedJob = BelvaraFileProjectSerializer.Deserialize(FileName);
                    FileGroups = savedJob.FileGroups;
                    Files = savedJob.Files;
                }

                var sw = System.Diagnostics.Stopwatch.StartNew();
                var toBeRemovedBelvaraFiles = new List<BelvaraFile>();
                toBeRemovedBelvaraFiles.AddRange(Files.Where(belvaraFile => !belvaraFile.Excludable));
                foreach (BelvaraFile belvaraFile in toBeRemovedBelvaraFiles)
                {
                    Remove(belvaraFile);
                }

                // Add javascript job file
                Files.Add(
                    new BelvaraFile($"{_currentJob.Name}.js", _currentJob.Workspace)
                    {
                        Excludable = false, IsReadonly = true
                    });

                // Add XML project file
                string xmlFileName = $"{_currentJob.Name}.xml";
                // The XML entry is listed only when the file exists on disk, while the .js entry
                // is added unconditionally.
                if (File.Exists(Path.Combine(_currentJob.Workspace ?? string.Empty, xmlFileName)))
                {
                    Files.Add(
                        new BelvaraFile(xmlFileName, _currentJob.Workspace)
                        {
                            Excludable = false, IsReadonly = true
                        });
                }

                // delete no longer existing nodes
                if (FileGroups != null && FileGroups.Count > 0)
                    DeleteNodes(_currentJob);

                // Add FileGroups from all other activities
                foreach (Activity activity in _currentJob.Activities)
                {
                    // Top-level activities start with an empty parent path, so their group paths
                    // begin with the activity name alone.
                    SynchronizeBelvaraFileGroups(activity, string.Empty);
                }

                sw.Stop();
            }
        }

        /// <summary>
        /// Serves as the step of Aggregate in DeleteNodes: it looks only at direct children of a
        /// composite by exact, case-sensitive name, and returns null for a null or non-composite
        /// input, so a failed step stays null for the remaining segments.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private Activity FindActivity(Activity activity, string name)
        {
            if (activity != null && activity is CompositeActivity composite)
            {
                foreach (var activityObj in composite.Activities)
                {
                    if (activityObj.Name == name)
                    {
                        return activityObj;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Treats each Input group as the marker of an activity path, resolves that path against
        /// the job, and removes every group at or below a path that no longer resolves.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private void DeleteNodes(Job job)
        {
            IList<string> tempFileGroupPaths = new List<string>();
            foreach (var belvaraFileGroup in FileGroups)
            {
                if (belvaraFileGroup.Path.EndsWith(@"\Input"))
                {
                    // The key is the text before the first \Input, so "Seq\Step1\Input" gives
                    // "Seq\Step1"; repeated keys are skipped.
                    string key = belvaraFileGroup.Path
                        .Substring(0, belvaraFileGroup.Path.IndexOf(@"\Input", StringComparison.Ordinal));
                    if (!tempFileGroupPaths.Contains(key)) tempFileGroupPaths.Add(key);
                }
            }

            for (int i = 0; i < tempFileGroupPaths.Count(); i++)
            {
                // Splits "Seq\Step1" into "Seq" and "Step1" and walks from the job:
                // FindActivity(job, "Seq"), then FindActivity(that result, "Step1"). Matching here
                // is case-sensitive, unlike FindFileGroup.
                object curr = tempFileGroupPaths[i].Split('\\').Aggregate((Activity) job, this.FindActivity);
                // Paths that still resolve are dropped from the list, and i-- revisits the index
                // the next entry shifted into; what remains are the stale paths.
                if (curr != null) tempFileGroupPaths.RemoveAt(i--);
            }

            foreach (string path in tempFileGroupPaths)
            {
                // The loop checks Count before reading a group, so the list may become empty.
                int j = 0;
                while (j < FileGroups.Count())
                {
                    // Only the path itself and groups below it are removed, so a stale path "A"
                    // leaves "AB\Input" alone. The continue skips j++ because Remove shifts
                    // the next group into index j.
                    if (FileGroups[j].Path == path || FileGroups[j].Path.StartsWith(path + "\\", StringComparison.Ordinal))
                    {
                        FileGroups.Remove(FileGroups[j]);
                        continue;
                    }

                    j++;
                }
            }
        }

        /// <summary>
        /// Throws if CurrentJob is null; workspace W and name MyJob give W\MyJob.smproj.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public string FileName
        {
            get
            {
                return System.IO.Path.Combine(CurrentJob.Workspace ?? string.Empty, string.Format(FileExtensionFormat, CurrentJob.Name));
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when no group matches and throws if two groups share a path
        /// that differs only in case.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public BelvaraFileGroup FindFileGroup(string path)
        {
            return FileGroups.SingleOrDefault(fileGroup => fileGroup.Path.Equals(path, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// Returns groups strictly below path, skipping the generated Input and Output groups; the
        /// query is deferred, so it reflects FileGroups at the time it is enumerated.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public IEnumerable<BelvaraFileGroup> FindSubFileGroups(string path)
        {
            return
                from fg in FileGroups
                where
                    !fg.Path.EndsWith(@"\Input", StringComparison.OrdinalIgnoreCase) &&
                    !fg.Path.EndsWith(@"\Output", StringComparison.OrdinalIgnoreCase) &&
                    fg.Path.StartsWith(path + "\\", StringComparison.OrdinalIgnoreCase)
                select fg;
        }

        /// <summary>
        /// Drops every file not marked read-only, which keeps the generated job entries, then hands
        /// all groups to DeleteGroups, which leaves non-logical groups and their files in place.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void DeleteAllFilesOfJob()
        {
            Files.RemoveAll(file => !file.IsReadonly);
            DeleteGroups(FileGroups);
        }

        /// <summary>
        /// A file is removed only if its name ends in one of the extensions and it is not
        /// read-only.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void CleanJob(string[] extensions)
        {
            if (Files != null)
                Files.RemoveAll(file => Cleanable(file.Name, extensions) && !file.IsReadonly);
            CleanGroups(FileGroups, extensions);
        }

        /// <summary>
        /// Unlike DeleteNodes, this match ignores case, so "seq" selects "Seq\Step1\Input".
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void CleanFileGroup(string path, string[] extensions)
        {
            // The prefix match requires a separator, so "Step1" does not clean "Step10" groups.
            List<BelvaraFileGroup> startsWith = Enumerable.ToList(Enumerable.Where(FileGroups, (BelvaraFileGroup fg) => IsPathOrBelow(fg.Path, path)));
            CleanGroups(startsWith, extensions);
        }

        /// <summary>True for the path itself and for paths below it, compared without case.</summary>
        private static bool IsPathOrBelow(string groupPath, string path)
        {
            return groupPath.Equals(path, StringComparison.OrdinalIgnoreCase) || groupPath.StartsWith(path + "\\", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Selects the same groups as CleanFileGroup, but DeleteGroups then acts only on the
        /// logical ones among them.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void DeleteFileGroup(string path)
        {
            List<BelvaraFileGroup> startsWith = Enumerable.ToList(Enumerable.Where(FileGroups, (BelvaraFileGroup fg) => IsPathOrBelow(fg.Path, path)));
            DeleteGroups(startsWith);
        }

        /// <summary>
        /// Cleans only the passed groups, but the removal then scans all of FileGroups, so any
        /// group that is empty for any reason, such as the Output group of an activity still
        /// running, is dropped too.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private void CleanGroups(List<BelvaraFileGroup> groups, string[] extensions)
        {
            groups.ForEach(g => g.CleanFiles(extensions));
            FileGroups.RemoveAll(g => g.Files.Count == 0);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        private void DeleteGroups(List<BelvaraFileGroup> groups)
        {
            groups.ForEach(g =>
            {
                // Only logical groups are cleared, and only the passed logical groups are then
                // dropped from the project.
                if (g.IsLogical) 
                 g.DeleteFiles();
            });
            FileGroups.RemoveAll(g => g.IsLogical && groups.Contains(g));
        }

        /// <summary>
        /// Written as repeated BelvaraFileGroup elements directly under the root; null when the
        /// parameterless constructor is used, until it is set.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BelvaraFileGroup")]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public List<BelvaraFileGroup> FileGroups { get; set; }

        /// <summary>
        /// Written as repeated BelvaraFile elements directly under the root, with the same null
        /// rule as FileGroups.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BelvaraFile")]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public List<BelvaraFile> Files { get; set; }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void Add(BelvaraFileGroup fileGroup)
        {
            // Contains uses BelvaraFileGroup equality, so a duplicate is skipped according to
            // whatever that type compares.
            if (!FileGroups.Contains(fileGroup))
            {
                FileGroups.Add(fileGroup);
            }
        }

        /// <summary>
        /// Duplicates are judged by BelvaraFile equality, as Add does for groups.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void Add(BelvaraFile belvaraFile)
        {
            if (!Files.Contains(belvaraFile))
            {
                Files.Add(belvaraFile);
            }
        }

        /// <summary>
        /// Creates an entry with a null folder and adds it only if no equal file is already
        /// present.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void AddFile(string fileName)
        {
            Add(new BelvaraFile(fileName, null));
        }

        /// <summary>
        /// Folder defaults to null; nothing is added when an equal group already exists.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void AddGroup(string groupPath, string folder = null)
        {
            Add(new BelvaraFileGroup(groupPath, folder));
        }

        /// <summary>
        /// List.Remove drops the first equal group and does nothing when none is present.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void Remove(BelvaraFileGroup belvaraFileGroup)
        {
            FileGroups.Remove(belvaraFileGroup);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void RemoveGroup(string groupPath)
        {
            // Removal works through a new instance, so it relies on BelvaraFileGroup equality
            // matching by path rather than by reference.
            Remove(new BelvaraFileGroup(groupPath, null));
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void RemoveFile(string fileName)
        {
            // As with groups, this relies on BelvaraFile equality matching by name for the new
            // instance to find the stored entry.
            Remove(new BelvaraFile(fileName, null));
        }

        /// <summary>
        /// Drops the first equal file; a file that is not in the list is ignored.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model", ApplyToStateMachine = false)]
        public void Remove(BelvaraFile belvaraFile)
        {
            Files.Remove(belvaraFile);
        }
    }
}
