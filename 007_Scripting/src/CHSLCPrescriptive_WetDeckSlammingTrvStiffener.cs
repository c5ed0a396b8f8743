/*
 * Checks a transverse wet-deck stiffener against wet deck slamming and records the outcome on that
 * stiffener. RunLinkCompiled is the entry point. It goes on only for a wet-deck stiffener with at
 * least one external compartment and a nonzero hull type. It then calls the step methods in a
 * fixed order and passes shared locals by ref, so each step reads what the earlier ones wrote.
 * Pressure is computed first and stored on the yielding result. Next come the moment factor m,
 * then allowable stress and minimum section modulus by an aluminium or a non-aluminium rule path.
 * Last, three result objects are added to the stiffener.
 */
using GALDALOR.ShipRules.Common;
using RuleInterfaces.HSLC;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
    /// <summary>
    /// Holds only static step methods and keeps no instance state, so every value travels through
    /// the ref parameters of RunLinkCompiled.
    /// </summary>
    public class CHSLCPrescriptive_WetDeckSlammingTrvStiffener : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Shortcut to the shared rule library; each rule call below goes through
        /// AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }
        /// <summary>
        /// First step, which derives the values that the entry gate and later steps need. The hull
        /// type read here decides in RunLinkCompiled whether the rest of the check runs at all.
        /// </summary>
        public static bool Variablesfa369e0f_3f3f_49f0_a217_dce4c2fcb5b4(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref global::System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums hullType, ref global::System.Double XPositionInm, ref global::System.Boolean IsWatertight, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            hullType = shipHM.ApplicableRules.HSLC_HullType;
            // Rule calls take the longitudinal position in metres, while the result objects keep
            // millimetres; for example, 25000 mm becomes 25.0 m.
            XPositionInm = XPositionInmm / 1000.0;
            // Watertightness feeds both the moment factor rule and the allowable stress rules
            // later on.
            IsWatertight = prTrvStiffener.IsWatertight;
            return true;
        }
        /// <summary>
        /// Creates the wet-deck slamming record and fills its identification and main ship data.
        /// Pressure, required modulus, stress and shear area are written into this same instance by
        /// later steps, so it must run before Calculate_pressure and Add_result_object.
        /// </summary>
        public static bool Initialize_wet_deck_slamming_object51c3e92c_0ca6_4d1c_b614_05c4aa88550b(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref global::System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.HSLC.WetDeckSlammingStiffeners wetSlammingRes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            wetSlammingRes = new RuleInterfaces.HSLC.WetDeckSlammingStiffeners();
            wetSlammingRes.Panel = prTrvStiffener.Stiffener.Panel.Name;
            wetSlammingRes.Stiffener = prTrvStiffener.Stiffener.Name;
            wetSlammingRes.ZPos = prTrvStiffener.Stiffener.Position.Z;
            wetSlammingRes.L = shipHM.MainDimensions.L;
            wetSlammingRes.T = shipHM.MainDimensions.T;
            wetSlammingRes.V = shipHM.GeneralShipData.V;
            wetSlammingRes.XPos = XPositionInmm;
            return true;
        }
        /// <summary>
        /// Creates the yielding result row and copies stiffener geometry, load context and the
        /// caller's actual section properties into it. Its s and l_bdg fields are read back by the
        /// pressure step and the aluminium section modulus step, so it has to exist before them.
        /// The Slamming argument is not written here; the variables step sets it later.
        /// </summary>
        public static bool Initialize_Result_Object81a78238_6515_46a3_86a3_80a318b850e7(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref global::System.Double l_shr, ref global::System.Double l_bdg, ref global::System.Double Z_act, ref global::System.Double A_act, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref global::System.Boolean Slamming, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsSY = new RuleInterfaces.HSLC.StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
            resultsSY.Name = prTrvStiffener.Stiffener.Name;
            resultsSY.profileType = prTrvStiffener.ProfileTypeName;
            resultsSY.Dimension = prTrvStiffener.DimensionsString;
            // Category, scenario and load case are stored through ToString, so the row holds enum
            // names rather than numeric values.
            resultsSY.stiffCategory = RuleInterfaces.HSLC.EnumStiffenerCategory.Transversal.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prTrvStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prTrvStiffener.Stiffener.Position.Z;
            resultsSY.Draught = shipHM.MainDimensions.T;
            resultsSY.s = prTrvStiffener.Spacing;
            resultsSY.loadScenario = GALDALOR.Nauticus.Hull.Model.HSLCLoadScenarioEnum.WetDeckSlamming.ToString();
            resultsSY.loadingCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            // The sag/hog/crest/hollow field gets a fixed dash; the sagHogCreHol argument of
            // RunLinkCompiled is not passed to this step.
            resultsSY.SagHogCreHol = "-";
            resultsSY.DesignLoadSet = "Wet Deck Slamming";
            resultsSY.LoadType = "Impact";
            // l_shr, l_bdg, Z_act and A_act come unchanged from the caller; no step here computes
            // them.
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            resultsSY.Z_act = Z_act;
            resultsSY.A_act = A_act;
            return true;
        }
        /// <summary>
        /// Computes the wet deck slamming pressure. The rule gets the wet-deck height z at the
        /// stiffener's transverse position, the spacing and bending span read from resultsSY, and
        /// the position in metres. It returns h0, the minimum pressure and the design pressure.
        /// </summary>
        public static bool Calculate_pressure1dbba763_dfd6_45be_ba05_056a011ad4f6(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref global::System.Double l_bdg, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref global::System.Double XPositionInm, ref RuleInterfaces.HSLC.WetDeckSlammingStiffeners wetSlammingRes, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref global::System.Double Pwet, ref global::System.Double Pwetmin, ref global::System.Double h0, ref global::System.Double z, ref global::System.Boolean isPlate, ref global::System.Double y, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The member is evaluated as a stiffener, not a plate; this same isPlate value is
            // later passed to the allowable stress rules.
            isPlate = false;
            y = resultsSY.YPos;
            // z is the cross section's wet-deck height at the stiffener's Y, not the stiffener's
            // own Z position.
            z = prCrossSection.GetWetDeckHeightAtY(y);
            Rules.Pwet_Pt3_Ch1_Sc3_341_OK(shipHM, isPlate, z, resultsSY.s, resultsSY.l_bdg, XPositionInm, out h0, out Pwetmin, out Pwet);
            wetSlammingRes.P = Pwet;
            wetSlammingRes.Pmin = Pwetmin;
            wetSlammingRes.h_0 = h0;
            // Storing Pwet on resultsSY is needed because the aluminium section modulus step reads
            // resultsSY.P rather than Pwet, and the sea impact record copies it.
            resultsSY.P = Pwet;
            return true;
        }
        /// <summary>
        /// Finds the bending moment factor m used in the section modulus formula. The support flags
        /// are fixed here: not vertical, not longitudinal, Fixed set and neither one-end flag set.
        /// As a result, the rule receives the same end conditions for every stiffener that reaches
        /// this step.
        /// </summary>
        public static bool Calculate_bending_moment_m_factorffb6b317_5b6c_4daf_847d_28a66caedcd0(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref global::System.Boolean IsWatertight, ref global::System.Boolean Vertical, ref global::System.Boolean Longitudinal, ref global::System.Boolean Fixed, ref global::System.Boolean FixedOneEndUpper, ref global::System.Boolean FixedOneEndLower, ref global::System.Double m, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Vertical = false;
            Longitudinal = false;
            FixedOneEndUpper = false;
            FixedOneEndLower = false;
            Fixed = true;
            // An overridden factor is used only when both conditions hold: the stiffener has an
            // override and the cross section runs from the rule calculator. In any other case the
            // rule value is used, even if an override exists.
            if ((prTrvStiffener.IsFbdgOverridden && prTrvStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator))
            {
                m = prTrvStiffener.FbdgOverridden;
            }
            else
            {
                // The fourth argument is a literal false, not a variable, so callers cannot change
                // it through this method.
                Rules.mValueForStiffeners(shipHM, prLocalScantling, IsWatertight, false, Vertical, Longitudinal, Fixed, FixedOneEndUpper, FixedOneEndLower, out m);
            }
            return true;
        }
        /// <summary>
        /// Sets the constants of the slamming check and reads the material factor. It also resets
        /// Z_min and A_shear to zero, so it must run before the section modulus step. On the
        /// non-aluminium path A_shear stays zero, because that path never computes it.
        /// </summary>
        public static bool Variablesceae45db_52b8_4ad9_b1b7_3a73c42c3398(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref global::System.Boolean SeaPressure, ref global::System.Boolean Slamming, ref global::System.Double f1, ref global::System.Double yield, ref global::System.Double Z_min, ref global::System.Double A_shear, ref global::System.Double ZPositionInmm, ref global::System.Double ZAct, ref global::System.Double ZReq, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            f1 = prTrvStiffener.MaterialLib.Factor_f1_welded;
            // yield scales linearly with f1; for example, f1 = 0.8 gives 235 × 0.8 = 188.
            yield = (235 * f1);
            A_shear = 0.0;
            Z_min = 0.0;
            // The Z position comes from the stiffener's LCP, in millimetres, and only the
            // non-aluminium stress rule uses it.
            ZPositionInmm = prTrvStiffener.LCP.Position.Z;
            SeaPressure = false;
            // Slamming true and SeaPressure false are passed to the allowable stress rules of both
            // paths.
            Slamming = true;
            ZAct = 0.0;
            ZReq = 0.0;
            return true;
        }
        /// <summary>
        /// Aluminium path. It gets the allowable stress from the aluminium rule using f1 and the
        /// welded flag, and then the minimum section modulus from m, bending span, spacing,
        /// pressure and that stress. It also gets the required shear area for slamming. sigma must
        /// be computed before Z_min because the modulus rule takes it as input.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulus80a3350d_e0f5_4acc_9149_6b577206afd7(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref global::System.Double l_bdg, ref global::System.Boolean isWelded, ref global::System.Boolean IsWatertight, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref global::System.Double Pwet, ref global::System.Boolean isPlate, ref global::System.Double m, ref global::System.Boolean SeaPressure, ref global::System.Boolean Slamming, ref global::System.Double sigma, ref global::System.Double f1, ref global::System.Double Z_min, ref global::System.Double A_shear, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(shipHM, prTrvStiffener, f1, IsWatertight, isWelded, isPlate, SeaPressure, Slamming, out sigma);
            // Pressure comes from resultsSY.P, which equals Pwet after the pressure step.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, resultsSY.P, sigma, out Z_min);
            Rules.A_shear_Pt3_Ch3_Sc5_321Slamming_OK(shipHM, resultsSY.s, l_bdg, Pwet, f1, isWelded, out A_shear);
            return true;
        }
        /// <summary>
        /// Non-aluminium path. It reads the bottom height, the neutral axis height Zn and the deck
        /// height at centre line from the cross section. It gets the allowable stress from yield
        /// and these heights, then the minimum section modulus with the same rule as the aluminium
        /// path. No shear area is computed here, so A_shear keeps the zero set earlier.
        /// </summary>
        public static bool Calculate_Minimum_Section_Modulusb59dde33_8481_4507_833f_b28ce7edd157(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref global::System.Double l_bdg, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref global::System.Double XPositionInm, ref global::System.Boolean IsWatertight, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref global::System.Double Pwet, ref global::System.Boolean isPlate, ref global::System.Boolean Longitudinal, ref global::System.Double m, ref global::System.Boolean SeaPressure, ref global::System.Boolean Slamming, ref global::System.Double sigma, ref global::System.Double yield, ref global::System.Double Z_min, ref global::System.Double ZPositionInmm, ref global::System.Double ZAct, ref global::System.Double ZReq, ref global::System.Double bottomHeight, ref global::System.Double neutralaxisHeight, ref global::System.Double maindeckHeight, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bottomHeight = prCrossSection.GetMinBottomHeight();
            neutralaxisHeight = prCrossSection.Zn;
            maindeckHeight = prCrossSection.GetDeckHeightAtCL();
            Rules.AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(shipHM, prLocalScantling, yield, IsWatertight, isPlate, SeaPressure, Slamming, Longitudinal, bottomHeight, neutralaxisHeight, maindeckHeight, ZAct, ZReq, XPositionInm, ZPositionInmm, out sigma);
            // Unlike the aluminium path, Pwet is passed directly; both hold the same value at this
            // point.
            Rules.Z_Pt3_Ch2_Sc5_311_OK(m, l_bdg, resultsSY.s, Pwet, sigma, out Z_min);
            return true;
        }
        /// <summary>
        /// Copies the requirements into both records and hands the records to the stiffener. It
        /// must run after the section modulus step, since it reads sigma, Z_min and A_shear.
        /// </summary>
        public static bool Add_result_object0b0d825b_13be_485f_ad8a_7f9dd386e29e(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref RuleInterfaces.HSLC.WetDeckSlammingStiffeners wetSlammingRes, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref global::System.Double sigma, ref global::System.Double f1, ref global::System.Double Z_min, ref global::System.Double A_shear, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            wetSlammingRes.Z_req = Z_min;
            wetSlammingRes.sigma_all = sigma;
            wetSlammingRes.A_req = A_shear;
            resultsSY.Z_min = Z_min;
            resultsSY.sigma_all = sigma;
            resultsSY.A_req = A_shear;
            resultsSY.f1 = f1;
            // Both records are the instances filled by the earlier steps, so each run of the check
            // adds one of each.
            prTrvStiffener.AddYieldingResult(resultsSY);
            prTrvStiffener.AddWetDeckSlammingResult(wetSlammingRes);
            return true;
        }
        /// <summary>
        /// Builds a third, summary record for the stiffener's results container. It holds actual
        /// versus required values, with wet deck slamming named as the governing requirement.
        /// </summary>
        public static bool Add_sea_impact_resultbcd562cc_647e_4549_8f20_217941caf5c4(ref global::System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref global::System.Double l_shr, ref global::System.Double l_bdg, ref global::System.Double Z_act, ref global::System.Boolean isAluminium, ref global::System.Double A_act, ref RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY, ref global::System.Double h0, ref global::System.Double sigma, ref global::System.Double f1, ref global::System.Double Z_min, ref global::System.Double A_shear, ref RuleInterfaces.HSLC.StiffenerSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            seaImpactResult = new RuleInterfaces.HSLC.StiffenerSeaImpactResult();
            seaImpactResult.PanelScriptID = prTrvStiffener.prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prTrvStiffener.prPanel.Panel.Name;
            seaImpactResult.StiffenerScriptID = prTrvStiffener.Stiffener.ScriptId;
            seaImpactResult.Name = prTrvStiffener.Stiffener.Name;
            seaImpactResult.GoverningReq = "Wet deck slamming";
            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos = prTrvStiffener.Stiffener.Position.Y;
            seaImpactResult.ZPos = prTrvStiffener.Stiffener.Position.Z;
            seaImpactResult.ProfileType = prTrvStiffener.ProfileTypeName;
            seaImpactResult.Dimension = prTrvStiffener.DimensionsString;
            // RelZ is the actual modulus over the required one as a percentage; Z_act 120 and
            // Z_min 100 give 120. A Z_min of zero yields infinity or NaN under double arithmetic,
            // not an exception.
            seaImpactResult.RelZ = ((Z_act / Z_min) * 100.0);
            seaImpactResult.Z_act = Z_act;
            seaImpactResult.Z_req = Z_min;
            // Shear area figures are reported only for aluminium and other materials get zeros,
            // which matches the fact that only the aluminium path computes A_shear.
            if (isAluminium)
            {
                seaImpactResult.A_act = A_act;
                seaImpactResult.A_req = A_shear;
            }
            else
            {
                seaImpactResult.A_act = 0.0;
                seaImpactResult.A_req = 0.0;
            }
            seaImpactResult.P = resultsSY.P;
            seaImpactResult.s = prTrvStiffener.Spacing;
            seaImpactResult.f1 = f1;
            seaImpactResult.sigma_all = sigma;
            seaImpactResult.l_bdg = l_bdg;
            seaImpactResult.l_shr = l_shr;
            seaImpactResult.h_0 = h0;
            prTrvStiffener.ResultsContainer.AddResult(seaImpactResult);
            return true;
        }
        /// <summary>
        /// Entry point for one stiffener, loading condition and load case. If the stiffener is not
        /// wet deck, neither compartment is external, or the hull type is zero, nothing is added
        /// and it still returns true. Every step also returns true, so the return value does not
        /// show whether results were written. curCompData and adjCompData are read only for
        /// IsExternal.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadingCondition loadingCondition, ref global::System.Double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.HSLCLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.HSLCSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrTransverseStiffener prTrvStiffener, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.HSLCCompartmentData adjCompData, ref global::System.Double l_shr, ref global::System.Double l_bdg, ref global::System.Double Z_act, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, ref global::System.Boolean isWelded, ref global::System.Boolean isAluminium, ref global::System.Double A_act, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to GlobalService from the base class, and every step
            // receives the resolved value.
            var Service__local = Service ?? GlobalService;
            Service = Service__local;
            if (prTrvStiffener.IsWetDeck == true)
            {
                // One external side is enough; the check is skipped only when both compartments
                // are internal.
                if (curCompData.IsExternal == true || adjCompData.IsExternal == true)
                {
                    GALDALOR.Nauticus.Hull.CsisModel.Enums.HSLCHullTypeEnums hullType = 0;
                    global::System.Double XPositionInm = 0;
                    global::System.Boolean IsWatertight = false;
                    Variablesfa369e0f_3f3f_49f0_a217_dce4c2fcb5b4(ref shipHM, ref XPositionInmm, ref prTrvStiffener, ref hullType, ref XPositionInm, ref IsWatertight, Service);
                    // Only a nonzero hull type enum value lets the check continue.
                    if (hullType != 0)
                    {
                        // Shared locals for all steps. Each starts at a null or zero default and
                        // is filled through ref by the steps below, in call order.
                        RuleInterfaces.HSLC.WetDeckSlammingStiffeners wetSlammingRes = null;
                        RuleInterfaces.HSLC.StiffenerYieldingResults resultsSY = null;
                        global::System.Double h0 = 0;
                        global::System.Double Pwetmin = 0;
                        global::System.Double Pwet = 0;
                        global::System.Double z = 0;
                        global::System.Boolean isPlate = false;
                        global::System.Double y = 0;
                        global::System.Double m = 0;
                        global::System.Boolean Vertical = false;
                        global::System.Boolean Longitudinal = false;
                        global::System.Boolean Fixed = false;
                        global::System.Boolean FixedOneEndUpper = false;
                        global::System.Boolean FixedOneEndLower = false;
                        global::System.Double sigma = 0;
                        global::System.Boolean SeaPressure = false;
                        global::System.Boolean Slamming = false;
                        global::System.Double f1 = 0;
                        global::System.Double yield = 0;
                        global::System.Double Z_min = 0;
                        global::System.Double A_shear = 0;
                        global::System.Double ZPositionInmm = 0;
                        global::System.Double ZAct = 0;
                        global::System.Double ZReq = 0;
                        RuleInterfaces.HSLC.StiffenerSeaImpactResult seaImpactResult = null;
                        // The order below is required. Records are created before they are written
                        // to, pressure comes before the modulus steps, and the variables step
                        // comes before the section modulus step because it resets Z_min and
                        // A_shear and sets Slamming.
                        Initialize_wet_deck_slamming_object51c3e92c_0ca6_4d1c_b614_05c4aa88550b(ref shipHM, ref XPositionInmm, ref prTrvStiffener, ref wetSlammingRes, Service);
                        Initialize_Result_Object81a78238_6515_46a3_86a3_80a318b850e7(ref shipHM, ref loadingCondition, ref XPositionInmm, ref loadCase, ref prTrvStiffener, ref l_shr, ref l_bdg, ref Z_act, ref A_act, ref resultsSY, ref Slamming, Service);
                        Calculate_pressure1dbba763_dfd6_45be_ba05_056a011ad4f6(ref shipHM, ref l_bdg, ref prCrossSection, ref XPositionInm, ref wetSlammingRes, ref resultsSY, ref Pwet, ref Pwetmin, ref h0, ref z, ref isPlate, ref y, Service);
                        Calculate_bending_moment_m_factorffb6b317_5b6c_4daf_847d_28a66caedcd0(ref shipHM, ref prTrvStiffener, ref prCrossSection, ref prLocalScantling, ref IsWatertight, ref Vertical, ref Longitudinal, ref Fixed, ref FixedOneEndUpper, ref FixedOneEndLower, ref m, Service);
                        Variablesceae45db_52b8_4ad9_b1b7_3a73c42c3398(ref prTrvStiffener, ref SeaPressure, ref Slamming, ref f1, ref yield, ref Z_min, ref A_shear, ref ZPositionInmm, ref ZAct, ref ZReq, Service);
                        // isAluminium picks the rule set for allowable stress; only the aluminium
                        // branch also produces a shear area.
                        if (isAluminium == true)
                        {
                            Calculate_Minimum_Section_Modulus80a3350d_e0f5_4acc_9149_6b577206afd7(ref shipHM, ref prTrvStiffener, ref l_bdg, ref isWelded, ref IsWatertight, ref resultsSY, ref Pwet, ref isPlate, ref m, ref SeaPressure, ref Slamming, ref sigma, ref f1, ref Z_min, ref A_shear, Service);
                        }
                        else
                        {
                            global::System.Double bottomHeight = 0;
                            global::System.Double neutralaxisHeight = 0;
                            global::System.Double maindeckHeight = 0;
                            Calculate_Minimum_Section_Modulusb59dde33_8481_4507_833f_b28ce7edd157(ref shipHM, ref l_bdg, ref prCrossSection, ref prLocalScantling, ref XPositionInm, ref IsWatertight, ref resultsSY, ref Pwet, ref isPlate, ref Longitudinal, ref m, ref SeaPressure, ref Slamming, ref sigma, ref yield, ref Z_min, ref ZPositionInmm, ref ZAct, ref ZReq, ref bottomHeight, ref neutralaxisHeight, ref maindeckHeight, Service);
                        }
                        // Results are added only after either branch has set sigma and Z_min. The
                        // sea impact record follows and reads the same values.
                        Add_result_object0b0d825b_13be_485f_ad8a_7f9dd386e29e(ref prTrvStiffener, ref wetSlammingRes, ref resultsSY, ref sigma, ref f1, ref Z_min, ref A_shear, Service);
                        Add_sea_impact_resultbcd562cc_647e_4549_8f20_217941caf5c4(ref XPositionInmm, ref prTrvStiffener, ref l_shr, ref l_bdg, ref Z_act, ref isAluminium, ref A_act, ref resultsSY, ref h0, ref sigma, ref f1, ref Z_min, ref A_shear, ref seaImpactResult, Service);
                    }
                }
            }
            return true;
        }

    }
}
