/*
 * Binds a cruciform web hot spot (HotSpotCruciformWeb) to the view. The constructor builds the
 * stress, intermediate-result, damage and fatigue-life lists from MainVM.Model and offers five Kp
 * choices, each with a table-row image. The weld leg lengths, thicknesses and the Km and Kp
 * factors write through to the model and clear results on any real change.
 * ExtendedFilletWeldLength is read-only here and comes from the model, so the leg-length setters
 * and ReadStresses raise its notification to keep the view current.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    /// <summary>
    /// ViewModel web joint - hotspot
    /// </summary>
    public class HotSpotWebOBBEBEXViewModel : HotSpotBaseViewModel
    {
        #region Private members
        /// <summary>
        /// Hot spot model
        /// </summary>
        HotSpotCruciformWeb _hs;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="hs">Hot spot model</param>
        /// <param name="mainViewModel">Main View model</param>
        public HotSpotWebOBBEBEXViewModel(HotSpotCruciformWeb hs, MainViewModel mainViewModel)
        {
            // Both fields reference the same model object, so the typed properties here and the
            // base-class members working on _hsBase edit one hot spot.
            this._hsBase = this._hs = hs;

            // Must be set before the lists below, because each one is built from MainVM.Model.
            this.MainVM = mainViewModel;
            
            // Stresses 
            Stresses = new StressCollection(MainVM.Model, this._hs);

            // Intermediate results
            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, this._hs);

            // Damage calculations
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, this._hs);

            // Fatigue lifetimes
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, this._hs);

            // Only Kp has a pick list; Km takes any typed value. Values run from 0.72 to 1.13, and
            // 1.00 shows the row5 image while 1.13 shows row4.
            StressReductionFactorKpTypes = new List<StressReductionFactorKpType>()
            {
                new StressReductionFactorKpType() { Value = 0.72, Img="/FEFatigueTool;component/Images/Sec2Table3/row1wHeader.png" },
                new StressReductionFactorKpType() { Value = 0.80, Img="/FEFatigueTool;component/Images/Sec2Table3/row2.png" },
                new StressReductionFactorKpType() { Value = 0.90, Img="/FEFatigueTool;component/Images/Sec2Table3/row3.png" },
                new StressReductionFactorKpType() { Value = 1.00, Img="/FEFatigueTool;component/Images/Sec2Table3/row5.png" },
                new StressReductionFactorKpType() { Value = 1.13, Img="/FEFatigueTool;component/Images/Sec2Table3/row4.png" },
            };
        }
        #endregion
        #region Override Methods
        /// <summary>
        /// Read stress from result file
        /// </summary>
        protected override void ReadStresses(object parameter)
        {
            // After the base read, these notifications make bound controls re-read the two
            // thicknesses and the extended weld length from the model.
            base.ReadStresses(parameter);

            OnPropertyChanged("Thickness_ta");
            OnPropertyChanged("Thickness_t3_net50");
            OnPropertyChanged("ExtendedFilletWeldLength");
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Stress reduction factors
        /// </summary>
        public List<StressReductionFactorKpType> StressReductionFactorKpTypes { get; set; }

        // Leg length 1
        public double LegLength1
        {
            get { return _hs.LegLength1; }
            set
            {
                // An equal value returns early, so existing results stay in place and the extended
                // length is not re-notified.
                if (_hs.LegLength1 == value)
                    return;

                _hs.LegLength1 = value;

                // ExtendedFilletWeldLength is read back from the model with no setter here, so it
                // is notified with each leg change to make the view refresh it.
                OnPropertyChanged("LegLength1");
                OnPropertyChanged("ExtendedFilletWeldLength");
                ClearResults();
            }
        }

        // Leg length 2
        public double LegLength2
        {
            get { return _hs.LegLength2; }
            set
            {
                if (_hs.LegLength2 == value)
                    return;

                _hs.LegLength2 = value;

                OnPropertyChanged("LegLength2");
                OnPropertyChanged("ExtendedFilletWeldLength");
                ClearResults();
            }
        }

        // Extended fillet weld length
        public double ExtendedFilletWeldLength
        {
            // No setter: the view can only show whatever value the model reports.
            get { return _hs.ExtendedFilletWeldLength; }
        }

        /// <summary>
        /// hta - Thickness of the attached plate
        /// </summary>
        public double Thickness_ta
        {
            get { return _hs.Thickness_ta; }
            set
            {
                if (_hs.Thickness_ta == value)
                    return;

                _hs.Thickness_ta = value;

                OnPropertyChanged("Thickness_ta");
                ClearResults();
            }
        }

        /// <summary>
        /// hmt - Thickness of the main plate
        /// </summary>
        public double Thickness_t3_net50
        {
            get { return _hs.Thickness_t3_net50; }
            set
            {                
                // Same compare-then-store pattern as the other inputs; an unchanged value skips
                // ClearResults.
                if (_hs.Thickness_t3_net50 == value)
                    return;

                _hs.Thickness_t3_net50 = value;

                OnPropertyChanged("Thickness_t3_net50");
                ClearResults();
            }
        }

        /// <summary>
        /// Stress concentration in fatigue, Km
        /// </summary>
        public double Km
        {
            get { return _hs.Km; }
            set
            {
                if (_hs.Km == value)
                    return;

                _hs.Km = value;

                OnPropertyChanged("Km");
                ClearResults();
            }
        }

        /// <summary>
        /// Stress reduction factor Kp. Any double is stored, not only the five values in
        /// StressReductionFactorKpTypes, and a NaN input always counts as a change.
        /// </summary>
        public double Kp
        {
            get { return _hs.Kp; }
            set
            {
                if (_hs.Kp== value)
                    return;

                _hs.Kp = value;

                OnPropertyChanged("Kp");
                ClearResults();
            }
        }
        #endregion

    }
}
