// Stand-in for the hull application: helper classes of namespaces the OCX import names.
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Commons.SurfaceGeometry;

namespace GALDALOR.Commons.SurfaceGeometry.Helpers
{
    /// <summary>Samples a NURBS curve into points; the stand-in keeps the defining points in order.</summary>
    public static class NurbsToSplineCurveConverter
    {
        public static List<PointAtCurveUV> GetNurbsPointsFrom3DNurbsCurve(CurveUV curve) =>
            curve.Definitions.SelectMany(d => d.Points).Select(p => new PointAtCurveUV(p, false)).ToList();
    }
}

namespace GALDALOR.Commons.SurfaceKnowledge
{
    using OBBEBEX.One.Geometry;

    public interface IBoundingBox
    {
        Point3D MinPoint { get; }
        Point3D MaxPoint { get; }
    }

    public interface ISupportsBoundingBox
    {
        IBoundingBox GetBoundingBox();
    }

    public class BoundingBox : IBoundingBox
    {
        public BoundingBox(Point3D minPoint, Point3D maxPoint)
        {
            MinPoint = minPoint;
            MaxPoint = maxPoint;
        }

        public Point3D MinPoint { get; }
        public Point3D MaxPoint { get; }
    }
}

namespace GALDALOR.Commons.StructuralModel.Services
{
    using System.Collections.Generic;
    using System.Linq;
    using OBBEBEX.One.Geometry;

    /// <summary>The box around a set of points.</summary>
    public class BoundingBox : GALDALOR.Commons.SurfaceKnowledge.IBoundingBox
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
