/*
 * A numeric value paired with its unit as text.
 */
namespace OcxConceptModel.OcxConceptModel
{
    public class Quantity
    {
        public double NumericValue { get; set; }
        public string Unit { get; set; }
    }
}
