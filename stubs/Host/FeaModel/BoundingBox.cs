// Stand-in for the hull application's surface-geometry bounding box (GALDALOR.Commons.SurfaceGeometry.BoundingBox):
// the box around a set of points.
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public partial class BoundingBox
    {
        public BoundingBox(IEnumerable<Point3D> points)
        {
            var list = points.ToList();
            MinPoint = new Point3D(list.Min(p => p.X), list.Min(p => p.Y), list.Min(p => p.Z));
            MaxPoint = new Point3D(list.Max(p => p.X), list.Max(p => p.Y), list.Max(p => p.Z));
        }

        public Point3D MinPoint { get; }

        public Point3D MaxPoint { get; }
    }
}
