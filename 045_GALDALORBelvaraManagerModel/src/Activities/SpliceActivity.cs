/*
 * Defines the Belvara activity that runs the Splice application, supplying its command input file
 * name and filter, the file patterns it takes in and produces, and its command-line arguments.
 * PrepareCmdInputFile stages the command input files in the workspace, and CheckExecutionLog reads
 * SPLICE.MLG from that same workspace.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.ComponentModel;
using System.IO;
using System.Text;
using GALDALOR.Belvara.Manager.Task.Util;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class SpliceActivity : BelvaraActivity
    {
        /// <summary>
        /// Runs once, before the type is first used, so both metadata overrides apply to every
        /// SpliceActivity.
        /// </summary>
        static SpliceActivity()
        {
            DatabaseStatusProperty.OverrideMetadata<SpliceActivity>();
            InputModeProperty.OverrideMetadata<SpliceActivity>();
        }

        public override string CmdInputFileFilter
        {
            get { return "INP Files |*.inp"; }
        }

        /// <summary>
        /// Re-declared only to hide it from property grids; reads and writes go straight to the
        /// base property.
        /// </summary>
        [Browsable(false)]
        public new DatabaseStatus DatabaseStatus
        {
            get { return base.DatabaseStatus; }
            set { base.DatabaseStatus = value; }
        }

        /// <summary>
        /// The same pass-through as DatabaseStatus, also hidden from property grids.
        /// </summary>
        [Browsable(false)]
        public new InputMode InputMode
        {
            get { return base.InputMode; }
            set { base.InputMode = value; }
        }

        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Splice.ToString(); }
        }

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get
            {
                // Each read builds a new list, so a caller that changes it does not affect later
                // reads.
                return new List<string>
                {
                    "*M#.SI?",
                    "*T#.FEM",
                    "SOIL.10"
                };
            }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get
            {
                // Only the first input pattern is also an output, so the .FEM and SOIL.10 files
                // are inputs only.
                return new List<string>
                {
                    "*M#.SI?"
                };
            }
        }

        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            get { return SpliceInpFileName; }
        }

        protected override void PrepareCmdInputFile()
        {
            if (UseLocalCmdInputFile)
                CopyCmdInputFileToWorkspace();
            // Runs whether or not the local file was copied first.
            CopyDefaultInpFileToWorkspace();
        }

        protected override void CheckExecutionLog()
        {
            LogFileHelper.ReportErrors(Path.Combine(Workspace, "SPLICE.MLG"));
        }

        protected internal override bool IsRunAsBackground()
        {
            return true;
        }

        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var sb = new StringBuilder();
            // The arguments consist only of what this helper writes into the builder, so an empty
            // builder gives an empty string.
            AppendWaitLicenseCommandLineArgs(sb);
            return sb.ToString();
        }

        private const string SpliceInpFileName = "Splice.inp";
    }
}
