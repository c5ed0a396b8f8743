// Stand-in for the rule editor of the hull application (GALDALOR.ShipRules.RuleDiagram.*, GALDALOR.ShipRules.Common
// rule service, MELVENIX.Nauticus.Hull.Model.MetaData.Interface exported-task library; absent host program): the
// plain work its exporter (051) calls. A rule project (.ruleproj) is XML listing its task models
// (//taskmodels/taskmodel/name, paths relative to the project folder); a task model is XML:
//   <taskmodel name="T" script="startup.jsx">
//     <reference>..</reference> <namespace>..</namespace>
//     <task name="T" link="" compile="true" checkinput="true"><input name="x"/></task> ...
//   </taskmodel>
// Exporting a task writes <export>_Startup.jsx (ProjectName line, then the startup script) and
// <export>_TaskModel.jsx (the task model, or the dummy root that wraps it) and records the export in the exported-task library.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleDiagram.Model;
using MELVENIX.Nauticus.Hull.Model.MetaData.Interface;

namespace GALDALOR.ShipRules.Common
{
    /// <summary>Process-wide settings of the rule service.</summary>
    public partial class RuleService
    {
        public static bool IsExporting { get; set; }

        /// <summary>When set, replaces the project name in exported startup scripts.</summary>
        public static string NewProjectName { get; set; }
    }
}

namespace GALDALOR.ShipRules.RuleDiagram.Model
{
    public enum EnumItemTypes
    {
        Start, Task, Decision, End
    }

    public class ModelViewItem
    {
        public string Name { get; set; }
        public EnumItemTypes ItemType { get; set; }
    }

    /// <summary>A task box of a diagram: it links to another task model file or is the model's own task.</summary>
    public class TaskItem : ModelViewItem
    {
        public TaskItem() { ItemType = EnumItemTypes.Task; }

        public string TaskLink { get; set; }
        public bool DoCompileLink { get; set; }
        public bool DoCheckInput { get; set; }
        public List<string> InputVariables { get; } = new List<string>();
    }

    public class TaskSession
    {
        public string ScriptFile { get; set; }
    }

    public class TaskModelData
    {
        public List<TaskSession> TaskSessions { get; } = new List<TaskSession> { new TaskSession() };
        public List<string> References { get; } = new List<string>();
        public List<string> Namespaces { get; } = new List<string>();
    }

    public class ModelView
    {
        public TaskModelData Model { get; } = new TaskModelData();
        public List<ModelViewItem> ModelViewItems { get; } = new List<ModelViewItem>();
    }

    public class TaskModel
    {
        public string Name { get; set; }
        public string FilePath { get; set; }
        public int Revision { get; set; } = -1;
        public ModelView RootModelView { get; } = new ModelView();

        /// <summary>The first task of the view (the one the diagram starts with).</summary>
        public ModelViewItem FindStartItem(ModelView view)
        {
            return view.ModelViewItems.FirstOrDefault(i => i.ItemType == EnumItemTypes.Task);
        }

        public static TaskModel Load(string filePath)
        {
            var root = XDocument.Load(filePath).Root;
            var model = new TaskModel { Name = (string)root.Attribute("name"), FilePath = filePath };
            model.RootModelView.Model.TaskSessions[0].ScriptFile = (string)root.Attribute("script") ?? string.Empty;
            model.RootModelView.Model.References.AddRange(root.Elements("reference").Select(e => e.Value));
            model.RootModelView.Model.Namespaces.AddRange(root.Elements("namespace").Select(e => e.Value));
            foreach (var t in root.Elements("task"))
            {
                var item = new TaskItem
                {
                    Name = (string)t.Attribute("name"),
                    TaskLink = (string)t.Attribute("link") ?? string.Empty,
                    DoCompileLink = (bool?)t.Attribute("compile") ?? false,
                    DoCheckInput = (bool?)t.Attribute("checkinput") ?? false
                };
                item.InputVariables.AddRange(t.Elements("input").Select(i => (string)i.Attribute("name")));
                model.RootModelView.ModelViewItems.Add(item);
            }
            return model;
        }

