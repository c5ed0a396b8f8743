// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry.Model.OcxSurfaces):
// analytic OCX surfaces given as NURBS. The plane is a flat bilinear patch over its bounding box;
// cylinders, cones and spheres are not part of the stand-in.
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry.Model.OcxSurfaces
{
    public abstract class NurbsConvertible
    {
        protected Point3D[][] ControlPoints { get; set; }
        protected double[][] Weights { get; set; }

        public int USize => ControlPoints?.Length ?? 0;
        public int VSize => ControlPoints?.FirstOrDefault()?.Length ?? 0;

        public abstract void TransformToNurbs();

        /// <summary>The knots between the clamped ends; degree 1 over two points gives [0, 1].</summary>
        public virtual IEnumerable<double> GetUKnots() => new[] { 0.0, 1.0 };

        public virtual IEnumerable<double> GetVKnots() => new[] { 0.0, 1.0 };

        public Point3D[][] GetControlPoints() => ControlPoints;

        public double[][] GetWeights() => Weights;
    }

    public class OcxPlane3D : NurbsConvertible
    {
        public OcxPlane3D(Vector3D normal, Point3D origin)
        {
            Normal = normal;
            Origin = origin;
        }

        public Vector3D Normal { get; }
        public Point3D Origin { get; }
        public Point3D MinBoundingBoxPoint { get; set; }
        public Point3D MaxBoundingBoxPoint { get; set; }

        /// <summary>Two by two corners spanning the bounding box, projected onto the plane.</summary>
        public override void TransformToNurbs()
        {
            var normal = Normal.Normalized();
            var helper = Math.Abs(normal.X) < 0.9 ? Vector3D.UnitX : Vector3D.UnitY;
            var u = Vector3D.CrossProduct(normal, helper).Normalized();
            var v = Vector3D.CrossProduct(normal, u);
            var corners = new[]
            {
                MinBoundingBoxPoint, MaxBoundingBoxPoint,
                new Point3D(MinBoundingBoxPoint.X, MinBoundingBoxPoint.Y, MaxBoundingBoxPoint.Z),
                new Point3D(MaxBoundingBoxPoint.X, MaxBoundingBoxPoint.Y, MinBoundingBoxPoint.Z),
                new Point3D(MinBoundingBoxPoint.X, MaxBoundingBoxPoint.Y, MinBoundingBoxPoint.Z),
                new Point3D(MaxBoundingBoxPoint.X, MinBoundingBoxPoint.Y, MaxBoundingBoxPoint.Z),
                new Point3D(MaxBoundingBoxPoint.X, MinBoundingBoxPoint.Y, MinBoundingBoxPoint.Z),
                new Point3D(MinBoundingBoxPoint.X, MaxBoundingBoxPoint.Y, MaxBoundingBoxPoint.Z)
            };
            var us = corners.Select(c => Vector3D.DotProduct(c - Origin, u)).ToList();
            var vs = corners.Select(c => Vector3D.DotProduct(c - Origin, v)).ToList();
            Point3D At(double a, double b) => Origin + u * a + v * b;
            ControlPoints = new[]
            {
                new[] { At(us.Min(), vs.Min()), At(us.Min(), vs.Max()) },
                new[] { At(us.Max(), vs.Min()), At(us.Max(), vs.Max()) }
            };
            Weights = new[] { new[] { 1.0, 1.0 }, new[] { 1.0, 1.0 } };
        }
    }

    public class OcxCylinder3D : NurbsConvertible
    {
        public OcxCylinder3D(Point3D origin, Vector3D axis, double radius, double height, double startAngle)
        {
        }

        /// <summary>The angle in degrees of a point around the axis, from the axis' first normal.</summary>
        public static double CalculateRotationStartAngle(Point3D point, Point3D origin, Vector3D axis)
        {
            var a = axis.Normalized();
            var helper = Math.Abs(a.X) < 0.9 ? Vector3D.UnitX : Vector3D.UnitY;
            var e1 = Vector3D.CrossProduct(a, helper).Normalized();
            var e2 = Vector3D.CrossProduct(a, e1);
            var d = point - origin;
            return Math.Atan2(Vector3D.DotProduct(d, e2), Vector3D.DotProduct(d, e1)) * 180.0 / Math.PI;
        }

        public override void TransformToNurbs() => throw new NotSupportedException("Cylinders are not part of the geometry stand-in.");
    }

    public class OcxCone3D : NurbsConvertible
    {
        public OcxCone3D(Point3D origin, Point3D tip, double tipRadius, double baseRadius)
        {
        }

        public override void TransformToNurbs() => throw new NotSupportedException("Cones are not part of the geometry stand-in.");
    }

    public class OcxSphere3D : NurbsConvertible
    {
        public OcxSphere3D(Point3D origin, double radius)
        {
        }

        public override void TransformToNurbs() => throw new NotSupportedException("Spheres are not part of the geometry stand-in.");
    }
}

namespace GALDALOR.Commons.SurfaceGeometry
{
    /// <summary>Projection of points onto a plane given by a point and normal.</summary>
    public class TransferFunctionProjection2D
    {
        public TransferFunctionProjection2D(Point3D origin, Vector3D normal)
        {
            Origin = origin;
            Normal = normal;
        }

        public Point3D Origin { get; }
        public Vector3D Normal { get; }
    }
}
