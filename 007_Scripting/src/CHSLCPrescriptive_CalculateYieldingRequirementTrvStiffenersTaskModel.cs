/*
 * Works out the yielding requirement (minimum section modulus) of one transverse stiffener for one
 * load case and appends a StiffenerYieldingResults record to that stiffener. RunLinkCompiled is
 * the entry point. It first seeds shared locals, then proceeds only for qualifying design load
 * sets. It then runs a fixed sequence: hull-girder stress, a new results record, the
 * bending-moment factor m, hull section modulus figures, material factors, an aluminium or steel
 * branch for allowable stress and Z_min, and finally writing and attaching the record. Each step
 * reads and writes the caller's locals through ref parameters, so the call order decides which
 * values each step sees.
 */
#nullable disable
using RuleInterfaces.HSLC; // MELVENIX./GALDALOR.ShipRules.RuleInterfaces.HSLC: 083
using System;

using GALDALOR.ShipRules.Common;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;

using GALDALOR.ShipRules.RuleServiceLibrary;

using MELVENIX.ShipRules.RuleInterfaces;

using OutputValue = System.Double;

namespace Scripting
{
    /// <summary>
    /// Holds a stateless set of static steps plus RunLinkCompiled, which chains them; instances
    /// carry no fields.
    /// </summary>
    public class CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel : TaskDiagramBase
    {
        #region Rule base access
        /// <summary>
        /// Every access returns the shared AllRuleBases.Instance, so all steps call into the same
        /// rule-base object.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        #endregion


        // Variables

        public static bool Variablesb44691ce_1f2f_41c1_bad9_3c15b687249d(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref bool IsWatertight, ref bool IsTank, ref StiffenerYieldingResults resultsSY, ref GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum loadScenariosArray, ref ListEnumHullGirderStrengthPos hullGirderStrengthPosArray, ref GALDALOR.Nauticus.Hull.Model.ListHSLCSagHogCreHolEnum sagHogCreHolArray, ref double sigma_hg, ref double x, ref double L, ref double b_f, ref double b_w, ref double b_fw, ref double b_p, ref double tau_eH, ref double Z_min, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas, IRuleService Service = null)
        {
            // Copies the watertight flag from the stiffener and the tank flag from the
            // compartment; the m-factor step and the allowable-stress steps read these later.
            IsWatertight = prTrvStiffener.IsWatertight;
            IsTank = curCompData.IsTank;
            // The record starts out null. Initialize_Results_Object creates it, and any step that
            // reads resultsSY.s must run after that.
            resultsSY = (StiffenerYieldingResults)null;
            // Fills the scenario, hull girder position and sag/hog/crest/hole lists. No step in
            // this class reads them again.
            loadScenariosArray = new GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum();
            loadScenariosArray.Add((GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum)HSLCLoadScenarioEnum.BottomSlamming);
            hullGirderStrengthPosArray = new ListEnumHullGirderStrengthPos();
            hullGirderStrengthPosArray.Add((EnumHullGirderStrengthPos)1);
            hullGirderStrengthPosArray.Add((EnumHullGirderStrengthPos)2);
            sagHogCreHolArray = new GALDALOR.Nauticus.Hull.Model.ListHSLCSagHogCreHolEnum();
            sagHogCreHolArray.Add((GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum)HSLCSagHogCreHolEnum.Crest);
            sagHogCreHolArray.Add((GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum)HSLCSagHogCreHolEnum.Hole);
            sagHogCreHolArray.Add((GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum)HSLCSagHogCreHolEnum.Sag);
            sagHogCreHolArray.Add((GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum)HSLCSagHogCreHolEnum.Hog);
            // These locals start at zero here. Later steps overwrite sigma_hg and Z_min, while the
            // rest keep their zero values.
            sigma_hg = 0.0;
            x = 0.0;
            L = 0.0;
            b_f = 0.0;
            b_w = 0.0;
            b_fw = 0.0;
            b_p = 0.0;
            tau_eH = 0.0;
            Z_min = 0.0;
            // Converts the longitudinal position from millimetres to metres for the steel
            // allowable-stress rule, e.g. 45000 mm gives 45.0 m.
            XPositionInm = XPositionInmm / 1000.0;
            // vesselArea starts as Undefined and vesselAreas as null; nothing later in this class
            // assigns either.
            vesselArea = (GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum)VesselAreaEnum.Undefined;
            vesselAreas = (GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum)null;
            return true;
        }

