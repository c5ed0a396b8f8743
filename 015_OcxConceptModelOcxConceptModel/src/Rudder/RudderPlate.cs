/*
 * Rudder plate part with a thickness in millimetres.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderPlate : RudderPart
    {
        public double ThicknessInMilimeter { get; set; }
    }
}
