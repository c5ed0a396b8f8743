/*
 * Binds a free-edge hot spot to the view, adding SN curve class selection, a variable element
 * count and a net thickness to the shared base behaviour. The constructor records the current
 * element count, builds the stress collection, loads stored results and picks the SN curve choice
 * images. The ED image depends on MainVM.RuleEdition. Changing the element count goes through the
 * hot spot model and then rereads the resulting count, and each input change clears results.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class HotSpotFreeEdgeOBBEBEXViewModel : HotSpotBaseViewModel
    {
        private HotSpotFreeEdge _hs;
        /// <summary>
        /// Cached element count; after a resize it is refreshed from ElementList rather than taken
        /// from the requested value.
        /// </summary>
        private int _numElements;

        public HotSpotFreeEdgeOBBEBEXViewModel(HotSpotFreeEdge hs, MainViewModel mainViewModel)
        {
            _hsBase = _hs = hs;
            MainVM = mainViewModel;
            // Requires hs.ElementList to be non-null.
            _numElements = _hsBase.ElementList.Count;
            Stresses = new StressCollection(MainVM.Model, _hs);
            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, _hs);
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hs);
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hs);
            var SNCurveImg2024 = "/FEFatigueTool;component/Images/Sec2Table2/row1wHeader.png";
            // RuleEdition is compared as a yyyymm number. A value of 202407 or later selects the
            // Jul2024 image for ED: 202401 keeps the default image and 202410 switches.
            if (mainViewModel.RuleEdition >= 202407)
            {
                SNCurveImg2024 = "/FEFatigueTool;component/Images/Sec2Table2/row1wHeader_Jul2024.png";
            }
            SNCurvesTypes = new List<SNCurveType>()
            {
                new SNCurveType() { Value = SNCurveClass.ED, Img = SNCurveImg2024 },
                new SNCurveType() { Value = SNCurveClass.C, Img = "/FEFatigueTool;component/Images/Sec2Table2/row2.png" },
                new SNCurveType() { Value = SNCurveClass.Cs, Img = "/FEFatigueTool;component/Images/Sec2Table2/row3.png" },
                new SNCurveType() { Value = SNCurveClass.D, Img = "/FEFatigueTool;component/Images/Sec2Table2/row4.png" },
                new SNCurveType() { Value = SNCurveClass.E, Img = "/FEFatigueTool;component/Images/Sec2Table2/row5.png" },
                new SNCurveType() { Value = SNCurveClass.F, Img = "/FEFatigueTool;component/Images/Sec2Table2/row6.png" },
            };
        }

        /// <summary>
        /// Announces Thickness_t_net50 after the base read so the view rereads it from the hot spot
        /// that was passed to the read.
        /// </summary>
        protected override void ReadStresses(object parameter)
        {
            base.ReadStresses(parameter);
            OnPropertyChanged("Thickness_t_net50");
        }       

        /// <summary>
        /// Returns a new list copy on each read, which is why the NumElements setter raises
        /// ElementList to make the view fetch a fresh copy.
        /// </summary>
        public List<FEMFatigueElement> ElementList { get { return _hsBase.ElementList.ToList(); } }
        public List<SNCurveType> SNCurvesTypes { get; set; }

        /// <summary>
        /// Reads and writes the SN class stored on the base hot spot; a new class clears results.
        /// </summary>
        public SNCurveClass SNCurveClass
        {
            get
            {
                return _hsBase.SNClass;
            }
            set
            {
                if (_hsBase.SNClass == value) return;
                _hsBase.SNClass = value;
                OnPropertyChanged("SNCurveClass");
                ClearResults();
            }
        }

        public int NumElements
        {
            get
            {
                return _numElements;
            }
            set
            {
                // Compared with the cached count, not the model, so a request equal to the last
                // known count does nothing.
                if (_numElements == value) return;
                _hs.SetNumberOfElement(value);
                // Takes the count the model actually holds after SetNumberOfElement, so
                // NumElements reports that count even if it differs from value.
                _numElements = _hsBase.ElementList.Count;
                OnPropertyChanged("NumElements");
                OnPropertyChanged("ElementList");                
                ClearResults();
            }
        }

        public double Thickness_t_net50
        {
            get
            {
                return _hs.Thickness_t_net50;
            }
            set
            {
                if (_hs.Thickness_t_net50 == value) return;
                _hs.Thickness_t_net50 = value;
                OnPropertyChanged("Thickness_t_net50");
                ClearResults();
            }
        }
    }
}
