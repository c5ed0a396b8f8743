/*
 * Binds a cruciform-flange hot spot to the view. On top of the shared base behaviour, it adds the
 * joint settings stored on HotSpotCruciformFlange and a fixed list of stress reduction factor
 * choices. The constructor wires the hot spot and main view model into the base, builds the stress
 * collection and loads any stored results. Each setter ignores unchanged values, raises its change
 * event and clears results.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class HotSpotFlangeOBBEBEXViewModel : HotSpotBaseViewModel
    {
        /// <summary>
        /// Typed reference to the same object as _hsBase, used for the flange-specific properties.
        /// </summary>
        private HotSpotCruciformFlange _hs;

        public HotSpotFlangeOBBEBEXViewModel(HotSpotCruciformFlange hs, MainViewModel mainViewModel)
        {
            // Both fields must point at the same hot spot, because base members use _hsBase and
            // this class uses _hs.
            _hsBase = _hs = hs;
            MainVM = mainViewModel;

            // Only the normal stress collection is built here; StressesLowCycle stays null until a
            // stress read.
            Stresses = new StressCollection(MainVM.Model, _hs);

            // The result lists are assigned directly without change events, because nothing can
            // bind to the object while it is being constructed.
            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, _hs);
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hs);
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hs);

            // Five selectable Kp values, each paired with an image path in the FEFatigueTool
            // assembly for display.
            StressReductionFactorKpTypes = new List<StressReductionFactorKpType>()
            {
                new StressReductionFactorKpType() { Value = 0.72, Img = "/FEFatigueTool;component/Images/Sec2Table3/row1wHeader.png" },
                new StressReductionFactorKpType() { Value = 0.8, Img = "/FEFatigueTool;component/Images/Sec2Table3/row2.png" },
                new StressReductionFactorKpType() { Value = 0.9, Img = "/FEFatigueTool;component/Images/Sec2Table3/row3.png" },
                new StressReductionFactorKpType() { Value = 1, Img = "/FEFatigueTool;component/Images/Sec2Table3/row5.png" },
                new StressReductionFactorKpType() { Value = 1.13, Img = "/FEFatigueTool;component/Images/Sec2Table3/row4.png" },
            };


        }

        /// <summary>
        /// After the base read, Thickness_t1_net50 is also announced so the view rereads it from
        /// the hot spot that was passed to the read.
        /// </summary>
        protected override void ReadStresses(object parameter)
        {
           base.ReadStresses(parameter);
            OnPropertyChanged("Thickness_t1_net50");           
        }

        public List<StressReductionFactorKpType> StressReductionFactorKpTypes { get; set; }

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

        public double Thickness_ta
        {
            get
            {
                return _hs.Thickness_ta;
            }
            set
            {
                if (_hs.Thickness_ta == value) return;
                _hs.Thickness_ta = value;
                OnPropertyChanged("Thickness_ta");
                ClearResults();
            }
        }

        public double Km
        {
            get
            {
                return _hs.Km;
            }
            set
            {
                if (_hs.Km == value) return;
                _hs.Km = value;
                OnPropertyChanged("Km");
                ClearResults();
            }
        }

        /// <summary>
        /// Stress reduction factor; assigning the current value is ignored, and any other value
        /// clears results.
        /// </summary>
        public double Kp
        {
            get
            {
                return _hs.Kp;
            }
            set
            {
                if (_hs.Kp == value) return;
                _hs.Kp = value;
                OnPropertyChanged("Kp");
                ClearResults();
            }
        }

       
        #endregion               
    }
}
