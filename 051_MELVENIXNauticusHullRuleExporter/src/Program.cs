/*
 * Parses command-line options into the shared Properties dictionary and a few static flags, then
 * loads a .ruleproj project through the registry and exports one named task to an output path,
 * optionally at a chosen revision. When /Root is given, or the project file name ends in
 * "Report.ruleproj", the requested task is first attached to a dummy root task model that takes
 * over its startup script, references and namespaces. The /AllInterfaces option skips the export
 * entirely and compiles interface XML files found under the Rulebase folder. Main returns 1 for an
 * unknown argument and 99 when the export throws.
 */
using MELVENIX.Nauticus.Hull.Model.MetaData.Interface;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Compiler;
using GALDALOR.ShipRules.RuleDiagram.Controls;
using GALDALOR.ShipRules.RuleDiagram.Model;
using System.Text;
using System.Xml;

namespace MELVENIX.Nauticus.Hull.RuleExporter
{
    internal class Program
    {
        /// <summary>
        /// Set only by /Root; forces the dummy-root handling in ExportHidden for projects whose
        /// name does not end in "Report.ruleproj".
        /// </summary>
        static bool _exportRoot = false;

        /// <summary>
        /// Keyed by option name without the slash ("Task", "Export", "Rev", and so on) plus
        /// "ProjectFile"; a repeated option overwrites the earlier value. ExportHidden reads
        /// ProjectFile, Task and Export with the indexer, so a missing one throws
        /// KeyNotFoundException, which Main reports as exit code 99.
        /// </summary>
        public static Dictionary<string, string> Properties { get; } = [];

