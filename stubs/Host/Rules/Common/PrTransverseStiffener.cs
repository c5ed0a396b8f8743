// Stand-in for the hull application's prescriptive transverse stiffener (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrTransverseStiffener; absent host): plain data a run or test fills.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrTransverseStiffener : PrGeneralStiffener
    {
    }
}
