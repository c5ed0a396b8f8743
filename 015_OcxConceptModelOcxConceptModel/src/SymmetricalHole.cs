/*
 * Symmetrical hole shape given by height and width.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class SymmetricalHole : ParametricHole2D
    {
        public double Height { get; set; }
        public double Width { get; set; }
    }
}
