/*
 * Parametric hole shape with height, width, radius and displacement, each in metres.
 */
using OBBEBEX.One.Geometry;

namespace OcxConceptModel.OcxConceptModel
{
    public class RectangularMickeyMouseEars : ParametricHole2D
    {
        public double HeightInM { get; set; }
        public double WidthInM { get; set; }
        public double RadiusInM { get; set; }
        public double DisplacementInM { get; set; }
    }
}
