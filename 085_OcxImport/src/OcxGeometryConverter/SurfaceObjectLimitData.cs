/*
 * Holds one limit produced by LimitingObjectConverter. The constructor chosen decides whether it
 * is a surface, a curve or a plane coordinate, and it records how that limit restricts geometry
 * plus optional extents and an offset.
 */
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using OcxConceptModel.OcxConceptModel;
using BoundingBox = OcxConceptModel.OcxConceptModel.BoundingBox;

namespace OcxImport.OcxGeometryConverter
{
    internal class SurfaceObjectLimitData
    {
        public SurfaceConceptBase Surface { get; }
        public CurveConcept Curve { get; }
        public GeometryRestrictions Restriction { get; }
        public EnumIntersectPlane Plane { get; }
        public LengthParameter Coordinate { get; }
        public bool NoDependency { get; set; }
        public BoundingBox BoundingBox { get; set; }
        public ContourBounds ContourBounds { get; set; }
        public int LimitGroupId { get; set; }
        public double Offset { get; set; }
        /// <summary>
        /// It stays Undefined unless the converter copies a direction from a panel limit, and
        /// Offset defaults to 0.
        /// </summary>
        public Vector3D OffsetDirection { get; set; } = Vector3D.Undefined;

        /// <summary>
        /// Used for panel, surface and stiffener limits. It leaves Curve and Coordinate null, and
        /// NoDependency starts false in all three constructors.
        /// </summary>
        public SurfaceObjectLimitData(
            SurfaceConceptBase surf,
            GeometryRestrictions res,
            EnumIntersectPlane plane,
            BoundingBox boundingBox,
            ContourBounds contourBounds)
        {
            Surface = surf;
            Restriction = res;
            Plane = plane;
            NoDependency = false;
            BoundingBox = boundingBox;
            ContourBounds = contourBounds;
        }

        /// <summary>
        /// Leaves BoundingBox and ContourBounds null, so a curve limit carries no extent.
        /// </summary>
        public SurfaceObjectLimitData(CurveConcept curve)
        {
            Curve = curve;
            Restriction = GeometryRestrictions.SurfaceDependencyByPosition;
            Plane = EnumIntersectPlane.None;
            NoDependency = false;
        }

        /// <summary>
        /// Used for grid plane limits, where Plane tells which axis Coordinate measures.
        /// </summary>
        public SurfaceObjectLimitData(LengthParameter value,
            GeometryRestrictions res,
            EnumIntersectPlane plane,
            BoundingBox boundingBox,
            ContourBounds contourBounds)
        {
            Coordinate = value;
            Restriction = res;
            Plane = plane;
            NoDependency = false;
            BoundingBox = boundingBox;
            ContourBounds = contourBounds;
        }
    }
}
