/*
 * Rudder part adding NDT and heat treatment as text.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class CastedPart : RudderPart
    {
        public string NDT { get; set; }
        public string HeatTreatment { get; set; }
    }
}
