// Stand-in for the hull application's capacity-model helper (GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH,
// absent host): the ULS engine's area of a panel inside a damage box and its operations that build the capacity
// model of a section (buckling panels, hard-corner/stiffened-plate/stiffener/damage elements), the buckling panel
// record (FromToCorners) they pass, and the host's list of damaged panels (ListHgDamage). The engine is not
// rebuilt; a run or test sets each calculation (XCalculation), and X hands its result to the caller.
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;

namespace GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH
{
    public static class CapacityModelHelper
    {
        /// <summary>The host's area [mm2] of the panel (mirrored or not) inside the box y/z [mm], its net thickness
        /// reduced by the corrosion fraction; the two last flags are passed on as the callers give them.</summary>
        public delegate double AreaInBoxFunction(MPanel panel, bool mirrored, double yMin, double yMax, double zMin, double zMax,
            double corrosionFraction, bool flag1, bool flag2);

        public static AreaInBoxFunction AreaInBoxCalculation { get; set; }

        public static void AreaInBox(MPanel panel, bool mirrored, double yMin, double yMax, double zMin, double zMax,
            double corrosionFraction, ref double area, RuleErrorList errorList, bool flag1, bool flag2)
        {
            if (AreaInBoxCalculation == null)
                throw new InvalidOperationException("CapacityModelHelper.AreaInBoxCalculation (the host's panel area in a damage box) is not set.");
            area = AreaInBoxCalculation(panel, mirrored, yMin, yMax, zMin, zMax, corrosionFraction, flag1, flag2);
        }

        // The ULS engine's operations that build the capacity model of a section (the GenerateCapacityModels
        // tasks). Each is a calculation the run sets; the method the tasks call hands it the caller's arguments
        // and throws when the run set none.

        /// <summary>The next buckling panel of the panel from the curve distance start [mm]: its intact end,
        /// end nodes and their kinds (hard corner when the angle exceeds the limit [deg]).</summary>
        public delegate void GetNextBucklingPanelFunction(MPanel panel, double angleHardCornerLimit, double start,
            ref double endIntact, ref MNode startNode, ref MNode endNode, ref CSRHNodeType startNodeType,
            ref CSRHNodeType endNodeType, RuleErrorList errorList);
        public static GetNextBucklingPanelFunction GetNextBucklingPanelCalculation { get; set; }

        public static void GetNextBucklingPanel(MPanel panel, double angleHardCornerLimit, double start, ref double endIntact,
            ref MNode startNode, ref MNode endNode, ref CSRHNodeType startNodeType, ref CSRHNodeType endNodeType, RuleErrorList errorList)
        {
            Require(GetNextBucklingPanelCalculation, nameof(GetNextBucklingPanelCalculation), "the next buckling panel");
            GetNextBucklingPanelCalculation(panel, angleHardCornerLimit, start, ref endIntact, ref startNode, ref endNode,
                ref startNodeType, ref endNodeType, errorList);
        }

        /// <summary>As GetNextBucklingPanel, the panel restricted by the damage box y/z [mm]: the restriction's
        /// end and whether it is (starts, ends) damage; the two last flags are passed on as the callers give them.</summary>
        public delegate void GetNextBucklingPanelDamageFunction(MPanel panel, double angleHardCornerLimit,
            bool isPreviousRestrictionDamage, double start, ref double endIntact, ref double endRestriction,
            ref MNode startNode, ref MNode endNode, ref CSRHNodeType startNodeType, ref CSRHNodeType endNodeType,
            double yMin, double yMax, double zMin, double zMax, ref bool isRestrictionDamage,
            ref bool isStartOfRestrictionDamage, ref bool isEndOfRestrictionDamage, RuleErrorList errorList, bool flag1, bool flag2);
        public static GetNextBucklingPanelDamageFunction GetNextBucklingPanelDamageCalculation { get; set; }

        public static void GetNextBucklingPanelDamage(MPanel panel, double angleHardCornerLimit, bool isPreviousRestrictionDamage,
            double start, ref double endIntact, ref double endRestriction, ref MNode startNode, ref MNode endNode,
            ref CSRHNodeType startNodeType, ref CSRHNodeType endNodeType, double yMin, double yMax, double zMin, double zMax,
            ref bool isRestrictionDamage, ref bool isStartOfRestrictionDamage, ref bool isEndOfRestrictionDamage,
            RuleErrorList errorList, bool flag1, bool flag2)
        {
            Require(GetNextBucklingPanelDamageCalculation, nameof(GetNextBucklingPanelDamageCalculation), "the next buckling panel in a damage box");
            GetNextBucklingPanelDamageCalculation(panel, angleHardCornerLimit, isPreviousRestrictionDamage, start, ref endIntact,
                ref endRestriction, ref startNode, ref endNode, ref startNodeType, ref endNodeType, yMin, yMax, zMin, zMax,
                ref isRestrictionDamage, ref isStartOfRestrictionDamage, ref isEndOfRestrictionDamage, errorList, flag1, flag2);
        }

