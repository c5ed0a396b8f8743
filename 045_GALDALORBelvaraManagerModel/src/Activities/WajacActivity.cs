/*
 * Defines a run of the Wajac application on top of BelvaraActivity. It sets the default command
 * input file name and the file dialog filter, the input and output file patterns, and a command
 * line that holds only the wait-license arguments. Each public or overridden member forwards to a
 * private inlined helper that returns a constant or reads or writes the base member.
 * PrepareCmdInputFile puts a command input file into the workspace, and CheckExecutionLog reports
 * errors from WAJAC.LIS in that workspace.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Task.Util;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class WajacActivity: BelvaraActivity
    {
        private const string WajacInpFileName = "Wajac.inp";

        /// <summary>
        /// A static constructor runs once for the type, before first use, so these metadata
        /// overrides for the two inherited properties are in place before any instance reads them.
        /// </summary>
        static WajacActivity()
        {
            DatabaseStatusProperty.OverrideMetadata<WajacActivity>();
            InputModeProperty.OverrideMetadata<WajacActivity>();
        }

        /// <summary>
        /// The keyword new hides the base property only to attach Browsable(false); the getter and
        /// setter still read and write base.DatabaseStatus, so the stored state is shared with the
        /// base.
        /// </summary>
        [Browsable(false)]
        public new DatabaseStatus DatabaseStatus { get => GetDatabaseStatus(); set => SetDatabaseStatus(value); }
        [Browsable(false)]
        public new InputMode InputMode { get => GetInputMode(); set => SetInputMode(value); }
        public override string CmdInputFileFilter => GetCmdInputFileFilter();
        [Browsable(false)]
        public override string ApplicationName => GetApplicationName();
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns => GetInputFilePatterns();
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns => GetOutputFilePatterns();
        [Browsable(false)]
        public override string DefaultCmdInputFileName => GetDefaultCmdInputFileName();
        /// <summary>
        /// These overrides hand work to the private Core helpers below.
        /// </summary>
        protected override void PrepareCmdInputFile() => PrepareCmdInputFileCore();
        protected override void CheckExecutionLog() => CheckExecutionLogCore();
        protected internal override bool IsRunAsBackground() => IsRunAsBackgroundCore();

        protected override string GetCommandLineArgs(bool usePredefined = false) => GetCommandLineArgsCore(usePredefined);

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private DatabaseStatus GetDatabaseStatus() => base.DatabaseStatus;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetDatabaseStatus(DatabaseStatus value) => base.DatabaseStatus = value;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private InputMode GetInputMode() => base.InputMode;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void SetInputMode(InputMode value) => base.InputMode = value;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetCmdInputFileFilter() => "INP Files |*.inp";
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetApplicationName() => BelvaraApplication.Wajac.ToString();
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<string> GetInputFilePatterns() => new List<string> { @"*T#.FEM" };
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private IEnumerable<string> GetOutputFilePatterns() => new List<string> { @"*L#.FEM", "*S#.FEM", "*G#.SI?" };
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetDefaultCmdInputFileName() => WajacInpFileName;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void PrepareCmdInputFileCore()
        {
            // The local input file is copied when selected; otherwise the default input file is
            // copied.
            if (UseLocalCmdInputFile)
                CopyCmdInputFileToWorkspace();
            else
                CopyDefaultInpFileToWorkspace();
        }
        /// <summary>
        /// Path.Combine joins the workspace directory with WAJAC.LIS, and
        /// LogFileHelper.ReportErrors handles the error reporting for that file.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private void CheckExecutionLogCore() => LogFileHelper.ReportErrors(Path.Combine(Workspace,@"WAJAC.LIS"));
        /// <summary>
        /// Always true, so every Wajac run reports itself as a background run.
        /// </summary>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private bool IsRunAsBackgroundCore() => true;
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        private string GetCommandLineArgsCore(bool usePredefined = false)
        {
            // usePredefined is not read, so both values give the same result: only what
            // AppendWaitLicenseCommandLineArgs writes into the builder.
            var cmdBuilder = new StringBuilder();
            AppendWaitLicenseCommandLineArgs(cmdBuilder);

            return cmdBuilder.ToString();
        }
    }
}
