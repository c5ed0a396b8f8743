/*
 * Rule predicates for hull girder loads. Each one tests a single case: a sagging or hogging
 * scenario, a ship-length band, a user-given value, or a position band along the ship. When the
 * case holds, it writes that case's factor to its out parameter and returns true. Every predicate
 * has the same shape: it sets the out value to 0, sets its own _Executed flag, evaluates a
 * short-circuit condition built from helpers such as L_OK and x_OK, computes the value inside a
 * try block, and reports entry, outcome and exit to rts when tracing is on. The numbered Sub
 * variants of one factor cover adjacent bands, and where two bands share an end, the end values
 * they assign or pass agree. For the Cw, fsw, fm and fqpos predicates, a false return leaves the
 * out value at 0.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using GALDALOR.BRIX.Rules.Runtime;
using BRIX = GALDALOR.BRIX.Rules;
using Tasks = GALDALOR.BRIX.Rules.Tasks;
using PrescriptiveCalcComponent = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using PanelCalcComponent = OBBEBEX.ShipRules.PanelCalcComponent;
using Model = GALDALOR.Nauticus.Hull.Model;
using HM = GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
	using RuleInterfaces = global::RuleInterfaces.CSRH;
    public partial class AllRuleBases
    {
        #region Rule predicate implementations




        /// <summary>
        /// Combines two checks. First, rlsdef must pass IsSaggingCondition_OK. Then Mwvs_OK
        /// computes Mwv from shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads and assessment.
        /// </summary>
        private bool Mwv_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, double dist_AP, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.AssessmentType assessment, out double Mwv)
        {
            var result = false;  if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            // trace is true only when a runtime service is attached at Debug level. Every
            // EnterPredicate, log and ExitPredicate call below is guarded by it, so without Debug
            // the predicate does no reporting at all.
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            // EnterPredicate receives this method through reflection, plus two parallel arrays of
            // parameter names and values. The arrays must keep the same order and length if a
            // parameter is added. bucklinginf appears only here and is not used by the condition.
            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment }); }

            // The out parameter must be definitely assigned before any return. This 0 is also what
            // the caller sees when IsSaggingCondition_OK is false, because the && then skips
            // Mwvs_OK.
            Mwv = 0;
            // The flag is set before the condition is tested, so it records that the predicate
            // ran, not that it held.
            HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKSagging_Executed = true;
            // Order matters here: Mwvs_OK runs, and writes Mwv, only for a sagging scenario. When
            // it runs, its own result decides the return value, and Mwv keeps whatever it wrote,
            // even on false.
            result = IsSaggingCondition_OK(rlsdef)
                        && Mwvs_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv);
            // Only logging depends on this branch. The else path sets false again, so the returned
            // value always equals the condition computed above.
            if (result) { if (trace) { _TrueLog(); } }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            // ExitPredicate reports the out value under the name Mwv, after the true or false
            // outcome has been logged.
            if (trace) { rts.ExitPredicate(new[] { "Mwv" }, Mwv); }

            return result;
        }

        /// <summary>
        /// Hogging counterpart of Mwv_OK_Sub1, with the same parameters, tracing and flow. Only the
        /// scenario check and the helper that computes Mwv differ.
        /// </summary>
        private bool Mwv_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, double dist_AP, global::RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, global::RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.AssessmentType assessment, out double Mwv)
        {
            var result = false;  if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment }); }

            Mwv = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Mwv_OKHogging_Executed = true;
            // Mwvh_OK is reached only when IsHoggingCondition_OK accepts rlsdef. Otherwise Mwv
            // stays at the 0 assigned above.
            result = IsHoggingCondition_OK(rlsdef)
                        && Mwvh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out Mwv);
            if (result) { if (trace) { _TrueLog(); } }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "Mwv" }, Mwv); }

            return result;
        }


        /// <summary>
        /// 350 m < L <= 500 m
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="Cw"></param>
        /// <returns>By BRIX convention: Yes=true, No=false</returns>
        private bool Cw_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double Cw)
        {
            var result = false;  if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            // HSRCommon is logged but not read by the three length-band variants. Only Cw_OK_Sub4
            // reads it.
            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon }); }

            Cw = 0;

            // L starts at 0 and is filled by L_OK. The band comparison reads it only after L_OK
            // has returned true.
            double L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient3_Executed = true;
            // L must lie in (350, 500]. L = 350 itself belongs to Cw_OK_Sub2, and above 500 none
            // of the length-band variants match.
            result = L_OK(shipHM, out L) && L > 350 && L <= 500;
            if (result) { if (trace) { _TrueLog(); }
                // The base (L − 350)/150 runs from just above 0 up to 1 in this band, so Math.Pow
                // never sees a negative base. Example: L = 425 gives 0.5^1.5 ≈ 0.3536, so Cw ≈
                // 10.3964. L = 500 gives Cw = 9.75. As L approaches 350, Cw approaches 10.75, the
                // constant of Cw_OK_Sub2.
                try { Cw = 10.75 - Math.Pow((L - 350) / 150, 1.5); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "Cw" }, Cw); }

            return result;
        }

        /// <summary>
        /// 300 m < L <= 350 m
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="Cw"></param>
        /// <returns>By BRIX convention: Yes=true, No=false</returns>
        private bool Cw_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double Cw)
        {
            var result = false; if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon }); }

            Cw = 0;
            double L = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient2_Executed = true;
            // The band is open at 300 and closed at 350, so L = 300 falls to Cw_OK_Sub3 and L =
            // 350 lands here. Both neighbouring formulas also reach 10.75 at these ends.
            result = L_OK(shipHM, out L) && L > 300 && L <= 350;
            if (result) { if (trace) { _TrueLog(); }
                try { Cw = 10.75; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } } 
            if (trace) { rts.ExitPredicate(new[] { "Cw" }, Cw); }

            return result;
        }

        /// <summary>
        /// 90 m <= L <= 300 m
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="Cw"></param>
        /// <returns>By BRIX convention: Yes=true, No=false</returns>
        private bool Cw_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double Cw)
        {
            var result = false; if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon }); }

            Cw = 0;

            double L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient1_Executed = true;
            // The band is closed at both ends, so L = 300 matches here and not in Cw_OK_Sub2.
            // Lengths below 90 match no length band and leave Cw at 0.
            result = L_OK(shipHM, out L) && L >= 90 && L <= 300;
            if (result) { if (trace) { _TrueLog(); }
                // (300 − L)/100 lies between 0 and 2.1 in this band. Example: L = 200 gives 1^1.5
                // = 1, so Cw = 9.75. L = 90 gives 2.1^1.5 ≈ 3.0432, so Cw ≈ 7.7068. L = 300 gives
                // 10.75.
                try { Cw = 10.75 - Math.Pow((300 - L) / 100, 1.5); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } } 
            if (trace) { rts.ExitPredicate(new[] { "Cw" }, Cw); }

            return result;
        }

        /// <summary>
        /// Cw = C specified by the user, used when C > 0
        /// </summary>
        /// <param name="shipHM"></param>
        /// <param name="HSRCommon"></param>
        /// <param name="Cw"></param>
        /// <returns>By BRIX convention: Yes=true, No=false</returns>
        private bool Cw_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, global::RuleInterfaces.CSRH.HSRCommonType HSRCommon, out double Cw)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon }); }

            Cw = 0;

            HSR_Ch4_Sc3_HullGirderLoads_Cw_OKWaveCoefficient4_Executed = true;
            // A zero, negative or NaN C gives false and leaves Cw at 0. This variant never calls
            // L_OK, so ship length does not affect it.
            result = HSRCommon.C > 0;
            if (result) { if (trace) { _TrueLog(); }
                // Cw takes the user value unchanged; no length formula is applied on this path.
                try { Cw = HSRCommon.C; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } } 
            if (trace) { rts.ExitPredicate(new[] { "Cw" }, Cw); }

            return result;
        }

        /// <summary>
        /// εx > L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fsw_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fsw)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fsw = 0;
            // x and L are filled by x_OK (which receives shipHM and x_dist) and by L_OK. Each
            // helper must return true before the band comparison reads its value.
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor7_Executed = true;
            // The test is strictly greater than L, so x = L is left to fsw_OK_Sub2, whose value at
            // that end is also 0.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x > (1 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                try { fsw = 0; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fsw" }, fsw); }

            return result;
        }

        /// <summary>
        /// 0.9*L <= εx <= L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fsw_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fsw)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fsw = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor6_Executed = true;
            // Both ends are inclusive, so x = 0.9·L also matches fsw_OK_Sub3. x = L matches only
            // here, because Sub1 is strict.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (0.9 * L) && x <= (1 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // InterpolateValue_OK receives the band ends 0.9·L and L, the values 0.15 and 0 at
                // those ends, and x, and it writes fsw directly. Its bool result is not used, so
                // this predicate returns true whatever it reports. Example: L = 200 sends the ends
                // 180 and 200.
                try { InterpolateValue_OK((0.9 * L), (1 * L), 0.15, 0, x, out fsw); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fsw" }, fsw); }

            return result;
        }

        /// <summary>
        /// 0.70*L <=  εx <= 0.90*L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fsw_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fsw)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fsw = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor5_Executed = true;
            // This band shares 0.9·L with Sub2 and 0.7·L with Sub4. The end values passed below (1
            // at 0.7·L and 0.15 at 0.9·L) match what those neighbours use at the same points.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (0.7 * L) && x <= (0.9 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                try {
                    // The values run from 1 at the lower end to 0.15 at the upper end. An
                    // exception thrown inside is logged, and the predicate still returns true.
                    InterpolateValue_OK((0.7 * L), (0.9 * L), 1, 0.15, x, out fsw); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fsw" }, fsw); }

            return result;
        }

        /// <summary>
        /// 0.3*L <=  εx <= 0.7*L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fsw_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fsw)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fsw = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor4_Executed = true;
            // This is the plateau band: any x from 0.3·L to 0.7·L gives the full factor 1.
            // Example: L = 200 covers x from 60 to 140.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (0.3 * L) && x <= (0.7 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                try { fsw = 1; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fsw" }, fsw); }

            return result;
        }

        /// <summary>
        /// 0.1*L <=  εx <= 0.3*L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fsw_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fsw)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fsw = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor3_Executed = true;
            // This band shares 0.1·L with Sub6 and 0.3·L with Sub4, so both of its ends overlap a
            // neighbour.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (0.1 * L) && x <= (0.3 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // The end values are 0.15 at 0.1·L and 1 at 0.3·L, meeting Sub6's 0.15 and Sub4's
                // constant 1. Example: L = 200 sends the ends 20 and 60.
                try { InterpolateValue_OK((0.1 * L), (0.3 * L), 0.15, 1, x, out fsw); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fsw" }, fsw); }

            return result;
        }

        /// <summary>
        /// 0 m <=  εx <= 0.1*L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fsw_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fsw)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fsw = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor2_Executed = true;
            // x = 0 matches both this band and fsw_OK_Sub7. At that point the value passed below
            // is 0, the same value Sub7 assigns.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (0) && x <= (0.1 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // The values are 0 at x = 0 and 0.15 at 0.1·L. Example: L = 150 sends the ends 0
                // and 15.
                try { InterpolateValue_OK((0), (0.1 * L), 0, 0.15, x, out fsw); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fsw" }, fsw); }

            return result;
        }

        /// <summary>
        /// εx <= 0
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fsw_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fsw)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fsw = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fsw_OKStillWaterVBMDistributionFactor_Executed = true;
            // For positive L this equals x <= 0. With L = 0 the division follows IEEE rules:
            // negative x gives −Infinity (true), while positive x gives +Infinity and x = 0 gives
            // NaN (both false).
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x / L <= 0;
            if (result)
            {
                if (trace) { _TrueLog(); }
                try { fsw = 0; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fsw" }, fsw); }

            return result;
        }

        /// <summary>
        /// εx >= L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fm_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fm)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fm = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor5_Executed = true;
            // The test is inclusive at L, so x = L matches both this predicate and fm_OK_Sub2.
            // Both give 0 there.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                try { fm = 0; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fm" }, fm); }

            return result;
        }

        /// <summary>
        /// 0.65*L <= εx <= L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fm_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fm)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fm = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor4_Executed = true;
            // This band runs from 0.65·L to L and shares 0.65·L with Sub3, where both use 1.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (0.65 * L) && x <= (1 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // The end values are 1 at 0.65·L and 0 at L. Example: L = 200 sends the ends 130
                // and 200.
                try { InterpolateValue_OK((0.65 * L), (1 * L), 1, 0, x, out fm); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fm" }, fm); }

            return result;
        }

        /// <summary>
        /// 0.4*L <= εx <= 0.65*L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fm_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fm)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fm = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor3_Executed = true;
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (0.4 * L) && x <= (0.65 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // The factor is the full 1 across the whole middle band, from 0.4·L to 0.65·L.
                try { fm = 1; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fm" }, fm); }

            return result;
        }

        /// <summary>
        /// 0 m <= εx <= 0.4*L
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fm_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fm)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fm = 0;
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor2_Executed = true;
            // x = 0 is shared with fm_OK_Sub5 and x = 0.4·L with Sub3. The end values passed
            // below, 0 and 1, match the values those neighbours give.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (0) && x <= (0.4 * L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // The values are 0 at x = 0 and 1 at 0.4·L. Example: L = 200 sends the ends 0 and
                // 80.
                try { InterpolateValue_OK((0), (0.4 * L), 0, 1, x, out fm); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fm" }, fm); }

            return result;
        }

        /// <summary>
        /// x <= 0
        /// </summary>
        /// <param name="shipHM"></param>
        private bool fm_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double fm)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist }); }

            fm = 0;
            // Only x is needed here. Unlike fsw_OK_Sub7, this variant compares x directly and
            // never calls L_OK, so ship length does not affect it.
            double x = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fm_OKWaveVBMDistributionFactor_Executed = true;
            result = x_OK(shipHM, x_dist, out x) && x <= 0;
            if (result)
            {
                if (trace) { _TrueLog(); }
                try { fm = 0; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fm" }, fm); }

            return result;
        }

        /// <summary>
        /// εx >= L
        /// </summary>
        private bool fqpos_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.AssessmentType assessment, out double fqpos)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist", "assessment" }, new object[] { shipHM, x_dist, assessment }); }

            fqpos = 0;
            // assessment is only logged here. The value at or beyond L is 0, and it needs no
            // fnlvs.
            double x = 0, L = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor9_Executed = true;
            // x = L also matches fqpos_OK_Sub2, which passes 0 at that end.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L) && x >= (L);
            if (result)
            {
                if (trace) { _TrueLog(); }
                try { fqpos = 0; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fqpos" }, fqpos); }

            return result;
        }

        /// <summary>
        /// 0.85*L <= εx <= L
        /// </summary>
        private bool fqpos_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.AssessmentType assessment, out double fqpos)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist", "assessment" }, new object[] { shipHM, x_dist, assessment }); }

            fqpos = 0;
            // fnlvs is filled by fnlvs_OK from shipHM and assessment. It scales the factor in this
            // band and in the next two.
            double x = 0, L = 0, fnlvs = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor8_Executed = true;
            // fnlvs_OK is last in the chain, so it runs only when x lies in the band. If it
            // returns false, the predicate fails and fqpos stays 0 even though x is in range.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L)
                        && x >= (0.85 * L) && x <= (1 * L) && fnlvs_OK(shipHM, assessment, out fnlvs);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // The end values are fnlvs at 0.85·L and 0 at L. Example: L = 200 sends the ends
                // 170 and 200.
                try { InterpolateValue_OK((0.85 * L), (1 * L), (1 * fnlvs), 0, x, out fqpos); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fqpos" }, fqpos); }

            return result;
        }

        /// <summary>
        /// 0.7*L <= εx <= 0.85*L
        /// </summary>
        private bool fqpos_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.AssessmentType assessment, out double fqpos)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist", "assessment" }, new object[] { shipHM, x_dist, assessment }); }

            fqpos = 0;
            double x = 0, L = 0, fnlvs = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor7_Executed = true;
            // This band shares 0.7·L with Sub4 and 0.85·L with Sub2. Both neighbours use fnlvs at
            // those ends, matching the constant below.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L)
                        && x >= (0.7 * L) && x <= (0.85 * L) && fnlvs_OK(shipHM, assessment, out fnlvs);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // The factor is constant across the band: fqpos equals fnlvs. For example, fnlvs =
                // 1.2 gives 1.2 anywhere from 0.7·L to 0.85·L.
                try { fqpos = 1 * fnlvs; } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fqpos" }, fqpos); }

            return result;
        }

        /// <summary>
        /// 0.6*L <= εx <= 0.7*L
        /// </summary>
        private bool fqpos_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.AssessmentType assessment, out double fqpos)
        {
            var result = false;
            if (rts != null) { var exhaustive = rts.ExhaustiveEvaluation; }
            var trace = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);

            if (trace) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "shipHM", "x_dist", "assessment" }, new object[] { shipHM, x_dist, assessment }); }

            fqpos = 0;
            double x = 0, L = 0, fnlvs = 0;
            HSR_Ch4_Sc3_HullGirderLoads_Fqpos_OKPositiveVerticalWaveShearForceFactor6_Executed = true;
            // This band runs from 0.6·L to 0.7·L. Among these predicates, none matches x between 0
            // and 0.6·L.
            result = x_OK(shipHM, x_dist, out x) && L_OK(shipHM, out L)
                                && x >= (0.6 * L) && x <= (0.7 * L) && fnlvs_OK(shipHM, assessment, out fnlvs);
            if (result)
            {
                if (trace) { _TrueLog(); }
                // Unlike its neighbours, the lower end uses the fixed value 0.7 rather than a
                // multiple of fnlvs, while the upper end uses fnlvs. Example: L = 200 sends the
                // ends 120 and 140.
                try { InterpolateValue_OK((0.6 * L), (0.7 * L), 0.7, 1 * fnlvs, x, out fqpos); } catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else { if (!result) { if (trace) { _FalseLog(); } result = false; } }
            if (trace) { rts.ExitPredicate(new[] { "fqpos" }, fqpos); }

            return result;
        }

        #endregion
    }
}
