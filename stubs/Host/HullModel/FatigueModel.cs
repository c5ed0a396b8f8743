// Stand-in for the hull application's prescriptive fatigue model (GALDALOR.Nauticus.Hull.FatigueComponent
// FatigueStiffener: the fatigue analysis object a stiffener carries for its current hot spot; a stiffener's profile
// group and manufacture and its attached plate breadth; the section's inner bottom height through CrossSectionUtils;
// absent host), as the RV5 047 and CSR-H 096 fatigue rule bases read them: plain data the fatigue tasks (or a test) fill.
using GALDALOR.Nauticus.Hull.CrossSection;

namespace GALDALOR.Nauticus.Hull.FatigueComponent
{
    /// <summary>A stiffener's fatigue values for its current hot spot (lengths [mm], moduli as the tasks store them).</summary>
    public class FatigueStiffener
    {
        public MEnumAnalysisObjectType AnalysisObjectType { get; set; }
        /// <summary>Hot spot (1: aft end, 2: forward end), its end connection type number and whether it is mirrored.</summary>
        public int HotSpot { get; set; }
        public int EndConnID { get; set; }
        public bool IsMirrored { get; set; }
        public bool UseGross { get; set; }
        /// <summary>Bending span, effective end positions and the hot spot's x.</summary>
        public double l_bdg { get; set; }
        public double x_e { get; set; }
        public double x_eAft { get; set; }
        public double x_eFwd { get; set; }
        public double x { get; set; }
        public double b_eff { get; set; }
        /// <summary>Corrosion additions of plate, web and flange, and net (50 %) web and flange thicknesses.</summary>
        public double tC_plate { get; set; }
        public double tC_web { get; set; }
        public double tC_flange { get; set; }
        public double tw_net50 { get; set; }
        public double tf_net50 { get; set; }
        public double BruttoPlateThickness { get; set; }
        /// <summary>Section values with the effective breadth (and with the full plate breadth).</summary>
        public double MomentOfInertia { get; set; }
        public double MomentOfInertia1 { get; set; }
        public double MomentOfInertia2 { get; set; }
        public double NeutralAxis { get; set; }
        public double SectionModulus { get; set; }
        public double DistanceFromNutralAxisToFlange { get; set; }
        public double Z_net_fullPlateBreadth { get; set; }
        public double UnitWarping { get; set; }
        public double w1 { get; set; }
        public double w2 { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MStiffenerProperties
    {
        /// <summary>Profile group and manufacture of the stiffener (host enums in the global namespace).</summary>
        public global::MEnumStiffenerGroup StiffenerGroup { get; set; }
        public global::MEnumStiffenerManufact StiffenerManufact { get; set; }
    }

    public partial class MStiffener
    {
        /// <summary>Breadth of the attached plate (the stiffener spacing) [mm].</summary>
        public double bplate { get; set; }
    }

    public partial class MCrossSection
    {
        /// <summary>Height of the inner bottom above base [m] (a run or test fills it).</summary>
        public double InnerBottomHeight { get; set; }
    }

    /// <summary>The host's section look-ups the fatigue rule bases call.</summary>
    public static partial class CrossSectionUtils
    {
        public static double GetCrossSectionInnerBottomHeight(MCrossSection crossSection) => crossSection.InnerBottomHeight;
    }
}

/// <summary>How a stiffener profile is made (global namespace in the host, as MEnumStiffenerGroup).</summary>
public enum MEnumStiffenerManufact
{
    SymmetricalStiffener, WELDED_UNTAPERED
}