        // Main Rules
        public static Boolean Calculate_sigma_hgb8547b12_2094_4c89_a31e_9d5070627a9b(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_w_LC, IRuleService Service = null)
        {
            // Clears the component outputs so they read zero when the stiffener has no bending
            // efficiency and the rule call is skipped.
            sigma_hg_sw = 0.0;
            sigma_hg_dyn = 0.0;
            sigma_sw = 0.0;
            sigma_w_LC = 0.0;
            // A bending efficiency of zero or below means the stiffener takes no hull-girder
            // stress, so sigma_hg is forced to 0 and the rule is not called.
            if (prTrvStiffener.GetBendingEfficiency() <= 0.0)
                sigma_hg = 0.0;
            else
            {
                // Passes the stiffener's load calculation point from millimetres to metres. The
                // rule writes a total and two components, and only the components are kept.
                Rules.sigma_hg_parameters_OK(Msw, Mw_LC, I_y, z_N, ((PrLocalScantling)prTrvStiffener).LCP.Position.Y / 1000.0, ((PrLocalScantling)prTrvStiffener).LCP.Position.Z / 1000.0, out sigma_hg, out sigma_sw, out sigma_w_LC);
                sigma_hg_sw = sigma_sw;
                sigma_hg_dyn = sigma_w_LC;
                // The total is rebuilt as still-water plus wave stress, replacing the sigma_hg
                // value the rule wrote, e.g. 40 + 60 = 100.
                sigma_hg = sigma_hg_sw + sigma_hg_dyn;
                // Efficiencies below 100 (a percentage) scale the stress down. At 50, a 100 stress
                // becomes 100 * 50 / 100 = 50. Efficiencies of 100 or above leave it unscaled.
                if (prTrvStiffener.GetBendingEfficiency() < 100.0)
                    sigma_hg = sigma_hg * prTrvStiffener.GetBendingEfficiency() / 100.0;
            }

            return true;
        }

        /// <summary>
        /// Creates the results record and fills it with identification, position, load-case and
        /// load inputs. sigma_hg must already be computed, because it is copied in here.
        /// </summary>
        public static Boolean Initialize_Results_Object19aa573b_10b3_439f_a893_4a28f9121510(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref string p_displayString, ref double l_shr, ref double l_bdg, ref double Z_act, ref double Msw, ref double Mw_LC, ref StiffenerYieldingResults resultsSY, ref double sigma_hg, ref double Z_min, IRuleService Service = null)
        {
            resultsSY = new StiffenerYieldingResults();
            // Identity, profile and placement come from the underlying stiffener object through
            // casts to its base types; XPos is the millimetre position passed in.
            resultsSY.StiffenerScriptID = ((MPilotObject)prTrvStiffener.Stiffener).ScriptId;
            resultsSY.Name = ((MPilotObject)prTrvStiffener.Stiffener).Name;
            resultsSY.profileType = ((PrGeneralStiffener)prTrvStiffener).ProfileTypeName;
            resultsSY.Dimension = ((PrGeneralStiffener)prTrvStiffener).DimensionsString;
            resultsSY.stiffCategory = EnumStiffenerCategory.TransverseFrame.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = ((MPanelObject)prTrvStiffener.Stiffener).Position.Y;
            resultsSY.ZPos = ((MPanelObject)prTrvStiffener.Stiffener).Position.Z;
            resultsSY.s = ((PrGeneralStiffener)prTrvStiffener).Spacing;
            // Enum values are stored as their names, and the loading condition as its Name, so the
            // record holds plain text for reporting.
            resultsSY.loadScenario = loadScenario.ToString();
            resultsSY.loadingCondition = ((LoadingCondition)loadingCondition).Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHogCreHol = sagHogCreHol.ToString();
            resultsSY.DesignLoadSet = designLoadSet;
            resultsSY.LoadType = p_displayString;
            // Draught is taken from the ship's main dimensions, not from the loading condition.
            resultsSY.Draught = shipHM.MainDimensions.T;
            resultsSY.a_x = a_x;
            resultsSY.a_y = a_y;
            resultsSY.a_z = a_z;
            resultsSY.x_0 = x_0;
            resultsSY.y_0 = y_0;
            resultsSY.z_0 = z_0;
            resultsSY.P = p_tot;
            resultsSY.Msw = Msw;
            resultsSY.Mw = Mw_LC;
            resultsSY.sigma_hg = sigma_hg;
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            // Z_act here is the caller's input for the stiffener itself. It is separate from the
            // ZAct local, which holds hull-girder section modulus values.
            resultsSY.Z_act = Z_act;
            // Z_min is recorded as zero for now; Write_results_to_array replaces it once the
            // minimum section modulus has been calculated.
            resultsSY.Z_min = 0.0;

            return true;
        }

