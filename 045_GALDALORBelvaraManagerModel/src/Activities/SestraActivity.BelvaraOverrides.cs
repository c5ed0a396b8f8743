/*
 * Connects the Sestra activity to the ActivityWithInputFile base by overriding its hooks: command
 * input files, default job values, version checks, copy statements, input and output file lists,
 * log checking, background running and command-line arguments. Each override passes straight to a
 * method on this instance. The one exception is the default command input content, which
 * SestraHelper builds from this activity. The steady-state tolerance property also goes through a
 * getter and setter method pair and keeps no field here.
 */
using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit;
using GALDALOR.BRIX.TaskExecution.TaskProcessing;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        /// <summary>
        /// Browsable(false) keeps this flag out of property-grid listings even though it is public.
        /// </summary>
        [Browsable(false)]
        public bool IsSteadyStateToleranceEnabled
        {
            get { return GetIsSteadyStateToleranceEnabled(); }
            set { SetIsSteadyStateToleranceEnabled(value); }
        }

        public override string CmdInputFileFilter
        {
            get { return GetInputFileFilter(); }
        }

        public override void ApplyJobDefaultValue()
        {
            ApplySestraJobDefaultValue();
        }

        protected override void PrepareCmdInputFile()
        {
            PrepareInputFiles();
        }

        public override string GetDefaultCmdInputFileContent()
        {
            return SestraHelper.GetDefaultCmdInputFileContent(this);
        }

        /// <summary>
        /// The edited default text is kept as a user-defined command input file.
        /// </summary>
        public override void OnDefultCmdInputFileEdited(string newCmdInputFile)
        {
            SetUserDefinedCmdInputFile(newCmdInputFile);
        }
        protected override void ValidateVersionNumber(Version value, ValidationArgs args)
        {
            ValidateSestraVersionNumber(value, args);
        }
        
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            return GetCopyInputStatements();
        }

        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            return GetInputFileList();
        }
        public override IEnumerable<string> GetOutputBelvaraFiles()
        {
            return GetOutputFileList();
        }
        
        /// <summary>
        /// The base's log check is handled by processing the execution result.
        /// </summary>
        protected override void CheckExecutionLog()
        {
            ProcessExecutionResult();
        }
        protected override IEnumerable<string> GetCopyOutputFilesStatements()
        {
            return GetCopyOutputStatements();
        }
        
        /// <summary>
        /// Whether the run is in the background depends only on what IsAlwaysEnabled returns.
        /// </summary>
        protected internal override bool IsRunAsBackground()
        {
            return IsAlwaysEnabled();
        }

        /// <summary>
        /// usePredefined is passed on unchanged and is false when callers omit it.
        /// </summary>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            return BuildSestraCommandLineArgs(usePredefined);
        }
    }
}
