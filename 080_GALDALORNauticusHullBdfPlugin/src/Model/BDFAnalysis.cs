/*
 * Holds the settings and file locations of one finite element analysis in a workspace tree, and
 * loads and caches its model. File paths are built from the workspace root, its relative path, a
 * "FEMAnalyses" subfolder and FolderName, and the FEM path is the input file path with ".BDF"
 * replaced by ".FEM". The data provider and read/write helper are created lazily and reused; a
 * results .sin file is preferred over the FEM file when it exists. ReloadFile tears both down, can
 * clear results folders and statuses, rebuilds them and publishes a workspace change.
 * Frame-position text is normalized through the current frame table, and compartment ids are
 * mapped to element set names in a list of pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Xml.Serialization;
using AlsaVik.FEAModelGraphics;
using AlsaVik.FEAModelGraphics.Interfaces;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Configuration;
using static GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Enums;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CsisWinNEO.Interfaces;
using GALDALOR.Nauticus.Hull.Model.ComponentBase;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.Plugin.Storage.Interfaces;
using GALDALOR.Commons.ModelCore;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils;
using GALDALOR.Nauticus.Hull.BdfPlugin.ViewModel;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    using FrameTable = GALDALOR.Nauticus.FrameTable.Plugin.Model.FrameTable;
    using GirdersAndBulkheads = GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model.GirdersAndBulkheads;

    public class BDFAnalysis : CompositeConcept, IBrowserNodeProvider, IFEManagerVersionBridge
    {
        private IEventAggregator _eventAggregator;
        /// <summary>
        /// Created on first read of ViewContext, so the property never returns null.
        /// </summary>
        private ViewContext viewContext;

        public ViewContext ViewContext
        {
            get
            {
                if (viewContext == null)
                {
                    viewContext = new ViewContext();
                }
                return viewContext;
            }
        }

        /// <summary>
        /// Pairs of compartment id and element set name; kept by MapElementSetToCompartmentId to at
        /// most one entry per id and no null names.
        /// </summary>
        public List<(int, string)> CompartmentIdsToElementSet { get; set; } = new List<(int, string)>();

        public bool ContinueOnElementShapeError { get; set; } = true;

        public bool UseMultifrontSolverWithLDLt { get; set; } = true;

        public int TensionCompressionMaxIterations { get; set; } = 100;

        public double TensionCompressionTolerance { get; set; } = 1e-10;

        /// <summary>
        /// Resolved when the object is created, including through the parameterless constructor.
        /// </summary>
        private readonly IWorkspaceService _workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>();
        /// <summary>
        /// Cached provider; null means no model is loaded, and the load methods only build a new
        /// one while this is null.
        /// </summary>
        private IFEMDataProvider _femDataProvider;
        /// <summary>
        /// Cached helper built on top of _femDataProvider; ReloadFile nulls it so the next Create
        /// call rebuilds it.
        /// </summary>
        private FEMReadWriteHelper _femReadWriteHelper;
        BdfUnitHandler _units = new BdfUnitHandler();

        public List<BDFActivityItem.ActivityStatus> ActivityStatuses { get; set; } = new List<BDFActivityItem.ActivityStatus>();

        private CargoRegionEnum _cargoHoldRegion;
        private double _torsionalReferenceZ;
        private string _aftModelExtentTxt;
        private string _fwdModelExtentTxt;
        private string _aftMostBHDPositionTxt;
        private string _fwdMostBHDPositionTxt;
        private string _aftTargetBHDPositionTxt;
        private string _fwdTargetBHDPositionTxt;
        private string _setForBendingMomentEfficientMembers;

        private string _setForShearForceEfficientMembers;



        /// <summary>
        /// Leaves _eventAggregator null; ReloadFile resolves it before publishing.
        /// </summary>
        public BDFAnalysis() { }

        /// <summary>
        /// A new analysis starts with the Ncmv cargo region and resolves the event aggregator at
        /// once.
        /// </summary>
        public BDFAnalysis(CompositeConcept parent, string name) : base(parent, name)
        {
            Name = name;
            CargoHoldRegion = CargoRegionEnum.Ncmv;
            _eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
        }

        public override void PerformAction(IDataFlowSource[] sourceArray)
        {
            base.PerformAction(sourceArray);
        }

        public string FolderName { get; set; }

        public string InputFileName { get; set; }

        /// <summary>
        /// Reads old XML that stored the name under "BdfFileName" into InputFileName; the getter
        /// returns null, so XmlSerializer does not write this element back.
        /// </summary>
        [System.Xml.Serialization.XmlElement("BdfFileName")]
        public string LegacyBdfFileName
        {
            get { return null; }
            set { InputFileName = value; }
        }

        public string SesFileName { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Kept in the unit handler and passed to FEMDataProvider when a model is loaded.
        /// </summary>
        public (double, double) Units
        {
            get
            {
                return _units.Value;
            }
            set
            {
                _units.Value = value;
            }
        }

        public bool FEModelIsLoaded => _femDataProvider != null;

        /// <summary>
        /// Makes the ".bak" copy only when none exists, so an existing backup is never overwritten
        /// and keeps the first FEM file seen. Returns without action when there is no input name,
        /// no workspace or no FEM path.
        /// </summary>
        public void EnsureBackup()
        {
            if (string.IsNullOrEmpty(InputFileName) || GetWorkspace() == null) { return; }

            string fem = GetFEMFilePath();
            if (string.IsNullOrEmpty(fem)) { return; }

            string bak = fem + ".bak";
            if (File.Exists(fem) && !File.Exists(bak))          // First time a backup has been made.
            {
                File.Copy(fem, bak);
            }
        }

        /// <summary>
        /// Loads from the results .sin file when it exists on disk, otherwise from the FEM file. If
        /// a provider is already cached, neither path is used and the cached one is returned.
        /// </summary>
        public IFEMDataProvider LoadFEModelAndGetFEMDataProvider()
        {

            string sinFilePath = SestraHelper.GetSestraResultsSinFilePath(this);
            if (File.Exists(sinFilePath))
            {
                LoadFEModelAndGetFEMDataProvider(sinFilePath);
            }
            else
            {
                LoadFEModelAndGetFEMDataProvider(GetFEMFilePath());
            }
            return _femDataProvider;
        }

        /// <summary>
        /// Returns the cached provider unchanged when one exists, and null when none is cached and
        /// the path is empty. Throws FileNotFoundException only when a non-empty path is missing.
        /// </summary>
        private IFEMDataProvider LoadFEModelAndGetFEMDataProvider(string filePath)
        {
            if (_femDataProvider == null && !string.IsNullOrEmpty(filePath))
            {
                if (File.Exists(filePath))
                {
                    _femDataProvider = new FEMDataProvider(filePath, Units, GetFolderPath());
                }
                else
                {
                    throw new FileNotFoundException("File not found '" + filePath + "'.");
                }
            }

            return _femDataProvider;
        }

        /// <summary>
        /// The helper is always given the FEM file path, even when the provider itself was loaded
        /// from the .sin file.
        /// </summary>
        public FEMReadWriteHelper CreateFEMReadWriteHelper()
        {
            if (_femReadWriteHelper == null)
            {
                IFEMDataProvider fem = LoadFEModelAndGetFEMDataProvider();
                if (fem != null)
                {
                    _femReadWriteHelper = new FEMReadWriteHelper(GetFEMFilePath(), fem);
                }
            }

            return _femReadWriteHelper;
        }

        /// <summary>
        /// Loads the provider from the given path, so ReloadFile can force the FEM file to be read
        /// instead of a results file.
        /// </summary>
        private FEMReadWriteHelper CreateFEMReadWriteHelper(string filePath)
        {
            if (_femReadWriteHelper == null)
            {
                IFEMDataProvider fem = LoadFEModelAndGetFEMDataProvider(filePath);
                if (fem != null)
                {
                    _femReadWriteHelper = new FEMReadWriteHelper(filePath, fem);
                }
            }

            return _femReadWriteHelper;
        }

        /// <summary>
        /// Releases the provider's graphics and drops the cached provider so the next load reads
        /// from disk again.
        /// </summary>
        public void DestroyGraphics()
        {
            if (_femDataProvider != null)
            {
                _femDataProvider.DestroyGraphics();
                _femDataProvider = null;
            }
        }

        public void ReloadFile(bool newFemFile)
        {
            // The provider and helper are dropped first, and a full collection with finalizers is
            // run before any folder is deleted or the file is read again.
            MouseCursor.SetBusyState();
            DestroyGraphics();
            _femReadWriteHelper = null;
            
            GC.Collect();
            GC.WaitForPendingFinalizers();
            if (newFemFile)
            {
                // A new FEM file clears old activity statuses and deletes the SYDEVO and Sestra
                // result folders. This stops the Sestra results file from being loaded in place of
                // the new model.
                ActivityStatuses.Clear();

                // Delete all activity folders and sestra input- and output files associated with this FEMAnalysis
                try
                {
                    // Only IOException is swallowed below; other errors from deleting the folders
                    // propagate out of ReloadFile.
                    if (Directory.Exists(SYDEVOHelper.GetSydevoDirectoryPath(this)))
                    {
                        Directory.Delete(SYDEVOHelper.GetSydevoDirectoryPath(this), true);
                    }
                    if (Directory.Exists(SestraHelper.GetSestraDirectoryPath(this)))
                    {
                        Directory.Delete(SestraHelper.GetSestraDirectoryPath(this), true);
                    }
                }
                catch (System.IO.IOException) { }
                // Makes sure a backup exists, then loads the FEM file directly; the results
                // folders were just deleted, so no .sin file is read in its place.
                EnsureBackup();
                CreateFEMReadWriteHelper(GetFEMFilePath());
            }
            // When newFemFile is true this returns the helper just built; otherwise it loads the
            // .sin file if present, else the FEM file.
            CreateFEMReadWriteHelper();
            

            if (_eventAggregator == null)
            {
                _eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
            }

            // Published after the model is reloaded so listeners see the new loaded item.
            _eventAggregator.Publish(new WorkspaceChanged(WorkspaceChangeAction.LoadedItemChanged, GetWorkspace()));

            RaisePropertyChanged(() => InputFileName);
        }

        /// <summary>
        /// Copies the ".bak" file back over the FEM file. With no backup it only creates one from
        /// the current file and returns with e null. Any exception from the delete or copy is
        /// returned in e instead of being thrown.
        /// </summary>
        public void TryRestoreFemFromBackup(out Exception e)
        {
            e = null;
            // Return to backup
            string femFile = GetFEMFilePath();
            if (!File.Exists(femFile + ".bak"))
            {
                EnsureBackup();
                return;
            }
            
            try
            {
                File.Delete(femFile);
                File.Copy(femFile + ".bak", femFile);
            }
            catch (Exception er)
            {
                e = er;
            }
        }

        /// <summary>
        /// The whole path is upper-cased before the replace, so every ".bdf" becomes ".FEM"; for
        /// example "C:\W\ship.bdf" gives "C:\W\SHIP.FEM". With no folder or input name the result
        /// is an empty string.
        /// </summary>
        public string GetFEMFilePath()
        {
            string filepath = GetInputFilePath();
            if (!string.IsNullOrEmpty(filepath))
            {
                return filepath.ToUpper().Replace(".BDF", ".FEM");
            }

            return string.Empty;
        }

        public string GetInputFilePath()
        {
            string folder = GetFolderPath();
            if (!string.IsNullOrEmpty(folder) && !string.IsNullOrEmpty(InputFileName))
            {
                return Path.Combine(folder, InputFileName);
            }

            return string.Empty;
        }

        /// <summary>
        /// Empty when there is no SES file name or no folder.
        /// </summary>
        public string GetSESFilePath()
        {
            if (string.IsNullOrEmpty(SesFileName))
            {
                return string.Empty;
            }

            var folder = GetFolderPath();
            if (!string.IsNullOrEmpty(folder))
            {
                return Path.Combine(folder, SesFileName);
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the analysis's own workspace, or else the service's current one, and the storage
        /// client root when the workspace has no root. Creates the folder if it is missing, so
        /// calling this has a side effect on disk. Returns null, not empty, when the root or
        /// FolderName is missing.
        /// </summary>
        public string GetFolderPath()
        {
            var workspace = GetWorkspace() ?? _workspaceService.CurrentWorkspace as PluginWorkspace;
            var workspaceRoot = workspace?.WorkspaceRoot;
            if (string.IsNullOrEmpty(workspaceRoot))
            {
                workspaceRoot = this.GetStorageService()?.ClientRoot;
            }
            
            var relativePath = workspace?.RelativePath ?? string.Empty;
            if (!string.IsNullOrEmpty(workspaceRoot) && !string.IsNullOrEmpty(FolderName))
            {
                var folderPath = Path.Combine(workspaceRoot, relativePath, "FEMAnalyses", FolderName);
                if (!Directory.Exists(folderPath))
                {
                    Directory.CreateDirectory(folderPath);
                }
                return folderPath;
            }

            return null;
        }

        /// <summary>
        /// The node's workspace item is the nearest BDFAnalyses ancestor, not this analysis.
        /// </summary>
        public IBrowserNode GetBrowserNode()
        {
            var workspace = _workspaceService.CurrentWorkspace;
            BDFAnalyses femAnalyses = this.GetAncestor<BDFAnalyses>(false);
            var browserNode = new BrowserNode
            {
                Name = this.Name,
                HelpContext = "7_4_1",
                Object = this,
                WorkspaceItem = femAnalyses,
                ImageUri = "pack://application:,,,/GALDALOR.Nauticus.Commons.PresentationCore;component/Icons/32x32/NH_FEA32.png"
            };
            return browserNode;
        }

        private IPluginStorageService GetStorageService()
        {
            return ServiceContainer.Current.Resolve<IPluginStorageService>();
        }

        public CargoRegionEnum CargoHoldRegion
        {
            get { return _cargoHoldRegion; }
            set { SetValue(ref _cargoHoldRegion, value, () => CargoHoldRegion); }
        }

        public double TorsionalReferenceZ
        {
            get { return _torsionalReferenceZ; }
            set { SetValue(ref _torsionalReferenceZ, value, () => TorsionalReferenceZ); }
        }

        public string AftModelExtentTxt
        {
            get { return _aftModelExtentTxt; }
            // The value is normalized first; an input that cannot be evaluated keeps the previous
            // value.
            set { SetValue(ref _aftModelExtentTxt, NormalizeXposString(value, _aftModelExtentTxt), () => AftModelExtentTxt); }
        }

        public string FwdModelExtentTxt
        {
            get { return _fwdModelExtentTxt; }
            set { SetValue(ref _fwdModelExtentTxt, NormalizeXposString(value, _fwdModelExtentTxt), () => FwdModelExtentTxt); }
        }

        /// <summary>
        /// An empty input clears the value. After trimming, a string starting with "#" whose last
        /// 'm' is beyond index 2 has every "mm" removed, so "#12+300mm" becomes "#12+300". The
        /// frame table then evaluates it and its frame string is returned. If there is no frame
        /// table or the text cannot be evaluated, oldValue is returned unchanged.
        /// </summary>
        private static string NormalizeXposString(string newValue, string oldValue)
        {
            if (string.IsNullOrEmpty(newValue))
            {
                return string.Empty;
            }

            newValue = newValue.Trim();
            if (newValue.StartsWith("#"))
            {
                var lastColon = newValue.LastIndexOf('m');
                if (lastColon > 2)
                {
                    newValue = newValue.Replace("mm", "");
                }
            }
            
            FrameTable frameTable = FrameTable.CurrentInstance();
            if (frameTable != null && frameTable.TryEvaluateXPosString(newValue, out var frame, out _, out _) && frame != null)
            {
                return frame;
            }

            return oldValue;
        }

        public string AftMostBHDPositionTxt
        {
            get { return _aftMostBHDPositionTxt; }
            set { SetValue(ref _aftMostBHDPositionTxt, value, () => AftMostBHDPositionTxt); }
        }

        public string FwdMostBHDPositionTxt
        {
            get { return _fwdMostBHDPositionTxt; }
            set { SetValue(ref _fwdMostBHDPositionTxt, value, () => FwdMostBHDPositionTxt); }
        }

        public string AftTargetBHDPositionTxt
        {
            get { return _aftTargetBHDPositionTxt; }
            set { SetValue(ref _aftTargetBHDPositionTxt, value, () => AftTargetBHDPositionTxt); }
        }

        public string FwdTargetBHDPositionTxt
        {
            get { return _fwdTargetBHDPositionTxt; }
            set { SetValue(ref _fwdTargetBHDPositionTxt, value, () => FwdTargetBHDPositionTxt); }
        }

        public string SetForBendingMomentEfficientMembers
        {
            get { return _setForBendingMomentEfficientMembers; }
            set { SetValue(ref _setForBendingMomentEfficientMembers, value, () => SetForBendingMomentEfficientMembers); }
        }

        public string SetForShearForceEfficientMembers
        {
            get { return _setForShearForceEfficientMembers; }
            set { SetValue(ref _setForShearForceEfficientMembers, value, () => SetForShearForceEfficientMembers); }
        }

        /// <summary>
        /// Throws when the workspace or its ship data is missing, but returns quietly when the
        /// helper, its data source or its unit converter is unavailable. The helper is created or
        /// reused here, so this may load the model.
        /// </summary>
        public void CalculateAndWritePressuresToBDF(IProgress<double> progress = null, CancellationToken cancellationToken = default)
        {
            var workspace = GetWorkspace();
            if (workspace == null)
            {
                throw new NullReferenceException("Workspace not found.");
            }
            var shipdata = workspace.Children.OfType<GALDALOR.Nauticus.ShipData.Plugin.Model.ShipData>().FirstOrDefault();
            if (shipdata == null)
            {
                throw new NullReferenceException("Ship Data not found in Workspace");
            }

            FEMReadWriteHelper helper = CreateFEMReadWriteHelper();
            if (helper?.DataSource == null || helper?.UnitConverter == null)
            {
                return;
            }

            BDFPressureCalculations.CalculateAndWritePressuresToBDF(this, workspace, helper, progress, cancellationToken);
        }

        public string ExternalLoadOuterShellElementSet { get; set; }

        public string ExternalLoadDeckElementSet { get; set; }

        /// <summary>
        /// FirstOrDefault on a tuple list gives (0, null) when nothing matches, so an unmapped id
        /// returns null.
        /// </summary>
        public string CompartmentIdToElementSet(int compartmentId)
        {
            return CompartmentIdsToElementSet.FirstOrDefault(x => x.Item1 == compartmentId && !string.IsNullOrEmpty(x.Item2)).Item2;
        }

        /// <summary>
        /// Removes every pair for this compartment and every pair with a null name, then adds the
        /// new pair only when elementSet is non-empty. For example [(1,"A"),(2,null),(3,"B")]
        /// mapped with (1,"C") gives [(3,"B"),(1,"C")]; mapping (3,"") afterwards leaves [(1,"C")].
        /// </summary>
        public void MapElementSetToCompartmentId(int compartmentId, string elementSet)
        {
            (int, string) newMapping = (compartmentId, elementSet);

            // Remove old/outdated mappings
            for (int i = CompartmentIdsToElementSet.Count - 1; i >= 0; i--)
            {
                (int compId, string elSetName) = CompartmentIdsToElementSet[i];
                if (compId == compartmentId || elSetName == null)
                {
                    CompartmentIdsToElementSet.RemoveAt(i);
                }
            }

            if (string.IsNullOrEmpty(elementSet)) { return; }

            if (!string.IsNullOrEmpty(elementSet))
            {
                CompartmentIdsToElementSet.Add(newMapping);
            }
        }

        public List<string> LoadingConditions { get; set; }

        [XmlIgnore]
        public bool RunCalcInParallel { get; set; }

        public AnalysisTypeEnum AnalysisType { get; set; }
        public ImportFileTypeEnum ImportFileType { get; set; }

        public List<Point3D> GetWaterLineCurvePoints(List<double> draughts)
        {
            return new List<Point3D>();
        }

        /// <summary>
        /// Gets a list of x positions of both target bulkhead and webframe positions.
        /// Used to create target foundations on FR numbers.
        /// </summary>
        /// <returns></returns>
        public List<(double, string)> GetTargetWFandBHDPositions()
        {
            // Both the frame table and the girder layout are needed, and both model extents must
            // evaluate to x positions; otherwise an exception is thrown.
            FrameTable frameTable = FrameTable.CurrentInstance();
            GirdersAndBulkheads girdersAndBulkheads = GirdersAndBulkheads.CurrentInstance();

            if (frameTable == null || girdersAndBulkheads == null)
            {
                throw new Exception("Frame table and girder positions must be defined in workspace to get target bulkhead and webframe positions.");
            }
            double aft, fwd;
            if (string.IsNullOrEmpty(AftModelExtentTxt) || !frameTable.TryEvaluateXPosString(AftModelExtentTxt, out _, out aft, out _))
            {
                throw new Exception("Please define model extents first.");
            }

            if (string.IsNullOrEmpty(FwdModelExtentTxt) || !frameTable.TryEvaluateXPosString(FwdModelExtentTxt, out _, out fwd, out _))
            {
                throw new Exception("Please define model extents first.");
            }

            var targetPositions = new List<(double, string)>();
            
            // If the girder layout has no locations, an empty list is returned and the extents are
            // not added either.
            var GBLocs = girdersAndBulkheads?.GirderPositions.Locations;
            if (GBLocs != null)
            {
                foreach (GirderPosition loc in GBLocs)
                {
                    // A location with both flags is reported as "bulkhead"; one with neither gets
                    // an empty type.
                    string type = string.Empty;
                    if (loc.HasBulkhead)
                        type = "bulkhead";
                    else if (loc.HasWebframe)
                        type = "webframe";

                    // Only locations that evaluate and lie within [aft, fwd], ends included, are
                    // kept, in the order the layout lists them.
                    if (frameTable.TryEvaluateXPosString(loc.XPosition, out _, out double x, out _) &&
                        x >= aft && x <= fwd)
                    {
                        targetPositions.Add((x, type));
                    }
                }

                // The extents are added as untyped ends when the first or last kept entry does not
                // reach them. With aft 10000, fwd 50000 and locations 5000 bulkhead, 20000
                // webframe and 40000 bulkhead, the result is (10000,""), (20000,"webframe"),
                // (40000,"bulkhead"), (50000,"").
                if (targetPositions.Count==0 || targetPositions.First().Item1 > aft)
                {
                    targetPositions.Insert(0, (aft, string.Empty));
                }

                if (targetPositions.Count == 0 || targetPositions.Last().Item1 < fwd)
                {
                    targetPositions.Add((fwd, string.Empty));
                }
            }
            
            return targetPositions;
        }

        public double ConvertFromFrameNoToDoubleInmm(string frameString)
        {
            return FrameTable.CurrentInstance().TryEvaluateXPosString(frameString);
        }

        /// <summary>
        /// "mm" is appended only when a '+' or '-' appears after the first two characters, so
        /// "12+300" becomes "12+300mm" while a leading sign as in "-5" adds nothing.
        /// </summary>
        public string ConvertFromDoubleToFrameNumber(double doubleValue)
        {
            var frame = FrameTable.CurrentInstance().ToFr(doubleValue);
            if (frame.LastIndexOf('+') > 1 || frame.LastIndexOf('-') > 1)
            {
                frame = frame + "mm";
            }
            return frame;
        }
    }
}
