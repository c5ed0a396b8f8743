/*
 * Rudder liner part: length and diameters in metres, thickness in millimetres.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class Liner : RudderPart
    {
        public double LengthInMeter { get; set; }
        public double OuterDiameterInMeter { get; set; }
        public double InnerDiameterInMeter { get; set; }
        public double ThicknessInMilimeter { get; set; }
    }
}
