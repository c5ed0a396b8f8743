/*
 * One grid row of stresses: a single stress component of one element under one load condition,
 * with sixteen LCn_k values. The owning StressCollectionNoResultFile creates each row, sets
 * ElementNumber, LoadingCondition and Stress through the internal setters, and uses them as keys
 * when writing back. Every value setter goes through SetValue. Any flip of a row's HasChanges sets
 * the collection's HasChanges, so the collection can tell that some row was touched.
 */
using GALDALOR.Nauticus.Hull.SinglePanelFatigueModel;

namespace GALDALOR.Nauticus.Hull.SinglePanelFatigueTool.ModelHelpers
{
    /// <summary>
    /// StressModel class for the binding in datagrids for LC1 - LC8.
    /// </summary>
    public class StressModelNoResultFile
    {
        /// <summary>
        /// Back-reference to the collection that owns this row. Flips of HasChanges are pushed to
        /// it.
        /// </summary>
        private readonly StressCollectionNoResultFile _collection;
        private bool _hasChanges;
        /// <summary>
        /// Value slots behind the LCn_k properties. They start at 0 until the collection fills them
        /// from the model.
        /// </summary>
        private double _LC1_1;
        private double _LC1_2;
        private double _LC2_1;
        private double _LC2_2;
        private double _LC3_1;
        private double _LC3_2;
        private double _LC4_1;
        private double _LC4_2;
        private double _LC5_1;
        private double _LC5_2;
        private double _LC6_1;
        private double _LC6_2;
        private double _LC7_1;
        private double _LC7_2;
        private double _LC8_1;
        private double _LC8_2;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="collection"></param>
        public StressModelNoResultFile(StressCollectionNoResultFile collection)
        {
            _collection = collection;
        }

        /// <summary>
        /// Together with LoadingCondition, this locates the FEM element and its stress records when
        /// the collection writes back.
        /// </summary>
        public int ElementNumber { get; internal set; }

        public string LoadingCondition { get; internal set; }

        /// <summary>
        /// Selects which FEM field this row's values are written to.
        /// </summary>
        public StressType Stress { get; internal set; }

        /// <summary>
        /// Each LCn_k holds the stress for load case n, variant k (1 or 2). Setters go through
        /// SetValue and raise HasChanges when the value differs.
        /// </summary>
        public double LC1_1
        {
            get { return _LC1_1; }
            set { SetValue(value, ref _LC1_1); }
        }

        public double LC1_2
        {
            get { return _LC1_2; }
            set { SetValue(value, ref _LC1_2); }
        }

        public double LC2_1
        {
            get { return _LC2_1; }
            set { SetValue(value, ref _LC2_1); }
        }

        public double LC2_2
        {
            get { return _LC2_2; }
            set { SetValue(value, ref _LC2_2); }
        }

        public double LC3_1
        {
            get { return _LC3_1; }
            set { SetValue(value, ref _LC3_1); }
        }

        public double LC3_2
        {
            get { return _LC3_2; }
            set { SetValue(value, ref _LC3_2); }
        }

        public double LC4_1
        {
            get { return _LC4_1; }
            set { SetValue(value, ref _LC4_1); }
        }

        public double LC4_2
        {
            get { return _LC4_2; }
            set { SetValue(value, ref _LC4_2); }
        }

        public double LC5_1
        {
            get { return _LC5_1; }
            set { SetValue(value, ref _LC5_1); }
        }

        public double LC5_2
        {
            get { return _LC5_2; }
            set { SetValue(value, ref _LC5_2); }
        }

        public double LC6_1
        {
            get { return _LC6_1; }
            set { SetValue(value, ref _LC6_1); }
        }

        public double LC6_2
        {
            get { return _LC6_2; }
            set { SetValue(value, ref _LC6_2); }
        }

        public double LC7_1
        {
            get { return _LC7_1; }
            set { SetValue(value, ref _LC7_1); }
        }

        public double LC7_2
        {
            get { return _LC7_2; }
            set { SetValue(value, ref _LC7_2); }
        }

        public double LC8_1
        {
            get { return _LC8_1; }
            set { SetValue(value, ref _LC8_1); }
        }

        public double LC8_2
        {
            get { return _LC8_2; }
            set { SetValue(value, ref _LC8_2); }
        }

        /// <summary>
        /// Uses exact equality, unlike the tolerance check the collection uses when writing back. A
        /// NaN never equals itself, so assigning NaN always counts as a change, even when NaN is
        /// already stored.
        /// </summary>
        private bool SetValue(double val, ref double variable)
        {
            if (val == variable)
            {
                return false;
            }

            variable = val;
            HasChanges = true;
            return true;
        }

        /// <summary>
        /// The collection's flag is set to true on every flip, including a reset from true to
        /// false. The collection therefore clears its own flag after filling the rows.
        /// </summary>
        internal bool HasChanges
        {
            get { return _hasChanges; }
            set
            {
                if (_hasChanges == value)
                {
                    return;
                }

                _hasChanges = value;
                _collection.HasChanges = true;
            }
        }
    }
}
