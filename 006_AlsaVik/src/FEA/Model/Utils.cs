using GALDALOR.Belvara.Commons.IO.SifLib;
#region

using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;

#endregion

namespace AlsaVik.FEA.Model
{
    /// <summary>
    /// Values are element type numbers as used by the element cards read through SifLib.
    /// </summary>
    public enum ElementType
    {
        TESS = 10,
        BEAS = 15,
        GSPR = 18,
        BTSS = 23,
        FQUS = 24,
        FTRS = 25,
        SCTS = 26,
        SCQS = 28
    }

    public class Utils
    {
        /// <summary>
        /// Two points closer than this are treated as coincident in vector interpolation.
        /// </summary>
        private const double _zeroTol = 0.000000000001;

        /// <summary>
        ///     Calculates overlap between two lines defined by start and end points,
        ///     start end for lines need not be positive.
        ///     the overlap will be always positive, in case of no overlap 0 is returned
        /// </summary>
        /// <param name="s1"></param>
        /// <param name="e1"></param>
        /// <param name="s2"></param>
        /// <param name="e2"></param>
        /// <returns></returns>
        public static double GetOverlapLength(double s1, double e1, double s2, double e2)
        {
            // Both ranges are normalised first, so start and end may come in either order.
            var minL = Math.Min(s1, e1);
            var maxL = Math.Max(s1, e1);

            var minU = Math.Min(s2, e2);
            var maxU = Math.Max(s2, e2);

            var minG = Math.Min(minL, minU);
            var maxG = Math.Max(maxL, maxU);

            // Sum of both lengths minus the span of their union. Example: [0,10] and [5,20] give
            // 10 + 15 - 20 = 5; [0,5] and [8,10] give 5 + 2 - 10 = -3, clamped to 0. Ranges that
            // only touch also give 0.
            return Math.Max(maxL - minL + (maxU - minU) - (maxG - minG), 0);
            /*
            Union length is Sum of lengths from multiple lines - (max value - min value).
                  minLower    maxLower minUpper maxUpper
               1. ==================--------------------------    <= No overlap, length = 0
               2. ================---------------                  <= overlap exists
               3. ==================-------     
               4.    =============---------------- 
               5.    =============--------
               6.      ===========------                           <=Largest range to smallest range
               
               (maxLower - minLower) = l1 = length of line 1 = 22
               (maxUpper - minUpper) = l2 = length of line 2 = 28
               (Max - Min) = l = length of overlapped  = 36

               overlap = l1 + l2 - l
               */
        }

        /// <summary>
        /// Interpolate the value in between 2 values pos1, pos2 using a linear function val1, val2 at value pos
        /// output = val1 + ( (pos - pos1)/(pos2 - pos1) ) * (val2 - val1)
        /// </summary>
        /// <param name="pos1">position of value val1</param>
        /// <param name="pos2">position of value val2</param>
        /// <param name="val1">Value at pos1</param>
        /// <param name="val2">Value at pos2</param>
        /// <param name="pos">position to interpolate value</param>
        /// <returns>interpolated value</returns>
        public static double InterpolateValue(double pos1, double pos2, double val1, double val2, double pos)
        {
            var res = val1;

            // When the two positions are equal the result is val1, whatever pos is, instead of
            // dividing by zero.
            if (Math.Abs(pos1 - pos2) > 0)
                res = val1 + ((pos - pos1) / (pos2 - pos1)) * (val2 - val1);

            return res;
        }

