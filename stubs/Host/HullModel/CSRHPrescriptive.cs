// Stand-in for the hull application's prescriptive calculation component
// (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent: elementary plate panels, stiffeners, spans; absent host)
// and the ice/polar class and bulk-notation types it names: plain data holders a run or test fills,
// with the members the CSR-H rule bases (113) read.
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using OBBEBEX.One.Geometry;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    /// <summary>An elementary plate panel (EPP) [mm, N/mm2].</summary>
    public partial class PrEPP
    {
        public double LongSideLength { get; set; }
        public double ShortSideLength { get; set; }
        /// <summary>Short side length used for buckling (may differ from the geometric one).</summary>
        public double ShortSideLengthBuckling { get; set; }
        public double Spacing { get; set; }
        public LongSideDirectionEnum LongSideDirection { get; set; }
        public double Yield { get; set; }
        /// <summary>Lowest yield stress of the plates the panel spans.</summary>
        public double MinYield { get; set; }
        public double MaxRadius { get; set; }
        public bool IsCurvedSingleField { get; set; }
        public bool IsStiffenedPanel { get; set; }
        public StiffenerTypeEnum LongSideStiffener1Type { get; set; }
        public StiffenerTypeEnum LongSideStiffener2Type { get; set; }
        public bool IsLongSideStiffener1Continuous { get; set; }
        public bool IsLongSideStiffener2Continuous { get; set; }
        public double LongSideStiffener1NetWebThickness { get; set; }
        public double LongSideStiffener2NetWebThickness { get; set; }
        public bool IsTransFramedEPPofSingleSideBC { get; set; }
        /// <summary>Set by the rule base from its own evaluation of the same question.</summary>
        public bool IsTransFramedEPPofSingleSideBCFromRuleBase { get; set; }
        public int MainFrameTrippingBrackets { get; set; }
        public bool IsShellPlateDividedByMainFrameTrippingBrackets { get; set; }
        /// <summary>Least net thickness of the adjacent panels at the start and end point.</summary>
        public double MinNetThicknessAdjacentEPPsp { get; set; }
        public double MinNetThicknessAdjacentEPPep { get; set; }

        public double GetSpacing()
        {
            return Spacing;
        }
    }

    /// <summary>A structural member of the prescriptive model with its place in the hull.</summary>
    public partial class PrLocalScantling
    {
        public MEnumLevel1 Level1Position { get; set; }
        /// <summary>The member is part of the hopper tank top (sloping plate).</summary>
        public bool IsHopperTankTop { get; set; }
    }

    /// <summary>A stiffener with its attached plating [mm, cm2, cm3, cm4, N/mm2].</summary>
    public partial class PrGeneralStiffener : PrLocalScantling
    {
        public string Name { get; set; }
        public string ScriptId { get; set; }
        public string ProfileTypeName { get; set; }
        public string DimensionsString { get; set; }
        public Point3D Position { get; set; }
        public PrPlate AttacedPlating { get; set; }
        public StiffenerTypeEnum StiffenerType { get; set; }
        public double Yield { get; set; }
        public double Spacing { get; set; }
        public double Span { get; set; }
        public double EffectiveBendingSpan { get; set; }
        public double EffectiveShearSpan { get; set; }
        public double Height { get; set; }
        public double WebThickness { get; set; }
        public double WebThicknessNet { get; set; }
        public double FlangeBreadth { get; set; }
        public double FlangeBreadthNet { get; set; }
        public double FlangeThickness { get; set; }
        public double FlangeThicknessNet { get; set; }
        public double WebSlopeAngleInDegrees { get; set; }
        public double CorrosionAdditionWeb { get; set; }
        public double CorrosionAdditionFlange { get; set; }
        public double CorrosionAdditionPlate { get; set; }
        public double LateralDeformationAdditionWeb { get; set; }
        public double PlateNetThickness { get; set; }
        public double PlateEffectiveWidth { get; set; }
        public double NetArea { get; set; }
        public double NetMomentOfInertiaNAParallelToPlate { get; set; }
        public double NetMomentOfInertiaNAParallelToPlateEffectiveWidth { get; set; }
        /// <summary>Section values of the stiffener taken perpendicular to the attached plate.</summary>
        public double NetSectionModulusPerpendicular { get; set; }
        public double GrossSectionModulusPerpendicular { get; set; }
        /// <summary>The same section modulus with the thickness reduction (t_res) the rule bases take for it.</summary>
        public double TresSectionModulusPerpendicular { get; set; }
        public double NetMomentOfInertiaPerpendicular { get; set; }

        public double NetSectionModulusOfStiffenerPerpendicularToAttachedPlate()
        {
            return NetSectionModulusPerpendicular;
        }

        public double GrossSectionModulusOfStiffenerPerpendicularToAttachedPlate()
        {
            return GrossSectionModulusPerpendicular;
        }

        public double TresSectionModulusOfStiffenerPerpendicularToAttachedPlate()
        {
            return TresSectionModulusPerpendicular;
        }

        public double NetMomentOfInertiaOfStiffenerPerpendicularToAttachedPlate()
        {
            return NetMomentOfInertiaPerpendicular;
        }
    }

    public partial class PrStiffener : PrGeneralStiffener
    {
        /// <summary>End fixity factor m1 of the stiffener's boundary (ice class frames).</summary>
        public double BoundaryConditionM1Factor { get; set; }
    }

    /// <summary>The panel a stiffener span lies in.</summary>
    public partial class PrPanel
    {
        public PrCrossSection prCrossSection { get; set; }
    }

    /// <summary>A span of a transverse stiffener, a stiffener of its own (start and end point, panel: PrLocalScantling).</summary>
    public class PrStiffenerSpan : PrGeneralStiffener
    {
        public bool IsMainFrame { get; set; }
        /// <summary>Boundary condition factor m0 of the span's ends.</summary>
        public double BoundaryCondition { get; set; }
        /// <summary>The transverse stiffener the span belongs to, the span's number along it.</summary>
        public PrTransverseStiffener PrTrvStiffener { get; set; }
        public string SpanId { get; set; }
        /// <summary>Profile type code (as MStiffenerProperties.StType) and steel grade name.</summary>
        public int StType { get; set; }
        public string Steel { get; set; }
        /// <summary>Angle between the web and the attached plate [deg].</summary>
        public double AngleBetweenWebAndPlate { get; set; }
        /// <summary>Extent of the span in the section [mm].</summary>
        public double MinY { get; set; }
        public double MaxY { get; set; }
        public double MinZ { get; set; }
        public double MaxZ { get; set; }
        /// <summary>The span's load calculation point.</summary>
        public PrLCP PcLCP { get; set; }
        public List<object> YieldingResults { get; } = new List<object>();

        public void AddYieldingResult(object result) => YieldingResults.Add(result);
    }

    public partial class PrPlate
    {
        public double NetThickness { get; set; }
        public double Yield { get; set; }
        public double BendingEfficiency { get; set; }
    }
}

namespace GALDALOR.ShipRules.Common
{
    public enum IceBeltRegion
    {
        Undefined,
        None,
        Null,
        Error,
        NotInside4Regions,
        Stern
    }

    /// <summary>Special polar class options of the ship.</summary>
    public class PolarClassSpecialOptions
    {
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public enum EnumClassNotationsBulk
    {
        BC_A, BC_A_BLC, BC_A_BLP, BC_B, BC_B_Plus, BC_CSR_BULK, BULKCARRIER_ESP, BulkType_BC_A, BulkType_BC_B,
        CSI_ESP, ESP, Notation_BC_A_BLD_Grain_HA, Notation_BC_B_BLD_Grain_HA
    }
}

namespace GALDALOR.Nauticus.Hull.CsisModel.Enums
{
    public enum HSRDensityTypeEnum
    {
        Normal, Low, High, Heavy, Iron, Hb, Hb1, Hb2, AdditionalHolds, SingleHolds, Bulk_Cargo, LevelIIICargo,
        DESIGN_DENSITY, MASTER_DENSITY, SEA_WATER
    }
}
