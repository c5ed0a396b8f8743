using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.Task;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Base <c>IActivity</c> class for Belvara execution.
    /// </summary>
	public abstract partial class BelvaraActivity : LeafActivity
    {
        /// <summary>
        /// Copy default inp file to <c>IBelvaraApplicationService#Workspace</c> if not exists.
        /// </summary>
        protected void CopyDefaultInpFileToWorkspace()
        {
            UseDefaultCmdInputFileIfNecessary();
        }

        /// <summary>
        /// Validates the command line.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="args">The <see cref="ValidationArgs"/> instance containing the event data.</param>
        public void ValidateCommandLine(string value, ValidationArgs args)
        {
            ValidateExecutablePath(value, args);
        }

        protected BelvaraActivity()
        {
            // The service is resolved before InitializeProgramVersion runs, so version setup can
            // use it; reordering these two lines would leave the field null during that call.
            _belvaraApplicationService = ServiceContainer.Current.Resolve<IBelvaraApplicationService>();
            InitializeProgramVersion();
        }

        /// <summary>
        /// File with commands to be read at start of execution.
        /// </summary>
        [Description("File with commands to be read at start of execution")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(9)]
        public string CmdInputFile
        {
            get { return GetValue(CmdInputFileProperty); }
            set { SetValue(CmdInputFileProperty, value); }
        }
        
        /// <summary>
        /// File filter for the OpenFileDialog used for choosing the CmdInputFile,
        /// translated to some degree.
        /// </summary>
        [Browsable(false)]
        public virtual string CmdInputFileFilter
        {
            // No filter of its own: activities with a command input file give theirs.
            get { return string.Empty; }
        }

        /// <summary>
        /// Additional command line arguments.
        /// </summary>
        [Description("Additional command line arguments")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(36)]
        public string AdditionalArguments
        {
            get { return GetValue(AdditionalArgumentsProperty); }
            set { SetValue(AdditionalArgumentsProperty, value); }
        }
		
        /// <summary>
        /// The execution command with command line arguments
        /// </summary>
        [Description("Execution command with command line arguments")]
        [Category(" General")]
        [Browsable(true)]
        [PropertyOrder(37)]
        public string CommandLine
        {
            get { return GetValue(CommandLineProperty); }
            protected set { SetValue(CommandLineProperty, value); }
        }

        /// <summary>
        /// The current program version and/or build time.
        /// </summary>
        [Browsable(false)]
        public string CurrentVersionDescription
        {
            get { return GetValue(CurrentVersionDescriptionProperty); }
            set { SetValue(CurrentVersionDescriptionProperty, value); }
        }


		/// <summary>
        /// The database start mode; if we are to start from scratch, overwriting or opening
        /// an existing database.
        /// </summary>
        [Description("Database status - New will overwrite existing, Old will open existing")]
        [Category(" General")]
        [PropertyOrder(5)]
        public virtual DatabaseStatus DatabaseStatus
        {
            get { return DatabaseStatusValue; }
            set { DatabaseStatusValue = value; }
        }
    }
}
