using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.HSLC;

// Own code missing from every part: the HSLC cross-section properties task that 007's PrescriptiveTaskModel calls with
// (crossSection, shipHM, ErrorList, XPosition, HDF5Path), written after RV5's (087 CCalneFen_CrossSectionProperties)
// and CSR-H's (025 CCSRHPrescriptive_CrossSectionProperties), same arguments and steps: per case, rerun the host's
// neutral-axis calculation on the section's hull-girder object, derive the section moduli with the rule base's
// SectionModulusAtBottom/SectionModulusAtDeck (004's, in the HSLC rule project) and store one CrossSectionProperties
// row, then write the rows to GlobalData/<section>/CrossSectionProperties. HSLC's row has no corrosion-fraction column
// and 083 has no weight-summary or torsional rows, so the cases are the two the RU-NAV report (069) reads (cut-outs
// subtracted and disregarded, no corrosion deducted), with the efficiency HSLC's PrescriptiveTaskModel takes for the
// section's properties (EqualToOne) and its hull-girder object (Yielding). The deck modulus is taken at the deck
// corner (RV5's Zdeck, HSLC's Calc_sigma_L); the RU-NAV rule base holds no equivalent deck line (RV5's
// EquivalentDeckLine), so no top modulus (Ztop, z_top) is computed (HSLC's CrossSectionPropertiesView shows none).
namespace Scripting
{
    /// <summary>
    /// HSLC cross-section properties: writes two rows per section, cut-outs subtracted, then
    /// disregarded.
    /// </summary>
    public class CHSLCPrescriptive_CrossSectionProperties : TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;

