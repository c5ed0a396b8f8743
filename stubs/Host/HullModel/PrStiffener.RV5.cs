// Stand-in for the hull application's prescriptive stiffeners and cross section (GALDALOR.Nauticus.Hull
// .PrescriptiveCalcComponent; absent host), the members the RV5 rule project reads: plain data a run or test fills.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrStiffener
    {
        /// <summary>The stiffener is selected for calculation.</summary>
        public bool CalculateThisStiffener { get; set; }
    }

    public partial class PrCrossSection
    {
        /// <summary>The longitudinal prescriptive stiffeners of the section.</summary>
        public System.Collections.Generic.List<PrStiffener> AllPrStiffeners { get; } = new System.Collections.Generic.List<PrStiffener>();
        /// <summary>The transverse prescriptive stiffeners of the section.</summary>
        public System.Collections.Generic.List<PrTransverseStiffener> AllPrTransverseStiffeners { get; } = new System.Collections.Generic.List<PrTransverseStiffener>();
    }
}
