/*
 * Sweep along a vector over a length in metres.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class Sweep
    {
        public Vector3D Vector3D { get; set; }
        public double LengthInM { get; set; }
    }
}
