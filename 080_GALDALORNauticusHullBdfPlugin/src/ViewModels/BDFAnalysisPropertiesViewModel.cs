/*
 * Keeps the properties of the currently selected BDF analysis in sync with an editing view.
 * Selection messages from the event aggregator set CurrentAnalysis. Each setter writes to the
 * analysis only when the value differs, and the analysis's own PropertyChanged events are mapped
 * back to this class's property names. Swapping the analysis rebuilds three lookup lists before
 * raising notifications: girder positions, bulkheads inside the model extents, and element-set
 * names from the loaded FE model. The frame table and girder/bulkhead data are read from the
 * workspace once, in the constructor. Dispose must be called to drop the event hooks.
 */
using System.Collections.ObjectModel;
using System.IO;
using System.ComponentModel;
using System.Xml.Serialization;
using AlsaVik.FEAModelGraphics.Interfaces;
using GALDALOR.Commons.Plugin.Messages;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Nauticus.FrameTable.Plugin.Model;
using GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model;
using GALDALOR.Nauticus.Hull.BdfPlugin.Helpers;
using static GALDALOR.Nauticus.Hull.BdfPlugin.Helpers.Enums;
using GALDALOR.Nauticus.Hull.BdfPlugin.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Belvara.Commons.ApplicationCore;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.ViewModels
{
    using FrameTable = GALDALOR.Nauticus.FrameTable.Plugin.Model.FrameTable;
    using GirdersAndBulkheads = GALDALOR.Nauticus.GirdersAndBulkheads.Plugin.Model.GirdersAndBulkheads;

    /// <summary>
    /// Disposable because it subscribes to aggregator messages and to the current analysis's
    /// PropertyChanged; without Dispose those hooks keep this instance reachable.
    /// </summary>
    public class BDFAnalysisPropertiesViewModel : Observable, IDisposable
    {
        /// <summary>
        /// The analysis being edited, or null when the selection is not a BDFAnalysis; every proxy
        /// property below falls back to a default value while it is null.
        /// </summary>
        private BDFAnalysis _currentAnalysis;

        private readonly IEventAggregator _eventAggregator;
        /// <summary>
        /// Both tokens stay null when no event aggregator was resolved, which is why Dispose checks
        /// them before unsubscribing.
        /// </summary>
        private readonly SubscriptionToken _selectionChangedToken;
        private readonly SubscriptionToken _feaModelChangedToken;

        /// <summary>
        /// These three are resolved only in the constructor and never refreshed; if the workspace
        /// lacked them then, the lists stay empty and x positions evaluate to 0.
        /// </summary>
        private readonly FrameTable _frameTable;
        private readonly IWorkspaceService _workspaceService;
        private readonly GirdersAndBulkheads _girdersAndBulkheads;

        /// <summary>
        /// Sentinel for "no set chosen"; it heads HullGirderLoadAdjustmentSets and is what the set
        /// setters store when the selection is cleared.
        /// </summary>
        private const string _noneOption = "";

        /// <summary>
        /// Key is the position's index in the source Locations list, value its x-position text;
        /// entries are ordered by evaluated x position.
        /// </summary>
        [XmlIgnore]
        public List<KeyValuePair<int, string>> AllAvailableGirderPositions { get; private set; } = new List<KeyValuePair<int, string>>();

        /// <summary>
        /// Only locations with a bulkhead that fall inside the analysis's aft/fwd model extents;
        /// keys count the included bulkheads only.
        /// </summary>
        [XmlIgnore]
        public List<KeyValuePair<int, string>> AvailableBHDWithinRegion { get; private set; } = new List<KeyValuePair<int, string>>();

        /// <summary>
        /// Options for the two efficient-member set selectors: the none option followed by the FE
        /// model's element-set names.
        /// </summary>
        [XmlIgnore]
        public List<string> HullGirderLoadAdjustmentSets { get; private set; } = [_noneOption];

        /// <summary>
        /// One checkable item per element-set name; rebuilt when the set names change or the input
        /// file changes, and unchecked on an out-of-sync model change.
        /// </summary>
        [XmlIgnore]
        public ObservableCollection<CheckableItem> ElementSetFilterItems { get; } = new ObservableCollection<CheckableItem>();

        /// <summary>
        /// Built from every CargoRegionEnum value through the display-name table, so an enum value
        /// missing from that table throws during construction. The static table is initialized
        /// before this instance initializer runs.
        /// </summary>
        public List<KeyValuePair<int, string>> CargoRegions { get; } =
            Enum.GetValues(typeof(CargoRegionEnum))
                .Cast<CargoRegionEnum>()
                .Select(e => new KeyValuePair<int, string>((int)e, _cargoRegionDisplayNames[e]))
                .ToList();

        private static readonly Dictionary<CargoRegionEnum, string> _cargoRegionDisplayNames = new()
        {
            [CargoRegionEnum.Undefined] = "Undefined",
            [CargoRegionEnum.MidshipCargoTanks] = "Midship cargo region",
            [CargoRegionEnum.AftCargoTanks] = "Aft region",
            [CargoRegionEnum.FwdCargoTank] = "Forward region",
            [CargoRegionEnum.Aftmost] = "Aftmost cargo hold",
            [CargoRegionEnum.Fwdmost] = "Fwdmost cargo hold",
        };

        /// <summary>
        /// Either resolved service may be null; the view model still works, but without lookups or
        /// selection tracking.
        /// </summary>
        public BDFAnalysisPropertiesViewModel()
        {
            _workspaceService = ServiceContainer.Current.Resolve<IWorkspaceService>();

            // We need the event aggregator to be able to listen for property changed events,
            // But this can be null so we need to check for that later sno we don't do computation
            // but still update the viewmodel.
            _eventAggregator = ServiceContainer.Current.Resolve<IEventAggregator>();
            // Without an aggregator nothing subscribes, so CurrentAnalysis changes only when it is
            // assigned directly.
            if (_eventAggregator != null)
            {
                _selectionChangedToken = _eventAggregator.Subscribe<SelectionChanged>(SelectionChanged);
                _feaModelChangedToken = _eventAggregator.Subscribe<FEAModelChanged>(OnFEAModelChanged);
            }

            // We try to obtain the workspace, but this can be null so we need to check later.
            if (_workspaceService?.CurrentWorkspace != null)
            {
                // A direct cast, so a current workspace of another type throws here.
                var workspace = (PluginWorkspace)_workspaceService.CurrentWorkspace;
                // FirstOrDefault leaves the field null when the workspace has no such child.
                _frameTable = workspace.Children.OfType<FrameTable>().FirstOrDefault();
                _girdersAndBulkheads = workspace.Children.OfType<GirdersAndBulkheads>().FirstOrDefault();
            }

            // CurrentAnalysis is still null here. The girder list is built from the workspace
            // alone, every bulkhead passes the unbounded extents, and the element sets collapse to
            // the none option.
            UpdateAllAvailableGirderPositions();
            UpdateBulkheadsWithinRegion();
            UpdateAvailableElementSets();
        }

        /// <summary>
        /// FEM selections, such as picking elements in the graphics, are ignored so the edited
        /// analysis stays. Any other selection replaces it, and a non-BDFAnalysis selection yields
        /// null through the as-cast.
        /// </summary>
        public void SelectionChanged(SelectionChanged selMessage)
        {
            if (selMessage.Selected is IFEMSelection)
                return;

            if (selMessage.Selected != _currentAnalysis)
            {
                // Log messages of the previous analysis are cleared whenever the selection points
                // elsewhere, including a reselection that leaves CurrentAnalysis null.
                LogService.ClearMessageCategory("FE Analysis");
            }

            CurrentAnalysis = selMessage.Selected as BDFAnalysis;
        }

        /// <summary>
        /// Unchecks the element-set filter when the changed FE model is the one loaded for the
        /// current analysis.
        /// </summary>
        private void OnFEAModelChanged(FEAModelChanged message)
        {
            // FEModelIsLoaded is tested before the provider call below, so that call runs only
            // when a model is already loaded.
            if (_currentAnalysis == null || message?.FemDataProvider == null || !_currentAnalysis.FEModelIsLoaded)
                return;

            // Reference comparison; messages about another analysis's data provider are ignored.
            if (message.FemDataProvider != _currentAnalysis.LoadFEModelAndGetFEMDataProvider())
                return;

            // Only reset selection if filter is out of sync with the actual loaded analysis sets.
            if (message.FemDataProvider.FilterByVisibleSets())
                return;

            // Items with either flag set are reset on both flags.
            foreach (var item in ElementSetFilterItems.Where(i => i.IsChecked || i.Complemented))
            {
                item.IsChecked = false;
                item.Complemented = false;
            }
        }

        /// <summary>
        /// Assigning the same reference does nothing. Otherwise the handler moves from the old
        /// analysis to the new one, so edits to a deselected analysis no longer reach this view
        /// model.
        /// </summary>
        public BDFAnalysis CurrentAnalysis
        {
            get => _currentAnalysis;
            set
            {
                if (value != _currentAnalysis)
                {
                    // Old analysis unsubscribe
                    if (_currentAnalysis != null)
                    {
                        _currentAnalysis.PropertyChanged -= OnCurrentAnalysisPropertyChanged;
                    }

                    _currentAnalysis = value;

                    // New analysis subscribe
                    if (_currentAnalysis != null)
                    {
                        _currentAnalysis.PropertyChanged += OnCurrentAnalysisPropertyChanged;
                    }

                    // These rebuilds must follow the assignment because they read the extents and
                    // set names of the new analysis. They also run before the notifications, so
                    // bindings see the new lists when they re-read the selected values.
                    UpdateAllAvailableGirderPositions();
                    UpdateBulkheadsWithinRegion();
                    UpdateAvailableElementSets();

                    RaisePropertyChanged(nameof(CurrentAnalysis));
                    
                    // Update all properties on the viewmodel related to the analysis
                    RaisePropertyChanged(nameof(Name));
                    RaisePropertyChanged(nameof(IsGlobalModelOrResults));
                    RaisePropertyChanged(nameof(CargoRegions));
                    RaisePropertyChanged(nameof(TorsionalReferenceZ));
                    RaisePropertyChanged(nameof(SelectedCargoRegion));
                    RaisePropertyChanged(nameof(SelectedAftModelExtent));
                    RaisePropertyChanged(nameof(SelectedFwdModelExtent));
                    RaisePropertyChanged(nameof(SelectedAftMostBHDPosition));
                    RaisePropertyChanged(nameof(SelectedFwdMostBHDPosition));
                    RaisePropertyChanged(nameof(SelectedAftTargetBHDPosition));
                    RaisePropertyChanged(nameof(SelectedFwdTargetBHDPosition));
                    RaisePropertyChanged(nameof(SelectedBendingMomentEfficientMembersSet));
                    RaisePropertyChanged(nameof(SelectedShearForceEfficientMembersSet));
                    RaisePropertyChanged(nameof(HullGirderLoadAdjustmentSets));
                }
            }
        }

        /// <summary>
        /// Translates analysis property names into this class's names; names not listed are
        /// ignored. Extent changes also rebuild the bulkhead list because it filters on those
        /// extents. A new input file forces the filter items to be rebuilt even when the set names
        /// are unchanged.
        /// </summary>
        private void OnCurrentAnalysisPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(BDFAnalysis.Name):
                    RaisePropertyChanged(nameof(Name));
                    break;

                case nameof(BDFAnalysis.CargoHoldRegion):
                    RaisePropertyChanged(nameof(SelectedCargoRegion));
                    break;

                case nameof(BDFAnalysis.TorsionalReferenceZ):
                    RaisePropertyChanged(nameof(TorsionalReferenceZ));
                    break;

                case nameof(BDFAnalysis.AftModelExtentTxt):
                    UpdateBulkheadsWithinRegion();
                    RaisePropertyChanged(nameof(SelectedAftModelExtent));
                    break;

                case nameof(BDFAnalysis.FwdModelExtentTxt):
                    UpdateBulkheadsWithinRegion();
                    RaisePropertyChanged(nameof(SelectedFwdModelExtent));
                    break;

                case nameof(BDFAnalysis.AftMostBHDPositionTxt):
                    RaisePropertyChanged(nameof(SelectedAftMostBHDPosition));
                    break;

                case nameof(BDFAnalysis.FwdMostBHDPositionTxt):
                    RaisePropertyChanged(nameof(SelectedFwdMostBHDPosition));
                    break;

                case nameof(BDFAnalysis.AftTargetBHDPositionTxt):
                    RaisePropertyChanged(nameof(SelectedAftTargetBHDPosition));
                    break;

                case nameof(BDFAnalysis.FwdTargetBHDPositionTxt):
                    RaisePropertyChanged(nameof(SelectedFwdTargetBHDPosition));
                    break;

                case nameof(BDFAnalysis.SetForBendingMomentEfficientMembers):
                    RaisePropertyChanged(nameof(SelectedBendingMomentEfficientMembersSet));
                    break;

                case nameof(BDFAnalysis.SetForShearForceEfficientMembers):
                    RaisePropertyChanged(nameof(SelectedShearForceEfficientMembersSet));
                    break;

                case nameof(BDFAnalysis.InputFileName):
                    UpdateAvailableElementSets(forceRebuildElementSetFilter: true);
                    break;
            }
        }

        /// <summary>
        /// Without an analysis the getter returns an empty string and the setter is ignored.
        /// </summary>
        public string Name
        {
            get => _currentAnalysis?.Name ?? string.Empty;
            set
            {
                if (_currentAnalysis != null && value != _currentAnalysis.Name)
                {
                    _currentAnalysis.Name = value;
                }
            }
        }

        /// <summary>
        /// False when no analysis is selected, since the null-conditional result compares unequal
        /// to both import types.
        /// </summary>
        public bool IsGlobalModelOrResults => _currentAnalysis?.ImportFileType == ImportFileTypeEnum.GlobalFEModelWithLoads || _currentAnalysis?.ImportFileType == ImportFileTypeEnum.FEResultFile;

        /// <summary>
        /// Exposed as int so it matches the keys of CargoRegions; the value is cast straight back
        /// to the enum without range checking.
        /// </summary>
        public int SelectedCargoRegion
        {
            get => _currentAnalysis == null ? 0 : (int)_currentAnalysis.CargoHoldRegion;
            set
            {
                if (_currentAnalysis != null && (int)_currentAnalysis.CargoHoldRegion != value)
                {
                    _currentAnalysis.CargoHoldRegion = (CargoRegionEnum)value;
                }
            }
        }

        public double TorsionalReferenceZ
        {
            get => _currentAnalysis?.TorsionalReferenceZ ?? 0;
            set
            {
                if (_currentAnalysis != null && value != _currentAnalysis.TorsionalReferenceZ)
                {
                    _currentAnalysis.TorsionalReferenceZ = value;
                }
            }
        }

        /// <summary>
        /// The assignment and Complete run inside one undo scope of the analysis. The bulkhead and
        /// set setters below assign without such a scope.
        /// </summary>
        public string SelectedAftModelExtent
        {
            get => _currentAnalysis?.AftModelExtentTxt ?? string.Empty;
            set
            {
                if (_currentAnalysis != null && value != _currentAnalysis.AftModelExtentTxt)
                {
                    using (var resource = _currentAnalysis.BeginUndoScope())
                    {
                        // The analysis's change event for this property comes back through
                        // OnCurrentAnalysisPropertyChanged, which rebuilds
                        // AvailableBHDWithinRegion.
                        _currentAnalysis.AftModelExtentTxt = value;
                        resource.Complete();
                    }
                }
            }
        }

        public string SelectedFwdModelExtent
        {
            get => _currentAnalysis?.FwdModelExtentTxt ?? string.Empty;
            set
            {
                if (_currentAnalysis != null && value != _currentAnalysis.FwdModelExtentTxt)
                {
                    using (var resource = _currentAnalysis.BeginUndoScope())
                    {
                        _currentAnalysis.FwdModelExtentTxt = value;
                        resource.Complete();
                    }
                }
            }
        }

        /// <summary>
        /// Free text stored as is; UpdateBulkheadsWithinRegion writes back only values that still
        /// appear in AvailableBHDWithinRegion.
        /// </summary>
        public string SelectedAftMostBHDPosition
        {
            get => _currentAnalysis?.AftMostBHDPositionTxt ?? string.Empty;
            set
            {
                if (_currentAnalysis != null && value != _currentAnalysis.AftMostBHDPositionTxt)
                {
                    _currentAnalysis.AftMostBHDPositionTxt = value;
                }
            }
        }

        public string SelectedFwdMostBHDPosition
        {
            get => _currentAnalysis?.FwdMostBHDPositionTxt ?? string.Empty;
            set
            {
                if (_currentAnalysis != null && value != _currentAnalysis.FwdMostBHDPositionTxt)
                {
                    _currentAnalysis.FwdMostBHDPositionTxt = value;
                }
            }
        }

        public string SelectedAftTargetBHDPosition
        {
            get => _currentAnalysis?.AftTargetBHDPositionTxt ?? string.Empty;
            set
            {
                if (_currentAnalysis != null && value != _currentAnalysis.AftTargetBHDPositionTxt)
                {
                    _currentAnalysis.AftTargetBHDPositionTxt = value;
                }
            }
        }

        public string SelectedFwdTargetBHDPosition
        {
            get => _currentAnalysis?.FwdTargetBHDPositionTxt ?? string.Empty;
            set
            {
                if (_currentAnalysis != null && value != _currentAnalysis.FwdTargetBHDPositionTxt)
                {
                    _currentAnalysis.FwdTargetBHDPositionTxt = value;
                }
            }
        }

        /// <summary>
        /// The none option and the literal "None" are both stored as the none option, even when
        /// that is already stored. For example, "None" stores the none option, while "SetA" is
        /// stored only if it differs from the current value.
        /// </summary>
        public string SelectedBendingMomentEfficientMembersSet
        {
            get => _currentAnalysis?.SetForBendingMomentEfficientMembers ?? _noneOption;
            set
            {
                if (_currentAnalysis != null &&
                    (value == _noneOption || value == "None"))
                {
                    _currentAnalysis.SetForBendingMomentEfficientMembers = _noneOption;
                }
                else if (_currentAnalysis != null && value != _currentAnalysis.SetForBendingMomentEfficientMembers)
                {
                    _currentAnalysis.SetForBendingMomentEfficientMembers = value;
                }
            }
        }

        /// <summary>
        /// Same normalization as the bending-moment set, applied to the shear-force set.
        /// </summary>
        public string SelectedShearForceEfficientMembersSet
        {
            get => _currentAnalysis?.SetForShearForceEfficientMembers ?? _noneOption;
            set
            {
                if (_currentAnalysis != null &&
                    (value == _noneOption || value == "None"))
                {
                    _currentAnalysis.SetForShearForceEfficientMembers = _noneOption;
                }
                else if (_currentAnalysis != null && value != _currentAnalysis.SetForShearForceEfficientMembers)
                {
                    _currentAnalysis.SetForShearForceEfficientMembers = value;
                }
            }
        }

        /// <summary>
        /// Rebuilds the element-set options from the analysis's FE data provider and keeps the two
        /// set selections where still valid. forceRebuildElementSetFilter rebuilds the filter items
        /// even when the names match.
        /// </summary>
        private void UpdateAvailableElementSets(bool forceRebuildElementSetFilter = false)
        {
            if (_currentAnalysis == null)
            {
                // A fresh list is assigned rather than mutated so the raised notification hands
                // bindings a new instance.
                HullGirderLoadAdjustmentSets = [_noneOption];
                ElementSetFilterItems.Clear();
                RaisePropertyChanged(nameof(HullGirderLoadAdjustmentSets));
                return;
            }

            // Loading the FEModel if not available is quite expensive.
            // But since the data is cached nothing will happen if the analysis is still the same.
            IFEMDataProvider metadata = null;
            try
            {
                metadata = _currentAnalysis.LoadFEModelAndGetFEMDataProvider();
            }
            catch (FileNotFoundException)
            {
                // When the FE model file is missing, the options are reduced to the none option
                // plus the set names currently stored. Distinct collapses duplicates, so shear "S"
                // with bending unset gives [none, S].
                UpdateBulkheadsWithinRegion();
                ElementSetFilterItems.Clear();
                HullGirderLoadAdjustmentSets = new[] { _noneOption, SelectedShearForceEfficientMembersSet, SelectedBendingMomentEfficientMembersSet }.Distinct().ToList();
                string shearEff = SelectedShearForceEfficientMembersSet;
                string bendingEff = SelectedBendingMomentEfficientMembersSet;
                RaisePropertyChanged(nameof(HullGirderLoadAdjustmentSets));
                // The saved values are written back after the list notification so the selectors
                // re-read a value that is present in the new options.
                SelectedBendingMomentEfficientMembersSet = bendingEff;
                SelectedShearForceEfficientMembersSet = shearEff;
                RaisePropertyChanged(nameof(SelectedBendingMomentEfficientMembersSet));
                RaisePropertyChanged(nameof(SelectedShearForceEfficientMembersSet));
                return;
            }

            // Names are sorted case-insensitively; a null provider or null name list leaves every
            // list and selection untouched.
            IEnumerable<string> availableElementSets = metadata?.ElementSetNames?.OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();

            if (availableElementSets == null)
                return;

            // The comparison excludes the none option and uses the default case-sensitive set
            // comparer. Options [none, A, B] against model names B, A give no changes; model names
            // A, C give changes.
            bool hasChanges = !availableElementSets.ToHashSet().SetEquals(HullGirderLoadAdjustmentSets.Except([_noneOption]));

            // Only check if we have to reload everything if we don't rebuild the item source.
            if (!hasChanges && !forceRebuildElementSetFilter)
                return;

            // Read before the lists are touched so the previous choices can be checked against the
            // new options.
            string savedSetForBendingMomentEfficientMembers = SelectedBendingMomentEfficientMembersSet;
            string savedSetForShearForceEfficientMembers = SelectedShearForceEfficientMembersSet;

            ElementSetFilterItems.Clear();
            foreach (string name in availableElementSets)
            {
                ElementSetFilterItems.Add(new CheckableItem(name));
            }

            // A forced rebuild with unchanged names refreshes only the filter items; the options
            // and selections stay as they are.
            if (!hasChanges)
                return;

            // In case of an unvalid selection clear out selection.
            HullGirderLoadAdjustmentSets = availableElementSets.Prepend(_noneOption).ToList();
            RaisePropertyChanged(nameof(HullGirderLoadAdjustmentSets));

            // Example: options become [none, A, C] and the saved bending set is B, so it falls
            // back to the none option while a saved C is kept.
            if (HullGirderLoadAdjustmentSets.Contains(savedSetForBendingMomentEfficientMembers))
            {
                SelectedBendingMomentEfficientMembersSet = savedSetForBendingMomentEfficientMembers;
            }
            else
            {
                SelectedBendingMomentEfficientMembersSet = _noneOption;
            }
            
            if (HullGirderLoadAdjustmentSets.Contains(savedSetForShearForceEfficientMembers))
            {
                SelectedShearForceEfficientMembersSet = savedSetForShearForceEfficientMembers;
            }
            else
            {
                SelectedShearForceEfficientMembersSet = _noneOption;
            }
        }

        /// <summary>
        /// Lists every girder position regardless of the current analysis. The list is empty when
        /// the girder data or its locations are missing.
        /// </summary>
        private void UpdateAllAvailableGirderPositions()
        {
            if (_girdersAndBulkheads?.GirderPositions?.Locations == null)
            {
                AllAvailableGirderPositions = new List<KeyValuePair<int, string>>();
                RaisePropertyChanged(nameof(AllAvailableGirderPositions));
                return;
            }

            int index = 0;
            // OrderBy reads the source in order, so index++ numbers entries in Locations order
            // before sorting. Positions P then Q give (0,P),(1,Q), and if Q evaluates aft of P the
            // result is (1,Q),(0,P). Without a frame table every key is 0 and the stable sort
            // keeps source order.
            AllAvailableGirderPositions = _girdersAndBulkheads.GirderPositions.Locations.Select(gp => new KeyValuePair<int, string>(index++, gp.XPosition)).OrderBy(kvp => _frameTable?.TryEvaluateXPosString(kvp.Value) ?? 0).ToList();
            RaisePropertyChanged(nameof(AllAvailableGirderPositions));
        }

        /// <summary>
        /// Collects bulkhead locations whose evaluated x lies within the analysis's model extents,
        /// then re-checks the four bulkhead selections against the result.
        /// </summary>
        private void UpdateBulkheadsWithinRegion()
        {
            if (_girdersAndBulkheads?.GirderPositions?.Locations == null)
            {
                AvailableBHDWithinRegion = new List<KeyValuePair<int, string>>();
                RaisePropertyChanged(nameof(AvailableBHDWithinRegion));
                return;
            }

            AvailableBHDWithinRegion = new List<KeyValuePair<int, string>>();

            // An empty extent or a missing frame table leaves that side unbounded, so with neither
            // extent set every bulkhead is included.
            double aftModelExtent = double.MinValue;
            double fwdModelExtent = double.MaxValue;
            if (!string.IsNullOrEmpty(SelectedAftModelExtent) && _frameTable != null)
            {
                aftModelExtent = _frameTable.TryEvaluateXPosString(SelectedAftModelExtent);
            }
            if (!string.IsNullOrEmpty(SelectedFwdModelExtent) && _frameTable != null)
            {
                fwdModelExtent = _frameTable.TryEvaluateXPosString(SelectedFwdModelExtent);
            }

            int index = 0;
            foreach (var item in _girdersAndBulkheads.GirderPositions.Locations)
            {
                if (item.HasBulkhead)
                {
                    // Without a frame table a bulkhead evaluates to 0, which passes the unbounded
                    // defaults.
                    double xPosition = _frameTable?.TryEvaluateXPosString(item.XPosition) ?? 0;

                    // Both bounds are inclusive, so a bulkhead exactly on an extent is kept.
                    if (xPosition >= aftModelExtent && xPosition <= fwdModelExtent)
                    {
                        AvailableBHDWithinRegion.Add(new KeyValuePair<int, string>(index++, item.XPosition));
                    }
                }
            }

            // Sorted after numbering, so keys follow Locations order among included bulkheads, not
            // x order.
            AvailableBHDWithinRegion = AvailableBHDWithinRegion.OrderBy(kvp => _frameTable?.TryEvaluateXPosString(kvp.Value) ?? 0).ToList();

            // Saved before the list notification, since handlers of that notification may write
            // other values through the setters.
            string selectedAftMost = SelectedAftMostBHDPosition;
            string selectedFwdMost = SelectedFwdMostBHDPosition;
            string selectedAftTarget = SelectedAftTargetBHDPosition;
            string selectedFwdTarget = SelectedFwdTargetBHDPosition;

            RaisePropertyChanged(nameof(AvailableBHDWithinRegion));

            // Saved values still present in the new list are written back; values outside the
            // region are not restored.
            if (AvailableBHDWithinRegion.Any(kvp => kvp.Value == selectedAftMost))
            {
                SelectedAftMostBHDPosition = selectedAftMost;
            }
            if (AvailableBHDWithinRegion.Any(kvp => kvp.Value == selectedFwdMost))
            {
                SelectedFwdMostBHDPosition = selectedFwdMost;
            }
            if (AvailableBHDWithinRegion.Any(kvp => kvp.Value == selectedAftTarget))
            {
                SelectedAftTargetBHDPosition = selectedAftTarget;
            }
            if (AvailableBHDWithinRegion.Any(kvp => kvp.Value == selectedFwdTarget))
            {
                SelectedFwdTargetBHDPosition = selectedFwdTarget;
            }

            // Raised unconditionally so bound selectors re-read the stored values after the list
            // swap.
            RaisePropertyChanged(nameof(SelectedAftMostBHDPosition));
            RaisePropertyChanged(nameof(SelectedFwdMostBHDPosition));
            RaisePropertyChanged(nameof(SelectedAftTargetBHDPosition));
            RaisePropertyChanged(nameof(SelectedFwdTargetBHDPosition));
        }

        /// <summary>
        /// Detaches the analysis handler and both aggregator subscriptions; _currentAnalysis itself
        /// keeps its reference.
        /// </summary>
        public void Dispose()
        {
            if (_currentAnalysis != null)
            {
                _currentAnalysis.PropertyChanged -= OnCurrentAnalysisPropertyChanged;
            }

            if (_selectionChangedToken != null)
            {
                _eventAggregator?.Unsubscribe(_selectionChangedToken);
            }

            if (_feaModelChangedToken != null)
            {
                _eventAggregator?.Unsubscribe(_feaModelChangedToken);
            }
        }
    }
}
