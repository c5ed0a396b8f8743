/*
 * Rudder nut part with outer and inner diameters in millimetres.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class Nut : RudderPart
    {
        public double OuterDiameterInMillimeter { get; set; }
        public double InnerDiameterInMillimeter { get; set; }
    }
}
