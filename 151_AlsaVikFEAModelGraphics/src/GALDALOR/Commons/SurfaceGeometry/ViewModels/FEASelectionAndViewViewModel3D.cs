/*
 * Backs the side panel of the 3D finite element view. It keeps the lists and selections for load
 * case, load type and colour plot, plus scaling values and visibility toggles, and passes each
 * user change to the current FEMDataProvider, either directly or through FEMDataCommands. An
 * FEAModelChanged message swaps in a provider, rebuilds the three lists in order (load cases, load
 * types, colour cases), restores the selections and copies the scalar settings into backing
 * fields. Two shared update-disabled flags keep list rebuilds from starting any rendering. Most
 * setters act on the model only once its graphics are ready.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Data;
using AlsaVik.FEAModelGraphics;
using AlsaVik.FEAModelGraphics.Graphics;
using AlsaVik.FEAModelGraphics.Interfaces;
using AlsaVik.FEAModelGraphics.NET10;
using AlsaVik.FEAModelGraphics.ViewModel;
using GALDALOR.Commons.Plugin.Commands;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Belvara.Commons.ApplicationCore;
using GALDALOR.Nauticus.Commons.PresentationCore.Utils;
using System.Windows.Input;

namespace GALDALOR.Commons.SurfaceGeometry.ViewModels
{
    public partial class FEASelectionAndViewViewModel3D : SelectionAndViewViewModel3D
    {
        /// <summary>
        /// Assigned only by the callback given to _femDataProviderLifetime and null until that
        /// callback runs, which is why nearly every member tests it or IsFemGraphicsReady before
        /// use.
        /// </summary>
        private FEMDataProvider femDataProvider;

        /// <summary>
        /// Owns the callback that writes femDataProvider; OnFEAModelChangedChanged hands each
        /// incoming provider to its Set method.
        /// </summary>
        private readonly FemDataProviderLifetime<FEMDataProvider> _femDataProviderLifetime;

        /// <summary>
        /// Placeholder first entries of the load case and load type lists; UpdateViewForLoadtype
        /// turns either of them into an empty string before calling ShowLoadcase.
        /// </summary>
        private const string noLoadCase = "<No load case>";

        private const string noLoadtype = "<No loads>";

        /// <summary>
        /// Guards against re-entry: while either flag is true, AnyUpdateDisabled makes every
        /// Populate and UpdateViewFor method return at once, so lists can be replaced and
        /// selections set without drawing anything in between.
        /// </summary>
        private bool _updateDisabledForLoadCases = false;

        private bool _updateDisabledForLoadTypes = false;

        /// <summary>
        /// Synthetic load case entry, added to the list only when the view settings hold a valid
        /// worst case configuration; selecting it runs ApplyWorstLoadCaseConfiguration instead of
        /// ShowLoadcase.
        /// </summary>
        private const string worstCaseLoadCaseName = "Worst case";

        private double _loadScaling;

        /// <summary>
        /// Group headings for the colour plot list; PopulateColorCases tags each ColorCaseItem with
        /// one of them, and AssignColorCasesView groups the view on that Category.
        /// </summary>
        private const string meshCategory = "Mesh";

        private const string shellStressCategory = "Shell stress";

        private const string beamForcesCategory = "Beam forces / moments";

        private const string beamStressCategory = "Beam stress";

        private const string trussStressCategory = "Truss stress";

        private const string trussForceCategory = "Truss force";

        private const string nodalDisplacementsCategory = "Nodal displacements";

        /// <summary>
        /// First entry of the colour list and the selection that means no colouring; the public
        /// setter rejects null, so this name is how the empty state is held.
        /// </summary>
        private const string noColorCaseDisplayName = "<No Colour Plot>";

        /// <summary>
        /// When a file exists at this path, IsIntelIrisGraphics skips the native renderer query,
        /// caches false and keeps element labels available.
        /// </summary>
        private const string DisableIrisCheckFileName = "C:\\MELVENIX\\Workspaces\\NAUTICUSHULL\\Vessels\\DisableIrisCheck.txt";

        private ObservableCollection<string> _feaLoadCases = new ObservableCollection<string>();

        private string _feaSelectedLoadCaseDisplayName = string.Empty;

        private ObservableCollection<string> _feaLoadTypes = new ObservableCollection<string>();

        private string _feaSelectedLoadTypeDisplayName = string.Empty;

        /// <summary>
        /// Flat backing list for the colour plot choices; AssignColorCasesView replaces it as a
        /// whole, and OnFEAModelChangedChanged searches it directly to restore a selection by name.
        /// </summary>
        private ObservableCollection<ColorCaseItem> _feaColorCases = new ObservableCollection<ColorCaseItem>();

        private ICollectionView _feaColorCasesView;

        private string _feaSelectedColorCaseDisplayName = noColorCaseDisplayName;

        /// <summary>
        /// Null until IsIntelIrisGraphics reaches a verdict; it stays null when the renderer string
        /// is empty or the query throws, so the query runs again on the next call.
        /// </summary>
        private bool? _isIntelIrisGraphicsCache;

        /// <summary>
        /// Binds to the OpenGL glGetString export, which returns a pointer to a native ANSI string,
        /// or a null pointer when no string is available.
        /// </summary>
        [DllImport("opengl32.dll", EntryPoint = "glGetString")]
        private static extern IntPtr GlGetString(uint name);

        public FEASelectionAndViewViewModel3D(
            IWorkspaceService workspaceService,
            IEventAggregator eventAggregator)
            : base(workspaceService, eventAggregator)
        {
            // The lambda stores each provider given to the lifetime object in femDataProvider.
            // Seeding the list with the no-load-case entry lets the selection getter fall back to
            // it before any model has arrived.
            _femDataProviderLifetime = new FemDataProviderLifetime<FEMDataProvider>(p => this.femDataProvider = p);
            FEALoadCases.Add(noLoadCase);

            // Model switches reach this view model only through this subscription;
            // OnFEAModelChangedChanged does the rebuild.
            eventAggregator.Subscribe<FEAModelChanged>(OnFEAModelChangedChanged);
        }

        public ObservableCollection<string> FEALoadCases
        {
            get { return _feaLoadCases; }
            private set
            {
                _feaLoadCases = value;
                RaisePropertyChanged("FEALoadCases");
            }
        }

        public string FEASelectedLoadCaseDisplayName
        {
            get
            {
                // Lazy default that writes the field directly, not through the setter, so reading
                // the property never starts a view update; once a list has been built here, its
                // first entry is the no-load-case placeholder.
                if (string.IsNullOrEmpty(_feaSelectedLoadCaseDisplayName))
                    _feaSelectedLoadCaseDisplayName = FEALoadCases.FirstOrDefault();

                return _feaSelectedLoadCaseDisplayName;
            }
            // Raises no notice of its own: the update path ends in UpdateViewForLoadtype, whose
            // RaiseAnyPropertyChanged refreshes the bindings, unless an update-disabled flag stops
            // it early. Worst case takes its own route because ShowLoadcase is skipped for it.
            set
            {
                if (_feaSelectedLoadCaseDisplayName != value)
                {
                    _feaSelectedLoadCaseDisplayName = value;

                    if (value == worstCaseLoadCaseName)
                    {
                        ApplyWorstLoadCaseConfiguration();
                    }
                    else
                    {
                        UpdateViewForLoadcase();
                    }
                }
            }
        }

        /// <summary>Returns true while the FEM data source is still loading loads and results in the background.</summary>
        public bool IsLoadingResults
        {
            // Both null-conditional steps make a missing provider or data source read as not
            // loading.
            get { return femDataProvider?.DataSource?.IsLoadingLoadsAndResults == true; }
        }

        public bool IsWorstCaseSelected
        {
            get
            {
                // Reads the field rather than the property, so asking this never triggers the lazy
                // default of the getter.
                return !string.IsNullOrEmpty(_feaSelectedLoadCaseDisplayName) &&
                       _feaSelectedLoadCaseDisplayName == worstCaseLoadCaseName;
            }
        }

        public bool FEALoadTypesEnabled
        {
            get
            {
                // Same lazy default as the load case getter, repeated so the checks below see the
                // placeholder instead of an empty string when this getter is read first.
                if (string.IsNullOrEmpty(_feaSelectedLoadCaseDisplayName))
                    _feaSelectedLoadCaseDisplayName = FEALoadCases.FirstOrDefault();

                if (IsWorstCaseSelected)
                    return false;

                // After PopulateLoadTypes the list always holds at least the no-loads entry, so
                // FEALoadTypes.Any() is false only before the first rebuild; a real load case such
                // as LC1 then gives true, while the placeholder gives false.
                return
                    _feaSelectedLoadCaseDisplayName != null &&
                    _feaSelectedLoadCaseDisplayName != noLoadCase &&
                    FEALoadTypes.Any();
            }
        }

        public ObservableCollection<string> FEALoadTypes
        {
            get { return _feaLoadTypes; }
            private set
            {
                _feaLoadTypes = value;
                RaisePropertyChanged("FEALoadTypes");
            }
        }

        public string FEASelectedLoadTypeDisplayName
        {
            get
            {
                // Defaults to the first load type only when the list has entries; with an empty
                // list the empty string is returned unchanged.
                if (string.IsNullOrEmpty(_feaSelectedLoadTypeDisplayName) &&
                    FEALoadTypes.Any())
                    _feaSelectedLoadTypeDisplayName = FEALoadTypes.FirstOrDefault();

                return _feaSelectedLoadTypeDisplayName;
            }
            set
            {
                // A real change redraws through UpdateViewForLoadtype, which also refreshes all
                // panel bindings.
                if (_feaSelectedLoadTypeDisplayName != value)
                {
                    _feaSelectedLoadTypeDisplayName = value;

                    UpdateViewForLoadtype();
                }
            }
        }

        public double LoadScaling
        {
            get { return _loadScaling; }
            set
            {
                if (_loadScaling != value)
                {
                    // Clamped to the minimum before storing: with minimum m, any value below m is
                    // kept as m, and the raised notice makes a bound field show the clamped value.
                    _loadScaling = System.Math.Max(FEADisplayOptions.DefaultMinLoadScaling, value);
                    RaisePropertyChanged("LoadScaling");
                    // The view settings and the load graphics are touched only when the provider's
                    // graphics are ready; otherwise only the field changes.
                    if (IsFemGraphicsReady)
                    {
                        femDataProvider.ViewSpecificSettings.LoadScaling = value;
                        femDataProvider.RefreshLoadcaseGraphics();
                    }
                }
            }
        }

        public bool LoadControlsVisible
        {
            get
            {
                // The scaling controls need both a real load case and a real load type; worst case
                // hides them because it is not drawn through ShowLoadcase.
                if (IsWorstCaseSelected)
                    return false;
                else
                    return !string.IsNullOrEmpty(_feaSelectedLoadCaseDisplayName) && _feaSelectedLoadCaseDisplayName != noLoadCase &&
                           !string.IsNullOrEmpty(_feaSelectedLoadTypeDisplayName) && _feaSelectedLoadTypeDisplayName != noLoadtype;
            }
        }

        public ICommand IncreaseLoadScalingCommand
        {
            get
            {
                // A new DelegateCommand is built on every read; it adds one step with no upper
                // bound, and the setter enforces only the lower bound.
                return new DelegateCommand(() =>
                {
                    LoadScaling += FEADisplayOptions.DefaultLoadScalingIncrease;
                });
            }
        }

        public ICommand DecreaseLoadScalingCommand
        {
            get
            {
                return new DelegateCommand(() =>
                {
                    // The value is clamped before it reaches the setter: with step s and a current
                    // value less than s above the minimum, value minus s drops below it and is
                    // raised to the minimum.
                    LoadScaling = System.Math.Max(FEADisplayOptions.DefaultMinLoadScaling, LoadScaling - FEADisplayOptions.DefaultLoadScalingIncrease);
                });
            }
        }

        /// <summary>
        /// Applies the worst load case context and its result color case.
        /// Called when "Worst case" is selected from the Load case dropdown.
        /// Computes the worst case on demand.
        /// </summary>
        private void ApplyWorstLoadCaseConfiguration()
        {
            // Ensure worst case data exists (computes on demand if needed)
            MouseCursor.SetBusyState();
            // A null result means no worst case settings could be produced; then no context is
            // activated and nothing below runs.
            FEAViewSettings worstCaseSettings = FEMDataCommands.ComputeWorstCase(femDataProvider);
            if (worstCaseSettings == null)
                return;

            // The provider is switched to the worst case context before the panel refresh and the
            // colour plot below are applied.
            femDataProvider.ActivateWorstCaseContext();

            // Refresh UI to reflect the applied configuration
            UpdateViewForLoadcase();

            // A None result colour leaves the current colouring in place; otherwise the colour
            // codes are cleared first, and ApplyResultColorCase also records the case in the
            // provider's view settings.
            if (worstCaseSettings.CurrentResultColorCase != FEMModelResultColorCase.None)
            {
                femDataProvider.UnstructModelFacade.ColorCodeManager.Clear();
                ApplyResultColorCase(worstCaseSettings.CurrentResultColorCase);
            }
        }

        /// <summary>
        /// The update for the selected loadcase
        /// </summary>
        private void UpdateViewForLoadcase()
        {
            if (AnyUpdateDisabled)
                return;

            // Keeps the current load type if the new list still contains it, otherwise falls back
            // to the first entry; for example, a selection of Wind with list [<No loads>, Sea]
            // becomes <No loads>.
            if (FEALoadTypes.Any())
            {
                if (string.IsNullOrEmpty(_feaSelectedLoadTypeDisplayName) ||
                    !FEALoadTypes.Contains(_feaSelectedLoadTypeDisplayName))
                    _feaSelectedLoadTypeDisplayName = FEALoadTypes.FirstOrDefault();
            }
            else
            {
                _feaSelectedLoadTypeDisplayName = string.Empty;
            }

            // The result plots available differ between load cases, so the colour list is rebuilt
            // for each one.
            PopulateColorCases();

            // UpdateViewForLoadtype raises all bindings and shows the load case and load type
            // pair, so the load type field has to be settled before this call.
            UpdateViewForLoadtype();
        }

        /// <summary>
        /// The update for the selected loadtype
        /// </summary>
        private void UpdateViewForLoadtype()
        {
            if (AnyUpdateDisabled)
                return;

            // Update related view settings and view models too
            RaiseAnyPropertyChanged();

            // Worst case is left out because ApplyWorstLoadCaseConfiguration draws it through its
            // own context.
            if (IsFemGraphicsReady && !IsWorstCaseSelected)
            {
                // Placeholders and null become empty strings: (<No load case>, <No loads>) is sent
                // as two empty strings, and (LC1, <No loads>) as LC1 with an empty type.
                string loadCaseDisplayName = _feaSelectedLoadCaseDisplayName == null || _feaSelectedLoadCaseDisplayName == noLoadCase ? String.Empty : _feaSelectedLoadCaseDisplayName;
                string loadTypeDisplayName = _feaSelectedLoadTypeDisplayName == null || _feaSelectedLoadTypeDisplayName == noLoadtype ? String.Empty : _feaSelectedLoadTypeDisplayName;
                femDataProvider.ShowLoadcase(loadCaseDisplayName, loadTypeDisplayName);
            }
        }

        private bool AnyUpdateDisabled
        {
            get { return _updateDisabledForLoadCases || _updateDisabledForLoadTypes; }
        }

        private bool IsFemGraphicsReady
        {
            // Both parts are needed, because a provider can exist before its graphics are ready,
            // and in that state most setters only store their value.
            get { return femDataProvider != null && femDataProvider.IsGraphicsReady(); }
        }

        private void PopulateLoadCases(FEAViewSettings viewSettings)
        {
            // Also returns while load types are being rebuilt, since both flags feed
            // AnyUpdateDisabled.
            if (AnyUpdateDisabled)
                return;

            // The flag is cleared in finally, so an exception while reading names still re-enables
            // updates; the selection notice is raised only after the flag is cleared.
            _updateDisabledForLoadCases = true;
            bool raisePropertyChanged = false;
            try
            {
                // Replacing the collection raises the FEALoadCases notice; the new instance is
                // then filled in the order placeholder, Worst case when valid, provider names.
                FEALoadCases = new ObservableCollection<string>();
                FEALoadCases.Add(noLoadCase);

                // Insert "Worst case" at position 2 (after noLoadCase) when a valid worst case exists
                var worstCaseConfig = viewSettings.WorstLoadCaseConfiguration;
                if (worstCaseConfig != null && worstCaseConfig.IsValid())
                {
                    FEALoadCases.Add(worstCaseLoadCaseName);
                    // Ensure the load container knows about the synthetic Worst case entry
                    LoadContainer lc = femDataProvider?.DataSource?.LoadContainer;
                    // ContainsKey leaves an existing mapping untouched; otherwise the synthetic
                    // name is stored with -1 so that lookups by name find it.
                    if (lc != null && !lc.LoadCasesByName.ContainsKey(worstCaseLoadCaseName))
                    {
                        lc.LoadCasesByName[worstCaseLoadCaseName] = -1;
                    }
                    // The selection is taken from the view settings only when it differs from the
                    // field, which the caller has just cleared, so a match sets
                    // raisePropertyChanged.
                    if (viewSettings.LoadCaseName == worstCaseLoadCaseName && _feaSelectedLoadCaseDisplayName != worstCaseLoadCaseName)
                    {
                        _feaSelectedLoadCaseDisplayName = worstCaseLoadCaseName;
                        raisePropertyChanged = true;
                    }
                }

                foreach (string loadCaseName in femDataProvider.LoadcaseNames)
                {
                    // Worst case is already added above (if valid) so skip it here to avoid duplicates
                    if (loadCaseName == worstCaseLoadCaseName)
                        continue;

                    FEALoadCases.Add(loadCaseName);
                    if (viewSettings.LoadCaseName == loadCaseName && _feaSelectedLoadCaseDisplayName != loadCaseName)
                    {
                        _feaSelectedLoadCaseDisplayName = loadCaseName;
                        raisePropertyChanged = true;
                    }
                }
            }
            finally
            {
                _updateDisabledForLoadCases = false;
            }

            // If no name matched, the field keeps its earlier value, which is empty after
            // OnFEAModelChangedChanged, and the getter later falls back to the first entry.
            if (raisePropertyChanged)
                RaisePropertyChanged("FEASelectedLoadCaseDisplayName");
        }

        private void PopulateLoadTypes(FEAViewSettings viewSettings)
        {
            if (AnyUpdateDisabled)
                return;

            // Same guard pattern as PopulateLoadCases: the flag is set during the rebuild, cleared
            // in finally, and the notice is raised afterwards.
            _updateDisabledForLoadTypes = true;
            bool raisePropertyChanged = false;
            try
            {
                FEALoadTypes = new ObservableCollection<string>();
                FEALoadTypes.Add(noLoadtype);
                // Provider load types follow the no-loads placeholder in provider order, and the
                // view settings' LoadType picks the selection the same way as for load cases.
                foreach (var loadTypName in femDataProvider.LoadTypes)
                {
                    FEALoadTypes.Add(loadTypName);
                    if (viewSettings.LoadType == loadTypName && _feaSelectedLoadTypeDisplayName != loadTypName)
                    {
                        _feaSelectedLoadTypeDisplayName = loadTypName;
                        raisePropertyChanged = true;
                    }
                }
            }
            finally
            {
                _updateDisabledForLoadTypes = false;
            }

            if (raisePropertyChanged)
                RaisePropertyChanged("FEASelectedLoadTypeDisplayName");
        }

        public ICollectionView FEAColorCases
        {
            get { return _feaColorCasesView; }
            private set
            {
                _feaColorCasesView = value;
                RaisePropertyChanged("FEAColorCases");
            }
        }

        public string FEASelectedColorCaseDisplayName
        {
            get { return _feaSelectedColorCaseDisplayName; }
            set
            {
                // Null is ignored, so the selection can be cleared only through
                // SetSelectedColorCaseSilently, which maps null to the no-colour entry; any real
                // change is applied to the model at once.
                if (value != null && _feaSelectedColorCaseDisplayName != value)
                {
                    _feaSelectedColorCaseDisplayName = value;
                    RaisePropertyChanged("FEASelectedColorCaseDisplayName");
                    UpdateViewForColorCase();
                }
            }
        }

        private void SetSelectedColorCaseSilently(ColorCaseItem item)
        {
            // Changes only the shown selection and raises its notice; unlike the public setter it
            // never calls UpdateViewForColorCase, so nothing is recoloured.
            _feaSelectedColorCaseDisplayName = item?.DisplayName ?? noColorCaseDisplayName;
            RaisePropertyChanged("FEASelectedColorCaseDisplayName");
        }

        private string SelectedColorCaseDisplayName
        {
            get { return _feaSelectedColorCaseDisplayName; }
        }

        private static string GetColorCaseDisplayName(FEAViewSettings settings)
        {
            // A result colour takes precedence over a mesh colour. The names come from the same
            // helper calls PopulateColorCases uses for item names, so they can be matched against
            // the list; null means the settings record no colouring.
            if (settings == null)
                return null;
            if (settings.CurrentResultColorCase != FEMModelResultColorCase.None)
                return FEMColorCodeHelper.GetResultColorCaseName(settings.CurrentResultColorCase);
            if (settings.CurrentMeshColorCase != FEMModelColorCase.None)
                return FEMColorCodeHelper.GetMeshLegendHeader(settings.CurrentMeshColorCase);
            return null;
        }

        private bool IsNoColorCaseSelected
        {
            get { return SelectedColorCaseDisplayName == noColorCaseDisplayName; }
        }

        public bool FEAColorCasesEnabled
        {
            get
            {
                // Once a list has been built it always holds the no-colour entry, so this is false
                // only before the first AssignColorCasesView.
                return _feaColorCases.Any();
            }
        }

        private void UpdateViewForColorCase()
        {
            if (AnyUpdateDisabled)
                return;

            if (IsFemGraphicsReady)
            {
                if (IsNoColorCaseSelected)
                {
                    FEMDataCommands.ShowNoColorCase(femDataProvider);
                    return;
                }

                string selectedName = SelectedColorCaseDisplayName;

                // Mesh items are matched by exact equality with their legend header, the same text
                // PopulateColorCases uses for them, and they are tried before result cases.
                foreach (FEMModelColorCase meshCase in System.Enum.GetValues(typeof(FEMModelColorCase)).Cast<FEMModelColorCase>())
                {
                    if (meshCase == FEMModelColorCase.None) continue;
                    if (FEMColorCodeHelper.GetMeshLegendHeader(meshCase) == selectedName)
                    {
                        ApplyMeshColorCase(meshCase);
                        return;
                    }
                }
                // Result items carry the GetResultColorCaseName text, so they are found by whether
                // that name contains the case's legend header; the first case in enum order that
                // matches wins, and a name matching nothing applies no colour.
                foreach (FEMModelResultColorCase resultCase in System.Enum.GetValues(typeof(FEMModelResultColorCase)).Cast<FEMModelResultColorCase>())
                {
                    if (resultCase == FEMModelResultColorCase.None) continue;
                    if (selectedName.Contains(FEMColorCodeHelper.GetResultLegendHeader(resultCase)))
                    {
                        ApplyResultColorCase(resultCase);
                        return;
                    }
                }
            }
        }

        private void ApplyMeshColorCase(FEMModelColorCase colorCase)
        {
            // Clear any active result color case
            FEAViewSettings viewSettings = femDataProvider?.ViewSpecificSettings;
            // Clearing the result colour means these settings no longer report one, which
            // GetColorCaseDisplayName would otherwise prefer; mesh cases missing from the switch
            // get only this reset.
            if (viewSettings != null)
                viewSettings.CurrentResultColorCase = FEMModelResultColorCase.None;

            switch (colorCase)
            {
                case FEMModelColorCase.Material:
                    FEMDataCommands.ShowMaterialColors(femDataProvider, true);
                    break;
                case FEMModelColorCase.Thickness:
                    FEMDataCommands.ShowThicknessColors(femDataProvider, true);
                    break;
                case FEMModelColorCase.ThicknessAndMaterial:
                    FEMDataCommands.ShowThicknessMaterialColors(femDataProvider, true);
                    break;
                case FEMModelColorCase.Section:
                    FEMDataCommands.ShowSectionColors(femDataProvider, true);
                    break;
                case FEMModelColorCase.SectionAndMaterial:
                    FEMDataCommands.ShowSectionMaterialColors(femDataProvider, true);
                    break;
                case FEMModelColorCase.ElementType:
                    FEMDataCommands.ShowElementType(femDataProvider, true);
                    break;
            }
        }

        private void ApplyResultColorCase(FEMModelResultColorCase colorCase)
        {
            FEAViewSettings viewSettings = femDataProvider?.ViewSpecificSettings;
            // The case is recorded in the view settings before drawing, which is what
            // GetColorCaseDisplayName reads back; cases missing from the switch are recorded but
            // not drawn.
            if (viewSettings != null)
                viewSettings.CurrentResultColorCase = colorCase;

            switch (colorCase)
            {
                case FEMModelResultColorCase.ElementStressVMises:
                    FEMDataCommands.ShowElementStressVMisesColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.ElementStressSigXX:
                    FEMDataCommands.ShowElementStressSigXXColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.ElementStressSigYY:
                    FEMDataCommands.ShowElementStressSigYYColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.ElementStressTauXY:
                    FEMDataCommands.ShowElementStressTauXYColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.ElementForceNXX:
                    FEMDataCommands.ShowElementForceNXXColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.ElementForceNXY:
                    FEMDataCommands.ShowElementForceNXYColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.ElementForceNXZ:
                    FEMDataCommands.ShowElementForceNXZColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.ElementMomentMXY:
                    FEMDataCommands.ShowElementMomentMXYColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.ElementMomentMXZ:
                    FEMDataCommands.ShowElementMomentMXZColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.BeamStressSigXX:
                    FEMDataCommands.ShowBeamStressSigXXColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.BeamStressTauXY:
                    FEMDataCommands.ShowBeamStressTauXYColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.BeamStressTauXZ:
                    FEMDataCommands.ShowBeamStressTauXZColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.BeamStressSigBYX:
                    FEMDataCommands.ShowBeamStressSigBYXColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.BeamStressSigBZX:
                    FEMDataCommands.ShowBeamStressSigBZXColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.TrussStressSigXX:
                    FEMDataCommands.ShowTrussStressSigXXColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.TrussForceNXX:
                    FEMDataCommands.ShowTrussForceNXXColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.NodeDisplacementTotal:
                    FEMDataCommands.ShowNodeDisplacementTotalColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.NodeDisplacementUx:
                    FEMDataCommands.ShowNodeDisplacementUxColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.NodeDisplacementUy:
                    FEMDataCommands.ShowNodeDisplacementUyColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.NodeDisplacementUz:
                    FEMDataCommands.ShowNodeDisplacementUzColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.NodeDisplacementRx:
                    FEMDataCommands.ShowNodeDisplacementRxColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.NodeDisplacementRy:
                    FEMDataCommands.ShowNodeDisplacementRyColors(femDataProvider, true);
                    break;
                case FEMModelResultColorCase.NodeDisplacementRz:
                    FEMDataCommands.ShowNodeDisplacementRzColors(femDataProvider, true);
                    break;
            }
        }

        private void PopulateColorCases()
        {
            // Does nothing while a list rebuild is in progress, so callers must run it after the
            // flags are cleared, as OnFEAModelChangedChanged does.
            if (AnyUpdateDisabled)
                return;

            // Save current selection before rebuilding
            string previousSelection = SelectedColorCaseDisplayName;

            // Always start from a fresh collection with "No Colour Plot" as first item
            ObservableCollection<ColorCaseItem> items = new ObservableCollection<ColorCaseItem>();
            items.Add(new ColorCaseItem(noColorCaseDisplayName, string.Empty));

            // Without ready graphics the list holds only the no-colour entry, which is selected
            // silently, so no colour command reaches a provider that cannot draw.
            if (!IsFemGraphicsReady)
            {
                AssignColorCasesView(items);
                // Restore selection without triggering ApplyX color case operations
                SetSelectedColorCaseSilently(items[0]);
                return;
            }

            // Build mesh color cases group
            List<ColorCaseItem> meshItems = new List<ColorCaseItem>();
            // Build result color cases groups by category
            List<ColorCaseItem> shellStressItems = new List<ColorCaseItem>();
            List<ColorCaseItem> beamForceItems = new List<ColorCaseItem>();
            List<ColorCaseItem> beamStressItems = new List<ColorCaseItem>();
            List<ColorCaseItem> trussStressItems = new List<ColorCaseItem>();
            List<ColorCaseItem> trussForceItems = new List<ColorCaseItem>();
            List<ColorCaseItem> displacementItems = new List<ColorCaseItem>();

            // Mesh cases are listed when their header is not empty and the data source supports
            // them; result cases also require ResultsAvailable and are checked against the
            // selected load case in CanShowResultColorCase.
            foreach (FEMModelColorCase meshCase in System.Enum.GetValues(typeof(FEMModelColorCase)).Cast<FEMModelColorCase>())
            {
                if (meshCase == FEMModelColorCase.None) continue;
                string name = FEMColorCodeHelper.GetMeshLegendHeader(meshCase);
                if (string.IsNullOrEmpty(name)) continue;
                if (CanShowMeshColorCase(meshCase))
                    meshItems.Add(new ColorCaseItem(name, meshCategory));
            }

            if (femDataProvider.ResultsAvailable)
            {
                foreach (FEMModelResultColorCase resultCase in System.Enum.GetValues(typeof(FEMModelResultColorCase)).Cast<FEMModelResultColorCase>())
                {
                    if (resultCase == FEMModelResultColorCase.None) continue;
                    string name = FEMColorCodeHelper.GetResultColorCaseName(resultCase);
                    if (string.IsNullOrEmpty(name)) continue;
                    if (CanShowResultColorCase(resultCase))
                    {
                        // Each result case goes into one category through explicit lists; a case
                        // that matches none of them and is not a node displacement is left out of
                        // the list.
                        if (resultCase == FEMModelResultColorCase.ElementStressVMises    ||
                            resultCase == FEMModelResultColorCase.ElementStressSigXX     ||
                            resultCase == FEMModelResultColorCase.ElementStressSigYY     ||
                            resultCase == FEMModelResultColorCase.ElementStressTauXY)
                            shellStressItems.Add(new ColorCaseItem(name, shellStressCategory));
                        else if (resultCase == FEMModelResultColorCase.ElementForceNXX     ||
                                 resultCase == FEMModelResultColorCase.ElementForceNXY     ||
                                 resultCase == FEMModelResultColorCase.ElementForceNXZ     ||
                                 resultCase == FEMModelResultColorCase.ElementMomentMXY    ||
                                 resultCase == FEMModelResultColorCase.ElementMomentMXZ)
                            beamForceItems.Add(new ColorCaseItem(name, beamForcesCategory));
                        else if (resultCase == FEMModelResultColorCase.BeamStressSigXX     ||
                                 resultCase == FEMModelResultColorCase.BeamStressTauXY     ||
                                 resultCase == FEMModelResultColorCase.BeamStressTauXZ     ||
                                 resultCase == FEMModelResultColorCase.BeamStressSigBYX    ||
                                 resultCase == FEMModelResultColorCase.BeamStressSigBZX)
                            beamStressItems.Add(new ColorCaseItem(name, beamStressCategory));
                        else if (resultCase == FEMModelResultColorCase.TrussStressSigXX)
                            trussStressItems.Add(new ColorCaseItem(name, trussStressCategory));
                        else if (resultCase == FEMModelResultColorCase.TrussForceNXX)
                            trussForceItems.Add(new ColorCaseItem(name, trussForceCategory));
                        else if (FEMColorCodeHelper.IsNodeDisplacementColorCase(resultCase))
                            displacementItems.Add(new ColorCaseItem(name, nodalDisplacementsCategory));
                    }
                }
            }

            // Without any result items, mesh items are listed without a category
            bool anyResultItems = shellStressItems.Any() || beamForceItems.Any() || beamStressItems.Any() ||
                                  trussStressItems.Any() || trussForceItems.Any() || displacementItems.Any();

            // Mesh items lose their category when there are no result items, so a model without
            // results gives one group of the no-colour entry followed by the mesh items. Groups
            // follow this add order, with truss force placed before truss stress.
            foreach (ColorCaseItem item in meshItems)
                items.Add(anyResultItems ? item : new ColorCaseItem(item.DisplayName, string.Empty));
            foreach (ColorCaseItem item in shellStressItems)
                items.Add(item);
            foreach (ColorCaseItem item in beamForceItems)
                items.Add(item);
            foreach (ColorCaseItem item in beamStressItems)
                items.Add(item);
            foreach (ColorCaseItem item in trussForceItems)
                items.Add(item);
            foreach (ColorCaseItem item in trussStressItems)
                items.Add(item);
            foreach (ColorCaseItem item in displacementItems)
                items.Add(item);

            AssignColorCasesView(items);

            // Restore previous selection if still valid, otherwise fall back to first item
            bool wasNoColorCase = IsNoColorCaseSelected;
            // Example: a stress plot that is no longer offered for the new load case falls back to
            // the no-colour entry, and UpdateViewForColorCase then removes the colouring; if the
            // plot is still offered it stays selected and nothing is reapplied.
            ColorCaseItem restoredSelection = items.FirstOrDefault(item => item.DisplayName == previousSelection) ?? items[0];
            SetSelectedColorCaseSilently(restoredSelection);

            // If nothing changed in state (was No Colour Plot, still No Colour Plot) no additional work needed.
            // Otherwise a fallback to No Colour Plot is applied to the model.
            if (wasNoColorCase && IsNoColorCaseSelected)
                return;

            if (IsNoColorCaseSelected)
            {
                UpdateViewForColorCase();
            }
        }

        private void AssignColorCasesView(ObservableCollection<ColorCaseItem> items)
        {
            _feaColorCases = items;
            // A new collection is passed each time, so GetDefaultView returns that collection's
            // own view and exactly one Category grouping is added to it; assigning FEAColorCases
            // raises its notice.
            ICollectionView view = System.Windows.Data.CollectionViewSource.GetDefaultView(_feaColorCases);
            view.GroupDescriptions.Add(new PropertyGroupDescription("Category"));
            FEAColorCases = view;
        }

        private bool CanShowMeshColorCase(FEMModelColorCase colorCase)
        {
            // Passes the provider's data source, which is null when there is no provider, straight
            // to ColorCodeManager.
            return ColorCodeManager.CanShowMeshColorCase(femDataProvider?.DataSource, colorCase);
        }

        private bool CanShowResultColorCase(FEMModelResultColorCase colorCase)
        {
            FemDataSource dataSource = femDataProvider?.DataSource;
            // The load case number is looked up from the selected display name; -2 is passed when
            // there is no provider.
            int loadCaseNo = femDataProvider == null ? -2 : FEMDataCommands.GetLoadCaseNo(femDataProvider, _feaSelectedLoadCaseDisplayName);
            return ColorCodeManager.CanShowResultColorCase(dataSource, loadCaseNo, colorCase);
        }

        private double _displacementScaling;

        public double DisplacementScaling
        {
            get { return _displacementScaling; }
            set
            {
                if (_displacementScaling != value)
                {
                    // Clamped to the minimum before it is stored and written to the view settings;
                    // the displacement drawing is then redone for the provider's current load case
                    // number.
                    _displacementScaling = System.Math.Max(FEADisplayOptions.DefaultMinDisplacementScaling, value);
                    RaisePropertyChanged("DisplacementScaling");
                    if (IsFemGraphicsReady)
                    {
                        femDataProvider.ViewSpecificSettings.DisplacementScaling = _displacementScaling;
                        FEMDataCommands.ShowDisplacementResult(femDataProvider, FEMDataCommands.GetLoadCaseNo(femDataProvider), true, true);
                    }
                }
            }
        }

        public bool DisplacementScalingButtonsVisible
        {
            get
            {
                // The buttons show only when displacement results exist for the current load case
                // and the toggle is on.
                if (!ShowDisplacementResultEnabled)
                    return false;

                return _showDisplacementResult;
            }
        }

        public ICommand IncreaseDisplacementScalingCommand
        {
            get
            {
                return new DelegateCommand(() =>
                {
                    DisplacementScaling += FEADisplayOptions.DefaultDisplacementScalingIncrease;
                });
            }
        }

        public ICommand DecreaseDisplacementScalingCommand
        {
            get
            {
                return new DelegateCommand(() =>
                {
                    // Floored at zero here; the setter then raises anything below
                    // DefaultMinDisplacementScaling to that minimum.
                    DisplacementScaling = System.Math.Max(0, DisplacementScaling - FEADisplayOptions.DefaultDisplacementScalingIncrease);
                });
            }
        }

        private bool _showBeams = true;

        public bool ShowBeams
        {
            get { return _showBeams; }
            set
            {
                if (_showBeams != value)
                {
                    _showBeams = value;
                    RaisePropertyChanged("ShowBeams");
                    // Unlike the scaling and label setters, the element part toggles need only a
                    // provider, not ready graphics.
                    if (femDataProvider != null)
                        FEMDataCommands.ShowBeams(femDataProvider, value, true);
                }
            }
        }

        private bool _showTrusses = true;

        public bool ShowTrusses
        {
            get { return _showTrusses; }
            set
            {
                if (_showTrusses != value)
                {
                    _showTrusses = value;
                    RaisePropertyChanged("ShowTrusses");
                    if (femDataProvider != null)
                        FEMDataCommands.ShowTrusses(femDataProvider, value, true);
                }
            }
        }

        private bool _showFlatShells = true;

        public bool ShowFlatShells
        {
            get { return _showFlatShells; }
            set
            {
                if (_showFlatShells != value)
                {
                    _showFlatShells = value;
                    RaisePropertyChanged("ShowFlatShells");
                    if (femDataProvider != null)
                        FEMDataCommands.ShowFlatShells(femDataProvider, value, true);
                }
            }
        }

        private bool _showMesh = true;

        public bool ShowMesh
        {
            get { return _showMesh; }
            set
            {
                if (_showMesh != value)
                {
                    _showMesh = value;
                    RaisePropertyChanged("ShowMesh");
                    if (femDataProvider != null)
                        FEMDataCommands.ShowMesh(femDataProvider, value, true);
                }
            }
        }

        private bool _showLoadLabels;

        public bool ShowLoadLabels
        {
            get { return _showLoadLabels; }
            set
            {
                if (_showLoadLabels != value)
                {
                    _showLoadLabels = value;
                    RaisePropertyChanged("ShowLoadLabels");
                    // Load labels are sent only when graphics are ready; otherwise only the field
                    // changes.
                    if (IsFemGraphicsReady)
                    {
                        femDataProvider.ShowLoadlabels(value);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false while results/loads are still loading, or when no load cases are available.
        /// </summary>
        public bool ShowLoadLabelsEnabled
        {
            get { return !IsLoadingResults && femDataProvider != null && femDataProvider.LoadcaseNames.Any(); }
        }

        /// <summary>
        /// Detects Intel Iris graphics, on which element labels are disabled due to driver instability.
        /// The check is skipped when the disable-check file exists.
        /// </summary>
        private bool IsIntelIrisGraphics()
        {
            // The cached verdict is returned first, so the file check and the native query stop
            // running once a verdict exists.
            if (_isIntelIrisGraphicsCache.HasValue)
                return _isIntelIrisGraphicsCache.Value;

            // The disable file short-circuits before any native call, and the result is cached as
            // false.
            if (System.IO.File.Exists(DisableIrisCheckFileName))
            {
                _isIntelIrisGraphicsCache = false;
                return false;
            }

            try
            {
                IntPtr strPtr = GlGetString(7937u); // GL_RENDERER = 0x1F01
                // PtrToStringAnsi gives null for a null pointer, which becomes empty here; an
                // empty string returns false without caching, so the query is retried on later
                // calls.
                string vendor = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(strPtr) ?? string.Empty;
                if (string.IsNullOrEmpty(vendor))
                    return false;

                // Both words must appear somewhere in the renderer string, ignoring case; a string
                // containing only one of them gives false.
                bool isIrisIntel = vendor.IndexOf("Intel", System.StringComparison.OrdinalIgnoreCase) >= 0 &&
                       vendor.IndexOf("Iris", System.StringComparison.OrdinalIgnoreCase) >= 0;

                // Because the verdict is cached right after, the message is logged at most once
                // for each instance.
                if (isIrisIntel)
                {
                    string message = "Labels for element properties and analysis result are disabled due to Intel Iris driver instability.";
                    // The alternative adapter hint is appended only when a non-empty name comes
                    // back.
                    string altGpu = FindAlternativeGraphicsAdapterName();
                    if (!string.IsNullOrEmpty(altGpu))
                        message += $" A different graphics card ({altGpu}) is available on this machine — consider switching to it (e.g. via Windows Graphics Settings or the NVIDIA/AMD control panel) to restore labels.";
                    LogService.InfoMessage("FE analyses", message, true, false);
                }

                _isIntelIrisGraphicsCache = isIrisIntel;
                // Raised after caching. The getter of ShowElementLabelsVisible calls this method,
                // and the cache stops that re-read from querying or logging again.
                RaisePropertyChanged("ShowElementLabelsVisible");
            }
            catch
            {
                // If the GL query fails, assume not Iris to avoid disabling labels unnecessarily.
            }

            // After an exception the cache is still null, so false is returned and the next call
            // queries again.
            return _isIntelIrisGraphicsCache.GetValueOrDefault();
        }

        private bool _showElementLabels;

        public bool ShowElementLabels
        {
            get { return _showElementLabels; }
            set
            {
                // On Intel Iris graphics hardware leave setting unchanged
                if (IsIntelIrisGraphics())
                    return;

                if (_showElementLabels != value)
                {
                    _showElementLabels = value;
                    RaisePropertyChanged("ShowElementLabels");
                    if (IsFemGraphicsReady)
                    {
                        femDataProvider.ShowElementlabels(value);
                    }
                }
            }
        }

        public bool ShowElementLabelsVisible
        {
            get { return !IsIntelIrisGraphics(); }
        }

        public bool ShowFlatShellsToggleVisible
        {
            // Each toggle is visible only when a provider exists and reports that element kind.
            get { return femDataProvider?.HasFlatShells == true; }
        }

        public bool ShowBeamsToggleVisible
        {
            get { return femDataProvider?.HasBeams == true; }
        }

        public bool ShowTrussesToggleVisible
        {
            get { return femDataProvider?.HasTrusses == true; }
        }

        private bool _showDisplacementResult;

        public bool ShowDisplacementResult
        {
            get { return _showDisplacementResult; }
            set
            {
                if (_showDisplacementResult != value)
                {
                    _showDisplacementResult = value;
                    RaisePropertyChanged("ShowDisplacementResult");
                    // DisplacementScalingButtonsVisible depends on this toggle, so its notice is
                    // raised here as well.
                    RaisePropertyChanged("DisplacementScalingButtonsVisible");
                    if (IsFemGraphicsReady)
                        FEMDataCommands.ShowDisplacementResult(femDataProvider, FEMDataCommands.GetLoadCaseNo(femDataProvider), value, true);
                }
            }
        }

        public bool ShowDisplacementResultEnabled
        {
            get
            {
                // Not applicable for the synthesised Worst case entry
                if (IsWorstCaseSelected)
                    return false;

                int loadCaseNo = FEMDataCommands.GetLoadCaseNo(femDataProvider);
                // A negative load case number disables the toggle before any result container is
                // read.
                if (loadCaseNo < 0)
                    return false;

                // Every link is checked before the dictionary is used, and the toggle is enabled
                // only when node displacements exist for this number; results for load cases 1 and
                // 2 with number 3 selected give false.
                if ((femDataProvider?.UnstructModelFacade?.IsDataSourceReady ?? false) &&
                    (femDataProvider.ResultsAvailable) &&
                    (femDataProvider.DataSource?.ResultContainer?.NodeDisplacementsByLoadcase != null) &&
                    (femDataProvider.DataSource.ResultContainer.NodeDisplacementsByLoadcase.Count > 0))
                {
                    return femDataProvider.DataSource.ResultContainer.NodeDisplacementsByLoadcase.ContainsKey(loadCaseNo);
                }
                return false;
            }
        }

        private bool _showUndeformedWireframe;

        public bool ShowUndeformedWireframe
        {
            get { return _showUndeformedWireframe; }
            set
            {
                if (_showUndeformedWireframe != value)
                {
                    _showUndeformedWireframe = value;
                    RaisePropertyChanged("ShowUndeformedWireframe");
                    if (femDataProvider != null)
                    {
                        FEMDataCommands.ShowUndeformedWireframe(femDataProvider, value, true);
                    }
                }
            }
        }

        #region on FEAModelChanged.

        private void OnFEAModelChangedChanged(FEAModelChanged message)
        {
            // A message without view settings keeps the provider and the lists. It only mirrors
            // the colour selection silently, so nothing is redrawn, and a name that is not in the
            // list leaves the current selection as it is.
            if (message.FEAViewSettings == null)
            {
                // Without view settings only the color case selection is restored
                if (!string.IsNullOrEmpty(message.SelectedColorCaseDisplayName))
                {
                    ColorCaseItem item = _feaColorCases.FirstOrDefault(x => x.DisplayName == message.SelectedColorCaseDisplayName);
                    if (item != null)
                        SetSelectedColorCaseSilently(item);
                }
                else
                {
                    SetSelectedColorCaseSilently(null);
                }
                return;
            }

            // Captured before the provider is replaced: the current colour selection carries over
            // only for a message about the same provider, otherwise the no-colour entry is
            // assumed.
            string selectedColorCaseDisplayName = message.FemDataProvider == femDataProvider ? SelectedColorCaseDisplayName : noColorCaseDisplayName;

            // Also read before the rebuild; null when the settings record no colour.
            string usedColorCaseDisplayName = GetColorCaseDisplayName(message.FEAViewSettings);

            _femDataProviderLifetime.Set(message.FemDataProvider);

            // Clear before repopulating
            _feaSelectedLoadCaseDisplayName = string.Empty;
            _feaSelectedLoadTypeDisplayName = string.Empty;
            SetSelectedColorCaseSilently(null);
            // Load cases must come before the colour list, because PopulateColorCases checks
            // result cases against the selected load case.
            PopulateLoadCases(message.FEAViewSettings);
            PopulateLoadTypes(message.FEAViewSettings);
            PopulateColorCases();

            // Restore the color case selection, preferring the one from the view settings
            // and otherwise the previous selection for the same model.
            string restoredName = usedColorCaseDisplayName ?? selectedColorCaseDisplayName;
            // Example: settings naming a stress plot select it; settings with no colour fall back
            // to the previous selection for the same provider; a name missing from the rebuilt
            // list leaves the no-colour entry. Only the shown selection changes here.
            if (restoredName != noColorCaseDisplayName)
            {
                ColorCaseItem restoredItem = _feaColorCases.FirstOrDefault(x => x.DisplayName == restoredName);
                if (restoredItem != null)
                    SetSelectedColorCaseSilently(restoredItem);
            }

            // If "Worst case" is selected, ensure its configuration is applied and refreshed
            if (message.FemDataProvider == femDataProvider && _feaSelectedLoadCaseDisplayName == worstCaseLoadCaseName &&
                (message.FEAViewSettings?.WorstLoadCaseConfiguration?.IsValid() ?? false))
            {
                ApplyWorstLoadCaseConfiguration();
            }

            // Update view values
            _displacementScaling = (message.FEAViewSettings.DisplacementScaling);
            _loadScaling = message.FEAViewSettings.LoadScaling;
            _showBeams = message.FEAViewSettings.BeamsVisible;
            _showTrusses = message.FEAViewSettings.TrussesVisible;
            _showFlatShells = message.FEAViewSettings.FlatShellsVisible;
            _showMesh = message.FEAViewSettings.MeshVisible;
            _showLoadLabels = message.FEAViewSettings.LoadLabelsVisible;
            _showElementLabels = message.FEAViewSettings.ElementLabelsVisible;
            _showDisplacementResult = message.FEAViewSettings.DisplacementResultVisible;
            _showUndeformedWireframe = message.FEAViewSettings.UndeformedWireframeVisible;

            RaiseAnyPropertyChanged();
        }

        /// <summary>
        /// Raises a fixed set of bound property names together; the list and view properties are
        /// not included because their setters raise their own notices.
        /// </summary>
        private void RaiseAnyPropertyChanged()
        {
            RaisePropertyChanged("FEASelectedLoadCaseDisplayName");
            RaisePropertyChanged("FEALoadTypesEnabled");
            RaisePropertyChanged("FEASelectedLoadTypeDisplayName");
            RaisePropertyChanged("FEASelectedColorCaseDisplayName");
            RaisePropertyChanged("FEAColorCasesEnabled");

            RaisePropertyChanged("DisplacementScaling");
            RaisePropertyChanged("DisplacementScalingButtonsVisible");
            RaisePropertyChanged("LoadScaling");
            RaisePropertyChanged("LoadControlsVisible");

            RaisePropertyChanged("ShowBeams");
            RaisePropertyChanged("ShowFlatShells");
            RaisePropertyChanged("ShowMesh");
            RaisePropertyChanged("ShowLoadLabels");
            RaisePropertyChanged("ShowLoadLabelsEnabled");
            RaisePropertyChanged("ShowElementLabels");
            RaisePropertyChanged("ShowElementLabelsVisible");
            RaisePropertyChanged("ShowDisplacementResult");
            RaisePropertyChanged("ShowDisplacementResultEnabled");
            RaisePropertyChanged("ShowUndeformedWireframe");
            RaisePropertyChanged("ShowFlatShellsToggleVisible");
            RaisePropertyChanged("ShowBeamsToggleVisible");
            RaisePropertyChanged("ShowTrussesToggleVisible");
            RaisePropertyChanged("IsLoadingResults");
        }

        #endregion

        public override bool IsFiniteElementView
        {
            get { return true; }
        }

        public override void ViewModelChanged()
        {
            // Once the base class has handled the change, every binding of this panel is
            // refreshed.
            base.ViewModelChanged();
            RaiseAnyPropertyChanged();
        }
    }
}
