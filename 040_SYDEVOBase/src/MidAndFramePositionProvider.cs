using System.Linq;

namespace SYDEVO.Base
{
    /// <summary>
    /// Yields frame and bulkhead positions plus, for each adjacent pair, the calculation position
    /// nearest their midpoint.
    /// </summary>
    public class MidAndFramePositionProvider : IPositionProvider
    {
        private readonly double[] framesAndBulkheadsPositions;
        private readonly double[] allCalculationPositions;

        public MidAndFramePositionProvider(double[] framesAndBulkheadsPositions, double[] allCalculationPositions)
        {
            this.framesAndBulkheadsPositions = framesAndBulkheadsPositions;
            this.allCalculationPositions = allCalculationPositions;
        }
        public double[] GetPositions()
        {
            // Input frame positions must be in ascending order for the midpoints to interleave
            // correctly.
            var totalPositions = framesAndBulkheadsPositions.ToList();

            // adding a distance limiter is a difficult this because of changing positions numbers between two frames and there is not double check control.
            // where is referred some other place to check this value it would need to be a euquivalent.
            for (int frameOrBulkheadIndex = 1; frameOrBulkheadIndex <= framesAndBulkheadsPositions.Length - 1; frameOrBulkheadIndex++)
            {
                var midPosition = (framesAndBulkheadsPositions[frameOrBulkheadIndex - 1] + framesAndBulkheadsPositions[frameOrBulkheadIndex]) / 2;                                
                // Returns -1 when no position beats the array's span, which makes the indexing
                // below throw.
                int positionIndex = Env.FindJClosestToTargetPosition(allCalculationPositions, midPosition);                
                // At step i the list already holds i-1 inserted midpoints, so index 2i-1 places
                // the new one between frames i-1 and i.
                totalPositions.Insert(frameOrBulkheadIndex * 2 - 1, allCalculationPositions[positionIndex]);
            }

            // Removes midpoints that snap onto an existing frame or onto the same calculation
            // position.
            return totalPositions.Distinct().ToArray();
        }
    }
}
