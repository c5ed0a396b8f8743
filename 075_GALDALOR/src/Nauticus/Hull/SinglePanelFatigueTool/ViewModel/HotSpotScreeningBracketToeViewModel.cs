/*
 * Exposes a bracket-toe screening hot spot to the view. The constructor first replaces an
 * undefined structural detail category with the longitudinal-stiffener category on the model
 * itself. It then builds the stress collection and result lists from MainVM.Model and the hot
 * spot, and fixes the six fillet-weld joint choices. The joint category, weld leg length and two
 * thickness inputs follow one pattern: return if unchanged, write to the model, notify, call
 * ClearResults. The transverse web frame flag is a two-way view of the category enum.
 */
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class HotSpotScreeningBracketToeViewModel : HotSpotBaseViewModel
    {
        /// <summary>
        /// Typed view of the object also held in the inherited _hsBase.
        /// </summary>
        private HotSpotScreeningBracketToe _hs;

        public HotSpotScreeningBracketToeViewModel(HotSpotScreeningBracketToe hs, MainViewModel mainViewModel)
        {
            _hsBase = _hs = hs;
            MainVM = mainViewModel;

            // This runs before the stress collection and result lists are created from _hs, and it
            // changes the model object itself; a category that is already set is left alone.
            if (_hs.StructuralDetailCategory == StructuralDetailCategory._0_Undefined)
                _hs.StructuralDetailCategory = StructuralDetailCategory._1_BracketToeLongitudinalStiffener;

            Stresses = new StressCollection(MainVM.Model, _hs);

            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, _hs);
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hs);
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hs);
            // Six entries, keys 1 to 6, each taking its label from FillWeldJointCategories by the
            // same key and pointing at its own picture resource.
            WeldedJoints = new List<JointType>
            {
                new JointType { Key = 1, Value = SinglePanelFatigue.FillWeldJointCategories[1], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat1.PNG" },
                new JointType { Key = 2, Value = SinglePanelFatigue.FillWeldJointCategories[2], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat2.PNG"},
                new JointType { Key = 3, Value = SinglePanelFatigue.FillWeldJointCategories[3], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat3.PNG"},
                new JointType { Key = 4, Value = SinglePanelFatigue.FillWeldJointCategories[4], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat4.PNG"},
                new JointType { Key = 5, Value = SinglePanelFatigue.FillWeldJointCategories[5], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat5.PNG"},
                new JointType { Key = 6, Value = SinglePanelFatigue.FillWeldJointCategories[6], Img = "/FEFatigueTool;component/Images/RuleImg/JointCat6.PNG"},
                
            };
        }

        protected override void ReadStresses(object parameter)
        {
            // The base read can alter t1 on the model without using the setter, so its binding is
            // refreshed afterwards.
            base.ReadStresses(parameter);
            OnPropertyChanged("Thickness_t1_net50"); //'_t' may differs in Optimization
        }

        public List<JointType> WeldedJoints { get; set; }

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

        public double FilletWeldLegLength
        {
            get { return _hs.FilletWeldLegLength; }
            set
            {
                // Doubles are compared exactly, so only the very same number skips the write and
                // ClearResults.
                if (_hs.FilletWeldLegLength == value)
                    return;

                _hs.FilletWeldLegLength = value;
                OnPropertyChanged("FilletWeldLegLength");
                ClearResults();
            }
        }

        public double Thickness_t2_net50
        {
            get { return _hs.Thickness_t2_net50; }
            set
            {
                if (_hs.Thickness_t2_net50 == value)
                    return;

                _hs.Thickness_t2_net50 = value;
                OnPropertyChanged("Thickness_t2_net50");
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

        public bool IsBracketToeOfTransverseWebFrame
        {
            // True only for _2_BracketToeTransverseStiffener; every other category reads as false.
            get { return _hs.StructuralDetailCategory == StructuralDetailCategory._2_BracketToeTransverseStiffener; }
            set
            {
                // True maps to _2 and false to _1, so a false write replaces any other category.
                // With _3 stored, the getter reads false, and assigning false sets _1. There is no
                // unchanged-value check, so ClearResults runs on every assignment.
                if (value)
                    _hs.StructuralDetailCategory = StructuralDetailCategory._2_BracketToeTransverseStiffener;
                else
                    _hs.StructuralDetailCategory = StructuralDetailCategory._1_BracketToeLongitudinalStiffener; ;
                ClearResults();
            }
        }
    }


}//end namespace
