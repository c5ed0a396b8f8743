/*
 * Binds a fracture-mechanics welded hot spot (HotSpotWeldedTypeaFractMech) to the view. The
 * constructor stores the model, then builds the stress, intermediate-result, damage and
 * fatigue-life lists from MainVM.Model. loadResults rebuilds the three result lists later and
 * always raises their change notifications. ReadStresses defers to the base class and then
 * refreshes the main-plate thickness, which writes straight through to the model.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using System;
using System.Collections.Generic;
using System.Windows;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class HotSpotTypeaFractMechViewModel : HotSpotBaseViewModel
    {
        #region Private members
        /// <summary>
        /// Hot spot
        /// </summary>
        HotSpotWeldedTypeaFractMech _hs;
        #endregion

        #region Public Properties
        /// <summary>
        /// Intermediate results
        /// </summary>
        public List<IntermediateResultModel_FractMech> IntermediateResults { get; protected set; }
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hs">Hot spot model</param>
        /// <param name="mainViewModel">Main View model</param>
        public HotSpotTypeaFractMechViewModel(HotSpotWeldedTypeaFractMech hs, MainViewModel mainViewModel)
        {
            // Both fields point at the same model object, so values set through the typed field
            // are what the base-class members see through _hsBase.
            this._hsBase = this._hs = hs;

            // MainVM must be set before the lists below, because each one is built from
            // MainVM.Model.
            this.MainVM = mainViewModel;

            // Stresses 
            Stresses = new StressCollection(MainVM.Model, this._hs);

            // Intermediate results
            IntermediateResults = IntermediateResultModel_FractMech.GetList(MainVM.Model, this._hs);

            // Damage calculations
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, this._hs);

            // Fatigue lifetimes
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, this._hs);
        }

        #endregion

        /// <summary>
        /// Loads available results from the currently loaded model
        /// </summary>
        protected override void loadResults()
        {
            try
            {
                // The lists are rebuilt in order; if one GetList call throws, the lists assigned
                // before it keep their new values and the later ones keep their old ones.
                IntermediateResults = IntermediateResultModel_FractMech.GetList(MainVM.Model, this._hs);
                DamageCalculations = DamageCalcModel.GetList(MainVM.Model, this._hs);
                FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, this._hs);
            }
            catch (Exception ex)
            {
                Log.Error("Fail to load results.", ex);
                MessageBox.Show("Fail to load results.\n" + Misc.GetAllMessages(ex, "- "), "Load results", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // These are reached whether or not loading failed, since the catch takes any
            // Exception, so the view re-reads whatever the three properties now hold.
            OnPropertyChanged("IntermediateResults");
            OnPropertyChanged("DamageCalculations");
            OnPropertyChanged("FatigueLifes");
        }


        /// <summary>
        /// Read stress from result file
        /// </summary>
        /// <param name="parameter">No parameter</param>
        protected override void ReadStresses(Object parameter)
        {
            base.ReadStresses(parameter);

            OnPropertyChanged("Thickness_t1_net50");
        }

        #region Public Properties
        /// <summary>
        /// Thickness of the main plate
        /// </summary>
        public double Thickness_t1_net50
        {
            get { return _hs.Thickness_t1_net50; }
            set
            {
                // An equal value returns early, so re-entering the same thickness leaves existing
                // results in place.
                if (_hs.Thickness_t1_net50 == value)
                    return;

                _hs.Thickness_t1_net50 = value;

                OnPropertyChanged("Thickness_t1_net50");
                ClearResults();
            }
        }
        #endregion

    }
}
