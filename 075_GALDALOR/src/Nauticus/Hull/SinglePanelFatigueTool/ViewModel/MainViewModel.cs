/*
 * Binds one fatigue model to a WPF window and keeps the two in step. Building the view model
 * resolves the ship from the model's file path and makes a rule client. It then mirrors the
 * model's load conditions, no-result-file load cases and hot spots into observable wrapper lists.
 * Handlers on those lists push each user edit back into the model, clear hot spot results that
 * depended on the old data, and set HasChanges. Commands fetch default load conditions from the
 * rules, read SIN result files, add hot spots and open a per-type hot spot editor. Saving through
 * WriteXml resets the change flag.
 */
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
using log4net;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.WpfControls;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.View;
using Microsoft.Win32;
using GALDALOR.ShipRules.Common;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    /// <summary>
    /// Model-backed setters share one pattern: create GeneralData if it is missing, return on an
    /// exactly equal value, write it, raise the notification, then set HasChanges.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// Wraps Model.GeneralData.LoadConditions one wrapper per condition, in the same order;
        /// user adds and removes reach the model only through _loadCon_CollectionChanged.
        /// </summary>
        private ObservableCollection<LoadConditionViewModel> _loadCon;
        /// <summary>
        /// Low cycle counterpart of _loadCon, mirroring Model.GeneralData.LoadConditionsLowCycle.
        /// </summary>
        private ObservableCollection<LoadConditionViewModel> _loadConLowCycle;
        private ObservableCollection<LoadCaseNoResultFileViewModel> _loadCasesNoResultFile;
        /// <summary>
        /// Built on first read of theShip and kept for the life of the view model.
        /// </summary>
        private Ship _theShip;
        /// <summary>
        /// Built on first read of fatCalc, and only once RuleClient exists.
        /// </summary>
        private SinglePanelFatigue _fatCalc;
        
        /// <summary>
        /// Starts from an empty FEF_Model. theShip still needs a FilePath on it when the
        /// constructor runs.
        /// </summary>
        public MainViewModel() : this(new FEF_Model()) { }
        public MainViewModel(FEF_Model model)
        {
            HotSpotControl = null;
            this.Model = model;
            // Reading theShip here builds the ship, so a path without a vessel id or a
            // RuleCheckAnalyses\TempModel folder throws before anything else is set up.
            if (this.theShip.ApplicableRules.IsOBBEBEX_HSLC)
                throw new Exception("FE Fatigue Tool do not support HSLC.");
            // Taken before GetLoadingConditionsFromRules runs, because that call can fill the
            // model with rule defaults and change the answer.
            bool hasLoadCondition = true;
            if (this.Model is not null
                && (this.Model.GeneralData is null
                    || this.Model.GeneralData.LoadConditions is null
                    || this.Model.GeneralData.LoadConditions.Count == 0))
                hasLoadCondition = false;

            _loadCon = new ObservableCollection<LoadConditionViewModel>();
            _loadConLowCycle = new ObservableCollection<LoadConditionViewModel>();
            _loadCasesNoResultFile = new ObservableCollection<LoadCaseNoResultFileViewModel>();
            // When the model had no conditions and the rule client is made, this call reaches
            // UpdateLoadingConditions, which fills _loadCon and _loadConLowCycle and attaches
            // their handlers itself.
            GetLoadingConditionsFromRules(this.theShip.ApplicableRules.RuleEdition,
                this.theShip.ApplicableRules.IsMELVENIX_RV5 || this.theShip.ApplicableRules.IsOBBEBEX_Offshore);

            if (hasLoadCondition)
            {
                if (this.Model is not null
                && this.Model.GeneralData is not null
                && this.Model.GeneralData.LoadConditions is not null)
                {
                    // Wrappers are built from existing model conditions. The handlers are attached
                    // only afterwards, because the Add handler would give each wrapper a fresh
                    // empty condition and add it to the model a second time.
                    foreach (FEMFatigueLoadCondition item in this.Model.GeneralData.LoadConditions) _loadCon.Add(new LoadConditionViewModel(item, this));
                    foreach (FEMFatigueLoadCondition item in this.Model.GeneralData.LoadConditionsLowCycle) _loadConLowCycle.Add(new LoadConditionViewModel(item, this));
                }
                // Attached only in this branch. In the other branch UpdateLoadingConditions
                // attaches them.
                _loadCon.CollectionChanged += _loadCon_CollectionChanged;
                _loadConLowCycle.CollectionChanged += _loadConLowCycle_CollectionChanged;
            }
            if (this.Model is not null
                && this.Model.GeneralData is not null
                && this.Model.GeneralData.LoadCaseList_NoResultFile is not null
                && this.Model.GeneralData.LoadCaseList_NoResultFile.Count > 0)
            {
                // Filled before the handler is attached at the end of the block, so these loads do
                // not create new model entries or clear hot spot results.
                foreach (FEMFatigueLoadCaseNoResultFile item in this.Model.GeneralData.LoadCaseList_NoResultFile)
                    _loadCasesNoResultFile.Add(new LoadCaseNoResultFileViewModel(item, this));
                // The combined load case list is rebuilt from the no-result-file cases first, so
                // SIN objects are made from the updated list.
                this.Model.GeneralData.UpdateLoadCaseList();
                // fatCalc is null when the rule client could not be made, and this step is then
                // skipped.
                fatCalc?.MakeSINObjectsOnLoadConds(this.Model.GeneralData);
            }
            _loadCasesNoResultFile.CollectionChanged += _loadCasesNoResultFile_CollectionChanged;



            // The ListChanged handler is hooked after the first fill. Otherwise loading the hot
            // spots would mark the document as changed.
            HotSpotList = new BindingList<HotSpotModel>();
            UpdateHotSpots();
            HotSpotList.ListChanged += HotSpotList_ListChanged;

            // Notifies the bindings of all collections at once, since the collection fields were
            // assigned directly rather than through notifying setters.
            OnPropertyChanged("LoadCondCollection");
            OnPropertyChanged("LoadCondCollectionLowCycle");
            OnPropertyChanged("LoadCaseList");
            OnPropertyChanged("LoadCasesCollection_NoResultFile");
        }
      

        /// <summary>
        /// Rebuilds the wrappers one per model hot spot and in the same order.
        /// HotSpotList_ListChanged relies on that order to delete model entries by index.
        /// </summary>
        private void UpdateHotSpots()
        {
            // BindingList.Clear raises a Reset event. Once the ListChanged handler is attached,
            // that event alone sets HasChanges.
            HotSpotList.Clear();
            if (Model is not null && Model.HotSpotList is not null)
                foreach (HotSpotBase item in Model.HotSpotList) HotSpotList.Add(new HotSpotModel(item));
            OnPropertyChanged("HotSpotList");
        }




        /// <summary>
        /// This calls the rule to get the common for all and deafult values; specific values are mostly Melvenix and Csr
        /// </summary>
        public void GetLoadingConditionsFromRules(int ruleEdition, bool isOBBEBEX)
        {
            // Each call replaces both load case collections with new ones built from Model, and
            // subscribes them so their first edit marks the document as changed.
            LoadCaseList = new LoadCaseCollection(Model);
            LoadCaseList.GotFirstChange += LoadCaseList_GotFirstChange;
            LoadCaseListLowCycle = new LoadCaseCollectionLowCycle(Model);
            LoadCaseListLowCycle.GotFirstChange += LoadCaseListLowCycle_GotFirstChange;

            try
            {
                // The isOBBEBEX flag selects between the two rule projects; the ship's
                // IsMELVENIX_RV5 or IsOBBEBEX_Offshore decides which one is passed.
                RuleClient = isOBBEBEX ? RuleHandler.MakeRuleClient(ruleEdition, @"Rulebase\MELVENIX_RV5", "OBBEBEX_FEMFatigue.ruleproj") :
                    RuleHandler.MakeRuleClient(ruleEdition, @"Rulebase\CSRH", "CSRH_FEMFatigue.ruleproj");
            }
            catch (Exception ex)
            {
                // A failure is logged and reported, and RuleClient is left null. Construction
                // still completes, while every command whose CanExecute checks RuleClient stays
                // disabled.
                Log.ErrorFormat("Fail to make Rule client.", ex);
                MessageBox.Show("Fail to make Rule client.\n" + Misc.GetAllMessages(ex, "- "), "Rules", MessageBoxButton.OK, MessageBoxImage.Error);
                RuleClient = null;
            }

            // Defaults are fetched only when the model has no load conditions, so conditions
            // already stored in the file are never overwritten on open.
            if (Model is not null && RuleClient is not null)
                if (Model.GeneralData is null || Model.GeneralData.LoadConditions is null || Model.GeneralData.LoadConditions.Count == 0)
                {
                    UpdateLoadingConditions(null);
                }
            // Forces WPF to requery CanExecute, because RuleClient has just changed and the
            // commands test it.
            CommandManager.InvalidateRequerySuggested();
        }
        /// <summary>
        /// Same steps as GetLoadingConditionsFromRules, but the rule client is built on a pool
        /// thread. The default-fetch guard also goes through CanUpdateLoadingConditions, which in
        /// addition skips container ships.
        /// </summary>
        public async void GetLoadingConditionsFromRulesAsync(int ruleEdition, bool isOBBEBEX)
        {
            LoadCaseList = new LoadCaseCollection(Model);
            LoadCaseList.GotFirstChange += LoadCaseList_GotFirstChange;
            LoadCaseListLowCycle = new LoadCaseCollectionLowCycle(Model);
            LoadCaseListLowCycle.GotFirstChange += LoadCaseListLowCycle_GotFirstChange;

            // Execution resumes after the await on the caller's synchronization context, so the
            // collection work below runs on the UI thread when called from it.
            RuleClient = await LoadRuleClientAsync(ruleEdition, isOBBEBEX);

            if (Model is not null && CanUpdateLoadingConditions(null))
                if (Model.GeneralData is null || Model.GeneralData.LoadConditions is null || Model.GeneralData.LoadConditions.Count == 0)
                {
                    UpdateLoadingConditions(null);
                }
            CommandManager.InvalidateRequerySuggested();
        }
        /// <summary>
        /// Builds the rule client on a pool thread. On failure it logs, shows the error and
        /// completes with null instead of faulting the task.
        /// </summary>
        public static Task<RuleInprocClient> LoadRuleClientAsync(int ruleEdition, bool isOBBEBEX)
        {
            return Task.Run(() =>
            {
                try
                {
                    return isOBBEBEX ? RuleHandler.MakeRuleClient(ruleEdition, @"Rulebase\MELVENIX_RV5", "OBBEBEX_FEMFatigue.ruleproj") :
                    RuleHandler.MakeRuleClient(ruleEdition, @"Rulebase\CSRH", "CSRH_FEMFatigue.ruleproj");
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Fail to make Rule client.", ex);
                    MessageBox.Show("Fail to make Rule client.\n" + Misc.GetAllMessages(ex, "- "), "Rules", MessageBoxButton.OK, MessageBoxImage.Error);
                    return null;
                }
            });
        }


        #region Model properties

        /// <summary>
        /// Null when the client could not be built. Most Can* guards and fatCalc depend on it being
        /// set.
        /// </summary>
        internal RuleInprocClient RuleClient { get; private set; }

        /// <summary>
        /// Lazy and throwing. The vessel id comes from the path, and the temp model folder is the
        /// path cut after its first case-sensitive "RuleCheckAnalyses", plus "TempModel". For
        /// example, C:\P\RuleCheckAnalyses\A\m.xml gives C:\P\RuleCheckAnalyses\TempModel.
        /// </summary>
        private Ship theShip
        {
            get
            {
                if (_theShip is null)
                {
                    string vesselId = HullPath.ExtractVesselIdFromPath(Model.FilePath);
                    if (string.IsNullOrWhiteSpace(vesselId))
                        throw new Exception("Cannot extract VesselId from file path.\nThe file must be located under assosiated vessel folder.");
                    string indicator = @"RuleCheckAnalyses";
                    int index = Model.FilePath.IndexOf(indicator);
                    if (index < 0)
                        throw new Exception("Cannot find temporary vessel data.\nPlease open from NEO - Rule check analyses.");
                    string tempModelLocation = Path.Combine(Model.FilePath.Substring(0, index + indicator.Length), "TempModel");
                    if (!Directory.Exists(tempModelLocation))
                        throw new Exception("Cannot find temporary vessel data.\nThe file must be located under assosiated vessel folder.");
                    // The folder is registered with HullPath before the Ship is constructed from
                    // the vessel id.
                    HullPath.SpecialVesselFolder_Add(vesselId, tempModelLocation);

                    _theShip = new Ship(vesselId);
                    // A stored length below 0.001 counts as unset and is taken from the ship. This
                    // goes through the ShipL setter, so it can create GeneralData and set
                    // HasChanges during construction.
                    if (ShipL < 0.001) ShipL = _theShip.MainDimensions.L;
                }
                return _theShip;
            }
        }

        /// <summary>
        /// Stays null while RuleClient is null. Once built, it keeps the client it was made with,
        /// even if a later rules call assigns a new RuleClient.
        /// </summary>
        internal SinglePanelFatigue fatCalc
        {
            get
            {
                if (_fatCalc is null && RuleClient is not null)
                {
                    _fatCalc = new SinglePanelFatigue(theShip, RuleClient);
                }
                return _fatCalc;
            }
        }

        /// <summary>
        /// Main model
        /// </summary>
        public FEF_Model Model { get; private set; }


        /// <summary>
        /// File name for display purposes only.
        /// </summary>
        public string FileName { get { return Path.GetFileName(Model.FilePath) + (HasChanges ? " *" : string.Empty); } }

        /// <summary>
        /// Overall model length used for evaluation. Retreived from the selected rule.
        /// </summary>
        public double ShipL
        {
            get
            {
                // Reads 0 while there is no general data. The theShip getter treats that as unset.
                if (Model is null || Model.GeneralData is null) return 0;
                return Model.GeneralData.L_Rule;
            }
            set
            {
                // The first write creates GeneralData. The exact double comparison suppresses
                // notification and the change flag only for identical values.
                if (Model.GeneralData is null) Model.GeneralData = new FEMFatigueGeneralData();
                if (Model.GeneralData.L_Rule == value) return;
                Model.GeneralData.L_Rule = value;
                OnPropertyChanged("ShipL");
                HasChanges = true;
            }
        }

        /// <summary>
        /// This value is calculated by dividing the sum (in hours) of the operational modes other than “in port”
        /// divided by the total time (in hours) of all operational modes, see Ch.9 Sec.6 [3.4].
        /// This value is received from the rules
        /// </summary>
        public double FractionOfTimeAtSea
        {
            get
            {
                // Returns 0 without general data, like ShipL.
                if (Model is null || Model.GeneralData is null) return 0;
                return Model.GeneralData.fractionOfTimeAtSea;
            }
            set
            {
                if (Model.GeneralData is null) Model.GeneralData = new FEMFatigueGeneralData();
                if (Model.GeneralData.fractionOfTimeAtSea == value) return;
                Model.GeneralData.fractionOfTimeAtSea = value;
                OnPropertyChanged("FractionOfTimeAtSea");
                HasChanges = true;
            }
        }

        /// <summary>
        /// Same get and set pattern as FractionOfTimeAtSea, backed by environmentalFactor.
        /// </summary>
        public double EnvironmentalFactor
        {
            get
            {
                if (Model is null || Model.GeneralData is null) return 0;
                return Model.GeneralData.environmentalFactor;
            }
            set
            {
                if (Model.GeneralData is null) Model.GeneralData = new FEMFatigueGeneralData();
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
                if (Model is null || Model.GeneralData is null) return false;
                else
                {
                    // A stored true still reads as false when IGC loads are not allowed for the
                    // ship's rules.
                    return IsIGCLoadsAllowed && Model.GeneralData.IncludeLowCycleFatigue;
                }
                
            }
            set
            {
                // Under rules that disallow IGC loads, any request is turned into false before it
                // is stored.
                if (!IsIGCLoadsAllowed) value = false;

                if (Model.GeneralData is null) Model.GeneralData = new FEMFatigueGeneralData();
                if (Model.GeneralData.IncludeLowCycleFatigue == value) return;
                // This runs after the equality test. For example, with stored false and no result
                // file, a request for true still writes false, raises the notification and sets
                // HasChanges.
                if (NoResultFileAvailable && value == true) value = false;
                Model.GeneralData.IncludeLowCycleFatigue = value;
                OnPropertyChanged(nameof(IncludeLowCycleFatigue));
                HasChanges = true;
            }
        }

        /// <summary>
        /// The inverse of GeneralData.ResultFileAvailable. Both directions expect GeneralData to
        /// exist.
        /// </summary>
        public bool NoResultFileAvailable
        {
            get
            {
                return !Model.GeneralData.ResultFileAvailable;
            }
            set
            {
                Model.GeneralData.ResultFileAvailable = !value;
                // Switching to the no-result-file mode forces low cycle fatigue off, because that
                // option needs a result file.
                if (!Model.GeneralData.ResultFileAvailable)
                    IncludeLowCycleFatigue = false;
                OnPropertyChanged(nameof(NoResultFileAvailable));
                OnPropertyChanged(nameof(ResultFileAvailable));
                OnPropertyChanged(nameof(IncludeLowCycleFatigue));
                // Set on every assignment, even when the value is unchanged.
                HasChanges = true;
            }
        }

        public bool ResultFileAvailable
        {
            get
            {
                return Model.GeneralData.ResultFileAvailable;              
            }
        }

        public string AppliedRulesLabel
        {
            get
            {

                // Any ship that is neither MELVENIX_RV5 nor offshore is labelled as CSR.
                if (!theShip.ApplicableRules.IsMELVENIX_RV5 && !theShip.ApplicableRules.IsOBBEBEX_Offshore)
                {
                    return "CSR BC & OT";
                }
                return "MELVENIX";
            }
        }

        /// <summary>
        /// Read from IsCSR, separately from IsOBBEBEX. OpenHS uses it to choose the CSR editors and
        /// sends every other ship to the MELVENIX ones.
        /// </summary>
        public bool IsCSRBCOT { get { return theShip.ApplicableRules.IsCSR; } }
        public bool IsOBBEBEX { get { return theShip.ApplicableRules.IsMELVENIX_RV5 || theShip.ApplicableRules.IsOBBEBEX_Offshore; } }
        public int RuleEdition { get { return theShip.ApplicableRules.RuleEdition; } }
        /// <summary>
        /// True only under MELVENIX or offshore rules for any of the three container ship flags;
        /// container ships cannot pull default load conditions from the rules.
        /// </summary>
        public bool IsContainer
        {
            get
            {
                return IsOBBEBEX && (theShip.ApplicableRules.IsContainerWithS11A || theShip.ApplicableRules.IsContainerWithoutS11A || theShip.ApplicableRules.IsContainerCarrier);
            }
        }
        /// <summary>
        /// Both conditions must hold: a MELVENIX or offshore rule set, and the IGC loads flag.
        /// </summary>
        public bool IsIGCLoadsAllowed
        {
            get
            {
                return (theShip.ApplicableRules.IsMELVENIX_RV5 || theShip.ApplicableRules.IsOBBEBEX_Offshore)
                    && theShip.ApplicableRules.IsIgcLoadsToBeIncluded;
            }
        }

        /// <summary>
        /// This is a string which is the path and filename to the input file.
        /// </summary>
        public string SinFile
        {
            get
            {
                return Model.SinFile;
            }
            // Only stores the path. Results are read when OpenSinFile or ReloadSinFile runs.
            set
            {
                if (Model.SinFile == value) return;
                Model.SinFile = value;
                OnPropertyChanged("SinFile");
                HasChanges = true;
            }
        }

        public string SinFileLowCycle
        {
            get
            {
                return Model.SinFileLowCycle;
            }
            set
            {
                if (Model.SinFileLowCycle == value) return;
                Model.SinFileLowCycle = value;
                OnPropertyChanged("SinFileLowCycle");
                HasChanges = true;
            }
        }

        public LoadCaseCollection LoadCaseList { get; private set; }

        public LoadCaseCollectionLowCycle LoadCaseListLowCycle { get; private set; }

        /// <summary>
        /// Matches by reference and notifies only the first match in each list, covering both the
        /// standard and the low cycle load cases for that condition.
        /// </summary>
        public void RaiseLoadCaseNameChanged(FEMFatigueLoadCondition loadCondition)
        {
            foreach (LoadCaseModel item in LoadCaseList)
                if (item.LoadCondition == loadCondition)
                {
                    item.RaiseNameChanged();
                    break;
                }
            foreach (LoadCaseModelLowCycle item in LoadCaseListLowCycle)
            {
                if (item.LoadCondition == loadCondition)
                {

                    item.RaiseNameChanged();
                    break;
                }
            }
        }

      
        /// <summary>
        /// Touches only the low cycle list, unlike RaiseLoadCaseNameChanged.
        /// </summary>
        public void RaiseLoadCaseLowCycleNameChanged(FEMFatigueLoadCondition loadCondition)
        {
            foreach (LoadCaseModelLowCycle item in LoadCaseListLowCycle)
                if (item.LoadCondition == loadCondition)
                {
                    item.RaiseNameChanged();
                    break;
                }
            
        }
   
        /// <summary>
        /// Exposed as the live collections, so UI edits raise the CollectionChanged handlers that
        /// keep the model in step.
        /// </summary>
        public ObservableCollection<LoadConditionViewModel> LoadCondCollection { get { return _loadCon; } }
        public ObservableCollection<LoadConditionViewModel> LoadCondCollectionLowCycle { get { return _loadConLowCycle; } }


        public ObservableCollection<LoadCaseNoResultFileViewModel> LoadCasesCollection_NoResultFile { get { return _loadCasesNoResultFile; } }




        /// <summary>
        /// Add handling reads only NewItems[0]. The new wrapper gets a fresh empty condition,
        /// whatever it held before, and a back-reference to this view model. When fatCalc is null,
        /// nothing reaches the model.
        /// </summary>
        private void _loadCon_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add) // user added a new load condition
            {
                if (fatCalc is not null && Model is not null && Model.GeneralData is not null)
                {
                    LoadConditionViewModel item = (LoadConditionViewModel)e.NewItems[0];
                    FEMFatigueLoadCondition femLoadCond = new();
                    if (femLoadCond is not null)
                    {
                        item.MainViewModel = this; item.FEMFatigueLoadCond = femLoadCond;
                        Model.GeneralData.LoadConditions.Add(femLoadCond);
                        // SIN objects are made for this one condition only. A load case is added
                        // only once a SIN file is set, because load cases come from that file.
                        fatCalc.MakeSINObjectsOnLoadCond(Model.GeneralData, femLoadCond);

                        if (!string.IsNullOrWhiteSpace(SinFile))
                        {
                            LoadCaseList.AddLoadCase(femLoadCond);
                            OnPropertyChanged("LoadCaseList");
                        }

                        HasChanges = true;
                    }

                    // Any change to the set of conditions wipes every hot spot's results and
                    // per-element stress lists, so later evaluations start from empty stress data.
                    if (HotSpotList is not null)
                    {
                        foreach (HotSpotModel hsm in HotSpotList)
                        {
                            if (hsm.HotSpot is not null)
                            {
                                hsm.HotSpot.DeleteResults();
                                foreach (FEMFatigueElement fem in hsm.HotSpot.ElementList)
                                    fem.StressList.Clear();
                            }
                        }
                    }
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (LoadConditionViewModel item in e.OldItems)
                {
                    // A null wrapper or condition ends the whole handler, not just the current
                    // item.
                    if (item is null) return;
                    FEMFatigueLoadCondition femLoadCond = item.FEMFatigueLoadCond;
                    if (femLoadCond is null) return;

                    // A condition with a matching load case is removed together with that load
                    // case.
                    foreach (LoadCaseModel lcm in LoadCaseList)
                        if (lcm.LoadCondition == femLoadCond)
                        {
                            Model.GeneralData.LoadConditions.Remove(femLoadCond);
                            // The load case collection is changed inside its own enumeration, so
                            // the break right after this is required. Continuing the loop would
                            // throw on the next step.
                            LoadCaseList.Remove(lcm);
                            OnPropertyChanged("LoadCaseList");
                            HasChanges = true;
                            break;
                        }

                  
                    // When no load case matched, the condition is removed from the model directly.
                    if (Model.GeneralData.LoadConditions.Contains(femLoadCond))
                    {
                        Model.GeneralData.LoadConditions.Remove(femLoadCond);
                        HasChanges = true;
                    }

                    if (HotSpotList is not null)
                    {
                        foreach (HotSpotModel hsm in HotSpotList)
                        {
                            if (hsm.HotSpot is not null)
                            {
                                hsm.HotSpot.DeleteResults();
                                foreach (FEMFatigueElement fem in hsm.HotSpot.ElementList)
                                    fem.StressList.Clear();
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Unlike load condition edits, every add or remove here rebuilds the combined load case
        /// list and then regenerates SIN objects for all conditions.
        /// </summary>
        private void _loadCasesNoResultFile_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add) // user added a new load case
            {
                if (fatCalc is not null && Model is not null && Model.GeneralData is not null)
                {
                    // Only NewItems[0] is handled. It is paired with a new empty model load case
                    // before being added to the model list.
                    LoadCaseNoResultFileViewModel item = (LoadCaseNoResultFileViewModel)e.NewItems[0];
                    FEMFatigueLoadCaseNoResultFile femloadCaseNoResultFile = new FEMFatigueLoadCaseNoResultFile();
                    if (item is not null)
                    {
                        item.MainViewModel = this; item.FEMFatigueLoadCaseNoResultFile = femloadCaseNoResultFile;
                        Model.GeneralData.LoadCaseList_NoResultFile.Add(femloadCaseNoResultFile);

                        Model.GeneralData.UpdateLoadCaseList();
                        fatCalc.MakeSINObjectsOnLoadConds(Model.GeneralData);

                        OnPropertyChanged("LoadCasesCollection_NoResultFile");
                        HasChanges = true;
                    }

                    if (HotSpotList is not null)
                    {
                        foreach (HotSpotModel hsm in HotSpotList)
                        {
                            if (hsm.HotSpot is not null)
                            {
                                hsm.HotSpot.DeleteResults();
                                foreach (FEMFatigueElement fem in hsm.HotSpot.ElementList)
                                    fem.StressList.Clear();
                            }
                        }
                    }
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (LoadCaseNoResultFileViewModel item in e.OldItems)
                {
                    if (item is null) return;
                    FEMFatigueLoadCaseNoResultFile femloadCaseNoResultFile = item.FEMFatigueLoadCaseNoResultFile;
                    if (femloadCaseNoResultFile is null) return;

                    // Order matters: the model entry goes first, then the case list is rebuilt
                    // from what remains, then the SIN objects are rebuilt from that list.
                    Model.GeneralData.LoadCaseList_NoResultFile.Remove(femloadCaseNoResultFile);

                    Model.GeneralData.UpdateLoadCaseList();
                    fatCalc.MakeSINObjectsOnLoadConds(Model.GeneralData);

       
                    HasChanges = true;

                    if (HotSpotList is not null)
                    {
                        foreach (HotSpotModel hsm in HotSpotList)
                        {
                            if (hsm.HotSpot is not null)
                            {
                                hsm.HotSpot.DeleteResults();
                                foreach (FEMFatigueElement fem in hsm.HotSpot.ElementList)
                                    fem.StressList.Clear();
                            }
                        }
                    }

                }
            }
        }




        /// <summary>
        /// Low cycle twin of _loadCon_CollectionChanged. It differs in using
        /// MakeSINObjectsOnLoadCond_LowCycle, gating load cases on SinFileLowCycle and clearing
        /// only the static low cycle stress lists.
        /// </summary>
        private void _loadConLowCycle_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add) // user added a new load condition
            {
                if (fatCalc is not null && Model is not null && Model.GeneralData is not null)
                {
                    LoadConditionViewModel item = (LoadConditionViewModel)e.NewItems[0];
                    FEMFatigueLoadCondition femLoadCond = new();
                    if (femLoadCond is not null)
                    {
                        item.MainViewModel = this; item.FEMFatigueLoadCond = femLoadCond;
                        Model.GeneralData.LoadConditionsLowCycle.Add(femLoadCond);
                        fatCalc.MakeSINObjectsOnLoadCond_LowCycle(femLoadCond);

                        if (!string.IsNullOrWhiteSpace(SinFileLowCycle))
                        {
                            LoadCaseListLowCycle.AddLoadCase(femLoadCond);
                            OnPropertyChanged("LoadCaseListLowCycle");
                        }

                        HasChanges = true;
                    }


                    if (HotSpotList is not null)
                    {
                        foreach (HotSpotModel hsm in HotSpotList)
                        {
                            if (hsm.HotSpot is not null)
                            {
                                hsm.HotSpot.DeleteResults();
                                // Only the low cycle stress lists are cleared. The standard
                                // StressList of each element is kept.
                                foreach (FEMFatigueElement fem in hsm.HotSpot.ElementList)
                                    fem.StressList_Static_lowCycleFat.Clear();
                            }
                        }
                    }
                }
            }
            else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
            {
                foreach (LoadConditionViewModel item in e.OldItems)
                {
                    if (item is null) return;
                    FEMFatigueLoadCondition femLoadCond = item.FEMFatigueLoadCond;
                    if (femLoadCond is null) return;

                    // The break after the removal is needed because the low cycle load case
                    // collection is enumerated while being changed.
                    foreach (LoadCaseModelLowCycle lcm in LoadCaseListLowCycle)
                        if (lcm.LoadCondition == femLoadCond)
                        {
                            Model.GeneralData.LoadConditionsLowCycle.Remove(femLoadCond);
                            LoadCaseListLowCycle.Remove(lcm);
                            OnPropertyChanged("LoadCaseList");
                            HasChanges = true;
                            break;
                        }

                    if (Model.GeneralData.LoadConditionsLowCycle.Contains(femLoadCond))
                    {
                        Model.GeneralData.LoadConditionsLowCycle.Remove(femLoadCond);
                        HasChanges = true;
                    }

                    if (HotSpotList is not null)
                    {
                        foreach (HotSpotModel hsm in HotSpotList)
                        {
                            if (hsm.HotSpot is not null)
                            {
                                hsm.HotSpot.DeleteResults();
                                foreach (FEMFatigueElement fem in hsm.HotSpot.ElementList)
                                    fem.StressList_Static_lowCycleFat.Clear();
                            }
                        }
                    }

                }
            }
        }


        // result case dictionary - for the generation of combinations
        public List<ResultCase> ResultCaseDictionary
        {
            get
            {
                // Null while there is no general data, so bindings must tolerate a missing list.
                if (Model.GeneralData is not null)
                    return Model.GeneralData.ResultCaseDictionary;
                return null;
            }
        }
        public List<ResultCase> ResultCaseDictionaryLowCycle
        {
            get
            {
                if (Model.GeneralData is not null)
                    return Model.GeneralData.ResultCaseDictionaryLowCycle;
                return null;
            }
        }


        public string GenieXmlFile
        {
            get { return Model.GenieXmlFile; }
            // A failed import is reported but not rethrown. The hot spot wrappers are rebuilt from
            // whatever the model holds afterwards.
            set
            {
                try { Model.ImportGenieXML(value); }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Fail to import GeniE XML. ", ex);
                    MessageBox.Show("Fail to import GeniE XML.\n" + Misc.GetAllMessages(ex, "- "), "Import GeniE XML", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                // With the ListChanged handler attached, this rebuild sets HasChanges through its
                // Reset and ItemAdded events.
                UpdateHotSpots();

                OnPropertyChanged("GenieXmlFile");
                OnPropertyChanged("StressUnit");
                OnPropertyChanged("LengthUnit");
            }
        }

        /// <summary>
        /// Wrapper list in the same order as Model.HotSpotList. Deleting a row deletes the model
        /// entry at the same index.
        /// </summary>
        public BindingList<HotSpotModel> HotSpotList { get; private set; }





        public StressUnits StressUnit
        {
            get { return Model.SinStressUnit; }
            set
            {
                if (Model.SinStressUnit == value) return;
                Model.SinStressUnit = value;
                OnPropertyChanged("StressUnit");
                HasChanges = true;
            }
        }
        public LengthUnits LengthUnit
        {
            get { return Model.SinLengthUnit; }
            set
            {
                if (Model.SinLengthUnit == value) return;
                Model.SinLengthUnit = value;
                OnPropertyChanged("LengthUnit");
                HasChanges = true;
            }
        }
        /// <summary>
        /// Full enum value lists for filling the unit selectors.
        /// </summary>
        public IEnumerable<LengthUnits> LengthUnitsValues { get { return Enum.GetValues(typeof(LengthUnits)).Cast<LengthUnits>(); } }
        public IEnumerable<StressUnits> StressUnitsValues { get { return Enum.GetValues(typeof(StressUnits)).Cast<StressUnits>(); } }






        #endregion Model properties


        #region Commands

        protected RelayCommand _updateLoadingConditionsCommand;
        /// <summary>
        /// Get the default loading conditions from the rule
        /// </summary>
        public ICommand UpdateLoadingConditionsCommand
        {
            get
            {
                if (_updateLoadingConditionsCommand == null)
                {
                    // Created on first access and cached. CanExecute re-evaluates
                    // CanUpdateLoadingConditions each time WPF requeries.
                    _updateLoadingConditionsCommand = new RelayCommand(param => this.UpdateLoadingConditions(param), param => this.CanUpdateLoadingConditions(param));
                }
                return _updateLoadingConditionsCommand;
            }
        }
        public bool CanUpdateLoadingConditions(object parameter)
        {
            // Container ships are excluded because default conditions cannot be taken from the
            // rules for them. The async loader uses the same guard.
            return Model is not null && RuleClient is not null && !IsContainer;
        }
        public void UpdateLoadingConditions(object parameter)
        {
            try
            {
                if (Model.GeneralData is null)
                    Model.GeneralData = new FEMFatigueGeneralData();

                // A byte snapshot taken before regeneration. The comparison at the end sets
                // HasChanges only if the model dump actually differs.
                byte[] oldModel = Model.DumpAsByteArray();

                // Rewrites the conditions and load cases inside GeneralData.
                fatCalc.GenerateLoadConditionsAndCases(Model.GeneralData);

                // The handlers are detached before clearing and refilling. Otherwise each refill
                // Add would swap in an empty condition and add it to the model again.
                _loadCon.CollectionChanged -= _loadCon_CollectionChanged;
                _loadCon.Clear();
                _loadConLowCycle.CollectionChanged -= _loadConLowCycle_CollectionChanged;
                _loadConLowCycle.Clear();
                // Only the standard load case list is cleared here; LoadCaseListLowCycle keeps its
                // entries.
                LoadCaseList.Clear();
                if (Model?.GeneralData?.LoadConditions is not null)
                {
                    foreach (FEMFatigueLoadCondition item in Model.GeneralData.LoadConditions) _loadCon.Add(new LoadConditionViewModel(item, this));
                }
                if (Model?.GeneralData?.LoadConditionsLowCycle is not null)
                {
                    foreach (FEMFatigueLoadCondition item in Model.GeneralData.LoadConditionsLowCycle) _loadConLowCycle.Add(new LoadConditionViewModel(item, this));
                }
                // Reattached even if the handler was never attached before, as on first
                // construction without stored conditions.
                _loadCon.CollectionChanged += _loadCon_CollectionChanged;
                _loadConLowCycle.CollectionChanged += _loadConLowCycle_CollectionChanged;

                if (HotSpotList is not null)
                {
                    foreach (HotSpotModel hsm in HotSpotList)
                    {
                        if (hsm.HotSpot is not null)
                        {
                            hsm.HotSpot.DeleteResults();
                            foreach (FEMFatigueElement fem in hsm.HotSpot.ElementList)
                            {
                                // Both the standard and the low cycle stress lists are cleared,
                                // since both sets of conditions were regenerated.
                                fem.StressList.Clear();
                                fem.StressList_Static_lowCycleFat.Clear();
                            }
                        }
                    }
                }

                // A structural, element-by-element comparison of the two dumps. If the rules
                // reproduce an identical model, HasChanges is left as it was.
                if (!System.Collections.StructuralComparisons.StructuralEqualityComparer.Equals(Model.DumpAsByteArray(), oldModel)) HasChanges = true;
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Exception in UpdateLoadingConditions. ", ex);
                MessageBox.Show("Cannot update loading conditions.\n" + Misc.GetAllMessages(ex, "- "), "UpdateLoadingConditions", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // Raised even after a failure, so the bindings show whatever state the collections
            // reached.
            OnPropertyChanged("LoadCondCollection");
            OnPropertyChanged("LoadCondCollectionLowCycle");
            OnPropertyChanged("LoadCaseList");
        }



        protected RelayCommand _openSinFileCommand;
        /// <summary>
        /// Open the Sin file and extract the results
        /// </summary>
        public ICommand OpenSinFileCommand
        {
            get
            {
                if (_openSinFileCommand == null)
                {
                    _openSinFileCommand = new RelayCommand(param => this.OpenSinFile(param), param => this.CanOpenSinFile(param));
                }
                return _openSinFileCommand;
            }
        }
        public bool CanOpenSinFile(object parameter)
        {
            // Reading a SIN file needs general data to hold the result cases and a rule client to
            // build fatCalc.
            if (Model is null || Model.GeneralData is null || RuleClient is null)
                return false;
            return true;
        }
        public void OpenSinFile(object parameter)
        {
            // Any non-empty string parameter skips the dialog and rereads the stored
            // Model.SinFile. The string's content is not used as a path.
            if (string.IsNullOrWhiteSpace(parameter as string))
            {
                // this is for the call from Open SIN file button
                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Title = "Open SIN file",
                    Filter = "SIN files (*.SIN)|*.sin"
                };
                // The dialog preselects the current file when it still exists on disk.
                if (File.Exists(SinFile))
                {
                    openFileDialog.InitialDirectory = Path.GetDirectoryName(SinFile);
                    openFileDialog.FileName = Path.GetFileName(SinFile);
                }

                // Cancelling, or picking a path that does not exist, leaves everything untouched
                // and returns.
                if (openFileDialog.ShowDialog() == true && File.Exists(openFileDialog.FileName))
                {
                    SinFile = openFileDialog.FileName;
                }
                else
                    return;
            }

            try
            {
                // Order matters: the file is parsed first, result cases are then read into the
                // model, and the load case list reloads from them last.
                fatCalc.ReadSIF(Model.SinFile);
                fatCalc.ReadResultCasesFromSIN(Model);
                this.LoadCaseList.Reload();
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to open SIN file. ", ex);
                MessageBox.Show("Fail to open SIN file.\n" + Misc.GetAllMessages(ex, "- "), "OpenSinFile", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Set after the try, so it also applies when reading failed.
            HasChanges = true;
            OnPropertyChanged("LoadCaseList");
            OnPropertyChanged("ResultCaseDictionary");
        }

        /// <summary>
        /// Rereads the stored SIN file without a dialog. A missing file is reported and changes
        /// nothing.
        /// </summary>
        public void ReloadSinFile()
        {
            if (File.Exists(SinFile))
            {
                try
                {
                    fatCalc.ReadSIF(Model.SinFile);
                    fatCalc.ReadResultCasesFromSIN(Model);
                    this.LoadCaseList.Reload();
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Fail to open SIN file. ", ex);
                    MessageBox.Show("Fail to open SIN file.\n" + Misc.GetAllMessages(ex, "- "), "OpenSinFile", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                HasChanges = true;
                OnPropertyChanged("LoadCaseList");
                OnPropertyChanged("ResultCaseDictionary");
            }
            else
            {
                Log.ErrorFormat("Fail to open SIN file. Sin file does not exist");
                MessageBox.Show("SIN file does not exist.\n", "Fail to open SIN file", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }


        protected RelayCommand _openSinFileLowCycleCommand;
        /// <summary>
        /// Open the Sin file and extract the results
        /// </summary>
        public ICommand OpenSinFileLowCycleCommand
        {
            get
            {
                if (_openSinFileLowCycleCommand == null)
                {
                    _openSinFileLowCycleCommand = new RelayCommand(param => this.OpenSinFileLowCycle(param), param => this.CanOpenSinFileLowCycle(param));
                }
                return _openSinFileLowCycleCommand;
            }
        }
        public bool CanOpenSinFileLowCycle(object parameter)
        {
            if (Model is null || Model.GeneralData is null || RuleClient is null)
                return false;
            return true;
        }
        public void OpenSinFileLowCycle(object parameter)
        {
            if (string.IsNullOrWhiteSpace(parameter as string))
            {

                OpenFileDialog openFileDialog = new OpenFileDialog
                {
                    Title = "Open SIN file",
                    Filter = "SIN files (*.SIN)|*.sin"
                };
                // The dialog starts from the standard SinFile's folder and name, not from
                // SinFileLowCycle.
                if (File.Exists(SinFile))
                {
                    openFileDialog.InitialDirectory = Path.GetDirectoryName(SinFile);
                    openFileDialog.FileName = Path.GetFileName(SinFile);
                }

                if (openFileDialog.ShowDialog() == true && File.Exists(openFileDialog.FileName))
                {
                    SinFileLowCycle = openFileDialog.FileName;
                }
                else
                    return;
            }

            try
            {
                // Uses the same ReadSIF entry as the standard file, then the low cycle result case
                // reader and list.
                fatCalc.ReadSIF(Model.SinFileLowCycle);
                fatCalc.ReadResultCasesFromSINLowCycle(Model);
                this.LoadCaseListLowCycle.Reload();

            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to open SIN file. ", ex);
                MessageBox.Show("Fail to open SIN file.\n" + Misc.GetAllMessages(ex, "- "), "OpenSinFile", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            HasChanges = true;
            OnPropertyChanged("LoadCaseListLowCycle");
            OnPropertyChanged("ResultCaseDictionaryLowCycle");

        }

        /// <summary>
        /// Low cycle twin of ReloadSinFile.
        /// </summary>
        public void ReloadSinFileLowCycle()
        {
            if (File.Exists(SinFileLowCycle))
            {
                try
                {
                    fatCalc.ReadSIF(Model.SinFileLowCycle);
                    fatCalc.ReadResultCasesFromSINLowCycle(Model);
                    this.LoadCaseListLowCycle.Reload();
                }
                catch (Exception ex)
                {
                    Log.ErrorFormat("Fail to open SIN file for low cycle fatigue. ", ex);
                    MessageBox.Show("Fail to open SIN file for low cycle fatigue.\n" + Misc.GetAllMessages(ex, "- "), "OpenSinFile", MessageBoxButton.OK, MessageBoxImage.Error);
                }

                HasChanges = true;
                OnPropertyChanged("LoadCaseListLowCycle");
                OnPropertyChanged("ResultCaseDictionaryLowCycle");
            }
            else
            {
                Log.ErrorFormat("Fail to open SIN file. Sin file does not exist");
                MessageBox.Show("SIN file does not exist.\n", "Fail to open SIN file", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }




        protected RelayCommand _openHSCommand;
        /// <summary>
        /// Open the Hot Spot to edit its value
        /// </summary>
        public ICommand OpenHSCommand
        {
            get
            {
                if (_openHSCommand == null)
                {
                    _openHSCommand = new RelayCommand(param => this.OpenHS(param), param => this.CanOpenHS(param));
                }
                return _openHSCommand;
            }
        }
        public bool CanOpenHS(object parameter)
        {
            // Only a HotSpotModel parameter enables the command, and only once a rule client
            // exists.
            return RuleClient is not null && parameter is HotSpotModel;
        }
        /// <summary>
        /// Opens the editor for a hot spot; which control opens depends on the hot spot type and on
        /// whether CSR or MELVENIX rules apply.
        /// </summary>
        public void OpenHS(object parameter)
        {
            HotSpotModel hsm = parameter as HotSpotModel;
            if (hsm is null)
                return;

            // In the no-result-file mode only HotSpotWeldedTypea passes. NewHotSpot builds types b
            // and c through that same class, which is why the message names a, b and c.
            if (NoResultFileAvailable && !(hsm.HotSpot is HotSpotWeldedTypea)) 
            {
                MessageBox.Show("No result file option is only supported for MELVENIX hot spots type 'a','b' and 'c'.", "No result file", MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }
            if (NoResultFileAvailable)
            {
                // The no-result-file option needs between 1 and 8 load cases. For example, 0 or 9
                // cases stop here with a message.
                if (LoadCasesCollection_NoResultFile.Count == 0)
                {
                    MessageBox.Show("No load cases defined for no result file option. Please define load cases first.", "No result file", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
                if (LoadCasesCollection_NoResultFile.Count > 8)
                {
                    MessageBox.Show("More than 8 load cases defined for no result file option. Please reduce to 8 or less.", "No result file", MessageBoxButton.OK, MessageBoxImage.Information);
                    return;
                }
            }

            try
            {
                // Each branch pairs a hot spot type with its editor control and view model. Where
                // two variants exist, IsCSRBCOT picks the CSR one and any other rule set gets the
                // MELVENIX one. Holding Shift opens the editor modelessly; otherwise ShowDialog
                // blocks until it closes.
                if (hsm.HotSpot is HotSpotCruciformFlange)
                {
                    if (IsCSRBCOT)
                    {
                        Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                        w.Content = new CalcFlangeCtrl { DataContext = new HotSpotFlangeViewModel(hsm.HotSpot as HotSpotCruciformFlange, this) };
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            w.Show();
                        else
                            w.ShowDialog();
                    }
                    else
                    {
                        Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                        w.Content = new CalcFlangeOBBEBEXCtrl { DataContext = new HotSpotFlangeOBBEBEXViewModel(hsm.HotSpot as HotSpotCruciformFlange, this) };
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            w.Show();
                        else
                            w.ShowDialog();
                    }
                }
                else if (hsm.HotSpot is HotSpotCruciformWeb)
                {
                    if (IsCSRBCOT)
                    {
                        Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                        w.Content = new CalcWebCtrl { DataContext = new HotSpotWebViewModel(hsm.HotSpot as HotSpotCruciformWeb, this) };
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            w.Show();
                        else
                            w.ShowDialog();
                    }
                    else
                    {
                        Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                        w.Content = new CalcWebOBBEBEXCtrl { DataContext = new HotSpotWebOBBEBEXViewModel(hsm.HotSpot as HotSpotCruciformWeb, this) };
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            w.Show();
                        else
                            w.ShowDialog();
                    }
                }
                else if (hsm.HotSpot is HotSpotWeldedTypea)
                {
                    if (IsCSRBCOT)
                    {
                        Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                        w.Content = new CalcTypeaCtrl { DataContext = new HotSpotTypeaViewModel(hsm.HotSpot as HotSpotWeldedTypea, this) };
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            w.Show();
                        else
                            w.ShowDialog();
                    }
                    else
                    {
                        Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                        w.Content = new CalcTypeaOBBEBEXCtrl { DataContext = new HotSpotTypeaOBBEBEXViewModel(hsm.HotSpot as HotSpotWeldedTypea, this) };
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            w.Show();
                        else
                            w.ShowDialog();
                    }
                }
                else if (hsm.HotSpot is HotSpotWeldedTypeaCrProp)
                {
                    // The CrProp, FractMech and screening types have one editor, used under every
                    // rule set.
                    Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                    w.Content = new CalcTypeaCrPropCtrl { DataContext = new HotSpotTypeaCrPropViewModel(hsm.HotSpot as HotSpotWeldedTypeaCrProp, this) };
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                        w.Show();
                    else
                        w.ShowDialog();
                }
                else if (hsm.HotSpot is HotSpotWeldedTypeaFractMech)
                {
                    Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                    w.Content = new CalcTypeaFractMechCtrl { DataContext = new HotSpotTypeaFractMechViewModel(hsm.HotSpot as HotSpotWeldedTypeaFractMech, this) };
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                        w.Show();
                    else
                        w.ShowDialog();
                }
                else if (hsm.HotSpot is HotSpotFreeEdge)
                {
                    if (IsCSRBCOT)
                    {
                        Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                        w.Content = new CalcFreeEdgeCtrl { DataContext = new HotSpotFreeEdgeViewModel(hsm.HotSpot as HotSpotFreeEdge, this) };
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            w.Show();
                        else
                            w.ShowDialog();
                    }
                    else
                    {
                        Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                        w.Content = new CalcFreeEdgeOBBEBEXCtrl { DataContext = new HotSpotFreeEdgeOBBEBEXViewModel(hsm.HotSpot as HotSpotFreeEdge, this) };
                        if (Keyboard.Modifiers == ModifierKeys.Shift)
                            w.Show();
                        else
                            w.ShowDialog();
                    }
                }
                else if (hsm.HotSpot is HotSpotScreeningBracketToe)
                {
                    Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                    w.Content = new CalcScreeningBracketToeCtrl { DataContext = new HotSpotScreeningBracketToeViewModel(hsm.HotSpot as HotSpotScreeningBracketToe, this) };
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                        w.Show();
                    else
                        w.ShowDialog();
                }
                else if (hsm.HotSpot is HotSpotScreeningKnuckleDetail)
                {
                    Window w = new Window { Title = "Hot spot location - " + hsm.Name };
                    w.Content = new CalcScreeningKnuckleDetailCtrl { DataContext = new HotSpotScreeningKnuckleDetailViewModel(hsm.HotSpot as HotSpotScreeningKnuckleDetail, this) };
                    if (Keyboard.Modifiers == ModifierKeys.Shift)
                        w.Show();
                    else
                        w.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                // Errors raised while building or showing an editor are logged and shown, and no
                // window stays open.
                Log.Error("Sub window error: ", ex);
                MessageBox.Show(ex.Message);
            }
        }


        System.Windows.Controls.UserControl _hotSpotControl;
        /// <summary>
        /// User control that should be displayed instead of the Hot snpor ueser controls
        /// </summary>
        public UserControl HotSpotControl
        {
            get
            {
                return _hotSpotControl;
            }
            internal set
            {
                // Reference comparison, so assigning the same control again raises nothing.
                if (_hotSpotControl == value) return;
                _hotSpotControl = value;
                OnPropertyChanged("HotSpotControl");
            }
        }


        protected RelayCommand _newHotSpotCommand;
        /// <summary>
        /// Add a new hot spot
        /// </summary>
        public ICommand NewHotSpotCommand
        {
            get
            {
                if (_newHotSpotCommand == null)
                {
                    _newHotSpotCommand = new RelayCommand(param => this.NewHotSpot(param), param => this.CanNewHotSpot(param));
                }
                return _newHotSpotCommand;
            }
        }

        /// <summary>
        /// With a null parameter this returns true, since null equals none of the strings.
        /// NewHotSpot then adds nothing.
        /// </summary>
        public bool CanNewHotSpot(object parameter)
        {

            // Type a-CrProp, Type a-FractMech, Type b and Type c are allowed only under MELVENIX
            // or offshore rules; every other type is allowed under any rule.
            return IsOBBEBEX || (parameter as string != "Type a-CrProp" && parameter as string != "Type a-FractMech" && parameter as string != "Type b" && parameter as string != "Type c");
        }

        /// <summary>
        /// The string picks a factory. Unknown strings add nothing. The three type a variants
        /// receive !ResultFileAvailable, so they start in the no-result-file mode when that option
        /// is active.
        /// </summary>
        public void NewHotSpot(object parameter)
        {
            string type = parameter as string;
            HotSpotBase hsCsr = null;
            if (type == "Web")
                hsCsr = HotSpotCruciformWeb.NewDefaultHotSpot();
            else if (type == "Flange")
                hsCsr = HotSpotCruciformFlange.NewDefaultHotSpot();
            else if (type == "Type a")
                hsCsr = HotSpotWeldedTypea.NewDefaultHotSpot(!ResultFileAvailable);
            else if (type == "Type b")
                hsCsr = HotSpotWeldedTypea.NewDefaultHotSpotTypeB(!ResultFileAvailable);
            else if (type == "Type c")
                hsCsr = HotSpotWeldedTypea.NewDefaultHotSpotTypeC(!ResultFileAvailable);
            else if (type == "Type a-CrProp")
                hsCsr = HotSpotWeldedTypeaCrProp.NewDefaultHotSpot();
            else if (type == "Type a-FractMech")
                hsCsr = HotSpotWeldedTypeaFractMech.NewDefaultHotSpot();
            else if (type == "Free edge")
                hsCsr = HotSpotFreeEdge.NewDefaultHotSpot();
            else if (type == "Screening bracket toe")
                hsCsr = HotSpotScreeningBracketToe.NewDefaultHotSpot();
            else if (type == "Screening knuckle detail")
                hsCsr = HotSpotScreeningKnuckleDetail.NewDefaultHotSpot();
            else return;

            // The model entry is added before the wrapper, keeping both lists aligned by index.
            Model.HotSpotList.Add(hsCsr);
            HotSpotList.Add(new HotSpotModel(hsCsr));
            // Named after its model index. For example, a third hot spot in the model list gets
            // the name "2".
            hsCsr.Name = Model.HotSpotList.IndexOf(hsCsr).ToString();
            HasChanges = true;
        }

        /// <summary>
        /// For ItemDeleted, NewIndex is the deleted row's position, and the model entry at that
        /// index is removed. This holds only while both lists stay aligned.
        /// </summary>
        private void HotSpotList_ListChanged(object sender, ListChangedEventArgs e)
        {
            try
            {
                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    Model.HotSpotList.RemoveAt(e.NewIndex);
                }
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to remove Hot Spot. ", ex);
                MessageBox.Show("Fail to remove Hot Spot.\n" + Misc.GetAllMessages(ex, "- "), "Delete", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // Any list event marks the document as changed, including adds, resets and failed
            // removals.
            HasChanges = true;
        }

        /// <summary>
        /// Marks the document as changed on the load case list's first edit.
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
            get { return _hasChanges; }
            // FileName is notified too, because it appends " *" while changes are pending. For
            // example, "model.xml" shows as "model.xml *".
            set
            {
                if (_hasChanges == value) return;
                _hasChanges = value;
                OnPropertyChanged("HasChanges");
                OnPropertyChanged("FileName");
            }
        }
        bool _hasChanges = false;

        internal void WriteXml(string file)
        {
            // The flag is cleared only after Model.Save returns; if the save throws, the change
            // marker stays.
            Model.Save(file);
            OnPropertyChanged("FileName");
            HasChanges = false;
        }

        internal void NoResultFilePreparations()
        {
            // The model list is replaced by a new one holding exactly the UI entries, in UI order,
            // before the case list and SIN objects are rebuilt.
            Model.GeneralData.LoadCaseList_NoResultFile = new List<FEMFatigueLoadCaseNoResultFile>();
            foreach (LoadCaseNoResultFileViewModel loadCaseNoResultFileViewModel in LoadCasesCollection_NoResultFile)
            {
                Model.GeneralData.LoadCaseList_NoResultFile.Add(loadCaseNoResultFileViewModel.FEMFatigueLoadCaseNoResultFile);
            }
            Model.GeneralData.UpdateLoadCaseList();
            fatCalc.MakeSINObjectsOnLoadConds(Model.GeneralData);
            // Clears the stored SIN path through the setter, which also marks changes when a path
            // was set.
            SinFile = null;

            foreach (HotSpotModel hs in HotSpotList)
            {
                // Type a, b and c hot spots all share HotSpotWeldedTypea, so all three are
                // prepared.
                if (hs.HotSpot is HotSpotWeldedTypea typea)
                {
                    typea.PrepareForNoResultFileOption();    
                }               
            }
        }

        internal void ClearNoResultFileObjects()
        {
            // The view model collection keeps its entries, so a later NoResultFilePreparations can
            // copy them back.
            Model.GeneralData.LoadCaseList_NoResultFile = null;
            Model.GeneralData.UpdateLoadCaseList();
            fatCalc.MakeSINObjectsOnLoadConds(Model.GeneralData);

            foreach (HotSpotModel hs in HotSpotList)
            {
                if (hs.HotSpot is HotSpotWeldedTypea typea)
                {
                    typea.ClearNoResultFileObjects();
                }
            }
        }


        /// <summary>
        /// Rebuilds the load case list and SIN objects for every rule set, but resets type a
        /// stresses and results only under MELVENIX or offshore rules.
        /// </summary>
        internal void MELVENIX_TypeA_ResetStressesAndResults()
        {
            Model.GeneralData.UpdateLoadCaseList();
            fatCalc.MakeSINObjectsOnLoadConds(Model.GeneralData);
            if (HotSpotList is null)
                return;
            if (!IsOBBEBEX)
                return;
            // Matches type b and c hot spots too, since their factories build HotSpotWeldedTypea
            // instances.
            foreach (HotSpotModel hs in HotSpotList)
            {
                if (hs.HotSpot is HotSpotWeldedTypea typea)
                {
                    typea.ResetStressesAndResults();
                }
            }
        }
        #endregion Commands
    }
}
