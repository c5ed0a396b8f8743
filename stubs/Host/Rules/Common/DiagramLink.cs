// Stand-in for the hull application's rule-diagram link helpers (GALDALOR.ShipRules.Common.DiagramLink), which
// the RV5 FEM-fatigue task files import with "using static"; they call none of its members.
namespace GALDALOR.ShipRules.Common
{
    public static class DiagramLink
    {
    }
}
