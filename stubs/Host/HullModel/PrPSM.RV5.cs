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

        /// <summary>Level 2 position of the member.</summary>
        public MEnumLevel2 Level2pos { get; set; }
        /// <summary>Position [m] and flags of the member's kind the tasks test (bottom, bilge, side).</summary>
        public double Zl { get; set; }
        public bool IsBottom { get; set; }
        public bool IsBilge { get; set; }
        public bool IsSide { get; set; }
        /// <summary>Flare angle [deg] given for bow impact; null where not given.</summary>
        public double? Alpha_BowImpact { get; set; }
        /// <summary>Spacing, bending span and its factors, shear span [as the hull model holds them]; yield strength, tensile strength, material name of the member.</summary>
        public double Spacing { get; set; }
        public double L_bdg { get; set; }
        public double F_bdg1 { get; set; }
        public double F_bdg2 { get; set; }
        public double F_bdg3 { get; set; }
        public double L_shr { get; set; }
        public double YieldPSM { get; set; }
        public double TensileStrengthPSM { get; set; }
        public string MaterialNamePSM { get; set; }

        /// <summary>Results the tasks store on the member.</summary>
        public PSMYieldingResults YieldingResults { get; set; } = new PSMYieldingResults();
        public PSMMinThickResults MinThickResults { get; set; } = new PSMMinThickResults();
    }

    /// <summary>Yielding results of a member: governing requirements, the case that set them, one detailed row a case.</summary>
    public class PSMYieldingResults
    {
        public double Zmax_req { get; set; }
        public double Amax_req { get; set; }
        public double Z1_req { get; set; }
        public double Z2_req { get; set; }
        public double Z3_req { get; set; }
        public double A1_req { get; set; }
        public double A3_req { get; set; }
        public double DesignPressure { get; set; }
        public string DimensioningDesignCaseZ { get; set; }
        public string DimensioningDesignCaseA { get; set; }
        public System.Collections.Generic.List<object[]> DetailedResults { get; } = new System.Collections.Generic.List<object[]>();

        public void AddDetailedResults(string loadScenario, string loadingCondition, string loadCase, string ac, string designLoadSet, double draught,
            double C_t, double C_s, double pressure, double pressureS, double pressureD, double Z1, double Z2, double Z3, double A1, double A3, double tw)
        {
            DetailedResults.Add(new object[] { loadScenario, loadingCondition, loadCase, ac, designLoadSet, draught, C_t, C_s, pressure, pressureS, pressureD, Z1, Z2, Z3, A1, A3, tw });
        }
    }

    /// <summary>Minimum thickness results of a member.</summary>
    public class PSMMinThickResults
    {
        public double a_PSM { get; set; }
        public double b_PSM { get; set; }
        public double t_min_net_PSM { get; set; }
        public double tc_PSMweb { get; set; }
        public double tc_PSMflange { get; set; }
        public double t_min_gr_PSMweb { get; set; }
        public double t_min_gr_PSMflange { get; set; }
        public string RuleStatus { get; set; }
    }
}
