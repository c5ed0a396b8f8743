/*
 * Plane surface given by an origin, a U direction and optional limits.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class Plane3D : SurfaceBase
    {
        public Point3D Origin { get; set; }
        public Vector3D UDirection { get; set; }
        public LimitedBy LimitedBy { get; set; }
    }
}
