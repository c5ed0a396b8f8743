/*
 * Configures an activity for the Usfos application. Its static constructor re-registers metadata
 * for four base properties on this type. The overrides give a fixed .usf dialog filter, accept FEM
 * and usf input files, report no output files, pass no command-line arguments, return false for
 * background running, and prepare no command input file. The four base properties are redeclared
 * here only to keep them out of property browsers.
 */
using System.Collections.Generic;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public class UsfosActivity : BelvaraActivity
    {
        /// <summary>
        /// A static constructor runs once, before the type is first used, so these metadata
        /// overrides apply before any instance touches the properties.
        /// </summary>
        static UsfosActivity()
        {
            CmdInputFileProperty.OverrideMetadata<UsfosActivity>();
            InputModeProperty.OverrideMetadata<UsfosActivity>();
            DatabaseStatusProperty.OverrideMetadata<UsfosActivity>();
            UseLocalCmdInputFileProperty.OverrideMetadata<UsfosActivity>();
        }

        /// <summary>
        /// The value uses the "label|pattern" form of file dialog filters, so only .usf files are
        /// offered.
        /// </summary>
        public override string CmdInputFileFilter

        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return "USF Files |*.usf"; }
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            // The result is empty whatever usePredefined is, so no arguments are passed.
            return string.Empty;
        }

        [Browsable(false)]
        public override string ApplicationName { [MethodImpl(MethodImplOptions.AggressiveInlining)] get { return BelvaraApplication.Usfos.ToString(); } }

        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new List<string>() { "*.FEM", "*.usf" }; }
        }

        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get { return new List<string>(); }
        }

        /// <summary>
        /// Browsable(false) keeps this pass-through to the base property out of property browsers,
        /// and the same holds for the next three.
        /// </summary>
        [Browsable(false)]
        public string CmdInputFile { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => base.CmdInputFile; [MethodImpl(MethodImplOptions.AggressiveInlining)] set => base.CmdInputFile = value; }

        [Browsable(false)]
        public InputMode InputMode { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => base.InputMode; [MethodImpl(MethodImplOptions.AggressiveInlining)] set => base.InputMode = value; }

        [Browsable(false)]
        public DatabaseStatus DatabaseStatus { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => base.DatabaseStatus; [MethodImpl(MethodImplOptions.AggressiveInlining)] set => base.DatabaseStatus = value; }

        [Browsable(false)]
        public bool UseLocalCmdInputFile { [MethodImpl(MethodImplOptions.AggressiveInlining)] get => base.UseLocalCmdInputFile; [MethodImpl(MethodImplOptions.AggressiveInlining)] set => base.UseLocalCmdInputFile = value; }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected internal override bool IsRunAsBackground() => false;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        protected override void PrepareCmdInputFile() { }
    }
}
