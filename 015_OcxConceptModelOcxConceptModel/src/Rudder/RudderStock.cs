/*
 * Rudder stock part holding its liner, bush and bearing thickness.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class RudderStock : RudderPart
    {
        public Liner Liner { get; set; }
        public Bush Bush { get; set; }
        public double BearingThicknessInMilimeter { get; set; }
    }
}
