/*
 * Rectangular hole shape given by height, width and corner fillet radius.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class Rectangular : ParametricHole2D
    {
        public double Height { get; set; }
        public double Width { get; set; }
        public double FilletRadius { get; set; }
    }
}
