/*
 * Wraps one FEM or SIN analysis model as the data provider behind a 3D view. The constructor reads
 * the model, converts it into an unstructured VTFx model and starts loading loads and results in
 * the background; the completion events republish FEAModelChanged through the event aggregator, on
 * the UI dispatcher when one exists. CreateGraphicsModel must run with a View3D target before the
 * view, label, load-case and color-code methods, because it sets FEAView3D and the graphics model
 * they use. View state lives in ViewSpecificSettings and in the visible/invisible set-name lists,
 * which drive the element and node visibility queries and are reapplied either at once or, while
 * loading still runs, after results arrive. DestroyGraphics drops the graphics, detaches the
 * loading handlers and disposes the reader.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using AlsaVik.FEAModelGraphics.Graphics;
using AlsaVik.FEAModelGraphics.Interfaces;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using OBBEBEX.One.Graphics.Shared.C3DC;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.DataFlow;
using GALDALOR.Commons.Plugin;
using GALDALOR.Commons.Plugin.Container.Services;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.StructuralModel.Services;
using BoundingBox = GALDALOR.Commons.StructuralModel.Services.BoundingBox;
using GALDALOR.Commons.SurfaceGeometry.ViewModels;
using GALDALOR.Belvara.Commons.ApplicationCore;
using AlsaVik.FEAModelGraphics.NET10;
using FemElement = AlsaVik.FEAModelGraphics.NET10.Element;

namespace AlsaVik.FEAModelGraphics
{
    public class FEMDataProvider : IFEMDataProvider
    {
        #region Fields

        /// <summary>
        /// One logger shared by all instances, named after the declaring type.
        /// </summary>
        static readonly log4net.ILog Log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private UnstructModelFacade unstructModelFacade;
        /// <summary>
        /// Field initializers run before the constructor body, so the service container must
        /// already provide these services when a provider is created.
        /// </summary>
        private readonly IEventAggregator _eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
        private readonly IDockDialogService _dockDialogService = ServiceContainer.Current.Resolve<IDockDialogService>();
        private FEMDataContextMenu FEMDataContextMenu;
        /// <summary>
        /// Both values are filled in by CreateGraphicsModelVtfx when the target is a View3D. Until
        /// then the extent is 0 and the average element size is 1; with no elements the average
        /// size becomes 0.
        /// </summary>
        private double _modelExtent;
        private double _averageElementSize = 1;

        private GrFEAGraphics _femGraphicsModel;
        internal readonly FEMMeshOpacityManager MeshOpacityManager;
        /// <summary>
        /// Settings captured while background loading still runs.
        /// OnPendingViewSettingsRestoreCompleted consumes them once and clears the field.
        /// </summary>
        private IViewSettings _pendingViewSettingsRestore;
        /// <summary>
        /// Names of element sets used by GetVisibleElements. FilterDisplaySets clears both lists
        /// and then fills only one of them, depending on showComplement.
        /// </summary>
        internal List<string> VisibleSetsByName = new List<string>();
        internal List<string> InVisibleSetsByName = new List<string>();

        /// <summary>
        /// Occurs when this instance is destroyed.
        /// </summary>
        public event EventHandler Destroyed;

        #endregion

        #region Properties

        /// <summary>
        /// Counts only element stresses and node displacements. A load case with element forces
        /// only does not make this true, although InitializeDefaultWorstCaseConfiguration does
        /// count forces.
        /// </summary>
        public bool ResultsAvailable =>
            DataSource.ResultContainer.ElementStressByLoadcase.Any() 
            || DataSource.ResultContainer.NodeDisplacementsByLoadcase.Any();

        public bool HasFlatShells => DataSource.HasFlatShells;

        public bool HasBeams => DataSource.HasBeams;
        public bool HasTrusses => DataSource.HasTrusses;

        public string FileName { get; private set; }

        public FemDataSource DataSource { get; private set; }

        public FEMUnitConverter UnitConverter { get; private set; }

        public UnstructModelFacade UnstructModelFacade => unstructModelFacade;

        public GALDALOR.Commons.SurfaceGeometry.ViewModels.View3D FEAView3D { get; private set; }

        public FEAViewSettings ViewSpecificSettings { get; private set; }

        public FEALabelManager FeaLabelManager { get; private set; }

        public double ModelExtent => _modelExtent;

        public double AverageElementSize => _averageElementSize;

        #endregion
        
        #region Construction / Destruction

        /// <summary>
        /// Read runs first so that DataSource and UnitConverter exist before the VTFx conversion,
        /// which is handed this partly built provider. The background loading started in Read may
        /// finish while the rest of the constructor is still running.
        /// </summary>
        public FEMDataProvider(string fileName, (double lenfac, double forfac) units, String vtfxFolderPath = null)
        {
            FileName = fileName;

            Read(fileName, units);

            unstructModelFacade = new UnstructModelFacade();
            FEMToVTFx.ConvertFEMToVtfx(this, unstructModelFacade, vtfxFolderPath);

            MeshOpacityManager = new FEMMeshOpacityManager(this);

            FEMDataContextMenu = new FEMDataContextMenu(this, _eventAggregator, _dockDialogService);

            // If results finish loading before this assignment,
            // InitializeDefaultWorstCaseConfiguration sees null settings and returns without
            // setting a worst case.
            ViewSpecificSettings = new FEAViewSettings();

            FeaLabelManager = new FEALabelManager(this);
        }

        /// <summary>
        /// Lets a caller read the units from a file without constructing a provider. The nullable
        /// result tells the caller when no units could be read.
        /// </summary>
        public static (double lenfac, double forfac)? TryPeekUnits(String fileName)
        {
            return FemDataSource.TryPeekUnits(fileName);
        }

        public void DestroyGraphics()
        {
            // Once this is cleared, FemGraphicsModel, ColorCodeHandler and IsGraphicsReady all
            // report that no graphics exist.
            _femGraphicsModel = null;

            if (unstructModelFacade != null && unstructModelFacade.UnstructModel != null)
            {
                unstructModelFacade.DestroyGraphicsModel();
            }

            // Unsubscribe background event handlers (skip if async still running — DataSource must stay alive)
            if (DataSource != null && !DataSource.IsLoadingLoadsAndResults)
            {
                // While loading is still running, the handlers stay attached, so the loads and
                // results events can still reach this instance after this call.
                DataSource.LoadsLoaded -= OnLoadsLoaded;
                DataSource.ResultsLoaded -= OnResultsLoaded;
                DataSource.LoadingError -= OnLoadingError;
            }

            // The reader is disposed whether or not background loading has finished.
            DataSource?.Reader.Dispose();

            // Subscribers are notified before the event is cleared, so each one hears of the
            // destruction at most once.
            Destroyed?.Invoke(this, EventArgs.Empty);
            Destroyed = null; // Unsubscribe other event subscribers
        }

        /// <summary>
        /// Builds the data source, reads the model synchronously, sets the unit factors and then
        /// starts the asynchronous load/result read. The handlers must be attached before that read
        /// starts, or its completion events could be missed.
        /// </summary>
        private void Read(string fileName, (double lenfac, double forfac) units)
        {
            DataSource = new FemDataSource(fileName);

            // Subscribe to background loading events
            DataSource.LoadsLoaded += OnLoadsLoaded;
            DataSource.ResultsLoaded += OnResultsLoaded;
            DataSource.LoadingError += OnLoadingError;
            // A full memory fence, so the handler subscriptions above are visible to the thread
            // that later raises the loading events.
            Thread.MemoryBarrier();

            // The extension is compared in lower case, so ".SIN" and ".Fem" also match. Any other
            // extension skips both reads.
            if (Path.GetExtension(fileName).ToLower() == ".sin")
            {
                DataSource.ReadSINorFEMFile("SIN");
            }
            else if(Path.GetExtension(fileName).ToLower() == ".fem")
            {
                DataSource.ReadSINorFEMFile("FEM");
            }

            UnitConverter = new FEMUnitConverter();

            // Units found in the file take precedence; the caller's tuple is used only when
            // DataSource.Units is null. For example, with no units in the file and units (0.001,
            // 1), Lenfac becomes 0.001 and Forfac becomes 1.
            UnitConverter.Lenfac =  DataSource.Units?.Lenfac ?? units.lenfac;
            UnitConverter.Forfac =  DataSource.Units?.Forfac ?? units.forfac;

            // Start async loading of loads and results - returns immediately
            // When loading completes, LoadsLoaded/ResultsLoaded events fire
            _ = DataSource.ReadLoadsAndResultsAsync();
        }

        /// <summary>
        /// May be raised on a background thread. When a WPF application is running, the publish is
        /// queued on its dispatcher so UI listeners run on the UI thread; otherwise it runs on the
        /// raising thread.
        /// </summary>
        private void OnLoadsLoaded(object sender, EventArgs e)
        {
            Log.Info("Loads loaded - updating UI");
            var dispatcher = System.Windows.Application.Current?.Dispatcher;
            if (dispatcher != null)
            {
                dispatcher.BeginInvoke(() =>
                    _eventAggregator?.Publish(new FEAModelChanged(this, ViewSpecificSettings)));
            }
            else
            {
                _eventAggregator?.Publish(new FEAModelChanged(this, ViewSpecificSettings));
            }
        }

        private void OnResultsLoaded(object sender, EventArgs e)
        {
            Log.Info("Results loaded - updating UI");
            // Runs on the raising thread before the publish is queued, so the published settings
            // already hold the default worst-case configuration.
            InitializeDefaultWorstCaseConfiguration();
            var dispatcher = System.Windows.Application.Current?.Dispatcher;
            if (dispatcher != null)
            {
                dispatcher.BeginInvoke(() =>
                    _eventAggregator?.Publish(new FEAModelChanged(this, ViewSpecificSettings)));
            }
            else
            {
                _eventAggregator?.Publish(new FEAModelChanged(this, ViewSpecificSettings));
            }
        }

        /// <summary>
        /// Builds a default worst-case setup from the sorted, distinct load case keys found in
        /// element stresses and element forces. For example, stress keys {-1, 3, 1} and force keys
        /// {1, 2} give [1, 2, 3] in AbsMax mode. A single key such as {5} leaves no configuration.
        /// </summary>
        private void InitializeDefaultWorstCaseConfiguration()
        {
            var settings = ViewSpecificSettings;
            // An existing configuration is never replaced, so calling this again after the first
            // success does nothing.
            if (settings == null || settings.WorstLoadCaseConfiguration != null)
                return;

            var resultContainer = DataSource?.ResultContainer;
            if (resultContainer == null)
                return;

            var loadCaseIds = new HashSet<int>();
            if (resultContainer.ElementStressByLoadcase != null)
                foreach (int id in resultContainer.ElementStressByLoadcase.Keys)
                {
                    // Key -1 is skipped and never becomes a selectable load case.
                    if (id != -1)
                        loadCaseIds.Add(id);
                }

            if (resultContainer.ElementForcesByLoadcase != null)
                foreach (int id in resultContainer.ElementForcesByLoadcase.Keys)
                {
                    if (id != -1)
                        loadCaseIds.Add(id);
                }

            // Worst case needs at least two load cases to compare.
            if (loadCaseIds.Count <= 1)
                return;

            settings.WorstLoadCaseConfiguration = new WorstLoadCaseConfiguration
            {
                SelectedLoadCaseNumbers = loadCaseIds.OrderBy(id => id).ToList(),
                Mode = WorstLoadCaseMode.AbsMax
            };
        }

        /// <summary>
        /// Errors are only logged. No FEAModelChanged is published, so the UI keeps whatever loads
        /// and results it already shows.
        /// </summary>
        private void OnLoadingError(object sender, Exception ex)
        {
            Log.Error($"Error loading loads/results: {ex.Message}", ex);
        }

        #endregion

        #region Graphics

        /// <summary>
        /// Always takes the VTFx path.
        /// </summary>
        public CompositeModel CreateGraphicsModel(IDataFlowTarget target, IGraphicsFactory factory, ICollection<IViewCase> viewCases)
        {
            return CreateGraphicsModelVtfx(target, factory, viewCases);
        }

        internal GrFEAGraphics FemGraphicsModel => _femGraphicsModel;

        /// <summary>
        /// The color code handler for this FEM visualization, or null if graphics haven't been created yet.
        /// </summary>
        public IColorCodeHandler ColorCodeHandler => _femGraphicsModel?.ColorCodeHandler;

        /// <summary>
        /// Each call clears the labels and builds a new GrFEAGraphics. When the target is not a
        /// View3D, the new model is returned unwired: the view, color handler, extents and defaults
        /// keep their earlier values.
        /// </summary>
        private CompositeModel CreateGraphicsModelVtfx(IDataFlowTarget target, IGraphicsFactory factory, ICollection<IViewCase> viewCases)
        {
            FeaLabelManager.Clear();

            _femGraphicsModel = new GrFEAGraphics(factory, this);

            if (target is GALDALOR.Commons.SurfaceGeometry.ViewModels.View3D view3D)
            {
                FEAView3D = view3D;
                // The view gets the same settings instance this provider mutates, so later changes
                // made here are visible to the view without copying.
                FEAView3D.ViewSpecificSettings = ViewSpecificSettings;
                // Register provider - FEMDataProvider.UnstructModelFacade just returns the unstruct model, so it's available immediately
                (View3D.Extension as View3DFEAExtension)?.RegisterProvider(this);

                // Enable mouse hovering
                FEAView3D.EnableMouseHovering(true);

                IxrivexView view = view3D.VisualizationView.GetView() as IxrivexView;
                unstructModelFacade.CreateGraphicsModel(view);
                // Color defaults need the unstructured graphics model created on the line above.
                FEMColorCodeHelper.SetDefaultSettings(unstructModelFacade);

                // Both values depend on UnitConverter, which Read has already set, and are stored
                // in converted units.
                _modelExtent = CalculateModelExtent();
                _averageElementSize = CalculateAverageElementSize();

                // The handler keeps a back reference to this provider so it can reach the data
                // when color-coding.
                _femGraphicsModel.ColorCodeHandler = new FEMColorCodeHandler()
                {
                    femDataProvider = this,
                    CanHighlight = FEADisplayOptions.CanHighlight
                };

                // Must follow the FEAView3D assignment, because it raises events on that view.
                SetDefaultsForViewCase();

                // Only initialize default worst case here if data is loaded synchronously.
                // Otherwise the ResultsLoaded event calls InitializeDefaultWorstCaseConfiguration().
                if (FemDataSource.ReadLoadsAndResultsSynchronously && ResultsAvailable)
                {
                    InitializeDefaultWorstCaseConfiguration();
                }
            }

            return _femGraphicsModel;
        }

        #endregion

        #region Context menu

        /// <summary>
        /// With reset, the settings return to their defaults and both set-name lists are emptied,
        /// which disables set filtering in GetVisibleElements. The publish happens either way.
        /// </summary>
        internal void PublishModelsChanged(bool resetAllVisibilities)
        {
            if (resetAllVisibilities)
            {
                ViewSpecificSettings.SetDefaults();
                VisibleSetsByName.Clear();
                InVisibleSetsByName.Clear();
            }

            // Pass view's FEAViewSettings so UI updates with preserved state
            _eventAggregator.Publish(new FEAModelChanged(this, ViewSpecificSettings));
        }

        /// <summary>
        /// A single hit is published as the bare object and several hits as a list. For example,
        /// one element goes out alone, while two elements go out as a two-item list. Null or empty
        /// input only clears the 3D markers.
        /// </summary>
        internal void PublishFEASelection(IEnumerable<object> hitObjects, SelectionModifier modifier)
        {
            // Empty/null clears markers
            if (hitObjects == null || !hitObjects.Any())
            {
                _femGraphicsModel?.ClearSelectionMarkers();
                return;
            }

            var objects = hitObjects.ToList();

            // Publish to the hub for PropertiesPlugin and other listeners
            // FEMDataCommands.PublishFEMSelection extracts the correct payload (FemElement/FemNode)
            var payload = objects.Count == 1 ? objects[0] : (object)objects;
            FEMDataCommands.PublishFEMSelection(this, _eventAggregator, payload);

            // 3D selection markers
            ShowSelectionMarkers(objects, emphasize: false);
        }

        /// <summary>
        /// Null or empty input does nothing here; clearing markers is done by PublishFEASelection.
        /// </summary>
        public void ShowSelectionMarkers(IEnumerable<object> femObjects, bool emphasize = false)
        {
            if (femObjects == null) return;

            var objects = femObjects.ToList();

            if (objects.Count == 1)
            {
                _femGraphicsModel?.ShowSelectionMarker(objects[0], emphasize);
            }
            else if (objects.Count > 1)
            {
                _femGraphicsModel?.ShowMultiSelectionMarkers(objects, emphasize);
            }
        }

        #endregion

        #region Setup ViewCase

        /// <summary>
        /// Root method for setting default settings for ViewCase.
        /// </summary>
        private void SetDefaultsForViewCase()
        {
            // The plot starts with no mesh or result coloring, labelled with the legend header for
            // the None case.
            FEMColorPlotDataChanged fEMColorPlotDataChanged = new FEMColorPlotDataChanged()
            {
                ColorCase = FEMModelColorCase.None,
                ResultColorCase = FEMModelResultColorCase.None,
                PlottedPropertyName = FEMColorCodeHelper.GetMeshLegendHeader(FEMModelColorCase.None)
            };

            // The reset comes before the restore below, so the restore reapplies default
            // visibility and load-case state.
            ViewSpecificSettings.SetDefaults();

            FEAView3D.OnColorPlotDataChanged(fEMColorPlotDataChanged);
            RestoreViewSpecificSettings(ViewSpecificSettings);
        }

        /// <summary>
        /// Applies the settings now, or, while background loading runs, stores them and waits for
        /// ResultsLoaded. A later call during the same load replaces the stored settings, so only
        /// the latest is applied.
        /// </summary>
        internal void RestoreViewSpecificSettings(IViewSettings viewSettings)
        {
            // When data is still loading on a background thread, defer visibility restore
            // to the ResultsLoaded handler.
            if (DataSource != null && DataSource.IsLoadingLoadsAndResults)
            {
                _pendingViewSettingsRestore = viewSettings;
                // Removing before adding keeps a single subscription even when this runs several
                // times during one load.
                DataSource.ResultsLoaded -= OnPendingViewSettingsRestoreCompleted;
                DataSource.ResultsLoaded += OnPendingViewSettingsRestoreCompleted;
                return;
            }

            ApplyViewSpecificSettings(viewSettings);
        }

        /// <summary>
        /// Unsubscribes itself first so each deferred restore runs once, even if the results event
        /// fires again.
        /// </summary>
        private void OnPendingViewSettingsRestoreCompleted(object sender, EventArgs e)
        {
            if (DataSource != null)
                DataSource.ResultsLoaded -= OnPendingViewSettingsRestoreCompleted;

            var viewSettings = _pendingViewSettingsRestore;
            _pendingViewSettingsRestore = null;

            if (viewSettings == null) return;

            // Ensure we're on the UI thread for ApplyViewSpecificSettings
            var dispatcher = System.Windows.Application.Current?.Dispatcher;
            // CheckAccess is false on a background thread, so the apply is queued to the UI
            // thread; otherwise it runs inline.
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                dispatcher.BeginInvoke(() => ApplyViewSpecificSettings(viewSettings));
            }
            else
            {
                ApplyViewSpecificSettings(viewSettings);
            }
        }

        /// <summary>
        /// Reapplies load-case graphics, mesh and element-type visibility, wireframe, labels and
        /// displacement from the FEAViewSettings behind the interface, then redraws once and
        /// publishes. Does nothing before graphics exist.
        /// </summary>
        private void ApplyViewSpecificSettings(IViewSettings viewSettings)
        {
            if (_femGraphicsModel == null) return;

            //Update structure part
            _femGraphicsModel.UpdateLoadcaseGraphicsVisibilityChanged(
                (viewSettings as FEAViewSettings).LoadCaseName, 
                (viewSettings as FEAViewSettings).LoadType,
                (viewSettings as FEAViewSettings).LoadLabelsVisible);

            //Update view
            UpdateViewAfterModelInView3DRootChanged();

            //Update meshVisible
            FEMDataCommands.ShowMesh(this, (viewSettings as FEAViewSettings).MeshVisible, updateView: false);
            // Passing updateView false on each toggle defers the redraw to the single call near
            // the end.
            FEMDataCommands.ShowBeams(this, (viewSettings as FEAViewSettings).BeamsVisible, updateView: false);
            FEMDataCommands.ShowTrusses(this, (viewSettings as FEAViewSettings).TrussesVisible, updateView: false);
            FEMDataCommands.ShowFlatShells(this, (viewSettings as FEAViewSettings).FlatShellsVisible, updateView: false);

            // Update undeformed wireframe visibility
            FEMDataCommands.ShowUndeformedWireframe(this, (viewSettings as FEAViewSettings).UndeformedWireframeVisible, updateView: false);

            //Update element labels
            _femGraphicsModel?.ShowLabels((viewSettings as FEAViewSettings).ElementLabelsVisible);

            // Update displacement result visibility for the current loadcase
            if ((viewSettings as FEAViewSettings).DisplacementResultVisible)
            {
                // Uses the load case number currently selected through FEMDataCommands, not a
                // value stored in the settings.
                FEMDataCommands.ShowDisplacementResult(this, FEMDataCommands.GetLoadCaseNo(this), true, false);
            }

            UpdateViewAfterUnstructModelChanged();

            // Pass view's FEAViewSettings so UI updates with preserved state
            _eventAggregator.Publish(new FEAModelChanged(this, viewSettings as FEAViewSettings));
        }

        /// <summary>
        /// Publishes without settings, carrying only the color-coding string.
        /// </summary>
        internal void PublishColorCodingChanged(String colorCoding)
        {
            _eventAggregator.Publish(new FEAModelChanged(this, null, colorCoding));
        }

        /// <summary>
        /// Requires FEAView3D, which is set only when CreateGraphicsModel received a View3D target.
        /// </summary>
        internal void UpdateViewAfterModelInView3DRootChanged()
        {
            FEAView3D.RaiseRedrawRequest(false);
        }

        /// <summary>
        /// Defers rendering updates until the returned scope is disposed.
        /// Multiple redraw requests within the scope are consolidated into one.
        /// </summary>
        internal IDisposable DeferViewUpdate()
        {
            // When no extension exists, a no-op disposable is returned, so callers can always wrap
            // work in a using block.
            return View3D.Extension?.BeginDeferScope() ?? NullDisposable.Instance;
        }

        /// <summary>
        /// Prefers the extension's redraw request, which a deferral scope can merge with others;
        /// without an extension it redraws the unstructured model directly.
        /// </summary>
        internal void UpdateViewAfterUnstructModelChanged()
        { 
            if (View3D.Extension is not null)
            {
                View3D.Extension.RequestRedraw();
                return;
            }

            unstructModelFacade?.Redraw();
        }

        /// <summary>
        /// All four parts are set only after CreateGraphicsModel has run with a View3D target.
        /// </summary>
        public bool IsGraphicsReady()
        {
            return unstructModelFacade != null && unstructModelFacade.UnstructModel != null && FEAView3D != null && _femGraphicsModel != null;
        }
        
        public void CreateContextMenu(object contextMenuObject)
        {
            FEMDataContextMenu.CreateContextMenu(contextMenuObject);
        }

        /// <summary>
        /// Applies only the named-set filter; element-type visibility is applied by
        /// GetVisibleNodeIds. Elements of all listed sets are merged, and visible sets take
        /// precedence: with visible set A holding {1, 2} and invisible set B, elements 1 and 2 are
        /// returned and B is ignored.
        /// </summary>
        public IEnumerable<FemElement> GetVisibleElements()
        {
            List<FemElement> visibleElements = DataSource.Elements;

            // No set filter active -> all elements are visible.
            if (!FilterByVisibleSets())
                return DataSource.Elements;

            // Determine visible elements based on named sets
            // Include all VisibleSetsByName and exclude all InvisibleSetsByName

            HashSet<int> visibleElementIDs = VisibleSetsByName
                .SelectMany(setName => DataSource.SetElements[setName])
                .ToHashSet();

            // Set names are looked up directly in SetElements, so every tracked name has to be a
            // key there.
            HashSet<int> invisibleElementIDs = InVisibleSetsByName
                .SelectMany(setName => DataSource.SetElements[setName])
                .ToHashSet();

            if (visibleElementIDs.Count > 0)
            {
                return visibleElements.Where(e => visibleElementIDs.Contains(e.Id));
            }
            else if (invisibleElementIDs.Count > 0)
            {
                return visibleElements.Where(e => !invisibleElementIDs.Contains(e.Id));
            }
            // Both lists gave no element ids, so all elements are returned.
            return visibleElements;
        }

        /// <summary>
        /// Returns node IDs referenced by elements currently visible in the graphics,
        /// respecting element set visibility filters and element type visibility (beams/trusses/shells).
        /// Returns null when ALL nodes are visible (no filters active), so consumers can skip filtering.
        /// </summary>
        public HashSet<int> GetVisibleNodeIds()
        {
            // Check both FEAViewSettings (opacity-panel toggles) and element set filters.
            // When BeamsVisible/TrussesVisible are false, their nodes should not count as visible.
            var settings = ViewSpecificSettings;
            // Missing settings count every element type as visible.
            bool allElementTypesVisible = (settings?.BeamsVisible ?? true)
                               && (settings?.TrussesVisible ?? true)
                               && (settings?.FlatShellsVisible ?? true);
            bool hasSetFilter = FilterByVisibleSets();

            // Fast path: no type filters and no set filters → all nodes visible
            if (!hasSetFilter && allElementTypesVisible)
                return null;

            // Nodes come from elements that pass both the set filter and the type filter, and the
            // hash set removes duplicates. A node shared by a hidden beam and a visible shell is
            // still returned, because the shell brings it in.
            return GetVisibleElements()
                .Where(e => IsElementTypeVisible(e, settings))
                .SelectMany(e => e.Nodes.Select(n => n.Id))
                .ToHashSet();
        }

        /// <summary>
        /// Element types other than flat shells, beams and trusses are always visible.
        /// </summary>
        private static bool IsElementTypeVisible(FemElement element, FEAViewSettings settings)
        {
            if (element is FlatShell)
                return settings?.FlatShellsVisible ?? true;
            if (element is Beam)
                return settings?.BeamsVisible ?? true;
            if (element is Truss)
                return settings?.TrussesVisible ?? true;
            return true;
        }

        /// <summary>
        /// True only when the model defines element sets and at least one of the two name lists is
        /// non-empty.
        /// </summary>
        public bool FilterByVisibleSets()
        {
            if (!DataSource.SetElements.Any())
                return false;

            if (!VisibleSetsByName.Any() && !InVisibleSetsByName.Any())
                return false;

            return true;
        }

        /// <summary>
        /// With showComplement, the named sets are hidden; without it, only the named sets are
        /// shown. An empty setNames leaves both lists empty, so FilterByVisibleSets then returns
        /// false.
        /// </summary>
        public void FilterDisplaySets(IEnumerable<string> setNames, bool showComplement)
        {
            // Track visible/invisible sets and apply to Unstruct model

            // Track sets for incremental filtering
            VisibleSetsByName.Clear();
            // The unstructured model receives the set visibility even when the view refresh below
            // is skipped.
            InVisibleSetsByName.Clear();

            if (showComplement)
            {
                InVisibleSetsByName.AddRange(setNames);
            }
            else
            {
                VisibleSetsByName.AddRange(setNames);
            }

            // Apply to Unstruct model for rendering visibility
            this.UnstructModelFacade.SetVisibleElementSets(DataSource.SetElements, setNames, showComplement);

            // Skip the view refresh while graphics are not ready.
            if (!IsGraphicsReady())
            {
                Log.Warn("FilterDisplaySets: graphics not ready, skipping view refresh");
                return;
            }

            // Re-apply the loadcase graphics for this view case, since the
            // active set filters may have just changed.
            if (FEMDataCommands.GetSelectedViewCase(this) == PanelViewModeEnum.Six
                && _femGraphicsModel != null)
            {
                // In view mode Six, the load-case graphics depend on which elements are visible,
                // so they are rebuilt for the new filter.
                RefreshLoadcaseGraphics();
            }

            // Update view
            UpdateViewAfterUnstructModelChanged();

            // Refresh labels to match element visibility
            RefreshLabels();

            // Re-apply color coding and restore the selected items in the view
            FEAView3D?.ReApplyColorCodingAndRestoreSelectedItems();
        }

        /// <summary>
        /// Both bounds methods take the raw model box and pass it through UnitConverter; they
        /// differ only in the returned type.
        /// </summary>
        public Rect3D GetBoundsRect3DInMeter()
        {
            return UnitConverter.Convert(DataSource.GetBoundsRect3D());
        }

        public BoundingBox GetBounds()
        {
            return UnitConverter.ConvertToBoundingBox(DataSource.GetBoundsRect3D());
        }

        private double CalculateModelExtent()
        {
            BoundingBox boundingBox = GetBounds();
            // The extent is the length of the box diagonal. For example, min (0,0,0) and max
            // (3,4,0) give 5.
            return boundingBox.MaxPoint.DistanceTo(boundingBox.MinPoint);
        }

        private double CalculateAverageElementSize()
        {
            List<FemElement> femElements = DataSource.Elements;
            if (femElements.Count == 0)
            {
                return 0;
            }
            // A plain mean of element sizes, converted after averaging. For example, sizes 2 and 4
            // give 3 before conversion. An empty model returns 0 without conversion.
            double averageSize = femElements.Sum(e => e.Size) / femElements.Count;

            return UnitConverter.Convert(averageSize);
        }

        #endregion

        #region Data provider model questions

        public List<string> ElementSetNames
        {
            get
            {
                // A new list on every call, so callers may change it freely.
                return DataSource.SetElements.Keys.ToList();
            }
        }

        public List<string> LoadcaseNames
        {
            get
            {
                // Names are ordered by the value each name maps to. For example, {"B": 1, "A": 2}
                // gives B, then A.
                return DataSource.LoadContainer.LoadCasesByName
                    .OrderBy(kvp => kvp.Value)
                    .Select(kvp => kvp.Key)
                    .ToList();
            }
        }

        public List<String> LoadTypes
        {
            get
            {
                // Only load kinds present in the model are offered; with no pressures and no point
                // loads the list is empty.
                List<String> loadtypes = new List<String>();
                if (DataSource.LoadContainer.NoOfBeuslos > 0)
                {
                    loadtypes.Add("Normal pressure");
                }
                if (DataSource.LoadContainer.NoOfBnloads > 0)
                {
                    loadtypes.Add("Point loads");
                }
                return loadtypes;
            }
        }


        #endregion

        #region View settings

        /// <summary>
        /// Requires graphics to exist, since the graphics model is used without a null check.
        /// Updates the graphics, the color handler, the stored settings, the view and the labels,
        /// then publishes so the UI shows the new load case.
        /// </summary>
        public void ShowLoadcase(String loadcaseName, String loadtype)
        {
            _femGraphicsModel.ShowLoadcase(loadcaseName);
            _femGraphicsModel.ShowLoadtype(loadtype);

            //Since this function is triggered by UI, ColorCodeHandler may be null
            if (ColorCodeHandler != null)
            {
                if (ColorCodeHandler is FEMColorCodeHandler femColorCode)
                {
                    femColorCode.LoadcaseChanged(loadcaseName);
                }
            }

            //Update view-specific AllSettings
            ViewSpecificSettings.LoadCaseName = loadcaseName;
            ViewSpecificSettings.LoadType = loadtype;

            UpdateViewAfterModelInView3DRootChanged();

            RefreshLabels();

            // Pass view's FEAViewSettings so UI updates with new loadcase
            _eventAggregator.Publish(new FEAModelChanged(this, ViewSpecificSettings));
        }

        /// <summary>
        /// Sets the active load case context to "Worst case" without a full model republish.
        /// </summary>
        public void ActivateWorstCaseContext()
        {
            // Unlike ShowLoadcase, this neither refreshes labels nor publishes FEAModelChanged;
            // the load type is cleared.
            if (ColorCodeHandler is FEMColorCodeHandler femColorCode)
                femColorCode.LoadcaseChanged("Worst case");

            ViewSpecificSettings.LoadCaseName = "Worst case";
            ViewSpecificSettings.LoadType = string.Empty;

            UpdateViewAfterModelInView3DRootChanged();
        }

        /// <summary>
        /// Re-applies the current loadcase graphics state without triggering a FEAModelChanged
        /// publish cycle.
        /// </summary>
        public void RefreshLoadcaseGraphics()
        {
            // Reads the load case, type and label flag from the stored settings, so they must
            // already reflect the wanted state.
            _femGraphicsModel.UpdateLoadcaseGraphicsVisibilityChanged(
                ViewSpecificSettings.LoadCaseName, ViewSpecificSettings.LoadType, ViewSpecificSettings.LoadLabelsVisible);

            UpdateViewAfterModelInView3DRootChanged();
            RefreshLabels();
        }

        public void ShowLoadlabels(bool show)
        {
            // Graphics first, then the stored flag, so a later ApplyViewSpecificSettings
            // reproduces the same state.
            _femGraphicsModel.ShowLoadcaseLabels(show);
            ViewSpecificSettings.LoadLabelsVisible = show;
            UpdateViewAfterModelInView3DRootChanged();
        }

        public void ShowElementlabels(bool show)
        {
            // The flag is stored for ApplyViewSpecificSettings, which reapplies it when settings
            // are restored.
            _femGraphicsModel.ShowLabels(show);
            ViewSpecificSettings.ElementLabelsVisible = show;
            UpdateViewAfterModelInView3DRootChanged();
        }

        /// <summary>
        /// Refreshes labels based on current visibility filters.
        /// Call this after applying a filter to update labels for the new visible elements.
        /// </summary>
        public void RefreshLabels()
        {
            // Safe to call before graphics exist; it then does nothing.
            _femGraphicsModel?.RefreshLabels();
        }

        #endregion
    }
}