        public XElement ToXml()
        {
            var m = RootModelView.Model;
            return new XElement("taskmodel", new XAttribute("name", Name ?? string.Empty),
                new XAttribute("script", m.TaskSessions[0].ScriptFile ?? string.Empty), new XAttribute("revision", Revision),
                m.References.Select(r => new XElement("reference", r)),
                m.Namespaces.Select(n => new XElement("namespace", n)),
                RootModelView.ModelViewItems.OfType<TaskItem>().Select(t => new XElement("task",
                    new XAttribute("name", t.Name ?? string.Empty), new XAttribute("link", t.TaskLink ?? string.Empty),
                    new XAttribute("compile", t.DoCompileLink), new XAttribute("checkinput", t.DoCheckInput),
                    t.InputVariables.Select(v => new XElement("input", new XAttribute("name", v))))));
        }
    }
}

namespace GALDALOR.ShipRules.RuleDiagram.Controls
{
    public class RuleProject
    {
        public string Name { get; set; }
        public string FilePath { get; set; }
        public string ProjectDirectory { get; set; }

        /// <summary>Task model names as listed in the project file (relative, '\' separated).</summary>
        public List<string> TaskModelFiles { get; } = new List<string>();

        public void AddFile(string kind, string path)
        {
            var relative = path.StartsWith(ProjectDirectory) ? path.Substring(ProjectDirectory.Length).TrimStart('\\', '/') : path;
            if (kind == "taskmodel" && !TaskModelFiles.Contains(relative))
                TaskModelFiles.Add(relative);
        }
    }

    public class RuleProjectManager
    {
        public RuleProject CurrentProject { get; set; }
    }

    public class RevisionManager
    {
        public string ProjectDirectory { get; private set; }
        public string ProjectName { get; private set; }
        public int CurrentRevisionId { get; private set; } = -1;

        public void SetCurrentProject(string projectDirectory, string projectName)
        {
            ProjectDirectory = projectDirectory;
            ProjectName = projectName;
        }

        public void SetCurrentRevisionId(int revisionId)
        {
            CurrentRevisionId = revisionId;
        }
    }

    public class TaskModelManager
    {
        private readonly Registry _registry;

        public TaskModelManager(Registry registry) { _registry = registry; }

        /// <summary>Stamps the current revision on the loaded task models of the project.</summary>
        public void UpdateTaskModelRevisions(string projectDirectory)
        {
            foreach (var model in _registry.TaskModels.Values)
                model.Revision = _registry.RevisionManager.CurrentRevisionId;
        }
    }

    /// <summary>The rule editor's state: the open project and its task models.</summary>
    public class Registry
    {
        private static Registry _instance;

        private Registry()
        {
            TaskModelManager = new TaskModelManager(this);
        }

        public static Registry GetInstance() => _instance ??= new Registry();

        public RuleProjectManager RuleProjectManager { get; } = new RuleProjectManager();
        public RevisionManager RevisionManager { get; } = new RevisionManager();
        public TaskModelManager TaskModelManager { get; }

        /// <summary>Loaded task models by their name in the project file.</summary>
        public Dictionary<string, TaskModel> TaskModels { get; } = new Dictionary<string, TaskModel>(StringComparer.OrdinalIgnoreCase);

        public TaskModel GetTaskModelFromFilename(string relativePath)
        {
            if (relativePath != null && TaskModels.TryGetValue(relativePath, out var model))
                return model;
            var full = ExportTaskModelsHelper.FullPath(RuleProjectManager.CurrentProject.ProjectDirectory, relativePath);
            model = TaskModel.Load(full);
            TaskModels[relativePath] = model;
            return model;
        }
    }

    public static class ExportTaskModelsHelper
    {
        /// <summary>A path relative to the project folder, '\' or '/' separated, with or without a leading separator.</summary>
        internal static string FullPath(string projectDirectory, string relativePath)
            => Path.Combine(projectDirectory, relativePath.Replace('\\', '/').TrimStart('/').Replace('/', Path.DirectorySeparatorChar));

        /// <summary>Reads the project file and makes it the current project.</summary>
        public static void LoadProject(Registry registry, string projectFile)
        {
            var doc = XDocument.Load(projectFile);
            var project = new RuleProject
            {
                FilePath = projectFile,
                Name = Path.GetFileNameWithoutExtension(projectFile),
                ProjectDirectory = Path.GetDirectoryName(projectFile)
            };
            project.TaskModelFiles.AddRange(doc.Descendants("taskmodel").Select(e => ((string)e.Element("name") ?? e.Value).Trim()));
            registry.RuleProjectManager.CurrentProject = project;
            registry.TaskModels.Clear();
        }

