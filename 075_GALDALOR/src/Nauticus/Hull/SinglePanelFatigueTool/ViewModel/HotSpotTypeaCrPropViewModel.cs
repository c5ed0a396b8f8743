/*
 * Exposes a welded type-a hot spot with crack propagation to the view. It keeps its own
 * IntermediateResults list of the CrProp result type. It overrides loadResults so each reload
 * refills that list, along with the damage and fatigue-life lists. The constructor builds stresses
 * and all three result lists from MainVM.Model, then fixes six fillet-weld joint choices and five
 * stress reduction factor Kp choices. Inputs skip unchanged values; otherwise they write to the
 * model, notify and call ClearResults.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class HotSpotTypeaCrPropViewModel : HotSpotBaseViewModel
    {
        /// <summary>
        /// Typed reference to the same object held in the inherited _hsBase.
        /// </summary>
        private HotSpotWeldedTypeaCrProp _hs;

        /// <summary>
        /// Hides the inherited member of the same name with a CrProp element type. Code holding
        /// this object as a HotSpotBaseViewModel reaches the inherited member, not this list.
        /// </summary>
        public List<IntermediateResultModel_CrProp> IntermediateResults { get; protected set; }

        public HotSpotTypeaCrPropViewModel(HotSpotWeldedTypeaCrProp hs, MainViewModel mainViewModel)
        {
            _hsBase = _hs = hs;
            MainVM = mainViewModel;

            Stresses = new StressCollection(MainVM.Model, _hs);

            // Filled from IntermediateResultModel_CrProp rather than IntermediateResultModel, to
            // match this class's own property type.
            IntermediateResults = IntermediateResultModel_CrProp.GetList(MainVM.Model, _hs);
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hs);
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hs);
            // Keys 1 to 6 take their labels from FillWeldJointCategories and use the same pictures
            // as the bracket toe choices.
            WeldedJoints = new List<JointType>
            {
                new JointType { Key = 1, Value = SinglePanelFatigue.FillWeldJointCategories[1], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat1.PNG" },
                new JointType { Key = 2, Value = SinglePanelFatigue.FillWeldJointCategories[2], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat2.PNG"},
                new JointType { Key = 3, Value = SinglePanelFatigue.FillWeldJointCategories[3], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat3.PNG"},
                new JointType { Key = 4, Value = SinglePanelFatigue.FillWeldJointCategories[4], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat4.PNG"},
                new JointType { Key = 5, Value = SinglePanelFatigue.FillWeldJointCategories[5], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat5.PNG"},
                new JointType { Key = 6, Value = SinglePanelFatigue.FillWeldJointCategories[6], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat6.PNG"},
                
            };

            // Kp options are listed in ascending value. Their images come from table rows, but the
            // order does not follow the row file numbers: 1.0 uses row5 and 1.13 uses row4.
            StressReductionFactorKpTypes = new List<StressReductionFactorKpType>
            {
                new StressReductionFactorKpType { Value = 0.72, Img = "/FEFatigueTool;component/Images/Sec2Table3/row1wHeader.png"},
                new StressReductionFactorKpType { Value = 0.8, Img = "/FEFatigueTool;component/Images/Sec2Table3/row2.png"},
                new StressReductionFactorKpType { Value = 0.9, Img = "/FEFatigueTool;component/Images/Sec2Table3/row3.png"},
                new StressReductionFactorKpType { Value = 1.0, Img = "/FEFatigueTool;component/Images/Sec2Table3/row5.png"},
                new StressReductionFactorKpType { Value = 1.13, Img = "/FEFatigueTool;component/Images/Sec2Table3/row4.png"},
            };
        }

        /// <summary>
        /// Rebuilds the three lists from _hsBase, which the constructor set to the same object as
        /// _hs.
        /// </summary>
        protected override void loadResults()
        {
            try
            {
                IntermediateResults = IntermediateResultModel_CrProp.GetList(MainVM.Model, _hsBase);
                DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hsBase);
                FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hsBase);
            }
            catch (Exception ex)
            {
                // A failure is logged and shown in a message box rather than thrown, so the caller
                // carries on.
                Log.Error("Fail to load results.", ex);
                MessageBox.Show("Fail to load results.\n" + Misc.GetAllMessages(ex, "- "), "Load results", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            // Notifications run whether or not loading failed. If DamageCalcModel.GetList throws,
            // IntermediateResults already holds the new list, while DamageCalculations and
            // FatigueLifes keep their previous ones, and all three are still announced.
            OnPropertyChanged("IntermediateResults");
            OnPropertyChanged("DamageCalculations");
            OnPropertyChanged("FatigueLifes");
        }

        protected override void ReadStresses(object parameter)
        {
            // The base read can change t1 on the model without the setter, so the view is told to
            // re-read it.
            base.ReadStresses(parameter);
            OnPropertyChanged("Thickness_t1_net50"); //'_t' may differs in Optimization
        }

        public List<JointType> WeldedJoints { get; set; }

        public List<StressReductionFactorKpType> StressReductionFactorKpTypes { get; set; }

        public int JointCategory
        {
            get { return _hs.JointCategory; }
            set
            {
                if (_hs.JointCategory == value)
                    return;

                _hs.JointCategory = value;
                OnPropertyChanged("JointCategory");
                ClearResults();
            }
        }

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

        public double DynBendReductionFactor
        {
            get { return _hs.DynBendReductionFactor; }
            set
            {
                // Exact comparison: with 0.9 stored, assigning 0.9 returns at once, while
                // 0.9000001 is written and reaches ClearResults.
                if (_hs.DynBendReductionFactor == value)
                    return;

                _hs.DynBendReductionFactor = value;
                OnPropertyChanged("DynBendReductionFactor");
                ClearResults();
            }
        }

    }


}//end namespace
