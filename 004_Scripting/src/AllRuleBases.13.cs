/*
 * Computes hull scantling and buckling quantities: web height, minimum web and flange thickness,
 * web shear area, outstanding flange width, allowable stress at a location, design pressure for a
 * transverse stiffener from its load points, and the buckling factors eta, psi, kl, c, k, sigma_el
 * and sigma_c. Every method has the same shape: it zeroes its out values, sets its own Executed
 * flag, sets a guard in __evalResult, and then runs the formula inside a try block that logs
 * exceptions instead of throwing them. The bool result is the guard, not the success of the
 * formula. When rts has the Debug ServiceLevel, arguments and results are reported through
 * EnterPredicate and ExitPredicate. Some methods chain others with &&, so a false result from an
 * earlier helper skips the later ones and leaves their outputs at zero.
 */
using System;
using RuleInterfaces.RU_NAV;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Gets the web height from h_w_OK, which takes h_tot minus the flange thickness for
        /// flanged profiles. For a Bulb the result is h_w/15. For every other type the web shear
        /// area is computed first and the result is 0.02·h_w. The guard is always true. If h_w_OK
        /// returns false or an exception is logged, both outputs can stay 0. Example: T_Profile
        /// with h_tot 300 and t_f_act 15 gives h_w 285 and tmin_web 5.7.
        /// </summary>
        public bool tmin_web_Pt3_Ch2_Sc5_315_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double t_w, double t_f_act, double h_tot, double s, double l, double p, out double h_w, out double tmin_web)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            // The null check comes first, so && short-circuits and ServiceLevel is never read from
            // a null rts. This flag gates all instrumentation calls in the method.
            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                // Argument names and values are passed as two parallel arrays in the same order.
                // Adding a parameter means extending both arrays at the same position.
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "stiffenerType", "t_w", "t_f_act", "h_tot", "s", "l", "p" }, new object[] { stiffenerType, t_w, t_f_act, h_tot, s, l, p });
            }
            // The out parameters are zeroed up front so every path, including a logged exception,
            // returns defined values.
            h_w = 0;
            tmin_web = 0;
            double A_shear = 0;
            // This flag is set on every call, before the guard and before any calculation can
            // fail.
            RUNAV_Pt3_Ch2_Sc5_Plating_Tmin_Web_Pt3_Ch2_Sc5_315_OK_Executed = true;

            // The guard is constant here, so the else branch below never runs for this method.
            __evalResult = true;
            //Rule section - RuleBase Name="tmin_web"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    // h_w is written straight into this method's own out parameter, so the web
                    // height reaches the caller as well.
                    if (h_w_OK(stiffenerType, h_tot, t_f_act , out h_w))
                    {
                        if (stiffenerType == StiffenerTypeEnum.Bulb) 
                        {
                            // The factor 0.1/1.5 is about 0.0667, so a Bulb with h_w 200 gives
                            // tmin_web of about 13.33.
                            tmin_web = (0.1/1.5) * h_w;
                        }
                        else if (A_web_shear_Pt3_Ch2_Sc5_315_OK(t_w, h_w, out A_shear))
                        {
                            // The shear area is compared with 0.075·l·s·p, where l and s are each
                            // scaled by 0.001. Example: l 3000, s 800 and p 50 give 0.075·3·0.8·50
                            // = 9.
                            if (A_shear > 0.075 * l * 0.001 * s * 0.001 * p) 
                            {
                                // Example: h_w 285 gives 0.02·285 = 5.7.
                                tmin_web = 0.02 * h_w;
                            }
                            else 
                            {
                                tmin_web = 0.02 * h_w;
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // A thrown exception is logged and swallowed. The method still returns true,
                    // and the outputs keep whatever was assigned before the throw.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                // The values are reported after the rule body, so the log shows the final h_w and
                // tmin_web.
                rts.ExitPredicate(new string[] { "h_w", "tmin_web" }, new object[] { h_w, tmin_web });
            }
            return __evalResult;
        }

        /// <summary>
        /// Returns the outstanding flange width, b_f_with_web minus t_w, for flanged profile types
        /// only. Other types return false with b_f_out left at 0. Example: b_f_with_web 150 and t_w
        /// 12 give 138.
        /// </summary>
        public bool b_f_out_Pt3_Ch2_Sc5_315_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double b_f_with_web, double t_w, out double b_f_out)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "stiffenerType", "b_f_with_web", "t_w" }, new object[] { stiffenerType, b_f_with_web, t_w });
            }
            b_f_out = 0;
            RUNAV_Pt3_Ch2_Sc5_Plating_FlangeWidth_B_F_Out_Pt3_Ch2_Sc5_315_OK_Executed = true;

            try
            {
                // This pre-action step runs before the guard. Its exceptions go to
                // _PreActionExceptionLog, kept apart from exceptions raised in the rule body.
                b_f_out = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Only L_Profile, T_Profile, Bar and DE_Profile pass; FlatBar, Bulb and any other type
            // fail. h_w_OK, tmin_flange and the c factor test the same four types.
            __evalResult = stiffenerType == StiffenerTypeEnum.L_Profile || stiffenerType == StiffenerTypeEnum.T_Profile || stiffenerType == StiffenerTypeEnum.Bar || stiffenerType == StiffenerTypeEnum.DE_Profile;
            //Rule section - RuleBase Name="b_f_out"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    // The result is not clamped, so t_w larger than b_f_with_web gives a negative
                    // width.
                    b_f_out = b_f_with_web - t_w;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "b_f_out" }, new object[] { b_f_out });
            }
            return __evalResult;
        }

        /// <summary>
        /// Multiplies web height by web thickness after scaling each by 0.001. The guard is always
        /// true. Example: h_w 285 and t_w 10 give 0.285·0.010 = 0.00285.
        /// </summary>
        public bool A_web_shear_Pt3_Ch2_Sc5_315_OK(double t_w, double h_w, out double A_shear)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "t_w", "h_w" }, new object[] { t_w, h_w });
            }
            A_shear = 0;
            RUNAV_Pt3_Ch2_Sc5_Plating_A_Web_Shear_Pt3_Ch2_Sc5_315_OK_Executed = true;

            __evalResult = true;
            //Rule section - RuleBase Name="A_web_shear"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    A_shear =0.001 * h_w * 0.001 * t_w;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "A_shear" }, new object[] { A_shear });
            }
            return __evalResult;
        }

        /// <summary>
        /// For the four flanged profile types, the minimum flange thickness is b_f_out/15. Any
        /// other type returns false with tmin_flange 0. Example: b_f_out 138 gives 9.2.
        /// </summary>
        public bool tmin_flange_Pt3_Ch2_Sc5_315_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double b_f_out, out double tmin_flange)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "stiffenerType", "b_f_out" }, new object[] { stiffenerType, b_f_out });
            }
            tmin_flange = 0;
            RUNAV_Pt3_Ch2_Sc5_Plating_Tmin_Flange_Pt3_Ch2_Sc5_315_OK_Executed = true;

            __evalResult = stiffenerType == StiffenerTypeEnum.L_Profile || stiffenerType == StiffenerTypeEnum.T_Profile || stiffenerType == StiffenerTypeEnum.Bar || stiffenerType == StiffenerTypeEnum.DE_Profile;
            //Rule section - RuleBase Name="tmin_flange"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    tmin_flange = (0.1/1.5) * b_f_out;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "tmin_flange" }, new object[] { tmin_flange });
            }
            return __evalResult;
        }

        /// <summary>
        /// Finds the structural location, derives f1 from Yield, and then reads sigma from a table
        /// for that location and these flags and heights. The three helpers are chained with
        /// &amp;&amp;, so one returning false skips the rest. sigma then stays 0, or keeps whatever
        /// AllowableStresses_fromTable left if that helper itself failed.
        /// </summary>
        public bool AllowableStresses_for_stiffener_at_location_Pt3_Ch2_Sc5_131(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double Yield, bool IsWatertight, bool isPlate, bool SeaPressure, bool Slamming, bool LongitudinalStiffening, double bottomHeight, double neutralaxisHeight, double maindeckHeight, double ZA, double ZR, double xR, double ZPos, out double sigma)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "shipHM", "prLocalScantling", "Yield", "IsWatertight", "isPlate", "SeaPressure", "Slamming", "LongitudinalStiffening", "bottomHeight", "neutralaxisHeight", "maindeckHeight", "ZA", "ZR", "xR", "ZPos" },
                    new object[] { shipHM, prLocalScantling, Yield, IsWatertight, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, xR, ZPos });
            }
            sigma = 0;
            string resultMessage = null;
            double f1 = 0;
            // The location starts as the enum's zero value until StiffenerLocation_sigma_OK sets
            // it through its out parameter.
            EnumPlateLocation stiffenerLocation = 0;
            RUNAV_Pt3_Ch2_Sc5_Plating_AllowableStresses_For_Stiffener_At_Location_Pt3_Ch2_Sc5_131_Executed = true;

            // The order matters: stiffenerLocation and f1 are produced by the first two calls and
            // consumed by the third.
            __evalResult = StiffenerLocation_sigma_OK(shipHM, prLocalScantling, IsWatertight, out stiffenerLocation) && Get_f1(Yield, out f1, out resultMessage) && AllowableStresses_fromTable(shipHM, stiffenerLocation, f1, isPlate, SeaPressure, Slamming, LongitudinalStiffening, bottomHeight, neutralaxisHeight, maindeckHeight, ZA, ZR, xR, ZPos, out sigma);
            //Rule section - RuleBase Name="AllowableStresses_for_stiffener_at_location"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    // The patrol rule flags are read only after the table lookup succeeded. A null
                    // ApplicableRules would throw here and be logged, leaving the table sigma
                    // unscaled.
                    if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
                    {
                        // Raises the table value by 10 percent, for example from 160 to 176.
                        sigma = 1.1 * sigma;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "sigma" }, new object[] { sigma });
            }
            return __evalResult;
        }

        /// <summary>
        /// Chooses a single design pressure for a transverse stiffener from its list of load
        /// calculation points. The result is taken from the end points, from the distance to the
        /// first zero-pressure point, or from the middle point when that one is larger in
        /// magnitude. The guard is always true. An empty list leaves pTot at 0, and a null list
        /// throws and is logged.
        /// </summary>
        public bool p_trvStiffener_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.ListPrLCP LCPs, GALDALOR.Nauticus.Hull.Model.PressureSideEnum pressureSide, out double pTot)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "LCPs", "pressureSide" }, new object[] { LCPs, pressureSide });
            }
            pTot = 0;
            // The same variable is passed for both of GetPressure's first two ref arguments, so
            // those values are overwritten and only the last ref value, the total, is kept.
            double ingnoredMELVENIX = 0;
            double pTot1 = 0;
            double pTot2 = 0;
            double lengthAlongMember = 0;
            double lengthAlongMember2 = 0;
            bool calculationDoneOnMidlength = false;
            int modifierIndex = 0;
            int modifierIndex2 = 0;
            double pTotAtAftEnd = 0;
            RUNAV_Pt3_Ch2_Sc5_Plating_P_TrvStiffener_OKPressureTransverseStiffener_Executed = true;

            try
            {
                ingnoredMELVENIX = 0;
                ingnoredMELVENIX = 0;
                pTot = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            __evalResult = true;
            //Rule section - RuleBase Name="PressureTransverseStiffener"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    // With exactly one load point, its total pressure is the answer, and no
                    // middle-point comparison follows.
                    if (LCPs.Count == 1)
                    {
                        LCPs[0].GetPressure(pressureSide, ref ingnoredMELVENIX, ref ingnoredMELVENIX, ref pTot);
                    }
                    else if (LCPs.Count > 1)
                    {
                        pTot2 = 0;
                        // With several points, pTot2 holds the first point's pressure and pTot
                        // holds the last point's pressure.
                        LCPs[0].GetPressure(pressureSide, ref ingnoredMELVENIX, ref ingnoredMELVENIX, ref  pTot2);
                        pTot = 0;
                        LCPs[LCPs.Count - 1].GetPressure(pressureSide, ref ingnoredMELVENIX, ref ingnoredMELVENIX, ref  pTot);
                        lengthAlongMember = LCPs[LCPs.Count - 1].LengthAlongMember;
                        // If the last point carries pressure, the two ends are averaged. For
                        // example, 40 and 20 give 30.
                        if (Math.Abs(pTot) > 0) 
                        {
                            pTot = (pTot + pTot2) / 2;
                        }
                        else if (lengthAlongMember > 0)
                        {
                            // Here the last point's pressure is exactly zero, so the scan below
                            // always finds a point under 0.001 no later than the last one.
                            calculationDoneOnMidlength = false;
                            lengthAlongMember2 = 0;

                            // The loop stops at the first point whose pressure magnitude is below
                            // 0.001 and records that point's length along the member.
                            for (modifierIndex = 0; modifierIndex < LCPs.Count && !calculationDoneOnMidlength; modifierIndex++)
                            {
                                pTot1 = 0;
                                LCPs[modifierIndex].GetPressure(pressureSide, ref ingnoredMELVENIX, ref ingnoredMELVENIX, ref  pTot1);

                                if (Math.Abs(pTot1) < 0.001)
                                {
                                    calculationDoneOnMidlength = true;
                                    lengthAlongMember2 = LCPs[modifierIndex].LengthAlongMember;
                                }
                            }

                            // The first-point pressure is halved and scaled by the fraction of the
                            // member length reached before the pressure vanished. Example: pTot2
                            // 40, zero reached at 1.5, and total length 3.0 give 1.5/3·40/2 = 10.
                            // If only the last point is zero, the result is pTot2/2.
                            pTot = lengthAlongMember2 / lengthAlongMember * pTot2 / 2;
                        }

                        // Integer division picks the middle index: 5 points give index 2, and 4
                        // points give index 1.
                        modifierIndex2 = (LCPs.Count - 1) / 2;
                        pTotAtAftEnd = 0;

                        LCPs[modifierIndex2].GetPressure(pressureSide, ref ingnoredMELVENIX, ref ingnoredMELVENIX, ref  pTotAtAftEnd);

                        // The middle point wins only when its magnitude is larger, and its sign is
                        // kept. Example: pTot 30 against a middle value of -35 gives -35. When the
                        // last point is zero and its length is not positive, pTot is still 0 at
                        // this step, so any non-zero middle value is taken.
                        if (Math.Abs(pTotAtAftEnd) > Math.Abs(pTot))
                        {
                            pTot = pTotAtAftEnd;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "pTot" }, new object[] { pTot });
            }
            return __evalResult;
        }

        /// <summary>
        /// Gives the web height. The four flanged profile types subtract the flange thickness;
        /// FlatBar, Bulb and other types use the total height unchanged. The guard is always true.
        /// Example: h_tot 250 and t_f_act 12 give 238 for a T_Profile and 250 for a Bulb.
        /// </summary>
        public bool h_w_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double h_tot, double t_f_act, out double h_w)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "stiffenerType", "h_tot", "t_f_act" }, new object[] { stiffenerType, h_tot, t_f_act });
            }
            h_w = 0;
            RUNAV_Pt3_Ch2_Sc5_Plating_H_W_OKHeightOfStiffenerWeb_Executed = true;

            __evalResult = true;
            //Rule section - RuleBase Name="h_w_OK"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    if (stiffenerType == StiffenerTypeEnum.L_Profile || stiffenerType == StiffenerTypeEnum.T_Profile || stiffenerType == StiffenerTypeEnum.Bar || stiffenerType == StiffenerTypeEnum.DE_Profile) 
                    {
                        h_w = h_tot - t_f_act;
                    }
                    else 
                    {
                        h_w = h_tot;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "h_w" }, new object[] { h_w });
            }
            return __evalResult;
        }

        /// <summary>
        /// Sets the eta factor from the member's two position levels read from prEPP. Positions
        /// that match none of the tests leave eta at 0. The guard is always true.
        /// </summary>
        public bool eta_Pt3_Ch2_Sc10_412_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, double Ps, double Pd, out double eta)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "prEPP", "Ps", "Pd" }, new object[] { prEPP, Ps, Pd });
            }
            eta = 0;
            MEnumLevel1 level1 = MEnumLevel1.Unknown;
            MEnumLevel2 level2 = MEnumLevel2.Unknown;
            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Eta_Pt3_Ch2_Sc10_412_OK_Executed = true;

            try
            {
                // The levels are read before the guard. If this throws, the exception goes to the
                // pre-action log and both levels keep their Unknown defaults.
                level1 = prEPP.Level1Position;
                level2 = prEPP.Level2Position;
                bool tst = prEPP.IsTransverselyStiffened;
               
                double tst2= (Ps + 0.5 * Pd) / (Ps + Pd);
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            __evalResult = true;
            //Rule section - RuleBase Name="eta_Pt3_Ch2_Sc10_412_OK"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    // The tests below run in sequence without else, so a later match overwrites an
                    // earlier one. Their order decides the result whenever a position satisfies
                    // more than one test.
                    if (PrUtils.IsSuperstructureSide(level1, level2) || PrUtils.IsSide(level1, level2) || PrUtils.IsSheerStrake(level1, level2))
                    {
                        eta = 1;
                    }

                    if (PrUtils.IsDeck(level1, level2) || PrUtils.IsWetDeck(level1, level2))
                    {
                        eta = 1;
                    }

                    if (PrUtils.IsLongitudinalDoubleBottomGirder(level1, level2) ||
                        PrUtils.IsLongitudinalBottomGirder(level1, level2) ||
                        PrUtils.IsLongitudinalBulkhead(level1, level2) ||
                        PrUtils.IsLongitudinalWashBulkhead(level1, level2) ||
                        PrUtils.IsDeckHouseSideBhd(level1, level2) ||
                        PrUtils.IsTopSideTankBottom(level1, level2) ||
                        PrUtils.IsStringer(level1, level2) ||
                        PrUtils.IsInnerSide(level1, level2))
                    {
                        eta = 1;
                    }

                    // Inner bottom, bottom longitudinal and floor positions end at 0.9 unless the
                    // last test below also matches them.
                    if (PrUtils.IsBottom(level1, level2) ||
                        PrUtils.IsInnerBottom(level1, level2) ||
                        PrUtils.IsBottomLongitudinal(level1, level2) ||
                        PrUtils.IsFloor(level1, level2))
                    {
                        eta = 0.9;
                    }

                    // A bottom position satisfies both this test and the 0.9 test above, so it
                    // ends at 1. Centre line and bilge positions also end at 1.
                    if (level1 == MEnumLevel1.CentreLine || PrUtils.IsBilge(level1, level2) || PrUtils.IsBottom(level1, level2))
                    {
                        eta = 1;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "eta" }, new object[] { eta });
            }
            return __evalResult;
        }

        /// <summary>
        /// Divides the allowable stress by eta. Example: sigma_al 180 and eta 0.9 give 200. With
        /// eta 0, as returned for unmatched positions, double division yields Infinity or NaN
        /// rather than an exception, so nothing is logged.
        /// </summary>
        public bool sigma_c_Pt3_Ch2_Sc10_412_and_512_OK(double sigma_al, double eta, out double sigma_c)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "sigma_al", "eta" }, new object[] { sigma_al, eta });
            }
            sigma_c = 0;
            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_C_Pt3_Ch2_Sc10_412_And_512_OK_Executed = true;

            __evalResult = true;
            //Rule section - RuleBase Name="sigma_c_Pt3_Ch2_Sc10_412_and_512_OK"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    sigma_c = sigma_al / eta;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "sigma_c" }, new object[] { sigma_c });
            }
            return __evalResult;
        }

        /// <summary>
        /// Computes the ratio of the two edge distances from Zn, smaller over larger, when both
        /// edges lie on the same side. The result lies between 0 and 1. Edges on opposite sides of
        /// Zn match neither test, and psi stays 0.
        /// </summary>
        public bool psi_Pt3_Ch2_Sc10_411_OK(double Ztop, double Zbot, double Zn, out double psi)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "Ztop", "Zbot", "Zn" }, new object[] { Ztop, Zbot, Zn });
            }
            psi = 0;
            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Psi_Pt3_Ch2_Sc10_411_OK_Executed = true;

            __evalResult = true;
            //Rule section - RuleBase Name="psi_Pt3_Ch2_Sc10_411_OK"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    // Both edges at or above Zn. Example: Ztop 10, Zbot 6 and Zn 4 give
                    // (6-4)/(10-4) = 0.333.
                    if (Ztop >= Zn && Zbot >= Zn)
                    {
                        psi = Math.Max((Math.Min(Ztop, Zbot) - Zn) / (Math.Max(Ztop, Zbot) - Zn), 0);
                    }

                    // Both edges at or below Zn. Example: Ztop 2, Zbot 0 and Zn 4 give (2-4)/(0-4)
                    // = 0.5. If both edges equal Zn, both tests match and 0/0 gives NaN, which
                    // Math.Max passes through.
                    if (Ztop <= Zn && Zbot <= Zn)
                    {
                        psi = Math.Max((Math.Max(Ztop, Zbot) - Zn) / (Math.Min(Ztop, Zbot) - Zn), 0);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "psi" }, new object[] { psi });
            }
            return __evalResult;
        }

        /// <summary>
        /// Computes kl as 8.4/(psi_factor + 1.1). For psi from 0 to 1, as produced by the psi
        /// method, kl runs from about 7.64 down to 4.0. The guard is always true.
        /// </summary>
        public bool kl_Pt3_Ch2_Sc10_411_OK(double psi_factor, out double kl)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "psi_factor" }, new object[] { psi_factor });
            }
            kl = 0;
            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Kl_Pt3_Ch2_Sc10_411_OK_Executed = true;

            __evalResult = true;
            //Rule section - RuleBase Name="kl_Pt3_Ch2_Sc10_411_OK"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    kl = 8.4 / (psi_factor + 1.1);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "kl" }, new object[] { kl });
            }
            return __evalResult;
        }

        /// <summary>
        /// Sets c by the type of the transverse stiffener when the plate is transversely stiffened:
        /// 1.21 for the four flanged profile types, 1.1 for FlatBar, and 1.05 for anything else.
        /// Plates without transverse stiffening get 0. The guard is always true.
        /// </summary>
        public bool c_Pt3_Ch2_Sc10_411_OK(PrCrossSection crossSection, StiffenerTypeEnum transverseStiffenerType, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, bool isTransverselyStiffened, out double c)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "crossSection", "transverseStiffenerType", "level1Pos", "level2Pos", "isTransverselyStiffened" }, new object[] { crossSection, transverseStiffenerType, level1Pos, level2Pos, isTransverselyStiffened });
            }

            c = 0;
            RUNAV_Pt3_Ch2_Sc10_BucklingControl_C_Pt3_Ch2_Sc10_411_OK_Executed = true;

            __evalResult = true;
            //Rule section - RuleBase Name="c_Pt3_Ch2_Sc10_411_OK"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    if (isTransverselyStiffened)
                    {
                        if (transverseStiffenerType == StiffenerTypeEnum.L_Profile || transverseStiffenerType == StiffenerTypeEnum.T_Profile || transverseStiffenerType == StiffenerTypeEnum.Bar || transverseStiffenerType == StiffenerTypeEnum.DE_Profile)
                        {
                            c = 1.21;
                        }
                        else if (transverseStiffenerType == StiffenerTypeEnum.FlatBar)
                        {
                            c = 1.1;
                        }
                        else
                        {
                            c = 1.05;
                        }
                    }
                    else
                    {
                        c = 0;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "c" }, new object[] { c });
            }
            return __evalResult;
        }

        /// <summary>
        /// Computes 0.9·k_factor·E·(actual_t/(1000·s))². Example: actual_t 10 and s 0.8 give a
        /// ratio of 0.0125; with k_factor 4 and E 206000 the result is about 115.9. With s equal to
        /// 0, double division gives Infinity instead of throwing.
        /// </summary>
        public bool sigma_el_Pt3_Ch2_Sc10_411_OK(double E, double k_factor, double actual_t, double s, out double sigma_el)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "E", "k_factor", "actual_t", "s" }, new object[] { E, k_factor, actual_t, s });
            }
            sigma_el = 0;
            RUNAV_Pt3_Ch2_Sc10_BucklingControl_Sigma_El_Pt3_Ch2_Sc10_411_OK_Executed = true;

            __evalResult = true;
            //Rule section - RuleBase Name="sigma_el_Pt3_Ch2_Sc10_411_OK"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    sigma_el = 0.9 * k_factor * E * Math.Pow((actual_t / (1000 * s)), 2.0);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "sigma_el" }, new object[] { sigma_el });
            }
            return __evalResult;
        }

        /// <summary>
        /// Picks the buckling factor: ks when transversely stiffened, otherwise kl. The c factor is
        /// passed out from the ks helper. Both helpers run first, chained with &amp;&amp;. Example:
        /// a longitudinally stiffened plate with psi 1 gets k = 4.0.
        /// </summary>
        public bool k_factor_Pt3_Ch2_Sc10_411_OK(double psi_factor, double l, double s, StiffenerTypeEnum transverseStiffenerType, PrCrossSection crossSection, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, bool isTransverselyStiffened, out double c, out double k)
        {
            bool __evalResult = false;
            if (rts != null)
            {
                bool __exhaustEval = rts.ExhaustiveEvaluation;
            }

            var __isInstrumentEnabled = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;

            if (__isInstrumentEnabled)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                    new string[] { "psi_factor", "l", "s", "transverseStiffenerType", "crossSection", "level1Pos", "level2Pos", "isTransverselyStiffened" }, new object[] { psi_factor, l, s, transverseStiffenerType, crossSection, level1Pos, level2Pos, isTransverselyStiffened });
            }
            c = 0;
            k = 0;

            double kl = 0;
            double ks = 0;

            RUNAV_Pt3_Ch2_Sc10_BucklingControl_K_Factor_Pt3_Ch2_Sc10_411_OK_Executed = true;

            // kl runs first and its guard is always true, so the ks call is always reached. A
            // false result from ks makes this method return false with k left at 0.
            __evalResult = kl_Pt3_Ch2_Sc10_411_OK(psi_factor, out kl) && ks_Pt3_Ch2_Sc10_411_OK(psi_factor, l, s, transverseStiffenerType, crossSection, level1Pos, level2Pos, isTransverselyStiffened, out c, out ks);
            //Rule section - RuleBase Name="k_factor_Pt3_Ch2_Sc10_411_OK"
            if (__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _TrueLog();
                }

                try
                {
                    if (isTransverselyStiffened)
                    {
                        // When transversely stiffened, c and k both come from the ks helper's
                        // outputs.
                        k = ks;
                    }
                    else
                    {
                        k = kl;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!__evalResult)
            {
                if (__isInstrumentEnabled)
                {
                    _FalseLog();
                }
                __evalResult = false;
            }
            if (__isInstrumentEnabled)
            {
                rts.ExitPredicate(new string[] { "c", "k" }, new object[] { c, k });
            }
            return __evalResult;
        }
    }
}
