/*
 * Sphere surface given by its origin and a radius in metres.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class Sphere3D : SurfaceBase
    {
        public Point3D Origin { get; set; }
        public double RadiusInMeters { get; set; }
    }
}
