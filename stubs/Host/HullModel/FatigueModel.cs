// Stand-in for the hull application's prescriptive fatigue model (GALDALOR.Nauticus.Hull.FatigueComponent
// FatigueStiffener: the fatigue analysis object a stiffener carries for its current hot spot; a stiffener's profile
// group and manufacture and its attached plate breadth; the section's inner bottom height through CrossSectionUtils;
// absent host), as the RV5 047 and CSR-H 096 fatigue rule bases read them: plain data the fatigue tasks (or a test) fill.
// The stiffener's web angle, level 2 position and watertightness, and the section geometry the CSR-H 096 fatigue
// pressures and corrosion zones read (hopper and top wing data, deck height at CL, inner bottom breadth and heights,
// inner side) are plain data with look-ups over them; the corrosion heights on the hopper tank and at the lower main
// frame bracket are host calculations the run sets.
// The fatigue stress range result row (PrescriptiveCalcComponent.Results), the ship data's transverse bulkhead row and
// the host's relative displacement access of an FE analysis (ComApiUtilCommand) are plain data the run fills.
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
        /// <summary>Angle of the web from the section's y axis [deg].</summary>
        public double Ang_web { get; set; }
        /// <summary>The stiffener's level 2 position (girder, stringer ...).</summary>
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 Girder { get; set; }
        public bool Watertight { get; set; }

        public bool IsWatertight() => Watertight;
    }

    /// <summary>The host's corrosion-height calculation of a section: from the rule's addition [mm] and the side
    /// (port when true) it gives the text it reports and the height.</summary>
    public delegate void CorrosionHeightCalculation(double addition, bool isPortSide, ref string corrosionInfo, ref double height);

    public partial class MCrossSection
    {
        /// <summary>Height of the inner bottom above base [m] (a run or test fills it).</summary>
        public double InnerBottomHeight { get; set; }
        /// <summary>Lower and upper z of the hopper tank.</summary>
        public double HopperLowZ { get; set; }
        public double HopperHighZ { get; set; }
        /// <summary>The top wing tank's values in the order GetTopWingData hands them out.</summary>
        public double TopWingYLow { get; set; }
        public double TopWingZTop { get; set; }
        public double TopWingYUp { get; set; }
        public double TopWingZBottom { get; set; }
        public double DeckHeightAtCL { get; set; }
        /// <summary>Breadth of the inner bottom [m].</summary>
        public double InnerBottomBreadth { get; set; }
        /// <summary>Inner bottom (or hopper) heights [m] at transverse positions y [m] (ascending y); linear between them.</summary>
        public double[] InnerBottomOrHopperY { get; set; } = new double[0];
        public double[] InnerBottomOrHopperZ { get; set; } = new double[0];
        public bool HasInnerSide { get; set; }
        /// <summary>The host's corrosion heights on the hopper tank and at the lower main frame bracket (with the
        /// addition), set by the run.</summary>
        public CorrosionHeightCalculation HeightOnHopperTank { get; set; }
        public CorrosionHeightCalculation HeightOfLowerMainFrameBracketIncludingAddition { get; set; }

        public void GetHopperData(ref double zLow, ref double zHigh)
        {
            zLow = HopperLowZ;
            zHigh = HopperHighZ;
        }

        public void GetTopWingData(ref double yLow, ref double zTop, ref double yUp, ref double zBottom)
        {
            yLow = TopWingYLow;
            zTop = TopWingZTop;
            yUp = TopWingYUp;
            zBottom = TopWingZBottom;
        }

        public double FindDeckHeightAtCL() => DeckHeightAtCL;

        public double BreadthOfInnerBottom() => InnerBottomBreadth;

        public bool CrossSectionHasInnerSide() => HasInnerSide;

        public void GetHeightOnHopperTank(double addition, bool isPortSide, ref string corrosionInfo, ref double height)
        {
            if (HeightOnHopperTank == null)
                throw new System.InvalidOperationException("No hopper tank corrosion height calculation is set for the cross section.");
            HeightOnHopperTank(addition, isPortSide, ref corrosionInfo, ref height);
        }

        public void GetHeightOfLowerMainFrameBracketIncludingAddition(double addition, bool isPortSide, ref string corrosionInfo, ref double height)
        {
            if (HeightOfLowerMainFrameBracketIncludingAddition == null)
                throw new System.InvalidOperationException("No lower main frame bracket corrosion height calculation is set for the cross section.");
            HeightOfLowerMainFrameBracketIncludingAddition(addition, isPortSide, ref corrosionInfo, ref height);
        }
    }

    /// <summary>The host's section look-ups the fatigue rule bases call.</summary>
    public static partial class CrossSectionUtils
    {
        public static double GetCrossSectionInnerBottomHeight(MCrossSection crossSection) => crossSection.InnerBottomHeight;

        /// <summary>The inner bottom or hopper height [m] at y [m], linear over the section's held heights.</summary>
        public static double GetCrossSectionInnerBottomOrHopperHeight(MCrossSection crossSection, double y)
        {
            if (crossSection.InnerBottomOrHopperY.Length == 0)
                throw new System.InvalidOperationException("No inner bottom or hopper heights are set for the cross section.");
            return GALDALOR.Nauticus.Hull.Model.UtilityMethods.InterpolateTable(crossSection.InnerBottomOrHopperY, crossSection.InnerBottomOrHopperZ, y);
        }
    }
}

