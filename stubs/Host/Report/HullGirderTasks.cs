// Stand-in for the hull application's cross-section model and hull-girder calculation tasks
// (GALDALOR.Nauticus.Hull.CrossSection, GALDALOR.Nauticus.Hull.HullGirderCalcComponent(.Tasks); absent host):
// a section of straight plate strakes, and the plain section properties the shear-flow report shows.
// Each task property names the context value it uses.
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;

namespace GALDALOR.Nauticus.Hull.CrossSection
{
    /// <summary>A straight plate strake of the section, ends (Y1,Z1)-(Y2,Z2) [mm], thickness [mm].</summary>
    public partial class MPlate
    {
        public double Y1 { get; set; }
        public double Z1 { get; set; }
        public double Y2 { get; set; }
        public double Z2 { get; set; }
        public double Thickness { get; set; }
        /// <summary>Counts in the hull girder when only efficient material is taken.</summary>
        public bool IsEfficient { get; set; } = true;
        public bool IsCutOut { get; set; }
    }

    /// <summary>Extent of a part of the section [mm]: the bounds the rule bases read.</summary>
    public class MMinMax
    {
        public double minY { get; set; }
        public double maxY { get; set; }
        public double minZ { get; set; }
    }

    /// <summary>Scantlings of the hull at one position.</summary>
    public partial class MCrossSection
    {
        public double XPos { get; set; }
        public string Date { get; set; }
        public string Sign { get; set; }
        public List<string> DrawingNos { get; } = new List<string>();
        public List<string> DrawingRevisions { get; } = new List<string>();
        public List<MPlate> Plates { get; } = new List<MPlate>();

        /// <summary>Hull-girder elements made by CreateHgObjects.</summary>
        public List<MPlate> HgElements { get; set; }
        /// <summary>Neutral axis above base [mm] and moment of inertia about it [mm^4].</summary>
        public double NeutralAxisZ { get; set; }
        public double Iyy { get; set; }
        /// <summary>Area factor of the last section-property calculation (corrosion deduction).</summary>
        public double AreaFactor { get; set; } = 1;

        /// <summary>Moulded breadth of the section [mm] at heights [mm] (ascending), as the RV5 hull girder yielding task asks
        /// for it at the draught; linear between them, the end values beyond (0 for no table).</summary>
        public double[] BreadthHeights { get; set; } = new double[0];

        /// <summary>The section's high tensile steel zones: the program detects their heights (else the user's heights at
        /// deck and bottom [mm] hold); the section's own default material is used for the hull girder strength check;
        /// yield stress [N/mm2] and material factor k of the bottom, side, deck and above-deck zones; whether the zone
        /// height could be calculated there.</summary>
        public bool HTSteelZoneLetProgramDetect { get; set; }
        public double HsHeightDeck { get; set; }
        public double HsHeightBott { get; set; }
        public bool UseDefaultMaterialForHGStrengthCalc { get; set; }
        public double Sigfb { get; set; }
        public double Sigfs { get; set; }
        public double Sigfd { get; set; }
        public double Sigfabv { get; set; }
        public double kMatB { get; set; }
        public double kMatS { get; set; }
        public double kMatD { get; set; }
        public double kMatAbv { get; set; }
        public bool ZhtsCalcPossibleBT { get; set; }
        public bool ZhtsCalcPossibleS { get; set; }
        public bool ZhtsCalcPossibleDK { get; set; }
        public bool ZhtsCalcPossibleAD { get; set; }
        /// <summary>A continuous strength member above deck is used for the deck's section modulus, and the program
        /// detects it (else the user's Ya_contmemb/Za_contmemb hold).</summary>
        public bool Use_contmemb { get; set; }
        public bool ContinousStrengthMembersLetProgramDetect { get; set; }

        public double[] Breadths { get; set; } = new double[0];

        public double FindBreadthAtHeight(double z) => GALDALOR.Nauticus.Hull.Model.UtilityMethods.InterpolateTable(BreadthHeights, Breadths, z);

