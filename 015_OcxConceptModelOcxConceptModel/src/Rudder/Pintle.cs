/*
 * Rudder pintle part with a bearing thickness in millimetres.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class Pintle : RudderPart
    {
        public double BearingThicknessInMilimeter { get; set; }
    }
}
