// Stand-in for the hull application's step-wise hull girder ultimate strength model
// (GALDALOR.Nauticus.Hull.GlobalULSComponent(.CSRH), absent host): the capacity-model element the
// incremental-iterative tasks and the load-end shortening predicates read and write, and the host
// look-ups on the section those tasks call. The host's ULS engine (making the elements from the
// section) is not rebuilt: a run or test fills the elements; what is computed here is plain geometry
// of the data held (area split about an axis, stiffened-plate section properties, section extent).
using System;
using System.Collections.Generic;
using System.Linq;
using GALDALOR.Nauticus.Hull.Model;

namespace GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH
{
    /// <summary>One capacity-model element: geometry (mm), plate and stiffener net scantlings, and the
    /// per-step values the tasks set (curvature, neutral axis, strain, stress).</summary>
    [Serializable]
    public class MultiStepElement
    {
        /// <summary>The field-stress and Euler-axis enums the rule bases alias (no members named).</summary>
        public enum EnumFieldStress { }
        public enum EnumColumnBucklingEulerAxis { }

        public double XPos { get; set; }
        public string PanelName { get; set; }
        /// <summary>Curve distance [mm] along its panel where the element ends.</summary>
        public double EndCurveDistance { get; set; }
        public double yStartPoint { get; set; }
        public double zStartPoint { get; set; }
        public double yEndPoint { get; set; }
        public double zEndPoint { get; set; }
        public CSRHMultiStepElementType ElementType { get; set; }
        public double ElementWidth { get; set; }
        public double Spacing { get; set; }
        public double Span { get; set; }
        public double NetPlateThickness { get; set; }
        public double R_eHp { get; set; }
        public double AreaPlate { get; set; }
        public global::MEnumStiffenerGroup StiffenerGroup { get; set; }
        /// <summary>The host's stiffener type code (mapped to a type by PrUtils.GetStiffenerType).</summary>
        public int StiffenerTypeCode { get; set; }
        public double hw_net50 { get; set; }
        public double tw_net50 { get; set; }
        public double bf_net50 { get; set; }
        public double tf_net50 { get; set; }
        public double AreaStiffener { get; set; }
        public double R_eHs { get; set; }
        public double l_pE { get; set; }
        public double l_sE { get; set; }
        public double I_E { get; set; }
        public double AreaFactor { get; set; }
        public double Area { get; set; }
        public double AreaTotalMu { get; set; }
        public double z_i { get; set; }
        public string HogOrSag { get; set; }
        public double Chi_i { get; set; }
        public double z_NA { get; set; }
        public double Epsilon_i { get; set; }
        public double Sigma_i { get; set; }

        public int StiffenerStType() => StiffenerTypeCode;

        public MultiStepElement CloneMultiStepElement() => (MultiStepElement)MemberwiseClone();

        /// <summary>Splits the element's area (AreaTotalMu) about the neutral axis zNA [mm]: a sloping element
        /// by the part of its height on each side, a point element (start z = end z) wholly on its side.
        /// In sagging the part above the axis is in compression, in hogging the part below.</summary>
        public void GetSpecialArea(bool sag, double zNA, ref double tensionArea, ref double compressionArea)
        {
            double zLow = Math.Min(zStartPoint, zEndPoint), zHigh = Math.Max(zStartPoint, zEndPoint);
            double above = zHigh > zLow
                ? Math.Min(1.0, Math.Max(0.0, (zHigh - zNA) / (zHigh - zLow)))
                : (zLow > zNA ? 1.0 : 0.0);
            double areaAbove = AreaTotalMu * above, areaBelow = AreaTotalMu - areaAbove;
            compressionArea = sag ? areaAbove : areaBelow;
            tensionArea = sag ? areaBelow : areaAbove;
        }

        /// <summary>Section properties of the stiffener with an attached plate of width plateWidth [mm]
        /// (plate NetPlateThickness, web hw/tw, flange bf/tf, all mm): moment of inertia [cm4] and area [cm2]
        /// about the combined neutral axis, and the distances [cm] of plate and stiffener centroids from it.
        /// False when the section has no area.</summary>
        public bool GetMomentOfInertia(double plateWidth, ref double inertia, ref double area, ref double l_p, ref double l_s)
        {
            double tp = NetPlateThickness;
            var parts = new[]
            {
                (A: plateWidth * tp, z: tp / 2, I0: plateWidth * tp * tp * tp / 12),
                (A: hw_net50 * tw_net50, z: tp + hw_net50 / 2, I0: tw_net50 * hw_net50 * hw_net50 * hw_net50 / 12),
                (A: bf_net50 * tf_net50, z: tp + hw_net50 + tf_net50 / 2, I0: bf_net50 * tf_net50 * tf_net50 * tf_net50 / 12),
            };
            double a = parts.Sum(p => p.A);
            if (a <= 0) return false;
            double zna = parts.Sum(p => p.A * p.z) / a;
            double i = parts.Sum(p => p.I0 + p.A * (p.z - zna) * (p.z - zna));
            double aStiff = parts[1].A + parts[2].A;
            double zStiff = aStiff > 0 ? (parts[1].A * parts[1].z + parts[2].A * parts[2].z) / aStiff : zna;
            inertia = i / 1e4;
            area = a / 100.0;
            l_p = Math.Abs(zna - parts[0].z) / 10.0;
            l_s = Math.Abs(zStiff - zna) / 10.0;
            return true;
        }
    }

    /// <summary>The capacity model of a section: its elements.</summary>
    [Serializable]
    public class ListMultiStepElement : List<MultiStepElement>
    {
    }
}

namespace GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH
{
    /// <summary>The host's ULS helpers on the section.</summary>
    public static class ULSHelper
    {
        /// <summary>Whether the panel has dummy segments (level-1 position Dummy), and whether all its segments are.</summary>
        public static bool IsDummySegmentsOnPanel(GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref bool allSegmentsAreDummy)
        {
            int dummies = panel.Segments.Count(s => s.Level1Position == GALDALOR.Nauticus.Hull.CrossSection.MPositionQuantifier5.Dummy);
            allSegmentsAreDummy = dummies > 0 && dummies == panel.Segments.Count;
            return dummies > 0;
        }

        /// <summary>The smallest yield stress of the members above the depth D, as the section holds it
        /// (<see cref="GALDALOR.Nauticus.Hull.CrossSection.MCrossSection.MinimumYieldStressAboveD"/>).</summary>
        public static void MinimumYieldStressAboveD(double D, GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
            Allegro.TaskExecution.RuleErrorList errorList, ref double minYield)
        {
            minYield = crossSection.MinimumYieldStressAboveD;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    public partial class MCrossSection
    {
        /// <summary>Smallest yield stress [N/mm2] of the members above the depth, filled by the host.</summary>
        public double MinimumYieldStressAboveD { get; set; }

        /// <summary>The extent of the section's plates [mm] (a new extent when none is passed).</summary>
        public void FindMinMax(ref MMinMax minMax)
        {
            if (minMax == null) minMax = new MMinMax();
            if (Plates.Count == 0) return;
            minMax.minY = Plates.Min(p => Math.Min(p.Y1, p.Y2));
            minMax.maxY = Plates.Max(p => Math.Max(p.Y1, p.Y2));
            minMax.minZ = Plates.Min(p => Math.Min(p.Z1, p.Z2));
        }
    }
}
