using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Task definition for Waloco
    /// </summary>
    public class WalocoActivity : BelvaraActivity
    {
        static readonly ObservableProperty<int> SuperElementNumberProperty;

        static WalocoActivity()
        {
            // Default 1. Any change rebuilds the command line, so the shown arguments always carry
            // the current superelement.
            SuperElementNumberProperty = ObservableProperty.Register<WalocoActivity, int>(x => x.SuperElementNumber,
                1,
                PropertyMetadataOptions.IncludedInModel | PropertyMetadataOptions.IncludedInViewModel | PropertyMetadataOptions.PersistValue,
                (sender, e) => { sender.BuildCommandLine(); }
                );
            // The status property is made visible here again through the new DatabaseStatus
            // property, which only forwards to the base.
            DatabaseStatusProperty.OverrideMetadata<WalocoActivity>();
        }

        public WalocoActivity()
        {
            // Runs at construction so the input mode matches an empty command file from the start.
            SetPropertyStatus();
        }

        [Description("Superelement number - an identifier of the superelement")]
        [Category(" General")]
        [Browsable(true)]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.PropertyOrder(16)]
        public int SuperElementNumber
        {
            get { return GetValue(SuperElementNumberProperty); }
            set { SetValue(SuperElementNumberProperty, value); }
        }

        /// <summary>
        /// Gets or sets the database status.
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

        public override string CmdInputFileFilter
        {
            get
            {
                return "JNL Files |*.jnl";
            }
        }

        /// <summary>
        /// Applies the job default value.
        /// </summary>
        public override void ApplyJobDefaultValue()
        {
            var job = FindJob();

            // The job's default top superelement is applied before the base defaults, which may
            // depend on the number already being set.
            SuperElementNumber = job.DefaultTopSuperElementNumber;

            base.ApplyJobDefaultValue();
        }

        /// <summary>
        /// Prepares the CMD input file.
        /// </summary>
        protected override void PrepareCmdInputFile()
        {
            // The file is copied only when it is held locally; a blank path or a remote file is
            // left as it is.
            if (!string.IsNullOrWhiteSpace(CmdInputFile) && UseLocalCmdInputFile)
            {
                CopyCmdInputFileToWorkspace();
            }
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
            get { return BelvaraApplication.Waloco.ToString(); }
        }

        /// <summary>
        /// The input file patterns
        /// </summary>
        [Browsable(false)]
        protected override IEnumerable<string> InputFilePatterns
        {
            get { return new List<string> { "*L#.FEM" }; }
        }

        /// <summary>
        /// Gets the output file pattern.
        /// </summary>
        /// <value>
        /// The output file pattern.
        /// </value>
        [Browsable(false)]
        protected override IEnumerable<string> OutputFilePatterns
        {
            get { return new List<string>() { "*L#.FEM" }; }
        }

        /// <summary>
        /// Builds the input files.
        /// </summary>
        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            List<string> filepath = new List<string>();
            // Errors are logged and not thrown, so a failure gives a partial or empty list instead
            // of stopping the caller.
            try
            {
                //Add Command file
                if (File.Exists(CmdInputFile))
                {
                    filepath.Add(CmdInputFile);
                }

                //Add Output file from previous steps
                if (Directory.Exists(Workspace))
                {
                    // Only files older than the start of this run count as inputs, so files the
                    // step writes itself are not fed back in. They are sorted by name to keep the
                    // order stable.
                    var inputFiles = FileManagerHelper.EnumerateOldFiles(Workspace, InputFilePatterns,
                            SearchOption.TopDirectoryOnly, GetStartExecutionTime())
                        .OrderBy(f => f.Name).Select(f => f.FullName);
                    filepath.AddRange(inputFiles);
                }

            }
            catch (Exception ex)
            {
                GetLogger().Error("Error occurs when building input files.", ex);
            }
            return filepath;
        }
        /// <summary>
        /// Gets the output BELVARA files.
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<string> GetOutputBelvaraFiles()
        {
            var filepath = new List<string>();
            // The outputs are the execution log files only; OutputFilePatterns is not used here.
            try
            {
                filepath.AddRange(GetExecutionLogFiles());
            }
            catch (Exception ex)
            {
                GetLogger().Error("Error occurs when building output files.", ex);
            }
            return filepath;
        }

        /// <summary>
        /// Gets the command line args.
        /// </summary>
        /// <param name="usePredefined">if set to <c>true</c> [use predefined].</param>
        /// <returns></returns>
        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            var args = new StringBuilder();
            //Output of the program. Input of the program name.
            args.AppendFormat("/NAME=\"{0}\" ", Name);

            //If Command file is input
            if (!string.IsNullOrEmpty(CmdInputFile))
            {
                args.AppendFormat("/COMM=\"{0}\" ", GetRuntimeCmdInputFile());
            }
            //Settings on whether the program is to run in interactive or in batch mode.
            args.AppendFormat("/INTER={0} ", IsRunAsBackground() ? "LINE /FORCED-EXIT" : "PICK");
            // Define a superelement to be written to disk
            args.AppendFormat("/WRITE-SUPER={0} ", SuperElementNumber);

            //WALOCO doesn't support JOB environment to inherit FORTRAN settings, so they are set manually here.
            args.Append("/PL-FO=WINDOWS-PRINTER");

            // Added after every other argument, so the license wait options come at the end of the
            // line.
            AppendWaitLicenseCommandLineArgs(args);

            return args.ToString();
        }

        /// <summary>
        /// Sets the property status.
        /// </summary>
        protected sealed override void SetPropertyStatus()
        {
            base.SetPropertyStatus();

            // Choosing the input mode only makes sense with a command file; without one the step
            // is held to interactive input.
            IsInputModeEnabled = !string.IsNullOrWhiteSpace(CmdInputFile);
            if (!IsInputModeEnabled)
            {
                InputMode = InputMode.Interactive;
            }
        }

        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();

            // When input mode cannot be chosen, its generated script line is commented out instead
            // of dropped, so the script still lists the setting.
            DefaultScriptPostprocessingDic.Add(InputModeProperty,
                script =>
                    IsInputModeEnabled
                        ? script
                        : GALDALOR.Belvara.Manager.Model.Utilities.ActivityHelper.CommentScript(script));

            // The superelement number is kept when an analysis template script is applied, rather
            // than being reset.
            AnalysisTemplateScriptPerserveSet.Add(SuperElementNumberProperty);
        }

        private static ILogger GetLogger()
        {
            return OBBEBEX.Sigma.ApplicationCore.ServiceContainer.Current.Resolve<ILogger>();
        }
    }
}