        public static bool Initialize(ref MCrossSection crossSection, ref Ship theShip, ref string XPosition, ref ListCrossSectionProperties PropertiesArray, ref double XPositionInmm, ref string GlobalDataGroup, ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            // XPosition is a frame name. The frame table turns it into a position in mm, which
            // later also serves as the key for the rows written.
            XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition);
            PropertiesArray = new ListCrossSectionProperties();
            GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
            hgCrossSection = null;
            return true;
        }

        public static bool Set_input__as_built_and_subtract_cut_outs(ref MCrossSection crossSection, ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            // The Yielding analysis object is fetched only here. The second case reuses it and
            // reads it after the second neutral-axis run.
            hgCrossSection = (HgCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.Yielding);
            efficiencyType = MEnumEfficiencyType.EqualToOne;
            subtractCutOuts = true;
            corrFract = 0;
            return true;
        }

        public static bool Set_input__as_built_and_disregard_cut_outs(ref MEnumEfficiencyType efficiencyType, ref bool subtractCutOuts, ref double corrFract, IRuleService Service = null)
        {
            efficiencyType = MEnumEfficiencyType.EqualToOne;
            subtractCutOuts = false;
            corrFract = 0;
            return true;
        }

        public static bool Calc_section_modulus(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref double Z_B, ref double z_bottom, ref double Z_DC, ref double z_deck, ref double Z_atSide, ref double y_side, ref HgCrossSection hgCrossSection, ref MMinMax minMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref string warningString, ref double distAtSideY, IRuleService Service = null)
        {
            Z_B = 0;
            z_bottom = 0;
            Z_DC = 0;
            z_deck = 0;
            Z_atSide = 0;
            y_side = 0;
            crossSection.FindMinMax(ref minMax);
            ok = CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, theShip.MainDimensions.D, theShip.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
            // A missing deck corner gives only a warning. The moduli are then computed with
            // whatever deck-corner values the call left.
            if (!ok)
            {
                ErrorList.AddWarning(warningString, "");
            }
            // Centroid and minZ are in mm and are divided by 1000. z_deckCorner is already in m: a
            // centroid at 8500 mm and a corner at 18.0 m give a deck lever of 9.5 m.
            Rules.SectionModulusAtBottom(hgCrossSection.Iy, hgCrossSection.Centroid.Z / 1000, minMax.minZ / 1000, out Z_B);
            Rules.SectionModulusAtDeck(hgCrossSection.Iy, (z_deckCorner - hgCrossSection.Centroid.Z / 1000), out Z_DC);
            // The side lever is the distance from the centroid to the farther side in Y. The
            // tolerance sends near-ties to the maxY side: centroid 0, minY -12000, maxY 12000
            // gives 12000.
            if ((hgCrossSection.Centroid.Y - minMax.minY) > (minMax.maxY - hgCrossSection.Centroid.Y + MConst.TOLERANCE))
            {
                distAtSideY = System.Math.Abs(hgCrossSection.Centroid.Y - minMax.minY);
            }
            else
            {
                distAtSideY = System.Math.Abs(minMax.maxY - hgCrossSection.Centroid.Y);
            }
            // A zero lever is reported but still used in the division below.
            if (distAtSideY < MConst.TOLERANCE)
            {
                ErrorList.AddWarning("Side Y is wrong compared to centroid Y", "Section modulus will be wrong. Check that the model is correct.");
            }
            Z_atSide = (hgCrossSection.Iz * 1000) / distAtSideY;
            // z_bottom stays in mm, while z_deck is converted from m to mm.
            z_bottom = minMax.minZ;
            z_deck = z_deckCorner * 1000;
            y_side = distAtSideY;
            return true;
        }

        public static bool Save_data(ref ListCrossSectionProperties PropertiesArray, ref CrossSectionProperties Properties, ref double XPositionInmm, ref double Z_B, ref double z_bottom, ref double Z_DC, ref double z_deck, ref double Z_atSide, ref double y_side, ref HgCrossSection hgCrossSection, IRuleService Service = null)
        {
            Properties = new CrossSectionProperties();
            Properties.XPos = XPositionInmm;
            Properties.SubtractCutOuts = hgCrossSection.IsCutOutsSubtracted.ToString();
            Properties.EfficiencyType = hgCrossSection.EfficiencyType.ToString();
            Properties.Area = hgCrossSection.Area;
            Properties.Zcg = hgCrossSection.Centroid.Z / 1000;
            Properties.Ycg = hgCrossSection.Centroid.Y / 1000;
            Properties.Ih = hgCrossSection.Iy;
            Properties.Iv = hgCrossSection.Iz;
            Properties.Ihv = hgCrossSection.Iyz;
            Properties.Zbott = Z_B;
            Properties.Zdeck = Z_DC;
            Properties.Zside = Z_atSide;
            Properties.StatMomAboveNA = hgCrossSection.FirstMomentOfInertiaAboveNeutralAxis;
            Properties.IoverS = hgCrossSection.I_S;
            Properties.z_bottom = z_bottom;
            Properties.z_deck = z_deck;
            Properties.y_side = y_side;
            Properties.TotalArea = hgCrossSection.TotalArea;
            Properties.WeightPerMeter = hgCrossSection.WeightPerMeter;
            Properties.WeightTransverse = hgCrossSection.WeightTransverse;
            PropertiesArray.Add(Properties);
            return true;
        }

        /// <summary>
        /// Each context key must match the string assigned to the task property beside it, because
        /// the task reads its inputs by those names.
        /// </summary>
        private static void RunNeutralAxisTask(MCrossSection crossSection, Ship theShip, RuleErrorList ErrorList, MEnumEfficiencyType efficiencyType, bool subtractCutOuts, double corrFract)
        {
            var context = new DualRuleTaskExecutionContext();
            var task = new CalculateNeutralAxisAndMomentOfInertia();
            context["crossSection"] = crossSection;
            task.CrossSection = "crossSection";
            context["efficiencyType"] = efficiencyType;
            task.EfficiencyType = "efficiencyType";
            context["subtractCutOuts"] = subtractCutOuts;
            task.SubtractCutOuts = "subtractCutOuts";
            context["corrFract"] = corrFract;
            task.CorrosionFractionPercent = "corrFract";
            context["ErrorList"] = ErrorList;
            task.ErrorList = "ErrorList";
            context["theShip"] = theShip;
            task.Ship = "theShip";
            task.Execute(context);
        }

        public static bool RunLinkCompiled(ref MCrossSection crossSection, ref Ship theShip, ref RuleErrorList ErrorList, ref string XPosition, ref string HDF5Path, IRuleService Service = null)
        {
            Service = Service ?? GlobalService;
            ListCrossSectionProperties PropertiesArray = null;
            CrossSectionProperties Properties = null;
            double XPositionInmm = 0;
            string GlobalDataGroup = "";
            MEnumEfficiencyType efficiencyType = MEnumEfficiencyType.EqualToOne;
            bool subtractCutOuts = false;
            double corrFract = 0;
            double Z_B = 0, z_bottom = 0, Z_DC = 0, z_deck = 0, Z_atSide = 0, y_side = 0;
            HgCrossSection hgCrossSection = null;
            MMinMax minMax = null;
            double y_deckCorner = 0, z_deckCorner = 0, distAtSideY = 0;
            bool ok = false;
            string warningString = "";

            Initialize(ref crossSection, ref theShip, ref XPosition, ref PropertiesArray, ref XPositionInmm, ref GlobalDataGroup, ref hgCrossSection, Service);

            // The neutral-axis task must run before Calc_section_modulus reads the centroid and
            // inertia, and Save_data must follow each case, because the outputs are overwritten on
            // the second pass.
            Set_input__as_built_and_subtract_cut_outs(ref crossSection, ref efficiencyType, ref subtractCutOuts, ref corrFract, ref hgCrossSection, Service);
            RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
            Calc_section_modulus(ref crossSection, ref theShip, ref ErrorList, ref Z_B, ref z_bottom, ref Z_DC, ref z_deck, ref Z_atSide, ref y_side, ref hgCrossSection, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
            Save_data(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B, ref z_bottom, ref Z_DC, ref z_deck, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

            Set_input__as_built_and_disregard_cut_outs(ref efficiencyType, ref subtractCutOuts, ref corrFract, Service);
            RunNeutralAxisTask(crossSection, theShip, ErrorList, efficiencyType, subtractCutOuts, corrFract);
            Calc_section_modulus(ref crossSection, ref theShip, ref ErrorList, ref Z_B, ref z_bottom, ref Z_DC, ref z_deck, ref Z_atSide, ref y_side, ref hgCrossSection, ref minMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref warningString, ref distAtSideY, Service);
            Save_data(ref PropertiesArray, ref Properties, ref XPositionInmm, ref Z_B, ref z_bottom, ref Z_DC, ref z_deck, ref Z_atSide, ref y_side, ref hgCrossSection, Service);

            // HDF5Group and ItemArrayName hold context key names, not values. Rows are replaced
            // keyed on column 0 with XPositionInmm, the XPos of both rows written here.
            var context = new DualRuleTaskExecutionContext();
            context["HDF5Path"] = HDF5Path;
            context["GlobalDataGroup"] = GlobalDataGroup;
            context["PropertiesArray"] = PropertiesArray;
            context["XPositionInmm"] = XPositionInmm;
            new WriteRuleObjectsToHDF5()
            {
                HDF5Group = "GlobalDataGroup",
                HDF5Table = "CrossSectionProperties",
                ItemArrayName = "PropertiesArray",
                ItemType = "RuleInterfaces.HSLC.CrossSectionProperties",
                ReplaceKeyColumnIndex = 0,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.ReplaceRows,
            }.Execute(null, context);
            return true;
        }
    }
}
