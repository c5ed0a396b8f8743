/*
 * Records named requirements, each with a value and a target, as minimum or maximum entries, and
 * exposes a read-only Governing string.
 */
namespace OBBEBEX.ShipRules.PanelCalcComponent
{
    public interface IPcRequirements
    {
        string Governing { get; }
        void AddMinimumRequirement(string requirement, double value, double target);
        void AddMaximumRequirement(string requirement, double value, double target);
    }
}