        /// <summary>
        /// Interpolate the value in between 2 values pos1, pos2 using a linear function val1, val2 at value pos
        /// output = val1 + ( (pos - pos1)/(pos2 - pos1) ) * (val2 - val1)
        /// </summary>
        /// <param name="p1">position of value val1</param>
        /// <param name="p2">position of value val2</param>
        /// <param name="v1">Value at pos1</param>
        /// <param name="v2">Value at pos2</param>
        /// <param name="p">position to interpolate value</param>
        /// <returns>interpolated value</returns>
        public static Vector InterpolateVectorValue(Vector p1, Vector p2, Vector v1, Vector v2, Vector p)
        {
            // Any null argument yields a zero vector rather than an exception.
            if(p1 == null || p2 == null || v1 == null || v2 == null || p == null)
                return new Vector();

            //any dimension in which p1, p2 does not changes.
            var dx = Math.Abs(p2.x - p1.x);
            var dy = Math.Abs(p2.y - p1.y);
            var dz = Math.Abs(p2.z - p1.z);

            // Coincident positions give no direction to interpolate along, so v1 is returned as a
            // copy.
            if (p1.distance(p2) < _zeroTol)
            {
                return new Vector(v1);
            }

            var maxD = Math.Max(Math.Max(dx, dy), dz);

            var tmp = new Vector(p1);
            // Offsets p1 along the axis in which p1 to p2 changes least, to get a third point for
            // the local system that is unlikely to lie on the p1-p2 line.
            if (dx <= dy && dx <= dz)
                tmp.add(maxD, 0, 0);
            else if (dy <= dz)
                tmp.add(0, maxD, 0);
            else
                tmp.add(0, 0, maxD);

            var ls = new LocalSystem(p1, p2, tmp);

            var lp1 = new Vector();
            var lp2 = new Vector();
            var lp = new Vector();

            ls.PointGlobalToLocal(p1, lp1);
            ls.PointGlobalToLocal(p2, lp2);
            ls.PointGlobalToLocal(p, lp);

            // Only the local x coordinate is used, so p is projected onto the p1-p2 direction;
            // points off that line interpolate as their projection. Example: lp1.x = 0, lp2.x = 4,
            // lp.x = 1 gives v1 + 0.25·(v2 - v1) per component.
            var vec = new Vector
            {
                x = InterpolateValue(lp1.x, lp2.x, v1.x, v2.x, lp.x),
                y = InterpolateValue(lp1.x, lp2.x, v1.y, v2.y, lp.x),
                z = InterpolateValue(lp1.x, lp2.x, v1.z, v2.z, lp.x)
            };

            return vec;
        }

        /// <summary>
        ///     Determine if two axis aligned bounding boxes, each given by its
        ///     minimum and maximum point in 3D, overlap with each other.
        /// </summary>
        /// <param name="pmin1"></param>
        /// <param name="pmax1"></param>
        /// <param name="pmin2"></param>
        /// <param name="pmax2"></param>
        /// <returns></returns>
        public static bool BoundingBoxesOverlap(Vector pmin1, Vector pmax1, Vector pmin2, Vector pmax2)
        {
            if (pmin1 == null || pmax1 == null || pmin2 == null || pmax2 == null) return false;

            // Every axis needs a strictly positive overlap, so boxes that only touch on a face,
            // edge or corner, or any flat box, do not overlap.
            return GetOverlapLength(pmin1.x, pmax1.x, pmin2.x, pmax2.x) > 0 && //x range overlaps
                   GetOverlapLength(pmin1.y, pmax1.y, pmin2.y, pmax2.y) > 0 && //y range overlaps
                   GetOverlapLength(pmin1.z, pmax1.z, pmin2.z, pmax2.z) > 0; //z range overlaps
        }

        /// <summary>
        /// Finds an edge whose start or end node matches startEdge's end node by reference,
        /// reversing it in place if it matched by its end. The found edge is removed from
        /// elementEdges, so repeated calls consume the list.
        /// </summary>
        public static ElementEdge GetNextElementEdge(ElementEdge startEdge, List<ElementEdge> elementEdges)
        {
            if (startEdge == null) return null;
            if (elementEdges == null) return null;
            if (elementEdges.Count <= 0) return null;

            ElementEdge nextEdge = null;
            for (var i = 0; i < elementEdges.Count && nextEdge == null; i++)
            {
                var edge = elementEdges[i];
                if (edge.StartNode == startEdge.EndNode)
                    nextEdge = edge;
                else if (edge.EndNode == startEdge.EndNode)
                {
                    nextEdge = edge;
                    nextEdge.Reverse();
                }
            }

            // Removal makes a chain walk never return the same edge twice.
            if (nextEdge != null) elementEdges.Remove(nextEdge);
            return nextEdge;
        }
    }
}
