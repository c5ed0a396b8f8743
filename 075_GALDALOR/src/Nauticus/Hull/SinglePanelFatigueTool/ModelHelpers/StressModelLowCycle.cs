/*
 * Holds one editable low-cycle stress value for an element, load condition and stress component,
 * and reports edits to its owning collection.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class StressModelLowCycle
    {
        private readonly StressCollectionLowCycle _collection;
        private bool _hasChanges;

        public StressModelLowCycle(StressCollectionLowCycle collection)
        {
            _collection = collection;
        }

        public int ElementNumber { get; internal set; }

        public string LoadingCondition { get; internal set; }

        /// <summary>
        /// Define what type of stresses this covers
        /// </summary>
        public StressType Stress { get; internal set; }

        private double _Static;
        public double Static
        {
            get { return _Static; }
            set { SetValue(value, ref _Static); }
        }

        /// <summary>
        /// Uses exact comparison: 1.0 replacing 1.0 is ignored. A NaN always counts as a change
        /// because NaN never equals itself.
        /// </summary>
        private bool SetValue(double val, ref double variable)
        {
            if (val == variable)
                return false;

            variable = val;
            HasChanges = true;
            return true;
        }

        /// <summary>
        /// Any real change of this flag, to true or to false, sets the collection's flag to true,
        /// so the collection passed in must not be null.
        /// </summary>
        internal bool HasChanges
        {
            get
            {
                return _hasChanges;
            }
            set
            {
                if (_hasChanges == value)
                    return;
                _hasChanges = value;
                _collection.HasChanges = true;
            }
        }
    }
}
