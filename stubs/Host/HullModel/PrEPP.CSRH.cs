// Stand-in for the hull application's prescriptive plate and elementary plate panel (GALDALOR.Nauticus.Hull
// .PrescriptiveCalcComponent.PrPlate, PrEPP; absent host), the members the CSR-H bottom slamming task reads: plain
// data a run or test fills and the sea impact result list the task adds to.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrPlate
    {
        /// <summary>Steel grade name of the plate's material.</summary>
        public string Steel { get; set; }
    }

    public partial class PrEPP
    {
        public List<object> SeaImpactResults { get; } = new List<object>();

        public void AddSeaImpactResult(object result) => SeaImpactResults.Add(result);
    }
}
