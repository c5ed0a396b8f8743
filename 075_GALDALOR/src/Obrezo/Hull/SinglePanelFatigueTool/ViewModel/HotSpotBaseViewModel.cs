/*
 * Provides the shared bindable state and commands for one fatigue hot spot. Derived view models
 * set _hsBase and MainVM in their constructors, and the properties here read and write straight
 * through to that HotSpotBase. An input setter that receives a new value calls ClearResults, which
 * deletes the hot spot's stored results and reloads the result lists, so results computed from
 * older inputs are removed. ReadStresses pulls stresses from MainVM.fatCalc into _hsBase and
 * rebuilds the stress collections. CalcFatigue first writes edited stresses back with
 * SaveStressesToFEF, then calculates and reloads results. Errors in these steps are logged and
 * shown in a message box or message list instead of propagating.
 */
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    /// <summary>
    /// Derived classes must assign both _hsBase and MainVM before properties or commands are used,
    /// since many members dereference them without a null check.
    /// </summary>
    public abstract class HotSpotBaseViewModel : ViewModelBase
    {
        /// <summary>
        /// The hot spot model that the properties delegate to; derived classes keep a typed
        /// reference to the same object.
        /// </summary>
        protected HotSpotBase _hsBase;
        private bool _hasChanges;
        public MainViewModel MainVM { get; protected set; }

        public HotSpotBaseViewModel()
        {
            // Created here so ResultMessagesVM is not null even before a calculation sets its
            // List.
            ResultMessagesVM = new MessagesViewModel();
        }


        #region General

        public StressCollection Stresses { get; protected set; }
        public StressCollectionLowCycle StressesLowCycle { get; protected set; }

        public List<IntermediateResultModel> IntermediateResults { get; protected set; }
        public List<IntermediateResultModelNoResultFile> IntermediateResultsNoResultFile { get; protected set; }
        public List<DamageCalcModel> DamageCalculations { get; protected set; }
        public List<FatigueLifeModel> FatigueLifes { get; protected set; }
        public StressCollectionNoResultFile StressesNoResultFile { get; protected set; }

        public string Name
        {
            get
            {
                return _hsBase.Name;
            }
        }

        public FEMFatigueHotSpotType Type
        {
            get
            {
                return _hsBase.Type;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Fixed at false; there is no setter that can change it.
        /// </summary>
        public bool IncludeLowCycleFatigue { get { return false; } }

        /// <summary>
        /// Fixed at true, so NoResultFileAvailable is false; SaveStressesToFEF and loadResults test
        /// MainVM.ResultFileAvailable, not this property.
        /// </summary>
        public bool ResultFileAvailable { get { return true; } }
        public bool NoResultFileAvailable { get { return !ResultFileAvailable; } }

        public double DesignLife
        {
            get
            {
                // returns design life in yrs
                return _hsBase.DesignLife;
            }
            set
            {
                // Exact equality guard: assigning the same value raises no change event and keeps
                // existing results. A different value clears them because they were computed from
                // the old input; the other input setters follow this same pattern.
                if (_hsBase.DesignLife == value) return;
                _hsBase.DesignLife = value;
                OnPropertyChanged("DesignLife");
                ClearResults();
            }
        }

        public double TimeInCorrosiveEnvironment
        {
            get
            {
                // time in years
                return _hsBase.TimeInCorrosiveEnvironment;
            }
            set
            {
                if (_hsBase.TimeInCorrosiveEnvironment == value) return;
                _hsBase.TimeInCorrosiveEnvironment = value;
                OnPropertyChanged("TimeInCorrosiveEnvironment");
                ClearResults();
            }
        }

        public double MinYieldStrength
        {
            get
            {
                // return in N/mm2     
                return _hsBase.MinYieldStrength;
            }
            set
            {
                if (_hsBase.MinYieldStrength == value) return;
                _hsBase.MinYieldStrength = value;
                OnPropertyChanged("MinYieldStrength");
                ClearResults();
            }
        }

        public double ElementWidth
        {
            get
            {
                // return in mm                
                return _hsBase.ElementWidth;
            }
            set
            {
                if (_hsBase.ElementWidth == value) return;
                _hsBase.ElementWidth = value;
                OnPropertyChanged("ElementWidth");
                ClearResults();
            }
        }


        public int nu
        {
            get
            {
                return _hsBase.nu;
            }
            set
            {
                if (_hsBase.nu == value) return;
                _hsBase.nu = value;
                OnPropertyChanged("nu");
                ClearResults();
            }
        }

        public int nv
        {
            get
            {
                return _hsBase.nv;
            }
            set
            {
                if (_hsBase.nv == value) return;
                _hsBase.nv = value;
                OnPropertyChanged("nv");
                ClearResults();
            }
        }


        public Surface SurfaceOfWeld
        {
            get
            {
                return _hsBase.SurfaceOfWeld;
            }
            set
            {
                if (_hsBase.SurfaceOfWeld == value) return;
                _hsBase.SurfaceOfWeld = value;
                OnPropertyChanged("SurfaceOfWeld");
                ClearResults();
            }
        }

        /// <summary>
        /// Boolean view of SurfaceOfWeld: true maps to Surface.Upper and false to Surface.Lower.
        /// </summary>
        public bool IsUpperSurface
        {
            get
            {
                return SurfaceOfWeld == Surface.Upper;
            }
            set
            {
                if (IsUpperSurface == value) return;
                // Assigning through the SurfaceOfWeld property rather than the model raises that
                // property's change event and clears results inside its setter.
                SurfaceOfWeld = value ? Surface.Upper : Surface.Lower;
                OnPropertyChanged("IsUpperSurface");
                ClearResults();
            }
        }

        public bool HasChanges
        {
            get
            {
                return _hasChanges;
            }
            set
            {
                if (_hasChanges == value) return;
                _hasChanges = value;
                OnPropertyChanged("HasChanges");
                // Any change of this flag, to true or to false, marks the main view model as
                // changed, so MainVM must be set before HasChanges is assigned.
                MainVM.HasChanges = true;
            }
        }
        #endregion

        /// <summary>
        /// True only when MainVM.IsOBBEBEX holds and RuleEdition is 202307 or less. RuleEdition is
        /// compared as a yyyymm number.
        /// </summary>
        public bool IsMELVENIXJul2023OrOlder { get { return MainVM.IsOBBEBEX && MainVM.RuleEdition <= 202307; } }

        /// <summary>
        /// Holds the messages from the last calculation; CalcFatigue replaces its List on each run.
        /// </summary>
        public MessagesViewModel ResultMessagesVM { get; private set; }

        #region Element Numbers

        /// <summary>
        /// Stores value in element slot num and reports whether the caller should raise a change
        /// event. Null is stored as 0. It returns false only when the slot exists and already holds
        /// that number; if _hsBase, its list or the slot is missing, nothing is stored and it still
        /// returns true. Example: with 2 elements, SetElementNumber(1, null) over a stored 5 writes
        /// 0, clears results and returns true, while SetElementNumber(4, 7) writes nothing and
        /// returns true.
        /// </summary>
        protected bool SetElementNumber(int num, int? value)
        {
            if (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > num)
            {
                if (_hsBase.ElementList[num].elementNumber == (value.HasValue ? value.Value : 0)) return false;
                _hsBase.ElementList[num].elementNumber = value.HasValue ? value.Value : 0;
                ClearResults();
            }
            return true;
        }
        public int? Element1Num
        {
            get
            {
                // Returns null when there is no first element, so the view can show an empty
                // field; Element2Num to Element8Num do the same for indexes 1 to 7.
                return (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > 0) ? _hsBase.ElementList[0].elementNumber as int? : null;                
            }
            set
            {
                if (SetElementNumber(0, value))
                    OnPropertyChanged("Element1Num");
            }
        }
        public int? Element2Num
        {
            get
            {
                return (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > 1) ? _hsBase.ElementList[1].elementNumber as int? : null;
            }
            set
            {
                if (SetElementNumber(1, value))
                    OnPropertyChanged("Element2Num");
            }
        }
        public int? Element3Num
        {
            get
            {
                return (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > 2) ? _hsBase.ElementList[2].elementNumber as int? : null;
            }
            set
            {
                if (SetElementNumber(2, value))
                    OnPropertyChanged("Element3Num");
            }
        }
        public int? Element4Num
        {
            get
            {
                return (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > 3) ? _hsBase.ElementList[3].elementNumber as int? : null;
            }
            set
            {
                if (SetElementNumber(3, value))
                    OnPropertyChanged("Element4Num");
            }
        }
        public int? Element5Num
        {
            get
            {
                return (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > 4) ? _hsBase.ElementList[4].elementNumber as int? : null;
            }
            set
            {
                if (SetElementNumber(4, value))
                    OnPropertyChanged("Element5Num");
            }
        }
        public int? Element6Num
        {
            get
            {
                return (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > 5) ? _hsBase.ElementList[5].elementNumber as int? : null;
            }
            set
            {
                if (SetElementNumber(5, value))
                    OnPropertyChanged("Element6Num");
            }
        }
        public int? Element7Num
        {
            get
            {
                return (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > 6) ? _hsBase.ElementList[6].elementNumber as int? : null;
            }
            set
            {
                if (SetElementNumber(6, value))
                    OnPropertyChanged("Element7Num");
            }
        }
        public int? Element8Num
        {
            get
            {
                return (_hsBase != null && _hsBase.ElementList != null && _hsBase.ElementList.Count > 7) ? _hsBase.ElementList[7].elementNumber as int? : null;
            }
            set
            {
                if (SetElementNumber(7, value))
                    OnPropertyChanged("Element8Num");
            }
        }

        #endregion

        #region Read stresses

        protected RelayCommand _readStressesCommand;
        public ICommand ReadStressesCommand
        {
            get
            {
                // Created on first access and then cached, so every binding gets the same command
                // instance.
                if (_readStressesCommand == null)
                {
                    _readStressesCommand = new RelayCommand((param) => this.ReadStresses(param), (param) => this.CanReadStresses(param));
                }
                return _readStressesCommand;
            }
        }

        /// <summary>
        /// Enabled only when a model is loaded, its SinFile is not blank and the fatigue calculator
        /// exists.
        /// </summary>
        protected bool CanReadStresses(object parameter)
        {
            return MainVM.Model != null && !string.IsNullOrWhiteSpace(MainVM.Model.SinFile) && MainVM.fatCalc != null;
        }

        protected virtual void ReadStresses(object parameter)
        {
            // The wait cursor is reset further down; the catch handles every exception, so that
            // reset is also reached after a failure.
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                StringBuilder warningsStress = new StringBuilder();
                // Filled through ref by ReadStressesForHotSpot and then joined with newlines, so
                // two warnings "a" and "b" become "a\nb" in WarningsStress.
                var warnings = new List<string>();

                // Set before the read, so the hot spot counts as changed even if the read then
                // fails.
                HasChanges = true;

                MainVM.fatCalc.ReadStressesForHotSpot(MainVM.Model, _hsBase, ref warnings);
                warningsStress.Append(string.Join("\n", warnings.ToArray()));                    
                
                WarningsStress = warningsStress.ToString();

                // The collections are rebuilt after the read so they wrap the stresses now stored
                // for _hsBase. If the read throws, the previous collections remain.
                Stresses = new StressCollection(MainVM.Model, _hsBase);
                StressesLowCycle = new StressCollectionLowCycle(MainVM.Model, _hsBase);
            }
            catch (Exception e)
            {
                Log.Error("Fail to read stresses. ", e);
                MessageBox.Show("Can't read stresses.\n" + Misc.GetAllMessages(e, "- "), "Read stresses", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // Raised whether or not the read succeeded. MinYieldStrength and ElementWidth are
            // included because their getters read from _hsBase, which was passed to the read.
            OnPropertyChanged("WarningsStress");
            OnPropertyChanged("Stresses");
            OnPropertyChanged("StressesLowCycle");
            OnPropertyChanged("MinYieldStrength");
            OnPropertyChanged("ElementWidth");
            Mouse.OverrideCursor = null;
            // Earlier results belong to the old stresses, so they are deleted and the result lists
            // are reloaded.
            ClearResults();
        }

        /// <summary>
        /// Holds the newline-joined warnings from the last read. If the read throws before the
        /// assignment, the earlier text stays.
        /// </summary>
        public string WarningsStress { get; protected set; }

        #endregion

        #region Calc fatigue

        protected RelayCommand _calcFatigueCommand;
        public ICommand CalcFatigueCommand
        {
            get
            {
                if (_calcFatigueCommand == null)
                {
                    _calcFatigueCommand = new RelayCommand((param) => this.CalcFatigue(param), (param) => this.CanCalcFatigue(param));
                }
                return _calcFatigueCommand;
            }
        }

        /// <summary>
        /// Unlike CanReadStresses, this needs no model or stress file, only a hot spot and the
        /// calculator.
        /// </summary>
        public bool CanCalcFatigue(object parameter)
        {
            return _hsBase != null && MainVM.fatCalc != null;
        }

        public void CalcFatigue(object parameter)
        {
            Mouse.OverrideCursor = Cursors.Wait;
            // Edited stresses are written into the model first so the calculation uses them; if
            // they changed, this step already clears old results.
            SaveStressesToFEF();
            // Cleared before the attempt so messages from a previous run are not left showing if
            // this run fails.
            ResultMessagesVM.List = null;
            try
            {
                HasChanges = true;
                ResultMessagesVM.List = MainVM.fatCalc.Calculate(MainVM.Model.GeneralData, _hsBase);
            }
            catch (Exception e)
            {
                Log.Error("Fail to calculate fatigue. ", e);                
                // On failure the list holds one error message built from the exception instead of
                // the calculator's messages.
                var mlog = new MessageLog { Message.NewError("Fail to calculate fatigue. ", e.Message, e) };
                ResultMessagesVM.List = mlog;                
            }

            // Reloads the result lists after success or failure so the view reflects what the hot
            // spot now stores.
            loadResults();

            Mouse.OverrideCursor = null;
        }

        /// <summary>
        /// Writes stresses edited in the view back into the model. It chooses the collection by
        /// MainVM.ResultFileAvailable: Stresses when true, StressesNoResultFile when false, which
        /// must then be set. Results are cleared only if a collection reports an update.
        /// </summary>
        internal void SaveStressesToFEF()
        {
            try
            {
                bool updatedNormalStress;
                
                if (MainVM.ResultFileAvailable)                
                    updatedNormalStress = Stresses.UpdateFEF();                                    
                else
                    updatedNormalStress = StressesNoResultFile.UpdateFEF();
                
                // StressesLowCycle is set by ReadStresses and not by the derived constructors, so
                // it can be null; a null collection counts as not updated.
                bool updatedLowCycleStress = StressesLowCycle?.UpdateFEF() ?? false;

                if (updatedNormalStress || updatedLowCycleStress)
                    ClearResults();
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to update model with stresses.", ex);
                MessageBox.Show("Fail to update model.\n" + Misc.GetAllMessages(ex, "- "), "Update Stresses", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Called by the input setters. It deletes the hot spot's stored results and reloads the
        /// lists so the bindings show them as gone. Setting HasChanges here also marks MainVM
        /// changed.
        /// </summary>
        internal void ClearResults()
        {
            try
            {
                HasChanges = true;
                _hsBase.DeleteResults();
                loadResults();
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to clear results.", ex);
                MessageBox.Show("Fail to clear results.\n" + Misc.GetAllMessages(ex, "- "), "Clear Results", MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Rebuilds the result lists from MainVM.Model for this hot spot. The no-result-file
        /// intermediate list is reloaded and announced only when MainVM reports no result file.
        /// </summary>
        protected virtual void loadResults()
        {
            try
            {
                IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, _hsBase);
                DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hsBase);
                FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hsBase);

                if (!MainVM.ResultFileAvailable)
                    IntermediateResultsNoResultFile = IntermediateResultModelNoResultFile.GetList(MainVM.Model, _hsBase);
            }
            catch (Exception ex)
            {
                Log.ErrorFormat("Fail to load results.", ex);
                MessageBox.Show("Fail to load results.\n" + Misc.GetAllMessages(ex, "- "), "Load results", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Change events are raised even after a load failure, so the view rereads whichever
            // lists were assigned before the exception.
            OnPropertyChanged("IntermediateResults");
            if (!MainVM.ResultFileAvailable)
                OnPropertyChanged("IntermediateResultsNoResultFile");
            OnPropertyChanged("DamageCalculations");
            OnPropertyChanged("FatigueLifes");
        }

        #endregion
    }
}
