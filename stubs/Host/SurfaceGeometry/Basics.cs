// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry):
// tolerances, enums, points and external references that the OCX light-weight converters call.
using System;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry
{
    public static partial class Tolerance
    {
        public const double Default = 1e-6;
        public const double Snap = 1e-3;
        public const double SnapSquared = Snap * Snap;
        public const double Intersect = 1e-3;
        public const double Snap1D = 1e-3;
    }

    public enum EnumIntersectPlane { None, XY, XZ, YZ, OFFSET, InAllPlanes, XYPlane, XZPlane, YZPlane }

    public enum GeometryRestrictions { None, SurfaceDependencyByPosition }

    public enum EnumPlaneType { Origin, Position, INTERSECTPLANE }

    public enum EnumProjection { None, XYZ, ByPoints, FlatPointListProjection, ProjectionNotDefined, XY, XZ, YZ }

    public enum EnumSideCode { InAndOut }

    public static class SProjectionHelper
    {
        /// <summary>The plane a curve lies in for a projection; the projection itself where it is a plane.</summary>
        public static EnumProjection GetCurvePlaneFromLocation(EnumProjection projection) => projection;
    }

    /// <summary>How a curve passes a point; a fixed (or free) point is a knuckle, the default.</summary>
    public enum EnumAngleCode { FIXED, FREE, FLEXIBLE, FAIRED, Smooth }

    public partial struct Point3DS
    {
        public Point3DS(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static implicit operator Point3DS(Point3D p) => new Point3DS(p.X, p.Y, p.Z);
        public static implicit operator Point3D(Point3DS p) => new Point3D(p.X, p.Y, p.Z);
    }

    /// <summary>A point in the parameter plane of a surface.</summary>
    public struct PointUV
    {
        public PointUV(double u, double v)
        {
            U = u;
            V = v;
        }

        public double U { get; set; }
        public double V { get; set; }
        public double X => U;
        public double Y => V;

        public double DistanceBetweenSquared(PointUV other) => (U - other.U) * (U - other.U) + (V - other.V) * (V - other.V);
    }

    /// <summary>A point of a curve, in world coordinates, with the codes of the curve through it.</summary>
    public class PointObject
    {
        public PointObject(Point3D point)
        {
            Point3D = point;
        }

        public Point3D Point3D { get; set; }
    }

    public partial class CurvePoint : PointObject
    {
        public CurvePoint(Point3D point) : base(point)
        {
        }

        public CurvePoint(Point3D point, PointUV pointUV) : this(point)
        {
            PointUV = pointUV;
        }

        public CurvePoint(CurvePoint other) : this(other.Point3D, other.PointUV)
        {
            AngleInCode = other.AngleInCode;
            AngleOutCode = other.AngleOutCode;
            RoundRadius = other.RoundRadius;
            RoundTypeIn = other.RoundTypeIn;
            RoundTypeOut = other.RoundTypeOut;
        }

        public PointUV PointUV { get; set; }
        public double X => Point3D.X;
        public double Y => Point3D.Y;
        public double Z => Point3D.Z;
        public EnumAngleCode AngleInCode { get; set; }
        public EnumAngleCode AngleOutCode { get; set; }
        public double RoundRadius { get; set; }
        public int RoundTypeIn { get; set; }
        public int RoundTypeOut { get; set; }

        public double DistanceToSquared(CurvePoint other) => Point3D.DistanceToSquared(other.Point3D);

        public double DistanceTo(CurvePoint other) => Point3D.DistanceTo(other.Point3D);

        public static explicit operator Point3D(CurvePoint point) => point.Point3D;

        public static implicit operator CurvePoint(Point3D point) => new CurvePoint(point);

        public bool IsFixedOrFree() =>
            AngleInCode is EnumAngleCode.FIXED or EnumAngleCode.FREE || AngleOutCode is EnumAngleCode.FIXED or EnumAngleCode.FREE;
    }
}

namespace GALDALOR.Commons.Plugin.Interfaces
{
    public interface IExternalReference
    {
        string ID { get; }
        Guid? GuidID { get; }
        string Name { get; }
    }
}

namespace GALDALOR.Commons.Plugin.Service.Model
{
    using GALDALOR.Commons.Plugin.Interfaces;

    /// <summary>Link from a host object back to the item of an exchange file it came from.</summary>
    public class ExternalReference : IExternalReference
    {
        public string ID { get; set; }
        public Guid? GuidID { get; set; }
        public string Name { get; set; }

        public bool IsEqualTo(IExternalReference other) =>
            other != null && ((!string.IsNullOrEmpty(ID) && ID == other.ID) || (GuidID.HasValue && GuidID != Guid.Empty && GuidID == other.GuidID));

        public string GetInfo() => $"{Name} (id={ID}, guid={GuidID})";
    }
}
