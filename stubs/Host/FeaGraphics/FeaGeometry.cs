// Stand-in for the hull application's surface-geometry graphics and FE geometry helpers
// (GALDALOR.Commons.SurfaceGeometry.Graphics(.Model), .FeaGeometry(.FeaHelpers)) that 151's FE graphics call:
// plane intersections, line models built on OBBEBEX.One.Graphics, the view's theme colours.
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

namespace GALDALOR.Commons.SurfaceGeometry.Graphics
{
    /// <summary>Theme colours of the 3D view's primitives.</summary>
    public static partial class Primitive3D
    {
        /// <summary>Set by the view when a dark theme is chosen.</summary>
        public static bool DarkMode { get; set; }

        public static Color DefaultHoverColor { get; set; } = Colors.Orange;

        public static bool IsDarkMode() => DarkMode;

        public static Color GetLabelForegroundColor() => DarkMode ? Colors.White : Colors.Black;
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.Graphics.Model
{
    /// <summary>Builds line geometry and line models for markers.</summary>
    public static partial class GeometryHelper
    {
        /// <summary>Segments between the points at each pair of indices.</summary>
        public static LineGeometry CreateLineGeometry(IGraphicsFactory factory, IList<Point3D> points, IList<int> indices)
        {
            var geometry = new LineGeometry(factory);
            geometry.Vertices = new VertexCollection(factory) { Positions = points };
            geometry.LineIndices = new IndexCollection(factory) { Indices = indices };
            return geometry;
        }

        /// <summary>A line model of the geometry (its indices hold the closing segment of a closed outline).</summary>
        public static LineModel CreateLineModel(IGraphicsFactory factory, LineGeometry geometry, bool closed, object tag, string name, Color color, double thickness)
        {
            return new LineModel(factory) { Geometry = geometry, Color = color, Thickness = thickness, Tag = tag, Name = name };
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.FeaGeometry
{
    /// <summary>A point of the FE geometry.</summary>
    public partial class FeaPoint
    {
        public FeaPoint(Point3D point)
        {
            Point = point;
        }

        public Point3D Point { get; }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry.FeaGeometry.FeaHelpers
{
    /// <summary>Intersections of planes.</summary>
    public static partial class FeaGeometryHelper
    {
        /// <summary>
        /// The point where three planes meet (Cramer's rule on n_i . x = n_i . p_i); the given point when the
        /// planes do not meet in one point.
        /// </summary>
        public static Point3D GetPointFrom3Planes(FeaPoint start, List<Plane> planes)
        {
            Vector3D n1 = planes[0].Normal, n2 = planes[1].Normal, n3 = planes[2].Normal;
            double det = Vector3D.DotProduct(n1, Vector3D.CrossProduct(n2, n3));
            if (Math.Abs(det) < 1e-12)
                return start.Point;
            Vector3D sum = Vector3D.CrossProduct(n2, n3) * -planes[0].D + Vector3D.CrossProduct(n3, n1) * -planes[1].D + Vector3D.CrossProduct(n1, n2) * -planes[2].D;
            return Point3D.Origin + sum * (1.0 / det);
        }
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    /// <summary>Where a segment meets a plane.</summary>
    public static partial class PlaneIntersectHelper
    {
        /// <summary>True when the segment p0-p1 crosses or touches the plane; point and distance along the segment (0..1).</summary>
        public static bool IntersectLineSegmentPlane(Point3D p0, Point3D p1, Plane plane, out Point3D point, out double distance)
        {
            double d0 = Vector3D.DotProduct(plane.Normal, p0 - plane.Position);
            double d1 = Vector3D.DotProduct(plane.Normal, p1 - plane.Position);
            point = p0;
            distance = 0;
            if (d0 == d1 || d0 * d1 > 0)
                return d0 == 0 && d1 == 0;
            distance = d0 / (d0 - d1);
            point = p0 + (p1 - p0) * distance;
            return true;
        }
    }
}
