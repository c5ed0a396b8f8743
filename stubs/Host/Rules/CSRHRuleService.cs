// Stand-in for the hull application's rule service (GALDALOR.ShipRules.Common.IRuleService, absent host):
// the member the CSR-H task models (113) read.
namespace GALDALOR.ShipRules.Common
{
    public partial interface IRuleService
    {
        /// <summary>Edition of the rules the service runs (e.g. 201801).</summary>
        int CurrentRuleEdition { get; }
    }
}
