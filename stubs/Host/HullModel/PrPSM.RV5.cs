// Stand-in for the hull application's prescriptive primary supporting member (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPSM;
// absent host), the members the RV5 PSM tasks (013) read and set: plain data a run or test fills. Where the host
// answers a question about the member's place in its compartments (lower part, upper surface of a deck), the answer
// is a flag the run sets from the hull model.
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrPSM
    {
        /// <summary>Level 1 position of the member and the CSIS compartments on its current and adjacent side.</summary>
        public MEnumLevel1 Level1pos { get; set; }
        public CompAndLoadsDS.CCompartment CurComp { get; set; }
        public CompAndLoadsDS.CCompartment AdjComp { get; set; }

        /// <summary>Gross thicknesses [mm]: attached plate (plate flange), web, flange; bulb profile and its equivalent flange thickness.</summary>
        public double PlateFlangeThickness { get; set; }
        public double WebThickness { get; set; }
        public double FlangeThickness { get; set; }
        public bool IsBulb { get; set; }
        public double EquivBulbFlangeThickness { get; set; }

        /// <summary>Steel types of the attached plate and of the member.</summary>
        public MEnumSteelType SteelTypePlateFlange { get; set; }
        public MEnumSteelType SteelTypePSM { get; set; }

        /// <summary>Whether the member lies in the lower part of its current/adjacent compartment, and whether its plate is the upper surface of a deck of it.</summary>
        public bool LowerPartCurrent { get; set; }
        public bool LowerPartAdjacent { get; set; }
        public bool UpperSurfaceOfDeckCurComp { get; set; }
        public bool UpperSurfaceOfDeckAdjComp { get; set; }
        public bool IsLowerPartCurrent() => LowerPartCurrent;
        public bool IsLowerPartAdjacent() => LowerPartAdjacent;
        public bool IsUpperSurfaceOfDeckCurComp() => UpperSurfaceOfDeckCurComp;
        public bool IsUpperSurfaceOfDeckAdjComp() => UpperSurfaceOfDeckAdjComp;
        /// <summary>Whether the member lies below a longitudinal bulkhead (a bottom centreline girder under it).</summary>
        public bool IsBelowLongBhd { get; set; }

        /// <summary>Corrosion additions [mm] the tasks store: attached plate, web, flange.</summary>
        public double Tc_plate { get; set; }
        public double Tc_PSMweb { get; set; }
        public double Tc_PSMflange { get; set; }
    }
}
