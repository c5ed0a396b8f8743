using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Task.Util;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Activity for Mimosa.
    /// </summary>
    public class MimosaActivity : BelvaraActivity
    {
        private const string MimosaInpFileName = "MIMOSA.INP";

        static MimosaActivity()
        {
            // Registers this type's metadata for DatabaseStatusProperty once, before any instance
            // is created.
            DatabaseStatusProperty.OverrideMetadata<MimosaActivity>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MimosaActivity"/> class.
        /// </summary>
        public MimosaActivity()
        {
            // This is called from the constructor, and it is sealed so a subclass cannot override
            // it and run before its own fields are set.
            SetPropertyStatus();
        }

        /// <summary>
        /// Gets the name of the application.
        /// </summary>
        /// <value>
        /// The name of the application.
        /// </value>
        [Browsable(false)]
        public override string ApplicationName
        {
            get { return BelvaraApplication.Mimosa.ToString(); }
        }

        /// <summary>
        /// Gets the command input file filter.
        /// </summary>
        /// <value>
        /// The command input file filter.
        /// </value>
        public override string CmdInputFileFilter
        {
            get
            {
                return "INP Files |*.inp";
            }
        }

        /// <summary>
        /// Database status property
        /// </summary>
        /// <value>
        /// The database status.
        /// </value>
        [Browsable(false)]
        public DatabaseStatus DatabaseStatus
        {
            get { return base.DatabaseStatus; }
            set { base.DatabaseStatus = value; }
        }

        /// <summary>
        /// Gets the input file patterns.
        /// </summary>
        /// <value>
        /// The input file patterns.
        /// </value>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            // The "#" and "?" characters are passed as given to the file enumeration.
            get { return new List<string> { "*G#.SI?" }; }
        }

        /// <summary>
        /// Gets the output file patterns.
        /// </summary>
        /// <value>
        /// The output file patterns.
        /// </value>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            // No output files are declared, so output tracking has nothing to match for this
            // activity.
            get { return new List<string>(); }
        }

        private readonly IEnumerable<string> _extraInputFilePatterns = new[]
        {
            "*.mac",
            "*.moo",
            "*.mos",
            "*.ves"
        };

        /// <summary>
        /// Gets the input belvara files.
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            var files = new List<string>();
            // Any failure here is logged and the files gathered so far are still returned, so an
            // unreadable workspace gives a short or empty list instead of an exception.
            try
            {
                // A command input file that is set but missing on disk is silently left out of the
                // list.
                if (File.Exists(CmdInputFile))
                {
                    files.Add(CmdInputFile);
                }

                // Mimosa does not update MIMOSA.INP file's timestamp on finishing the run, 
                // which leads to activity not rerunning after an input file is modified. The other
                // input files in the workspace are therefore included as well.
                var extraPatterns = new List<string>(InputFilePatterns);
                // The extra patterns go together with InputFilePatterns, so the timestamp check
                // also covers macro, .moo, .mos and .ves files in the workspace.
                extraPatterns.AddRange(_extraInputFilePatterns);
                if (Directory.Exists(Workspace))
                {
                    // Only workspace files older than the run's start time are gathered, so files
                    // written by the current run are not counted as inputs. Sorting by name gives
                    // a stable file order for the command line.
                    var extraFiles = FileManagerHelper.EnumerateOldFiles(Workspace, extraPatterns, SearchOption.TopDirectoryOnly, GetStartExecutionTime())
                                                      .OrderBy(f => f.Name) // The CLI will be invoked weirdly if not changing file order. Issue found on 26-01-2022
                                                      .Select(f => f.FullName);
                    files.AddRange(extraFiles);
                }
            }
            catch (Exception exception)
            {
                GetLogger().Error(@"Error occurs when building input files.", exception);
            }

            return files;
        }

        /// <summary>
        /// Called when CmdInputFile property changed.
        /// </summary>
        protected override void OnCmdInputFileChanged()
        {
            base.OnCmdInputFileChanged();
            // Input mode is recomputed whenever the command input file changes, so it never drifts
            // from CmdInputFile.
            SetPropertyStatus();
        }

        /// <summary>
        /// Gets the default command input file's name.
        /// </summary>
        /// <value>
        /// The default command input file's name.
        /// </value>
        [Browsable(false)]
        public override string DefaultCmdInputFileName
        {
            get
            {
                return MimosaInpFileName;
            }
        }

        /// <summary>
        /// Prepares the command input file.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            // Needn't do anything when no command input file is selected.
            if (string.IsNullOrWhiteSpace(CmdInputFile))
                return;

            // Copy command input file.
            if (UseLocalCmdInputFile)
                CopyCmdInputFileToWorkspace();

            // Copy default .INP file by force.
            CopyDefaultInpFileToWorkspace();
        }

        /// <summary>
        /// Checks the execution log.
        /// </summary>
        protected override void CheckExecutionLog()
        {
            // Errors are read from MIMOSA.LIS in the workspace after the run.
            LogFileHelper.ReportErrors(Path.Combine(Workspace, "MIMOSA.LIS"));
        }

        /// <summary>
        /// Gets the command line args.
        /// </summary>
        /// <param name="usePredefined">if set to <c>true</c> [use predefined].</param>
        /// <returns></returns>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var sb = new StringBuilder();
            // A background run passes "/INTER=LINE /BATCH=ON" and an interactive run passes
            // "/INTER=PICK". The trailing space keeps the next argument separate. usePredefined is
            // not read.
            sb.AppendFormat(@"/INTER={0} ", IsRunAsBackground() ? @"LINE /BATCH=ON" : @"PICK");
            AppendWaitLicenseCommandLineArgs(sb);
            return sb.ToString();
        }

        /// <summary>
        /// Sets the property status.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            var hasCmdInputFile = !string.IsNullOrWhiteSpace(CmdInputFile);
            IsInputModeEnabled = false;
            // Input mode follows CmdInputFile: any non-blank path selects Background, and a null or
            // blank one selects Interactive. The user cannot switch it because IsInputModeEnabled is
            // always false here.
            InputMode = hasCmdInputFile ? InputMode.Background : InputMode.Interactive;
        }

        /// <summary>
        /// Initializes the script postprocessing.
        /// </summary>
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // Because IsInputModeEnabled is always false in this class, the script for
            // InputModeProperty is always passed through CommentScript.
            DefaultScriptPostprocessingDic.Add(InputModeProperty, script => IsInputModeEnabled ? script : ActivityHelper.CommentScript(script));
        }

        private static ILogger GetLogger()
        {
            // The logger is resolved on each call, not cached.
            return ServiceContainer.Current.Resolve<ILogger>();
        }
    }
}
