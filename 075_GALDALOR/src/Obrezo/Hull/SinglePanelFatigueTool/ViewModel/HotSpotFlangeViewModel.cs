/*
 * Binds a cruciform-flange hot spot to the view in a variant that edits two net thicknesses, t1
 * and t2, and has no Kp, Km or Thickness_ta properties. Construction wires the same
 * HotSpotCruciformFlange into the base, builds the stress collection and loads stored results.
 * Each setter ignores unchanged values, raises its change event and clears results.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class HotSpotFlangeViewModel : HotSpotBaseViewModel
    {
        private HotSpotCruciformFlange _hs;

        public HotSpotFlangeViewModel(HotSpotCruciformFlange hs, MainViewModel mainViewModel)
        {
            _hsBase = _hs = hs;
            // MainVM is set before the collections are built because they read MainVM.Model.
            MainVM = mainViewModel;

            Stresses = new StressCollection(MainVM.Model, _hs);

            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, _hs);
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hs);
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hs);
        }

        /// <summary>
        /// Announces Thickness_t1_net50 after the base read so the view rereads it from the hot
        /// spot that was passed to the read.
        /// </summary>
        protected override void ReadStresses(object parameter)
        {
           base.ReadStresses(parameter);
            OnPropertyChanged("Thickness_t1_net50");           
        }


        #region 2.2.4 Cruciform joint

        public bool IsBentHopperKnuckle
        {
            get
            {
                return _hs.IsBentHopperKnuckle;
            }
            set
            {
                if (_hs.IsBentHopperKnuckle == value) return;
                _hs.IsBentHopperKnuckle = value;
                OnPropertyChanged("IsBentHopperKnuckle");
                ClearResults();
            }
        }

        public double ExtendedFilletWeldLength
        {
            get
            {
                return _hs.ExtendedFilletWeldLength;
            }
            set
            {
                if (_hs.ExtendedFilletWeldLength == value) return;
                _hs.ExtendedFilletWeldLength = value;
                OnPropertyChanged("ExtendedFilletWeldLength");
                ClearResults();
            }
        }

        public double AngleBetweenPlates
        {
            get
            {
                return _hs.AngleBetweenPlates;
            }
            set
            {
                if (_hs.AngleBetweenPlates == value) return;
                _hs.AngleBetweenPlates = value;
                OnPropertyChanged("AngleBetweenPlates");
                ClearResults();
            }
        }

        public double Thickness_t1_net50
        {
            get
            {
                return _hs.Thickness_t1_net50;
            }
            set
            {
                if (_hs.Thickness_t1_net50 == value) return;
                _hs.Thickness_t1_net50 = value;
                OnPropertyChanged("Thickness_t1_net50");
                ClearResults();                
            }
        }

        /// <summary>
        /// Second net thickness; as with the other inputs, a changed value deletes stored results.
        /// </summary>
        public double Thickness_t2_net50
        {
            get
            {
                return _hs.Thickness_t2_net50;
            }
            set
            {
                if (_hs.Thickness_t2_net50 == value) return;
                _hs.Thickness_t2_net50 = value;
                OnPropertyChanged("Thickness_t2_net50");
                ClearResults();                
            }
        }

        #endregion       
    }
}
