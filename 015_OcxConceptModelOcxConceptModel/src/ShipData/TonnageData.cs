/*
 * Tonnage and deadweight, each in tonnes.
 */
namespace OcxConceptModel.OcxConceptModel.ShipData
{
    public class TonnageData
    {
        public double TonnageInT { get; set; }
        public double DeadWeightInT { get; set; }
    }
}
