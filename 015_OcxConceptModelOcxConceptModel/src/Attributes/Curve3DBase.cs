using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel.Attributes
{
    /// <summary>
    /// Is2D and IsUvSpace are independent flags; LengthInMeters is null when absent.
    /// </summary>
    public   class Curve3DBase : GeometryRepresentationBase
    {
        public  bool Is2D { get; set; }

        /// <summary>
        /// This attribute is optional for relatively short curve to calculate on the fly. However, for a line of considerable length which can typically
        /// be 100 m or more i.e. usually for weld operations it is recommended to populate this attribute in the ocx file.
        /// Should be non-negative.
        /// </summary>
        public double? LengthInMeters { get; set; }

        /// <summary>
        /// Value indicating this curve is in reference surface's u-v space.
        /// True means the 3D points are method result from evaluating the surface at the curve's uv-points.
        /// False means the 3D points cannot be directly calculated from the surface's uv-points, since we don't know what will happen in the event of a topology change doing for instance a reapplication of the design parameters.
        /// </summary>
        public  bool IsUvSpace { get; set; }
    }
}
