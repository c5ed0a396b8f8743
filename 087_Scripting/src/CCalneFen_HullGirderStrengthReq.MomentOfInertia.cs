/*
 * Static step methods pass values to one another through same-named ref parameters, and each
 * returns true unconditionally. One chain builds moment-of-inertia checks per loading condition:
 * it resets the result list, converts the position from mm to m, sets the current condition on the
 * ship, fetches still-water and scaled wave bending moments for sagging and hogging, computes the
 * required inertia for each and adds one sagging and one hogging record. A second chain, present
 * in two copies with the same bodies, compares the gross section's inertia and its bottom and deck
 * section moduli with the required values. It stores each record both in a list and on the
 * cross-section. A third part builds the load scenario list for shear checks, picks the
 * loading-condition list for each scenario and forwards to the effective plate thickness
 * calculation.
 */
using System;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class CCalneFen_HullGirderStrengthReq : TaskDiagramBase
    {
        /// <summary>
        /// This must run before the other sag/hog steps, because it replaces S11AMinIreqArray and
        /// rlsdef with new objects and so discards records or scenario fields set earlier. The
        /// position is divided by 1000, so 45000 mm gives 45 m. Loading conditions come from the
        /// default CalneFen list rather than being chosen by scenario.
        /// </summary>
        public static bool Get_rule_input(ref Ship theShip, ref double XPositionInmm, ref double XPositionInm, ref RLOAD_SCENARIO rlsdef, ref double L, ref ListS11AMinIreq S11AMinIreqArray, ref ListDNVRV5LoadingCondition loadingConditionsArray, IRuleService Service = null)
        {
            S11AMinIreqArray = new ListS11AMinIreq();
            rlsdef = new RLOAD_SCENARIO();
            XPositionInm = (double)(XPositionInmm / 1000);
            L = theShip.MainDimensions.L;
            loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditions;
            
            return true;
        }
        /// <summary>
        /// Stores both the wrapper and its Condition on theShip.Loads, where it stays as the
        /// current condition until the next call replaces it. It should run once per loading
        /// condition, before the moment steps.
        /// </summary>
        public static bool Set_current_Loading_Conditionb838c07f_1ca8_477a_b13c_d7a8dfea4162(ref Ship theShip, ref DNVRV5LoadingCondition loadingCondition, IRuleService Service = null)
        {

            theShip.Loads.CurrentCondition = loadingCondition.Condition;
            theShip.Loads.CurrentLoadingCondition = loadingCondition;
            

            return true;
        }
        /// <summary>
        /// Both moments are read for the extreme-sea scenario at the position in metres
        /// (XPositionInm from Get_rule_input), whatever scenario the surrounding loop is in.
        /// </summary>
        public static bool Stillwater_bending_moments_sag_hog8a97429d_d75c_47f1_bd63_10f7152c72e7(ref double XPositionInm, ref DNVRV5LoadingCondition loadingCondition, ref double M_sw_sag, ref double M_sw_hog, IRuleService Service = null)
        {
            M_sw_sag = 0;
            M_sw_hog = 0;
            M_sw_sag = loadingCondition.GetStillWaterBendingMomentSA(CSRHLoadScenarioEnum.EXTREME_SEA, CSRHSagHogEnum.SAGGING, XPositionInm);
            M_sw_hog = loadingCondition.GetStillWaterBendingMomentSA(CSRHLoadScenarioEnum.EXTREME_SEA, CSRHSagHogEnum.HOGGING, XPositionInm);
            

            return true;
        }
        /// <summary>
        /// Must run after Get_rule_input, which assigns a new rlsdef and would wipe these settings.
        /// It must also run before the wave moment step, which reads rlsdef and HSRDesignLoads.
        /// </summary>
        public static bool Initialize_rule_interfaces34c7f692_8000_439a_b736_3b62d235d8f1(ref Ship theShip, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, IRuleService Service = null)
        {
            // Fixes the wave loads to the normal probability level and the extreme-sea load type,
            // matching the extreme-sea still-water moments read for the same condition.
            rlsdef.probLevel = (short)PROBABILITY_LEVEL.NORMAL;
            rlsdef.loadScenario = (short)LOAD_TYPE.EXTREME_SEA;
            // Draught, displacement and waterplane area are filled only for this rule set;
            // otherwise they keep whatever the freshly created rlsdef holds.
            if (theShip.ApplicableRules.IsMelvenix_IACS)
            {
                rlsdef.Tlc = theShip.MainDimensions.T;
                rlsdef.displacement = theShip.MainDimensions.Displacement;
                rlsdef.waterPlaneArea = theShip.FlareArea.AreaOfWaterplaneAtTSC_Aw;
            }
            // These three flags are passed unchanged into both wave moment calls.
            HSRDesignLoads.IsPrescriptiveRuleRequirements = 1;
            HSRDesignLoads.shedderArr = 0;
            HSRDesignLoads.IsSectionScantlings = 1;
            
            return true;
        }
        public static bool Wave_bending_moments_sag_hog76211930_ac62_4ef1_b711_5a7d8a440294(ref Ship theShip, ref double scalingFactorSagMwv, ref double scalingFactorHogMwv, ref double XPositionInmm, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref HSRCommonType HSRCommon, ref double M_wv_sag, ref double M_wv_hog, IRuleService Service = null)
        {
            M_wv_sag = 0;
            M_wv_hog = 0;

            // The position is converted from mm to m inline instead of using XPositionInm. Both
            // calls take the same rlsdef, HSRDesignLoads and HSRCommon and differ only in the sag
            // or hog rule method.
            Rules.Mwvs_OK(theShip, HSRCommon, XPositionInmm / 1000, rlsdef, HSRDesignLoads, AssessmentType.Reporting, out M_wv_sag);
            Rules.Mwvh_OK(theShip, HSRCommon, XPositionInmm / 1000, rlsdef, HSRDesignLoads, AssessmentType.Reporting, out M_wv_hog);
            

            // The rule values are scaled after the call, so a rule moment of 2.0E6 with a factor
            // of 0.8 becomes 1.6E6, and a factor of 0 zeroes it. The scaled values are the ones
            // used by the inertia requirement and written to the report.
            M_wv_sag = scalingFactorSagMwv * M_wv_sag;
            M_wv_hog = scalingFactorHogMwv * M_wv_hog;
            
            return true;
        }
        /// <summary>
        /// Applies the same rule formula twice, once with the hogging pair and once with the
        /// sagging pair of still-water and wave moments. Both calls use the same length L and a
        /// first argument of 0.
        /// </summary>
        public static bool Mom_of_inertia_req(ref double M_sw_sag, ref double M_sw_hog, ref double M_wv_sag, ref double L, ref int xNumErr, ref double M_wv_hog, ref double IyReq_sag, ref double IyReq_hog, IRuleService Service = null)
        {
            // xNumErr is written by both calls, so on return it holds only the code from the later
            // sagging call.
            Rules.OBBEBEX_Pt5_Ch2_Sec4_2_4_1(0, L, M_sw_hog, M_wv_hog, out IyReq_hog, out xNumErr);
            
            Rules.OBBEBEX_Pt5_Ch2_Sec4_2_4_1(0, L, M_sw_sag, M_wv_sag, out IyReq_sag, out xNumErr);
           

            return true;
        }
        public static bool Write_results_to_arrayfa972538_0b87_48d5_9cf7_a33109b7552c(ref double net50_IyS11A, ref double XPositionInmm, ref DNVRV5LoadingCondition loadingCondition, ref double M_sw_sag, ref double M_sw_hog, ref double M_wv_sag, ref double L, ref ListS11AMinIreq S11AMinIreqArray, ref S11AMinIreq S11AMinIreqSag, ref S11AMinIreq S11AMinIreqHog, ref double M_wv_hog, ref double IyReq_sag, ref double IyReq_hog, IRuleService Service = null)
        {
            // Each call adds two records for this position and condition, sagging then hogging.
            // Both carry the same net50_IyS11A as the actual inertia, so only the required value
            // and the moments differ between them.
            S11AMinIreqSag = new S11AMinIreq();
            S11AMinIreqSag.XPos = XPositionInmm;
            S11AMinIreqSag.LoadCondition = loadingCondition.Name;
            S11AMinIreqSag.SagHog = "Sagging";
            S11AMinIreqSag.MomOfInertia = net50_IyS11A;
            S11AMinIreqSag.MinMomOfInertia = IyReq_sag;
            S11AMinIreqSag.M_sw = M_sw_sag;
            S11AMinIreqSag.M_wv = M_wv_sag;
            // The check is graded only for L above 90, and an L of exactly 90 or less gives NA.
            // Equal values pass because the test is >=, while a NaN on either side fails.
            if (L > 90)
            {
                // No! is set first and is overwritten only when the actual inertia reaches the
                // requirement. For example, 12.0 against 11.5 gives Yes, while 11.0 gives No!.
                S11AMinIreqSag.MomOfInertiaOK = "No!";
                if (S11AMinIreqSag.MomOfInertia >= S11AMinIreqSag.MinMomOfInertia)
                {
                    S11AMinIreqSag.MomOfInertiaOK = "Yes";
                }
            }
            else
            {
                S11AMinIreqSag.MomOfInertiaOK = "NA";
            }
            S11AMinIreqArray.Add(S11AMinIreqSag);

            // The hogging record mirrors the sagging one, using the hogging requirement and
            // moments.
            S11AMinIreqHog = new S11AMinIreq();
            S11AMinIreqHog.XPos = XPositionInmm;
            S11AMinIreqHog.LoadCondition = loadingCondition.Name;
            S11AMinIreqHog.SagHog = "Hogging";
            S11AMinIreqHog.MomOfInertia = net50_IyS11A;
            S11AMinIreqHog.MinMomOfInertia = IyReq_hog;
            S11AMinIreqHog.M_sw = M_sw_hog;
            S11AMinIreqHog.M_wv = M_wv_hog;
            if (L > 90)
            {
                S11AMinIreqHog.MomOfInertiaOK = "No!";
                if (S11AMinIreqHog.MomOfInertia >= S11AMinIreqHog.MinMomOfInertia)
                {
                    S11AMinIreqHog.MomOfInertiaOK = "Yes";
                }
            }
            else
            {
                S11AMinIreqHog.MomOfInertiaOK = "NA";
            }
            S11AMinIreqArray.Add(S11AMinIreqHog);
           

            return true;
        }
        /// <summary>
        /// Starts a position in the section-strength chain. The fresh list means only records added
        /// after this call are reported, and the position is converted from mm to m for the rule
        /// calls.
        /// </summary>
        public static bool Get_rule_inputdb2e5b32_1fcc_459b_a76e_2a3e5c819abf(ref Ship theShip, ref double XPositionInmm, ref double XPositionInm, ref ListMinHullGirderSectionReq minHullGirderSectReqArray, ref double L, IRuleService Service = null)
        {
            minHullGirderSectReqArray = new ListMinHullGirderSectionReq();
            XPositionInm = (double)(XPositionInmm / 1000);
            L = theShip.MainDimensions.L;

            return true;
        }
        /// <summary>
        /// When L is 90 or less, the requirement stays at 0, applicable stays true and no rule call
        /// is made. With special operations, only positions between 0.375 L and 0.625 L, measured
        /// from Lbp - L, count. For Lbp 200 and L 190 the window is 81250 to 128750 mm, with both
        /// ends included.
        /// </summary>
        public static bool Mom_of_inertia_reqc8cc5ce4_e924_4fd1_9444_e0712a238cd3(ref Ship theShip, ref double XPositionInmm, ref double XPositionInm, ref double IyReq, ref double Lbp, ref bool applicable, ref double L, IRuleService Service = null)
        {
            applicable = true;
            IyReq = 0;
            if (L > 90)
            {
                if (theShip.ApplicableRules.SpecialOperationsApplicable)
                {
                    // Lbp and L are multiplied by 1000 so the bounds compare against the position
                    // in mm. Outside the window, applicable turns false and IyReq stays 0.
                    applicable = XPositionInmm >= (Lbp - L + 0.375 * L) * 1000 && XPositionInmm <= (Lbp - L + 0.625 * L) * 1000;
                }
                if (applicable)
                {
                    // The rule is given the position in metres. A requirement of 0 left in place
                    // when the rule does not apply passes the later >= comparison for any
                    // non-negative inertia.
                    Rules.I_yR_OK(theShip, XPositionInm, out IyReq);
                }
            }

            return true;
        }
        /// <summary>
        /// Evaluates the same rule with the material factor of each location (bottom, deck and
        /// above-deck members), giving three requirements at one position. The write step then
        /// chooses between the deck and top values.
        /// </summary>
        public static bool Section_modulus_req(ref Ship theShip, ref double XPositionInm, ref double kBT, ref double kDK, ref double kAD, ref double ZReqBottom, ref double ZReqDeck, ref double ZReqTop, IRuleService Service = null)
        {
            Rules.Z_R_OK(theShip, kBT, XPositionInm, out ZReqBottom);
            Rules.Z_R_OK(theShip, kDK, XPositionInm, out ZReqDeck);
            Rules.Z_R_OK(theShip, kAD, XPositionInm, out ZReqTop);
            

            return true;
        }
        /// <summary>
        /// The bottom modulus divides the gross inertia by the centroid height converted from mm to
        /// m, so 300 over 9000 mm gives 300/9 = 33.3. The deck value divides by V_D as given, with
        /// no unit conversion here. A zero divisor yields infinity or NaN for doubles rather than
        /// an exception.
        /// </summary>
        public static bool Section_modulus(ref double gross_Iy, ref double gross_CentroidZ, ref double V_D, ref double ZEqDk, ref double ZBottom, IRuleService Service = null)
        {
            ZBottom = gross_Iy / (gross_CentroidZ / 1000);
            ZEqDk = gross_Iy / V_D;
            

            return true;
        }
        /// <summary>
        /// Writes two records per position, one for the bottom and one for the equivalent deck
        /// line. Each is added to the returned list and also passed to the cross-section through
        /// AddHullGirderReqResults.
        /// </summary>
        public static bool Write_results_to_array8e1c69b7_87be_4773_9a65_1ae7134e20fe(ref Ship theShip, ref double gross_Iy, ref PrCrossSection prCrossSection, ref double XPositionInmm, ref bool membersAboveDeck, ref string SteelGradeBT, ref double ReHBT, ref double kBT, ref string SteelGradeDK, ref double ReHDK, ref double kDK, ref string SteelGradeAD, ref double ReHAD, ref double kAD, ref double IyReq, ref double ZEqDk, ref ListMinHullGirderSectionReq minHullGirderSectReqArray, ref double ZReqBottom, ref double L, ref MinHullGirderSectionReq minHullGirderSectReqEqDk, ref MinHullGirderSectionReq minHullGirderSectReq, ref double ZBottom, ref double ZReqDeck, ref double ZReqTop, IRuleService Service = null)
        {
            minHullGirderSectReq = new MinHullGirderSectionReq();
            minHullGirderSectReq.XPos = XPositionInmm;
            minHullGirderSectReq.Position = "Bottom";
            minHullGirderSectReq.SteelGrade = SteelGradeBT;
            minHullGirderSectReq.MinYield = ReHBT;
            minHullGirderSectReq.MaterialFactor = kBT;
            minHullGirderSectReq.MomOfInertia = gross_Iy;
            minHullGirderSectReq.MinMomOfInertia = IyReq;
            minHullGirderSectReq.SectMod = ZBottom;
            minHullGirderSectReq.MinSectMod = ZReqBottom;
            // Inertia is graded only for L above 90. At 90 or less the result is NA, matching the
            // zero requirement left by the requirement step.
            if (L > 90)
            {
                minHullGirderSectReq.MomOfInertiaOK = "No!";
                if (minHullGirderSectReq.MomOfInertia >= minHullGirderSectReq.MinMomOfInertia)
                {
                    minHullGirderSectReq.MomOfInertiaOK = "Yes";
                }
            }
            else
            {
                minHullGirderSectReq.MomOfInertiaOK = "NA";
            }
            // Unlike inertia, the section modulus is graded for every length, and equality passes.
            minHullGirderSectReq.SectModOK = "No!";
            if (minHullGirderSectReq.SectMod >= minHullGirderSectReq.MinSectMod)
            {
                minHullGirderSectReq.SectModOK = "Yes";
            }
            // This is applied after the length check, so container ships with this flag get NA for
            // inertia regardless of L and of the values compared above.
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                minHullGirderSectReq.MomOfInertiaOK = "NA";
            }
            minHullGirderSectReqArray.Add(minHullGirderSectReq);
            prCrossSection.AddHullGirderReqResults(minHullGirderSectReq);

            minHullGirderSectReqEqDk = new MinHullGirderSectionReq();
            minHullGirderSectReqEqDk.XPos = XPositionInmm;
            minHullGirderSectReqEqDk.Position = "Equivalent deck line";

            // With members above deck, the record uses the above-deck material and ZReqTop;
            // otherwise it uses the deck material and ZReqDeck. The actual modulus is ZEqDk in
            // both cases.
            if (membersAboveDeck)
            {
                minHullGirderSectReqEqDk.SteelGrade = SteelGradeAD;
                minHullGirderSectReqEqDk.MinYield = ReHAD;
                minHullGirderSectReqEqDk.MaterialFactor = kAD;
                minHullGirderSectReqEqDk.SectMod = ZEqDk;
                minHullGirderSectReqEqDk.MinSectMod = ZReqTop;
            }
            else
            {
                minHullGirderSectReqEqDk.SteelGrade = SteelGradeDK;
                minHullGirderSectReqEqDk.MinYield = ReHDK;
                minHullGirderSectReqEqDk.MaterialFactor = kDK;
                minHullGirderSectReqEqDk.SectMod = ZEqDk;
                minHullGirderSectReqEqDk.MinSectMod = ZReqDeck;
            }
            minHullGirderSectReqEqDk.MomOfInertia = gross_Iy;
            minHullGirderSectReqEqDk.MinMomOfInertia = IyReq;
            // The same L and container rules as for the bottom record apply here.
            if (L > 90)
            {
                minHullGirderSectReqEqDk.MomOfInertiaOK = "No!";
                if (minHullGirderSectReqEqDk.MomOfInertia >= minHullGirderSectReqEqDk.MinMomOfInertia)
                {
                    minHullGirderSectReqEqDk.MomOfInertiaOK = "Yes";
                }
            }
            else
            {
                minHullGirderSectReqEqDk.MomOfInertiaOK = "NA";
            }
            minHullGirderSectReqEqDk.SectModOK = "No!";
            if (minHullGirderSectReqEqDk.SectMod >= minHullGirderSectReqEqDk.MinSectMod)
            {
                minHullGirderSectReqEqDk.SectModOK = "Yes";
            }
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                minHullGirderSectReqEqDk.MomOfInertiaOK = "NA";
            }
            minHullGirderSectReqArray.Add(minHullGirderSectReqEqDk);
            prCrossSection.AddHullGirderReqResults(minHullGirderSectReqEqDk);
            

            return true;
        }
        /// <summary>
        /// Converts the midship range, 0.3 L to 0.7 L measured from the aft reference Lbp - L, into
        /// mm. For example, Lbp 200 and L 190 give 67000 to 143000 mm. Lbp is read from the ref
        /// argument, so it must be set before this runs, whereas L is first refreshed from the
        /// ship.
        /// </summary>
        public static bool Initialize_variablesc297926e_072e_49c4_845c_0af5ea191e60(ref Ship theShip, ref double L, ref double Lbp, ref double startMidship, ref double endMidship, IRuleService Service = null)
        {
            L = theShip.MainDimensions.L;
            startMidship = (Lbp - L + 0.3 * L) * 1000;
            endMidship = (Lbp - L + 0.7 * L) * 1000;
            

            return true;
        }
        /// <summary>
        /// Does the same work as the earlier Get_rule_input for the section-strength chain, with
        /// its parameters in a different order. It starts a fresh result list for the second copy
        /// of that chain.
        /// </summary>
        public static bool Get_rule_input01530070_343f_4d99_9bbe_bd1207886500(ref Ship theShip, ref double XPositionInmm, ref double XPositionInm, ref double L, ref ListMinHullGirderSectionReq minHullGirderSectReqArray, IRuleService Service = null)
        {
            minHullGirderSectReqArray = new ListMinHullGirderSectionReq();
            XPositionInm = (double)(XPositionInmm / 1000);
            L = theShip.MainDimensions.L;
            

            return true;
        }
        /// <summary>
        /// Applies the same rules as the earlier moment-of-inertia requirement step: a zero
        /// requirement for L of 90 or less, and a 0.375 L to 0.625 L window under special
        /// operations.
        /// </summary>
        public static bool Mom_of_inertia_reqfb48016c_339c_49b7_bd42_29a120653e3a(ref Ship theShip, ref double XPositionInmm, ref double XPositionInm, ref double L, ref double Lbp, ref bool applicable, ref double IyReq, IRuleService Service = null)
        {
            applicable = true;
            IyReq = 0;
            if (L > 90)
            {
                if (theShip.ApplicableRules.SpecialOperationsApplicable)
                {
                    applicable = XPositionInmm >= (Lbp - L + 0.375 * L) * 1000 && XPositionInmm <= (Lbp - L + 0.625 * L) * 1000;
                }
                if (applicable)
                {
                    Rules.I_yR_OK(theShip, XPositionInm, out IyReq);
                }
            }

            return true;
        }
        /// <summary>
        /// Computes the same three material-factor requirements as Section_modulus_req.
        /// </summary>
        public static bool Section_modulus_reqe5c0e090_074a_4a6b_bb21_2f035742b00e(ref Ship theShip, ref double XPositionInm, ref double kBT, ref double kDK, ref double kAD, ref double ZReqTop, ref double ZReqBottom, ref double ZReqDeck, IRuleService Service = null)
        {
            Rules.Z_R_OK(theShip, kBT, XPositionInm, out ZReqBottom);
            Rules.Z_R_OK(theShip, kDK, XPositionInm, out ZReqDeck);
            Rules.Z_R_OK(theShip, kAD, XPositionInm, out ZReqTop);
            

            return true;
        }
        /// <summary>
        /// Uses the same formulas as Section_modulus, taking the centroid height in mm and V_D as
        /// given.
        /// </summary>
        public static bool Section_modulus61d9977e_da45_4b43_b8e0_4ce2923c0863(ref double gross_Iy, ref double gross_CentroidZ, ref double V_D, ref double ZEqDk, ref double ZBottom, IRuleService Service = null)
        {
            ZBottom = gross_Iy / (gross_CentroidZ / 1000);
            ZEqDk = gross_Iy / V_D;
            

            return true;
        }
        /// <summary>
        /// Uses the same record layout and grading as the other write step: bottom and
        /// equivalent-deck records, inertia graded only above L 90 and set to NA for container
        /// ships with this flag, and section modulus always graded.
        /// </summary>
        public static bool Write_results_to_array661077db_f822_4850_b4b9_b9ed556f1704(ref Ship theShip, ref double gross_Iy, ref PrCrossSection prCrossSection, ref double XPositionInmm, ref bool membersAboveDeck, ref string SteelGradeBT, ref double ReHBT, ref double kBT, ref string SteelGradeDK, ref double ReHDK, ref double kDK, ref string SteelGradeAD, ref double ReHAD, ref double kAD, ref MinHullGirderSectionReq minHullGirderSectReqEqDk, ref double ZEqDk, ref double ZBottom, ref double L, ref double ZReqTop, ref MinHullGirderSectionReq minHullGirderSectReq, ref double IyReq, ref double ZReqBottom, ref double ZReqDeck, ref ListMinHullGirderSectionReq minHullGirderSectReqArray, IRuleService Service = null)
        {
            minHullGirderSectReq = new MinHullGirderSectionReq();
            minHullGirderSectReq.XPos = XPositionInmm;
            minHullGirderSectReq.Position = "Bottom";
            minHullGirderSectReq.SteelGrade = SteelGradeBT;
            minHullGirderSectReq.MinYield = ReHBT;
            minHullGirderSectReq.MaterialFactor = kBT;
            minHullGirderSectReq.MomOfInertia = gross_Iy;
            minHullGirderSectReq.MinMomOfInertia = IyReq;
            minHullGirderSectReq.SectMod = ZBottom;
            minHullGirderSectReq.MinSectMod = ZReqBottom;
            if (L > 90)
            {
                minHullGirderSectReq.MomOfInertiaOK = "No!";
                if (minHullGirderSectReq.MomOfInertia >= minHullGirderSectReq.MinMomOfInertia)
                {
                    minHullGirderSectReq.MomOfInertiaOK = "Yes";
                }
            }
            else
            {
                minHullGirderSectReq.MomOfInertiaOK = "NA";
            }
            minHullGirderSectReq.SectModOK = "No!";
            if (minHullGirderSectReq.SectMod >= minHullGirderSectReq.MinSectMod)
            {
                minHullGirderSectReq.SectModOK = "Yes";
            }
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                minHullGirderSectReq.MomOfInertiaOK = "NA";
            }
            minHullGirderSectReqArray.Add(minHullGirderSectReq);
            prCrossSection.AddHullGirderReqResults(minHullGirderSectReq);

            minHullGirderSectReqEqDk = new MinHullGirderSectionReq();
            minHullGirderSectReqEqDk.XPos = XPositionInmm;
            minHullGirderSectReqEqDk.Position = "Equivalent deck line";

            if (membersAboveDeck)
            {
                minHullGirderSectReqEqDk.SteelGrade = SteelGradeAD;
                minHullGirderSectReqEqDk.MinYield = ReHAD;
                minHullGirderSectReqEqDk.MaterialFactor = kAD;
                minHullGirderSectReqEqDk.SectMod = ZEqDk;
                minHullGirderSectReqEqDk.MinSectMod = ZReqTop;
            }
            else
            {
                minHullGirderSectReqEqDk.SteelGrade = SteelGradeDK;
                minHullGirderSectReqEqDk.MinYield = ReHDK;
                minHullGirderSectReqEqDk.MaterialFactor = kDK;
                minHullGirderSectReqEqDk.SectMod = ZEqDk;
                minHullGirderSectReqEqDk.MinSectMod = ZReqDeck;
            }
            minHullGirderSectReqEqDk.MomOfInertia = gross_Iy;
            minHullGirderSectReqEqDk.MinMomOfInertia = IyReq;
            if (L > 90)
            {
                minHullGirderSectReqEqDk.MomOfInertiaOK = "No!";
                if (minHullGirderSectReqEqDk.MomOfInertia >= minHullGirderSectReqEqDk.MinMomOfInertia)
                {
                    minHullGirderSectReqEqDk.MomOfInertiaOK = "Yes";
                }
            }
            else
            {
                minHullGirderSectReqEqDk.MomOfInertiaOK = "NA";
            }
            minHullGirderSectReqEqDk.SectModOK = "No!";
            if (minHullGirderSectReqEqDk.SectMod >= minHullGirderSectReqEqDk.MinSectMod)
            {
                minHullGirderSectReqEqDk.SectModOK = "Yes";
            }
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                minHullGirderSectReqEqDk.MomOfInertiaOK = "NA";
            }
            minHullGirderSectReqArray.Add(minHullGirderSectReqEqDk);
            prCrossSection.AddHullGirderReqResults(minHullGirderSectReqEqDk);
            

            return true;
        }
        /// <summary>
        /// Prepares a shear-stress run. It creates empty result lists, builds the ordered scenario
        /// list the caller loops over, sets display units and resolves the frame name to a position
        /// in mm.
        /// </summary>
        public static bool Initialize6d7d62d2_c8ec_4657_b381_91cf1c4233ca(ref string XPosition, ref Ship theShip, ref double XPositionInmm, ref ListShearStressRequirementPlateLevel shearStressPlateReqAggArray, ref ListCSRHLoadScenarioEnum loadScenariosArray, ref ListShearStressRequirementPlateLevel shearStressPlateReqArray, ref ListShearStress shearStressArray, ref bool createEffectiveNetThicknessResultObjects, ref double deltaQ, ref ListShearStressRequirement shearStressReqArray, IRuleService Service = null)
        {
            shearStressArray = new ListShearStress();
            shearStressReqArray = new ListShearStressRequirement();
            shearStressPlateReqArray = new ListShearStressRequirementPlateLevel();
            shearStressPlateReqAggArray = new ListShearStressRequirementPlateLevel();
            loadScenariosArray = new ListCSRHLoadScenarioEnum();
            // Extreme sea is always first in the list. Harbour is appended only when harbour
            // still-water loads apply and the rule edition number is below 201707, so later
            // editions never get it.
            loadScenariosArray.Add(CSRHLoadScenarioEnum.EXTREME_SEA);

            if (theShip.HullGirderLoads.IsHarbourStillWaterLoadsApplicable && theShip.ApplicableRules.RuleEdition < 201707)
            {
                loadScenariosArray.Add(CSRHLoadScenarioEnum.HARBOUR);
            }
            if(theShip.ApplicableRules.IsDrillingUnit || theShip.ApplicableRules.IsWellInterventionUnit || theShip.ApplicableRules.IsProductionAndStorageUnit)
            {
                // The list is handed to AddOffshoreSurvivalScenarios for offshore unit types, and
                // any one of the three flags is enough to trigger it.
                theShip.Loads.CalneFen.AddOffshoreSurvivalScenarios(loadScenariosArray);
            }
            //Specail Operations included for all ship types
            if (theShip.ApplicableRules.SpecialOperationsApplicable)
            {
                // Special operations D is added after the offshore scenarios, so when present it
                // is last in the list.
                loadScenariosArray.Add(CSRHLoadScenarioEnum.SPECIAL_OPERATIONS_D);
            }

            // Setting display units -------------------------

            GALDALOR.Brix.Units.Quantity<GALDALOR.Brix.Units.ForcePerUnitLength>.DisplayUnit = GALDALOR.Brix.Units.ForcePerUnitLength.NewtonPerMeter;
            // These are static settings on the generic Quantity types. They therefore change how
            // all force-per-length and length quantities display from here on, not only within
            // this run.
            GALDALOR.Brix.Units.Quantity<GALDALOR.Brix.Units.Length>.DisplayUnit = GALDALOR.Brix.Units.Length.Millimeter;

            // The frame name is looked up in the frame table, and the resulting mm position is
            // what later steps receive as XPositionInmm.
            XPositionInmm = theShip.FrameTable.GetPosOfFrameNo(XPosition);
            deltaQ = 0;
            createEffectiveNetThicknessResultObjects = false;

            return true;
        }
        /// <summary>
        /// Selects which CalneFen loading-condition list the caller iterates for the given scenario
        /// and prints which one started. The three survival variants other than BW exchange share
        /// one list. Any scenario not named, including extreme sea and harbour, falls through to
        /// the default list.
        /// </summary>
        public static bool Set_Loading_condition(ref Ship theShip, ref ListDNVRV5LoadingCondition loadingConditionsArray, ref CSRHLoadScenarioEnum loadScenario, IRuleService Service = null)
        {
            // Flooding with BW exchange uses the flooding list, not the BW exchange one.
            if (loadScenario == CSRHLoadScenarioEnum.FLOODING || loadScenario == CSRHLoadScenarioEnum.FLOODING_WITH_BWEXCHANGE)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsFlooding;
                Console.WriteLine("Starting shear force correction calculations for loadscenario Flooding...");
            }
            else if (loadScenario == CSRHLoadScenarioEnum.SLOSHING)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSloshing;
                Console.WriteLine("Starting shear force correction calculations for loadscenario Sloshing...");
            }
            else if (loadScenario == CSRHLoadScenarioEnum.BWEXCHANGE)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsBWExhange;
                Console.WriteLine("Starting shear force correction calculations for loadscenario BWExchange...");
            }
            else if (loadScenario == CSRHLoadScenarioEnum.HARSH_ENVIRONMENT_OPERATING_SD)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsOperating;
                Console.WriteLine("Starting shear force correction calculations for loadscenario Operating SD...");
            }
            else if (loadScenario == CSRHLoadScenarioEnum.HARSH_ENVIRONMENT_SURVIVAL_SD 
                || loadScenario == CSRHLoadScenarioEnum.HARSH_ENVIRONMENT_SURVIVAL_SD_ACCIDENT_FLOODING
                || loadScenario == CSRHLoadScenarioEnum.HARSH_ENVIRONMENT_SURVIVAL_SD_FLOODING_WITH_BWEXCHANGE)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSurvival;
                Console.WriteLine("Starting shear force correction calculations for loadscenario Survival SD...");
            }
            else if (loadScenario == CSRHLoadScenarioEnum.HARSH_ENVIRONMENT_SURVIVAL_SD_BWEXCHANGE)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSurvival_BWExchange;
                Console.WriteLine("Starting shear force correction calculations for loadscenario Survival SD BWExchange...");
            }
            else if (loadScenario == CSRHLoadScenarioEnum.SPECIAL_OPERATIONS_S)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSpecialOperationsS;
                Console.WriteLine("Starting shear force correction calculations for loadscenario Special operations S...");
            }
            else if (loadScenario == CSRHLoadScenarioEnum.SPECIAL_OPERATIONS_D)
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditionsSpecialOperationsD;
                Console.WriteLine("Starting shear force correction calculations for loadscenario Special operations D...");
            }
            else
            {
                loadingConditionsArray = theShip.Loads.CalneFen.LoadingConditions;
                // The message names extreme sea even when the scenario is harbour or another
                // unlisted one.
                Console.WriteLine("Starting shear force correction calculations for loadscenario Extreme sea ...");
            }

            return true;
        }
        /// <summary>
        /// Forwards to the compiled effective plate thickness task. Relative to this method's
        /// parameters, the call passes Ship before loadingCondition and loadScenario before
        /// createResultObjects. Because all arguments are passed by ref, any change the task makes
        /// to them reaches the caller, and true is returned whatever the task does.
        /// </summary>
        public static bool Call_CCalneFen_CalculateEffectivePlateThicknessFPSO_190001(ref MCrossSection crossSection, ref double XPositionInmm, ref DNVRV5LoadingCondition loadingCondition, ref Ship Ship, ref bool createResultObjects, ref CSRHLoadScenarioEnum loadScenario, IRuleService Service = null)
        {
            CCalneFen_CalculateEffectivePlateThicknessFPSO.RunLinkCompiled(ref crossSection, ref XPositionInmm, ref Ship, ref loadingCondition, ref loadScenario, ref createResultObjects, Service);

            return true;
        }
    }
}