        /// <summary>Fills the buckling panel's stiffener range, special segment and hard-corner stiffeners.</summary>
        public static Action<MPanel, FromToCorners, double, double, double> GetAdditionalInfoForBucklingPanelCalculation { get; set; }

        public static void GetAdditionalInfoForBucklingPanel(MPanel panel, FromToCorners fromToCorners, double angleHardCornerLimit,
            double hardCornerElementExtentFactor, double corrosionFraction)
        {
            Require(GetAdditionalInfoForBucklingPanelCalculation, nameof(GetAdditionalInfoForBucklingPanelCalculation), "the buckling panel's stiffeners and special segment");
            GetAdditionalInfoForBucklingPanelCalculation(panel, fromToCorners, angleHardCornerLimit, hardCornerElementExtentFactor, corrosionFraction);
        }

        /// <summary>Whether the panel has transverse stiffening between the curve distances [mm], and its spacing.</summary>
        public delegate bool HasTransverseStiffenerBetweenFunction(MPanel panel, double start, double end, ref double spacing);
        public static HasTransverseStiffenerBetweenFunction HasTransverseStiffenerBetweenCalculation { get; set; }

        public static bool HasTransverseStiffenerBetween(MPanel panel, double start, double end, ref double spacing)
        {
            Require(HasTransverseStiffenerBetweenCalculation, nameof(HasTransverseStiffenerBetweenCalculation), "the transverse stiffening of a breadth");
            return HasTransverseStiffenerBetweenCalculation(panel, start, end, ref spacing);
        }

        /// <summary>Whether the stiffener element at the curve distance [mm] is mirrored about the centre line.</summary>
        public static Func<FromToCorners, double, bool> IsStiffenerElementMirroredAboutCLCalculation { get; set; }

        public static bool IsStiffenerElementMirroredAboutCL(FromToCorners fromToCorners, double stiffenerCurveDistance)
        {
            Require(IsStiffenerElementMirroredAboutCLCalculation, nameof(IsStiffenerElementMirroredAboutCLCalculation), "the centre-line mirroring of a stiffener element");
            return IsStiffenerElementMirroredAboutCLCalculation(fromToCorners, stiffenerCurveDistance);
        }

        /// <summary>Whether the breadth between the curve distances [mm] beside the stiffener is longitudinally stiffened.</summary>
        public static Func<MStiffener, double, double, bool> IsLongitudinalStiffeningCalculation { get; set; }

        public static bool IsLongitudinalStiffening(MStiffener stiffener, double start, double end)
        {
            Require(IsLongitudinalStiffeningCalculation, nameof(IsLongitudinalStiffeningCalculation), "the longitudinal stiffening of a breadth");
            return IsLongitudinalStiffeningCalculation(stiffener, start, end);
        }

        /// <summary>The widths [mm] of the stiffener element before and after the stiffener.</summary>
        public delegate void CalculateStiffenerElementExtentsFunction(MStiffener stiffener, double currentBreadth, double nextBreadth,
            bool isLongStiffCurrent, bool isLongStiffNext, double startRestriction, double endRestriction,
            ref double widthBefore, ref double widthAfter);
        public static CalculateStiffenerElementExtentsFunction CalculateStiffenerElementExtentsCalculation { get; set; }

        public static void CalculateStiffenerElementExtents(MStiffener stiffener, double currentBreadth, double nextBreadth,
            bool isLongStiffCurrent, bool isLongStiffNext, double startRestriction, double endRestriction,
            ref double widthBefore, ref double widthAfter)
        {
            Require(CalculateStiffenerElementExtentsCalculation, nameof(CalculateStiffenerElementExtentsCalculation), "the stiffener element extents");
            CalculateStiffenerElementExtentsCalculation(stiffener, currentBreadth, nextBreadth, isLongStiffCurrent, isLongStiffNext,
                startRestriction, endRestriction, ref widthBefore, ref widthAfter);
        }

