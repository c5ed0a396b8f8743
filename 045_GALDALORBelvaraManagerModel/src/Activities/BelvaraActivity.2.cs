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
            var service = ServiceContainer.Current.Resolve<IBelvaraApplicationService>();
            var manifest = ServiceContainer.Current.Resolve<IManifestService>().Get<MacroManifest>();

            var workspace = service.Workspace;
            // DirectoryInfo does not require the directory to exist; Exists is read once here and
            // is not refreshed, so a workspace created later in this method is still seen as
            // missing.
            var workspaceDir = new DirectoryInfo(workspace);
            bool workspaceExist = workspaceDir.Exists;

            // Copy inp file to workspace if it does not exist
            var fileName = ArgsUtilities.ComposeDefaultInpName(manifest.MacroName, workspace);
            var destinationPath = Path.Combine(workspace, fileName);
            // The copy runs when the target file is missing, or when the workspace exists but
            // holds no files at all; because && binds tighter than ||, the empty-workspace test is
            // only a second way in. File.Copy without overwrite throws if the target already
            // exists, so the empty-workspace branch only copies cleanly when the target is absent
            // too.
            if (!File.Exists(destinationPath) ||
                workspaceExist && workspaceDir.GetFiles().Length == 0)
            {
                File.Copy(FileLocations.GetFilePath(FileLocations.Belvara.DefaultMacroInp), destinationPath);
            }
        }

        /// <summary>
        /// Validates the command line.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="args">The <see cref="ValidationArgs"/> instance containing the event data.</param>
        public void ValidateCommandLine(string value, ValidationArgs args)
        {
            var versionInfo = _belvaraApplicationService.RuntimeVersion;

            // The argument limit is only enforced for runtime major version 21 and later; a null
            // version, or an older one, skips validation and leaves args.Result untouched.
            if (versionInfo != null && versionInfo.Major >= 21)
            {
                int argCount = EnvironmentUtilities.GetArgCount(value);
                // Up to 99 arguments are accepted; 100 or more sets an error result. Below the
                // limit no result is written, so any earlier result in args stays as it was.
                if (argCount > 99)
                {
                    // The parameter info of this method is used as the origin token, so the
                    // message points at the parameter "value"; paramInfo[0] depends on "value"
                    // staying the first parameter.
                    var curMethod = MethodBase.GetCurrentMethod();
                    Debug.Assert(curMethod != null);
                    var paramInfo = curMethod.GetParameters();

                    args.Result = new ValidationResult(
                        ValidationLevel.Error,
                        new ValidationResultMessage(
                            (OriginToken)KeyValueArg.Create(Constants.ResourceKeys.Param_Value, paramInfo[0]),
                            (MessageToken)Constants.ResourceKeys.TooManyArgs));
                }
            }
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
            get { return CmdFileInput.CmdInputFileFilter; }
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
            get;
            set;
        }
    }
}
