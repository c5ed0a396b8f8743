using System;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.TaskExecution.ExecutionModel;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.ObservableModel;
using GALDALOR.Belvara.Manager.Common;
using GALDALOR.Belvara.Manager.Log;
using GALDALOR.Belvara.Manager.Model.Properties;
using GALDALOR.Belvara.Manager.Model.Utilities;
using GALDALOR.Belvara.Manager.ScriptConverter;
using GALDALOR.Belvara.Manager.Task;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// SESTRA activity
    /// </summary>
    public partial class SestraActivity : ActivityWithInputFile, System.ComponentModel.ICustomTypeDescriptor, IHasReactionForcesCentre
    {
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static void LanczosTypeChanged(ObservableObject sender, ObservablePropertyChangedEventArgs e)
        {
            ((SestraActivity)sender).OnAnalysisTypeChanged();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void OnAnalysisTypeChanged()
        {
            // When the analysis becomes a natural vibration or linear modal run and the stored
            // Lanczos type is not a defined enum value, it is reset to Frequencies so the
            // eigenvalue options stay valid.
            if (((SestraActivity.AnalysisType)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "AnalysisType").GetValue((object)this) == SestraActivity.AnalysisType.NaturalVibration || (SestraActivity.AnalysisType)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "AnalysisType").GetValue((object)this) == SestraActivity.AnalysisType.LinearModal) && !Enum.IsDefined(typeof(SestraActivity.LanczosType), (object)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "LanczosType").GetValue((object)this)))
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "LanczosType").SetValue((object)this, (object)SestraActivity.LanczosType.Frequencies);
            // Version-dependent options are refreshed after every analysis type change.
            this.ProgramVersionPropertyChanged();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void OnDynamicAnalysisDomainChanged()
        {
            this.SetEnabledStates();
        }

        /// <summary>
        /// This method can be called when program version is changed.
        /// </summary>
        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override void ProgramVersionPropertyChanged()
        {
            // Changes that arrive before the ProgramVersion property is registered are ignored.
            if (((ObservableObject)this).GetObservableProperty(typeof(ActivityBase), "ProgramVersion") == null)
                return;
            SestraActivity.SetReducedProgramVersion((ActivityBase)this, SestraActivity.sestraProgram, SestraActivity.sestraProgramBeta);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void SetEnabledStates()
        {
            // Hysteretic damping is enabled only in the Fourier domain; passing an empty bool? to
            // DampingModified leaves its enabled state unset rather than true or false.
            bool flag = (SestraActivity.DynamicAnalysisDomain)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "DynamicAnalysisDomain").GetValue((object)this) == SestraActivity.DynamicAnalysisDomain.FourierDomain;
            ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "DampingCoefficientHysteretic").SetEnabled((bool?)new bool?(flag));
            ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "DampingModified").SetEnabled((bool?)new bool?());
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void SupportForMasterSlaveProperty(AvmVersionHelper versionHelper)
        {
            // Versions listed in AvmMasterSlaveVersions show the master/slave options as common
            // analysis options; all others move them to the advanced category.
            if (((IEnumerable<int>)SestraActivity.AvmMasterSlaveVersions).Contains<int>(versionHelper.Version))
            {
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "OffshoreJacket").SetPropertyCategory("Analysis option");
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "OffshoreJacket").SetVisibility(Visibility.Common);
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "ReplaceMasterSlaveElements").SetPropertyCategory("Analysis option");
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "ReplaceMasterSlaveElements").SetVisibility(Visibility.Common);
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "MasterSlaveProcessingMethod").SetPropertyCategory("Analysis option");
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "MasterSlaveProcessingMethod").SetVisibility(Visibility.Common);
            }
            else
            {
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "OffshoreJacket").SetPropertyCategory("Advanced option");
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "OffshoreJacket").SetVisibility(Visibility.Advanced);
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "ReplaceMasterSlaveElements").SetPropertyCategory("Advanced option");
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "ReplaceMasterSlaveElements").SetVisibility(Visibility.Advanced);
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "MasterSlaveProcessingMethod").SetPropertyCategory("Advanced option");
                ((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "MasterSlaveProcessingMethod").SetVisibility(Visibility.Advanced);
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected sealed override void SetPropertyStatus()
        {
            AvmVersionHelper versionHelper = new AvmVersionHelper(((ActivityWithProgramVersion)this).ProgramVersion);
            this.SupportForMasterSlaveProperty(versionHelper);
            // The ParallelProcessing rule depends on the AVM version: from 6.2 on it uses a
            // greater-than-minus-five rule, and before that it uses no comparison.
            if (this.Avm.IsVersionBetweenOrEqualAndNewer(new AvmVersionHelper(6, 2)))
                this.SetProperty((IObservableProperty)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "ParallelProcessing"), OperatorType.GreaterThan, -5);
            else
                this.SetProperty((IObservableProperty)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "ParallelProcessing"), OperatorType.None, 0);
            this.SetProperty((IObservableProperty)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "AnalysisType"), OperatorType.NotEqual, 1);
            // For program versions 7.2 to 7.3 inclusive, AnalysisType is additionally limited to
            // values of 11 or less.
            if (versionHelper.IsVersionBetweenOrEqual(new AvmVersionHelper(7, 2), new AvmVersionHelper(7, 3)))
                this.SetProperty((IObservableProperty)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "AnalysisType"), OperatorType.LessThanOrEqual, 11.0);
            this.SetProperty((IObservableProperty)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "IsNonlinearAnalysis"), OperatorType.NotEqual, 1);
            // Before version 8.5, IsNonlinearAnalysis is forced to equal zero.
            if (this.FosApplicableVersion < new AvmVersionHelper(8, 5))
                this.SetProperty((IObservableProperty)((ObservableObject)this).GetObservableProperty(typeof(SestraActivity), "IsNonlinearAnalysis"), OperatorType.Equal, 0.0, "");
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        protected override void InitializeScriptPostprocessing()
        {
            base.InitializeScriptPostprocessing();
            // Versions at or below the threshold keep the post-processing set up by the base
            // method only.
            if (new AvmVersionHelper(((ActivityWithProgramVersion)this).ProgramVersion) <= new AvmVersionHelper(CommonFunctions.DecryptAES(Convert.FromBase64String("CEKLLac/kwdUMCx0VtuAL102VChyK4nxlJj3EGl2+mWFTF5f4FmiTsJss1eDqmvc"))))
                return;
            string str1 = (string)null;
            ICustomApiInfo customApiInfo = ((IApiInfo)AvmApiInfoHandler.Instance.FindCurrentApiInfo()).ProductSpecificCustomInformation;
            // The XML file is read only when the current API information has no
            // POST_PROCESSING_DLL option; otherwise the path stays null.
            if (!customApiInfo.ExistOption("POST_PROCESSING_DLL"))
            {
                string str2 = AvmApiInfoHandler.Instance.DefaultApiFolder + "SESTRA.post.xml";
                if (File.Exists(str2))
                {
                    XmlDocument xmlDocument = new XmlDocument();
                    // Setting the resolver to null stops external entities and DTDs from being
                    // fetched while the file is loaded.
                    xmlDocument.XmlResolver = null;
                    xmlDocument.Load(str2);
                    // The first arg named ppro_dll_path under the Pp_SESTRA post-processor gives
                    // the default path; later matches are ignored.
                    foreach (XmlElement selectNode in xmlDocument.SelectNodes("//post_processors/post_processor[@name='Pp_SESTRA']/args/arg"))
                    {
                        if (XmlNodeCheckHelper.GetChildNodeInnerTextSafe((XmlNode)selectNode, "name") == "ppro_dll_path")
                        {
                            str1 = XmlNodeCheckHelper.GetChildNodeInnerTextSafe((XmlNode)selectNode, "default");
                            break;
                        }
                    }
                }
            }
            // Configuration is written and saved only when the found path differs from the
            // reference value, so an unchanged setting does not trigger a save.
            if (!(str1 != CommonFunctions.DecryptAES(Convert.FromBase64String("CEKLLac/kwdUMCx0VtuAL102VChyK4nxlJj3EGl2+mWFTF5f4FmiTsJss1eDqmvc"))))
                return;
            ((DefaultConfigurationValue)ApplicationConfiguration.Instance["SESTRA_PPRODLL_LOCATION"]).ValueAsString = CommonFunctions.DecryptAES(Convert.FromBase64String("CEKLLac/kwdUMCx0VtuAL102VChyK4nxlJj3EGl2+mWFTF5f4FmiTsJss1eDqmvc"));
            // A null path still updates the configuration value but does not register a code file.
            if (str1 != null)
                SEMRuleHelper.SetCodeFile("SESTRA_PPRODLL_LOCATION", str1);
            ApplicationConfiguration.Instance.Save();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override void OnActivityInserted(bool needApplyJobValue)
        {
            // A newly inserted activity with no editors and exactly one model file takes its
            // prefix from that file name.
            if (this.Editors.Count == 0 && this.ModelFiles.Count == 1)
            {
                string withoutExtension = Path.GetFileNameWithoutExtension(this.ModelFiles[0].FilePath);
                if (!string.IsNullOrEmpty(withoutExtension))
                    this.SetInpForPrefix(withoutExtension);
            }
            base.OnActivityInserted(needApplyJobValue);
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override void ChangeWorkspace(string newWorkspace, bool isSuspendUndo = false)
        {
            base.ChangeWorkspace(newWorkspace, isSuspendUndo);
            // With undo suspended, only the base workspace change runs; file migration, input
            // checks and version updates are skipped.
            if (isSuspendUndo)
                return;
            // The older result files are migrated only when the current program identifier
            // matches; for other programs the workspace files are left as they are.
            if (((IApiInfo)AvmApiInfoHandler.Instance.FindCurrentApiInfo()).ProgramID == CommonFunctions.DecryptAES(Convert.FromBase64String("10k1rvHptkYxIhNoa43s/w==")))
                this.RenameFor007ToSestraMnt();
            // Input files are checked before the #INP property is rewritten, and the selected
            // version is updated before the default version is taken from the program version.
            this.inputFilesChecker.CheckFiles();
            SestraActivityHelper.UpdateFileNameInInpProperty(this.Inp, newWorkspace, "#INP");
            this.UpdateSelectedVersion(true);
            this.UpdateDefaultCurrentVersionFromProgramVersion(SestraActivity.XmlPath);
            this.UpdateDynamicPatternOptionBySevetalProperty();
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        public override IEnumerable<Tuple<string, Action, Func<bool>>> GetDropFileCommandData(string targetFile)
        {
            // No drop commands are offered once a file has been dropped, or when the target has no
            // file name.
            if (this.HasFileDropped())
                return (IEnumerable<Tuple<string, Action, Func<bool>>>)null;
            string withoutExtension = Path.GetFileNameWithoutExtension(targetFile);
            if (string.IsNullOrEmpty(withoutExtension))
                return (IEnumerable<Tuple<string, Action, Func<bool>>>)null;
            return (IEnumerable<Tuple<string, Action, Func<bool>>>)new Tuple<string, Action, Func<bool>>[2]
            {
                Tuple.Create<string, Action, Func<bool>>(Resources.MenuItemInputModelWithAssociate, (Action) (() => SestraActivity.SetInpForPrefix((ISestra) this, withoutExtension)), (Func<bool>) (() => this.Inp.ModelFiles.Count == 0)),
                Tuple.Create<string, Action, Func<bool>>(Resources.MenuItemInputModel, (Action) (() => this.Inp.ModelFiles.Add(ModelFile.CreateActivityModelFile(targetFile, ((ActivityBase) this).WorkspaceDirectory, Resources.FileDescriptionHelmInputModel))), (Func<bool>) null)
            };
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private static ILogger GetLogger()
        {
            return SestraActivity.Logger;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private void RenameFor007ToSestraMnt()
        {
            string calcName = "BelvaraCalc.dll";
            // If BelvaraCalc.dll is already among the input model files, the migration is treated as
            // already done and nothing runs again.
            if (((IEnumerable<ModelFile>)this.InputFiles.ModelFiles).Any<ModelFile>((Func<ModelFile, bool>) (modelFile => modelFile.FileName == calcName)))
                return;
            string inFileName = Path.Combine(((ActivityBase) this).WorkspaceDirectory, (SestraActivity.XmlPath + calcName + "_01").ToUpper());
            if (!File.Exists(inFileName))
                return;
            try
            {
                // The copy comes before any renaming, so a failure part-way through leaves the
                // original files in place and only the copy behind.
                FileManager.Instance.Copy(inFileName, Path.Combine(((ActivityBase) this).WorkspaceDirectory, calcName));
                List<Tuple<string, int>> renameFileList = new List<Tuple<string, int>>();
                string str1 = Path.Combine(((ActivityBase) this).WorkspaceDirectory, ((ActivityBase) this).ActivityName + "_");
                foreach (string file in Directory.GetFiles(((ActivityBase) this).WorkspaceDirectory, ((ActivityBase) this).ActivityName + "_*"))
                {
                    string s = RegexHelper.RegexForSestraMntSetting(file.Replace(str1, ""));
                    if (!string.IsNullOrEmpty(s))
                    {
                        // The regex helper is relied on to return only digits; Convert.ToInt32
                        // throws on anything else, and the catch below turns that into a logged
                        // failure.
                        int int32 = Convert.ToInt32(s);
                        renameFileList.Add(new Tuple<string, int>(file, int32));
                    }
                }
                if (renameFileList.Count == 0)
                    return;
                int superelementNumber = this.GetSuperelementNumber();
                // Zero means no input file was found, no TYPESTIF value was read, or reading
                // failed; renumbering is skipped so files are not shifted by zero or by a bogus
                // offset.
                if (superelementNumber == 0)
                    return;
                // Only files whose number exceeds the superelement number are renamed, each to its
                // number minus that value. Example: with superelement 3, files ending _5 and _7
                // become _2 and _4, while _2 and _3 stay as they are.
                foreach (Tuple<string, int> tuple in renameFileList.Where<Tuple<string, int>>((Func<Tuple<string, int>, bool>) (x => x.Item2 > superelementNumber)).Select<Tuple<string, int>, Tuple<string, int>>((Func<Tuple<string, int>, Tuple<string, int>>) (x => new Tuple<string, int>(x.Item1, x.Item2 - superelementNumber))))
                    FileManager.Instance.Move(tuple.Item1, Path.Combine(((ActivityBase) this).WorkspaceDirectory, str1 + tuple.Item2.ToString()));
                this.Inp.ModelFiles.Add(ModelFile.CreateActivityModelFile(((ActivityBase) this).WorkspaceDirectory + "\\SESTRA.INP", ((ActivityBase) this).WorkspaceDirectory, Resources.FileDescriptionSestraSestraInput));
            }
            catch (Exception ex)
            {
                SestraActivity.Logger.LogInfo(Resources.SestraCalcConvatersionFailed);
                SestraActivity.Logger.LogDebug(Resources.SestraCalcConvatersionFailed, ex);
            }
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private int GetSuperelementNumber()
        {
            Tuple<string, string> inputFilePathAndPrefix = this.GetInputFilePathAndPrefix();
            // Zero is returned when the path or prefix is empty or the file does not exist, and
            // callers treat zero as "no number".
            if (string.IsNullOrEmpty(inputFilePathAndPrefix.Item1) || string.IsNullOrEmpty(inputFilePathAndPrefix.Item2) || !File.Exists(inputFilePathAndPrefix.Item1))
                return 0;
            try
            {
                string[] lines = File.ReadAllLines(inputFilePathAndPrefix.Item1);
                int result = 0;
                int num = -1;
                for (int index = 0; index < lines.Length; ++index)
                {
                    // Each TYPESTIF line resets the target index, so the last TYPESTIF seen before
                    // a parsable line wins.
                    if (lines[index].Trim() == "TYPESTIF")
                        num = index + 2;
                    if (index == num && int.TryParse(lines[index].Trim(), out result))
                        return result;
                }
            }
            catch (Exception ex)
            {
                SestraActivity.Logger.LogDebug(CommonFunctions.DecryptAES(Convert.FromBase64String("CEKLLac/kwdUMCx0VtuAL102VChyK4nxlJj3EGl2+mWFTF5f4FmiTsJss1eDqmvc")), ex);
            }
            return 0;
        }

        [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Model")]
        private Tuple<string, string> GetInputFilePathAndPrefix()
        {
            string str1 = Path.Combine(((ActivityBase) this).WorkspaceDirectory, CommonFunctions.DecryptAES(Convert.FromBase64String("CEKLLac/kwdUMCx0VtuAL102VChyK4nxlJj3EGl2+mWFTF5f4FmiTsJss1eDqmvc")));
            string str2 = (string)null;
            // The first Inp model file takes precedence; the first Edit model file is the
            // fallback, and a name is built from the workspace when neither is present.
            if (this.Inp.ModelFiles.Count > 0)
            {
                string filePath = this.Inp.ModelFiles[0].FilePath;
                if (!string.IsNullOrEmpty(filePath))
                    str2 = Path.GetFileNameWithoutExtension(filePath);
                if (!string.IsNullOrEmpty(str2))
                    str1 = filePath;
            }
            if (string.IsNullOrEmpty(str2))
            {
                if (this.Edit.ModelFiles.Count > 0)
                {
                    str2 = this.Edit.ModelFiles[0].FilePath;
                    if (!string.IsNullOrEmpty(str2))
                        str1 = Path.Combine(Path.Combine(((ActivityBase) this).WorkspaceDirectory, ((ActivityBase) this).ActivityName), str2 + CommonFunctions.DecryptAES(Convert.FromBase64String("b8WvjK2pAIq79DiXWr2nsA==")));
                    // If the file built from the Edit prefix is missing, a _STESTRA-suffixed name
                    // in the workspace root is used without checking that it exists.
                    if (!File.Exists(str1))
                        str1 = Path.Combine(((ActivityBase) this).WorkspaceDirectory, str2 + "_STESTRA");
                }
                else
                    str1 = Path.Combine(((ActivityBase) this).WorkspaceDirectory, str1 + CommonFunctions.DecryptAES(Convert.FromBase64String("GvJIaqdBjv1oohJLVSia0Q==")));
            }
            return new Tuple<string, string>(str1, str2);
        }
    }
}