        /// <summary>The width [mm] of the hard-corner element at the start (true) or end of the buckling panel.</summary>
        public static Func<FromToCorners, bool, double, double, double> GetHardCornerElementWidthCalculation { get; set; }

        public static double GetHardCornerElementWidth(FromToCorners fromToCorners, bool atStart, double hardCornerElementExtentFactor,
            double corrosionFraction)
        {
            Require(GetHardCornerElementWidthCalculation, nameof(GetHardCornerElementWidthCalculation), "the hard-corner element width");
            return GetHardCornerElementWidthCalculation(fromToCorners, atStart, hardCornerElementExtentFactor, corrosionFraction);
        }

        /// <summary>Where the stiffened-plate element before the stiffener ends [mm], and the special segment's moved start and hard-corner end.</summary>
        public delegate void CalculateCurveDistanceToEndOfStiffenedPlateElementFunction(double endPreviousElement,
            double stiffenerCurveDistance, double widthBefore, double widthAfter, double minimumElementWidth,
            bool isSpecialSegmentActive, double startSpecialSegment, double endSpecialSegment,
            ref double updatedStartSpecialSegment, ref double endStiffenedPlateElement, ref double endSpecialHardCornerElement);
        public static CalculateCurveDistanceToEndOfStiffenedPlateElementFunction CalculateCurveDistanceToEndOfStiffenedPlateElementCalculation { get; set; }

        public static void CalculateCurveDistanceToEndOfStiffenedPlateElement(double endPreviousElement, double stiffenerCurveDistance,
            double widthBefore, double widthAfter, double minimumElementWidth, bool isSpecialSegmentActive, double startSpecialSegment,
            double endSpecialSegment, ref double updatedStartSpecialSegment, ref double endStiffenedPlateElement,
            ref double endSpecialHardCornerElement)
        {
            Require(CalculateCurveDistanceToEndOfStiffenedPlateElementCalculation, nameof(CalculateCurveDistanceToEndOfStiffenedPlateElementCalculation), "the end of a stiffened-plate element");
            CalculateCurveDistanceToEndOfStiffenedPlateElementCalculation(endPreviousElement, stiffenerCurveDistance, widthBefore,
                widthAfter, minimumElementWidth, isSpecialSegmentActive, startSpecialSegment, endSpecialSegment,
                ref updatedStartSpecialSegment, ref endStiffenedPlateElement, ref endSpecialHardCornerElement);
        }

        /// <summary>The hard-corner element of the panel from the curve distance [mm] over the width [mm].</summary>
        public delegate MultiStepElement MakeHardCornerElementFunction(MPanel panel, double start, double width, double corrosionFraction,
            bool isVirtualMirroredElement, bool isDamageAnalysisOnSymmetricCS, ListStiffenersOnHardCorner stiffeners, RuleErrorList errorList);
        public static MakeHardCornerElementFunction MakeHardCornerElementCalculation { get; set; }

        public static MultiStepElement MakeHardCornerElement(MPanel panel, double start, double width, double corrosionFraction,
            bool isVirtualMirroredElement, bool isDamageAnalysisOnSymmetricCS, ListStiffenersOnHardCorner stiffeners, RuleErrorList errorList)
        {
            Require(MakeHardCornerElementCalculation, nameof(MakeHardCornerElementCalculation), "a hard-corner element");
            return MakeHardCornerElementCalculation(panel, start, width, corrosionFraction, isVirtualMirroredElement,
                isDamageAnalysisOnSymmetricCS, stiffeners, errorList);
        }

        /// <summary>The stiffened-plate element of the panel between the curve distances [mm] of the buckling breadth [mm].</summary>
        public delegate MultiStepElement MakeStiffenedPlateElementFunction(MPanel panel, double start, double end, double breadth,
            double corrosionFraction, bool isAdjacentLongitudinalStiffener, double stiffenerWebDistance, bool isTransverseStiffener,
            double trvSpacing, bool isVirtualMirroredElement, bool isDamageAnalysisOnSymmetricCS, double angleHardCornerLimit,
            bool isSoftNodeOnCS, RuleErrorList errorList);
        public static MakeStiffenedPlateElementFunction MakeStiffenedPlateElementCalculation { get; set; }

