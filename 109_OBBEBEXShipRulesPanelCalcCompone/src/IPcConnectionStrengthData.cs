/*
 * Carries the settable inputs for one connection strength case: pressure, draught, load set and
 * load type names, a current-compartment flag and an integer acceptance criterion.
 */
namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcConnectionStrengthData
    {
        double Pressure { get; set; }
        bool IsCurrentCompartment { get; set; }
        string DesignLoadSet { get; set; }
        string LoadType { get; set; }
        double Draught { get; set; }
        int AcceptanceCriteria { get; set; }
    }
}