/// <summary>How a stiffener profile is made (global namespace in the host, as MEnumStiffenerGroup).</summary>
public enum MEnumStiffenerManufact
{
    SymmetricalStiffener, WELDED_UNTAPERED
}

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results
{
    /// <summary>One fatigue stress range result row of a stiffener hot spot in a loading condition and load case
    /// (the row the CSR-H 096 fatigue calculation fills and writes to HDF5).</summary>
    public class StiffenerFatigueStressRange
    {
        public string PanelScriptId { get; set; }
        public string StiffenerScriptId { get; set; }
        public string LoadingCondition { get; set; }
        public string LoadCase { get; set; }
        public int HotSpot { get; set; }
        public double FatigueStressRange { get; set; }
        public double HotSpotStressRange { get; set; }
        public double CorrectionFactorForMeanStress { get; set; }
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>The host's access to a relative displacement set of an FE analysis: the run registers each set (ship,
    /// relative displacement id) with the relative displacements of its stiffener ends; ReadFeaResults opens one.</summary>
    public class ComApiUtilCommand
    {
        /// <summary>A relative displacement set: the aft and forward displacement of a stiffener (panel and stiffener
        /// script id) in a loading condition and load case.</summary>
        public class RelativeDisplacementSet
        {
            public System.Collections.Generic.Dictionary<(string Panel, string Stiffener, string LoadingCondition, string LoadCase), (double Aft, double Fwd)> Displacements { get; } =
                new System.Collections.Generic.Dictionary<(string, string, string, string), (double, double)>();
        }

        /// <summary>The sets the run has, by ship id and relative displacement id.</summary>
        public static System.Collections.Generic.Dictionary<(string ShipId, string RelDispId), RelativeDisplacementSet> Sets { get; } =
            new System.Collections.Generic.Dictionary<(string, string), RelativeDisplacementSet>();

        private RelativeDisplacementSet read;
        private string readId;

        public bool ReadFeaResults(string shipId, string relDispId)
        {
            if (!Sets.TryGetValue((shipId, relDispId), out read))
                return false;
            readId = relDispId;
            return true;
        }

        public bool GetRelativeDisplacementsCSR_H(string panelScriptId, string stiffenerScriptId, string relDispId, string loadingCondition, string loadCase, ref double deltaAft, ref double deltaFwd)
        {
            if (read == null || readId != relDispId || !read.Displacements.TryGetValue((panelScriptId, stiffenerScriptId, loadingCondition, loadCase), out var d))
                return false;
            deltaAft = d.Aft;
            deltaFwd = d.Fwd;
            return true;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class ShipDataDS
    {
        /// <summary>A transverse bulkhead of the ship data: its x position [m].</summary>
        public class CTransBulkPositionsRow
        {
            public double XPosition { get; set; }
        }
    }
}