        private static int Main(string[] args)
        {
            var start = DateTime.Now;

            int iRetCode = 0;
            // Options are matched by prefix and case-insensitively, so "/Revision 3" is read as
            // /Rev. A value option consumes the next argument. If it is the last argument, its
            // branch fails and it falls through to the unknown-argument branch; for example, a
            // trailing "/Task" yields exit code 1.
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i].StartsWith("/Task", StringComparison.InvariantCultureIgnoreCase) && i + 1 < args.Length)
                {
                    Properties["Task"] = args[i + 1];
                    i += 1;
                }
                else if (args[i].StartsWith("/NewTest", StringComparison.InvariantCultureIgnoreCase) && i + 1 < args.Length)
                {
                    Properties["NewTest"] = args[i + 1];
                    i += 1;
                }
                else if (args[i].StartsWith("/Export", StringComparison.InvariantCultureIgnoreCase) && i + 1 < args.Length)
                {
                    // Set during parsing, so the flag is already on before the project is loaded.
                    RuleService.IsExporting = true;
                    Properties["Export"] = args[i + 1];
                    i += 1;
                }
                else if (args[i].StartsWith("/Rev", StringComparison.InvariantCultureIgnoreCase) && i + 1 < args.Length)
                {
                    Properties["Rev"] = args[i + 1];
                    i += 1;
                }
                else if (args[i].StartsWith("/NewProjName", StringComparison.InvariantCultureIgnoreCase) && i + 1 < args.Length)
                {
                    Properties["NewProjName"] = args[i + 1];
                    RuleService.NewProjectName = args[i + 1];
                    i += 1;
                }
                else if (args[i].StartsWith("/AllInterfaces", StringComparison.InvariantCultureIgnoreCase) && i + 1 < args.Length)
                {
                    // Returns at once, so later arguments are ignored. The call is outside the try
                    // block, so its exceptions leave Main without the 99 handling.
                    ExportAllInterfaces(args[i + 1]);
                    return 0;
                }
                else if (args[i].EndsWith(".ruleproj", StringComparison.InvariantCultureIgnoreCase))
                    Properties["ProjectFile"] = args[i];
                else if (args[i].StartsWith("/SkipCompileTask", StringComparison.InvariantCultureIgnoreCase))
                    continue;
                else if (args[i] == "/ignore")
                {
                    // Stops parsing; the remaining arguments are ignored, but the export still
                    // runs.
                    break;
                }
                else if(string.Compare(args[i], "/Root", true) == 0)
                {
                    // Also stops parsing, so any option after /Root is ignored.
                    _exportRoot = true;
                    break;
                }
                else
                {
                    // Prints usage and skips the export entirely.
                    ShowCommandLineInfo("Unknown argument: '" + args[i] + "'.");
                    iRetCode = 1;
                    break;
                }
            }
            if (iRetCode == 0)
            {
                try
                {
                    Console.WriteLine("Start export " + DateTime.Now);

                    ExportHidden();
                    Console.WriteLine("Export OK");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error exporting!");
                    Console.WriteLine(ex.ToString());
                    iRetCode = 99;
                }
                finally
                {
                    // Only minutes and seconds are printed, so a run of 1h02m05s shows as 02:05.
                    Console.WriteLine("Time used " + DateTime.Now.Subtract(start).ToString(@"mm\:ss"));
                }
            }

            return iRetCode;
        }

        /// <summary>
        /// The order matters: load, bind, set the current project, apply any revision override,
        /// then update task model revisions before the optional dummy-root setup and the export.
        /// </summary>
        private static void ExportHidden()
        {
            var registry = Registry.GetInstance();
            var projFile = new FileInfo(Properties["ProjectFile"]);
            if (projFile.Exists)
            {
                ExportTaskModelsHelper.LoadProject(registry, projFile.FullName);
                ExportTaskModelsHelper.BindData(registry);
                registry.RevisionManager.SetCurrentProject(registry.RuleProjectManager.CurrentProject.ProjectDirectory, registry.RuleProjectManager.CurrentProject.Name);
                string taskName = Properties["Task"];
                string outputPath = Properties["Export"];
                // A relative output path is resolved against the project file's folder; for
                // example, "out" with project "Rules\a.ruleproj" becomes "Rules\out".
                if (!Path.IsPathRooted(outputPath))
                    outputPath = Path.Combine(projFile.DirectoryName!, outputPath);

                // Stays -1 when no /Rev was given and is passed unchanged to ExportCurrent.
                int revId = -1;
                string? strRev;
                Properties.TryGetValue("Rev", out strRev);
                // A non-numeric value makes int.Parse throw FormatException, which Main turns into
                // exit code 99.
                if (!string.IsNullOrEmpty(strRev))
                {
                    // check that is actually a number
                    revId = int.Parse(strRev);
                    // override the current revision id.
                    registry.RevisionManager.SetCurrentRevisionId(revId);
                }
                // Runs after any revision override has been applied to the revision manager.
                registry.TaskModelManager.UpdateTaskModelRevisions(registry.RuleProjectManager.CurrentProject.ProjectDirectory);

                // Handle legacy: Hullmodel projects should use a dummy root task
                if (_exportRoot || projFile.Name.EndsWith("Report.ruleproj"))
                {
                    var instanceRoot = ExportTaskModelsHelper.FindTaskModelFromTaskInputName(registry, taskName);
                    // The start item of the task's root view is treated as a TaskItem and is
                    // marked for compile linking and input checking.
                    TaskItem taskRoot = instanceRoot.FindStartItem(instanceRoot.RootModelView) as TaskItem;
                    taskRoot.DoCompileLink = true;
                    taskRoot.DoCheckInput = true;
                    // The root task must take no input variables; otherwise the
                    // ApplicationException aborts the export with exit code 99.
                    if (taskRoot.InputVariables.Count != 0)
                        throw new ApplicationException();

                    // Only warns: task items in the root view that are not marked for compile are
                    // listed, but the export continues.
                    foreach (var child in instanceRoot.RootModelView.ModelViewItems.Where(p => p.ItemType == EnumItemTypes.Task && !(p as TaskItem).DoCompileLink))
                    {
                        Console.WriteLine(child.Name + "is not marked for compile. Use context variables.");
                    }

                    // The dummy root model is expected at Tasks\Common\dummyRoot.xml inside the
                    // project folder.
                    string exportTaskFile = Path.Combine(projFile.Directory.FullName, @"Tasks\Common\dummyRoot.xml");
                    string projPath = null;
                    // Turns the absolute path into one relative to the project directory by
                    // stripping that prefix and leading backslashes. If the prefix is absent,
                    // projPath stays null.
                    if (exportTaskFile.Contains(registry.RuleProjectManager.CurrentProject.ProjectDirectory))
                    {
                        projPath = exportTaskFile.Remove(0, registry.RuleProjectManager.CurrentProject.ProjectDirectory.Length);
                        projPath = projPath.TrimStart("\\".ToCharArray());
                    }
                    var exportVersionRoot = registry.GetTaskModelFromFilename(projPath);
                    // Registers the dummy root file in the current project as a task model.
                    registry.RuleProjectManager.CurrentProject.AddFile("taskmodel", exportTaskFile);

                    // Link the dummy root to the task unless already linked
                    if ((exportVersionRoot.RootModelView.ModelViewItems[1] as TaskItem).TaskLink != instanceRoot.FilePath)
                    {
                        (exportVersionRoot.RootModelView.ModelViewItems[1] as TaskItem).TaskLink = instanceRoot.FilePath;
                        (exportVersionRoot.RootModelView.ModelViewItems[1] as TaskItem).Name = taskName;
                    }
                    // Copy startup script from instanceRoot
                    exportVersionRoot.RootModelView.Model.TaskSessions[0].ScriptFile = instanceRoot.RootModelView.Model.TaskSessions[0].ScriptFile;
                    // Clearing the script after copying leaves the startup script on the dummy
                    // root only.
                    instanceRoot.RootModelView.Model.TaskSessions[0].ScriptFile = string.Empty;

                    // Merges references into the dummy root, skipping ones it already has so no
                    // duplicates appear.
                    foreach (var r in instanceRoot.RootModelView.Model.References)
                    {
                        if (!exportVersionRoot.RootModelView.Model.References.Contains(r))
                            exportVersionRoot.RootModelView.Model.References.Add(r);
                    }

                    // Namespaces are merged the same way, without duplicates.
                    foreach (var ns in instanceRoot.RootModelView.Model.Namespaces)
                    {
                        if (!exportVersionRoot.RootModelView.Model.Namespaces.Contains(ns))
                            exportVersionRoot.RootModelView.Model.Namespaces.Add(ns);
                    }
                }
                // Runs for both plain and dummy-root projects, with the task name and revision id
                // chosen above.
                ExportTaskModelsHelper.ExportCurrent(registry, taskName, outputPath, false, revId, null);
            }
            else
            {
                // Main catches this and returns 99.
                throw new FileNotFoundException("File not found", projFile.FullName);
            }
        }

        /// <summary>
        /// Shows command line arguments info
        /// </summary>
        /// <param name="msg"></param>
        private static void ShowCommandLineInfo(string msg = "")
        {
            // The warning line is added only when msg has visible text; with no message only the
            // usage text is printed.
            var sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(msg))
            {
                sb.AppendLine("Warning: " + msg + "\n");
            }
            sb.AppendLine("");
            sb.AppendLine("Optional command line arguments:");
            // OK args: ruleproj, startTask, export script
            sb.AppendLine(@"RuleEditor <rule project file> [/Task <task name>]");
            sb.AppendLine("");
            sb.AppendLine("\t/Root                      :  Force export root task model. (Automatic for project ends with 'Report.ruleproj')");
            sb.AppendLine("\t/Task [task name]          :  Open spesified task.");
            sb.AppendLine("\t/NewTest [jsx scipt file]  :  Add new test script. Must be used together with option /Task.");
            sb.AppendLine("\t/Export [export name]      :  Export test script. Must be used together with option /Task [test script]. Lines in test script marke with [No Export] will be ignored.");
            sb.AppendLine("\t/NewProjName [new name]    :  Used together with /Export to override default ProjectName in startup script.\n\t\t Important to use when more than one task is exported from the same project.\n\t\t The compiled task dll will contain this name.");
            sb.AppendLine("");

            Console.WriteLine(sb.ToString());
        }

        /// <summary>
        /// Writes a modified copy beside the original by appending a suffix, so "a.ruleproj"
        /// becomes "a.ruleproj._.ruleproj"; the source file is not changed. The path is returned
        /// even when no &lt;taskmodels&gt; node exists and nothing was saved.
        /// </summary>
        static string AddDummyRootTaskToRuleprojFile(FileInfo ruleproj)
        {
            // Load the XML file
            XmlDocument doc = new XmlDocument();
            doc.Load(ruleproj.FullName);

            string savePath = ruleproj.FullName + "._.ruleproj";

            // Find the <taskmodels> element
            XmlNode listNode = doc.SelectSingleNode("//taskmodels");

            // Only the first <taskmodels> element found anywhere in the document receives the new
            // entry.
            if (listNode != null)
            {
                // Create a new <taskmodel> element
                XmlElement itemElement = doc.CreateElement("taskmodel");
                XmlElement name = doc.CreateElement("name");
                name.InnerText = @"Tasks\dummyRoot.xml";
                itemElement.AppendChild(name);

                // Append the new <taskmodel> to the <taskmodels> element
                listNode.AppendChild(itemElement);

                // Save the modified XML document
                doc.Save(savePath);

                Console.WriteLine("Element added and file saved successfully. " + savePath);
            }
            else
            {
                Console.WriteLine("List element not found.");
            }
            return savePath;
        }


        /// <summary>
        /// Works on the Rulebase\&lt;rulepath&gt; folder under the application's base directory,
        /// with CSRH used when no path is passed.
        /// </summary>
        private static void ExportAllInterfaces(string rulepath = "CSRH")
        {
            var root = new DirectoryInfo(Path.Combine(AppContext.BaseDirectory, "Rulebase", rulepath));

            // Find all rule projects
            // Find all interfaces for the rule models
            var allProjects = root.GetFiles("*.ruleproj", SearchOption.AllDirectories)?.Select(p => p.FullName).Where(p => !p.Contains("Report")).ToList();
            // A project is kept only when its file name without extension matches an exported
            // library project name; for example, "Deck.ruleproj" is kept when the library lists
            // "Deck".
            var lib = ExportedTaskLibrary.Load().Select(o => o.ProjectName).ToList();
            var compileProjs = allProjects.Where(p => lib.Contains(Path.GetFileNameWithoutExtension(p))).ToList();

            // Throws when none of the found projects appear in the exported library.
            if (!compileProjs.Any())
                throw new Exception("No " + rulepath + " projects seems to be exported.");

            // Interface XML files under Interfaces are collected, again excluding paths that
            // contain "Report".
            var allInterfaces = new DirectoryInfo(Path.Combine(AppContext.BaseDirectory, "Rulebase", rulepath, "Interfaces")).GetFiles("*.xml", SearchOption.AllDirectories)?.Select(p => p.FullName).Where(p => !p.Contains("Report")).ToList();
            var interfaces = new List<string>();
            // Both branches add the path, so once at least one project qualifies, every interface
            // file is added exactly once. The Contains check on the list prevents duplicates
            // across projects.
            foreach (var proj in compileProjs)
            {
                var priPath = File.ReadAllText(proj);
                foreach (var iPath in allInterfaces)
                {
                    if (!interfaces.Contains(iPath))
                    {
                        // The path relative to the Rulebase folder is obtained by cutting off the
                        // root path plus one separator character.
                        if (priPath.Contains(iPath.Substring(root.FullName.Length + 1)))
                            interfaces.Add(iPath);
                        else
                            interfaces.Add(iPath); // Addint them all...
                    }
                }
            }
            // Compile all interfaces

            // Add required reference to service assembly!!
            var referenceAssemblies = new List<string>
            {
                @"..\..\HullModel\HullModel\HullModel.csproj",
                @"..\..\HullRuleService\RuleServiceLibrary\RuleServiceLibrary.csproj",
            };

            // These namespaces are handed to the compiler as default usings for the interface
            // sources.
            var defaultUsings = new List<string> {
                "System",
                "System.Collections.Generic",
                "GALDALOR.Nauticus.Hull.Model",
                "GALDALOR.ShipRules.Common.Model.MetaData",
            };

            // The output name is the rule path plus "AllInterfaces", so the default gives
            // "CSRHAllInterfaces"; nothing is compiled when no interfaces were found.
            if (interfaces.Any())
                new RuleServiceCompiler().CompileInterfaces(rulepath + "AllInterfaces", null, interfaces, defaultUsings, referenceAssemblies);
        }
    }
}
