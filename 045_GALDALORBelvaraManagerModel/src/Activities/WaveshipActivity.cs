/*
 * Defines the activity that runs the Waveship application. It declares the input pattern
 * (*T#.FEM), the output patterns, the default command input file name and the dialog filter.
 * PrepareCmdInputFile copies a local command input file when UseLocalCmdInputFile is set, and then
 * copies the default input file into the workspace. CheckExecutionLog reports errors from
 * WAVESHIP.LIS in the workspace. The run is marked as background, and its command line holds only
 * the license-wait arguments.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.ComponentModel;
using System.IO;
using System.Text;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Task.Util;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class WaveshipActivity : BelvaraActivity
    {
        private const string WaveshipInpFileName = "Waveship.inp";

        /// <summary>
        /// Overrides the metadata of the inherited DatabaseStatus and InputMode properties for this
        /// type. A static constructor runs once, before the type is first used.
        /// </summary>
        static WaveshipActivity()
        {
            DatabaseStatusProperty.OverrideMetadata<WaveshipActivity>();
            InputModeProperty.OverrideMetadata<WaveshipActivity>();
        }

        /// <summary>
        /// Uses new to hide the base property so it can carry Browsable(false), which keeps it out
        /// of property grids. Reads and writes still go straight to the base value.
        /// </summary>
        [Browsable(false)]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public new DatabaseStatus DatabaseStatus
        {
            get { return base.DatabaseStatus; }
            set { base.DatabaseStatus = value; }
        }

        [Browsable(false)]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public new InputMode InputMode
        {
            get { return base.InputMode; }
            set { base.InputMode = value; }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override string CmdInputFileFilter
        {
            get { return "INP Files |*.inp"; }
        }

        [Browsable(false)]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Waveship.ToString(); }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get { return new List<string> { "*T#.FEM" }; }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get { return new List<string> { "*L#.FEM", "*S#.FEM", "*G#.SI?"}; }
        }

        [Browsable(false)]
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override string DefaultCmdInputFileName
        {
            get { return WaveshipInpFileName; }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override void PrepareCmdInputFile()
        {
            if (UseLocalCmdInputFile)
            {
                CopyCmdInputFileToWorkspace();
            }
            // Runs whether or not UseLocalCmdInputFile is set, and always after any local copy.
            CopyDefaultInpFileToWorkspace();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override void CheckExecutionLog()
        {
            // The listing file name is fixed and is resolved against Workspace, so no other log
            // file is checked.
            LogFileHelper.ReportErrors(Path.Combine(Workspace, "WAVESHIP.LIS"));
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected internal override bool IsRunAsBackground()
        {
            // Returns true in every case for this activity.
            return true;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            // usePredefined is never read, so both call forms return the same string of
            // license-wait arguments.
            StringBuilder builder = new StringBuilder();
            AppendWaitLicenseCommandLineArgs(builder);
            return builder.ToString();
        }
    }
}