        public static MultiStepElement MakeStiffenedPlateElement(MPanel panel, double start, double end, double breadth,
            double corrosionFraction, bool isAdjacentLongitudinalStiffener, double stiffenerWebDistance, bool isTransverseStiffener,
            double trvSpacing, bool isVirtualMirroredElement, bool isDamageAnalysisOnSymmetricCS, double angleHardCornerLimit,
            bool isSoftNodeOnCS, RuleErrorList errorList)
        {
            Require(MakeStiffenedPlateElementCalculation, nameof(MakeStiffenedPlateElementCalculation), "a stiffened-plate element");
            return MakeStiffenedPlateElementCalculation(panel, start, end, breadth, corrosionFraction, isAdjacentLongitudinalStiffener,
                stiffenerWebDistance, isTransverseStiffener, trvSpacing, isVirtualMirroredElement, isDamageAnalysisOnSymmetricCS,
                angleHardCornerLimit, isSoftNodeOnCS, errorList);
        }

        /// <summary>The stiffener element of the stiffener between the curve distances [mm].</summary>
        public delegate MultiStepElement MakeStiffenerElementFunction(MStiffener stiffener, double start, double end, double corrosionFraction,
            bool isVirtualMirroredElement, bool isDamageAnalysisOnSymmetricCS, bool isStiffenerElementMirroredAboutCL, RuleErrorList errorList);
        public static MakeStiffenerElementFunction MakeStiffenerElementCalculation { get; set; }

        public static MultiStepElement MakeStiffenerElement(MStiffener stiffener, double start, double end, double corrosionFraction,
            bool isVirtualMirroredElement, bool isDamageAnalysisOnSymmetricCS, bool isStiffenerElementMirroredAboutCL, RuleErrorList errorList)
        {
            Require(MakeStiffenerElementCalculation, nameof(MakeStiffenerElementCalculation), "a stiffener element");
            return MakeStiffenerElementCalculation(stiffener, start, end, corrosionFraction, isVirtualMirroredElement,
                isDamageAnalysisOnSymmetricCS, isStiffenerElementMirroredAboutCL, errorList);
        }

        /// <summary>The damage element of the panel between the curve distances start and end [mm].</summary>
        public delegate MultiStepElement MakeDamageElementFunction(MPanel panel, double start, double corrosionFraction,
            bool isVirtualMirroredElement, double end, RuleErrorList errorList);
        public static MakeDamageElementFunction MakeDamageElementCalculation { get; set; }

        public static MultiStepElement MakeDamageElement(MPanel panel, double start, double corrosionFraction,
            bool isVirtualMirroredElement, double end, RuleErrorList errorList)
        {
            Require(MakeDamageElementCalculation, nameof(MakeDamageElementCalculation), "a damage element");
            return MakeDamageElementCalculation(panel, start, corrosionFraction, isVirtualMirroredElement, end, errorList);
        }

        private static void Require(object calculation, string name, string what)
        {
            if (calculation == null)
                throw new InvalidOperationException("CapacityModelHelper." + name + " (the host ULS engine's " + what + ") is not set.");
        }
    }

    /// <summary>The kind of a buckling panel's end node, as the host ULS engine gives it.</summary>
    public enum CSRHNodeType
    {
        NoNode,
        EdgeHard,
        EdgeSoft,
        HardNode,
        SoftNodeOnCS,
    }

    /// <summary>The stiffeners a hard-corner element takes in (filled by the host engine).</summary>
    public class ListStiffenersOnHardCorner : List<MStiffener>
    {
    }

