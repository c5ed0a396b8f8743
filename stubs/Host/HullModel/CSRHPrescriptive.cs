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
        /// <summary>Empties the calculation results the member holds (its results container and every result list or
        /// table, the properties named ...Results), as the results writer does before a new calculation.</summary>
        public void ClearResults() => PrResults.Clear(this);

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
        /// <summary>Effective width of the attached plate for yielding [m], as the RV5 prescriptive task sets it.</summary>
        public double PlateEffectiveWidthYield { get; set; }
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

        /// <summary>Unit direction (x = 0, y, z) of the segment of the panel's curve (Panel.CurveNodes, start to end)
        /// nearest the point; the zero vector when the panel has no segment.</summary>
        public GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector GetDirectionVector(OBBEBEX.One.Geometry.Point3D point)
        {
            var nodes = Panel.CurveNodes;
            double best = double.MaxValue, dirY = 0, dirZ = 0;
            for (int i = 0; i + 1 < nodes.Count; i++)
            {
                double dy = nodes[i + 1].Y - nodes[i].Y, dz = nodes[i + 1].Z - nodes[i].Z, length2 = dy * dy + dz * dz;
                if (length2 == 0)
                    continue;
                double t = System.Math.Max(0, System.Math.Min(1, ((point.Y - nodes[i].Y) * dy + (point.Z - nodes[i].Z) * dz) / length2));
                double offY = nodes[i].Y + t * dy - point.Y, offZ = nodes[i].Z + t * dz - point.Z, off = offY * offY + offZ * offZ;
                if (off < best)
                {
                    best = off;
                    dirY = dy / System.Math.Sqrt(length2);
                    dirZ = dz / System.Math.Sqrt(length2);
                }
            }
            return new GALDALOR.Nauticus.Hull.Basis.Trigonometry.Vector(0, dirY, dirZ);
        }
    }

    /// <summary>A span of a transverse stiffener, a stiffener of its own (start and end point, panel: PrLocalScantling).</summary>
    public class PrStiffenerSpan : PrGeneralStiffener
    {
        public bool IsMainFrame { get; set; }
        /// <summary>The span's attached plating (the stiffener's AttacedPlating, under the span's name for it).</summary>
        public PrPlate AttachedPlating { get => AttacedPlating; set => AttacedPlating = value; }
        /// <summary>Gross thickness of the attached plate [mm]; actual net, net (t_res) and gross section modulus for yielding [cm3].</summary>
        public double PlateGrossThickness { get; set; }
        public double ActualNetSectionModulusYielding { get; set; }
        public double ActualTresSectionModulusYielding { get; set; }
        public double ActualGrossSectionModulusYielding { get; set; }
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

        /// <summary>Length [mm] of the span (StartPoint to EndPoint) that the piece from start to end covers when laid
        /// onto the span's line in the section (y, z); 0 where they do not meet.</summary>
        public double GetOverlapLength(OBBEBEX.One.Geometry.Point3D start, OBBEBEX.One.Geometry.Point3D end)
        {
            double dy = EndPoint.Y - StartPoint.Y, dz = EndPoint.Z - StartPoint.Z;
            double length = System.Math.Sqrt(dy * dy + dz * dz);
            if (length <= 0)
                return 0;
            double t1 = ((start.Y - StartPoint.Y) * dy + (start.Z - StartPoint.Z) * dz) / length;
            double t2 = ((end.Y - StartPoint.Y) * dy + (end.Z - StartPoint.Z) * dz) / length;
            double from = System.Math.Max(0, System.Math.Min(t1, t2));
            double to = System.Math.Min(length, System.Math.Max(t1, t2));
            return System.Math.Max(0, to - from);
        }

        /// <summary>The main frame's lower and upper end brackets [mm]: flange thickness and breadth, web depth and
        /// thickness, corrosion addition.</summary>
        public double FlangeThicknessLowerBracket { get; set; }
        public double FlangeBreadthLowerBracket { get; set; }
        public double WebDepthLowerBracket { get; set; }
        public double WebThicknessLowerBracket { get; set; }
        public double CorrosionAdditionLowerBracket { get; set; }
        public double FlangeThicknessUpperBracket { get; set; }
        public double FlangeBreadthUpperBracket { get; set; }
        public double WebDepthUpperBracket { get; set; }
        public double WebThicknessUpperBracket { get; set; }
        public double CorrosionAdditionUpperBracket { get; set; }
        /// <summary>Required net section modulus of the main frame [cm3] (the main frame yielding check sets it).</summary>
        public double RequiredSectionModulusMainFrame { get; set; }
        /// <summary>The span is checked for buckling; the point at the middle of its length [mm] (RV5 087's transverse
        /// stiffener task).</summary>
        public bool IsBucklingStiffener { get; set; }
        public OBBEBEX.One.Geometry.Point3D PointAtMiddleLength { get; set; }

        public OBBEBEX.One.Geometry.Point3D GetPointAtMiddleLength() => PointAtMiddleLength;

        /// <summary>The host's net section modulus of the frame with its lower/upper bracket [cm3] from the bracket's
        /// corrosion addition, the attached plate's net thickness [mm] and effective breadth, set by the run (the
        /// panel calculation component's section properties).</summary>
        public System.Func<double, double, double, double> ActualSectionModulusLB { get; set; }
        public System.Func<double, double, double, double> ActualSectionModulusUB { get; set; }

        public double CalculateActualSectionModulusLB(double tc, double tpNet, double bEff) => SectionModulus(ActualSectionModulusLB, tc, tpNet, bEff);
        public double CalculateActualSectionModulusUB(double tc, double tpNet, double bEff) => SectionModulus(ActualSectionModulusUB, tc, tpNet, bEff);

        private double SectionModulus(System.Func<double, double, double, double> calculation, double tc, double tpNet, double bEff)
        {
            if (calculation == null)
                throw new System.InvalidOperationException("No bracket section-modulus calculation is set for span " + SpanId + ".");
            return calculation(tc, tpNet, bEff);
        }

        public List<object> MainFrameBracketYieldingResults { get; } = new List<object>();

        public void AddMainFrameBracketYieldingResult(object result) => MainFrameBracketYieldingResults.Add(result);
    }

    public partial class PrPlate
    {
        public double NetThickness { get; set; }
        public double Yield { get; set; }
        public double BendingEfficiency { get; set; }
    }

    public partial class PrCrossSection
    {
        /// <summary>Empties the calculation results the section holds (as PrLocalScantling.ClearResults).</summary>
        public void ClearResults() => PrResults.Clear(this);
    }

    /// <summary>The result holders of a prescriptive object: its results container and its result lists and tables.</summary>
    internal static class PrResults
    {
        public static void Clear(object owner)
        {
            foreach (var property in owner.GetType().GetProperties())
            {
                if (property.GetIndexParameters().Length > 0)
                    continue;
                if (property.PropertyType == typeof(PrResultsContainer))
                    ((PrResultsContainer)property.GetValue(owner))?.Clear();
                else if (property.Name.EndsWith("Results") && property.GetValue(owner) is System.Collections.IList list)
                    list.Clear();
                else if (property.Name.EndsWith("Results") && property.GetValue(owner) is System.Collections.IDictionary table)
                    table.Clear();
            }
        }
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
