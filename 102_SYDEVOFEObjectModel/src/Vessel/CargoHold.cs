/*
 * A cargo hold between two bulkheads, with its length and midpoint recomputed from their positions
 * on every read.
 */
using SYDEVO.Base;

namespace SYDEVO.FE.ObjectModel.Vessel
{
    public class CargoHold
    {
        public CargoHold(BulkHead bulkheadFrom, BulkHead bulkheadTo)
        {
            BulkheadFrom = bulkheadFrom;
            BulkheadTo = bulkheadTo;
        }

        public BulkHead BulkheadFrom { get; private set; }
        public BulkHead BulkheadTo { get; private set; }

        /// <summary>
        /// e.g. bulkheads at 10 and 40 give L 30 and MidX 25; L is negative if BulkheadFrom lies at
        /// the larger X.
        /// </summary>
        public double L { get { return BulkheadTo.Position - BulkheadFrom.Position; } }
        public double MidX { get { return (BulkheadFrom.Position + BulkheadTo.Position)/2; } }
    }
}
