/*
 * Binds a type-A welded hot spot (HotSpotWeldedTypea) to the view for the result-file workflow.
 * The constructor builds the stress, intermediate-result, damage and fatigue-life lists from
 * MainVM.Model and fills the six joint-category choices with their images. ReadStresses defers to
 * the base class and then asks the view to re-read the thickness and weld-leg inputs, which live
 * on the model. Each input property writes through to the model and calls ClearResults only when
 * the value really changes.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using System;
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    /// <summary>
    /// View Model for Type A welded joints
    /// </summary>
    public class HotSpotTypeaViewModel : HotSpotBaseViewModel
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
        public HotSpotTypeaViewModel(HotSpotWeldedTypea hs, MainViewModel mainViewModel)
        {
            // Both fields reference one model object, so the typed properties here and the
            // base-class members working on _hsBase edit the same hot spot.
            this._hsBase = this._hs = hs;

            // Assigned before the lists because each one is built from MainVM.Model. This
            // constructor builds the result-file collections whatever MainVM.ResultFileAvailable
            // says.
            this.MainVM = mainViewModel;

            // Stresses 
            Stresses = new StressCollection(MainVM.Model, this._hs);

            // Intermediate results
            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, this._hs);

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
        }
        #endregion
        #region Override Method
        /// <summary>
        /// Read stress from result file
        /// </summary>
        /// <param name="parameter">No parameter</param>
        protected override void ReadStresses(Object parameter)
        {
            base.ReadStresses(parameter);

            // The base read runs first; these three notifications then make bound controls re-read
            // the values from the model.
            OnPropertyChanged("Thickness_t2_net50");
            OnPropertyChanged("Thickness_t1_net50");
            OnPropertyChanged("FilletWeldLegLength");
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Collection of joint category icons
        /// </summary>
        public List<JointType> WeldedJoints { get; set; }

        /// <summary>
        /// Joint category
        /// </summary>
        public int JointCategory
        {
            get { return _hs.JointCategory; }
            set
            {
                // An equal value returns early and keeps existing results; any int is accepted,
                // including keys that have no entry in WeldedJoints.
                if (_hs.JointCategory == value)
                    return;

                _hs.JointCategory = value;

                OnPropertyChanged("JointCategory");
                ClearResults();
            }
        }

        /// <summary>
        /// The defined value of the leg length of the fillet welded joint(mm). This value must be defined by the user
        /// </summary>
        public double FilletWeldLegLength
        {
            get { return _hs.FilletWeldLegLength; }
            set
            {
                // Whatever the user enters is stored without a range check, zero or negative
                // included, and results are cleared after any real change.
                if (_hs.FilletWeldLegLength == value)
                    return;

                _hs.FilletWeldLegLength = value;

                OnPropertyChanged("FilletWeldLegLength");
                ClearResults();
            }
        }

        /// <summary>
        /// Thickness of the attached plate
        /// </summary>
        public double Thickness_t2_net50
        {
            get { return _hs.Thickness_t2_net50; }
            set
            {
                // The t2 and t1 thicknesses follow the same write-through pattern: compare, store,
                // notify, clear results, with no range check.
                if (_hs.Thickness_t2_net50 == value)
                    return;

                _hs.Thickness_t2_net50 = value;

                OnPropertyChanged("Thickness_t2_net50");
                ClearResults();
            }
        }

        /// <summary>
        /// Thickness of the main plate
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

        #endregion

    }
}
