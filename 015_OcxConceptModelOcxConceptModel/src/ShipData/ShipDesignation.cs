/*
 * Ship designation: name, call sign, IMO number and ship type, all as text.
 */
namespace OcxConceptModel.OcxConceptModel.ShipData
{
    public class ShipDesignation
    {
        public string ShipName { get; set; }
        public string CallSign { get; set; }
        public string NumberIMO { get; set; }
        public string ShipType { get; set; }
    }
}