        /// <summary>
        /// Works out the bending-moment factor m. The stiffener is described to the rule as fixed
        /// at both ends, not vertical and not longitudinal.
        /// </summary>
        public static Boolean Calculate_bending_moment_m_factor6eda36c8_e4eb_4195_9c57_0a88b9f454b7(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool IsWatertight, ref bool IsTank, ref bool Vertical, ref bool Longitudinal, ref bool Fixed, ref bool FixedOneEndUpper, ref bool FixedOneEndLower, ref double m, IRuleService Service = null)
        {
            Vertical = false;
            Longitudinal = false;
            FixedOneEndUpper = false;
            FixedOneEndLower = false;
            // Fixed is the only end condition set true; the caller's Fixed value is overwritten,
            // so the rule always sees this combination.
            Fixed = true;
            // A user-overridden factor is used only when both hold: the stiffener has an override
            // and the cross-section is running from the rule calculator. Otherwise the rule
            // computes m.
            if (prTrvStiffener.IsFbdgOverridden && ((PrLocalScantling)prTrvStiffener).prPanel.prCrossSection.IsRunningFromRuleCalculator)
                m = prTrvStiffener.FbdgOverridden;
            else
                Rules.mValueForStiffeners(shipHM, prLocalScantling, IsWatertight, IsTank, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower, out m);

            return true;
        }

        /// <summary>
        /// Gathers actual and required hull section modulus at bottom and deck for the current
        /// scenario, sag/hog/crest/hole case and loading condition.
        /// </summary>
        public static Boolean Calculate_requirement_for_section_modulus13ea1e53_094b_4eb4_840c_cabb1be8f38b(ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double ZAct, ref double ZReq, ref double ZReqBottom, ref double ZReqDeck, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.SectionModulusRequirementEntry sectModEntry, ref double Zb, ref double Zd, IRuleService Service = null)
        {
            // ZReq and ZAct are zeroed here, and the steel branch later picks values for them from
            // the bottom and deck figures.
            ZReq = 0.0;
            ZAct = 0.0;
            ZReqBottom = 0.0;
            ZReqDeck = 0.0;
            // The absolute value is scaled by 10^6 to change units, e.g. a bottom modulus of -0.85
            // becomes 850000.
            Zb = System.Math.Abs(prCrossSection.SectionModulusAtBottom_HSLC) * System.Math.Pow(10.0, 6.0);
            sectModEntry = prCrossSection.FindSectionModulusRequirementEntry(EnumCalcPosition.Bottom, sagHogCreHol, loadScenario, loadingCondition);
            // When no requirement entry matches, the requirement falls back to the actual modulus.
            // That makes required and actual equal for that position.
            if (sectModEntry == null)
                ZReqBottom = Zb;
            else
                ZReqBottom = sectModEntry.ZReq;
            // The deck side repeats the bottom lookup. sectModEntry is reused, so after this
            // method it holds only the deck entry or null.
            Zd = System.Math.Abs(prCrossSection.SectionModulusAtDeck) * System.Math.Pow(10.0, 6.0);
            sectModEntry = prCrossSection.FindSectionModulusRequirementEntry(EnumCalcPosition.Deck, sagHogCreHol, loadScenario, loadingCondition);
            if (sectModEntry == null)
                ZReqDeck = Zd;
            else
                ZReqDeck = sectModEntry.ZReq;

            return true;
        }