        public string GetDrawingNo(int index) => index < DrawingNos.Count ? DrawingNos[index] : "";
        public string GetDrawingRevision(int index) => index < DrawingRevisions.Count ? DrawingRevisions[index] : "";
    }
}

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent
{
    public enum MEnumEfficiencyType
    {
        All, Efficient,
        // the efficiency types the CSR-H 025 and RV5 087 cross-section properties tasks run the neutral axis with
        ASBUILT, AS_BUILT, STATIC, GROSS,
        // the efficiency the HSLC 007 prescriptive and cross-section properties tasks run the neutral axis with for the section's properties
        EqualToOne,
        // the efficiency type the RV5 044 hull girder ultimate strength task runs the section with
        Effective
    }
}

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks
{
    /// <summary>Makes the hull-girder elements of the section from its plates.</summary>
    public class CreateHgObjects
    {
        public string CrossSection { get; set; }
        public string Ship { get; set; }

        public void Execute(IExecutionContext context)
        {
            var section = (MCrossSection)context[CrossSection];
            section.HgElements = section.Plates.Where(p => p.Thickness > 0).ToList();
        }
    }

    /// <summary>
    /// Neutral axis and moment of inertia of the hull-girder elements: efficient ones only when the efficiency
    /// type says so, cut-outs left out when SubtractCutOuts is true, areas reduced by the corrosion fraction [%].
    /// A section holding hull-girder section objects (HgCrossSection analysis objects) has the host's calculation
    /// run on them instead (HgCrossSection.CalculateNeutralAxisAndMomentOfInertia).
    /// </summary>
    public class CalculateNeutralAxisAndMomentOfInertia
#if NETCOREAPP
        : Allegro.TaskExecution.Task
#endif
    {
        public string CrossSection { get; set; }
        public string EfficiencyType { get; set; }
        public string SubtractCutOuts { get; set; }
        public string CorrosionFractionPercent { get; set; }
        public string ErrorList { get; set; }
        public string Ship { get; set; }

        public
#if NETCOREAPP
            override
#endif
            void Execute(IExecutionContext context)
        {
            var section = (MCrossSection)context[CrossSection];
            var hgSections = section.AnalysisObjects.Values.OfType<GALDALOR.Nauticus.Hull.HullGirderCalcComponent.HgCrossSection>().Distinct().ToList();
            if (hgSections.Count > 0)
            {
                var type = (MEnumEfficiencyType)context[EfficiencyType];
                bool subtract = Convert.ToBoolean(context[SubtractCutOuts]);
                double percent = Convert.ToDouble(context[CorrosionFractionPercent]);
                foreach (var hg in hgSections)
                    hg.CalculateNeutralAxisAndMomentOfInertia(type, subtract, percent);
                return;
            }
            var errors = context.HasVariable(ErrorList) ? context[ErrorList] as RuleErrorList : null;
            bool efficientOnly = context.HasVariable(EfficiencyType) && Equals(context[EfficiencyType], MEnumEfficiencyType.Efficient);
            bool subtractCutOuts = context.HasVariable(SubtractCutOuts) && Convert.ToBoolean(context[SubtractCutOuts]);
            double fraction = context.HasVariable(CorrosionFractionPercent) ? Convert.ToDouble(context[CorrosionFractionPercent]) : 0;

            var elements = (section.HgElements ?? new List<MPlate>())
                .Where(e => (!efficientOnly || e.IsEfficient) && (!subtractCutOuts || !e.IsCutOut)).ToList();
            section.HgElements = elements;
            section.AreaFactor = 1 - fraction / 100;
            double area = elements.Sum(Area) * section.AreaFactor;
            if (area <= 0)
            {
                errors?.AddError("The cross section has no hull-girder elements.", "");
                return;
            }
            double z = elements.Sum(e => Area(e) * (e.Z1 + e.Z2) / 2) * section.AreaFactor / area;
            double i = elements.Sum(e =>
            {
                double a = Area(e), dz = e.Z2 - e.Z1, zc = (e.Z1 + e.Z2) / 2 - z;
                return a * (zc * zc + dz * dz / 12);
            }) * section.AreaFactor;
            section.NeutralAxisZ = z;
            section.Iyy = i;
        }

        internal static double Area(MPlate e) => Math.Sqrt(Math.Pow(e.Y2 - e.Y1, 2) + Math.Pow(e.Z2 - e.Z1, 2)) * e.Thickness;
    }

    /// <summary>
    /// Section values the shear-flow report shows: neutral axis [m], moment of inertia [m^4], first moment of the
    /// area above the neutral axis [m^3] and the shear flow per unit shear force there, q/Q = S/I [1/m].
    /// </summary>
    public class PrepareShearFlowReport
    {
        public string CrossSection { get; set; }
        public string Ship { get; set; }
        public string ErrorList { get; set; }

        public void Execute(IExecutionContext context)
        {
            var section = (MCrossSection)context[CrossSection];
            if (section.Iyy <= 0)
            {
                (context.HasVariable(ErrorList) ? context[ErrorList] as RuleErrorList : null)?.AddError("Section properties are not calculated.", "");
                return;
            }
            double na = section.NeutralAxisZ, s = 0;
            foreach (var e in section.HgElements)
            {
                // The part of the strake above the neutral axis, by its share of the height.
                double lo = Math.Min(e.Z1, e.Z2), hi = Math.Max(e.Z1, e.Z2);
                if (hi <= na)
                    continue;
                double share = hi == lo ? 1 : (hi - Math.Max(lo, na)) / (hi - lo);
                double zc = hi == lo ? hi : (hi + Math.Max(lo, na)) / 2;
                s += CalculateNeutralAxisAndMomentOfInertia.Area(e) * share * (zc - na);
            }
            s *= section.AreaFactor;
            context["NeutralAxis"] = na / 1e3;
            context["MomentOfInertia"] = section.Iyy / 1e12;
            context["FirstMomentAtNA"] = s / 1e9;
            context["UnitShearFlowAtNA"] = (s / 1e9) / (section.Iyy / 1e12);
        }
    }
}
