/*
 * Super-elliptical hole shape with parameters A, B and an exponent.
 */
namespace OcxConceptModel.OcxConceptModel
{
    public class SuperElliptical : ParametricHole2D
    {
        public double A { get; set; }
        public double B { get; set; }
        public double Exponent { get; set; }
    }
}
