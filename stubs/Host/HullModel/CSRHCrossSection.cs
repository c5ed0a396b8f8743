// Stand-in for the hull application's prescriptive cross section
// (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection, absent host): plain data holders a run or test fills, with the members the CSR-H rule bases read.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    /// <summary>The cross section a prescriptive check runs on: deck height and topside (wing) tank heights [mm].</summary>
    public class PrCrossSection
    {
        public double DeckHeightAtCL { get; set; }
        /// <summary>Lower and upper z of the topside tank's sloping plate and of its vertical (hopper) part.</summary>
        public double TopWingBottomPlateZ { get; set; }
        public double TopWingTopPlateZ { get; set; }
        public double TopWingBottomHopperZ { get; set; }
        public double TopWingTopHopperZ { get; set; }

        public double GetDeckHeightAtCL()
        {
            return DeckHeightAtCL;
        }

        public void GetTopWingData(ref double zBP, ref double zTP, ref double zBH, ref double zTH)
        {
            zBP = TopWingBottomPlateZ;
            zTP = TopWingTopPlateZ;
            zBH = TopWingBottomHopperZ;
            zTH = TopWingTopHopperZ;
        }
    }
}