        /// <summary>
        /// Sets material-related values and the flags that select the sea-pressure case in the
        /// allowable-stress rules.
        /// </summary>
        public static Boolean Variables29750cd7_022e_4174_bf05_8466761e16c3(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref double ZAct, ref double ZReq, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double f1, ref double yield, ref double YPositionInmm, ref double ZPositionInmm, IRuleService Service = null)
        {
            f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;
            // Yield is 235 scaled by the welded material factor, e.g. f1 = 1.2 gives 282.
            yield = 235.0 * f1;
            YPositionInmm = ((PrLocalScantling)prTrvStiffener).LCP.Position.Y;
            ZPositionInmm = ((PrLocalScantling)prTrvStiffener).LCP.Position.Z;
            // The flags say the member is a stiffener, not a plate, loaded by sea pressure and not
            // by slamming; both allowable-stress rules receive them.
            isPlate = false;
            SeaPressure = true;
            Slamming = false;
            // Because this runs after the section modulus step, ZAct and ZReq are zero again here.
            // Zb, Zd, ZReqBottom and ZReqDeck keep their values.
            ZAct = 0.0;
            ZReq = 0.0;
            return true;
        }

        /// <summary>
        /// Aluminium branch: the allowable stress depends on f1 and the welded flag, not on
        /// hull-girder section moduli. ZAct and ZReq therefore stay zero in the record.
        /// </summary>
        public static Boolean Calculate_Minimum_Section_Modulusa212e1f9_e57e_4dda_a9df_5fd57a58fec9(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref double p_tot, ref double l_bdg, ref bool isWelded, ref bool IsWatertight, ref StiffenerYieldingResults resultsSY, ref double Z_min, ref double m, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double f1, IRuleService Service = null)
        {
            Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prTrvStiffener, f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);
            // The minimum modulus uses the spacing stored on the record, so
            // Initialize_Results_Object must have run first.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, p_tot, sigma, out Z_min);
            return true;
        }

