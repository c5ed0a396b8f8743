/*
 * Runs the hull girder ultimate strength check for one longitudinal position and writes the
 * per-case results to an HDF5 table. RunLinkCompiled creates an empty result list and adds input
 * warnings, then takes one of two paths. For ships without IsMelvenix_IACS it adds one hog/sag
 * pair per condition and passes each case through bending moments, partial safety factors,
 * capacity selection and the criteria check. With IsMelvenix_IACS it builds the condition set once
 * for each of six gamma_M table positions, and its factor step can derive the factors from
 * gamma_M. Every step reads or fills fields on the same FinalResultsIntact case, so the order of
 * steps matters.
 */
using System;
using System.Security.AccessControl;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common; 
using RuleInterfaces.MELVENIX_RV5; 
using GALDALOR.BRIX.Rules; 
using GALDALOR.BRIX.Rules.Tasks; 
using Allegro.TaskExecution; 
using GALDALOR.Common;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting
{
    public partial class CDNV_RV5_HGUltimateStrength_Ch5_Sec2_HGUltimateStrength : TaskDiagramBase
    {
        /// <summary>
        /// Every step reaches the rule library through this one shared AllRuleBases.Instance; no
        /// step constructs its own rule object.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return (AllRuleBases.Instance);
            }
        }

        //----------------------------------------------------------------------
        public static bool Declare_main_parameters(ref ListFinalResultsIntact FinalResultsIntactArray, IRuleService Service = null)
        {
            // Creates the empty list that every later step appends cases to. RunLinkCompiled
            // starts with the list set to null, so this must run before any condition step.
            FinalResultsIntactArray = new ListFinalResultsIntact();

            return (true);
        }

        //----------------------------------------------------------------------
        public static bool Give_some_warning__e_g__if_vessel_shorter_than_150_m_(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleErrorList ErrorList, ref bool UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref double MDMin, ref double MDMax, IRuleService Service = null)
        {
            // This is only a warning, so the check still runs for a vessel shorter than 150 m. The
            // method always returns true, so a caller cannot tell from the result whether warnings
            // or errors were added.
            if (theShip.MainDimensions.L < 150.0)
            {
                ErrorList.AddWarning("Vessel is shorter than 150 meters. Hull Girder Ultimate Strength rules applies to vessels equal to or greater than 150 meters.");
            }

            // The whipping-related checks below apply only to container carriers with breadth B of
            // at least 32.26 m. For B = 32.25 m none of them run.
            if (theShip.ApplicableRules.IsContainerCarrier && theShip.MainDimensions.B >= 32.26)
            {
                // Values at or below 0.0001 count as not set. A missing speed only gives a
                // warning, but a missing flare angle below gives an error.
                if (theShip.ApplicableRules.GammaWH_V <= 0.0001)
                {
                    ErrorList.AddWarning("Contract speed V for HGUS whipping acc. Pt.5 Ch.2 Sec.4 2.6.2 not set. max. service speed V used instead!");
                }
                // The error goes into ErrorList, but the method still returns true and the run
                // continues.
                if (theShip.ApplicableRules.GammaWH_Alpha <= 0.0001)
                {
                    ErrorList.AddError("Bow flare angle as defined in Pt.5 Ch.2 Sec.4 not set!");
                }

                // MDMin and MDMax count as unset when their magnitude is under 0.01. If both are
                // unset, one combined warning is added. Otherwise the else branch warns for each
                // one separately, so MDMin = 0 with MDMax = 5000 gives only the MDMin warning. All
                // three warnings need both IsWIV and the WIV level 2 flag.
                if (theShip.ApplicableRules.IsWIV && UseMELVENIX_RV5_GlobalULS_WIVLevel2Values
                    && (Math.Abs(MDMin) < 0.01 && Math.Abs(MDMax) < 0.01))
                {
                    ErrorList.AddWarning("MD for WIV level 2 not set - HGUS whipping acc. Pt.5 Ch.2 Sec.4 2.6.2 calculated instead!");
                }
                else
                {
                    if (theShip.ApplicableRules.IsWIV && UseMELVENIX_RV5_GlobalULS_WIVLevel2Values
                        && Math.Abs(MDMin) < 0.01)
                    {
                        ErrorList.AddWarning("MDMin for WIV level 2 not set - HGUS whipping acc. Pt.5 Ch.2 Sec.4 2.6.2 calculated for sagging condition instead!");
                    }

                    if (theShip.ApplicableRules.IsWIV && UseMELVENIX_RV5_GlobalULS_WIVLevel2Values
                        && Math.Abs(MDMax) < 0.01)
                    {
                        ErrorList.AddWarning("MDMax for WIV level 2 not set - HGUS whipping acc. Pt.5 Ch.2 Sec.4 2.6.2 calculated for hogging condition instead!");
                    }
                }
            }
            return (true);
        }

        //----------------------------------------------------------------------
        public static bool Add_seagoing_conditions(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref ListFinalResultsIntact FinalResultsIntactArray, ref FinalResultsIntact finalResultSeaHog, ref FinalResultsIntact finalResultSeaSag, IRuleService Service = null)
        {
            // Every case built here uses design load scenario A. Bending_moments also handles
            // scenario B, but this method never creates it.
            finalResultSeaHog = new FinalResultsIntact();
            finalResultSeaSag = new FinalResultsIntact();
            finalResultSeaHog.DesignLoadScenario = "A";
            finalResultSeaSag.DesignLoadScenario = "A";
            // Offshore ships label the base pair Transit rather than Seagoing. Bending_moments
            // maps both of these to the full load scenario.
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
                finalResultSeaHog.Condition = "Transit";
                finalResultSeaSag.Condition = "Transit";
            }
            else
            {
                finalResultSeaHog.Condition = "Seagoing";
                finalResultSeaSag.Condition = "Seagoing";
            }
            finalResultSeaHog.HogOrSag = "Hog";
            finalResultSeaSag.HogOrSag = "Sag";
            // Hog is added before Sag for each condition, so the list order is Hog, Sag, then the
            // optional second pair. The ref parameters are reassigned below, so after return they
            // refer to the last pair added.
            FinalResultsIntactArray.Add(finalResultSeaHog);
            FinalResultsIntactArray.Add(finalResultSeaSag);


            // At most one extra pair is added: Survival for offshore ships, or the wide container
            // carrier condition for other ships. An offshore container carrier therefore gets
            // Survival and not the B ≥ 32.26 m pair. The list ends with 2 or 4 cases.
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
                // Survival
                finalResultSeaHog = new FinalResultsIntact();
                finalResultSeaSag = new FinalResultsIntact();
                finalResultSeaHog.Condition = "Survival";
                finalResultSeaSag.Condition = "Survival";
                finalResultSeaHog.DesignLoadScenario = "A";
                finalResultSeaSag.DesignLoadScenario = "A";
                finalResultSeaHog.HogOrSag = "Hog";
                finalResultSeaSag.HogOrSag = "Sag";

                FinalResultsIntactArray.Add(finalResultSeaHog);
                FinalResultsIntactArray.Add(finalResultSeaSag);
            }
            else
            {
                // This uses the same breadth threshold as the warning step. The condition string
                // must match exactly the text that Bending_moments and the factor step compare
                // against.
                if (theShip.ApplicableRules.IsContainerCarrier && theShip.MainDimensions.B >= 32.26)
                {
                    finalResultSeaHog = new FinalResultsIntact();
                    finalResultSeaSag = new FinalResultsIntact();
                    finalResultSeaHog.Condition = "Seagoing-B>32.26m";
                    finalResultSeaSag.Condition = "Seagoing-B>32.26m";
                    finalResultSeaHog.DesignLoadScenario = "A";
                    finalResultSeaSag.DesignLoadScenario = "A";
                    finalResultSeaHog.HogOrSag = "Hog";
                    finalResultSeaSag.HogOrSag = "Sag";

                    FinalResultsIntactArray.Add(finalResultSeaHog);
                    FinalResultsIntactArray.Add(finalResultSeaSag);
                }
            }
            return (true);
        }
        
        //----------------------------------------------------------------------
        public static bool Bending_moments(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleErrorList ErrorList, ref double XPositionInmm, ref double scalingFactor_Sag_M_w, ref double scalingFactor_Hog_M_w, ref FinalResultsIntact resultCase, ref double M_wv, ref double scalingFactor_M_w, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref HSRCommonType HSRCommon, ref CSRHLoadScenarioEnum loadScenario, ref RUNAVLoadScenarioEnum loadScenarioRUNAV, ref CSRHSagHogEnum saggingHogging, ref RUNAVSagHogCreHolEnum sagHogEnumRUNAV, IRuleService Service = null)
        {
            // New objects are created for each case, so settings from one case never carry into
            // the next. They are the inputs to the rule wave moment calls Mwvs_OK and Mwvh_OK
            // below.
            rlsdef = new RLOAD_SCENARIO();
            HSRDesignLoads = new HSRDesignLoadsType();
            HSRCommon = new HSRCommonType();

            // Gravity, sea water density and pi are set on HSRCommon explicitly before it is
            // handed to the rule wave moment call.
            HSRCommon.g = 9.81; //     'Acceleration of gravity, m/s2
            HSRCommon.rho_seawater = 1.025d; //     'Rule nominal sea water density, t/m3
            HSRCommon.pi = 3.141592653d; //     'Pi

            rlsdef.probLevel = 0; //see, Pt.5 Ch.2 Sec.5 G300 to G400   '0 = 10^-4

            //----------------------------------------
            if (resultCase.Condition == "Seagoing" || resultCase.Condition == "Seagoing-B>32.26m" || resultCase.Condition == "Transit")
            {
                loadScenario = CSRHLoadScenarioEnum.Full;
                loadScenarioRUNAV = RUNAVLoadScenarioEnum.Full;
            }
            else if (resultCase.Condition == "Harbour")
            {
                loadScenario = CSRHLoadScenarioEnum.Harbour;
                loadScenarioRUNAV = RUNAVLoadScenarioEnum.Harbour;
            }
            else if (resultCase.Condition == "Flooding")
            {
                loadScenario = CSRHLoadScenarioEnum.Flooding;
                loadScenarioRUNAV = RUNAVLoadScenarioEnum.Flooding;
            }
            else if (resultCase.Condition == "Survival")
            {
                // OBBEBEX Offshore Survival loadscenario100 year return period in moderate environment
                loadScenario = CSRHLoadScenarioEnum.SurvIacsCsr;
            }
            // Conditions are matched by exact string. A condition not matched above leaves the
            // scenario values as the caller passed them, which is zero from RunLinkCompiled. The
            // cast stores the enum's numeric value in rlsdef, which goes to the rule moment call.
            rlsdef.loadScenario = (short)loadScenario;

            // The wave moment source is picked by ship flags in priority order: offshore first,
            // then RUNAV, otherwise the rule method Mwvs_OK or Mwvh_OK. Each call receives the
            // position converted from mm to m, so 123500 mm becomes 123.5 m.
            if (resultCase.HogOrSag == "Sag")
            {
                if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
                {
                    M_wv = UtilityMethods.GetVerticalWaveBeningMomentHULS(theShip, XPositionInmm / 1000.0, resultCase.HogOrSag, resultCase.Condition);
                }
                else if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
                {
                    M_wv = UtilityMethods.GetRUNAVVerticalWaveBeningMomentHULS(theShip, XPositionInmm / 1000.0, resultCase.HogOrSag, resultCase.Condition);
                }
                else
                {
                    Rules.Mwvs_OK(theShip, HSRCommon, XPositionInmm / 1000.0, rlsdef, HSRDesignLoads, default(AssessmentType), out M_wv);
                }
                saggingHogging = CSRHSagHogEnum.Sagging;
                sagHogEnumRUNAV = RUNAVSagHogCreHolEnum.Sag;

                // The sagging scaling factor is only selected here. It is applied once, after both
                // branches, to the value stored on the case.
                scalingFactor_M_w = scalingFactor_Sag_M_w;

            }
            else if (resultCase.HogOrSag == "Hog")
            {
                if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
                {
                    M_wv = UtilityMethods.GetVerticalWaveBeningMomentHULS(theShip, XPositionInmm / 1000.0, resultCase.HogOrSag, resultCase.Condition);
                }
                else if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
                {
                    M_wv = UtilityMethods.GetRUNAVVerticalWaveBeningMomentHULS(theShip, XPositionInmm / 1000.0, resultCase.HogOrSag, resultCase.Condition);
                }
                else
                {
                    Rules.Mwvh_OK(theShip, HSRCommon, XPositionInmm / 1000.0, rlsdef, HSRDesignLoads, default(AssessmentType), out M_wv);
                }
                saggingHogging = CSRHSagHogEnum.Hogging;
                sagHogEnumRUNAV = RUNAVSagHogCreHolEnum.Hog;

                scalingFactor_M_w = scalingFactor_Hog_M_w;
            }

            // Only the stored case value is scaled; the local M_wv stays unscaled. For example,
            // M_wv = -4000 with scalingFactor_Sag_M_w = 1.1 stores -4400. If HogOrSag is neither
            // Sag nor Hog, neither branch runs, and the caller's M_wv and factor (both 0.0 from
            // RunLinkCompiled) give 0.
            resultCase.M_wv = scalingFactor_M_w * M_wv;


            // Scenario A looks up the still water moment for the load scenario and sag/hog
            // direction chosen above, so those must be set first. RUNAV ships use their own enums
            // for this lookup. Scenario B uses a single lookup that depends only on position.
            if (resultCase.DesignLoadScenario == "A")
            {
                if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
                {
                    resultCase.M_sw_U = UtilityMethods.GetRUNAVStillWaterBendingMomentSA
                        (theShip.CsisShip, loadScenarioRUNAV, sagHogEnumRUNAV, XPositionInmm / 1000.0);
                }
                else
                {
                    resultCase.M_sw_U = UtilityMethods.GetStillWaterBendingMomentSA
                        (theShip.CsisShip, loadScenario, saggingHogging, XPositionInmm / 1000.0);
                }
            }
            else if (resultCase.DesignLoadScenario == "B")
            {
                resultCase.M_sw_U = UtilityMethods.GetStillWaterBendingMomentHulsScenarioB(theShip.CsisShip, XPositionInmm / 1000.0);
            }

            // A still water moment within MConst.TOLERANCE of zero is warned about but kept, and
            // the case still goes through the later steps. The message names the condition,
            // hog/sag and scenario so the case can be found.
            if (Math.Abs(resultCase.M_sw_U) <= MConst.TOLERANCE)
            {
                ErrorList.AddWarning("Intact, " + resultCase.Condition + ", " + resultCase.HogOrSag + ":"
                    + " The still water bending moment for design load scenario " + resultCase.DesignLoadScenario + " is zero.",
                    @"Please check if this is correct!");
            }

        

            return (true);
        }
        //----------------------------------------------------------------------
        public static bool HG_UltimateBendingLoads_OK(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref bool useRuleValues, ref double gamma_Sag_M_w, ref double gamma_Hog_M_w, ref bool UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref double MDMin, ref double MDMax, ref FinalResultsIntact resultCase, ref double gamma_S, ref double gamma_W, IRuleService Service = null)
        {
            // The rule partial safety factors depend only on the design load scenario string. The
            // RUNAV override below replaces both factors. The user override replaces only gamma_W,
            // and only when useRuleValues is false.
            Rules.CH5_Sec2_PartialSafetyFactors_OK(resultCase.DesignLoadScenario, out gamma_S, out gamma_W);

            //OBBEBEX RUNAV, look at CSRH_OK GVWBH. Why is this not in the CH5 rules reference?
            if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
            {
                gamma_S = 1.0;
                gamma_W = 1.2;
            }

            // With useRuleValues false, a Sag case takes gamma_Sag_M_w and a Hog case takes
            // gamma_Hog_M_w, while gamma_S keeps the rule or RUNAV value. A case with any other
            // HogOrSag keeps the rule gamma_W.
            if (!useRuleValues)
            {
                if (resultCase.HogOrSag == "Sag") gamma_W = gamma_Sag_M_w;
                else if (resultCase.HogOrSag == "Hog") gamma_W = gamma_Hog_M_w;
            }

            // The 1E66 argument sits in the same position that the gamma_M variant of this step
            // fills with fBeta.
            Rules.HG_UltimateBendingLoads_OK(theShip, XPositionInmm, gamma_S, gamma_W, 1E66,
                UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, MDMin, MDMax, resultCase);
            return (true);
        }
        //----------------------------------------------------------------------
        public static bool Set_Mu(ref double XPositionInmm, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref FinalResultsIntact resultCase, IRuleService Service = null)
        {
            // Stores the position in mm on the case so it is written together with the results.
            resultCase.XPos = XPositionInmm; // in mm

            // The sign of the applied moment M picks the capacity. A value below MConst.TOLERANCE
            // takes the sagging capacity with a negative sign, and a value above it takes the
            // hogging capacity. For example, M = -5.0E6 with Mu_max_sag_intact = 8.0E6 gives M_u =
            // -8.0E6. The HogOrSag branches are reached only if neither comparison holds.
            if (resultCase.M < MConst.TOLERANCE)
            {
                resultCase.M_u = -1.0 * Mu_max_sag_intact;
            }
            else if (resultCase.M > MConst.TOLERANCE)
            {
                resultCase.M_u = 1.0 * Mu_max_hog_intact;
            }
            else if (resultCase.HogOrSag == "Sag")
            {
                resultCase.M_u = -1.0 * Mu_max_sag_intact;
            }
            else
            {
                resultCase.M_u = 1.0 * Mu_max_hog_intact;
            }

            return (true);
        }
        //----------------------------------------------------------------------
        public static bool Checking_Criteria(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref FinalResultsIntact resultCase, IRuleService Service = null)
        {
            // Criteria evaluation for this case and position is handed entirely to the rule
            // library; this step adds nothing of its own.
            Rules.VerticalHGBendingMomentCriteria_OK(theShip, resultCase, XPositionInmm);
            return (true);
        }
        //----------------------------------------------------------------------
        public static bool Additional_parameter_for_IACS_testing(ref double[] xGammaMVariants, ref int xGammaPosOriValues, IRuleService Service = null)
        {
            // Builds the gamma_M table that Get_gammaM_value reads. RunLinkCompiled walks
            // positions 1 to 6, which select 1.07, 1.09, 1.1, 1.11, 1.12 and finally -1.0.
            xGammaMVariants = new double[7];
            xGammaMVariants[0] = 1E+99;
            xGammaMVariants[1] = 1.07;
            xGammaMVariants[2] = 1.09;
            xGammaMVariants[3] = 1.1;
            xGammaMVariants[4] = 1.11;
            xGammaMVariants[5] = 1.12;
            // Position 6 is recorded as the one that keeps the original factors. Its gamma_M of
            // -1.0 fails the gamma_M > 0 test in the factor step, and the criteria step relabels
            // the cases at this position.
            xGammaPosOriValues = 6;
            xGammaMVariants[6] = -1.0;

            return (true);
        }
        //----------------------------------------------------------------------
        public static bool Get_gammaM_value(ref double xGammaM, ref double[] xGammaMVariants, ref int xGammaMPos, IRuleService Service = null)
        {
            // This is a plain array lookup, so a position outside 0 to 6 throws
            // IndexOutOfRangeException. For example, position 3 gives 1.1.
            xGammaM = xGammaMVariants[xGammaMPos];
            return(true);
        }
        //----------------------------------------------------------------------
        public static bool Add_seagoing_conditions2f0e2e3d_b825_44bf_a3f8_e32d5a3d8fd8(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref ListFinalResultsIntact FinalResultsIntactArray, ref double xGammaM, ref FinalResultsIntact finalResultSeaSag, ref FinalResultsIntact finalResultSeaHog, ref int xGammaMPos, IRuleService Service = null)
        {
            // The case layout is the same as in Add_seagoing_conditions, but each case also
            // carries the current gamma_M and its table position. The factor step uses these to
            // choose its formulas.
            finalResultSeaHog = new FinalResultsIntact();
            finalResultSeaSag = new FinalResultsIntact();
            finalResultSeaHog.DesignLoadScenario = "A";
            finalResultSeaSag.DesignLoadScenario = "A";
            finalResultSeaHog.gamma_M = xGammaM;
            finalResultSeaSag.gamma_M = xGammaM;
            finalResultSeaHog.GammaMPos = xGammaMPos;
            finalResultSeaSag.GammaMPos = xGammaMPos;
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
                finalResultSeaHog.Condition = "Transit";
                finalResultSeaSag.Condition = "Transit";
            }
            else
            {
                finalResultSeaHog.Condition = "Seagoing";
                finalResultSeaSag.Condition = "Seagoing";
            }
            finalResultSeaHog.HogOrSag = "Hog";
            finalResultSeaSag.HogOrSag = "Sag";
            // This step is called once per gamma_M position on the same list. Six calls give 12
            // cases, or 24 for offshore ships and wide container carriers, and each position's
            // cases follow those of the previous position.
            FinalResultsIntactArray.Add(finalResultSeaHog);
            FinalResultsIntactArray.Add(finalResultSeaSag);


            // The Survival and wide container pairs receive the same gamma_M and position as the
            // base pair, so every case of one call shares them.
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
            {
                // Survival
                finalResultSeaHog = new FinalResultsIntact();
                finalResultSeaSag = new FinalResultsIntact();
                finalResultSeaHog.Condition = "Survival";
                finalResultSeaSag.Condition = "Survival";
                finalResultSeaHog.DesignLoadScenario = "A";
                finalResultSeaSag.DesignLoadScenario = "A";
                finalResultSeaHog.gamma_M = xGammaM;
                finalResultSeaSag.gamma_M = xGammaM;
                finalResultSeaHog.GammaMPos = xGammaMPos;
                finalResultSeaSag.GammaMPos = xGammaMPos;
                finalResultSeaHog.HogOrSag = "Hog";
                finalResultSeaSag.HogOrSag = "Sag";

                FinalResultsIntactArray.Add(finalResultSeaHog);
                FinalResultsIntactArray.Add(finalResultSeaSag);
            }
            else
            {
                if (theShip.ApplicableRules.IsContainerCarrier && theShip.MainDimensions.B >= 32.26)
                {
                    finalResultSeaHog = new FinalResultsIntact();
                    finalResultSeaSag = new FinalResultsIntact();
                    finalResultSeaHog.Condition = "Seagoing-B>32.26m";
                    finalResultSeaSag.Condition = "Seagoing-B>32.26m";
                    finalResultSeaHog.DesignLoadScenario = "A";
                    finalResultSeaSag.DesignLoadScenario = "A";
                    finalResultSeaHog.gamma_M = xGammaM;
                    finalResultSeaSag.gamma_M = xGammaM;
                    finalResultSeaHog.GammaMPos = xGammaMPos;
                    finalResultSeaSag.GammaMPos = xGammaMPos;
                    finalResultSeaHog.HogOrSag = "Hog";
                    finalResultSeaSag.HogOrSag = "Sag";

                    FinalResultsIntactArray.Add(finalResultSeaHog);
                    FinalResultsIntactArray.Add(finalResultSeaSag);
                }
            }
            return (true);
        }
        //----------------------------------------------------------------------
        public static bool Bending_moments4ea18db2_de75_4334_abff_6c97db887703(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleErrorList ErrorList, ref double XPositionInmm, ref double scalingFactor_Sag_M_w, ref double scalingFactor_Hog_M_w, ref FinalResultsIntact resultCase, ref CSRHSagHogEnum saggingHogging, ref RUNAVLoadScenarioEnum loadScenarioRUNAV, ref CSRHLoadScenarioEnum loadScenario, ref HSRCommonType HSRCommon, ref HSRDesignLoadsType HSRDesignLoads, ref double scalingFactor_M_w, ref RLOAD_SCENARIO rlsdef, ref double M_wv, ref RUNAVSagHogCreHolEnum sagHogEnumRUNAV, IRuleService Service = null)
        {
            // The logic is the same as Bending_moments and only the parameter order differs, so a
            // change to one is not picked up by the other path.
            rlsdef = new RLOAD_SCENARIO();
            HSRDesignLoads = new HSRDesignLoadsType();
            HSRCommon = new HSRCommonType();

            HSRCommon.g = 9.81; //     'Acceleration of gravity, m/s2
            HSRCommon.rho_seawater = 1.025d; //     'Rule nominal sea water density, t/m3
            HSRCommon.pi = 3.141592653d; //     'Pi

            rlsdef.probLevel = 0; //see, Pt.5 Ch.2 Sec.5 G300 to G400   '0 = 10^-4

            //----------------------------------------
            if (resultCase.Condition == "Seagoing" || resultCase.Condition == "Seagoing-B>32.26m" || resultCase.Condition == "Transit")
            {
                loadScenario = CSRHLoadScenarioEnum.Full;
                loadScenarioRUNAV = RUNAVLoadScenarioEnum.Full;
            }
            else if (resultCase.Condition == "Harbour")
            {
                loadScenario = CSRHLoadScenarioEnum.Harbour;
                loadScenarioRUNAV = RUNAVLoadScenarioEnum.Harbour;
            }
            else if (resultCase.Condition == "Flooding")
            {
                loadScenario = CSRHLoadScenarioEnum.Flooding;
                loadScenarioRUNAV = RUNAVLoadScenarioEnum.Flooding;
            }
            else if (resultCase.Condition == "Survival")
            {
                // OBBEBEX Offshore Survival loadscenario100 year return period in moderate environment
                loadScenario = CSRHLoadScenarioEnum.SurvIacsCsr;
            }
            rlsdef.loadScenario = (short)loadScenario;

            // The wave moment source follows the same flag priority as Bending_moments: offshore,
            // then RUNAV, then the rule method.
            if (resultCase.HogOrSag == "Sag")
            {
                if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
                {
                    M_wv = UtilityMethods.GetVerticalWaveBeningMomentHULS(theShip, XPositionInmm / 1000.0, resultCase.HogOrSag, resultCase.Condition);
                }
                else if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
                {
                    M_wv = UtilityMethods.GetRUNAVVerticalWaveBeningMomentHULS(theShip, XPositionInmm / 1000.0, resultCase.HogOrSag, resultCase.Condition);
                }
                else
                {
                    Rules.Mwvs_OK(theShip, HSRCommon, XPositionInmm / 1000.0, rlsdef, HSRDesignLoads, default(AssessmentType), out M_wv);
                }
                saggingHogging = CSRHSagHogEnum.Sagging;
                sagHogEnumRUNAV = RUNAVSagHogCreHolEnum.Sag;

                scalingFactor_M_w = scalingFactor_Sag_M_w;

            }
            else if (resultCase.HogOrSag == "Hog")
            {
                if (theShip.ApplicableRules.IsOBBEBEX_Offshore)
                {
                    M_wv = UtilityMethods.GetVerticalWaveBeningMomentHULS(theShip, XPositionInmm / 1000.0, resultCase.HogOrSag, resultCase.Condition);
                }
                else if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
                {
                    M_wv = UtilityMethods.GetRUNAVVerticalWaveBeningMomentHULS(theShip, XPositionInmm / 1000.0, resultCase.HogOrSag, resultCase.Condition);
                }
                else
                {
                    Rules.Mwvh_OK(theShip, HSRCommon, XPositionInmm / 1000.0, rlsdef, HSRDesignLoads, default(AssessmentType), out M_wv);
                }
                saggingHogging = CSRHSagHogEnum.Hogging;
                sagHogEnumRUNAV = RUNAVSagHogCreHolEnum.Hog;

                scalingFactor_M_w = scalingFactor_Hog_M_w;
            }

            // The scaled wave moment stored here is the M_wv that the factor step divides by in
            // the gamma_S formulas.
            resultCase.M_wv = scalingFactor_M_w * M_wv;


            if (resultCase.DesignLoadScenario == "A")
            {
                if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
                {
                    resultCase.M_sw_U = UtilityMethods.GetRUNAVStillWaterBendingMomentSA
                        (theShip.CsisShip, loadScenarioRUNAV, sagHogEnumRUNAV, XPositionInmm / 1000.0);
                }
                else
                {
                    resultCase.M_sw_U = UtilityMethods.GetStillWaterBendingMomentSA
                        (theShip.CsisShip, loadScenario, saggingHogging, XPositionInmm / 1000.0);
                }
            }
            else if (resultCase.DesignLoadScenario == "B")
            {
                resultCase.M_sw_U = UtilityMethods.GetStillWaterBendingMomentHulsScenarioB(theShip.CsisShip, XPositionInmm / 1000.0);
            }

            // The zero still water moment warning is the same as in the non-IACS path, and the
            // case is still processed.
            if (Math.Abs(resultCase.M_sw_U) <= MConst.TOLERANCE)
            {
                ErrorList.AddWarning("Intact, " + resultCase.Condition + ", " + resultCase.HogOrSag + ":"
                    + " The still water bending moment for design load scenario " + resultCase.DesignLoadScenario + " is zero.",
                    @"Please check if this is correct!");
            }

        

            return (true);
        }
        //----------------------------------------------------------------------
        public static bool HG_UltimateBendingLoads_OKb9a18836_ba00_4c9d_8641_1808f1c0789b(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref bool useRuleValues, ref double gamma_Sag_M_w, ref double gamma_Hog_M_w, ref bool UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref double MDMin, ref double MDMax, ref FinalResultsIntact resultCase, ref double M_wv, ref double gamma_S, ref double gamma_W, ref double fBeta, ref double xCwp_SC, ref double xL, IRuleService Service = null)
        {
            // The gamma_M formulas apply only when gamma_M is positive and the ship is a bulk
            // carrier, dry cargo ship, tanker or container carrier. Position 6 (gamma_M -1.0) and
            // all other ship types take the else branch with rule factors.
            if (resultCase.gamma_M > 0.0
                && (theShip.ApplicableRules.IsBulkCarrier || theShip.ApplicableRules.IsDryCargo
                    || theShip.ApplicableRules.IsTanker || theShip.ApplicableRules.IsContainerCarrier))
            {
                // The block runs only when both the waterplane coefficient lookup and the rule
                // length lookup report success.
                if (Rules.Cwp_OK(theShip, out xCwp_SC) && Rules.L_OK(theShip, out xL))
                {
                    //a
                    if (theShip.ApplicableRules.IsTanker)
                    {
                        // Tankers use a = 0.425 for both hog and sag.
                        if (resultCase.HogOrSag == "Hog")
                        {
                            resultCase.a = 0.425;
                        }
                        else
                        {
                            resultCase.a = 0.425;
                        }
                    }
                    else if (theShip.ApplicableRules.IsBulkCarrier || theShip.ApplicableRules.IsDryCargo)
                    {
                        // For bulk and dry cargo ships, a depends on hog or sag, the ESP notation,
                        // and whether L is at least 200 m. For example, a non-ESP ship in sag gets
                        // 0.595 at L = 180 m and 0.425 at L = 200 m.
                        if (resultCase.HogOrSag == "Hog")
                        {
                            if (theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.ESP)
                            {
                                resultCase.a = 0.085;
                                if (theShip.MainDimensions.L >= 200.0)
                                {
                                    resultCase.a = 0.2125;
                                }
                            }
                            else
                            {
                                resultCase.a = 0.0425;
                                if (theShip.MainDimensions.L >= 200.0)
                                {
                                    resultCase.a = 0.17;
                                }
                            }
                        }
                        else
                        {
                            if (theShip.ApplicableRules.BulkcarrierEnum == EnumClassNotationsBulk.ESP)
                            {
                                resultCase.a = 0.51;
                                if (theShip.MainDimensions.L >= 200.0)
                                {
                                    resultCase.a = 0.2125;
                                }
                            }
                            else
                            {
                                resultCase.a = 0.595;
                                if (theShip.MainDimensions.L >= 200.0)
                                {
                                    resultCase.a = 0.425;
                                }
                            }
                        }
                    }
                    else if (theShip.ApplicableRules.IsContainerCarrier)
                    {
                        // Container carriers use a = 0.85 for both hog and sag.
                        if (resultCase.HogOrSag == "Hog")
                        {
                            resultCase.a = 0.85;
                        }
                        else
                        {
                            resultCase.a = 0.85;
                        }
                    }

                    //Lref
                    resultCase.Lref = 358.0 * Math.Pow(xCwp_SC, -1.3);

                    //gamma_S, gamma_W
                    if (resultCase.Condition == "Seagoing" || resultCase.Condition == "Seagoing-B>32.26m")
                    {
                        // Lref, set just above, is 358·Cwp^-1.3, so Cwp = 0.8 gives about 478.5 m.
                        // The gamma_S formulas divide by |M_wv|, so a wave moment of 0.1 or less
                        // skips them and sets both factors to 999.
                        if (Math.Abs(resultCase.M_wv) > 0.1)
                        {
                            // The position selects the formula. gamma_S = 1 + k·|M_sw_U|/|M_wv|,
                            // with k = 0.11 for positions 1–3 and 0.12 for positions 4–5. gamma_W
                            // adds 0.08·ln(a) to a base, and from position 2 onward also a length
                            // term. Example: tanker (a = 0.425, ln a ≈ -0.856), position 1, M_sw_U
                            // = 2000, M_wv = 4000 gives gamma_S = 1.055 and gamma_W ≈ 1.2 - 0.068
                            // = 1.132.
                            if (resultCase.GammaMPos == 1)
                            {
                                gamma_S = 1.0 + 0.11 * Math.Abs(resultCase.M_sw_U) / Math.Abs(resultCase.M_wv);
                                gamma_W = 1.2 + 0.08 * Math.Log(resultCase.a);
                            }
                            else if (resultCase.GammaMPos == 2)
                            {
                                gamma_S = 1.0 + 0.11 * Math.Abs(resultCase.M_sw_U) / Math.Abs(resultCase.M_wv);
                                // Example for position 2: tanker, L = 300 m, Lref ≈ 478.5 m. The
                                // length term is 0.03·300/478.5 ≈ 0.019, so gamma_W ≈ 1.22 - 0.068
                                // + 0.019 = 1.170.
                                gamma_W = 1.22 + 0.08 * Math.Log(resultCase.a) + 0.03 * xL / resultCase.Lref;
                            }
                            else if (resultCase.GammaMPos == 3)
                            {
                                gamma_S = 1.0 + 0.11 * Math.Abs(resultCase.M_sw_U) / Math.Abs(resultCase.M_wv);
                                gamma_W = 1.25 + 0.08 * Math.Log(resultCase.a) + 0.03 * xL / resultCase.Lref;
                            }
                            else if (resultCase.GammaMPos == 4)
                            {
                                gamma_S = 1.0 + 0.12 * Math.Abs(resultCase.M_sw_U) / Math.Abs(resultCase.M_wv);
                                gamma_W = 1.26 + 0.08 * Math.Log(resultCase.a) + 0.05 * xL / resultCase.Lref;
                            }
                            else if (resultCase.GammaMPos == 5)
                            {
                                gamma_S = 1.0 + 0.12 * Math.Abs(resultCase.M_sw_U) / Math.Abs(resultCase.M_wv);
                                gamma_W = 1.29 + 0.08 * Math.Log(resultCase.a) + 0.08 * xL / resultCase.Lref;
                            }
                        }
                        else
                        {
                            gamma_S = 999.0;
                            gamma_W = 999.0;
                        }
                    }
                    else if (resultCase.Condition == "Harbour")
                    {
                        // Harbour and Flooding use fixed factors. Conditions not listed here, such
                        // as Transit or Survival, keep the gamma values passed in.
                        gamma_S = 1.0;
                        gamma_W = 0.0;
                    }
                    else if (resultCase.Condition == "Flooding")
                    {
                        gamma_S = 1.0;
                        gamma_W = 1.2;
                    }

                    // The factors are stored on the case here, while the else branch below leaves
                    // them only in the ref variables.
                    resultCase.gamma_S = gamma_S;
                    resultCase.gamma_W = gamma_W;


                    // fBeta is 1.02 except for the wide container carrier condition, where it is
                    // 1.0. The else branch repeats the same choice for the four ship types.
                    fBeta = 1.02;
                    if (resultCase.Condition == "Seagoing-B>32.26m")
                    {
                        fBeta = 1.0;
                    }
                }
            }
            else
            {
                // Ship types outside the four listed keep fBeta = 1.0.
                fBeta = 1.0;

                if (theShip.ApplicableRules.IsBulkCarrier || theShip.ApplicableRules.IsDryCargo
                    || theShip.ApplicableRules.IsTanker || theShip.ApplicableRules.IsContainerCarrier)
                {
                    fBeta = 1.02;
                    if (resultCase.Condition == "Seagoing-B>32.26m")
                    {
                        fBeta = 1.0;
                    }
                }

                // This follows the same rule factor and override sequence as
                // HG_UltimateBendingLoads_OK, but the RUNAV values here are 1.05 and 1.25.
                Rules.CH5_Sec2_PartialSafetyFactors_OK(resultCase.DesignLoadScenario, out gamma_S, out gamma_W);

                //OBBEBEX RUNAV, look at CSRH_OK GVWBH. Why is this not in the CH5 rules reference?
                if (theShip.ApplicableRules.IsOBBEBEX_RUNAV)
                {
                    gamma_S = 1.05;
                    gamma_W = 1.25;
                }

                if (!useRuleValues)
                {
                    if (resultCase.HogOrSag == "Sag") gamma_W = gamma_Sag_M_w;
                    else if (resultCase.HogOrSag == "Hog") gamma_W = gamma_Hog_M_w;
                }
            }

            // Both branches end in this one rule call, with fBeta passed where the non-IACS path
            // passes 1E66.
            Rules.HG_UltimateBendingLoads_OK(theShip, XPositionInmm, gamma_S, gamma_W, fBeta,
                UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, MDMin, MDMax, resultCase);
            return (true);
        }
        //----------------------------------------------------------------------
        public static bool Set_Mu9a662678_b2e0_4521_9e1e_c960a362985e(ref double XPositionInmm, ref double Mu_max_hog_intact, ref double Mu_max_sag_intact, ref FinalResultsIntact resultCase, IRuleService Service = null)
        {
            // Capacity selection here is the same as in Set_Mu: the sign of M relative to
            // MConst.TOLERANCE picks the negated sagging or the hogging capacity.
            resultCase.XPos = XPositionInmm; // in mm

            if (resultCase.M < MConst.TOLERANCE)
            {
                resultCase.M_u = -1.0 * Mu_max_sag_intact;
            }
            else if (resultCase.M > MConst.TOLERANCE)
            {
                resultCase.M_u = 1.0 * Mu_max_hog_intact;
            }
            else if (resultCase.HogOrSag == "Sag")
            {
                resultCase.M_u = -1.0 * Mu_max_sag_intact;
            }
            else
            {
                resultCase.M_u = 1.0 * Mu_max_hog_intact;
            }

            return (true);
        }
        //----------------------------------------------------------------------
        public static bool Checking_Criteriafba1fa86_756e_4ab1_a1bb_e630f7d12b45(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref double XPositionInmm, ref FinalResultsIntact resultCase, ref int xGammaPosOriValues, ref double fBeta, IRuleService Service = null)
        {
            // The relabel happens after the criteria call, so that call still sees scenario A. The
            // new label appears in the written results and identifies the position 6 cases, which
            // went through the rule-factor branch.
            Rules.VerticalHGBendingMomentCriteria_OK(theShip, resultCase, XPositionInmm);

            if (resultCase.GammaMPos == xGammaPosOriValues)
            {
                resultCase.DesignLoadScenario = "A,ori, MELVENIX+fBeta";
            }




            return (true);
        }
        //----------------------------------------------------------------------
        // Invoke the body(=link) of task definition
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleErrorList ErrorList, ref double XPositionInmm, ref double Mu_max_hog_intact, ref string HDF5Path, ref string fatHdf5Group, ref double Mu_max_sag_intact, ref bool useRuleValues, ref double gamma_Sag_M_w, ref double gamma_Hog_M_w, ref double scalingFactor_Sag_M_w, ref double scalingFactor_Hog_M_w, ref bool UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref double MDMin, ref double MDMax, IRuleService Service = null)
        {
            // When no service is passed, this falls back to the shared GlobalService; Service is
            // then handed to every step.
            if(Service == null) Service = GlobalService;
        // Initialize
            ListFinalResultsIntact FinalResultsIntactArray = null;
            // finalResultSeaHog and finalResultSeaSag only receive the last pair a condition step
            // adds. Both loops read their cases from the list, not from these variables.
            FinalResultsIntact finalResultSeaHog = null;

        // Declare main parameters
            Declare_main_parameters(ref FinalResultsIntactArray, Service);
        // Give some warning (e.g. if vessel shorter than 150 m)
            Give_some_warning__e_g__if_vessel_shorter_than_150_m_(ref theShip, ref ErrorList, ref UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref MDMin, ref MDMax, Service);
        // Add seagoing conditions
            FinalResultsIntact finalResultSeaSag = null;
            // Chooses the path. Without IsMelvenix_IACS, one set of conditions is run with rule
            // factors; with it, every condition is run for each gamma_M variant.
            if (!theShip.ApplicableRules.IsMelvenix_IACS)
            {
                Add_seagoing_conditions(ref theShip, ref FinalResultsIntactArray, ref finalResultSeaHog, ref finalResultSeaSag, Service);
                // Count is read on every pass, but no step in the loop receives the list, so each
                // case built above is processed exactly once.
                for (int i = 0; i < FinalResultsIntactArray.Count; i++)
                {
                    // The steps must run in this order. Bending_moments sets M_wv and M_sw_U on
                    // the case before the factor step, and Set_Mu and the criteria check follow.
                    FinalResultsIntact resultCase = FinalResultsIntactArray[i];
                    //----------------
                    double M_wv = 0.0;
                    // These working values are reset for each case so nothing leaks between cases.
                    // The bending moment step fills them through ref parameters.
                    double scalingFactor_M_w = 0.0;
                    RLOAD_SCENARIO rlsdef = null;
                    HSRDesignLoadsType HSRDesignLoads = null;
                    HSRCommonType HSRCommon = null;
                    CSRHLoadScenarioEnum loadScenario = 0;
                    RUNAVLoadScenarioEnum loadScenarioRUNAV = 0;
                    CSRHSagHogEnum saggingHogging = 0;
                    RUNAVSagHogCreHolEnum sagHogEnumRUNAV = 0;

                    //----------------
// Bending moments
                    Bending_moments(ref theShip, ref ErrorList, ref XPositionInmm, ref scalingFactor_Sag_M_w, ref scalingFactor_Hog_M_w, ref resultCase, ref M_wv, ref scalingFactor_M_w, ref rlsdef, ref HSRDesignLoads, ref HSRCommon, ref loadScenario, ref loadScenarioRUNAV, ref saggingHogging, ref sagHogEnumRUNAV, Service);
                    //----------------
// HG ultimate bending loads ok
                    double gamma_S = 0.0;
                    double gamma_W = 0.0;
                    HG_UltimateBendingLoads_OK(ref theShip, ref XPositionInmm, ref useRuleValues, ref gamma_Sag_M_w, ref gamma_Hog_M_w, ref UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref MDMin, ref MDMax, ref resultCase, ref gamma_S, ref gamma_W, Service);
                    //----------------
// Set Mu
                    Set_Mu(ref XPositionInmm, ref Mu_max_hog_intact, ref Mu_max_sag_intact, ref resultCase, Service);
                    //----------------
// Checking Criteria
                    Checking_Criteria(ref theShip, ref XPositionInmm, ref resultCase, Service);
                }
            }
            else
            {
            // Additional parameter for IACS testing
                double[] xGammaMVariants = null;
                double xGammaM = 0.0;
                int xGammaPosOriValues = 0;
                // Fills the gamma_M table and the original-factor position before the position
                // list is built.
                Additional_parameter_for_IACS_testing(ref xGammaMVariants, ref xGammaPosOriValues, Service);
                ListInt taskflowlist3 = null;
                // TaskStarted and TaskCompleted bracket the building of the position list under
                // one task identifier.
                TaskStarted("c8ca31aa-0eed-462c-ba30-1dcac6cacf31");
                taskflowlist3 = new ListInt();
                // Positions 1 to 6 select the table entries 1.07, 1.09, 1.1, 1.11, 1.12 and -1.0.
                for (int j = 1; j <= 6; j++)
                {
                    taskflowlist3.Add(j); 
                }
                TaskCompleted("c8ca31aa-0eed-462c-ba30-1dcac6cacf31");
            // All cases for all positions are created first; only afterwards does the loop below
            // compute them.
            for (int z = 0; z < taskflowlist3.Count; z++)
            {
            int taskflowlist3_current_item = 0;
                // The list item serves both as the table index for gamma_M and as the GammaMPos
                // stored on each case.
                taskflowlist3_current_item = taskflowlist3[z];

            
            {
            // Get gammaM value
                Get_gammaM_value(ref xGammaM, ref xGammaMVariants, ref taskflowlist3_current_item, Service);
            // Add seagoing conditions
                Add_seagoing_conditions2f0e2e3d_b825_44bf_a3f8_e32d5a3d8fd8(ref theShip, ref FinalResultsIntactArray, ref xGammaM, ref finalResultSeaSag, ref finalResultSeaHog, ref taskflowlist3_current_item, Service);
            }
            }
                // Processes every case from all six positions, for example 12 cases for a plain
                // seagoing ship.
                for (int i = 0; i < FinalResultsIntactArray.Count; i++)
                {
                    FinalResultsIntact resultCase = FinalResultsIntactArray[i];
                    //----------------
                    double M_wv = 0.0;
                    double scalingFactor_M_w = 0.0;
                    RLOAD_SCENARIO rlsdef = null;
                    HSRDesignLoadsType HSRDesignLoads = null;
                    HSRCommonType HSRCommon = null;
                    CSRHLoadScenarioEnum loadScenario = 0;
                    RUNAVLoadScenarioEnum loadScenarioRUNAV = 0;
                    CSRHSagHogEnum saggingHogging = 0;
                    RUNAVSagHogCreHolEnum sagHogEnumRUNAV = 0;

                    //----------------
// Bending moments
                    Bending_moments4ea18db2_de75_4334_abff_6c97db887703(ref theShip, ref ErrorList, ref XPositionInmm, ref scalingFactor_Sag_M_w, ref scalingFactor_Hog_M_w, ref resultCase, ref saggingHogging, ref loadScenarioRUNAV, ref loadScenario, ref HSRCommon, ref HSRDesignLoads, ref scalingFactor_M_w, ref rlsdef, ref M_wv, ref sagHogEnumRUNAV, Service);
                    //----------------
// HG ultimate bending loads ok
                    double gamma_S = 0.0;
                    double gamma_W = 0.0;
                    // fBeta is set by the factor step and handed to the criteria step for the same
                    // case.
                    double fBeta = 0.0;
                    double xCwp_SC = 0.0;
                    double xL = 0.0;
                    HG_UltimateBendingLoads_OKb9a18836_ba00_4c9d_8641_1808f1c0789b(ref theShip, ref XPositionInmm, ref useRuleValues, ref gamma_Sag_M_w, ref gamma_Hog_M_w, ref UseMELVENIX_RV5_GlobalULS_WIVLevel2Values, ref MDMin, ref MDMax, ref resultCase, ref M_wv, ref gamma_S, ref gamma_W, ref fBeta, ref xCwp_SC, ref xL, Service);
                    //----------------
// Set Mu
                    Set_Mu9a662678_b2e0_4521_9e1e_c960a362985e(ref XPositionInmm, ref Mu_max_hog_intact, ref Mu_max_sag_intact, ref resultCase, Service);
                    //----------------
// Checking Criteria
                    Checking_Criteriafba1fa86_756e_4ab1_a1bb_e630f7d12b45(ref theShip, ref XPositionInmm, ref resultCase, ref xGammaPosOriValues, ref fBeta, Service);
                }
            }

        // Write to HDF5
            DualRuleTaskExecutionContext WriteToHDF5_Context = new DualRuleTaskExecutionContext();
            // The context keys must match the names given to the writer: ItemArrayName points at
            // FinalResultsIntactArray, ReplaceKeyVariableName at XPositionInmm, and HDF5Group at
            // fatHdf5Group.
            WriteToHDF5_Context["HDF5Path"] = HDF5Path;
            WriteToHDF5_Context["fatHdf5Group"] = fatHdf5Group;
            WriteToHDF5_Context["FinalResultsIntactArray"] = FinalResultsIntactArray;
            WriteToHDF5_Context["XPositionInmm"] = XPositionInmm;
            // Writes every case from whichever path ran to the FinalResultsIntact table in
            // incremental mode. The position is used as the replace key in column 0.
            new WriteRuleObjectsToHDF5() { HDF5Group = "fatHdf5Group", HDF5Table = "FinalResultsIntact", ItemArrayName = "FinalResultsIntactArray", ItemType = "RuleInterfaces.MELVENIX_RV5.FinalResultsIntact", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.Incremental }.Execute(null, WriteToHDF5_Context);

            return (true);
        }
    }
}
