// CSR-H own code in no CSR-H part: the fatigue predicates 096 AllRuleBases.4/.5/.7 call whose CSR-H forms no
// part holds, written as the RV5 family's copies compute them (047 AllRuleBases.9/.10/.35, Scripting.AllRuleBases),
// on the CSR-H rows and flags of 096 AllRuleBases.cs (the same CSR-H rule sections: Ch9 Sec2 DesignLife, Ch9 Sec3
// StressCorrectionFactor, Beta, BreadthOfFlangeFromWebCL, PSI_Z, Lambda, HPEquivalentGeneral, Table HP2Equivalent):
// - DesignLife, StressCorrectionFactor: the design life and the stress correction factor of the rule.
// - StillwaterBendingMomentIncludingBeta_j, GetFlangeDimensions: the first of 096's own Sub forms that holds
//   (AllRuleBases.8 Sub1-3, AllRuleBases.7 Sub1-2), as 047 dispatches its Subs.
// - Beta, BreadthOfFlangeFromWebCL, PSI_Z, Lambda, HPEquivalentGeneral, HP2Equivalent: the flange geometry of the
//   stiffener's profile.
// - Convert_LoadCaseKGV2EJ: the zero-based dynamic load case number of a CSR-H fatigue load case and k, as RV5's
//   form gives it (dynLoadCaseNo = LC + 1); the CSR-H load case names are mapped by their labels
//   (096 Convert_EnumCSRHFatLoadCases_ToString: HSM-k, FSM-k, BSR-kP/S, BSP-kP/S, OST-kP/S) onto the CSR-H
//   dynamic load case numbers (113 IsLoadCaseHSM_1_OK ... IsLoadCaseOST_2S_OK: HSM-1 = 1 ... OST-2S = 18).
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.FatigueComponent;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>The design life T_D [years].</summary>
        public bool DesignLife(out double T_D)
        {
            // Trace calls need an attached runtime service at the Debug level; rts may be null,
            // and then nothing is traced.
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (debug)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { }, new object[] { });
            // The out value is zeroed before the try, so an exception caught below leaves 0 while
            // the predicate still returns true.
            T_D = 0;
            // The Executed flag is set on every call, before the value is computed.
            CSRHFatigue_Evaluation_Ch9Sec2_DesignLife_Executed = true;
            bool result = true;
            if (debug)
                _TrueLog();
            try
            {
                // The design life is the constant 25 years; no input of the ship affects it.
                T_D = 25;
            }
            catch (Exception e)
            {
                _TrueActionExceptionLog(e);
            }
            if (debug)
                rts.ExitPredicate(new string[] { "T_D" }, new object[] { T_D });
            return result;
        }

        /// <summary>The stress correction factor f_c.</summary>
        private bool StressCorrectionFactor(out double f_c)
        {
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (debug)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { }, new object[] { });
            f_c = 0.0;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_StressCorrectionFactor_Executed = true;
            bool result = true;
            if (debug)
                _TrueLog();
            try
            {
                // The stress correction factor is the constant 0.95, and the predicate always
                // returns true.
                f_c = 0.95;
            }
            catch (Exception e)
            {
                _TrueActionExceptionLog(e);
            }
            if (debug)
                rts.ExitPredicate(new string[] { "f_c" }, new object[] { f_c });
            return result;
        }

        /// <summary>The stillwater bending moment M_sw, the factor beta_j and M_sw_beta_j: the first of the three
        /// cases (heavy ballast and not a ballast hold, heavy ballast and a ballast hold, not heavy ballast) that
        /// holds; under exhaustive evaluation every case runs, and the first that holds still gives the values.</summary>
        private bool StillwaterBendingMomentIncludingBeta_j(Ship theShip, double XPositionInmmForCompartment, double XPositionInmmForBending, LoadingTypeEnum loadCondType, int tankerOrBulkCarrier, double M_sw_sag, double M_sw_hog, bool IsHeavyBallastHoldAtCrossSection, out double M_sw, out double beta_j, out double M_sw_beta_j)
        {
            // Under exhaustive evaluation every Sub runs so each appears in the trace, but only
            // the first Sub that holds supplies the outputs.
            bool isExhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool result = StillwaterBendingMomentIncludingBeta_j_Sub1(theShip, XPositionInmmForCompartment, XPositionInmmForBending, loadCondType, tankerOrBulkCarrier, M_sw_sag, M_sw_hog, IsHeavyBallastHoldAtCrossSection, out M_sw, out beta_j, out M_sw_beta_j);
            // Sub2's values are taken only when Sub1 did not hold; under exhaustive evaluation
            // Sub2 still runs after a true Sub1 and its values are dropped.
            if (!result || isExhaustiveEvaluation)
                if (StillwaterBendingMomentIncludingBeta_j_Sub2(theShip, XPositionInmmForCompartment, XPositionInmmForBending, loadCondType, tankerOrBulkCarrier, M_sw_sag, M_sw_hog, IsHeavyBallastHoldAtCrossSection, out var M_sw2, out var beta_j2, out var M_sw_beta_j2) && !result) { M_sw = M_sw2; beta_j = beta_j2; M_sw_beta_j = M_sw_beta_j2; result = true; }
            if (!result || isExhaustiveEvaluation)
                if (StillwaterBendingMomentIncludingBeta_j_Sub3(theShip, XPositionInmmForCompartment, XPositionInmmForBending, loadCondType, tankerOrBulkCarrier, M_sw_sag, M_sw_hog, IsHeavyBallastHoldAtCrossSection, out var M_sw3, out var beta_j3, out var M_sw_beta_j3) && !result) { M_sw = M_sw3; beta_j = beta_j3; M_sw_beta_j = M_sw_beta_j3; result = true; }
            // When no Sub holds the result is false and the outputs keep whatever Sub1 wrote into
            // them.
            return result;
        }

        /// <summary>The zero-based dynamic load case number LC of a fatigue load case and its k (1 or 2); any
        /// other k gives false with LC 0, a load case not in the table true with LC -1.</summary>
        public bool Convert_LoadCaseKGV2EJ(EnumCSRHFatLoadCases loadCase, int k, out int LC)
        {
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (debug)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadCase", "k" }, new object[] { loadCase, k });
            LC = 0;
            CSRHFatigue_Evaluation_Ch9Sec3_Convert_LoadCaseKGV2EJ_Executed = true;
            // Only k = 1 or k = 2 is accepted; any other k returns false with LC 0.
            bool result = k == 1 || k == 2;
            if (result)
            {
                if (debug)
                    _TrueLog();
                try
                {
                    // Each load case takes two consecutive numbers chosen by k: HSM gives 0 or 1,
                    // FSM 4 or 5, BS_R1_Hogging 6 or 7, and so on up to OTS_Hogging 16 or 17 (e.g.
                    // FSM with k = 2 gives 3 + 2 = 5).
                    if (loadCase == EnumCSRHFatLoadCases.HSM)
                        LC = -1 + k;
                    else if (loadCase == EnumCSRHFatLoadCases.FSM)
                        LC = 3 + k;
                    else if (loadCase == EnumCSRHFatLoadCases.BS_R1_Hogging)
                        LC = 5 + k;
                    else if (loadCase == EnumCSRHFatLoadCases.BS_R1_Sagging)
                        LC = 7 + k;
                    else if (loadCase == EnumCSRHFatLoadCases.BS_P_Hogging)
                        LC = 9 + k;
                    else if (loadCase == EnumCSRHFatLoadCases.BS_P_Sagging)
                        LC = 11 + k;
                    else if (loadCase == EnumCSRHFatLoadCases.OTS_Sagging)
                        LC = 13 + k;
                    else if (loadCase == EnumCSRHFatLoadCases.OTS_Hogging)
                        LC = 15 + k;
                    else
                        LC = -1;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (debug)
                    _FalseLog();
                // The false branch is taken only for k outside 1..2, so LC stays at its initial 0.
                result = false;
            }
            if (debug)
                rts.ExitPredicate(new string[] { "LC" }, new object[] { LC });
            return result;
        }

        /// <summary>The flange breadth b_f, net flange thickness t_f_net and b_g of the stiffener at the hot spot:
        /// the first of 096's two forms (HP bulb, angle) that holds.</summary>
        private bool GetFlangeDimensions(MStiffener stiffener, FatigueStiffener fatStiffener, double corrosionFraction, double t_w_net, out double b_f, out double t_f_net, out double b_g)
        {
            bool isExhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            // Same first-that-holds dispatch as the stillwater moment: HP bulb form first, then
            // angle.
            bool result = GetFlangeDimensions_Sub1(stiffener, fatStiffener, corrosionFraction, t_w_net, out b_f, out t_f_net, out b_g);
            if (!result || isExhaustiveEvaluation)
                if (GetFlangeDimensions_Sub2(stiffener, fatStiffener, corrosionFraction, t_w_net, out var b_f2, out var t_f_net2, out var b_g2) && !result) { b_f = b_f2; t_f_net = t_f_net2; b_g = b_g2; result = true; }
            // When neither form holds, the outputs are those Sub1 left.
            return result;
        }

        /// <summary>The flange factor beta (false for no flange breadth).</summary>
        private bool Beta(MStiffener stiffener, double b_f, double b_g, double t_w_net, out double beta)
        {
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (debug)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffener", "b_f", "b_g", "t_w_net" }, new object[] { stiffener, b_f, b_g, t_w_net });
            beta = 0.0;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_Beta_Executed = true;
            // A flange breadth of zero or less gives false with beta 0, which also keeps the
            // divisions below from dividing by zero.
            bool result = b_f > 0;
            if (result)
            {
                if (debug)
                    _TrueLog();
                try
                {
                    // Welded untapered profiles use the net web thickness, others twice b_g; e.g.
                    // b_f = 100 with t_w_net = 10 gives 0.9, and b_f = 100 with b_g = 6 gives
                    // 0.88.
                    if (MEnumStiffenerManufact.WELDED_UNTAPERED == stiffener.Properties.StiffenerManufact)
                        beta = 1 - t_w_net / b_f;
                    else
                        beta = 1 - 2 * b_g / b_f;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (debug)
                    _FalseLog();
                result = false;
            }
            if (debug)
                rts.ExitPredicate(new string[] { "beta" }, new object[] { beta });
            return result;
        }

        /// <summary>The breadth of the flange from the web centre line, b_g, of a flat profile (false otherwise).</summary>
        private bool BreadthOfFlangeFromWebCL(MStiffener stiffener, double t_web_net, out double b_g)
        {
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (debug)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffener", "t_web_net" }, new object[] { stiffener, t_web_net });
            b_g = 0.0;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_BreadthOfFlangeFromWebCL_Executed = true;
            // Only profiles in the FLATS group hold; any other group gives false with b_g 0.
            bool result = MEnumStiffenerGroup.FLATS == stiffener.Properties.StiffenerGroup;
            if (result)
            {
                if (debug)
                    _TrueLog();
                try
                {
                    // b_g is half the net web thickness, e.g. 12 gives 6.
                    b_g = t_web_net / 2;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else
            {
                if (debug)
                    _FalseLog();
                result = false;
            }
            if (debug)
                rts.ExitPredicate(new string[] { "b_g" }, new object[] { b_g });
            return result;
        }

        /// <summary>The net section modulus Z_net (with the full plate breadth) and the factor psi_Z.</summary>
        private bool PSI_Z(MStiffener stiffener, FatigueStiffener fatStiffener, double corrosionFraction, double h_stf_net, double t_w_net, double t_f_net, out double Z_net, out double psi_Z)
        {
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (debug)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffener", "fatStiffener", "corrosionFraction", "h_stf_net", "t_w_net", "t_f_net" }, new object[] { stiffener, fatStiffener, corrosionFraction, h_stf_net, t_w_net, t_f_net });
            Z_net = 0.0;
            psi_Z = 0.0;
            double tmp = 0.0;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_PSI_Z_Executed = true;
            try
            {
                // Inputs are read in a separate try whose failures go to the pre-action log; if it
                // throws, Z_net stays 0.
                tmp = h_stf_net - t_f_net;
                Z_net = fatStiffener.Z_net_fullPlateBreadth;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            bool result = true;
            if (debug)
                _TrueLog();
            try
            {
                // Example: h_stf_net = 300, t_f_net = 15, t_w_net = 10, Z_net = 500 give 285² · 10
                // / (4 · 500 · 1000) = 0.406. A zero Z_net makes the double division return
                // Infinity or NaN rather than throw, so the catch is not reached.
                psi_Z = tmp * tmp * t_w_net / (4 * Z_net * 1000);
            }
            catch (Exception e)
            {
                _TrueActionExceptionLog(e);
            }
            if (debug)
                rts.ExitPredicate(new string[] { "Z_net", "psi_Z" }, new object[] { Z_net, psi_Z });
            return result;
        }

        /// <summary>The factors eta and lambda.</summary>
        private bool Lambda(MStiffener stiffener, double t_plate_net, double h_stf_net, HotSpotGeneral hotSpotGeneral, double tw_net, double bf, double tf_net, out double eta, out double lambda)
        {
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (debug)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "stiffener", "t_plate_net", "h_stf_net", "hotSpotGeneral", "tw_net", "bf", "tf_net" }, new object[] { stiffener, t_plate_net, h_stf_net, hotSpotGeneral, tw_net, bf, tf_net });
            eta = 0.0;
            lambda = 0.0;
            double numerator = 0.0;
            double denom1 = 0.0;
            double denom2 = 0.0;
            double l_bdg = 0.0;
            double bplate = 0.0;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_Lambda_Executed = true;
            try
            {
                // The stiffener and hot-spot values are read before the result is fixed, and their
                // failures are logged as pre-action; the predicate returns true in any case.
                bplate = stiffener.bplate;
                l_bdg = hotSpotGeneral.l_bdg;
            }
            catch (Exception e)
            {
                _PreActionExceptionLog(e);
            }
            bool result = true;
            if (debug)
                _TrueLog();
            try
            {
                numerator = Math.Pow(l_bdg, 4) * Math.Pow(10, 12);
                denom1 = bf * bf * bf * tf_net * h_stf_net * h_stf_net;
                denom2 = 4 * h_stf_net / Math.Pow(tw_net, 3) + bplate / Math.Pow(t_plate_net, 3);
                // Double division does not throw on a zero denominator, so zero flange or web
                // sizes give Infinity or NaN in eta rather than an exception.
                eta = numerator / (denom1 * denom2);
                // lambda falls from 3 at eta = 0 towards 3 · 40 / 280 ≈ 0.43 as eta grows; e.g.
                // eta = 40 gives 3 · (1 + 1/7) / 2 ≈ 1.71.
                lambda = 3 * (1 + eta / 280) / (1 + eta / 40);
            }
            catch (Exception e)
            {
                _TrueActionExceptionLog(e);
            }
            if (debug)
                rts.ExitPredicate(new string[] { "eta", "lambda" }, new object[] { eta, lambda });
            return result;
        }

        /// <summary>Equivalent flange breadth bf, flange thickness tf and bg of a bulb profile from its height and
        /// gross web thickness (linear fits).</summary>
        private bool HPEquivalentGeneral(double h_stf, double tw_gr, out double bf, out double tf, out double bg)
        {
            bool debug = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
            if (debug)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "h_stf", "tw_gr" }, new object[] { h_stf, tw_gr });
            bf = 0.0;
            tf = 0.0;
            bg = 0.0;
            CSRHFatigue_SimplifiedStressAnalysis_Ch9Sec3_HPEquivalentGeneral_Executed = true;
            // No range check: any height and thickness hold and give the fitted values, even
            // outside the sizes of the table rule.
            bool result = true;
            if (debug)
                _TrueLog();
            try
            {
                // Example: h_stf = 240 and tw_gr = 12 give bf ≈ 42.16, tf ≈ 28.04 and bg ≈ 6.56,
                // close to the table row of HP2Equivalent for the same size.
                bf = tw_gr + .1345 * h_stf - 2.1216;
                tf = .1317 * h_stf - 3.5726;
                bg = (tw_gr + 0.006 * h_stf - 0.3139) / 2.0;
            }
            catch (Exception e)
            {
                _TrueActionExceptionLog(e);
            }
            if (debug)
                rts.ExitPredicate(new string[] { "bf", "tf", "bg" }, new object[] { bf, tf, bg });
            return result;
        }

        /// <summary>
        /// Table rule for bulb profiles: stiffH must match a listed height within MConst.TOLERANCE
        /// and tw must lie within that row's inclusive range; otherwise the result is false and bf,
        /// tf and bg stay 0.
        /// </summary>
        public bool HP2Equivalent(
            double stiffH,
            double tw,
            out double bf,
            out double tf,
            out double bg)
        {
            bool ret = default;
            bool generateExhaustive = rts != null && rts.ExhaustiveEvaluation;
            // Unlike the predicates above, this one writes its trace only at the Full service
            // level.
            bool generateTree = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full;
            if (generateTree)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "stiffH", "tw" }, new object[] { stiffH, tw });
            }
            bf = default;
            tf = default;
            bg = default;
            bool isTrue = false;
            this.TableHP2Equivalent_Tablerule_Executed = true;
            try
            {
                // Starts true; each branch below that misses the table sets it back to false.
                isTrue = true;
                // stiffH is a double, so it is compared within a tolerance; an exact == could miss 200
                // after rounding.
                if (Math.Abs(stiffH - 200) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    // The thickness bounds are inclusive, so tw = 13 is accepted and tw = 13.5
                    // gives false with zero outputs.
                    if (tw >= 9 && tw <= 13)
                    {
                        bf = tw + 24.5;
                        tf = 22.9;
                        bg = (tw + 0.9) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 220) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 9 && tw <= 13)
                    {
                        bf = tw + 27.6;
                        tf = 25.4;
                        bg = (tw + 1.0) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 240) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 10 && tw <= 14)
                    {
                        // Example: stiffH = 240 and tw = 12 give bf = 42.3, tf = 28.0 and bg = (12 +
                        // 1.1)/2 = 6.55.
                        bf = tw + 30.3;
                        tf = 28.0;
                        bg = (tw + 1.1) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 260) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 10 && tw <= 14)
                    {
                        bf = tw + 33.0;
                        tf = 30.6;
                        bg = (tw + 1.3) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 280) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 10 && tw <= 14)
                    {
                        bf = tw + 35.4;
                        tf = 33.3;
                        bg = (tw + 1.4) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 300) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 11 && tw <= 16)
                    {
                        bf = tw + 38.4;
                        tf = 35.9;
                        bg = (tw + 1.5) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 320) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 11 && tw <= 16)
                    {
                        bf = tw + 41.0;
                        tf = 38.5;
                        bg = (tw + 1.6) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 340) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 12 && tw <= 17)
                    {
                        bf = tw + 43.3;
                        tf = 41.3;
                        bg = (tw + 1.7) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 370) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 13 && tw <= 19)
                    {
                        bf = tw + 47.5;
                        tf = 45.2;
                        bg = (tw + 1.9) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 400) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 14 && tw <= 19)
                    {
                        bf = tw + 51.7;
                        tf = 49.1;
                        bg = (tw + 2.1) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else if (Math.Abs(stiffH - 430) < GALDALOR.Nauticus.Hull.CrossSection.MConst.TOLERANCE)
                {
                    if (tw >= 15 && tw <= 21)
                    {
                        bf = tw + 55.8;
                        tf = 53.1;
                        bg = (tw + 2.3) / 2;
                    }
                    else
                    {
                        isTrue = false;
                    }
                }
                else
                {
                    // Heights between rows, e.g. 250, are not interpolated and give false.
                    isTrue = false;
                }
            }
            catch (Exception ex)
            {
                this._PreActionExceptionLog(ex);
            }

            ret = isTrue;
            if (ret)
            {
                if (generateTree)
                {
                    this._TrueLog();
                }
            }
            else if (!ret)
            {
                if (generateTree)
                {
                    this._FalseLog();
                }
                ret = false;
            }
            if (generateTree)
            {
                rts.ExitPredicate(new string[] { "bf", "tf", "bg" }, new object[] { bf, tf, bg });
            }
            return ret;
        }

    }
}
