using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using System.Collections.Generic;

namespace OcxImport.Tools
{
    public class Point3DEqualityComparer : IEqualityComparer<Point3D>
    {
        /// <summary>
        /// Points count as equal within the snap tolerance, so this relation is not transitive.
        /// </summary>
        public bool Equals(Point3D x, Point3D y)
        {
            return x.DistanceToSquared(y) < Tolerance.SnapSquared;
        }

        public int GetHashCode(Point3D obj)
        {
            // One hash for all points, so hash-based collections leave the merge to Equals and
            // points within tolerance are merged.
            return 0;
        }
    }
}
