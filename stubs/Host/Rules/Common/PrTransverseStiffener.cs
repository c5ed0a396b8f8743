// Stand-in for the hull application's transverse stiffener of the prescriptive model
// (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent PrTransverseStiffener, absent host): a stiffener with its
// attached plating, like the longitudinal ones; a plain data holder a run fills.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrTransverseStiffener : PrGeneralStiffener
    {
    }
}
