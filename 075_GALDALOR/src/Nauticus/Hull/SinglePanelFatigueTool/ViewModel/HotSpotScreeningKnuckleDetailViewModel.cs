/*
 * Exposes a knuckle-detail screening hot spot to the view. The constructor defaults an undefined
 * structural detail category to the knuckle connection and an undefined cargo hold to FA. Both
 * defaults are written into the model before the stress collection and result lists are built from
 * MainVM.Model. Each input then writes to the model, announces its change and calls ClearResults.
 * The cargo hold is shown as an EA-or-C flag.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class HotSpotScreeningKnuckleDetailViewModel : HotSpotBaseViewModel
    {
        private HotSpotScreeningKnuckleDetail _hs;

        public HotSpotScreeningKnuckleDetailViewModel(HotSpotScreeningKnuckleDetail hs, MainViewModel mainViewModel)
        {
            _hsBase = _hs = hs;
            MainVM = mainViewModel;

            if (_hs.StructuralDetailCategory == StructuralDetailCategory._0_Undefined)
                _hs.StructuralDetailCategory = StructuralDetailCategory._3_KnuckleConnection;
            // Each default is checked on its own. A model with a set category but an undefined
            // cargo hold gets only the cargo hold filled in.
            if (_hs.CargoHold == FAorEAC._0_Undefined)
                _hs.CargoHold = FAorEAC._1_FA;

            Stresses = new StressCollection(MainVM.Model, _hs);

            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, _hs);
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hs);
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hs);
        }

        protected override void ReadStresses(object parameter)
        {
            // The base read may change t1 on the model directly, so its binding is refreshed here.
            base.ReadStresses(parameter);
            OnPropertyChanged("Thickness_t1_net50"); //'_t' may differs in Optimization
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

        public double ExtendedFilletWeldLength
        {
            get { return _hs.ExtendedFilletWeldLength; }
            set
            {
                if (_hs.ExtendedFilletWeldLength == value)
                    return;

                _hs.ExtendedFilletWeldLength = value;
                OnPropertyChanged("ExtendedFilletWeldLength");
                ClearResults();
            }
        }

        /// <summary>
        /// Unlike the other inputs this setter does not skip equal values.
        /// </summary>
        public StructuralDetailCategory StructDetailCategory
        {
            // Any enum value, _0_Undefined included, is stored as given; the constructor's
            // defaulting does not run again.
            get { return _hs.StructuralDetailCategory; }
            set
            {
                _hs.StructuralDetailCategory = value;
                OnPropertyChanged("StructDetailCategory");
                ClearResults();
            }
        }

        public bool IsEAorC
        {
            // True only for _2_EAC; _1_FA and _0_Undefined both read as false.
            get { return _hs.CargoHold == FAorEAC._2_EAC; }
            set
            {
                // False always writes _1_FA, even when it is already stored, and ClearResults runs
                // on every assignment.
                if (value)
                    _hs.CargoHold = FAorEAC._2_EAC;
                else
                    _hs.CargoHold = FAorEAC._1_FA;
                ClearResults();
            }
        }

    }


}//end namespace
