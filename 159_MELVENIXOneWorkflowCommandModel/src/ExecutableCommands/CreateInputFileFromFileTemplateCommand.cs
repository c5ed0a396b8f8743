/*
 * Generates an input file by filling a template with name-value parameters and writing it under
 * the command's working directory. The abstract base asks a subclass for the template text, read
 * from a file or kept as an inline string, when GetTaskInput runs. It packs that text with the
 * target file name and parameters into a private context. The task built by GetExecutableTask
 * fills the template, stores the filled text back in that context, checks that the target path
 * stays inside the working directory, and writes the file. GetTaskResult returns the filled text
 * when given that context.
 */
using MELVENIX.One.Workflow.CommandModel.Helpers;
using OBBEBEX.One.TaskExecution.ExecutionModel;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;


namespace MELVENIX.One.Workflow.CommandModel.ExecutableCommands
{

    /// <summary>
    /// This command creates an input file based on a template file on disk.
    /// </summary>
    public class CreateInputFileFromFileTemplateCommand : CreateInputFileFromTemplateCommand
    {
        /// <summary>
        /// Name of the template file to read, relative to the working directory.
        /// </summary>
        [DataMember]
        public string TemplateInputFile { get; set; }

        protected override string GetTemplate()
        {
            // A relative TemplateInputFile is resolved against the working directory; for example,
            // /work and t/in.tpl give /work/t/in.tpl. Path.Combine uses a rooted name as it is.
            string templateFullPath = Path.Combine(GetWorkingDirectory(), TemplateInputFile);
            // A missing template is logged and then reported as a FileNotFoundException carrying
            // the full path.
            if (!File.Exists(templateFullPath))
            {
                string message = $"Template file '{templateFullPath}' does not exist.";
                Logger.LogError(message, false);
                throw new FileNotFoundException(message, templateFullPath);
            }
            return File.ReadAllText(templateFullPath);
        }
    }

    /// <summary>
    /// This command creates an input file based on a template string.
    /// </summary>
    [DataContract]
    public class CreateInputFileFromInlineTemplateCommand : CreateInputFileFromTemplateCommand
    {
        /// <summary>
        /// This is the content of the template.
        /// </summary>
        [DataMember]
        public string Template { get; set; }


        protected override string GetTemplate()
        {
            // Returns the stored text unchanged; no file is read.
            return Template;
        }
    }

    /// <summary>
    /// This command creates an input file from a template.
    /// </summary>
    [DataContract]
    public abstract class CreateInputFileFromTemplateCommand : WorkerCommand
    {
        /// <summary>
        /// Get the template to generate the input file from.
        /// </summary>
        protected abstract string GetTemplate();

        [DataMember]
        public string InputFileName { get; set; }
        [DataMember]
        public Dictionary<string, string> Parameters { get; set; } = [];

        public override IExecutableTask GetExecutableTask()
        {
            return new CreateInputFileFromTemplateTask(GetWorkingDirectory());
        }

        public override object GetTaskInput(object? parentInput = null)
        {
            // The template is read here, when the input is built, not when the task executes.
            string templateContent = GetTemplate();
            return new InputFromFileTemplateTaskContext
            {
                TemplateContent = templateContent,
                InputFileName = InputFileName,
                Parameters = Parameters
            };
        }

        public override object? GetTaskResult(object? executionContext = null)
        {
            if (executionContext is InputFromFileTemplateTaskContext context)
                return context.InputFileContent;

            // Any other context, including null, yields no result.
            return null;
        }

        /// <summary>
        /// A null or empty WorkingDirectory means the process's current directory.
        /// </summary>
        protected string GetWorkingDirectory() =>
            WorkingDirectory is not null and not "" ? WorkingDirectory : Environment.CurrentDirectory;

        private class CreateInputFileFromTemplateTask : ExecutableTaskBase<InputFromFileTemplateTaskContext>
        {
            private readonly string workingDirectory;

            public CreateInputFileFromTemplateTask(string workingDirectory)
            {
                this.workingDirectory = workingDirectory;
            }

            protected override void ExecuteTask(IScope scope, InputFromFileTemplateTaskContext input)
            {
                string parameterList = string.Join(", ", input.Parameters.Select(p => p.Key + "=" + p.Value));
                Console.WriteLine($"Generating input file {input.InputFileName} from template with parameters {parameterList}.");
                string templateContent = input.TemplateContent;
                // The filled text is written into the shared context so that GetTaskResult can
                // return it when handed this context after execution.
                string inputFileContent = input.InputFileContent = TemplateHelper.FillTemplate(templateContent, input.Parameters);
                string baseDirectory = Path.GetFullPath(workingDirectory ?? Environment.CurrentDirectory);
                // GetFullPath collapses .. segments before the containment check. For example,
                // base /work and name ../x.txt resolve to /x.txt, which is then rejected.
                string inputFilePath = Path.GetFullPath(Path.Combine(baseDirectory, input.InputFileName));
                if (!IsWithinDirectory(baseDirectory, inputFilePath))
                {
                    throw new InvalidOperationException($"Input file '{input.InputFileName}' must be located inside the working directory '{baseDirectory}'.");
                }
                // An existing file is removed before writing. Otherwise a missing parent directory
                // is created, including any nested levels.
                if (File.Exists(inputFilePath))
                {
                    File.Delete(inputFilePath);
                }
                else
                {
                    string? directory = Path.GetDirectoryName(inputFilePath);
                    if (directory != null && !Directory.Exists(directory))
                    {
                        Directory.CreateDirectory(directory);
                    }
                }
                GenerateFileFromContent(inputFilePath, inputFileContent);
                Console.WriteLine(inputFilePath + " written");
            }

            private void GenerateFileFromContent(string filePath, string content)
            {
                File.WriteAllText(filePath, content);
            }

            /// <summary>
            /// Containment is judged from the relative path. A result of . is the directory itself,
            /// and .. or a leading ../ with either separator points outside. A rooted result means
            /// there is no common root, such as another drive. A name like sub/in.txt passes.
            /// </summary>
            private static bool IsWithinDirectory(string baseDirectory, string fullPath)
            {
                string relativePath = Path.GetRelativePath(baseDirectory, fullPath);
                return relativePath != "."
                    && relativePath != ".."
                    && !relativePath.StartsWith(".." + Path.DirectorySeparatorChar, StringComparison.Ordinal)
                    && !relativePath.StartsWith(".." + Path.AltDirectorySeparatorChar, StringComparison.Ordinal)
                    && !Path.IsPathRooted(relativePath);
            }
        }

        /// <summary>
        /// Carries data from GetTaskInput through the task to GetTaskResult; only the task sets
        /// InputFileContent.
        /// </summary>
        private class InputFromFileTemplateTaskContext
        {
            public string TemplateContent { get; set; }
            public string InputFileName { get; set; }
            public string InputFileContent { get; set; }
            public Dictionary<string, string> Parameters { get; set; } = [];
        }
    }
}
