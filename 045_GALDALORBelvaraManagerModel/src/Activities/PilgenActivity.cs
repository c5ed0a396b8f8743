/*
 * Describes one run of the Pilgen application: it fixes the default command input file name,
 * declares the output files the run produces, and builds the command-line arguments. Before a run,
 * a locally chosen input file, if any, is copied into the workspace, followed by the default input
 * file.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.ComponentModel;
using System.Text;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// PilgenActivity is the arranged work packet of running Pilgen.
    /// </summary>
    public class PilgenActivity : BelvaraActivity
    {
        /// <summary>
        /// Returned by DefaultCmdInputFileName.
        /// </summary>
        private const string PilgenInpFileName = "Pilgen.inp";

        /// <summary>
        /// Runs once, before first use of the type, to override the metadata of the two inherited
        /// properties for this class.
        /// </summary>
        static PilgenActivity()
        {
            DatabaseStatusProperty.OverrideMetadata<PilgenActivity>();
            InputModeProperty.OverrideMetadata<PilgenActivity>();
        }

        public override string CmdInputFileFilter
        {
            get { return "INP Files |*.inp"; }
        }

        /// <summary>
        /// Gets a name of the applicaiton associated to the activity.
        /// </summary>
        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Pilgen.ToString(); }
        }

        /// <summary>
        /// Exposes the base DatabaseStatus, but Browsable(false) keeps it out of property grids.
        /// </summary>
        [Browsable(false)]
        public DatabaseStatus DatabaseStatus
        {
            get { return base.DatabaseStatus; }
            set { base.DatabaseStatus = value; }
        }

        [Browsable(false)]
        public InputMode InputMode
        {
            get { return base.InputMode; }
            set { base.InputMode = value; }
        }

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            // An empty list, so no input file patterns are declared for this activity.
            get { return new List<string>(); }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            // Output files expected from a Pilgen run.
            get { return new List<string> {"PILE.07", "LOAD.09"}; }
        }

        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            get { return PilgenInpFileName; }
        }

        protected override void PrepareCmdInputFile()
        {
            // The local copy comes first, and the default input file is then copied in both cases.
            if (UseLocalCmdInputFile)
            {
                CopyCmdInputFileToWorkspace();
            }

            CopyDefaultInpFileToWorkspace();
        }

        protected internal override bool IsRunAsBackground()
        {
            // Pilgen always runs in the background.
            return true;
        }

        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            // The arguments consist only of what the wait-license helper appends.
            var commandLineArgsString = new StringBuilder();
            AppendWaitLicenseCommandLineArgs(commandLineArgsString);
            return commandLineArgsString.ToString();
        }
    }
}
