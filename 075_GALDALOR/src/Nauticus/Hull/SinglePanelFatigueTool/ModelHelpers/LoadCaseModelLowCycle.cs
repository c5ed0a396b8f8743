/*
 * Wraps one low-cycle load condition for binding, exposing its name and its single Static result
 * case number. Each edit goes straight back to the condition through the owning collection's
 * UpdateFEF and marks both this item and the collection as changed.
 */
using System;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;
using GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ViewModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class LoadCaseModelLowCycle : ViewModelBase
    {
        readonly LoadCaseCollectionLowCycle _collection;
        bool _hasChanges;

        public LoadCaseModelLowCycle(FEMFatigueLoadCondition loadCon, LoadCaseCollectionLowCycle collection)
        {
            _collection = collection;
            LoadCondition = loadCon;

            // Fills the field directly, bypassing SetValue, so construction neither writes back
            // nor flags a change; any other label throws, and with several Static entries the last
            // one wins.
            foreach (var lc in LoadCondition.SINResultCaseNumbersLowCycle)
            {
                if (lc.LoadCase == "Static")
                    _Static = lc.ResultCaseNumber;
                else
                    throw new NotImplementedException("Unknown load case " + lc.LoadCase);
            }
        }

        public FEMFatigueLoadCondition LoadCondition { get; set; }

        public string Name
        {
            get
            {
                if (LoadCondition == null)
                    return string.Empty;
                return LoadCondition.Name;
            }
        }

        int _Static;
        public int Static
        {
            get => _Static;
            set => SetValue(value, ref _Static);
        }

        bool SetValue(int val, ref int variable)
        {
            if (val == variable)
                return false;
            variable = val;
            _collection.UpdateFEF(this);
            HasChanges = true;
            return true;
        }

        /// <summary>
        /// Only a change of this flag reaches the collection, so edits after the first leave the
        /// collection flag alone.
        /// </summary>
        internal bool HasChanges
        {
            get => _hasChanges;
            set
            {
                if (_hasChanges == value)
                    return;

                _hasChanges = value;
                _collection.HasChanges = true;
            }
        }

        /// <summary>
        /// Name is computed from LoadCondition, so a rename there is not announced until this is
        /// called.
        /// </summary>
        public void RaiseNameChanged()
        {
            OnPropertyChanged(nameof(Name));
        }
    }
}
