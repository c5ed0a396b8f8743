/*
 * Rudder bush part: length, outer and inner diameters, thickness and allowable surface pressure in
 * MPa.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class Bush : RudderPart
    {
        public double LengthInMeter { get; set; }
        public double OuterDiameterInMeter { get; set; }
        public double InnerDiameterInMeter { get; set; }
        public double ThicknessInMilimeter { get; set; }
        public double BushAllowableSurfacePressureInMPa { get; set; }
    }
}
