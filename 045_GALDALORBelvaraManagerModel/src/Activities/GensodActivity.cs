using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using GALDALOR.Belvara.Manager;
using System.IO;
using System.Text;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Log;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Main execution model for executing GENSOD executable.
    /// </summary>
    public class GensodActivity : BelvaraActivity
    {
        /// <summary>
        /// The name of default gensod.inp file name
        /// </summary>
        private const string GensodInpFileName = "Gensod.inp";
        /// <summary>
        /// constructor
        /// </summary>
        static GensodActivity()
        {
            // Note: since database status is unnecessary for this activity, we have to overwrite database
            // status to enable it.
            DatabaseStatusProperty.OverrideMetadata<GensodActivity>();

            // Input mode metadata is overridden for this activity type alongside database status,
            // so both properties take activity-specific metadata.
            InputModeProperty.OverrideMetadata<GensodActivity>();
        }

        /// <summary>
        /// The input command file filter
        /// </summary>
        public override string CmdInputFileFilter
        {
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The text before the bar is the label shown to the user, and the part after it is
                // the pattern that matches .inp files.
                return "INP Files |*.inp";
            }
        }

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        /// <value>Returns the name of the application.</value>
        [Browsable(false)]
        public override string ApplicationName
        {
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get
            {
                // The application name comes from the Gensod enum member, so renaming that member
                // changes this value.
                return BelvaraApplication.Gensod.ToString();
            }
        }

        /// <summary>
        /// Redeclared to hide the base property from property browsing while still delegating to
        /// the base value.
        /// </summary>
        [Browsable(false)]
        public DatabaseStatus DatabaseStatus
        {
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return base.DatabaseStatus; }
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { base.DatabaseStatus = value; }
        }

        /// <summary>
        /// Redeclared to hide the base property from property browsing while still delegating to
        /// the base value.
        /// </summary>
        [Browsable(false)]
        public InputMode InputMode
        {
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return base.InputMode; }
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set { base.InputMode = value; }
        }

        /// <summary>
        /// Gets the patterns of command input file.
        /// </summary>
        /// <value>The patterns of command input file.</value>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            // An empty list means no extra input files are matched beyond the command input file.
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new List<string>(); }
        }

        /// <summary>
        /// Gets the patterns of applicaton-generated files
        /// </summary>
        /// <value>The patterns of applicaton-generated files.</value>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            // SOIL.10 is the file this activity expects the program to generate.
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new List<string> { "SOIL.10" }; }
        }

        /// <summary>
        /// Gets the default name of the command input file.
        /// </summary>
        /// <value>The name of the default command input file.</value>
        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            [LogAllMethodsAspect]
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return GensodInpFileName; }
        }

        /// <summary>
        /// Prepares the CMD input file.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void PrepareCmdInputFile()
        {
            if (UseLocalCmdInputFile)
            {
                CopyCmdInputFileToWorkspace();
            }

            // The default input file is copied even when a local command input file was copied
            // first, so both steps run in that case.
            CopyDefaultInpFileToWorkspace();
        }

        /// <summary>
        /// Checks the execution log.
        /// </summary>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void CheckExecutionLog()
        {
            // The program writes its log as GENSOD.MLG in the workspace, and errors are reported
            // from that file after execution.
            GALDALOR.Belvara.Manager.Task.Util.LogFileHelper.ReportErrors(Path.Combine(Workspace, "GENSOD.MLG"));
        }

        /// <summary>
        /// Gets a value indicating whether this instance is run as background.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is run as background; otherwise, <c>false</c>.
        /// </returns>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected internal override bool IsRunAsBackground()
        {
            // This activity always runs in the background.
            return true;
        }

        /// <summary>
        /// Gets the command line args.
        /// </summary>
        /// <param name="usePredefined">if set to <c>true</c>, uses predefined command line arguments.</param>
        /// <returns>the command line arg</returns>
        [LogAllMethodsAspect]
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var commandLineArgs = new StringBuilder();

            // The only argument passed is the wait-for-licence option, so the usePredefined flag
            // has no effect on the result.
            AppendWaitLicenseCommandLineArgs(commandLineArgs);

            return commandLineArgs.ToString();
        }
   }
}