        /// <summary>
        /// Steel branch: the allowable stress depends on yield, the position along and across the
        /// hull, and hull-girder actual versus required section modulus.
        /// </summary>
        public static Boolean Calculate_Minimum_Section_Modulus3d17bdd3_40c7_427d_907d_b80dbdd869c4(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref double p_tot, ref double l_bdg, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool IsWatertight, ref StiffenerYieldingResults resultsSY, ref double Z_min, ref double XPositionInm, ref bool Longitudinal, ref double m, ref double ZAct, ref double ZReq, ref double ZReqBottom, ref double ZReqDeck, ref double Zb, ref double Zd, ref bool isPlate, ref bool SeaPressure, ref bool Slamming, ref double sigma, ref double yield, ref double ZPositionInmm, ref double bottomHeight, ref double neutralaxisHeight, ref double maindeckHeight, IRuleService Service = null)
        {
            // Bottom, neutral axis and deck heights come from the cross-section and go straight to
            // the allowable-stress rule.
            bottomHeight       = prCrossSection.GetMinBottomHeight();
            neutralaxisHeight  = prCrossSection.Zn;
            maindeckHeight     = prCrossSection.GetDeckHeightAtCL();


            // Bottom is checked before strength deck, so a stiffener flagged as both uses the
            // bottom figures. One flagged as neither passes ZAct and ZReq as zero.
            if (((PrLocalScantling)prTrvStiffener).IsBottom)
            {
                ZReq = ZReqBottom;
                ZAct = Zb;
            }
            else if (((PrLocalScantling)prTrvStiffener).IsStrengthDeck)
            {
                ZReq = ZReqDeck;
                ZAct = Zd;
            }
            // Uses the metre position along the hull and the millimetre height of the load
            // calculation point. The m factor was computed earlier, but Longitudinal is still
            // false.
            Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling, yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal, bottomHeight, neutralaxisHeight, maindeckHeight, ZAct, ZReq, XPositionInm, ZPositionInmm, out sigma);
            // Uses the same formula as the aluminium branch, fed with the steel allowable stress.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, p_tot, sigma, out Z_min);
            return true;
        }

        /// <summary>
        /// Copies the final allowable stress, minimum modulus, hull modulus pair, m and f1 into the
        /// record. This overwrites the zero Z_min set when the record was created.
        /// </summary>
        public static Boolean Write_results_to_array96915a35_0a71_476c_8c97_12d8438147f2(ref StiffenerYieldingResults resultsSY, ref double Z_min, ref double m, ref double ZAct, ref double ZReq, ref double sigma, ref double f1, IRuleService Service = null)
        {
            resultsSY.sigma_all = sigma;
            resultsSY.Z_min = Z_min;
            resultsSY.ZAct_midship = ZAct;
            resultsSY.ZReq_midship = ZReq;
            resultsSY.m = m;
            resultsSY.f1 = f1;
            return true;
        }

        /// <summary>
        /// Hands the completed record to the stiffener. Every qualifying call adds one more entry.
        /// </summary>
        public static Boolean Add_Results_Object92acf1a4_fe9b_4fed_8639_3b39e895afd1(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            prTrvStiffener.AddYieldingResult((object)resultsSY);

            return true;
        }

        #region Link as a function

        /// <summary>
        /// Entry point. Runs the steps in sequence on shared locals and always returns true; the
        /// results reach the caller only through the record added to the stiffener.
        /// </summary>
        public static Boolean RunLinkCompiled(
            ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref double p_tot, ref double a_y, ref double a_z, ref double x_0, ref double y_0, ref double z_0, ref double a_x, ref string p_displayString, ref double l_shr, ref double l_bdg, ref double Z_act, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double I_y, ref double z_N, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref bool isAluminium, ref bool isWelded, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, IRuleService Service = null)
        {
            // A missing service falls back to the global one before any step runs.
            if (Service == null)
                Service = TaskDiagramBase.GlobalService;

            bool IsWatertight = false;
            bool IsTank = false;
            StiffenerYieldingResults resultsSY = null;
            GALDALOR.Nauticus.Hull.Model.ListHSLCLoadScenarioEnum loadScenariosArray = null;
            ListEnumHullGirderStrengthPos hullGirderStrengthPosArray = null;
            GALDALOR.Nauticus.Hull.Model.ListHSLCSagHogCreHolEnum sagHogCreHolArray = null;
            double sigma_hg = 0.0;
            double x = 0.0;
            double L = 0.0;
            double b_f = 0.0;
            double b_w = 0.0;
            double b_fw = 0.0;
            double b_p = 0.0;
            double tau_eH = 0.0;
            double Z_min = 0.0;
            double XPositionInm = 0.0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum);
            GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas = null;
            // Runs every time, even for skipped load sets, so IsWatertight, IsTank and
            // XPositionInm are set before any branch.
            Variablesb44691ce_1f2f_41c1_bad9_3c15b687249d(ref XPositionInmm, ref prTrvStiffener, ref curCompData, ref IsWatertight, ref IsTank, ref resultsSY, ref loadScenariosArray, ref hullGirderStrengthPosArray, ref sagHogCreHolArray, ref sigma_hg, ref x, ref L, ref b_f, ref b_w, ref b_fw, ref b_p, ref tau_eH, ref Z_min, ref XPositionInm, ref vesselArea, ref vesselAreas, Service);

            // A design load set of "-" means no record is produced for this call.
            if (designLoadSet != "-")
            {
                // A record is produced only if the stiffener is watertight, the scenario is a
                // transverse bulkhead with an immersed weather deck, or the load set is exactly
                // "UDL-1" or "INT-1".
                if (((PrGeneralStiffener)prTrvStiffener).IsWatertight || loadScenario == HSLCLoadScenarioEnum.TransverseBulkHeadWeatherDeckImmerged || designLoadSet == "UDL-1" || designLoadSet == "INT-1")
                {
                    double sigma_hg_sw = 0.0;
                    double sigma_hg_dyn = 0.0;
                    double sigma_sw = 0.0;
                    double sigma_w_LC = 0.0;
                    bool Vertical = false;
                    bool Longitudinal = false;
                    bool Fixed = false;
                    bool FixedOneEndUpper = false;
                    bool FixedOneEndLower = false;
                    double m = 0.0;
                    double ZAct = 0.0;
                    double ZReq = 0.0;
                    double ZReqBottom = 0.0;
                    double ZReqDeck = 0.0;
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.SectionModulusRequirementEntry sectModEntry = null;
                    double Zb = 0.0;
                    double Zd = 0.0;
                    bool isPlate = false;
                    bool SeaPressure = false;
                    bool Slamming = false;
                    double sigma = 0.0;
                    double f1 = 0.0;
                    double yield = 0.0;
                    double YPositionInmm = 0.0;
                    double ZPositionInmm = 0.0;

                    // sigma_hg is computed before the record is created because
                    // Initialize_Results_Object copies it in.
                    Calculate_sigma_hgb8547b12_2094_4c89_a31e_9d5070627a9b(ref prTrvStiffener, ref Msw, ref Mw_LC, ref I_y, ref z_N, ref sigma_hg, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_sw, ref sigma_w_LC, Service);
                    Initialize_Results_Object19aa573b_10b3_439f_a893_4a28f9121510(ref XPositionInmm, ref shipHM, ref prTrvStiffener, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref l_shr, ref l_bdg, ref Z_act, ref Msw, ref Mw_LC, ref resultsSY, ref sigma_hg, ref Z_min, Service);
                    Calculate_bending_moment_m_factor6eda36c8_e4eb_4195_9c57_0a88b9f454b7(ref shipHM, ref prTrvStiffener, ref prCrossSection, ref prLocalScantling, ref IsWatertight, ref IsTank, ref Vertical, ref Longitudinal, ref Fixed, ref FixedOneEndUpper, ref FixedOneEndLower, ref m, Service);
                    // This runs before the material step, which clears ZAct and ZReq; the steel
                    // branch then sets them again from the bottom and deck values kept here.
                    Calculate_requirement_for_section_modulus13ea1e53_094b_4eb4_840c_cabb1be8f38b(ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref prCrossSection, ref ZAct, ref ZReq, ref ZReqBottom, ref ZReqDeck, ref sectModEntry, ref Zb, ref Zd, Service);
                    Variables29750cd7_022e_4174_bf05_8466761e16c3(ref prTrvStiffener, ref ZAct, ref ZReq, ref isPlate, ref SeaPressure, ref Slamming, ref f1, ref yield, ref YPositionInmm, ref ZPositionInmm, Service);
                    // isAluminium picks the allowable-stress rule. Both branches fill sigma and
                    // Z_min for the write step.
                    if (isAluminium)
                    {
                        Calculate_Minimum_Section_Modulusa212e1f9_e57e_4dda_a9df_5fd57a58fec9(ref shipHM, ref prTrvStiffener, ref p_tot, ref l_bdg, ref isWelded, ref IsWatertight, ref resultsSY, ref Z_min, ref m, ref isPlate, ref SeaPressure, ref Slamming, ref sigma, ref f1, Service);
                    }
                    else
                    {
                        double bottomHeight = 0.0;
                        double neutralaxisHeight = 0.0;
                        double maindeckHeight = 0.0;
                        Calculate_Minimum_Section_Modulus3d17bdd3_40c7_427d_907d_b80dbdd869c4(ref shipHM, ref prTrvStiffener, ref p_tot, ref l_bdg, ref prCrossSection, ref prLocalScantling, ref IsWatertight, ref resultsSY, ref Z_min, ref XPositionInm, ref Longitudinal, ref m, ref ZAct, ref ZReq, ref ZReqBottom, ref ZReqDeck, ref Zb, ref Zd, ref isPlate, ref SeaPressure, ref Slamming, ref sigma, ref yield, ref ZPositionInmm, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service);
                    }
                    // Writing comes before adding, so the record attached to the stiffener already
                    // holds the final values.
                    Write_results_to_array96915a35_0a71_476c_8c97_12d8438147f2(ref resultsSY, ref Z_min, ref m, ref ZAct, ref ZReq, ref sigma, ref f1, Service);
                    Add_Results_Object92acf1a4_fe9b_4fed_8639_3b39e895afd1(ref prTrvStiffener, ref resultsSY, Service);
                }
            }

            return true;
        }

        #endregion Link as a function

        /// <summary>
        /// The constructor does nothing; every step is static, so no instance state needs setting
        /// up.
        /// </summary>
        public CHSLCPrescriptive_CalculateYieldingRequirementTrvStiffenersTaskModel()
        {


        }

    }
}
