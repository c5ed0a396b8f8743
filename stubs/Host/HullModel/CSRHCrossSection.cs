// Stand-in for the hull application's prescriptive cross section
// (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection, absent host): plain data holders a run or test fills, with the members the CSR-H rule bases read.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    /// <summary>The cross section a prescriptive check runs on: deck height and topside (wing) tank heights [mm].</summary>
    public partial class PrCrossSection
    {
        public double DeckHeightAtCL { get; set; }
        /// <summary>The section is of a bulk carrier; of a single-sided one.</summary>
        public bool IsBulkCarrier { get; set; }
        public bool IsSingleSidedBulkCarrier { get; set; }
        /// <summary>The section's transverse bulkheads stand on lower stools.</summary>
        public bool LowerStools { get; set; }

        public bool HasLowerStools() => LowerStools;
        /// <summary>Lower and upper z of the topside tank's sloping plate and of its vertical (hopper) part.</summary>
        public double TopWingBottomPlateZ { get; set; }
        public double TopWingTopPlateZ { get; set; }
        public double TopWingBottomHopperZ { get; set; }
        public double TopWingTopHopperZ { get; set; }
        /// <summary>Lower and upper z of the hopper tank's sloping plate.</summary>
        public double HopperBottomZ { get; set; }
        public double HopperTopZ { get; set; }
        public bool HasInnerBottom { get; set; }
        /// <summary>Inner bottom height at the centre line, and its half breadth (flat part).</summary>
        public double InnerBottomHeightCL { get; set; }
        public double InnerBottomBreadth { get; set; }
        /// <summary>Inner bottom heights at transverse positions y (ascending y); linear between them.</summary>
        public double[] InnerBottomY { get; set; } = new double[0];
        public double[] InnerBottomZ { get; set; } = new double[0];
        public double FreeboardDeckHeightAtSide { get; set; }
        public double ForeCastleDeckHeightAtSide { get; set; }
        /// <summary>Transverse and vertical position of the highest deck corner (deck at side) [mm].</summary>
        public double HighestDeckCornerY { get; set; }
        public double HighestDeckCornerZ { get; set; }
        /// <summary>The section is calculated from NEO (the structural model), not the hull application's section.</summary>
        public bool IsRunningFromNEO { get; set; }
        /// <summary>The section lies within the cylindrical (parallel) part of the ship.</summary>
        public bool IsWithinCylindricalPartOfShip { get; set; }
        /// <summary>Deck heights at transverse positions y (ascending y); linear between them.</summary>
        public double[] DeckY { get; set; } = new double[0];
        public double[] DeckZ { get; set; } = new double[0];
        /// <summary>The host's cross-section model this prescriptive section was made from.</summary>
        public GALDALOR.Nauticus.Hull.CrossSection.MCrossSection CrossSection { get; set; }

        public double GetDeckHeightAtCL()
        {
            return DeckHeightAtCL;
        }

        public void GetHopperData(ref double zBot, ref double zTop)
        {
            zBot = HopperBottomZ;
            zTop = HopperTopZ;
        }

        public double GetInnerBottomHeightCL()
        {
            return InnerBottomHeightCL;
        }

        public double GetInnerBottomBreadth()
        {
            return InnerBottomBreadth;
        }

        public double GetFreeboardDeckHeightAtSide()
        {
            return FreeboardDeckHeightAtSide;
        }

        public double GetInnerBottomHeight(double y)
        {
            if (InnerBottomY.Length == 0)
                return InnerBottomHeightCL;
            int i = 1;
            while (i < InnerBottomY.Length - 1 && InnerBottomY[i] < y)
                i++;
            if (InnerBottomY.Length == 1 || y <= InnerBottomY[0])
                return InnerBottomZ[0];
            if (y >= InnerBottomY[InnerBottomY.Length - 1])
                return InnerBottomZ[InnerBottomY.Length - 1];
            double f = (y - InnerBottomY[i - 1]) / (InnerBottomY[i] - InnerBottomY[i - 1]);
            return InnerBottomZ[i - 1] + f * (InnerBottomZ[i] - InnerBottomZ[i - 1]);
        }

        public double GetForeCastleDeckHeightAtSide()
        {
            return ForeCastleDeckHeightAtSide;
        }

        public void GetHighestDeckCorner(ref double y, ref double z)
        {
            y = HighestDeckCornerY;
            z = HighestDeckCornerZ;
        }

        /// <summary>The inner bottom height at y, also where the inner bottom does not reach y (its end heights).</summary>
        public double GetInnerBottomHeightForceValue(double y)
        {
            return GetInnerBottomHeight(y);
        }

        /// <summary>The deck height at y; the end heights beyond the given positions, 0 with none.</summary>
        public double GetDeckHeight(double y)
        {
            if (DeckY.Length == 0)
                return 0.0;
            if (y <= DeckY[0])
                return DeckZ[0];
            for (int i = 1; i < DeckY.Length; i++)
                if (y <= DeckY[i])
                    return DeckZ[i - 1] + (y - DeckY[i - 1]) / (DeckY[i] - DeckY[i - 1]) * (DeckZ[i] - DeckZ[i - 1]);
            return DeckZ[DeckZ.Length - 1];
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

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MPanel
    {
        /// <summary>The panel's angle in the section plane [rad] (a straight panel: the same at each point).</summary>
        public double Angle { get; set; }
        /// <summary>How many times the panel stands in the section: 2 when it is mirrored about the centreline.</summary>
        public int NoOfInstances { get; set; } = 1;
        public int getNoOfInstances() => NoOfInstances;

        public double curAngle(OBBEBEX.One.Geometry.Point3D position)
        {
            return Angle;
        }
    }
}
