/*
 * Plate data: limits, outer and inner contours, base surface, offset, material, cuts, net area and
 * a point on the surface.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class Plate : TopologyItem
    {
        public LimitedBy LimitedBy { get; set; }
        public List<OcxCurve> OuterContour { get; set; }
        public List<OcxCurve> InnerContour { get; set; }
        public UnboundedGeometry UnboundedGeometry { get; set; }
        public double OffsetInMilimeters { get; set; }
        public PlateMaterial PlateMaterial { get; set; }
        public CutBy CutBy { get; set; }
        /// <summary>
        /// Nullable, so null marks a net area that was never given, as distinct from zero.
        /// </summary>
        public double? NetAreaInM2 { get; set; }
        public Point3D PointOnSurface { get; set; } = Point3D.Undefined;
    }
}
