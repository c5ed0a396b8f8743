/*
 * Placement given by an origin and primary and secondary axis vectors.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class Transformation
    {
        public Point3D Origin { get; set; }
        public Vector3D PrimaryAxis { get; set; }
        public Vector3D SecondaryAxis { get; set; }
    }
}
