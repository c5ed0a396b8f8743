/*
 * Backs a WPF window over an FEF_Model. The ship is resolved lazily from the model's file path, a
 * rule client is built for the ship's rule family, and the model's load conditions, load cases and
 * hot spots are mirrored into bindable collections. Edits to those collections flow back into the
 * model through change handlers, which also discard stored hot spot results. Commands regenerate
 * conditions, read SIN files, and add or open hot spots, mostly through fatCalc, which exists only
 * once a rule client does. HasChanges is the shared dirty flag: nearly every mutation sets it and
 * WriteXml clears it.
 */
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View;
using GALDALOR.ShipRules.Common;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    /// <summary>
    /// Property notifications are raised with string literals, so renaming a property means
    /// updating every string that names it, including the FileName notification raised from
    /// HasChanges.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// View-model rows mirroring Model.GeneralData.LoadConditions; once
        /// _loadCon_CollectionChanged is attached, rows added or removed here are pushed into the
        /// model.
        /// </summary>
        private ObservableCollection<LoadConditionViewModel> _loadCon;
        /// <summary>
        /// Low-cycle counterpart of _loadCon, mirroring Model.GeneralData.LoadConditionsLowCycle
        /// through _loadConLowCycle_CollectionChanged.
        /// </summary>
        private ObservableCollection<LoadConditionViewModel> _loadConLowCycle;
        /// <summary>
        /// Cache for the theShip getter; null until the first read resolves the ship.
        /// </summary>
        private Ship _theShip = null;
        /// <summary>
        /// Cache for fatCalc; stays null while RuleClient is null.
        /// </summary>
        private SinglePanelFatigue _fatCalc = null;

        /// <summary>
        /// Command fields are created on first read of their properties, so each command property
        /// returns the same instance every time.
        /// </summary>
        protected RelayCommand _updateLoadingConditionsCommand;
        protected RelayCommand _openSinFileCommand;
        protected RelayCommand _openSinFileLowCycleCommand;
        protected RelayCommand _openHSCommand;
        private UserControl _hotSpotControl;
        protected RelayCommand _newHotSpotCommand;
        /// <summary>
        /// Backing field for HasChanges; write through the property so the HasChanges and FileName
        /// notifications fire.
        /// </summary>
        private bool _hasChanges;

        public MainViewModel() : this(new FEF_Model()) { }

        /// <summary>
        /// The steps run in a fixed order. The ship is resolved first. Both row collections are
        /// created before the rule client is made, because UpdateLoadingConditions may fill them
        /// during that call. Hot spots are loaded before their ListChanged handler is attached, so
        /// the initial fill does not mark the document changed.
        /// </summary>
        public MainViewModel(FEF_Model model)
        {
            HotSpotControl = null;

            Model = model;
            // Reading theShip here performs the lazy ship lookup, so a file outside a vessel
            // folder, or one without a RuleCheckAnalyses\TempModel folder, fails construction with
            // that getter's exception.
            if (theShip.ApplicableRules.IsOBBEBEX_HSLC) throw new Exception("FE Fatigue Tool do not support HSLC.");

            // Captured before GetLoadingConditionsFromRules runs, because that call generates
            // conditions when none exist; without this snapshot the loops below would add the
            // freshly generated conditions a second time.
            bool conditionsExist = true;
            if (Model != null)
            {
                if (Model.GeneralData == null || Model.GeneralData.LoadConditions == null || Model.GeneralData.LoadConditions.Count == 0)
                    conditionsExist = false;
            }

            _loadCon = new ObservableCollection<LoadConditionViewModel>();
            _loadConLowCycle = new ObservableCollection<LoadConditionViewModel>();

            //GeneralData will be set by Update loading conditions command initialization
            GetLoadingConditionsFromRules(theShip.ApplicableRules.RuleEdition, theShip.ApplicableRules.IsMELVENIX_RV5 || theShip.ApplicableRules.IsOBBEBEX_Offshore);

            // Walks backward so RemoveAt never shifts an entry that is still to be checked.
            // Low-cycle load cases whose condition is not in the model's low-cycle list are
            // dropped. Example: with three cases where only index 1 is unknown, i runs 2, 1, 0 and
            // only index 1 is removed.
            for (int i = LoadCaseListLowCycle.Count - 1; i >= 0; i--)
            {
                if (!Model.GeneralData.LoadConditionsLowCycle.Contains(LoadCaseListLowCycle[i].LoadCondition))
                    LoadCaseListLowCycle.RemoveAt(i);
            }

            // When conditions were just generated, UpdateLoadingConditions has already filled both
            // collections and attached the handlers, so this block is skipped. When neither
            // happened, as with no rule client, the handlers stay unattached.
            if (conditionsExist)
            {
                if (Model != null && Model.GeneralData != null && Model.GeneralData.LoadConditions != null)
                {
                    foreach (var v in Model.GeneralData.LoadConditions)
                        _loadCon.Add(new LoadConditionViewModel(v, this));

                    foreach (var v in Model.GeneralData.LoadConditionsLowCycle)
                        _loadConLowCycle.Add(new LoadConditionViewModel(v, this));
                }
                // Handlers are attached only after the fill; attached earlier, the Add branch
                // would replace each loaded condition with a new empty one.
                _loadCon.CollectionChanged += _loadCon_CollectionChanged;
                _loadConLowCycle.CollectionChanged += _loadConLowCycle_CollectionChanged;
            }

            // UpdateHotSpots runs before the ListChanged handler is attached, so the initial fill
            // does not set HasChanges.
            HotSpotList = new BindingList<HotSpotModel>();
            UpdateHotSpots();
            HotSpotList.ListChanged += HotSpotList_ListChanged;

            OnPropertyChanged("LoadCondCollection");
            OnPropertyChanged("LoadCondCollectionLowCycle");
            OnPropertyChanged("LoadCaseList");
        }

        /// <summary>
        /// Update <see cref="HotSpotList"/>.
        /// </summary>
        private void UpdateHotSpots()
        {
            // Clear raises a BindingList Reset rather than ItemDeleted, so the ListChanged handler
            // leaves Model.HotSpotList intact while the wrappers are rebuilt; once that handler is
            // attached, the refill still sets HasChanges.
            HotSpotList.Clear();

            if (Model != null && Model.HotSpotList != null)
            {
                // One HotSpotModel per model entry, in the same order, which keeps the index
                // alignment that HotSpotList_ListChanged relies on.
                foreach (var hsBase in Model.HotSpotList)
                    HotSpotList.Add(new HotSpotModel(hsBase));
            }

            OnPropertyChanged("HotSpotList");
        }

        /// <summary>
        /// Start a RuleClient, which is necessary for <see cref="SinglePanelFatigue"/> to work.
        /// </summary>
        /// <param name="ruleEdition"></param>
        public void GetLoadingConditionsFromRules(int ruleEdition, bool isOBBEBEX)
        {
            // Both load case collections are rebuilt on every call, replacing the previous
            // instances, and their GotFirstChange events mark the document changed.
            LoadCaseList = new LoadCaseCollection(Model);
            LoadCaseList.GotFirstChange += LoadCaseList_GotFirstChange;
            LoadCaseListLowCycle = new LoadCaseCollectionLowCycle(Model);
            LoadCaseListLowCycle.GotFirstChange += LoadCaseListLowCycle_GotFirstChange;

            try
            {
                // A failure to build the client is logged and shown, and RuleClient is left null;
                // that disables the commands whose CanExecute checks it and makes fatCalc return
                // null.
                RuleClient = isOBBEBEX ?
                    RuleHandler.MakeRuleClient(ruleEdition, @"Rulebase\MELVENIX_RV5", @"OBBEBEX_FEMFatigue.ruleproj") :
                    RuleHandler.MakeRuleClient(ruleEdition, @"Rulebase\CSRH", @"CSRH_FEMFatigue.ruleproj");
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to make Rule client.", ex);
                MessageBox.Show("Fail to make Rule client.\n"
                    + Misc.GetAllMessages(ex, "- "), "Rules", MessageBoxButton.OK, MessageBoxImage.Hand);
                RuleClient = null;
            }

            // Conditions are generated only when a rule client exists and the model has none, so
            // conditions loaded from a saved file are kept. Unlike the async variant, this check
            // does not consult IsContainer.
            if (Model != null && RuleClient != null)
            {
                if (Model.GeneralData == null || Model.GeneralData.LoadConditions == null || Model.GeneralData.LoadConditions.Count == 0)
                    UpdateLoadingConditions(null);
            }

            // To invalidate UpdateLoadingConditionCommand 
            CommandManager.InvalidateRequerySuggested();
        }
        /// <summary>
        /// Same flow as GetLoadingConditionsFromRules, but the rule client is built on a
        /// thread-pool thread. As async void, it returns to its caller at the first await, and the
        /// caller cannot await it or catch its exceptions. Code after the await resumes on the
        /// caller's synchronization context. Generation is gated by CanUpdateLoadingConditions, so
        /// container ships under MELVENIX rules get no generated conditions here.
        /// </summary>
        public async void GetLoadingConditionsFromRulesAsync(int ruleEdition, bool isOBBEBEX)
        {
            LoadCaseList = new LoadCaseCollection(Model);
            LoadCaseList.GotFirstChange += LoadCaseList_GotFirstChange;
            LoadCaseListLowCycle = new LoadCaseCollectionLowCycle(Model);
            LoadCaseListLowCycle.GotFirstChange += LoadCaseListLowCycle_GotFirstChange;

            RuleClient = await LoadRuleClientAsync(ruleEdition, isOBBEBEX);


            if (Model != null && CanUpdateLoadingConditions(null))
            {
                if (Model.GeneralData == null || Model.GeneralData.LoadConditions == null || Model.GeneralData.LoadConditions.Count == 0)
                    UpdateLoadingConditions(null);
            }

            // To invalidate UpdateLoadingConditionCommand 
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Builds the client inside Task.Run. When construction throws, the task logs and shows the
        /// error and completes with null, which callers treat as having no rule client.
        /// </summary>
        public static Task<RuleInprocClient> LoadRuleClientAsync(int ruleEdition, bool isOBBEBEX)
        {
            return Task.Run(() =>
            {
                RuleInprocClient client;
                try
                {
                    client = isOBBEBEX ?
                        RuleHandler.MakeRuleClient(ruleEdition, @"Rulebase\MELVENIX_RV5", @"OBBEBEX_FEMFatigue.ruleproj") :
                        RuleHandler.MakeRuleClient(ruleEdition, @"Rulebase\CSRH", @"CSRH_FEMFatigue.ruleproj");
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Fail to make Rule client.", ex);
                    MessageBox.Show("Fail to make Rule client.\n"
                        + Misc.GetAllMessages(ex, "- "), "Rules", MessageBoxButton.OK, MessageBoxImage.Hand);
                    client = null;
                }
                return client;
            });
        }

        /// <summary>
        /// Set only by the two GetLoadingConditionsFromRules variants; null before either has run
        /// or when building the client failed.
        /// </summary>
        internal RuleInprocClient RuleClient { get; private set; }

        /// <summary>
        /// Resolved once from Model.FilePath and cached. Example: a path
        /// ...\Proj\RuleCheckAnalyses\X\a.xml gives basepath ...\Proj\RuleCheckAnalyses and
        /// temppath ...\Proj\RuleCheckAnalyses\TempModel. That temppath is registered for the
        /// extracted vessel id before the Ship is built.
        /// </summary>
        private Ship theShip
        {
            get
            {
                if (_theShip == null)
                {
                    var vesselId = HullPath.ExtractVesselIdFromPath(Model.FilePath);
                    if (string.IsNullOrWhiteSpace(vesselId))
                        throw new Exception("Cannot extract VesselId from file path.\nThe file must be located under assosiated vessel folder.");

                    var searchTarget = @"RuleCheckAnalyses";
                    // IndexOf makes a case-sensitive match and finds the first occurrence; the
                    // base path ends right after that segment name.
                    int i = Model.FilePath.IndexOf(searchTarget);
                    if (i < 0)
                        throw new Exception("Cannot find temporary vessel data.\nPlease open from NEO - Rule check analyses.");

                    var pindex = i + searchTarget.Length;
                    string basepath = Model.FilePath.Substring(0, pindex);
                    var temppath = Path.Combine(basepath, @"TempModel");
                    if (!Directory.Exists(temppath))
                        throw new Exception("Cannot find temporary vessel data.\nThe file must be located under assosiated vessel folder.");

                    // The temporary folder is registered for this vessel id before the Ship for
                    // that id is constructed.
                    HullPath.SpecialVesselFolder_Add(vesselId, temppath);

                    _theShip = new Ship(vesselId);

                    // A stored rule length below 0.001 counts as unset and is replaced with the
                    // ship's main-dimension L. This goes through the ShipL setter, so it also sets
                    // HasChanges.
                    if (ShipL < 0.001)
                        ShipL = _theShip.MainDimensions.L;
                }

                return _theShip;
            }
        }

        /// <summary>
        /// Created on the first read that finds a RuleClient and kept from then on; it returns null
        /// while RuleClient is null, which the Add branches of both collection handlers test for.
        /// Reading it also resolves theShip.
        /// </summary>
        internal SinglePanelFatigue fatCalc
        {
            get
            {
                if (_fatCalc == null && RuleClient != null)
                    _fatCalc = new SinglePanelFatigue(theShip, RuleClient);
                return _fatCalc;
            }
        }

        #region FEFatigueTool.Model

        /// <summary>
        /// Assigned once by the constructor; every other member reads through it.
        /// </summary>
        public FEF_Model Model { get; private set; }
        /// <summary>
        /// File name part of Model.FilePath, with " *" appended while HasChanges is true. Example:
        /// ...\hold.xml with unsaved changes shows "hold.xml *". HasChanges raises this property
        /// whenever it flips.
        /// </summary>
        public string FileName
        {
            get
            {
                return Path.GetFileName(Model.FilePath) + (HasChanges ? " *" : string.Empty);
            }
        }


        /// <summary>
        /// Ship length needed for Rule Check
        /// double
        /// </summary>
        public double ShipL
        {
            get
            {
                // Returns 0 when there is no general data, which theShip treats as an unset
                // length.
                if (Model == null || Model.GeneralData == null) return 0;
                return Model.GeneralData.L_Rule;
            }

            set
            {
                // The setter creates general data on demand. An unchanged value returns early, so
                // it neither notifies nor marks the document changed.
                if (Model.GeneralData == null)
                    Model.GeneralData = new FEMFatigueGeneralData();
                if (Model.GeneralData.L_Rule == value) return;

                Model.GeneralData.L_Rule = value;
                OnPropertyChanged("ShipL");

                HasChanges = true;
            }
        }



        /// <summary>
        /// It affects only for result presentation.
        /// 1 = use rule and ignore this setting
        /// 0-1
        /// </summary>
        public double FractionOfTimeAtSea
        {
            get
            {
                if (Model == null || Model.GeneralData == null) return 0;
                return Model.GeneralData.fractionOfTimeAtSea;
            }

            set
            {
                if (Model.GeneralData == null)
                    Model.GeneralData = new FEMFatigueGeneralData();
                if (Model.GeneralData.fractionOfTimeAtSea == value) return;

                // Stored as given; the 0-1 range in the summary is not enforced here.
                Model.GeneralData.fractionOfTimeAtSea = value;
                OnPropertyChanged("FractionOfTimeAtSea");

                HasChanges = true;
            }
        }


        /// <summary>
        /// 0-1
        /// </summary>
        public double EnvironmentalFactor
        {
            get
            {
                if (Model == null || Model.GeneralData == null) return 0;
                return Model.GeneralData.environmentalFactor;
            }

            set
            {
                if (Model.GeneralData == null)
                    Model.GeneralData = new FEMFatigueGeneralData();
                // Exact double equality is used, so any different value, however close, counts as
                // a change.
                if (Model.GeneralData.environmentalFactor == value) return;

                Model.GeneralData.environmentalFactor = value;
                OnPropertyChanged("EnvironmentalFactor");

                HasChanges = true;
            }
        }


        public bool IncludeLowCycleFatigue
        {
            get
            {
                if (Model == null || Model.GeneralData == null) return false;
                // Reads false whenever IGC loads are not allowed, whatever flag is stored.
                return IsIGCLoadsAllowed ? Model.GeneralData.IncludeLowCycleFatigue : false;
            }

            set
            {
                // Coerces the value to false for ships without IGC loads. Example: setting true on
                // a CSR ship stores false, or does nothing if false is already stored.
                if (!IsIGCLoadsAllowed) value = false;
                if (Model.GeneralData == null)
                    Model.GeneralData = new FEMFatigueGeneralData();
                if (Model.GeneralData.IncludeLowCycleFatigue == value) return;

                Model.GeneralData.IncludeLowCycleFatigue = value;
                OnPropertyChanged("IncludeLowCycleFatigue");

                HasChanges = true;
            }
        }

        public string AppliedRulesLabel
        {
            get
            {
                // MELVENIX RV5 and offshore ships show the MELVENIX label; every other ship shows
                // the CSR label.
                return (theShip.ApplicableRules.IsMELVENIX_RV5 || theShip.ApplicableRules.IsOBBEBEX_Offshore)
                    ? "MELVENIX"
                    : "CSR BC & OT";
            }
        }

        /// <summary>
        /// The ship has applicable rules as CSR-BC or OT.
        /// </summary>
        public bool IsCSRBCOT { get { return theShip.ApplicableRules.IsCSR; } }
        /// <summary>
        /// The ship has applicable rules as MELVENIX or GL.
        /// </summary>
        public bool IsOBBEBEX { get { return theShip.ApplicableRules.IsMELVENIX_RV5 || theShip.ApplicableRules.IsOBBEBEX_Offshore; } }
        public int RuleEdition { get { return Convert.ToInt32(theShip.ApplicableRules.RuleEdition); } }

        /// <summary>
        /// The ship is a container ship.
        /// </summary>
        public bool IsContainer
        {
            get
            {
                // Only ships under the MELVENIX or GL rules count as containers here; for them
                // generating loading conditions is disabled.
                return IsOBBEBEX
                    && (theShip.ApplicableRules.IsContainerWithS11A || theShip.ApplicableRules.IsContainerWithoutS11A || theShip.ApplicableRules.IsContainerCarrier);
            }
        }

        /// <summary>
        /// True only for MELVENIX RV5 or offshore ships whose rules also require IGC loads; it
        /// gates IncludeLowCycleFatigue in both its getter and its setter.
        /// </summary>
        public bool IsIGCLoadsAllowed { get { return (theShip.ApplicableRules.IsMELVENIX_RV5 || theShip.ApplicableRules.IsOBBEBEX_Offshore) && theShip.ApplicableRules.IsIgcLoadsToBeIncluded; } }


        /// <summary>
        /// Externally stored SIN file path.
        /// string
        /// </summary>
        public string SinFile
        {
            // Reads and writes Model.SinFile directly. OpenSinFile and ReloadSinFile read from
            // this path, and the Add branch of _loadCon_CollectionChanged adds a load case only
            // when it is not blank.
            get { return Model.SinFile; }
            set
            {
                if (Model.SinFile == value) return;
                Model.SinFile = value;
                OnPropertyChanged("SinFile");
                HasChanges = true;
            }
        }

        /// <summary>
        /// Externally stored SIN file path for low cycle fatigue.
        /// string
        /// </summary>
        public string SinFileLowCycle
        {
            // Used by OpenSinFileLowCycle and ReloadSinFileLowCycle. The low-cycle Add branch adds
            // a load case only when this path is not blank.
            get { return Model.SinFileLowCycle; }
            set
            {
                if (Model.SinFileLowCycle == value) return;
                Model.SinFileLowCycle = value;
                OnPropertyChanged("SinFileLowCycle");
                HasChanges = true;
            }
        }

        /// <summary>
        /// Load cases dictionary from sin file.
        /// LoadCaseCollection
        /// </summary>
        public LoadCaseCollection LoadCaseList { get; private set; }

        /// <summary>
        /// Load cases dictionary from sin file.
        /// LoadCaseCollection
        /// </summary>
        public LoadCaseCollectionLowCycle LoadCaseListLowCycle { get; private set; }

        /// <summary>
        /// Notifies the first load case in each list whose condition is the same object (by
        /// reference, unless the type overloads ==), so a renamed condition refreshes in both the
        /// high-cycle and low-cycle lists.
        /// </summary>
        public void RaiseLoadCaseNameChanged(FEMFatigueLoadCondition loadCondition)
        {
            foreach (var loadCase in LoadCaseList)
            {
                if (loadCase.LoadCondition == loadCondition)
                {
                    loadCase.RaiseNameChanged();
                    break;
                }
            }

            foreach (var loadCaseLowCycle in LoadCaseListLowCycle)
            {
                if (loadCaseLowCycle.LoadCondition == loadCondition)
                {
                    loadCaseLowCycle.RaiseNameChanged();
                    break;
                }
            }
        }

        /// <summary>
        /// Searches only the low-cycle list and stops at the first match.
        /// </summary>
        public void RaiseLoadCaseLowCycleNameChanged(FEMFatigueLoadCondition loadCondition)
        {
            foreach (var loadCase in LoadCaseListLowCycle)
            {
                if (loadCase.LoadCondition == loadCondition)
                {
                    loadCase.RaiseNameChanged();
                    break;
                }
            }
        }

        /// <summary>
        /// The same instances are returned for the life of the view model; UpdateLoadingConditions
        /// clears and refills them rather than replacing them.
        /// </summary>
        public ObservableCollection<LoadConditionViewModel> LoadCondCollection { get { return _loadCon; } }
        public ObservableCollection<LoadConditionViewModel> LoadCondCollectionLowCycle { get { return _loadConLowCycle; } }

        /// <summary>
        /// Keeps Model.GeneralData.LoadConditions in step with edits to LoadCondCollection. Only
        /// Add and Remove are handled; Reset from Clear, Replace and Move change nothing in the
        /// model.
        /// </summary>
        private void _loadCon_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                // The Add branch needs fatCalc, and so a rule client. Without one, the new row
                // stays in the view collection with no model condition behind it, and no results
                // are cleared.
                if (fatCalc != null && Model != null && Model.GeneralData != null)
                {
                    // Only the first new item is taken; ObservableCollection.Add raises one event
                    // per item.
                    var lg = (LoadConditionViewModel)e.NewItems[0];

                    // Whatever condition the row held is replaced with a fresh one. That condition
                    // is appended to the model and given SIN objects before any load case is built
                    // for it.
                    var fff = new FEMFatigueLoadCondition();
                    if (fff != null)
                    {
                        lg.MainViewModel = this;
                        lg.FEMFatigueLoadCond = fff;

                        Model.GeneralData.LoadConditions.Add(fff);
                        fatCalc.MakeSINObjectsOnLoadCond(Model.GeneralData, fff);

                        // A load case is added only when a SIN file is set; otherwise the load
                        // case list is left as it is.
                        if (!string.IsNullOrWhiteSpace(SinFile))
                        {
                            LoadCaseList.AddLoadCase(fff);
                            OnPropertyChanged("LoadCaseList");
                        }

                        HasChanges = true;
                    }

                    // Adding a condition discards every hot spot's results and each element's
                    // StressList, so results must be recalculated for the new set of conditions.
                    if (HotSpotList != null)
                        foreach (var item in HotSpotList)
                        {
                            if (item.HotSpot != null)
                            {
                                item.HotSpot.DeleteResults();

                                foreach (var ele in item.HotSpot.ElementList)
                                    ele.StressList.Clear();
                            }
                        }
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                // A null row, or a row with no condition, returns from the whole handler, so any
                // later removed items in the same event are not processed.
                foreach (LoadConditionViewModel old in e.OldItems)
                {
                    if (old == null)
                        return;

                    var lg = old.FEMFatigueLoadCond;
                    if (lg == null)
                        return;

                    // HasChanges is set only when the condition was actually in the model.
                    if (Model.GeneralData.LoadConditions.Remove(lg))
                        HasChanges = true;

                    // Only the first load case tied to the condition is removed, and the loop
                    // exits right after the removal.
                    foreach (var loadCase in LoadCaseList)
                    {
                        if (loadCase.LoadCondition == lg)
                        {
                            // The model condition is removed above, whether or not a load case
                            // matches.
                            LoadCaseList.Remove(loadCase);
                            OnPropertyChanged("LoadCaseList");
                            HasChanges = true;
                            break;
                        }
                    }

                    // As with Add, removal clears every hot spot's results and StressList entries.
                    if (HotSpotList != null)
                        foreach (var item in HotSpotList)
                        {
                            if (item.HotSpot != null)
                            {
                                item.HotSpot.DeleteResults();

                                foreach (var ele in item.HotSpot.ElementList)
                                    ele.StressList.Clear();
                            }
                        }
                }
            }
        }
        /// <summary>
        /// Same flow as _loadCon_CollectionChanged, for the low-cycle list, with two differences.
        /// SIN objects come from MakeSINObjectsOnLoadCond_LowCycle, which takes only the condition.
        /// The cleared per-element data is StressList_Static_lowCycleFat rather than StressList.
        /// </summary>
        private void _loadConLowCycle_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)
            {
                if (fatCalc != null && Model != null && Model.GeneralData != null)
                {
                    var lg = (LoadConditionViewModel)e.NewItems[0];

                    var fff = new FEMFatigueLoadCondition();
                    if (fff != null)
                    {
                        lg.MainViewModel = this;
                        lg.FEMFatigueLoadCond = fff;

                        Model.GeneralData.LoadConditionsLowCycle.Add(fff);
                        fatCalc.MakeSINObjectsOnLoadCond_LowCycle(fff);

                        // Gated on SinFileLowCycle, not on SinFile.
                        if (!string.IsNullOrWhiteSpace(SinFileLowCycle))
                        {
                            LoadCaseListLowCycle.AddLoadCase(fff);
                            OnPropertyChanged("LoadCaseListLowCycle");
                        }

                        HasChanges = true;
                    }

                    if (HotSpotList != null)
                        foreach (var item in HotSpotList)
                        {
                            if (item.HotSpot != null)
                            {
                                item.HotSpot.DeleteResults();

                                foreach (var ele in item.HotSpot.ElementList)
                                    ele.StressList_Static_lowCycleFat.Clear();
                            }
                        }
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                // The same early return applies: a null row or a missing condition stops
                // processing of the remaining removed items.
                foreach (LoadConditionViewModel old in e.OldItems)
                {
                    if (old == null)
                        return;

                    var lg = old.FEMFatigueLoadCond;
                    if (lg == null)
                        return;

                    if (Model.GeneralData.LoadConditionsLowCycle.Remove(lg))
                        HasChanges = true;

                    foreach (var loadCaseLowCycle in LoadCaseListLowCycle)
                    {
                        if (loadCaseLowCycle.LoadCondition == lg)
                        {
                            // Removes only the first low-cycle load case tied to the condition.
                            LoadCaseListLowCycle.Remove(loadCaseLowCycle);
                            OnPropertyChanged("LoadCaseList");
                            HasChanges = true;
                            break;
                        }
                    }

                    if (HotSpotList != null)
                        foreach (var item in HotSpotList)
                        {
                            if (item.HotSpot != null)
                            {
                                item.HotSpot.DeleteResults();

                                foreach (var ele in item.HotSpot.ElementList)
                                    ele.StressList_Static_lowCycleFat.Clear();
                            }
                        }
                }
            }
        }

        /// <summary>
        /// Both return null when there is no general data.
        /// </summary>
        public List<ResultCase> ResultCaseDictionary { get { return Model.GeneralData != null ? Model.GeneralData.ResultCaseDictionary : null; } }
        public List<ResultCase> ResultCaseDictionaryLowCycle { get { return Model.GeneralData != null ? Model.GeneralData.ResultCaseDictionaryLowCycle : null; } }



        public string GenieXmlFile
        {
            get
            {
                return Model.GenieXmlFile;
            }

            // The setter imports the named GeniE XML into the model instead of storing the string;
            // the getter reads Model.GenieXmlFile. A failed import is logged and shown, and the
            // hot spot list and unit bindings are refreshed either way.
            set
            {
                try
                {
                    Model.ImportGenieXML(value);
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Fail to import GeniE XML. ", ex);
                    MessageBox.Show("Fail to import GeniE XML.\n"
                        + Misc.GetAllMessages(ex, "- "), "Import GeniE XML", MessageBoxButton.OK, MessageBoxImage.Hand);
                }

                // Runs after the ListChanged handler is attached, so rebuilding the wrappers here
                // sets HasChanges.
                UpdateHotSpots();

                OnPropertyChanged("GenieXmlFile");
                OnPropertyChanged("StressUnit");
                OnPropertyChanged("LengthUnit");
            }
        }

        /// <summary>
        /// Wrappers around Model.HotSpotList, kept at the same indexes. Deletions here are mirrored
        /// to the model by index in HotSpotList_ListChanged; additions are not, so NewHotSpot adds
        /// to both lists itself.
        /// </summary>
        public BindingList<HotSpotModel> HotSpotList { get; private set; }

        public StressUnits StressUnit
        {
            get
            {
                return Model.SinStressUnit;
            }
            set
            {
                // Unchanged units return early; a real change notifies and marks the document
                // changed.
                if (Model.SinStressUnit == value)
                    return;
                Model.SinStressUnit = value;
                OnPropertyChanged("StressUnit");
                HasChanges = true;
            }
        }

        public LengthUnits LengthUnit
        {
            get
            {
                return Model.SinLengthUnit;
            }
            set
            {
                if (Model.SinLengthUnit == value)
                    return;
                Model.SinLengthUnit = value;
                OnPropertyChanged("LengthUnit");
                HasChanges = true;
            }
        }

        public IEnumerable<LengthUnits> LengthUnitsValues
        {
            get
            {
                // Every value declared on LengthUnits, in declared order.
                return Enum.GetValues(typeof(LengthUnits)).Cast<LengthUnits>();
            }
        }

        public IEnumerable<StressUnits> StressUnitsValues
        {
            get
            {
                return Enum.GetValues(typeof(StressUnits)).Cast<StressUnits>();
            }
        }

        #endregion FEFatigueTool.Model

        #region MainViewModel

        /// <summary>
        /// Its CanExecute is CanUpdateLoadingConditions, which WPF re-queries after the rule client
        /// changes because both GetLoadingConditionsFromRules variants call
        /// InvalidateRequerySuggested.
        /// </summary>
        public ICommand UpdateLoadingConditionsCommand
        {
            get
            {
                if (_updateLoadingConditionsCommand == null)
                {
                    _updateLoadingConditionsCommand = new RelayCommand((param) => UpdateLoadingConditions(param), (param) => CanUpdateLoadingConditions(param));
                }
                return _updateLoadingConditionsCommand;
            }
        }

        /// <summary>
        /// False without a model or a rule client, and false for container ships under MELVENIX
        /// rules, where generating conditions is disabled.
        /// </summary>
        public bool CanUpdateLoadingConditions(object parameter)
        {
            return Model != null && RuleClient != null && !IsContainer;
        }

        /// <summary>
        /// Regenerates all conditions through fatCalc, then rebuilds both row collections from the
        /// model with the change handlers detached. Any exception is logged and shown, leaving
        /// whatever state was reached. The collection notifications at the end are raised in every
        /// case.
        /// </summary>
        public void UpdateLoadingConditions(object parameter)
        {
            try
            {
                // General data is created on demand, so generation always has a target.
                if (Model.GeneralData == null)
                    Model.GeneralData = new FEMFatigueGeneralData();

                // Snapshot of the model before generation, compared at the end to decide whether
                // HasChanges is set.
                var before = Model.DumpAsByteArray();

                fatCalc.GenerateLoadConditionsAndCases(Model.GeneralData);

                // Detach before Clear and refill: otherwise the Add branch would replace each
                // refilled row's condition with a new empty one and append it to the model.
                _loadCon.CollectionChanged -= _loadCon_CollectionChanged;
                _loadCon.Clear();
                _loadConLowCycle.CollectionChanged -= _loadConLowCycle_CollectionChanged;
                _loadConLowCycle.Clear();

                // Only the high-cycle load case list is cleared here.
                LoadCaseList.Clear();

                if (Model?.GeneralData?.LoadConditions != null)
                {
                    foreach (var v in Model.GeneralData.LoadConditions)
                        _loadCon.Add(new LoadConditionViewModel(v, this));
                }

                if (Model?.GeneralData?.LoadConditionsLowCycle != null)
                {
                    foreach (var v in Model.GeneralData.LoadConditionsLowCycle)
                        _loadConLowCycle.Add(new LoadConditionViewModel(v, this));
                }

                _loadCon.CollectionChanged += _loadCon_CollectionChanged;
                _loadConLowCycle.CollectionChanged += _loadConLowCycle_CollectionChanged;

                // Regeneration discards every hot spot's results, together with both the
                // high-cycle and the low-cycle stress lists of each element.
                if (HotSpotList != null)
                    foreach (var item in HotSpotList)
                    {
                        if (item.HotSpot != null)
                        {
                            item.HotSpot.DeleteResults();

                            foreach (var ele in item.HotSpot.ElementList)
                            {
                                ele.StressList.Clear();
                                ele.StressList_Static_lowCycleFat.Clear();
                            }
                        }
                    }

                // Regenerating identical conditions leaves HasChanges untouched.
                if (!Model.Equals(before))
                {
                    HasChanges = true;
                }
            }
            catch (Exception _ex)
            {
                Log.ErrorFormat("Exception in UpdateLoadingConditions. ", _ex);
                MessageBox.Show("Cannot update loading conditions.\n"
                    + Misc.GetAllMessages(_ex, "- "), "UpdateLoadingConditions", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            OnPropertyChanged("LoadCondCollection");
            OnPropertyChanged("LoadCondCollectionLowCycle");
            OnPropertyChanged("LoadCaseList");
        }


        public ICommand OpenSinFileCommand
        {
            get
            {
                if (_openSinFileCommand == null)
                {
                    _openSinFileCommand = new RelayCommand((param) => OpenSinFile(param), (param) => CanOpenSinFile(param));
                }
                return _openSinFileCommand;
            }
        }

        /// <summary>
        /// Requires general data as well as a rule client, since reading goes through fatCalc.
        /// </summary>
        public bool CanOpenSinFile(object parameter)
        {
            if (Model == null || Model.GeneralData == null || RuleClient == null) return false;
            return true;
        }

        /// <summary>
        /// A non-blank string parameter skips the dialog. The string itself is not used; the SIN
        /// file already stored on the model is read. With no parameter, the dialog picks the file,
        /// and cancelling or choosing a missing file returns before anything is read.
        /// </summary>
        public void OpenSinFile(object parameter)
        {
            var fileChooser = parameter as string;

            if (string.IsNullOrWhiteSpace(fileChooser))
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "Open SIN file";
                dlg.Filter = @"SIN files (*.SIN)|*.sin";

                // The dialog opens at the current SIN file when that file still exists.
                if (File.Exists(SinFile))
                {
                    dlg.InitialDirectory = Path.GetDirectoryName(SinFile);
                    dlg.FileName = Path.GetFileName(SinFile);
                }
                Nullable<bool> result = dlg.ShowDialog();
                if (result == true && File.Exists(dlg.FileName))
                    SinFile = dlg.FileName;
                else
                    return;
            }



            // ReadSIF runs before ReadResultCasesFromSIN and LoadCaseList.Reload, and a failure in
            // any step skips the steps after it.
            try
            {
                fatCalc.ReadSIF(Model.SinFile);
                fatCalc.ReadResultCasesFromSIN(Model);
                LoadCaseList.Reload();
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to open SIN file. ", ex);
                MessageBox.Show("Fail to open SIN file.\n"
                    + Misc.GetAllMessages(ex, "- "), "OpenSinFile", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

            // HasChanges is set and both lists are re-announced whether or not reading succeeded.
            HasChanges = true;
            OnPropertyChanged("LoadCaseList");
            OnPropertyChanged("ResultCaseDictionary");
        }

        /// <summary>
        /// Re-reads the stored SIN file without a dialog. A missing file is logged and reported,
        /// and nothing is marked changed.
        /// </summary>
        public void ReloadSinFile()
        {
            if (File.Exists(SinFile))
            {

                try
                {
                    fatCalc.ReadSIF(Model.SinFile);
                    fatCalc.ReadResultCasesFromSIN(Model);
                    LoadCaseList.Reload();
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Fail to open SIN file. ", ex);
                    MessageBox.Show("Fail to open SIN file.\n"
                        + Misc.GetAllMessages(ex, "- "), "OpenSinFile", MessageBoxButton.OK, MessageBoxImage.Hand);
                }

                HasChanges = true;
                OnPropertyChanged("LoadCaseList");
                OnPropertyChanged("ResultCaseDictionary");
            }
            else
            {
                Log.ErrorFormat("Fail to open SIN file. Sin file does not exist");
                MessageBox.Show("SIN file does not exist.\n", "Fail to open SIN file", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        public ICommand OpenSinFileLowCycleCommand
        {
            get
            {
                if (_openSinFileLowCycleCommand == null)
                {
                    _openSinFileLowCycleCommand = new RelayCommand((param) => OpenSinFileLowCycle(param), (param) => CanOpenSinFileLowCycle(param));
                }
                return _openSinFileLowCycleCommand;
            }
        }

        public bool CanOpenSinFileLowCycle(object parameter)
        {
            if (Model == null || Model.GeneralData == null || RuleClient == null) return false;
            return true;
        }

        /// <summary>
        /// Low-cycle counterpart of OpenSinFile: the chosen file goes to SinFileLowCycle, result
        /// cases are read with ReadResultCasesFromSINLowCycle, and LoadCaseListLowCycle is
        /// reloaded.
        /// </summary>
        public void OpenSinFileLowCycle(object parameter)
        {
            var fileChooser = parameter as string;

            if (string.IsNullOrWhiteSpace(fileChooser))
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "Open SIN file";
                dlg.Filter = @"SIN files (*.SIN)|*.sin";

                if (File.Exists(SinFile))
                {
                    dlg.InitialDirectory = Path.GetDirectoryName(SinFile);
                    dlg.FileName = Path.GetFileName(SinFile);
                }
                Nullable<bool> result = dlg.ShowDialog();
                if (result == true && File.Exists(dlg.FileName))
                    SinFileLowCycle = dlg.FileName;
                else
                    return;
            }



            try
            {
                fatCalc.ReadSIF(Model.SinFileLowCycle);
                fatCalc.ReadResultCasesFromSINLowCycle(Model);
                LoadCaseListLowCycle.Reload();
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to open SIN file. ", ex);
                MessageBox.Show("Fail to open SIN file.\n"
                    + Misc.GetAllMessages(ex, "- "), "OpenSinFile", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

            HasChanges = true;
            OnPropertyChanged("LoadCaseListLowCycle");
            OnPropertyChanged("ResultCaseDictionaryLowCycle");
        }

        /// <summary>
        /// Like ReloadSinFile, but for SinFileLowCycle and the low-cycle result cases.
        /// </summary>
        public void ReloadSinFileLowCycle()
        {
            if (File.Exists(SinFileLowCycle))
            {

                try
                {
                    fatCalc.ReadSIF(Model.SinFileLowCycle);
                    fatCalc.ReadResultCasesFromSINLowCycle(Model);
                    LoadCaseListLowCycle.Reload();
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Fail to open SIN file for low cycle fatigue. ", ex);
                    MessageBox.Show("Fail to open SIN file for low cycle fatigue.\n"
                        + Misc.GetAllMessages(ex, "- "), "OpenSinFile", MessageBoxButton.OK, MessageBoxImage.Hand);
                }

                HasChanges = true;
                OnPropertyChanged("LoadCaseListLowCycle");
                OnPropertyChanged("ResultCaseDictionaryLowCycle");
            }
            else
            {
                Log.ErrorFormat("Fail to open SIN file. Sin file does not exist");
                MessageBox.Show("SIN file does not exist.\n", "Fail to open SIN file", MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        public ICommand OpenHSCommand
        {
            get
            {
                if (_openHSCommand == null)
                {
                    _openHSCommand = new RelayCommand((param) => OpenHS(param), (param) => CanOpenHS(param));
                }
                return _openHSCommand;
            }
        }

        public bool CanOpenHS(object parameter)
        {
            // CanExecute needs a rule client and a HotSpotModel as the parameter.
            return RuleClient != null && parameter is HotSpotModel;
        }

        /// <summary>
        /// Opens a window for the hot spot's detail type, with a view model bound to this
        /// MainViewModel. Any exception from building or showing the window is logged and shown as
        /// a message box.
        /// </summary>
        public void OpenHS(object parameter)
        {
            var hsm = parameter as HotSpotModel;
            if (hsm == null) return;
            try
            {
                // The rule family picks the CSR or the MELVENIX/GL control; types with a single
                // control open it under either family. A hot spot type with no branch opens
                // nothing.
                if (hsm.HotSpot is HotSpotCruciformFlange)
                {
                    // IsCSRBCOT reads ApplicableRules.IsCSR; any ship that is not CSR gets the
                    // MELVENIX variant of the control.
                    if (IsCSRBCOT)
                    {
                        var wnd = new Window()
                        {
                            Title = "Hot spot location - " + hsm.Name,
                            Content = new CalcFlangeCtrl() { DataContext = new HotSpotFlangeViewModel(hsm.HotSpot as HotSpotCruciformFlange, this) }
                        };
                        // Holding Alt opens the window modeless with Show; otherwise ShowDialog
                        // blocks until the window is closed.
                        if (Keyboard.Modifiers == ModifierKeys.Alt)
                            wnd.Show();
                        else
                            wnd.ShowDialog();

                    }
                    else
                    {
                        var wnd = new Window()
                        {
                            Title = "Hot spot location - " + hsm.Name,
                            Content = new CalcFlangeOBBEBEXCtrl() { DataContext = new HotSpotFlangeOBBEBEXViewModel(hsm.HotSpot as HotSpotCruciformFlange, this) }
                        };
                        if (Keyboard.Modifiers == ModifierKeys.Alt)
                            wnd.Show();
                        else
                            wnd.ShowDialog();

                    }
                }
                else if (hsm.HotSpot is HotSpotCruciformWeb)
                {
                    if (IsCSRBCOT)
                    {
                        var wnd = new Window()
                        {
                            Title = "Hot spot location - " + hsm.Name,
                            Content = new CalcWebCtrl() { DataContext = new HotSpotWebViewModel(hsm.HotSpot as HotSpotCruciformWeb, this) }
                        };
                        if (Keyboard.Modifiers == ModifierKeys.Alt)
                            wnd.Show();
                        else
                            wnd.ShowDialog();
                    }
                    else
                    {
                        var wnd = new Window()
                        {
                            Title = "Hot spot location - " + hsm.Name,
                            Content = new CalcWebOBBEBEXCtrl() { DataContext = new HotSpotWebOBBEBEXViewModel(hsm.HotSpot as HotSpotCruciformWeb, this) }
                        };
                        if (Keyboard.Modifiers == ModifierKeys.Alt)
                            wnd.Show();
                        else
                            wnd.ShowDialog();
                    }
                }
                else if (hsm.HotSpot is HotSpotWeldedTypea)
                {
                    if (IsCSRBCOT)
                    {
                        var wnd = new Window()
                        {
                            Title = "Hot spot location - " + hsm.Name,
                            Content = new CalcTypeaCtrl() { DataContext = new HotSpotTypeaViewModel(hsm.HotSpot as HotSpotWeldedTypea, this) }
                        };
                        if (Keyboard.Modifiers == ModifierKeys.Alt)
                            wnd.Show();
                        else
                            wnd.ShowDialog();
                    }
                    else
                    {
                        var wnd = new Window()
                        {
                            Title = "Hot spot location - " + hsm.Name,
                            Content = new CalcTypeaOBBEBEXCtrl() { DataContext = new HotSpotTypeaOBBEBEXViewModel(hsm.HotSpot as HotSpotWeldedTypea, this) }
                        };
                        if (Keyboard.Modifiers == ModifierKeys.Alt)
                            wnd.Show();
                        else
                            wnd.ShowDialog();
                    }
                }
                else if (hsm.HotSpot is HotSpotWeldedTypeaCrProp)
                {
                    // CanNewHotSpot offers new hot spots of this type only when IsOBBEBEX holds,
                    // but a loaded one opens under any rules.
                    var wnd = new Window()
                    {
                        Title = "Hot spot location - " + hsm.Name,
                        Content = new CalcTypeaCrPropCtrl() { DataContext = new HotSpotTypeaCrPropViewModel(hsm.HotSpot as HotSpotWeldedTypeaCrProp, this) }
                    };
                    if (Keyboard.Modifiers == ModifierKeys.Alt)
                        wnd.Show();
                    else
                        wnd.ShowDialog();
                }
                else if (hsm.HotSpot is HotSpotWeldedTypeaFractMech)
                {
                    var wnd = new Window()
                    {
                        Title = "Hot spot location - " + hsm.Name,
                        Content = new CalcTypeaFractMechCtrl() { DataContext = new HotSpotTypeaFractMechViewModel(hsm.HotSpot as HotSpotWeldedTypeaFractMech, this) }
                    };
                    if (Keyboard.Modifiers == ModifierKeys.Alt)
                        wnd.Show();
                    else
                        wnd.ShowDialog();
                }
                else if (hsm.HotSpot is HotSpotFreeEdge)
                {
                    if (IsCSRBCOT)
                    {
                        var wnd = new Window()
                        {
                            Title = "Hot spot location - " + hsm.Name,
                            Content = new CalcFreeEdgeCtrl() { DataContext = new HotSpotFreeEdgeViewModel(hsm.HotSpot as HotSpotFreeEdge, this) }
                        };
                        if (Keyboard.Modifiers == ModifierKeys.Alt)
                            wnd.Show();
                        else
                            wnd.ShowDialog();
                    }
                    else
                    {
                        var wnd = new Window()
                        {
                            Title = "Hot spot location - " + hsm.Name,
                            Content = new CalcFreeEdgeOBBEBEXCtrl() { DataContext = new HotSpotFreeEdgeOBBEBEXViewModel(hsm.HotSpot as HotSpotFreeEdge, this) }
                        };
                        if (Keyboard.Modifiers == ModifierKeys.Alt)
                            wnd.Show();
                        else
                            wnd.ShowDialog();
                    }
                }
                else if (hsm.HotSpot is HotSpotScreeningBracketToe)
                {
                    var wnd = new Window()
                    {
                        Title = "Hot spot location - " + hsm.Name,
                        Content = new CalcScreeningBracketToeCtrl() { DataContext = new HotSpotScreeningBracketToeViewModel(hsm.HotSpot as HotSpotScreeningBracketToe, this) }
                    };
                    if (Keyboard.Modifiers == ModifierKeys.Alt)
                        wnd.Show();
                    else
                        wnd.ShowDialog();
                }
                else if (hsm.HotSpot is HotSpotScreeningKnuckleDetail)
                {
                    var wnd = new Window()
                    {
                        Title = "Hot spot location - " + hsm.Name,
                        Content = new CalcScreeningKnuckleDetailCtrl() { DataContext = new HotSpotScreeningKnuckleDetailViewModel(hsm.HotSpot as HotSpotScreeningKnuckleDetail, this) }
                    };
                    if (Keyboard.Modifiers == ModifierKeys.Alt)
                        wnd.Show();
                    else
                        wnd.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                Log.Error("Sub window error: ", ex);
                // Only the top-level message is shown here, while the other handlers list the
                // whole exception chain with Misc.GetAllMessages.
                MessageBox.Show(ex.Message);
            }
        }

        public System.Windows.Controls.UserControl HotSpotControl
        {
            get { return _hotSpotControl; }
            // Internal setter; it notifies only when a different control instance is assigned, and
            // the constructor starts it at null.
            internal set
            {
                if (_hotSpotControl == value) return;
                _hotSpotControl = value;
                OnPropertyChanged("HotSpotControl");
            }
        }

        public ICommand NewHotSpotCommand
        {
            get
            {
                if (_newHotSpotCommand == null)
                {
                    _newHotSpotCommand = new RelayCommand((param) => NewHotSpot(param), (param) => CanNewHotSpot(param));
                }
                return _newHotSpotCommand;
            }
        }

        public bool CanNewHotSpot(object parameter)
        {
            // The CrProp and FractMech types are offered only under MELVENIX or GL rules; any
            // other parameter, null included, is allowed, and NewHotSpot ignores unknown names.
            return IsOBBEBEX || (parameter as string != "Type a-CrProp" 
                && parameter as string != "Type a-FractMech");
        }

        /// <summary>
        /// Creates a default hot spot for one of eight fixed display names; any other value, null
        /// included, returns without change. HotSpotList.Add also raises ListChanged, which sets
        /// HasChanges.
        /// </summary>
        public void NewHotSpot(object parameter)
        {
            var name = parameter as string;

            HotSpotBase newItem = null;
            // Matching is exact and case-sensitive against the command parameter strings.
            if (name == "Web")
                newItem = HotSpotCruciformWeb.NewDefaultHotSpot();
            else if (name == "Flange")
                newItem = HotSpotCruciformFlange.NewDefaultHotSpot();
            else if (name == "Type a")
                newItem = HotSpotWeldedTypea.NewDefaultHotSpot();
            else if (name == "Type a-CrProp")
                newItem = HotSpotWeldedTypeaCrProp.NewDefaultHotSpot();
            else if (name == "Type a-FractMech")
                newItem = HotSpotWeldedTypeaFractMech.NewDefaultHotSpot();
            else if (name == "Free edge")
                newItem = HotSpotFreeEdge.NewDefaultHotSpot();
            else if (name == "Screening bracket toe")
                newItem = HotSpotScreeningBracketToe.NewDefaultHotSpot();
            else if (name == "Screening knuckle detail")
                newItem = HotSpotScreeningKnuckleDetail.NewDefaultHotSpot();
            else
                return;

            // The ItemAdded event raised by the wrapper list does not touch the model, so the
            // model entry must be added here to keep both lists aligned.
            Model.HotSpotList.Add(newItem);
            HotSpotList.Add(new HotSpotModel(newItem));
            // Named after the wrapper is created, from the item's position in the model list.
            // Example: with four existing hot spots, the new one is named "4".
            newItem.Name = Model.HotSpotList.IndexOf(newItem).ToString();

            HasChanges = true;
        }

        /// <summary>
        /// Mirrors deletions from the bound list to Model.HotSpotList by position, which assumes
        /// both lists hold the same items at the same indexes; a failed removal is logged and
        /// shown. Every list change, including additions, resets and item edits the BindingList
        /// reports, sets HasChanges.
        /// </summary>
        private void HotSpotList_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                // For ItemDeleted, NewIndex is the position the item held before deletion, which
                // is also its index in the model list.
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                    Model.HotSpotList.RemoveAt(e.NewIndex);
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to remove Hot Spot. ", ex);
                MessageBox.Show("Fail to remove Hot Spot.\n"
                    + Misc.GetAllMessages(ex, "- "), "Delete", MessageBoxButton.OK, MessageBoxImage.Hand);
            }

            HasChanges = true;
        }

        /// <summary>
        /// Both load case collections raise GotFirstChange, and either one marks the document
        /// changed.
        /// </summary>
        private void LoadCaseList_GotFirstChange(object sender, EventArgs e)
        {
            HasChanges = true;
        }
        private void LoadCaseListLowCycle_GotFirstChange(object sender, EventArgs e)
        {
            HasChanges = true;
        }


        public bool HasChanges
        {
            get
            {
                return _hasChanges;
            }

            set
            {
                // Only a real flip notifies. Each flip raises FileName too, since FileName shows
                // the change marker.
                if (_hasChanges == value)
                    return;
                _hasChanges = value;
                OnPropertyChanged("HasChanges");
                OnPropertyChanged("FileName");
            }
        }
        #endregion MainViewModel

        /// <summary>
        /// Saves the model to the given path and clears the change flag. FileName is raised first,
        /// so the title refreshes even when HasChanges was already false.
        /// </summary>
        internal void WriteXml(string file)
        {
            Model.Save(file);
            OnPropertyChanged("FileName");
            HasChanges = false;
        }
    }
}
