using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Commons.ExecutionModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Utilities;
using Xceed.Wpf.Toolkit;
using GALDALOR.BRIX.TaskExecution.TaskProcessing;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        [Browsable(false)]
        public bool IsSteadyStateToleranceEnabled
        { 
            // The property is true only when tolerance is Disabled; setting false writes
            // Undefined, so a previously set tolerance value is not restored.
            get{return SteadyStateTolerance == SteadyStateToleranceOptions.Disabled;}
            set { SteadyStateTolerance = value ? SteadyStateToleranceOptions.Disabled : SteadyStateToleranceOptions.Undefined ;} 
        }

        public override string CmdInputFileFilter
        {
            get { return "Sestra input file (*.SIN)|*.SIN|" + BrixConstants.ALL_FILES_INPUT_FILTER; }
        }

        public override void ApplyJobDefaultValue()
        {
            SestraParameters parameters = JobDefaults?.GetActivityParameters(ActivityType.Sestra) as SestraParameters;
            if (parameters != null)
            {
                CmdInputFile = parameters.CmdInputFile;
                InputFile = parameters.InputFile;
                OutputFile = parameters.OutputFile;
                OutputBackupFile = parameters.OutputBackupFile;
                Suffix = parameters.Suffix;
                SubStructureDefinitionFile = parameters.SubStructureDefinitionFile;
                HardwareType = parameters.HardwareType;
                NumberOfThreads = parameters.NumberOfThreads;
                ExitOnEpsMergeFailure = parameters.ExitOnEpsMergeFailure;
                NumberOfCpus = parameters.NumberOfCpus;
                CpuSelection = parameters.CpuSelection;
                Restartable = parameters.RestartableMode;
                InputArguments = parameters.InputArguments;
                InputPassword = parameters.InputPassword;
                OutputPassword = parameters.OutputPassword;
                NamedPipeEnabled = parameters.NamedPipeEnabled;
                ReactionForcesMode = (ReactionForcescCentreMode)parameters.ReactionForceModes;
                ReactionForcesCentreX = parameters.ReactionForcesCentre.X;
                ReactionForcesCentreY = parameters.ReactionForcesCentre.Y;
                ReactionForcesCentreZ = parameters.ReactionForcesCentre.Z;
                SteadyStateTolerance = parameters.SteadyStateTolerance;
                // BridgeParameters is only set when an activity set exists; otherwise its earlier
                // value is kept.
                if (!ActivitySet.IsNull())
                {
                    if (!ActivitySet.SimulationResultsPath.IsNullOrEmpty())
                    {
                        BridgeParameters = string.Format(EngineResources.BridgeWorkDirectory, ActivitySet.ResolvedSimulationResultsPath);
                    }
                    else
                    {
                        BridgeParameters = EngineResources.BridgeNoWorkDirectory;
                    }
                }
                // The mapping is deep-cloned so edits on this activity do not change the shared
                // job defaults.
                ParameterMapping = parameters.ParameterMapping.DeepClone<ExecutionCommandParameterMapping>();
                if (ExecutionLogFileType == ExecutionLogFileType.Xml)
                {
                    // The log file name is derived from the job-default suffix only for XML logs;
                    // text logs keep their current name.
                    ExecutionLogFile = GetExecutionLogFileName(parameters.ExecutionLogFileNameSuffix);
                }

                return;
            }
            // Reached only when no Sestra parameters are found in the job defaults.
            Assert.Fail("Job defaults are null for Sestra, skip applying job defaults to sestra");
        }

        protected override void PrepareCmdInputFile()
        {
            ///<summary>
            ///if CMD input file was not given on panel, use the defalut
            ///from the ACM config file
            ///</summary>
            string cmdInputFile = CmdInputFile = CmdInputFile.IsNullOrEmpty() ?
                                          SestraParameters.GetDefaultCmdInputFile(EngineManager.EngineResourceContract
                                          ) : CmdInputFile;
            
            string cmdFile = FileUtilities.MondifyPathBasedOnWorkDir(cmdInputFile);
            // Relative paths are taken against the bridge main folder, as in GetInputBelvaraFiles,
            // so the file is looked up where the solver runs.
            cmdFile = Path.IsPathRooted(cmdFile) ? cmdFile : Path.Combine(BridgeMainFolderLocation, cmdFile);
            // An existing command file is never overwritten; only a missing one gets the default
            // content, written as ASCII.
            if (!File.Exists(cmdFile))
            {
                File.WriteAllText(cmdFile,GetDefaultCmdInputFileContent(),Encoding.ASCII);
            }

        }

        public override string GetDefaultCmdInputFileContent()
        {
            string path = ToolPathManager.Instance.GetToolPath(ToolType.Sestra);
            // The default command file is expected beside the Sestra executable, so this throws if
            // the tool path has no directory or the file is absent.
            path = Path.Combine(Path.GetDirectoryName(path), ActivityConstants.DEFAULT_CMD_INPUT_FILE);

            return File.ReadAllText(path);
        }

        public override void OnDefultCmdInputFileEdited(string newCmdInputFile)
        {
            CmdInputFileContent = newCmdInputFile;
            // The edited text is stored both on this activity and in the job defaults, so later
            // activities start from it.
            SestraParameters.WriteJobDefaultCmdInputFileContents(newCmdInputFile, EngineManager.EngineResourceContract);
        }
        protected override void ValidateVersionNumber(Version value, ValidationArgs args)
        {
            if (VersionVeryfication(value))
            {
                base.ValidateVersionNumber(value, args);
            }
            else
            {
                ///<summary>
                ///version "5.0" need be displayed two-digit precision
                ///</summary>
                if (value.Revision != -1)
                {
                    VersionIncorrect(value, args);
                    return;
                }
                string strVer = value.ToString();
                VersionIncorrect(new Version(strVer), args);
            }
        }
        
        protected override IEnumerable<string> GetCopyInputFilesStatements()
        {
            return _parameters.ParameterMapping.GetInputFilesCopyStatementsThatCanBeResolved();
        }

        public override IEnumerable<string> GetInputBelvaraFiles()
        {
            // Each file is rooted against the bridge main folder when relative; null entries are
            // dropped by FromNullableValues.
            return
                CollectionUtilities.FromNullableValues(
                    Path.IsPathRooted(InputFile)
                        ? InputFile
                        : Path.Combine(BridgeMainFolderLocation, InputFile),
                    Path.IsPathRooted(SubStructureDefinitionFile)
                        ? SubStructureDefinitionFile
                        : Path.Combine(BridgeMainFolderLocation, SubStructureDefinitionFile));
        }
        public override IEnumerable<string> GetOutputBelvaraFiles()
        {
            string[] unitNamesResult = {"OUTPUTFILE", "OUTPUTFILEBACKUP", "SACSFILE", "SACSFILEBACKUP", 
                                    "EXTREMEFORCETECHIN", "ENVFORCETECHIN", "ENVCUTFORCETECHIN", "COMBINEDFORCETECHIN", 
                                    "EXTREMESTRESSTECHIN", "ENVSTRESSTECHIN", "ENVCUTSTRESSTECHIN", "COMBINEDSTRESSTECHIN", 
                                    "ENPFILE", "ENPFILEBACKUP"};
            int numberOfSpecialCases = unitNamesResult.Length;
            try
            {
                // The count drops by one only for non-Win32Seq hardware with an '&' in OutputFile,
                // so the array is one shorter on that path.
                if(HardwareType!=HardwareType.Win32Seq && OutputFile.Contains('&'))
                    numberOfSpecialCases--;
                string[] results = new string[numberOfSpecialCases];
                // If the run has not succeeded, the array keeps its length but every entry stays
                // null.
                if (ExecutionStatus == ExecutionStatus.Succeeded)
                {
                    // An '&' in OutputFile on sequential Win32 hardware is resolved locally from
                    // the unit names; every other succeeded run asks the model service for its
                    // result files.
                    if (HardwareType == HardwareType.Win32Seq && OutputFile.Contains('&'))
                    {
                        results = ResolveSpecialCase(numberOfSpecialCases, unitNamesResult);
                    }
                    else
                    {
                        var service = new SestraActivityResultService(EngineManager.ModelServiceConnection, ActivitySet.ServiceID, BridgeMainFolderLocation);
                        results = service.GetSestraOutputBelvaraFiles();
                    }
                }

                return CollectionUtilities.FromValues(results);
            }
            catch (Exception)
            {
            }
            return null;
        }
        
        protected override void CheckExecutionLog()
        {
            if (ExecutionLogFileType == ExecutionLogFileType.Text && ExecutionOutputParser != null)
            {
                // The Sestra parser keeps its own log path; any other parser is pointed at the
                // background log before the base check runs.
                if ((ExecutionOutputParser is SestraOutputParser) == false)
                {
                    ExecutionOutputParser.LogFilePath = ExecutionCommandParameterMapping.GetFullPath(ExecutionBackgroundLogFile);
                }
            }
            base.CheckExecutionLog();
        }
        protected override IEnumerable<string> GetCopyOutputFilesStatements()
        {
            return _parameters.ParameterMapping.GetOutputFilesCopyStatementsThatCanBeResolved();
        }
        
        protected internal override bool IsRunAsBackground()
        {
            // From the controlled-restart revision onward the run is always in the background,
            // whatever the base decides.
            return base.IsRunAsBackground() || CurrentVersion.Revision >= UpdateControlledRestartCapabilityVersion;
        }

        protected override string GetCommandLineArgs(bool usePredefined = false)
        {
            // From that revision the predefined arguments are always used, and the caller's
            // usePredefined is ignored.
            if (CurrentVersion.Revision >= UpdateControlledRestartCapabilityVersion)
            {
                return base.GetCommandLineArgs(true);
            }
            return base.GetCommandLineArgs(usePredefined);
        }
    }
}
