#region Imports

using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CommandLine;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Text.RegularExpressions;

using Autofac;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;

using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using OBBEBEX.Sigma.ApplicationCore.Autofac;

using GALDALOR.BRIX.TaskExecution.ExecutionModel;

#endregion

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    // Class declaration
    /// <summary>
    /// The abstract class of all Belvara leaf activities with ability to provide
    /// a platform for script execution on BRIX platform.
    /// </summary>
    public abstract partial class BelvaraActivity : LeafActivity
    {
        #region Overrides

        /// <summary>
        /// Base on the body of BELVARA runtime program files, rewrite the command file 
        /// that can be read by BELVARA runtime program.
        /// </summary>
        protected void CopyCmdInputFileToWorkspace()
        {
            // An empty or whitespace CmdInputFile means there is nothing to copy.
            if (string.IsNullOrWhiteSpace(CmdInputFile))
                return;

            // Copying runs only in the foreground. Background execution returns here, so the
            // assertion below only ever runs interactively.
            if (ExecutionUtility.IsBackgroundExecution)
                return;

            if (!ExecutionUtility.IsBackgroundExecution)
            {
                // The workspace directory must already exist before files are deleted or written
                // in it.
                Debug.Assert(
                    Directory.Exists(WorkspaceDirectory) == true,
                    "The workspace directory must exist.");
            }

            var cmdInputSourceFile = FileLocator.GetValidFiles(
                ExecutionUtility.BodyDirectory, " This is a mod.f06").FirstOrDefault();

            string cmdInputFileSource = String.Empty;
            if (cmdInputSourceFile != null)
            {
                cmdInputFileSource = File.ReadAllText(cmdInputSourceFile);
                // The earlier copy in the workspace is deleted only when a body source file
                // exists, so it is never removed without a replacement source.
                var lastCmdInputFile = FileLocator.GetValidFiles(
                    WorkspaceDirectory, " This is a mod.f06").FirstOrDefault();
                if (lastCmdInputFile != null)
                {
                    File.Delete(lastCmdInputFile);
                }
            }

            var content = CmdInputFile.Trim();
            string cmdFilePattern =
                @"^\[CmdInput:{0}\]\s*(\<hided\>)$".With(Address);
            // Multiline lets ^ and $ match at each line, so every placeholder line tagged with
            // this activity's Address is replaced by the trimmed command input content. When no
            // body file is found the source is empty and so is the result.
            var cmdReplace = Regex.Replace(cmdInputFileSource, cmdFilePattern,
                content, RegexOptions.Multiline);
            if (content != "")
            {
                var upString = Path.Combine(WorkspaceDirectory,
                    " This is a mod.f06");
                File.WriteAllText(upString, cmdReplace);
            }
        }

        /// <summary>
        /// Generates the default pre execute script.
        /// <example>
        /// The generated example is:
        /// <code>
        /// <![CDATA[
        /// using System;
        /// using System.Collections.Generic;
        /// using System.Linq;
        /// using System.Text;
        /// using System.IO;
        /// using System.Xml;
        /// using System.Xml.Linq;
        /// using Brix.TaskEngine.TaskExecution;
        /// using BrixControls.BrixForm;
        /// using BrixControls.BrixOperationStatus;
        /// using Brix.TaskEngine.TaskExecution.DataTypes;
        /// 
        /// namespace BrixScripting
        /// {
        ///    public partial class Script : TaskEngineExecutionContext
        ///    {
        ///        #region Pre Execution commands
        ///        #endregion 
        ///        /// <summary>
        ///        /// Executes the task.
        ///        /// </summary>
        ///        protected override void ExecuteTask()
        ///        {
        ///        #region Pre Execution
        ///        // auto-generated
        ///        #region Pre Execution commands
        ///        #endregion 
        ///        #endregion
        ///        }
        ///    }
        /// }
        /// ]]>
        /// </code>
        /// </example>
        /// </summary>
        /// <returns>The default pre execute script.</returns>
        public sealed override string GenerateDefaultPreExecuteScript()
        {
            var sb = new StringBuilder();

            sb.AppendLine(BrixExecutionEngineMethods.PreExecutionBegin);
            sb.AppendLine("// auto-generated");
            sb.AppendLine(BrixExecutionEngineMethods.RegionBegin
                .With("Pre Execution commands"));
            // The misc script already ends in a newline, so AppendLine leaves a blank line before
            // the region end.
            sb.AppendLine(GenerateMiscPreExecuteScript());
            sb.AppendLine(BrixExecutionEngineMethods.RegionEnd);
            sb.AppendLine(BrixExecutionEngineMethods.RegionEnd);

            // Remove the last carriage return from the text.
            var value = sb.ToString();
            // Only one trailing newline is removed, e.g. "A\r\nB\r\n" becomes "A\r\nB", so the
            // script joins its template without an extra blank line.
            if (value.EndsWith(System.Environment.NewLine.ToString()))
            {
                value = value.Remove(
                    value.LastIndexOf(System.Environment.NewLine), 
                    System.Environment.NewLine.Length);
            }
            return value;
        }

        /// <summary>
        /// Generates the misc post execute script.
        /// </summary>
        /// <returns>The misc post execute script.</returns>
        protected virtual string GenerateMiscPostExecuteScript()
        {
            var sb = new StringBuilder();
            if (!this.IsOperationsPropertiesValid())
                return sb.ToString();
            var runtimeCmdInputFile = this.GetRuntimeCmdInputFile().Trim();
            // With no runtime command input file the PostExecution call is emitted behind "// ",
            // so the generated script still compiles but skips that call.
            string value = runtimeCmdInputFile == string.Empty
                ? "// "
                : string.Empty;
            sb.AppendLine(
                @"{0}BrixExecutionEngineMethods.PostExecution(""Default BELVARA Manager cmdInFile"");"
                    .With(value));
            return sb.ToString();
        }

        /// <summary>
        /// Generates the default command input file.
        /// </summary>
        protected virtual void GenerateDefaultCmdInputFile()
        {
            if (!this.IsOperationsPropertiesValid())
                return;
            var dataFileCopier = new CmdInputFileGenerator(this);
            dataFileCopier.CreateDataFile();
        }

        /// <summary>
        /// Gets the runtime command input file.
        /// </summary>
        /// <returns>The runtime command input file.</returns>
        protected internal string GetRuntimeCmdInputFile()
        {
            // The first line of the command input file is taken as the runtime file; a missing
            // file gives an empty string.
            return File.Exists(CmdInputFile.Trim())
                ? File.ReadAllLines(CmdInputFile.Trim())[0]
                : "";
        }

        /// <summary>
        /// Determines whether this instance is run as background.
        /// </summary>
        protected internal virtual bool IsRunAsBackground()
        {
            return ExecutionUtility.IsBackgroundExecution;
        }

        /// <summary>
        /// This method is invoked by autofac when CmdInputFile had been changed.
        /// </summary>
        protected virtual void OnCmdInputFileChanged()
        {
            if (!this.IsOperationsPropertiesValid())
                return;
            // Relaying happens only for valid operational properties, so incomplete settings raise
            // no runtime change.
            RelayOnBelvaraRuntimeOperationalPropertiesChanged();
        }

        protected virtual void OnDatabaseStatusChanged()
        {
            // Background runs leave database state and runtime properties untouched.
            if (ExecutionUtility.IsBackgroundExecution)
                return;
            // The install status is reset before the validity check, so it is cleared even when
            // the operational properties are invalid.
            if (RelayCaseManager != null)
                RelayCaseManager.ResetInstallStatus();
            if (!this.IsOperationsPropertiesValid())
                return;
            RelayOnBelvaraRuntimeOperationalPropertiesChanged();
        }

        /// <summary>
        /// Called after task completion.
        /// </summary>
        protected override void PostExecution()
        {
            //this is code from BrixExecEngine_Methods.PostExecution()
            UpdatePropertyWhenTaskCompleted();
            // Completion is relayed only after the properties are updated, so listeners see the
            // final values.
            RelayOnTaskCompleted();
        }
        #endregion

        /// <summary>
        /// Set operational properties status to default status
        /// </summary>
        protected virtual void SetPropertyStatus()
        {
            if (!this.IsOperationsPropertiesValid())
                return;
            // Without a container provider there are no operational properties to reset, and the
            // method does nothing.
            if (ContainerProvider != null)
            {
                BelvaraRuntimeOperationalProperties classProperty = new BelvaraRuntimeOperationalProperties(
                    this, ContainerProvider.ObtainContainer());
                classProperty.SetPropertyStatus();
            }         
        }

        /// <summary>
        /// This method is invoked by engine to update property values after task completed.
        /// </summary>
        protected override void UpdatePropertyWhenTaskCompleted()
        {
            if (!this.IsOperationsPropertiesValid())
                return;
            // this code was from BrixExecEngine_Methods.PostExecution()
            // There is some modification.
            if (ContainerProvider != null)
            {
                // A fresh properties object is built on each call, bound to this activity and the
                // current container.
                BelvaraRuntimeOperationalProperties classProperty = new BelvaraRuntimeOperationalProperties(
                    this, ContainerProvider.ObtainContainer());
                classProperty.UpdatePropertyWhenTaskCompleted();
            } 
        }

        /// <summary>
        /// Validate version number.
        /// </summary>
        /// <param name="value">Value to be set to Version</param>
        /// <param name="args">Validation arguments</param>
        protected virtual void ValidateVersionNumber(Version value, 
            ValidationArgs args)
        {
            //Note: 
            // You must modify XSD before you change the version number.
            var xsdFileFinder = new XsdVersionManager();

            String xsdFile = xsdFileFinder.XsdFile;

            Version fileVersion = null;

            // A missing schema file is reported as a validation error, and the version stays
            // unchecked.
            if (!File.Exists(xsdFile))
            {
                args.HasError = true;
                args.ErrorMessage =
                    "Configuration definition file '{0}' not found!".With(
                        xsdFile);
            }
            else
            {
                fileVersion =
                    xsdFileFinder.ObtainVersionNumberFromConfigurationXsd();

                // Only major and minor are compared, so build and revision are ignored: 3.2.7 is
                // accepted against a schema version of 3.2.0.
                if (value.Major == fileVersion.Major && 
                    value.Minor == fileVersion.Minor)
                {
                    args.HasError = false;
                }
                else
                {
                    args.HasError = true;
                    // The message lists the current Version first, then the requested value, then
                    // the schema file version.
                    args.ErrorMessage =
                        "Can not set version number {0}-{1} to {2}-{3}, because file version number is {4}-{5}!"
                            .With(this.Version.Major.ToString(),
                                this.Version.Minor.ToString(), value.Major,
                                value.Minor, fileVersion.Major,
                                fileVersion.Minor);
                }
            }
        }
    }
}
