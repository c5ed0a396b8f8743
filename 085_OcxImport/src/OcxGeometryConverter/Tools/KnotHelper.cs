/*
 * Turns a knot list into an array by dropping its first and last entries and sorting the rest,
 * without changing the caller's list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.OcxGeometryConverter.Tools
{
    public class KnotHelper
    {
        public static double[] GetKnotVector(List<double> knots)
        {
            var copyList = knots.Select(x => x).ToList();
            RemoveSuperfluousValues(copyList);
            copyList.Sort();
            return copyList.ToArray();
        }

        /// <summary>
        /// Needs at least two entries or RemoveAt throws; because sorting comes later, this drops
        /// the end positions, not the extreme values.
        /// </summary>
        private static void RemoveSuperfluousValues(IList knotVector)
        {
            knotVector.RemoveAt(0);
            knotVector.RemoveAt(knotVector.Count - 1);
        }
    }
}
