using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel.Attributes
{
    /// <summary>
    ///    To form closed geometry of a surface body, the top-level surface and boundary curves must reference each other with at most exception entities which technically exist in both the plate & stiffener entity for these categories.
    /// </summary>
    public class SurfaceBase : GeometryRepresentationBase
    {
        /// <summary>
        /// Defaults to Undefined so callers can tell a missing point from the origin.
        /// </summary>
        public  Point3D PointOnSurface { get; set; } = Point3D.Undefined;

        /// <summary>
        /// Vector normal to the surface in point on surface. Should be normalized.
        /// </summary>
        public  Vector3D Normal { get; set; } = Vector3D.Undefined;

        /// <summary>
        /// In square meters. Should be non-negative.
        /// </summary>
        public double? AreaInMeters { get; set; }

        /// <summary>
        /// The BoundaryCurve represent the outer boundary of the surface.
        /// </summary>
        public List<OcxCurve> FaceBoundaryCurve { get; set; }

        /// <summary>
        /// The AdditionalBoundaryCurves represent the openings in the surface - if any.
        /// </summary>
        public List<List<OcxCurve>> AdditionalFaceBoundaryCurves { get; set; }
    }
}