    /// <summary>One buckling panel between two corners: its nodes, curve distances [mm], the restriction
    /// within it, the stiffeners on it and its special segment, as the tasks and the host engine fill it.</summary>
    public class FromToCorners
    {
        public double CurveDistanceStartNode { get; set; }
        public double CurveDistanceEndNode { get; set; }
        public MNode StartNode { get; set; }
        public MNode EndNode { get; set; }
        public CSRHNodeType StartNodeType { get; set; }
        public CSRHNodeType EndNodeType { get; set; }
        public double StartRestriction { get; set; }
        public double EndRestriction { get; set; }
        public bool IsRestrictionDamage { get; set; }
        public bool IsStartOfRestrictionDamage { get; set; }
        public bool IsEndOfRestrictionDamage { get; set; }
        public int IndexFirstStiffener { get; set; }
        public int NStiffeners { get; set; }
        public int IndexFirstStiffenerRestriction { get; set; }
        public int NStiffenersRestriction { get; set; }
        public bool IsSpecialSegmentBetween { get; set; }
        public double SpecialSegmentStartCurveDistance { get; set; }
        public double SpecialSegmentEndCurveDistance { get; set; }
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 SpecialSegmentType { get; set; }
        public ListStiffenersOnHardCorner StiffenersOnStartHardCorner { get; set; } = new ListStiffenersOnHardCorner();
        public ListStiffenersOnHardCorner StiffenersOnEndHardCorner { get; set; } = new ListStiffenersOnHardCorner();
    }
}

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent
{
    /// <summary>One damaged stretch of a panel at XPos [mm]: its ends (y, z) and curve distances [mm] and
    /// its damage factor (the host row behind the rule interface HgDamageInterface).</summary>
    [Serializable]
    public class HgDamage
    {
        public double XPos { get; set; }
        public string PanelScriptID { get; set; }
        public double yStart { get; set; }
        public double zStart { get; set; }
        public double yEnd { get; set; }
        public double zEnd { get; set; }
        public double CurveDistanceStart { get; set; }
        public double CurveDistanceEnd { get; set; }
        public int DamageFactor { get; set; }
    }

    /// <summary>The damaged panels of a section, as the capacity-model tasks record them.</summary>
    [Serializable]
    public class ListHgDamage : List<HgDamage>
    {
        /// <summary>Records the panel's stretch between the curve distances [mm] with the damage factor; its
        /// ends are the points at those distances along the panel's curve.</summary>
        public void AddDamage(MPanel panel, double xPos, double curveDistanceStart, double curveDistanceEnd, int damageFactor)
        {
            PointAt(panel, curveDistanceStart, out double yStart, out double zStart);
            PointAt(panel, curveDistanceEnd, out double yEnd, out double zEnd);
            Add(new HgDamage
            {
                XPos = xPos, PanelScriptID = panel.ScriptId, yStart = yStart, zStart = zStart, yEnd = yEnd, zEnd = zEnd,
                CurveDistanceStart = curveDistanceStart, CurveDistanceEnd = curveDistanceEnd, DamageFactor = damageFactor,
            });
        }

        /// <summary>The host's grounding-damage row of the mirrored side of a symmetric section (set by the run).</summary>
        public static Func<MPanel, double, double, double, HgDamage> GroundingSymmetricCSDamageCalculation { get; set; }

        public void AddDamageGroundingSymmetricCS(MPanel panel, double xPos, double curveDistanceStart, double curveDistanceEnd)
        {
            if (GroundingSymmetricCSDamageCalculation == null)
                throw new InvalidOperationException("ListHgDamage.GroundingSymmetricCSDamageCalculation (the host's mirrored grounding-damage row) is not set.");
            Add(GroundingSymmetricCSDamageCalculation(panel, xPos, curveDistanceStart, curveDistanceEnd));
        }

        /// <summary>The extent [mm] of the recorded damage: the smallest and largest y and z of its rows' ends.</summary>
        public void GetDamageExtents(ref double yMin, ref double yMax, ref double zMin, ref double zMax)
        {
            if (Count == 0) return;
            yMin = this.Min(d => Math.Min(d.yStart, d.yEnd));
            yMax = this.Max(d => Math.Max(d.yStart, d.yEnd));
            zMin = this.Min(d => Math.Min(d.zStart, d.zEnd));
            zMax = this.Max(d => Math.Max(d.zStart, d.zEnd));
        }

        /// <summary>The point at the distance [mm] along the panel's curve (its nodes, start first).</summary>
        private static void PointAt(MPanel panel, double curveDistance, out double y, out double z)
        {
            var nodes = panel.CurveNodes;
            y = z = 0;
            if (nodes.Count == 0) return;
            y = nodes[0].Y; z = nodes[0].Z;
            double walked = 0;
            for (int i = 0; i + 1 < nodes.Count; i++)
            {
                double dy = nodes[i + 1].Y - nodes[i].Y, dz = nodes[i + 1].Z - nodes[i].Z, length = Math.Sqrt(dy * dy + dz * dz);
                double t = length == 0 ? 1 : Math.Min(1, Math.Max(0, (curveDistance - walked) / length));
                y = nodes[i].Y + t * dy; z = nodes[i].Z + t * dz;
                if (curveDistance <= walked + length) return;
                walked += length;
            }
        }
    }
}

namespace GALDALOR.ShipRules.CommonServices.Utility
{
    /// <summary>The host rule service's helper library: WriteLine logs a line of the run.</summary>
    public class RuleServiceLibrary
    {
        public void WriteLine(string text) => Console.WriteLine(text);
    }
}
