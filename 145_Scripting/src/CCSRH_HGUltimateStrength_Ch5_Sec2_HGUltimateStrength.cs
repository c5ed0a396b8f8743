/*
 * Builds the intact hull girder ultimate strength load cases for one longitudinal position, fills
 * each case with wave and still water bending moments and the ultimate moment capacity, runs the
 * rule checks on every case and appends the cases to an HDF5 table. RunLinkCompiled drives the
 * run: it creates the shared result list and warns on short vessels. It then builds either the
 * standard case set or, for IACS CSR ships, the seagoing, harbour and flooding cases once per
 * gamma_M variant. Every case object is passed by ref through bending moments, M_u, ultimate loads
 * and criteria, in that order, and every step returns true.
 */
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;
using System;
namespace Scripting {
    /// <summary>
    /// Groups the steps of one task diagram as static methods. Each step takes its inputs and
    /// outputs as ref parameters, so values set in one step are read by the next through the locals
    /// of RunLinkCompiled.
    /// </summary>
    public class CCSRH_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength : TaskDiagramBase {
        /// <summary>
        /// Each access returns AllRuleBases.Instance, so every step calls the rule formulas through
        /// the same shared object.
        /// </summary>
        public static AllRuleBases Rules {
            get {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// Replaces whatever list the caller passed with a new empty one, so cases from an earlier
        /// run are never carried into this run's checks or HDF5 write.
        /// </summary>
        public static bool Declare_main_parameters(
                    ref RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            FinalResultsIntactArray = new RuleInterfaces.CSRH.ListFinalResultsIntact();
            return true;
        }
        
        /// <summary>
        /// Only adds a warning and returns true, so the check goes on for short vessels. The length
        /// used depends on the rule edition.
        /// </summary>
        public static bool Give_warning_if_vessel_shorter_than_150_m(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref Allegro.TaskExecution.RuleErrorList ErrorList, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // Editions numbered 202301 or higher compare MainDimensions.Lll against 150.0. Lower
            // editions compare MainDimensions.L. A vessel at exactly 150.0 gets no warning in
            // either branch.
            if ((theShip.ApplicableRules.RuleEdition >= 202301)) {
                if ((theShip.MainDimensions.Lll < 150.0)) {
                    ErrorList.AddWarning("Freeboard length Lll is shorter than 150 meters. Hull Girder Ultimate Strength rules " +
                            "applies to ships with freeboard length equal to or greater than 150 meters.", "", null);
                }
            }
            else {
                if ((theShip.MainDimensions.L < 150.0)) {
                    ErrorList.AddWarning("Vessel is shorter than 150 meters. Hull Girder Ultimate Strength rules applies to ve" +
                            "ssels equal to or greater than 150 meters.", "", null);
                }
            }

            return true;
        }
        
        /// <summary>
        /// Creates two new cases, hog and sag, under design load scenario "A" and condition
        /// "Seagoing", and appends them to the shared list. The string values are later matched
        /// exactly in Bending_moments and Set_Mu, so they must keep this spelling.
        /// </summary>
        public static bool Add_seagoing_conditions(
                    ref RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultSeaHog, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultSeaSag, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            finalResultSeaHog = new RuleInterfaces.CSRH.FinalResultsIntact();
            finalResultSeaSag = new RuleInterfaces.CSRH.FinalResultsIntact();
            // Bending_moments picks the still water moment source from this label: "A" uses the
            // scenario-A lookup for the given condition and hog/sag.
            finalResultSeaHog.DesignLoadScenario = "A";
            finalResultSeaSag.DesignLoadScenario = "A";
            finalResultSeaHog.Condition = "Seagoing";
            finalResultSeaSag.Condition = "Seagoing";
            finalResultSeaHog.HogOrSag = "Hog";
            finalResultSeaSag.HogOrSag = "Sag";
            FinalResultsIntactArray.Add(finalResultSeaHog);
            FinalResultsIntactArray.Add(finalResultSeaSag);
            return true;
        }
        
        /// <summary>
        /// Same pattern as the seagoing step, with condition "Harbour". Together with the seagoing
        /// step it gives the four cases that every non-IACS run contains.
        /// </summary>
        public static bool Add_harbour_conditions(
                    ref RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultHarbourHog, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultHarbourSag, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            finalResultHarbourHog = new RuleInterfaces.CSRH.FinalResultsIntact();
            finalResultHarbourSag = new RuleInterfaces.CSRH.FinalResultsIntact();
            finalResultHarbourHog.DesignLoadScenario = "A";
            finalResultHarbourSag.DesignLoadScenario = "A";
            finalResultHarbourHog.Condition = "Harbour";
            finalResultHarbourSag.Condition = "Harbour";
            finalResultHarbourHog.HogOrSag = "Hog";
            finalResultHarbourSag.HogOrSag = "Sag";
            FinalResultsIntactArray.Add(finalResultHarbourHog);
            FinalResultsIntactArray.Add(finalResultHarbourSag);
            return true;
        }
        
        /// <summary>
        /// Adds flooding hog and sag cases only when the ship is flagged as a bulk carrier.
        /// Otherwise the list and the two out references are left untouched, and the references
        /// stay null in the caller.
        /// </summary>
        public static bool Flooded_condition_for_bulkers(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultFloodingHog, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultFloodingSag, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            if (theShip.ApplicableRules.IsBulkCarrier) {
                finalResultFloodingHog = new RuleInterfaces.CSRH.FinalResultsIntact();
                finalResultFloodingSag = new RuleInterfaces.CSRH.FinalResultsIntact();
                finalResultFloodingHog.DesignLoadScenario = "A";
                finalResultFloodingSag.DesignLoadScenario = "A";
                finalResultFloodingHog.Condition = "Flooding";
                finalResultFloodingSag.Condition = "Flooding";
                finalResultFloodingHog.HogOrSag = "Hog";
                finalResultFloodingSag.HogOrSag = "Sag";
                FinalResultsIntactArray.Add(finalResultFloodingHog);
                FinalResultsIntactArray.Add(finalResultFloodingSag);
            }

            return true;
        }
        
        /// <summary>
        /// Adds a single tanker case: scenario "B", seagoing, sag only. A non-IACS tanker that is
        /// not also a bulk carrier therefore ends up with five cases. A ship with both flags ends
        /// up with seven.
        /// </summary>
        public static bool Design_load_scenario_B_for_tankers(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResult, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            if (theShip.ApplicableRules.IsTanker) {
                finalResult = new RuleInterfaces.CSRH.FinalResultsIntact();
                finalResult.DesignLoadScenario = "B";
                finalResult.Condition = "Seagoing";
                // Sag is needed here because Bending_moments calls the sagging wave moment formula
                // for "Sag". Scenario B's still water moment lookup itself ignores hog/sag.
                finalResult.HogOrSag = "Sag";
                FinalResultsIntactArray.Add(finalResult);
            }

            return true;
        }
        
        /// <summary>
        /// Fills resultCase.M_wv and resultCase.M_sw_U for one case at XPositionInmm. It maps the
        /// case's string labels onto the enums and load scenario object that the rule formulas and
        /// still water lookup expect. The helper objects are created fresh for every case, so no
        /// state leaks between cases.
        /// </summary>
        public static bool Bending_moments(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref Allegro.TaskExecution.RuleErrorList ErrorList, 
                    ref double XPositionInmm, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact resultCase, 
                    ref double M_wv, 
                    ref double dist_AP, 
                    ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
                    ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
                    ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
                    ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
                    ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saggingHogging, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            rlsdef = new RuleInterfaces.CSRH.RLOAD_SCENARIO();
            HSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();
            HSRCommon = new RuleInterfaces.CSRH.HSRCommonType();
            // Gravity, seawater density and pi are set on the common object before it is passed to
            // the wave moment formula.
            HSRCommon.g = 9.81;
            HSRCommon.rho_seawater = 1.025;
            HSRCommon.pi = 3.141592653;
            // The probability level is always 0 for these cases.
            rlsdef.probLevel = 0;
            // A Condition outside "Seagoing", "Harbour" and "Flooding" leaves loadScenario as the
            // caller passed it (0 from RunLinkCompiled), and that value is then cast into rlsdef.
            if ((resultCase.Condition == "Seagoing")) {
                loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Seagoing;
            }
            else {
                if ((resultCase.Condition == "Harbour")) {
                    loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Harbour;
                }
                else {
                    if ((resultCase.Condition == "Flooding")) {
                        loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Flooding;
                    }
                }
            }

            // The enum is stored as a short because the load scenario object holds it in that
            // form.
            rlsdef.loadScenario = ((short)(loadScenario));
            // Converts the position from millimetres to metres for the rule formulas. For example,
            // 125000 mm becomes 125.0 m.
            dist_AP = (XPositionInmm / 1000.0);
            // "Sag" calls the sagging wave moment formula and "Hog" the hogging one. Any other
            // label calls neither, so M_wv keeps its incoming value and saggingHogging keeps its
            // incoming value.
            if ((resultCase.HogOrSag == "Sag")) {
                Rules.Mwvs_OK(theShip, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.CSR, out M_wv);
                saggingHogging = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging;
            }
            else {
                if ((resultCase.HogOrSag == "Hog")) {
                    Rules.Mwvh_OK(theShip, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.CSR, out M_wv);
                    saggingHogging = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging;
                }
            }

            // The sign convention of the formula result is dropped. The case stores only the
            // magnitude, so a sagging result of -3.2e6 is kept as 3.2e6.
            resultCase.M_wv = Math.Abs(M_wv);
            // Scenario "A" looks up the still water moment by load scenario and sagging or
            // hogging. Scenario "B" uses the separate scenario B lookup, which takes only the
            // position. Any other label leaves M_sw_U unchanged.
            if ((resultCase.DesignLoadScenario == "A")) {
                resultCase.M_sw_U = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, loadScenario, saggingHogging, (XPositionInmm / 1000.0));
            }
            else {
                if ((resultCase.DesignLoadScenario == "B")) {
                    resultCase.M_sw_U = UtilityMethods.GetStillWaterBendingMomentHulsScenarioB(theShip.CsisShip, (XPositionInmm / 1000.0));
                }
            }

            // Stored as a magnitude, like M_wv, so later checks always see a non-negative still
            // water moment.
            resultCase.M_sw_U = Math.Abs(resultCase.M_sw_U);
            // A still water moment at or below MConst.TOLERANCE only raises a warning and does not
            // stop the run. For a harbour hog case under scenario A, the message reads "Intact,
            // Harbour, Hog: The still water bending moment for design load scenario A is zero."
            if ((Math.Abs(resultCase.M_sw_U) <= MConst.TOLERANCE)) {
                ErrorList.AddWarning((((("Intact, " 
                                + (resultCase.Condition + ", "))
                                + (resultCase.HogOrSag + ": The still water bending moment for design load scenario "))
                                + resultCase.DesignLoadScenario) + " is zero."), "Please check if this is correct!");
            }

            return true;
        }
        
        /// <summary>
        /// Records the position on the case and copies in the ultimate moment supplied by the
        /// caller. Only an exact "Sag" takes the sagging value; every other label, including an
        /// unexpected one, takes the hogging value.
        /// </summary>
        public static bool Set_Mu(
                    ref double XPositionInmm, 
                    ref double Mu_max_hog_intact, 
                    ref double Mu_max_sag_intact, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact resultCase, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            resultCase.XPos = XPositionInmm;
            if ((resultCase.HogOrSag == "Sag")) {
                resultCase.M_u = Mu_max_sag_intact;
            }
            else {
                resultCase.M_u = Mu_max_hog_intact;
            }

            return true;
        }
        
        /// <summary>
        /// Passes the filled case to the shared rule object. It must run after Bending_moments and
        /// Set_Mu, because the case then already carries M_wv, M_sw_U, M_u and XPos.
        /// </summary>
        public static bool HG_UltimateBendingLoads_OK(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact resultCase, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            Rules.HG_UltimateBendingLoads_OK(theShip, resultCase);
            return true;
        }
        
        /// <summary>
        /// Runs the vertical bending moment criteria on the case at XPositionInmm. It is the last
        /// per-case step before the list is written.
        /// </summary>
        public static bool Checking_Criteria(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref double XPositionInmm, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact resultCase, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            Rules.VerticalHGBendingMomentCriteria_OK(theShip, resultCase, XPositionInmm);
            return true;
        }
        
        /// <summary>
        /// Sets up eight parallel arrays of gamma_M values and label suffixes. Index 7 is returned
        /// as the position that Checking_Criteria53a62575_3957_481d_bab1_eca195519be0 relabels as
        /// "A,ori, CSR".
        /// </summary>
        public static bool Additional_parameter_for_IACS_testing(
                    ref int xGammaPosOriValues, 
                    ref string[] xGammaMVariantsName, 
                    ref double[] xGammaMVariants, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            xGammaMVariants = new double[8];
            xGammaMVariantsName = new string[8];
            // Index 0 is filled but never selected, because RunLinkCompiled only iterates
            // positions 1 to 7.
            xGammaMVariants[0] = 1e+99;
            xGammaMVariantsName[0] = ", unknown";
            xGammaMVariants[1] = 1.07;
            xGammaMVariantsName[1] = ", op1";
            xGammaMVariants[2] = 1.08;
            xGammaMVariantsName[2] = ", op1.5";
            xGammaMVariants[3] = 1.09;
            xGammaMVariantsName[3] = ", op2";
            xGammaMVariants[4] = 1.1;
            xGammaMVariantsName[4] = ", op3";
            xGammaMVariants[5] = 1.11;
            xGammaMVariantsName[5] = ", op4";
            xGammaMVariants[6] = 1.12;
            xGammaMVariantsName[6] = ", op5";
            // Names stay null at index 7. The labelling step never reads them for that position,
            // because it matches xGammaPosOriValues first.
            xGammaPosOriValues = 7;
            // Position 7 carries -1.0 as its gamma_M value.
            xGammaMVariants[7] = -1.0;
            return true;
        }
        
        /// <summary>
        /// Plain array lookup with no range check. A position outside 0 to 7 throws
        /// IndexOutOfRangeException, and position 3 returns 1.09.
        /// </summary>
        public static bool Get_gammaM_value(
                    ref int xGammaMPos, 
                    ref double xGammaM, 
                    ref double[] xGammaMVariants, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            xGammaM = xGammaMVariants[xGammaMPos];
            return true;
        }
        
        /// <summary>
        /// Same seagoing hog and sag pair as Add_seagoing_conditions, but each case also gets the
        /// gamma_M value and its position. The labelling step needs the position later to pick the
        /// label suffix.
        /// </summary>
        public static bool Add_seagoing_conditionse477555b_c1d6_4320_a11b_2a694c2c949c(
                    ref RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray, 
                    ref int xGammaMPos, 
                    ref double xGammaM, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultSeaSag, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultSeaHog, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            finalResultSeaHog = new RuleInterfaces.CSRH.FinalResultsIntact();
            finalResultSeaSag = new RuleInterfaces.CSRH.FinalResultsIntact();
            finalResultSeaHog.DesignLoadScenario = "A";
            finalResultSeaSag.DesignLoadScenario = "A";
            finalResultSeaHog.Condition = "Seagoing";
            finalResultSeaSag.Condition = "Seagoing";
            finalResultSeaHog.gamma_M = xGammaM;
            finalResultSeaSag.gamma_M = xGammaM;
            finalResultSeaHog.GammaMPos = xGammaMPos;
            finalResultSeaSag.GammaMPos = xGammaMPos;
            finalResultSeaHog.HogOrSag = "Hog";
            finalResultSeaSag.HogOrSag = "Sag";
            FinalResultsIntactArray.Add(finalResultSeaHog);
            FinalResultsIntactArray.Add(finalResultSeaSag);
            return true;
        }
        
        /// <summary>
        /// Harbour pair for the IACS run, tagged with the current gamma_M value and position like
        /// the seagoing pair.
        /// </summary>
        public static bool Add_harbour_conditionsae164098_c93b_40f7_8300_a26ceee3d3a0(
                    ref RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray, 
                    ref int xGammaMPos, 
                    ref double xGammaM, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultHarbourSag, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultHarbourHog, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            finalResultHarbourHog = new RuleInterfaces.CSRH.FinalResultsIntact();
            finalResultHarbourSag = new RuleInterfaces.CSRH.FinalResultsIntact();
            finalResultHarbourHog.DesignLoadScenario = "A";
            finalResultHarbourSag.DesignLoadScenario = "A";
            finalResultHarbourHog.gamma_M = xGammaM;
            finalResultHarbourSag.gamma_M = xGammaM;
            finalResultHarbourHog.GammaMPos = xGammaMPos;
            finalResultHarbourSag.GammaMPos = xGammaMPos;
            finalResultHarbourHog.Condition = "Harbour";
            finalResultHarbourSag.Condition = "Harbour";
            finalResultHarbourHog.HogOrSag = "Hog";
            finalResultHarbourSag.HogOrSag = "Sag";
            FinalResultsIntactArray.Add(finalResultHarbourHog);
            FinalResultsIntactArray.Add(finalResultHarbourSag);
            return true;
        }
        
        /// <summary>
        /// Flooding pair for the IACS run, added only for bulk carriers and tagged with gamma_M and
        /// its position. There is no scenario B tanker case in this run.
        /// </summary>
        public static bool Flooded_condition_for_bulkersec16a202_e2c6_493d_bb48_a4f807966e1b(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray, 
                    ref int xGammaMPos, 
                    ref double xGammaM, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultFloodingSag, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact finalResultFloodingHog, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            if (theShip.ApplicableRules.IsBulkCarrier) {
                finalResultFloodingHog = new RuleInterfaces.CSRH.FinalResultsIntact();
                finalResultFloodingSag = new RuleInterfaces.CSRH.FinalResultsIntact();
                finalResultFloodingHog.DesignLoadScenario = "A";
                finalResultFloodingSag.DesignLoadScenario = "A";
                finalResultFloodingHog.gamma_M = xGammaM;
                finalResultFloodingSag.gamma_M = xGammaM;
                finalResultFloodingHog.GammaMPos = xGammaMPos;
                finalResultFloodingSag.GammaMPos = xGammaMPos;
                finalResultFloodingHog.Condition = "Flooding";
                finalResultFloodingSag.Condition = "Flooding";
                finalResultFloodingHog.HogOrSag = "Hog";
                finalResultFloodingSag.HogOrSag = "Sag";
                FinalResultsIntactArray.Add(finalResultFloodingHog);
                FinalResultsIntactArray.Add(finalResultFloodingSag);
            }

            return true;
        }
        
        /// <summary>
        /// Same calculation as Bending_moments: it sets M_wv and M_sw_U from the case labels and
        /// position. For IACS cases the DesignLoadScenario label is still plain "A" at this point,
        /// because the suffix is only appended in the criteria step.
        /// </summary>
        public static bool Bending_moments34a520d9_e1dd_4cc8_82e9_91ad07ff3e10(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref Allegro.TaskExecution.RuleErrorList ErrorList, 
                    ref double XPositionInmm, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact resultCase, 
                    ref double M_wv, 
                    ref double dist_AP, 
                    ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, 
                    ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
                    ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, 
                    ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
                    ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saggingHogging, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // New helper objects for each case, as in Bending_moments, so one gamma_M variant's
            // results cannot change another's.
            rlsdef = new RuleInterfaces.CSRH.RLOAD_SCENARIO();
            HSRDesignLoads = new RuleInterfaces.CSRH.HSRDesignLoadsType();
            HSRCommon = new RuleInterfaces.CSRH.HSRCommonType();
            HSRCommon.g = 9.81;
            HSRCommon.rho_seawater = 1.025;
            HSRCommon.pi = 3.141592653;
            rlsdef.probLevel = 0;
            if ((resultCase.Condition == "Seagoing")) {
                loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Seagoing;
            }
            else {
                if ((resultCase.Condition == "Harbour")) {
                    loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Harbour;
                }
                else {
                    if ((resultCase.Condition == "Flooding")) {
                        loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Flooding;
                    }
                }
            }

            // Cast to short for the load scenario object, as in the non-IACS path.
            rlsdef.loadScenario = ((short)(loadScenario));
            // Converts millimetres to metres before the wave moment formula.
            dist_AP = (XPositionInmm / 1000.0);
            if ((resultCase.HogOrSag == "Sag")) {
                Rules.Mwvs_OK(theShip, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.CSR, out M_wv);
                saggingHogging = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging;
            }
            else {
                if ((resultCase.HogOrSag == "Hog")) {
                    Rules.Mwvh_OK(theShip, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType.CSR, out M_wv);
                    saggingHogging = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging;
                }
            }

            // Magnitude only, matching the non-IACS path.
            resultCase.M_wv = Math.Abs(M_wv);
            // IACS cases are always created with "A", so only the scenario A lookup is reached
            // here. The order of this step matters, because the later step changes the label and
            // it would no longer match "A".
            if ((resultCase.DesignLoadScenario == "A")) {
                resultCase.M_sw_U = UtilityMethods.GetStillWaterBendingMomentSA(theShip.CsisShip, loadScenario, saggingHogging, (XPositionInmm / 1000.0));
            }
            else {
                if ((resultCase.DesignLoadScenario == "B")) {
                    resultCase.M_sw_U = UtilityMethods.GetStillWaterBendingMomentHulsScenarioB(theShip.CsisShip, (XPositionInmm / 1000.0));
                }
            }

            // The zero check below uses this absolute value.
            resultCase.M_sw_U = Math.Abs(resultCase.M_sw_U);
            // Warns, without failing, when the still water moment is within MConst.TOLERANCE of
            // zero.
            if ((Math.Abs(resultCase.M_sw_U) <= MConst.TOLERANCE)) {
                ErrorList.AddWarning((((("Intact, " 
                                + (resultCase.Condition + ", "))
                                + (resultCase.HogOrSag + ": The still water bending moment for design load scenario "))
                                + resultCase.DesignLoadScenario) + " is zero."), "Please check if this is correct!");
            }

            return true;
        }
        
        /// <summary>
        /// Same M_u selection as Set_Mu. The same caller-supplied capacities are used for every
        /// gamma_M variant, and only gamma_M on the case differs.
        /// </summary>
        public static bool Set_Mu6125ef6b_96b2_49b8_8fcf_0832e44ee78c(
                    ref double XPositionInmm, 
                    ref double Mu_max_hog_intact, 
                    ref double Mu_max_sag_intact, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact resultCase, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            resultCase.XPos = XPositionInmm;
            if ((resultCase.HogOrSag == "Sag")) {
                resultCase.M_u = Mu_max_sag_intact;
            }
            else {
                resultCase.M_u = Mu_max_hog_intact;
            }

            return true;
        }
        
        /// <summary>
        /// Runs the ultimate bending load rule on a case that already holds its moments, M_u and
        /// gamma_M.
        /// </summary>
        public static bool HG_UltimateBendingLoads_OKc6668af2_68ab_496b_84a8_3c6f72b944d2(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact resultCase, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            Rules.HG_UltimateBendingLoads_OK(theShip, resultCase);
            return true;
        }
        
        /// <summary>
        /// Runs the criteria first, then rewrites the case's DesignLoadScenario, so the check sees
        /// the plain "A" label. The stored label identifies the gamma_M variant in the HDF5 output.
        /// </summary>
        public static bool Checking_Criteria53a62575_3957_481d_bab1_eca195519be0(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref double XPositionInmm, 
                    ref RuleInterfaces.CSRH.FinalResultsIntact resultCase, 
                    ref int xGammaPosOriValues, 
                    ref string[] xGammaMVariantsName, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            Rules.VerticalHGBendingMomentCriteria_OK(theShip, resultCase, XPositionInmm);
            // Position 7 gets the fixed label "A,ori, CSR". Other positions append their name, for
            // example position 3 turns "A" into "A, op2".
            if ((resultCase.GammaMPos == xGammaPosOriValues)) {
                resultCase.DesignLoadScenario = "A,ori, CSR";
            }
            else {
                resultCase.DesignLoadScenario = (resultCase.DesignLoadScenario + xGammaMVariantsName[resultCase.GammaMPos]);
            }

            return true;
        }
        
        /// <summary>
        /// Entry point for one longitudinal position. It builds the case list, runs each case
        /// through the per-case steps, and appends the list to HDF5 keyed on XPositionInmm.
        /// </summary>
        public static bool RunLinkCompiled(
                    ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
                    ref Allegro.TaskExecution.RuleErrorList ErrorList, 
                    ref double XPositionInmm, 
                    ref double Mu_max_hog_intact, 
                    ref string HDF5Path, 
                    ref string fatHdf5Group, 
                    ref double Mu_max_sag_intact, 
                    GALDALOR.ShipRules.Common.IRuleService Service = null) {
            // A null Service falls back to the global service before any step receives it.
            Service = (Service ?? TaskDiagramBase.GlobalService);
            RuleInterfaces.CSRH.ListFinalResultsIntact FinalResultsIntactArray = null;
            RuleInterfaces.CSRH.FinalResultsIntact resultCase = null;
            Declare_main_parameters(ref FinalResultsIntactArray, Service);
            Give_warning_if_vessel_shorter_than_150_m(ref theShip, ref ErrorList, Service);
            // The non-IACS branch builds four to seven cases: seagoing and harbour hog and sag
            // always, plus a flooding pair for bulk carriers and one scenario B sag case for
            // tankers.
            if ((theShip.ApplicableRules.IsCsr_IACS == false)) {
                FinalResultsIntact resultSeaHog = null;
                FinalResultsIntact resultSeaSag = null;
                FinalResultsIntact resultHarbourHog = null;
                FinalResultsIntact resultHarbourSag = null;
                FinalResultsIntact resultFloodingHog = null;
                FinalResultsIntact resultFloodingSag = null;
                FinalResultsIntact resultScenarioB = null;
                // The order of these calls fixes the row order in the list, and therefore in the
                // HDF5 table.
                Add_seagoing_conditions(ref FinalResultsIntactArray, ref resultSeaHog, ref resultSeaSag, Service);
                Add_harbour_conditions(ref FinalResultsIntactArray, ref resultHarbourHog, ref resultHarbourSag, Service);
                Flooded_condition_for_bulkers(ref theShip, ref FinalResultsIntactArray, ref resultFloodingHog, ref resultFloodingSag, Service);
                Design_load_scenario_B_for_tankers(ref theShip, ref FinalResultsIntactArray, ref resultScenarioB, Service);
                // The count is read once before the loop; the loop body does not add to the list.
                int FinalResultsIntactArrayLength = FinalResultsIntactArray.Count;
                for (int FinalResultsIntactArrayIndex = 0; (FinalResultsIntactArrayIndex < FinalResultsIntactArrayLength); FinalResultsIntactArrayIndex = (FinalResultsIntactArrayIndex + 1)) {
                    resultCase = FinalResultsIntactArray[FinalResultsIntactArrayIndex];
                    // Per-case outputs start from zero or null, so an unmatched label in
                    // Bending_moments leaves M_wv at 0.0 and the enums at 0 rather than values
                    // from the previous case.
                    double M_wv = 0.0;
                    double dist_AP = 0.0;
                    RLOAD_SCENARIO rlsdef = null;
                    HSRDesignLoadsType HSRDesignLoads = null;
                    HSRCommonType HSRCommon = null;
                    CSRHLoadScenarioEnum loadScenario = 0;
                    CSRHSagHogEnum saggingHogging = 0;
                    // The per-case steps must keep this order, since each one reads fields that
                    // the previous one set on resultCase.
                    Bending_moments(ref theShip, ref ErrorList, ref XPositionInmm, ref resultCase, ref M_wv, ref dist_AP, ref rlsdef, ref HSRDesignLoads, ref HSRCommon, ref loadScenario, ref saggingHogging, Service);
                    Set_Mu(ref XPositionInmm, ref Mu_max_hog_intact, ref Mu_max_sag_intact, ref resultCase, Service);
                    HG_UltimateBendingLoads_OK(ref theShip, ref resultCase, Service);
                    Checking_Criteria(ref theShip, ref XPositionInmm, ref resultCase, Service);
                }
            }
            else {
                double[] xGammaMVariants = null;
                string[] xGammaMVariantsName = null;
                double gamma_M = 0.0;
                int gammaMPosOriValues = 0;
                ListInt gammaMPosList = null;
                // The IACS branch repeats the seagoing, harbour and flooding cases once for every
                // gamma_M position from 1 to 7. This gives 28 cases, or 42 for bulk carriers, all
                // in one list.
                Additional_parameter_for_IACS_testing(ref gammaMPosOriValues, ref xGammaMVariantsName, ref xGammaMVariants, Service);
                TaskDiagramBase.TaskStarted("7703ed3f-94e7-437c-b49d-fe956e8f148b");
                gammaMPosList = new ListInt();
                // The positions run from 1 to 7 inclusive. That skips index 0 and includes index
                // 7, which matches gammaMPosOriValues.
                for (int gammaMPosValue = 1; (gammaMPosValue <= 7); gammaMPosValue = (gammaMPosValue + 1)) {
                    gammaMPosList.Add(gammaMPosValue);
                }

                TaskDiagramBase.TaskCompleted("7703ed3f-94e7-437c-b49d-fe956e8f148b");
                int gammaMPosCount = gammaMPosList.Count;
                for (int gammaMPosIndex = 0; (gammaMPosIndex < gammaMPosCount); gammaMPosIndex = (gammaMPosIndex + 1)) {
                    int gammaMPos = 0;
                    gammaMPos = gammaMPosList[gammaMPosIndex];
                    FinalResultsIntact resultSeaHog = null;
                    FinalResultsIntact resultSeaSag = null;
                    FinalResultsIntact resultHarbourHog = null;
                    FinalResultsIntact resultHarbourSag = null;
                    FinalResultsIntact resultFloodingHog = null;
                    FinalResultsIntact resultFloodingSag = null;
                    // gamma_M must be read before the cases are created, because each Add step
                    // copies the current value onto its new cases.
                    Get_gammaM_value(ref gammaMPos, ref gamma_M, ref xGammaMVariants, Service);
                    Add_seagoing_conditionse477555b_c1d6_4320_a11b_2a694c2c949c(ref FinalResultsIntactArray, ref gammaMPos, ref gamma_M, ref resultSeaSag, ref resultSeaHog, Service);
                    Add_harbour_conditionsae164098_c93b_40f7_8300_a26ceee3d3a0(ref FinalResultsIntactArray, ref gammaMPos, ref gamma_M, ref resultHarbourSag, ref resultHarbourHog, Service);
                    Flooded_condition_for_bulkersec16a202_e2c6_493d_bb48_a4f807966e1b(ref theShip, ref FinalResultsIntactArray, ref gammaMPos, ref gamma_M, ref resultFloodingSag, ref resultFloodingHog, Service);
                }

                // Processing starts only after all variants are in the list. Cases are grouped by
                // gamma_M position in the order they were added.
                int FinalResultsIntactArrayLength = FinalResultsIntactArray.Count;
                for (int FinalResultsIntactArrayIndex = 0; (FinalResultsIntactArrayIndex < FinalResultsIntactArrayLength); FinalResultsIntactArrayIndex = (FinalResultsIntactArrayIndex + 1)) {
                    resultCase = FinalResultsIntactArray[FinalResultsIntactArrayIndex];
                    double M_wv = 0.0;
                    double dist_AP = 0.0;
                    RLOAD_SCENARIO rlsdef = null;
                    HSRDesignLoadsType HSRDesignLoads = null;
                    HSRCommonType HSRCommon = null;
                    CSRHLoadScenarioEnum loadScenario = 0;
                    CSRHSagHogEnum saggingHogging = 0;
                    Bending_moments34a520d9_e1dd_4cc8_82e9_91ad07ff3e10(ref theShip, ref ErrorList, ref XPositionInmm, ref resultCase, ref M_wv, ref dist_AP, ref rlsdef, ref HSRDesignLoads, ref HSRCommon, ref loadScenario, ref saggingHogging, Service);
                    Set_Mu6125ef6b_96b2_49b8_8fcf_0832e44ee78c(ref XPositionInmm, ref Mu_max_hog_intact, ref Mu_max_sag_intact, ref resultCase, Service);
                    HG_UltimateBendingLoads_OKc6668af2_68ab_496b_84a8_3c6f72b944d2(ref theShip, ref resultCase, Service);
                    // This call changes DesignLoadScenario on each case, so it must stay last in
                    // the loop body, after the steps that read the plain "A" label.
                    Checking_Criteria53a62575_3957_481d_bab1_eca195519be0(ref theShip, ref XPositionInmm, ref resultCase, ref gammaMPosOriValues, ref xGammaMVariantsName, Service);
                }
            }

            // The write task finds its inputs through the context by name. The keys set here must
            // match HDF5Group, ItemArrayName and ReplaceKeyVariableName below.
            BasicTaskExecutionContext executionContext = new DualRuleTaskExecutionContext();
            executionContext["HDF5Path"] = HDF5Path;
            executionContext["fatHdf5Group"] = fatHdf5Group;
            executionContext["FinalResultsIntactArray"] = FinalResultsIntactArray;
            executionContext["XPositionInmm"] = XPositionInmm;
            // Appends one row per case to the FinalResultsIntact table in the group named by
            // fatHdf5Group, with XPositionInmm as the key variable for column 0. ReplaceRemoveRows
            // is false, and -1 is given for RowCount and RowIndexFirst.
            AtomicTaskActivity writeTask = new WriteRuleObjectsToHDF5() {
                        HDF5Group = "fatHdf5Group",
                        HDF5Table = "FinalResultsIntact",
                        ItemArrayName = "FinalResultsIntactArray",
                        ItemType = "FinalResultsIntact",
                        ReplaceKeyColumnIndex = 0,
                        ReplaceKeyVariableName = "XPositionInmm",
                        ReplaceRemoveRows = false,
                        RowCount = -1,
                        RowIndexFirst = -1,
                        Mode = HDF5Mode.Append};
            writeTask.Execute(null, executionContext);
            return true;
        }
    }
}
