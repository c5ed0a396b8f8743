/*
 * Exposes per-material weight totals for a structure part, as listed by
 * IPcStructurePart.PcWeightSummaries; material identity is read-only, while plate and stiffener
 * weights can be set.
 */
namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcWeightSummary
    {
        int MaterialId
        {
            get;
        }

        string MaterialName
        {
            get;
        }

        double PlateWeight
        {

            get;
            set;

        }

        double StiffenerWeight
        {

            get;
            set;

        }
    }
}
