/*
 * Wraps a HotSpotBase for binding: its name and description are read and written straight through
 * to the wrapped object, and each real change is reported.
 */
using System;
using System.ComponentModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class HotSpotModel : ViewModelBase
    {
        #region Member Variables

        private HotSpotBase _hs;

        #endregion Member Variables

        #region Constructors

        public HotSpotModel(HotSpotBase hs)
        {
            // Only the reference is stored, so edits made through Name and Description show in
            // every other holder of the same hot spot.
            _hs = hs;
        }

        public HotSpotBase HotSpot
        {
            get { return _hs; }
        }

        public string Name
        {
            get { return _hs.Name; }
            set
            {
                // The early return on an equal value keeps an unchanged assignment from raising
                // PropertyChanged.
                if (_hs.Name == value) { return; }
                _hs.Name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Description
        {
            get { return _hs.Description; }
            set
            {
                if (_hs.Description == value) { return; }
                _hs.Description = value;
                OnPropertyChanged("Description");
            }
        }

        public FEMFatigueHotSpotType Type
        {
            // Read-only; the type comes from the wrapped hot spot and cannot be changed through
            // this class.
            get { return _hs.Type; }
        }


        #endregion Constructors


    }
}
