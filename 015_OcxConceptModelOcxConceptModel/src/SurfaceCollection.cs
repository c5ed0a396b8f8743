/*
 * Geometry representation wrapping one unbounded surface.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel
{
    public class SurfaceCollection : GeometryRepresentationBase
    {
        public UnboundedGeometry Surface { get; set; }
    }
}
