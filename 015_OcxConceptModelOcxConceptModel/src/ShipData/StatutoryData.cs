/*
 * Statutory data: port of registration and flag state as text.
 */
namespace OcxConceptModel.OcxConceptModel.ShipData
{
    public class StatutoryData
    {
        public string PortRegistration { get; set; }
        public string FlagState { get; set; }
    }
}
