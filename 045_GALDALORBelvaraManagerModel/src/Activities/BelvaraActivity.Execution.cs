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
            CopyCmdInputToWs();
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
            return CombineCustomAndDefaultScripts();
        }

        /// <summary>
        /// Generates the misc post execute script.
        /// </summary>
        /// <returns>The misc post execute script.</returns>
        protected virtual string GenerateMiscPostExecuteScript()
        {
            return String.Empty;
        }

        /// <summary>
        /// Generates the default command input file.
        /// </summary>
        protected virtual void GenerateDefaultCmdInputFile()
        {
            CreateDefaultCmdInputFileIfNotExists();
        }

        /// <summary>
        /// Gets the runtime command input file.
        /// </summary>
        /// <returns>The runtime command input file.</returns>
        protected internal string GetRuntimeCmdInputFile()
        {
            return RetrieveActualCmdInputFile();
        }

        /// <summary>
        /// Determines whether this instance is run as background.
        /// </summary>
        protected internal virtual bool IsRunAsBackground()
        {
            return IsBackgroundMode();
        }

        /// <summary>
        /// This method is invoked by autofac when CmdInputFile had been changed.
        /// </summary>
        protected virtual void OnCmdInputFileChanged()
        {
            NotifyCmdInputFileChanged();
        }

        protected virtual void OnDatabaseStatusChanged()
        {
        }

        /// <summary>
        /// Called after task completion.
        /// </summary>
        protected override void PostExecution()
        {
            OnActivityCompleted();
        }
        #endregion

        /// <summary>
        /// Set operational properties status to default status
        /// </summary>
        protected virtual void SetPropertyStatus()
        {
        }

        /// <summary>
        /// This method is invoked by engine to update property values after task completed.
        /// </summary>
        protected override void UpdatePropertyWhenTaskCompleted()
        {
            OnTaskCompleted();
        }

        /// <summary>
        /// Validate version number.
        /// </summary>
        /// <param name="value">Value to be set to Version</param>
        /// <param name="args">Validation arguments</param>
        protected virtual void ValidateVersionNumber(Version value, 
            ValidationArgs args)
        {
            ValidateDefaultProgramVersion(value, args);
        }
    }
}
