/*
 * Holds one element's sixteen stress values for a loading condition, one per result-case label,
 * and tracks whether any of them was edited. Each stress setter goes through SetValue, which marks
 * this item changed; the item's HasChanges then sets the owning StressCollection's flag to true.
 * Unlike the low-cycle load-case item, nothing here writes values back to the model or raises
 * property notifications.
 */
namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    public class StressModel
    {
        /// <summary>
        /// Owner whose HasChanges is set to true whenever this item's own flag changes.
        /// </summary>
        readonly StressCollection _collection;
        bool _hasChanges;

        public StressModel(StressCollection collection)
        {
            _collection = collection;
        }

        /// <summary>
        /// These three have internal setters that assign directly, so filling them in does not mark
        /// the item changed.
        /// </summary>
        public int ElementNumber { get; internal set; }

        public string LoadingCondition { get; internal set; }

        public StressType Stress { get; internal set; }

        #region Stresses

        private double _HSM_1;

        public double HSM_1
        {
            get => _HSM_1;
            set => SetValue(value, ref _HSM_1);
        }

        private double _HSM_2;

        public double HSM_2
        {
            get => _HSM_2;
            set => SetValue(value, ref _HSM_2);
        }

        private double _FSM_1;

        public double FSM_1
        {
            get => _FSM_1;
            set => SetValue(value, ref _FSM_1);
        }

        private double _FSM_2;

        public double FSM_2
        {
            get => _FSM_2;
            set => SetValue(value, ref _FSM_2);
        }

        private double _BSRP_1;

        public double BSRP_1
        {
            get => _BSRP_1;
            set => SetValue(value, ref _BSRP_1);
        }

        private double _BSRP_2;

        public double BSRP_2
        {
            get => _BSRP_2;
            set => SetValue(value, ref _BSRP_2);
        }

        private double _BSRS_1;

        public double BSRS_1
        {
            get => _BSRS_1;
            set => SetValue(value, ref _BSRS_1);
        }

        private double _BSRS_2;

        public double BSRS_2
        {
            get => _BSRS_2;
            set => SetValue(value, ref _BSRS_2);
        }

        private double _BSPP_1;

        public double BSPP_1
        {
            get => _BSPP_1;
            set => SetValue(value, ref _BSPP_1);
        }

        private double _BSPP_2;

        public double BSPP_2
        {
            get => _BSPP_2;
            set => SetValue(value, ref _BSPP_2);
        }

        private double _BSPS_1;

        public double BSPS_1
        {
            get => _BSPS_1;
            set => SetValue(value, ref _BSPS_1);
        }

        private double _BSPS_2;

        public double BSPS_2
        {
            get => _BSPS_2;
            set => SetValue(value, ref _BSPS_2);
        }

        private double _OSTP_1;

        public double OSTP_1
        {
            get => _OSTP_1;
            set => SetValue(value, ref _OSTP_1);
        }

        private double _OSTP_2;
        
        public double OSTP_2
        {
            get => _OSTP_2;
            set => SetValue(value, ref _OSTP_2);
        }

        private double _OSTS_1;

        public double OSTS_1
        {
            get => _OSTS_1;
            set => SetValue(value, ref _OSTS_1);
        }

        private double _OSTS_2;
        
        public double OSTS_2
        {
            get => _OSTS_2;
            set => SetValue(value, ref _OSTS_2);
        }

        #endregion

        /// <summary>
        /// Compares with exact equality, so any numerically different value counts as an edit; NaN
        /// never equals itself, so assigning NaN always flags a change. Returns whether the field
        /// was written.
        /// </summary>
        bool SetValue(double val, ref double variable)
        {
            if (val == variable)
                return false;
            variable = val;
            HasChanges = true;
            return true;
        }

        /// <summary>
        /// Propagates only on a change of value, so after the first edit the collection flag is not
        /// touched again, and even a reset to false sets the collection's flag to true.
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
    }
}
