// Stand-in for the hull application's applicable rules of the ship (GALDALOR.Nauticus.Hull.Model.ShipRule; absent
// host), the members the CSR-H rule project reads: plain data a run or test fills.
using System.Collections.Generic;

namespace GALDALOR.Nauticus.Hull.Model
{
    public partial class ShipRule
    {
        /// <summary>The ship is assessed to the IACS common structural rules (not the class society's own edition).</summary>
        public bool IsCsr_IACS { get; set; }
        /// <summary>The shear force correction takes its minimum double bottom forces at 0.65 of the scantling draught.</summary>
        public bool UseNewTscForShearForceCorrection { get; set; }
        /// <summary>The numbers of the holds that are empty in the alternate loading (BC-A notation).</summary>
        public List<int> EmptyHolds { get; } = new List<int>();

        public bool IsEmptyHold(int holdNo) => EmptyHolds.Contains(holdNo);
        /// <summary>The hull girder properties are also wanted with the gross corrosion percentage HG_Gross_Percentage [%]
        /// (the cross-section properties tasks of CSR-H 025 and RV5 087).</summary>
        public bool IsHGGross { get; set; }
        public double HG_Gross_Percentage { get; set; }
    }
}
