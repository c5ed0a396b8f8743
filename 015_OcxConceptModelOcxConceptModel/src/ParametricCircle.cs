/*
 * Parametric hole shape given only by its diameter.
 */
namespace OcxConceptModel.OcxConceptModel
{
    public class ParametricCircle : ParametricHole2D
    {
        public double Diameter { get; set; }
    }
}
