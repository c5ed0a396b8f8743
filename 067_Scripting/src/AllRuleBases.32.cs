/*
 * Computes external pressure and deck load quantities for a hull model: wave pressure, hydrostatic
 * head, waterline height, distributed and unit loads on exposed decks, a deck pressure
 * coefficient, L2, minimum lateral pressure and side pressure on superstructures. Each method is a
 * predicate that returns true on success and hands its results back through out parameters.
 * Dispatcher predicates try numbered Sub variants in order. Leaf predicates first chain their
 * prerequisite predicates with &&, then compute the result inside a try block. All of them read
 * the shared rts runtime service for exhaustive and record modes, and most set a matching
 * *_Executed flag on the class.
 */
using System;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Rule Method Implementations

        /// <summary>
        /// Tries kp_OK_Sub1 to kp_OK_Sub8 in order and returns true if any of them succeeds. Every
        /// variant that is called writes kp, so the caller sees the value left by the last variant
        /// that actually ran.
        /// </summary>
        private bool kp_OK(
            Ship shipHM,
            double x_dist,
            double yl,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            out double kp
        )
        {
            bool rc = false;
            // rts is the runtime service shared by the class; when it is null, evaluation is
            // neither exhaustive nor recorded and both flags fall back to false.
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = kp_OK_Sub1(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp);
            // A later variant runs only while no earlier one has succeeded, unless exhaustive
            // evaluation is on, in which case every variant runs and rc accumulates with OR. For
            // example, if Sub2 succeeds in normal mode, Sub3 to Sub8 are skipped and kp is Sub2's
            // value; in exhaustive mode Sub8 still runs last and its kp is returned even if it
            // failed.
            if (rc == false || isToBeExhaustive == true) { rc |= kp_OK_Sub2(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp); }
            if (rc == false || isToBeExhaustive == true) { rc |= kp_OK_Sub3(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp); }
            if (rc == false || isToBeExhaustive == true) { rc |= kp_OK_Sub4(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp); }
            if (rc == false || isToBeExhaustive == true) { rc |= kp_OK_Sub5(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp); }
            if (rc == false || isToBeExhaustive == true) { rc |= kp_OK_Sub6(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp); }
            if (rc == false || isToBeExhaustive == true) { rc |= kp_OK_Sub7(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp); }
            if (rc == false || isToBeExhaustive == true) { rc |= kp_OK_Sub8(shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out kp); }

            // === Return Statement ===

            return rc;
        }

        // ==============================================
        public bool fnl_OK(
            Ship shipHM,
            double x_dist,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            out double fnl
        )
        {
            // Dispatcher over nineteen variants; it uses the same first-success-wins scheme as
            // kp_OK, and fnl is overwritten by each variant that runs.
            bool rc = false;
            // Exhaustive mode forces all nineteen variants to run, so the out value always comes
            // from fnl_OK_Sub19 when it is on.
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = fnl_OK_Sub1(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl);
            // Each step is guarded by rc == false, so in normal mode the first variant that
            // returns true stops the chain; rc |= keeps an earlier success from being cleared by a
            // later failure.
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub2(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub3(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub4(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub5(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub6(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub7(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub8(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub9(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub10(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub11(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub12(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub13(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub14(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub15(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub16(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub17(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub18(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }
            if (rc == false || isToBeExhaustive == true) { rc |= fnl_OK_Sub19(shipHM, x_dist, rlsdef, HSRDesignLoads, assessment, out fnl); }

            // === Return Statement ===

            return rc;
        }

        // ==============================================
        public bool pWWL_OK(
            Ship shipHM,
            HSRCommonType HSRCommon,
            double x_dist,
            double yl,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            out double p
        )
        {
            // Dispatcher for the wave pressure p over seven variants; hW_OK relies on it to supply
            // pWWL, so the variant order decides which pressure feeds the head calculation.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = pWWL_OK_Sub1(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p);
            // Same first-success-wins chain as above; in exhaustive mode p ends up holding
            // pWWL_OK_Sub7's result, whatever the earlier variants produced.
            if (rc == false || isToBeExhaustive == true) { rc |= pWWL_OK_Sub2(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p); }
            if (rc == false || isToBeExhaustive == true) { rc |= pWWL_OK_Sub3(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p); }
            if (rc == false || isToBeExhaustive == true) { rc |= pWWL_OK_Sub4(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p); }
            if (rc == false || isToBeExhaustive == true) { rc |= pWWL_OK_Sub5(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p); }
            if (rc == false || isToBeExhaustive == true) { rc |= pWWL_OK_Sub6(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p); }
            if (rc == false || isToBeExhaustive == true) { rc |= pWWL_OK_Sub7(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out p); }

            // === Return Statement ===

            return rc;
        }

        // ==============================================
        /// Predicate(HSR_Ch4_Sc5_ExternalPressure_hW_OK) : 'hW = pWWL / rho / g'
        private bool hW_OK(
            Ship shipHM,
            HSRCommonType HSRCommon,
            double x_dist,
            double yl,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            out double hW,
            out double pWWL
        )
        {
            // rc stays false unless every prerequisite predicate succeeds; hW and pWWL are both
            // returned, so callers get the pressure that was used alongside the head.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            // In record mode the runtime service gets the method and its input names and values on
            // entry; ExitPredicate at the end closes the same record with the outputs, so the two
            // calls must stay paired on every return path.
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"}, new Object[] {shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment}); }
            // Outputs and locals start at zero so that a failed prerequisite chain returns zeros,
            // not partial results.
            hW = default;
            pWWL = default;
            double rho = default;
            double g = default;

            // Marks this predicate as evaluated; the flag is a class field that other code can
            // read after the run.
            HSR_Ch4_Sc5_ExternalPressure_HW_OKHW_Ch4_Sc5_P16_Executed = true;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = pWWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pWWL) &&
                 rho_seawater_OK(HSRCommon, out rho) &&
                 g_OK(HSRCommon, out g);
    
            // The && chain short-circuits: if pWWL_OK fails, rho_seawater_OK and g_OK are never
            // called, and rho and g stay zero.
            if (rc) {
                if (isRecord) { _TrueLog();}
                // An exception thrown while computing is logged through _TrueActionExceptionLog
                // and swallowed; rc stays true and hW keeps whatever value it had before the
                // throw.
                try {
                // Divides the pressure by density and gravity. For example, pWWL = 20.1, rho =
                // 1.025 and g = 9.81 give hW ≈ 20.1 / 1.025 / 9.81 ≈ 2.0.
                hW = pWWL / rho / g;
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"hW", "pWWL"}, new Object[] {hW, pWWL});}
            return rc;
        }

        // ==============================================
        private bool zWaterLine_OK(
            RLOAD_SCENARIO rlsdef,
            out double z
        )
        {
            // Succeeds only when the scenario's Tlc is positive, and then returns it as the
            // waterline height z.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"rlsdef"}, new Object[] {rlsdef}); }
            z = default;

            // Sets the evaluation flag before the clause is tested, so it is true even when the
            // predicate then fails.
            HSR_Ch4_Sc5_ExternalPressure_ZWaterLine_OKZAtWaterline_Executed = true;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = rlsdef.Tlc > 0;
    
            // With Tlc ≤ 0, for example an unset scenario with Tlc = 0, the predicate logs false
            // and z stays 0.
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // Copies Tlc unchanged. A scenario with Tlc = 8.5 yields z = 8.5 and returns true.
                z = rlsdef.Tlc;
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"z"}, new Object[] {z});}
            return rc;
        }

        // ==============================================
        private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK(
            Ship shipHM,
            out double a
        )
        {
            // Dispatcher with two variants for coefficient a; Sub2 is tried only if Sub1 fails or
            // exhaustive mode is on.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub1(shipHM, out a);
            // In exhaustive mode Sub2 always runs, so a comes from Sub2 even when Sub1 already
            // succeeded.
            if (rc == false || isToBeExhaustive == true) { rc |= CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub2(shipHM, out a); }

            // === Return Statement ===

            return rc;
        }

        // ==============================================
        private bool Coefficient_n_OfCh4Sc5_OK(
            Ship shipHM,
            HSRCommonType HSRCommon,
            double x_dist,
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
            HSRDesignLoadsType HSRDesignLoads,
            out double n
        )
        {
            // Dispatcher over five variants for coefficient n, keyed by the ship, position along
            // the hull, level1Pos and the design loads; the first variant that succeeds supplies
            // n.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = Coefficient_n_OfCh4Sc5_OK_Sub1(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n);
            // The chain stops at the first success unless exhaustive mode is on; n is overwritten
            // by each variant that runs.
            if (rc == false || isToBeExhaustive == true) { rc |= Coefficient_n_OfCh4Sc5_OK_Sub2(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n); }
            if (rc == false || isToBeExhaustive == true) { rc |= Coefficient_n_OfCh4Sc5_OK_Sub3(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n); }
            if (rc == false || isToBeExhaustive == true) { rc |= Coefficient_n_OfCh4Sc5_OK_Sub4(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n); }
            if (rc == false || isToBeExhaustive == true) { rc |= Coefficient_n_OfCh4Sc5_OK_Sub5(shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads, out n); }

            // === Return Statement ===

            return rc;
        }

        // ==============================================
        public bool pExposedDeckDistributedLoad_OK(
            Ship shipHM,
            HSRCommonType HSRCommon,
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            bool isDynamicLoadScenario,
            bool useEnvelopeAcc,
            out double xG,
            out double yG,
            out double aZ,
            out double p_dl_s,
            out double p_dl_d
        )
        {
            // Computes the static and dynamic pressure of a distributed load on an exposed deck,
            // together with the load's centre coordinates and the vertical acceleration used.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            // Records the inputs, including both scenario switches, so that a recorded trace shows
            // which branch of the dynamic formula applied.
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"shipHM", "HSRCommon", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment", "isDynamicLoadScenario", "useEnvelopeAcc"}, new Object[] {shipHM, HSRCommon, level1Pos, rlsdef, HSRDesignLoads, assessment, isDynamicLoadScenario, useEnvelopeAcc}); }
            // All five outputs start at zero; if the load is not distributed, the first clause
            // fails and nothing else is evaluated.
            xG = default;
            yG = default;
            aZ = default;
            p_dl_s = default;
            p_dl_d = default;
            double aZenv = default;
            double g = default;

            // The flag is set before the prerequisites are checked, so it marks an attempt, not a
            // success.
            HSR_Ch4_Sc5_ExternalPressure_PExposedDeckDistributedLoad_OKLoadCarriedOnExposedDeck_Executed = true;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = IsDistributedLoad_OK(HSRDesignLoads) &&
                 pStaticPressure_OK(HSRDesignLoads, level1Pos, out p_dl_s) &&
                 xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG) &&
                 yG_DistributedLoad_OK(HSRDesignLoads, out yG) &&
                 aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ) &&
                 aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZenv) &&
                 g_OK(HSRCommon, out g);
    
            // Requires a distributed load. It then needs the static pressure, the centre xG and
            // yG, and both the local aZ and the envelope aZenv. aZenv_OK must succeed even when
            // useEnvelopeAcc is false, and a failure there makes the whole predicate fail.
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // The else clauses bind as the indentation shows: the first belongs to
                // useEnvelopeAcc and the second to isDynamicLoadScenario. For a static scenario
                // p_dl_d is 0. With the envelope, aZ is replaced by aZenv so that the reported
                // acceleration matches the one used. Example: p_dl_s = 10, aZ = 2, g = 9.81 give
                // p_dl_d ≈ 2.04.
                if (isDynamicLoadScenario)
                      if (useEnvelopeAcc) 
                       {p_dl_d = aZenv / g * p_dl_s; aZ = aZenv;}
                               else p_dl_d = (aZ / g) * p_dl_s;
                     else
                     p_dl_d = 0;
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"xG", "yG", "aZ", "p_dl_s", "p_dl_d"}, new Object[] {xG, yG, aZ, p_dl_s, p_dl_d});}
            return rc;
        }

        // ==============================================
        private bool pStaticPressure_OK(
            HSRDesignLoadsType HSRDesignLoads,
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
            out double pS
        )
        {
            // Always succeeds; the result depends only on the designer's static pressure and the
            // compartment position.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"HSRDesignLoads", "level1Pos"}, new Object[] {HSRDesignLoads, level1Pos}); }
            pS = default;

            // The flag is set whether or not the position qualifies for a non-zero pressure.
            HSR_Ch4_Sc5_ExternalPressure_PStaticPressure_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = true;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = true;
    
            // rc is fixed to true, so the false branch below is never taken here.
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // A positive designer value or any of the listed positions gives a pressure of at
                // least 2.5: a CargoHold with value 0 gets 2.5, and a value of 4 gives 4. Any
                // other position with a value ≤ 0 gets 0.
                if (HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck > 0
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.CargoHold
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BottomCentralCargoTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BottomLateralCargoTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BottomStoolCentralCargoTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.BottomStoolLateralCargoTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.InnerBottomCentralCargoTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.InnerBottomLateralCargoTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.LowerTopsideCargoTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.NonGearedBulkCarrierHoldLowerWingTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.NonGearedBulkCarrierHoldUpperWingTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.PumpRoom
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.UpperTopsideCargoTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.VentilationHead
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.WingTank
                            || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.WingTankForward)
                        pS = Math.Max(HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck, 2.5);
                     else
                         pS = 0;
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"pS"}, new Object[] {pS});}
            return rc;
        }

        // ==============================================
        /// Predicate(HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OK) : 'F = mU * g + mU * aZ'
        public bool F_ExposedDeckUnitLoad_OK(
            Ship shipHM,
            HSRCommonType HSRCommon,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            AssessmentType assessment,
            out double F
        )
        {
            // Computes the force of a unit load on an exposed deck as mass times gravity plus mass
            // times vertical acceleration; it fails unless the design load is a unit load.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"}, new Object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment}); }
            // F and the intermediate terms a and b start at zero, so a failed chain or an
            // exception before the sum leaves F at 0.
            F = default;
            double a = default;
            double b = default;
            double mU = default;
            double g = default;
            double xG = default;
            double yG = default;
            double aZ = default;

            // Shares the flag name pattern of the distributed-load predicate but sets its own
            // flag.
            HSR_Ch4_Sc5_ExternalPressure_F_ExposedDeckUnitLoad_OKLoadCarriedOnExposedDeck_Executed = true;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = IsUnitLoad_OK(HSRDesignLoads) &&
                 mU_OK(HSRDesignLoads, out mU) &&
                 g_OK(HSRCommon, out g) &&
                 xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG) &&
                 yG_DistributedLoad_OK(HSRDesignLoads, out yG) &&
                 aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ);
    
            // The centre of the unit load is taken from xG_DistributedLoad_OK and
            // yG_DistributedLoad_OK, and aZ_OK is evaluated at that point; any failure in the
            // chain leaves F at 0.
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // Static part of the force; mU comes straight from the design loads through mU_OK.
                a = mU * g;
                b = mU * aZ;
                // F equals mU * (g + aZ). For example, mU = 10, g = 9.81 and aZ = 2 give a = 98.1,
                // b = 20 and F = 118.1.
                F = a + b;
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"F"}, new Object[] {F});}
            return rc;
        }

        // ==============================================
        private bool mU_OK(
            HSRDesignLoadsType HSRDesignLoads,
            out double mU
        )
        {
            // Always succeeds and copies HSRDesignLoads.mU unchanged; no range check is made, so
            // zero or negative masses pass through to F.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"HSRDesignLoads"}, new Object[] {HSRDesignLoads}); }
            mU = default;

            HSR_Ch4_Sc5_ExternalPressure_MU_OKMassOfUnitLoad_Executed = true;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = true;
    
            // Because rc is fixed to true, the only way mU stays at its default is an exception
            // while reading HSRDesignLoads.mU.
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // The value read here becomes the mass multiplier in both terms of
                // F_ExposedDeckUnitLoad_OK.
                mU = HSRDesignLoads.mU;
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"mU"}, new Object[] {mU});}
            return rc;
        }

        // ==============================================
        private bool CoefficientForPressureOnExposedDecks_OK(
            double z_dk,
            double z_fdk,
            double pDmin,
            out double chi
        )
        {
            // Always succeeds. chi depends on pDmin, on z_fdk and on how far z_dk lies above
            // z_fdk.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"z_dk", "z_fdk", "pDmin"}, new Object[] {z_dk, z_fdk, pDmin}); }
            // i holds the height difference divided by 2.3 and is used only in the exponent and in
            // the cut-over test.
            chi = default;
            double i = default;

            HSR_Ch4_Sc5_ExternalPressure_CoefficientForPressureOnExposedDecks_OK_Executed = true;

            // === Declaration of Variables ===
            // No Variables

            // === Actions ===
            // No Actions

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            rc = true;
    
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // When pDmin ≤ 0, chi is 0 whatever the heights are.
                if (pDmin > 0) {
                        // With pDmin > 0 but z_fdk ≤ 0, neither branch assigns chi, so it keeps
                        // its starting value 0.
                        if (z_fdk > 0) 
                                {
                                // chi is 1 when z_dk is at or below z_fdk.
                                chi = 1;
                                        if (z_dk - z_fdk > 0)
                                         {
                          // Counts steps of 2.3 above z_fdk. For example, z_dk = 12.3 and z_fdk =
                          // 10 give i = 1.
                          i = (z_dk-z_fdk) /2.3;  
                                                 // Below three steps chi decays as 0.75^i, so i = 1
                                                 // gives 0.75. From three steps up, for example a
                                                 // difference of 6.9, chi becomes 2.5 / pDmin; with
                                                 // pDmin = 5 that is 0.5.
                                                 if (i < 3)
                                                        chi = Math.Pow(0.75, i);
                                                    else
                                                chi = 2.5 / pDmin;
                                       }
                                }
                         }
                          else
                     chi = 0;
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"chi"}, new Object[] {chi});}
            return rc;
        }

        // ==============================================
        private bool L2_OK(
            Ship shipHM,
            out double L2
        )
        {
            // Always succeeds and returns the ship length, raised to at least 110.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"shipHM"}, new Object[] {shipHM}); }
            L2 = default;

            HSR_Ch4_Sc5_ExternalPressure_L2_OK_Executed = true;

            // === Declaration of Variables === 
            // No Variables

            // ===  Actions ===
            // L2 = max (L, 110)
            rc = true;
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // L = 90 gives L2 = 110, and L = 180 gives L2 = 180; MainDimensions must be set on
                // shipHM for this read to succeed.
                L2 = Math.Max(shipHM.MainDimensions.L, 110);
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            // No Rule Clauses

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"L2"}, new Object[] {L2});}
            return rc;
        }

        // ==============================================
        private bool pAmin_OK(
            Ship shipHM,
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
            HSRDesignLoadsType HSRDesignLoads,
            out double pAmin
        )
        {
            // Always succeeds and picks pAmin from three cases in order: an unprotected front
            // bulkhead on the first tier, then the fourth tier or above, then every other case.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"shipHM", "level1Pos", "HSRDesignLoads"}, new Object[] {shipHM, level1Pos, HSRDesignLoads}); }
            pAmin = default;

            HSR_Ch4_Sc5_ExternalPressure_PAmin_OKMinimumLateralPressure_Executed = true;

            // === Declaration of Variables === 
            // No Variables

            // ===  Actions ===
            rc = true;
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // Both conditions must hold for the first case; a protected front bulkhead on the
                // first tier falls through to the later cases.
                if (IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is1stTierOfDeckhouse_OK(HSRDesignLoads)) { 
                         // L = 200 gives 25 + 20 = 45, and any L above 250 gives 50. At L = 250
                         // the formula also gives 50, so the two pieces meet.
                         if (shipHM.MainDimensions.L > 250) pAmin = 50; 
                         else pAmin = 25 + (shipHM.MainDimensions.L/10); 
                } else if (Is4thOrAboveTierOfDeckhouse_OK(HSRDesignLoads)) {
                     // From the fourth tier upward only front bulkheads get 12.5, and every other
                     // position gets 2.5, regardless of L.
                     if (IsFrontBulkhead_OK(level1Pos)) 
                       pAmin = 12.5;
                     else
                       pAmin = 2.5;
                  } else
                   { 
                     // General case: L = 200 gives 12.5 + 10 = 22.5, and L above 250 is capped at
                     // 25, which the formula also reaches at L = 250.
                     if (shipHM.MainDimensions.L > 250) 
                        pAmin = 25; 
                     else 
                        pAmin = 12.5 + (shipHM.MainDimensions.L/20); 
                  }
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            // No Rule Clauses

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"pAmin"}, new Object[] {pAmin});}
            return rc;
        }

        // ==============================================
        public bool pSI_LateralPressureForSideOfSupestructure_OK(
            Ship shipHM,
            double x_dist,
            double zl,
            HSRCommonType HSRCommon,
            RLOAD_SCENARIO rlsdef,
            HSRDesignLoadsType HSRDesignLoads,
            bool isFEA,
            out double pSI
        )
        {
            // Computes the lateral pressure on a superstructure side from the waterplane
            // coefficient Cwrc, the block coefficient Cb and a height difference. For offshore
            // rule sets it scales the result by fWV_ULS.
            bool rc = false;
            bool isToBeExhaustive =  ((rts != null) ? rts.ExhaustiveEvaluation : false);
            bool isRecord =  (rts != null) ? rts.ServiceLevel == RuntimeServiceLevel.Record : false;
            if (isRecord) { rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new String[] {"shipHM", "x_dist", "zl", "HSRCommon", "rlsdef", "HSRDesignLoads", "isFEA"}, new Object[] {shipHM, x_dist, zl, HSRCommon, rlsdef, HSRDesignLoads, isFEA}); }
            pSI = default;
            double Cwrc = default;
            double Cb = default;
            double fWV_ULS = default;
            double fWV = default;
            double T = default;
            double x = default;

            HSR_Ch4_Sc5_ExternalPressure_PSI_LateralPressureForSideOfSupestructure_OK_Executed = true;

            // === Declaration of Variables === 
            // No Variables

            // ===  Actions ===
            // 'pSI' = (3 * Cwrc * (Cb + 0.7) - 2.2 * (zl - T) ) * fWV_ULS (kN/sq.m) if (zl - T) < 1.7 * Cwrc
            //'pSI' = 2.5 * fWV_ULS (kN/sq.m) if (zl - T) >= 1.7 * Cwrc

            try {
            // Both factors are preset to 1 before the prerequisite chain runs; fWV stays 1 unless
            // one of the offshore rule flags is set.
            fWV_ULS = 1;
            fWV = 1;
            } catch (Exception _EX) { _PreActionExceptionLog(_EX); }

            // The local T receives the value z_OK derives from zl, and the formula below subtracts
            // shipHM.MainDimensions.T from it. If any prerequisite fails, pSI stays 0 and no
            // minimum is applied.
            rc = Cw_2024_OK(shipHM, HSRCommon, out Cwrc) &&
                 Cb_OK(shipHM, out Cb) &&
                 x_OK(shipHM, x_dist, out x) &&
                 z_OK(zl, out T) &&
                 fWV_ULS_OK(shipHM, x_dist, rlsdef.loadScenario, out fWV_ULS);
            if (rc) {
                if (isRecord) { _TrueLog();}
                try {
                // Only for the two offshore rule flags does the factor from fWV_ULS_OK enter the
                // pressure; otherwise fWV_ULS is computed but pSI is scaled by 1.
                if (shipHM.ApplicableRules.IsOffshoreBenignRestictedTransit || shipHM.ApplicableRules.IsOffshoreHarshEnvironment)
                          fWV = fWV_ULS;

                       // The switch point grows with Cwrc. For example, Cwrc = 5 puts the limit at
                       // 8.5 above shipHM.MainDimensions.T.
                       if (T - shipHM.MainDimensions.T < 1.7 * Cwrc)
                       {
                          // Example: Cwrc = 5, Cb = 0.8, a height difference of 2 and fWV = 1 give
                          // (3 * 5 * 1.5 - 2.2 * 2) * 1 = 22.5 - 4.4 = 18.1.
                          pSI = (3 * Cwrc * (Cb + 0.7) - 2.2 * (T - shipHM.MainDimensions.T))*fWV;
                       }
                       else
                       {
                          // At or above the switch height the pressure is a flat 2.5 times fWV, so
                          // with fWV = 1 it is 2.5.
                          pSI = 2.5 * fWV;
                       }
                       // For FEA use, pSI is only kept non-negative. Otherwise it is raised to at
                       // least 2.5, which undoes any fWV below 1 on the flat branch; for example,
                       // 2.5 * 0.8 = 2.0 becomes 2.5.
                       if (isFEA)
                           pSI=Math.Max(0,  pSI);
                       else pSI = Math.Max(2.5 ,  pSI);
    
                } catch (Exception _EX) { _TrueActionExceptionLog(_EX); }
            } else if (!rc) {
                if (isRecord) { _FalseLog(); }
                rc = false;
            }

            // === Return Assignments ===
            // No Return Assignments

            // === Rule Clauses ===
            // No Rule Clauses

            // === Return Statement ===

            if (isRecord) { rts.ExitPredicate(new String[] {"pSI"}, new Object[] {pSI});}
            return rc;
        }

        #endregion
    }
}