        /// <summary>Loads the project's task models.</summary>
        public static void BindData(Registry registry)
        {
            foreach (var name in registry.RuleProjectManager.CurrentProject.TaskModelFiles)
                registry.GetTaskModelFromFilename(name);
        }

        /// <summary>The task model whose own task (its model name) is the given task name.</summary>
        public static TaskModel FindTaskModelFromTaskInputName(Registry registry, string taskName)
        {
            return registry.TaskModels.Values.FirstOrDefault(m => string.Equals(m.Name, taskName, StringComparison.OrdinalIgnoreCase))
                   ?? throw new ArgumentException("Task '" + taskName + "' not found in project " + registry.RuleProjectManager.CurrentProject.Name);
        }

        /// <summary>Writes the task's startup script and task model to outputPath + "_Startup.jsx" / "_TaskModel.jsx".</summary>
        public static void ExportCurrent(Registry registry, string taskName, string outputPath, bool exportTests, int revisionId, object options)
        {
            var project = registry.RuleProjectManager.CurrentProject;
            var model = FindTaskModelFromTaskInputName(registry, taskName);
            // A root whose task box links to the task's model and took over its startup script (a dummy root) is
            // exported in its place.
            var task = model;
            model = registry.TaskModels.Values.FirstOrDefault(m => m != task && string.IsNullOrEmpty(task.RootModelView.Model.TaskSessions[0].ScriptFile)
                        && !string.IsNullOrEmpty(m.RootModelView.Model.TaskSessions[0].ScriptFile)
                        && m.RootModelView.ModelViewItems.OfType<TaskItem>().Any(t => t.TaskLink == task.FilePath)) ?? task;
            var projectName = string.IsNullOrEmpty(RuleService.NewProjectName) ? project.Name : RuleService.NewProjectName;

            var scriptFile = model.RootModelView.Model.TaskSessions[0].ScriptFile;
            var script = string.IsNullOrEmpty(scriptFile) ? string.Empty : File.ReadAllText(FullPath(project.ProjectDirectory, scriptFile));

            var dir = Path.GetDirectoryName(Path.GetFullPath(outputPath));
            Directory.CreateDirectory(dir);
            File.WriteAllText(outputPath + "_Startup.jsx", "var ProjectName = \"" + projectName + "\";" + Environment.NewLine + script);
            File.WriteAllText(outputPath + "_TaskModel.jsx", model.ToXml().ToString());
            ExportedTaskLibrary.Add(new ExportedTask { ProjectName = projectName, TaskName = taskName, ExportPath = outputPath, Revision = revisionId });
        }
    }
}

namespace MELVENIX.Nauticus.Hull.Model.MetaData.Interface
{
    public class ExportedTask
    {
        public string ProjectName { get; set; }
        public string TaskName { get; set; }
        public string ExportPath { get; set; }
        public int Revision { get; set; }
    }

    /// <summary>The tasks exported so far, kept in Rulebase/ExportedTaskLibrary.xml beside the program.</summary>
    public static class ExportedTaskLibrary
    {
        public static string LibraryFile => Path.Combine(AppContext.BaseDirectory, "Rulebase", "ExportedTaskLibrary.xml");

        public static List<ExportedTask> Load()
        {
            if (!File.Exists(LibraryFile))
                return new List<ExportedTask>();
            return XDocument.Load(LibraryFile).Root.Elements("task").Select(e => new ExportedTask
            {
                ProjectName = (string)e.Attribute("project"),
                TaskName = (string)e.Attribute("name"),
                ExportPath = (string)e.Attribute("path"),
                Revision = (int?)e.Attribute("revision") ?? -1
            }).ToList();
        }

        public static void Add(ExportedTask task)
        {
            var tasks = Load().Where(t => !(t.ProjectName == task.ProjectName && t.TaskName == task.TaskName)).ToList();
            tasks.Add(task);
            Directory.CreateDirectory(Path.GetDirectoryName(LibraryFile));
            new XDocument(new XElement("exportedtasks", tasks.Select(t => new XElement("task",
                new XAttribute("project", t.ProjectName ?? string.Empty), new XAttribute("name", t.TaskName ?? string.Empty),
                new XAttribute("path", t.ExportPath ?? string.Empty), new XAttribute("revision", t.Revision))))).Save(LibraryFile);
        }
    }
}
