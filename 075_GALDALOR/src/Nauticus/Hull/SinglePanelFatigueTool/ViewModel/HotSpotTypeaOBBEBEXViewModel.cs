/*
 * Binds a type-A welded hot spot (HotSpotWeldedTypea) to the view and supports two modes, chosen
 * at construction from MainVM.ResultFileAvailable: with a loaded FE result file, or without one.
 * Without a result file, the constructor first rejects duplicate load-case names. It then gives
 * each element one empty stress entry per load condition and result case, and only then builds the
 * no-result-file collections. ReadStresses reads stresses through MainVM.fatCalc, reading
 * low-cycle stresses only when that option is on, then rebuilds the stress collections and clears
 * results; loadResults adds the low-cycle result when that option is on. Input properties write
 * through to the model, and fixed pick lists supply joint categories and factor tables with
 * images.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    /// <summary>
    /// View Model for Type A welded joints
    /// </summary>
    public class HotSpotTypeaOBBEBEXViewModel : HotSpotBaseViewModel
    {
        #region Private members
        /// <summary>
        /// Hot spot
        /// </summary>
        HotSpotWeldedTypea _hs;
        #endregion
        #region Constructor
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="hs">Hot spot model object</param>
        /// <param name="mainViewModel">MainViewModel</param>
        public HotSpotTypeaOBBEBEXViewModel(HotSpotWeldedTypea hs, MainViewModel mainViewModel)
        {
            // Both fields reference the same model object, so the typed properties here and the
            // base-class members working on _hsBase edit one hot spot.
            this._hsBase = this._hs = hs;

            // MainVM is assigned first because the branch below reads MainVM.ResultFileAvailable
            // and every collection reads MainVM.Model. Without a result file the order matters:
            // the load-case check can throw and stop construction before any element is changed,
            // and each element gets its stress list before the no-result-file collections are
            // built.
            this.MainVM = mainViewModel;

            // Setup stress list
            if (MainVM.ResultFileAvailable)
            {
                // Stresses 
                Stresses = new StressCollection(MainVM.Model, this._hs);

                // Intermediate results
                IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, this._hs);
            }
            else
            {
                // Check load cases
                AreNoResultFileLoadCasesOK();

                // Check stress list for all elements
                MakeStressListForElements();

                // Stresses
                StressesNoResultFile = new StressCollectionNoResultFile(MainVM.Model, this._hs);

                // Intermediate results
                IntermediateResultsNoResultFile = IntermediateResultModelNoResultFile.GetList(MainVM.Model, this._hs);
            }

            // Built in both modes, from _hsBase, whether or not low-cycle fatigue is included.
            this.StressesLowCycle = new StressCollectionLowCycle(MainVM.Model, this._hsBase);

            // Damage calculations
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, this._hs);

            // Fatigue lifetimes
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, this._hs);

            // Fill joint categories
            WeldedJoints = new List<JointType>()
            {
                new JointType() { Key=1, Value = SinglePanelFatigue.FillWeldJointCategories[1], Img="/FEFatigueTool;component/Images/RuleImg/JointCat1.PNG" },
                new JointType() { Key=2, Value = SinglePanelFatigue.FillWeldJointCategories[2], Img="/FEFatigueTool;component/Images/RuleImg/JointCat2.PNG" },
                new JointType() { Key=3, Value = SinglePanelFatigue.FillWeldJointCategories[3], Img="/FEFatigueTool;component/Images/RuleImg/JointCat3.PNG" },
                new JointType() { Key=4, Value = SinglePanelFatigue.FillWeldJointCategories[4], Img="/FEFatigueTool;component/Images/RuleImg/JointCat4.PNG" },
                new JointType() { Key=5, Value = SinglePanelFatigue.FillWeldJointCategories[5], Img="/FEFatigueTool;component/Images/RuleImg/JointCat5.PNG" },
                new JointType() { Key=6, Value = SinglePanelFatigue.FillWeldJointCategories[6], Img="/FEFatigueTool;component/Images/RuleImg/JointCat6.PNG" },
            };

            // Each Kp choice pairs a value with a pack URI of a table-row image inside the
            // FEFatigueTool assembly; the list is ordered by value, so 1.00 shows the row5 image
            // and 1.13 shows row4.
            StressReductionFactorKpTypes = new List<StressReductionFactorKpType>()
            {
                new StressReductionFactorKpType() { Value = 0.72, Img="/FEFatigueTool;component/Images/Sec2Table3/row1wHeader.png" },
                new StressReductionFactorKpType() { Value = 0.80, Img="/FEFatigueTool;component/Images/Sec2Table3/row2.png" },
                new StressReductionFactorKpType() { Value = 0.90, Img="/FEFatigueTool;component/Images/Sec2Table3/row3.png" },
                new StressReductionFactorKpType() { Value = 1.00, Img="/FEFatigueTool;component/Images/Sec2Table3/row5.png" },
                new StressReductionFactorKpType() { Value = 1.13, Img="/FEFatigueTool;component/Images/Sec2Table3/row4.png" },
            };

            // Values repeat (1.27 is paired with both row1wHeader and row2b), so a selected Value
            // alone does not tell which table row was picked.
            FactorK_Types = new List<FactorK_Type>()
            {
                new FactorK_Type() { Value = 1.27, Img="/FEFatigueTool;component/Images/AppATable8/row1wHeader.png" },
                new FactorK_Type() { Value = 1.13, Img="/FEFatigueTool;component/Images/AppATable8/row1b.png" },
                new FactorK_Type() { Value = 1.43, Img="/FEFatigueTool;component/Images/AppATable8/row2.png" },
                new FactorK_Type() { Value = 1.27, Img="/FEFatigueTool;component/Images/AppATable8/row2b.png" },
                new FactorK_Type() { Value = 2.50, Img="/FEFatigueTool;component/Images/AppATable8/row3.png" },
                new FactorK_Type() { Value = 2.25, Img="/FEFatigueTool;component/Images/AppATable8/row3b.png" },
                new FactorK_Type() { Value = 1.05, Img="/FEFatigueTool;component/Images/AppATable8/row4.png" },
                new FactorK_Type() { Value = 1.19, Img="/FEFatigueTool;component/Images/AppATable8/row4b.png" },

            };
        }

        /// <summary>
        /// Are no result file load cases unique
        /// </summary>
        private void AreNoResultFileLoadCasesOK()
        {
            // Every load case is compared against the whole list, so the first name in list order
            // that occurs more than once raises the exception; for names A, B, A it throws on the
            // first A. Names are compared with ordinal, case-sensitive string equality, so "Deck"
            // and "deck" count as different. The exception is not caught here and propagates out
            // of the constructor.
            foreach (FEMFatigueLoadCaseNoResultFile loadcase in this.MainVM.Model.GeneralData.LoadCaseList_NoResultFile)
            {
                if (this.MainVM.Model.GeneralData.LoadCaseList_NoResultFile.FindAll(lc => lc.Name == loadcase.Name).ToList().Count() > 1)
                    throw new Exception(
                        "Load case name '" +
                        loadcase.Name +
                        "' is used more than once in the load case list for no result file option. Please rename duplicate load cases.");
            }
        }

        /// <summary>
        /// Make stress list for each element
        /// </summary>
        private void MakeStressListForElements()
        {
            // If result file exists return
            if (ResultFileAvailable)
                return;

            // Else iterate for each element
            foreach (FEMFatigueElement e in _hsBase.ElementList)
            {
                // Make empty stress list
                if (e.StressList == null || e.StressList.Count == 0)
                {
                    // Only elements whose list is null or empty are seeded; an element that
                    // already has entries keeps them unchanged, even if the load conditions have
                    // changed since.
                    e.StressList = new List<FEMFatigueStresses>();
                    foreach (FEMFatigueLoadCondition lc in this.MainVM.Model.GeneralData.LoadConditions)
                    {
                        // One entry per load condition and result case number: two conditions with
                        // three and one result cases give four entries.
                        foreach (SINResultCaseNumber rc in lc.ResultCaseNumbers_NoResultFile)
                        {
                            // Only the load condition name and the load case are set; every other
                            // stress value keeps the default of a new FEMFatigueStresses.
                            FEMFatigueStresses fs = new FEMFatigueStresses();
                            fs.LoadCondition = lc.Name;
                            fs.LoadCase = rc.LoadCase;
                            e.StressList.Add(fs);
                        }
                    }
                }
            }
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Read stresses
        /// </summary>
        protected override void ReadStresses(object parameter)
        {
            // The wait cursor is reset further down, after the notifications; the catch takes any
            // Exception, so that reset is reached whether the read succeeds or fails.
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                List<String> warnings = new List<string>();

                // Set before the read, so the hot spot counts as changed even when the read
                // throws.
                this.HasChanges = true;

                // Both read calls add their warnings to the same list through the ref parameter.
                MainVM.fatCalc.ReadStressesForHotSpot(MainVM.Model, this._hsBase, ref warnings);

                // Low-cycle stresses are read only when MainVM has low-cycle fatigue enabled.
                if (IncludeLowCycleFatigue)
                    MainVM.fatCalc.ReadStressesForHotSpotLowCycle(MainVM.Model, this._hsBase, ref warnings);

                // Duplicate warnings from the two reads are dropped and the rest are joined one
                // per line; no warnings give an empty string.
                this.WarningsStress = String.Join("\n", warnings.Distinct().ToArray());

                // Both collections are rebuilt from the updated model so the grids show the newly
                // read stresses; the low-cycle collection is rebuilt even when low-cycle reading
                // was skipped.
                this.Stresses = new StressCollection(MainVM.Model, this._hsBase);

                this.StressesLowCycle = new StressCollectionLowCycle(MainVM.Model, this._hsBase);
            }
            catch (Exception ex)
            {
                // When a read call throws, the rebuild steps after it are skipped, so the stress
                // collections keep what they held before.
                Log.Error("Fail to read stresses. ", ex);
                MessageBox.Show("Can't read stresses.\n" + Misc.GetAllMessages(ex, "- "), "Read stresses", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            OnPropertyChanged("WarningsStress");
            OnPropertyChanged("Stresses");
            OnPropertyChanged("StressesLowCycle");

            // These inputs live on the model, so bound controls are told to re-read them after a
            // read. This runs after a failed read too, and results are cleared afterwards in both
            // cases.
            OnPropertyChanged("MinYieldStrength");
            OnPropertyChanged("ElementWidth");
            OnPropertyChanged("Thickness_ta");
            OnPropertyChanged("Thickness_t1_net50");

            Mouse.OverrideCursor = null;

            // Clear results when new stresses are read
            ClearResults();
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Collection of joint category icons
        /// </summary>
        public List<JointType> WeldedJoints { get; set; }

        /// <summary>
        /// Stress reduction factors
        /// </summary>
        public List<StressReductionFactorKpType> StressReductionFactorKpTypes { get; set; }

        /// <summary>
        /// Factor K types
        /// </summary>
        public List<FactorK_Type> FactorK_Types { get; set; }

        /// <summary>
        /// Joint category
        /// </summary>
        public int JointCategory
        {
            get { return _hs.JointCategory; }
            set
            {
                // An equal value returns early and leaves existing results in place; any other int
                // is stored as is, including a category with no entry in WeldedJoints.
                if (_hs.JointCategory == value)
                    return;

                _hs.JointCategory = value;

                OnPropertyChanged("JointCategory");
                ClearResults();                
            }
        }

        /// <summary>
        /// Thickness of the attached plate - OBBEBEX-RP-C203 2016 Section15.3.8: ta = the thickness in mm of the attached member/plating or slab. 
        /// </summary>
        public double Thickness_ta
        {
            get { return _hs.Thickness_ta; }
            set
            {
                // The attached-plate thickness is stored without a range check; the notification
                // and ClearResults follow only a real change.
                if (_hs.Thickness_ta == value)
                    return;

                _hs.Thickness_ta = value;

                OnPropertyChanged("Thickness_ta");                
                ClearResults();                
            }
        }

        /// <summary>
        /// Thickness of the main plate - OBBEBEX-RP-C203 2016 Section15.3.8: t1_net50= the net thickness in mm of the main plate/stiffener or slab. The thickness t1_net50 is reduced from the nominal thickness with the 50% of the allowable corrosion20 addition from 4.2.1.
        /// </summary>
        public double Thickness_t1_net50
        {
            get { return _hs.Thickness_t1_net50; }
            set
            {
                if (_hs.Thickness_t1_net50 == value)
                    return;

                _hs.Thickness_t1_net50 = value;

                OnPropertyChanged("Thickness_t1_net50");
                ClearResults();                
            }
        }

        /// <summary>
        /// Stress concentration Factor Km
        /// </summary>
        public double Km
        {
            get { return _hs.Km; }
            set
            {
                // Km, Kp and K accept any double, not only the values in the pick lists; NaN never
                // equals itself, so assigning NaN passes this check every time and clears results.
                if (_hs.Km == value)
                    return;

                _hs.Km = value;

                OnPropertyChanged("Km");
                ClearResults();                
            }
        }

        /// <summary>
        /// Stress reduction factor Kp
        /// </summary>
        public double Kp
        {
            get { return _hs.Kp; }
            set
            {
                if (_hs.Kp == value)
                    return;

                _hs.Kp = value;

                OnPropertyChanged("Kp");
                ClearResults();                
            }
        }

        /// <summary>
        /// Stress concentration Factor K for ultimate tensile strength , Rm, the fes local factor
        /// </summary>
        public double K
        {
            get { return _hs.K; }
            set
            {
                if (_hs.K == value)
                    return;

                _hs.K = value;

                OnPropertyChanged("K");
                ClearResults();                
            }
        }

        /// <summary>
        /// Number of loading cycles per ship life
        /// </summary>
        public Int32 n_loading
        {
            get { return _hs.n_loading; }
            set
            {
                // n_loading is an Int32, so cycle counts above 2,147,483,647 cannot be held.
                if (_hs.n_loading == value)
                    return;

                _hs.n_loading = value;

                OnPropertyChanged("n_loading");
                ClearResults();                
            }
        }

        /// <summary>
        /// Disregard mean stress
        /// </summary>
        public Boolean DisregardMeanStress
        {
            get { return _hs.DisregardMeanStress; }
            set
            {
                if (_hs.DisregardMeanStress == value)
                    return;

                _hs.DisregardMeanStress = value;

                OnPropertyChanged("DisregardMeanStress");
                ClearResults();
            }
        }

        /// <summary>
        /// Heading welded detail
        /// </summary>
        public String HeadingWeldedDetail
        {
            // Built from the enum name each time it is read; for FEMFatigeWeldedType.TypeC it
            // gives "Other welded details - type 'TypeC'".
            get { return "Other welded details - type '" + _hs.WeldedType.ToString() + "'"; }
        }

        /// <summary>
        /// Include low cycle
        /// </summary>
        public Boolean IncludeLowCycleFatigue
        {
            get
            {
                // Read live from MainVM on each access; its value at call time decides whether
                // ReadStresses reads low-cycle stresses and whether loadResults fills
                // ResultsLowCycle.
                return MainVM.IncludeLowCycleFatigue;
            }
        }

        /// <summary>
        /// Result file available
        /// </summary>
        public Boolean ResultFileAvailable
        {
            get
            {
                // MakeStressListForElements also reads this and skips seeding when a result file
                // is loaded.
                return MainVM.ResultFileAvailable;
            }
        }

        /// <summary>
        /// Result file is not available
        /// </summary>
        public Boolean NoResultFileAvailable
        {
            get
            {
                // Always the negation of ResultFileAvailable, taken from MainVM at the time of the
                // read.
                return !MainVM.ResultFileAvailable;
            }
        }

        /// <summary>
        /// Flag if hotspot is type C
        /// </summary>
        public Boolean IsHotspotTypeC
        {
            get
            {
                return this._hs.WeldedType == FEMFatigeWeldedType.TypeC;
            }
        }

        /// <summary>
        /// Results low cycle
        /// </summary>
        public List<FEMFatigueResultsLowCycle> ResultsLowCycle { get; private set; }
        #endregion

        #region Result

        /// <summary>
        /// Load saved results to FEMFatigueModel
        /// </summary>
        override protected void loadResults()
        {
            // The base results are loaded first. ResultsLowCycle is replaced only when low-cycle
            // fatigue is on; otherwise it keeps its previous value, which is null until it is
            // first set.
            base.loadResults();

            // Additional results for low cycle fatigue
            if (IncludeLowCycleFatigue)
            {
                try
                {
                    // The list holds at most one entry: the hot spot's stored low-cycle result, or
                    // nothing when Results or its ResultsLowCycle is null.
                    ResultsLowCycle = new List<FEMFatigueResultsLowCycle>();
                    if (_hsBase.Results?.ResultsLowCycle != null)
                        ResultsLowCycle.Add(_hsBase.Results.ResultsLowCycle);
                }
                catch (Exception ex)
                {
                    Log.Error("Fail to load results.", ex);
                    MessageBox.Show("Fail to load results.\n" + Misc.GetAllMessages(ex, "- "), "Load results", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                // Raised after the try block, so the view refreshes even when loading failed, in
                // which case the list may be new and empty.
                OnPropertyChanged("ResultsLowCycle");
            }

        }
        #endregion
    }
}
