/*
 * Presents a free-edge hot spot model to the view. The constructor wires the shared MainViewModel,
 * builds the stress collection and result lists from MainVM.Model and the hot spot, and fixes the
 * five non-welded joint choices. Each input setter returns early on an unchanged value; otherwise
 * it writes straight to the wrapped model, raises a change notification and calls ClearResults.
 * The element count is cached here and re-read from the model after every resize.
 */
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel
{
    public class HotSpotFreeEdgeViewModel: HotSpotBaseViewModel
    {
        /// <summary>
        /// Typed reference to the same object held in the inherited _hsBase, so free-edge members
        /// are reached without casting.
        /// </summary>
        private HotSpotFreeEdge _hs;

        /// <summary>
        /// Cached element count. It starts as the model's list count and is re-read from the model
        /// after each change, so it holds what SetNumberOfElement actually produced.
        /// </summary>
        private int _numElements;

        public List<FEMFatigueElement> ElementList
        {
            // ToList builds a new list on every read, so adding or removing items in the returned
            // list leaves the model's elements untouched; resizing goes through NumElements
            // instead.
            get { return _hs.ElementList.ToList(); }
        }

        public HotSpotFreeEdgeViewModel(HotSpotFreeEdge hs, MainViewModel mainViewModel)
        {
            // Both fields name one object: the inherited _hsBase and the typed _hs.
            _hsBase = _hs = hs;
            // MainVM must be set before the lines below, which read MainVM.Model.
            MainVM = mainViewModel;

            _numElements = _hs.ElementList.Count;

            Stresses = new StressCollection(MainVM.Model, _hs);

            IntermediateResults = IntermediateResultModel.GetList(MainVM.Model, _hs);
            DamageCalculations = DamageCalcModel.GetList(MainVM.Model, _hs);
            FatigueLifes = FatigueLifeModel.GetList(MainVM.Model, _hs);
            // Keys 1 to 5 each take their display text from NonWeldJointCategories by the same
            // key, so that lookup must accept every one of them. Img2 is a second picture, and
            // keys 2 to 5 share the same one.
            JointTypes = new List<JointType>
            {
                new JointType { 
                    Key = 1, Value = SinglePanelFatigue.NonWeldJointCategories[1], 
                    Img = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Row1wHeading.png",
                    Img2 = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Typ1.png",
                },
                new JointType { 
                    Key = 2, Value = SinglePanelFatigue.NonWeldJointCategories[2], 
                    Img = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Row2.png",
                    Img2 = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Typ2_CutEdges.png",
                },
                new JointType { 
                    Key = 3, Value = SinglePanelFatigue.NonWeldJointCategories[3], 
                    Img = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Row3.png",
                    Img2 = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Typ2_CutEdges.png",
                },
                new JointType { 
                    Key = 4, Value = SinglePanelFatigue.NonWeldJointCategories[4], 
                    Img = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Row4.png",
                    Img2 = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Typ2_CutEdges.png",
                },
                new JointType { 
                    Key = 5, Value = SinglePanelFatigue.NonWeldJointCategories[5], 
                    Img = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Row5.png",
                    Img2 = "/FEFatigueTool;component/Images/Pt1Ch9Sec3Table4/Typ2_CutEdges.png",
                },
            };
        }

        protected override void ReadStresses(object parameter)
        {
            // The base read can change the thickness on the model without going through the
            // setter, so the view is told to re-read it here.
            base.ReadStresses(parameter);
            OnPropertyChanged("Thickness_t_net50"); //'_t' may differs in Optimization
        }

        public List<JointType> JointTypes { get; set; }

        public int NumElements
        {
            get { return _numElements; }
            set
            {
                if (_numElements == value)
                    return;

                // The model resizes its list, and the cache is then loaded from the list's real
                // count rather than from value. For example, after a request for 4, NumElements
                // reports whatever count the list ends up with. ElementList is announced too,
                // because its contents changed.
                _hs.SetNumberOfElement(value);
                _numElements = _hs.ElementList.Count;
                OnPropertyChanged("NumElements");
                OnPropertyChanged("ElementList");
                ClearResults();
            }
        }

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

        public double Thickness_t_net50
        {
            get { return _hs.Thickness_t_net50; }
            set
            {
                // Doubles are compared exactly. Writing the stored number again returns early,
                // while any other value, however close, is written and reaches ClearResults.
                if (_hs.Thickness_t_net50 == value) return;
                _hs.Thickness_t_net50 = value;
                OnPropertyChanged("Thickness_t_net50");
                ClearResults();
            }
        }
    }


}//end namespace
