// Stand-in for the hull application's prescriptive transverse stiffener (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrTransverseStiffener; absent host), the further members the CSR-H result writers read: end points and the result
// lists its spans' rows are added to (plain data a run or test fills).
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrTransverseStiffener
    {
        /// <summary>Start and end point of the stiffener in the cross section [mm].</summary>
        public double StartY { get; set; }
        public double StartZ { get; set; }
        public double EndY { get; set; }
        public double EndZ { get; set; }
        /// <summary>The spans of the stiffener between its supports.</summary>
        public List<PrStiffenerSpan> StiffenerSpans { get; } = new List<PrStiffenerSpan>();
        public List<object> YieldingResults { get; } = new List<object>();
        public List<object> BucklingResults { get; } = new List<object>();
        public List<object> BucklingInterMediateResults { get; } = new List<object>();
        public List<object> MainFrameBucklingResults { get; } = new List<object>();
        public List<object> MainFrameBucklingIntermediateResults { get; } = new List<object>();
        public List<object> BowImpactResults { get; } = new List<object>();

        public void AddYieldingResult(object result) => YieldingResults.Add(result);
        public void AddBucklingResult(object result) => BucklingResults.Add(result);
        public void AddBucklingIntermediateResult(object result) => BucklingInterMediateResults.Add(result);
        public void AddMainFrameBucklingResult(object result) => MainFrameBucklingResults.Add(result);
        public void AddMainFrameBucklingIntermediateResult(object result) => MainFrameBucklingIntermediateResults.Add(result);
        public void AddBowImpactResult(object result) => BowImpactResults.Add(result);
    }
}
