/*
 * Computes hull girder design loads and checks as rule predicates: vertical bending moments and
 * shear forces along the length, longitudinal and shear stresses, section moduli, allowable
 * stresses, a plate shear capacity, a permissible shear check, and a helper that records a load in
 * a list. Most predicates share one shape. They zero their out values, set their own _Executed
 * flag, read ship data inside a try, decide a bool result (often by chaining other predicates with
 * &&), compute outputs inside a second try, and return the bool. When the shared rts task runs at
 * RuntimeServiceLevel.Maintenance, those predicates also report their inputs on entry, the true or
 * false branch, and their outputs on exit. The shear predicates build on the bending-moment
 * predicates and on kq_along_length, so a failure in a called predicate stops the chain and leaves
 * the caller's outputs at zero.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common.MessageHandler;
using RuleInterfaces.RU_NAV;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Returns sagging vertical bending moments for a section at xR: the midship still-water
        /// and wave values, and the same values multiplied by the km factor for xR. The result is
        /// true only when the Cw, km and Cb predicates all succeed; otherwise the outputs stay 0. A
        /// hull type other than the three handled below leaves all four outputs at 0 while the
        /// result is still true.
        /// </summary>
        public bool MB_sag_Pt3_Ch1_Sc4_151_OK(Ship shipHM, double xR, out double Msws_mid, out double Msws, out double Mws_mid, out double Mws)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            // Tracing is active only when a runtime task exists and runs at Maintenance level.
            // Every later log call is guarded by this flag, so the same predicate runs silently
            // otherwise.
            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                // Hands the method itself and its input names and values to the runtime task. The
                // ExitPredicate call at the end is guarded by the same flag and there is no early
                // return, so each traced entry gets exactly one exit.
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "shipHM", "xR" }
                ,   new object[] { shipHM, xR }
                );
            }

            // Out values are zeroed first, so callers see 0 when the result is false or a later
            // step throws before assigning them; C# also requires every out value to be set before
            // the method returns.
            Msws_mid = 0d;
            Msws = 0d;
            Mws_mid = 0d;
            Mws = 0d;
            double tmpDbl_lpp = 0d;
            double tmpDbl_TDesign = 0d;
            double tmpDbl_Bwl = 0d;
            double tmpDbl_Bwl2 = 0d;
            double tmpDbl_BtnDesigh = 0d;
            double tmpDbl_ZWeatherTop = 0d;
            double tmpDbl_ZWeatherTop_Plus_2_5TD = 0d;
            double tmpDbl_Cw = 0d;
            double tmpDbl_Cb = 0d;
            double tmpDbl_kmXR = 0d;
            // Default used when the hull type read below throws: the monohull branch is then taken
            // with whatever dimensions were read before the throw.
            RUNAVHullTypeEnums tmpSts_theRUNAVHullType = RUNAVHullTypeEnums.MonoHull_NS4302;
            // The _Executed flag is set before any input is read, so it records that the predicate
            // was entered even when it later returns false.
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_MB_Sag_Pt3_Ch1_Sc4_151_OK_Executed = true;
            // Any exception from these property reads is caught, and every value not yet read
            // keeps its zero default.
            try
            {
                tmpDbl_lpp = shipHM.MainDimensions.L;
                tmpDbl_TDesign = shipHM.MainDimensions.T;
                tmpDbl_Bwl = shipHM.MainDimensions.Bwl;
                tmpDbl_Bwl2 = shipHM.MainDimensions.Bwl2;
                tmpDbl_BtnDesigh = shipHM.GeneralShipData.Btn;
                tmpDbl_ZWeatherTop = shipHM.GeneralShipData.ZWet;
                tmpSts_theRUNAVHullType = shipHM.ApplicableRules.RUNAV_HullType;
            }

            catch (System.Exception exc)
            {
                // After logging, execution falls through to the result step, so a failed read does
                // not stop the called predicates below from running.
                _PreActionExceptionLog(exc);
            }

            // The && chain short-circuits: if Cw fails, km and Cb are not evaluated and their
            // locals stay 0. The result is the conjunction of all three.
            result = Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out tmpDbl_Cw) && km_along_length_Pt3_Ch1_Sc4_152_OK(shipHM, xR, out tmpDbl_kmXR) && Cb_OK(shipHM, out tmpDbl_Cb);
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // The factor is clamped at 0 from below. For example, T = 2, Cw = 0.4 and ZWet
                    // = 2 give 1 - (2 - 1) / (1 + 1) = 0.5; ZWet = 3 gives 1 - 2/2 = 0, and
                    // anything higher is clamped to 0. A ZWet below 0.5 T gives a factor above 1.
                    // Only the twin-hull branch uses it.
                    tmpDbl_ZWeatherTop_Plus_2_5TD = Math.Max(1 - ((tmpDbl_ZWeatherTop - (0.5 * tmpDbl_TDesign)) / (0.5 * tmpDbl_TDesign + 2.5 * tmpDbl_Cw)), 0);
                    if (tmpSts_theRUNAVHullType == RUNAVHullTypeEnums.MonoHull_NS4302)
                    {
                        Msws_mid = 0;
                        // The monohull wave moment uses Bwl. For example, Cw = 0.4, L = 30, Bwl =
                        // 8 and Cb = 0.5 give -0.14 × 0.4 × 900 × 8 × 1.2 = -483.84, so the moment
                        // is negative for positive inputs. The midship still-water value is fixed
                        // at 0 in this branch.
                        Mws_mid = -0.14 * tmpDbl_Cw * tmpDbl_lpp * tmpDbl_lpp * tmpDbl_Bwl * (tmpDbl_Cb + 0.7d);
                        // Use Bwl
                    }

                    else if (tmpSts_theRUNAVHullType == RUNAVHullTypeEnums.CatamaranNS4302 || tmpSts_theRUNAVHullType == RUNAVHullTypeEnums.SWATH)
                    {
                        Msws_mid = 0;
                        // The breadth term for catamaran and SWATH is Bwl2 plus the clamped factor
                        // times Btn. With Bwl2 = 4, a factor of 0.5 and Btn = 6 it becomes 7,
                        // taking the place of Bwl in the monohull formula.
                        Mws_mid = -0.14 * tmpDbl_Cw * tmpDbl_lpp * tmpDbl_lpp * (tmpDbl_Bwl2 + tmpDbl_ZWeatherTop_Plus_2_5TD * tmpDbl_BtnDesigh) * (tmpDbl_Cb + 0.7d);
                        // Use Bwl2
                    }

                    // Both midship values are scaled by km at xR, so Msws and Mws equal the
                    // midship values from 0.4 L to 0.75 L and fall off linearly toward both ends.
                    // With km = 0.5, the monohull example gives Mws = -241.92.
                    Msws = Msws_mid * tmpDbl_kmXR;
                    Mws = Mws_mid * tmpDbl_kmXR;
                }

                catch (System.Exception exc)
                {
                    // An exception here is logged, but the result remains true and the outputs
                    // keep whatever was assigned before the throw.
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                // Outputs are reported on every traced path, including false results, where they
                // are still 0.
                rts.ExitPredicate
                (
                    new string[] { "Msws_mid", "Msws", "Mws_mid", "Mws" }
                ,   new object[] { Msws_mid, Msws, Mws_mid, Mws }
                );
            }

            return result;
        }

        /// <summary>
        /// Gives the km distribution factor at xR as a piecewise-linear function of xR / L. It
        /// rises from 0 at xR = 0 to 1 at 0.4 L, stays flat to 0.75 L, then falls to 0 at L. It has
        /// no gate of its own and always returns true.
        /// </summary>
        public bool km_along_length_Pt3_Ch1_Sc4_152_OK(Ship shipHM, double xR, out double km)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "shipHM", "xR" }
                ,   new object[] { shipHM, xR }
                );
            }

            km = 0d;
            double tmpDbl_lpp = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Km_Along_Length_Pt3_Ch1_Sc4_152_OK_Executed = true;
            try
            {
                tmpDbl_lpp = shipHM.MainDimensions.L;
            }

            catch (System.Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            // No other predicate gates this one, so the result is fixed to true.
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // The ratio is recomputed in each test. With L = 0 the double division yields
                    // infinity or NaN instead of throwing; a NaN ratio (xR = 0) fails both
                    // comparisons and lands in the km = 1 branch.
                    if(xR/tmpDbl_lpp < 0.4)
                    {
                        // For example, xR = 10 and L = 50 give a ratio of 0.2 and km = 0.5. At a
                        // ratio of 0.4 this line would give exactly 1, matching the flat part.
                        // Negative ratios give negative km.
                        km = 2.5 * (xR/tmpDbl_lpp);
                    }

                    else if(xR/tmpDbl_lpp > 0.75)
                    {
                        // Meets the flat part at 0.75 (-3 + 4 = 1) and reaches 0 at a ratio of 1;
                        // a ratio of 0.9 gives 0.4. Ratios above 1 give negative km.
                        km = -4 * (xR/tmpDbl_lpp) + 4;
                    }

                    else
                    {
                        km = 1;
                    }
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "km" }
                ,   new object[] { km }
                );
            }

            return result;
        }

        /// <summary>
        /// Vertical shear at xR for the crest case: the first out value of
        /// MB_crest_Pt3_Ch1_Sc4_123_OK (taken into tmpDbl_Ct), shaped by kq at xR and divided by a
        /// quarter of L.
        /// </summary>
        public bool Q_crest_Pt3_Ch1_Sc4_161_and_162_OK(Ship shipHM, double xR, out double Qxc)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "shipHM", "xR" }
                ,   new object[] { shipHM, xR }
                );
            }

            Qxc = 0d;
            double tmpDbl_lpp = 0d;
            double tmpDbl_Msw = 0d;
            double tmpDbl_kq = 0d;
            double tmpDbl_Ct = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Crest_Pt3_Ch1_Sc4_161_And_162_OK_Executed = true;
            try
            {
                tmpDbl_lpp = shipHM.MainDimensions.L;
            }

            catch (System.Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            // MB_crest runs first; kq is computed only when it succeeds, otherwise Qxc stays 0.
            result = MB_crest_Pt3_Ch1_Sc4_123_OK(shipHM, xR, out tmpDbl_Ct, out tmpDbl_Msw) && kq_along_length_Pt3_Ch1_Sc4_162_OK(shipHM, xR, out tmpDbl_kq);
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // For example, kq = 1, Ct = 500 and L = 40 give 500 / 10 = 50. L = 0 yields
                    // infinity or NaN, not an exception.
                    Qxc = tmpDbl_kq * tmpDbl_Ct / (0.25 * tmpDbl_lpp);
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "Qxc" }
                ,   new object[] { Qxc }
                );
            }

            return result;
        }

        /// <summary>
        /// Absolute longitudinal stress from the sum of still-water and wave moments over the
        /// section modulus Z_A. The inputs come from the caller, not from the ship model, and the
        /// result is always true.
        /// </summary>
        public bool sigma_L_OK(double Msw, double Mw, double Z_A, out double sigma_L)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "Msw", "Mw", "Z_A" }
                ,   new object[] { Msw, Mw, Z_A }
                );
            }

            {
                sigma_L = 0d;
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Sigma_L_OKNormalStressInducedByVerticalBendingMoment_Executed = true;
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // For example, Msw = 200, Mw = -500 and Z_A = 0.01 give (-300) / 10 = -30,
                    // reported as 30. Z_A = 0 gives infinity or NaN without an exception.
                    sigma_L = Math.Abs((Msw + Mw) / (1000 * Z_A));
                    // Converts Msw and Mw to kNm, sigma_L to MPa
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "sigma_L" }
                ,   new object[] { sigma_L }
                );
            }

            return result;
        }

        /// <summary>
        /// Section modulus at the bottom: I_y divided by the distance from z_bottom up to the
        /// neutral axis. Always returns true.
        /// </summary>
        public bool SectionModulusAtBottom(double I_y, double neutralAxis, double z_bottom, out double Z_B)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "I_y", "neutralAxis", "z_bottom" }
                ,   new object[] { I_y, neutralAxis, z_bottom }
                );
            }

            Z_B = 0d;
            double tmpDbl_V = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_SectionModulusAtBottom_Executed = true;
            try
            {
                // The lever arm is neutralAxis - z_bottom, positive when the bottom lies below the
                // axis; a bottom above it gives a negative modulus.
                tmpDbl_V = neutralAxis - z_bottom;
            }

            catch (System.Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // For example, I_y = 2, neutralAxis = 3 and z_bottom = 0.5 give 2 / 2.5 = 0.8.
                    // Equal heights give infinity (or NaN when I_y is 0) instead of an exception,
                    // so the catch never sees this case.
                    Z_B = I_y / tmpDbl_V;
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "Z_B" }
                ,   new object[] { Z_B }
                );
            }

            return result;
        }

        /// <summary>
        /// Section modulus at the deck, I_y / V_D. Unlike the bottom version, it takes the lever
        /// arm directly instead of computing it from heights.
        /// </summary>
        public bool SectionModulusAtDeck(double I_y, double V_D, out double Z_D)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "I_y", "V_D" }
                ,   new object[] { I_y, V_D }
                );
            }

            {
                Z_D = 0d;
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_SectionModulusAtDeck_Executed = true;
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // For example, I_y = 2 and V_D = 4 give 0.5. V_D = 0 gives infinity or NaN,
                    // and the result stays true.
                    Z_D = I_y / V_D;
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "Z_D" }
                ,   new object[] { Z_D }
                );
            }

            return result;
        }

        /// <summary>
        /// Gives the kq shear distribution factor at xR from the ratio xR / L. It rises to about 1
        /// by 0.15, holds 1 up to 0.35, dips to 0.7 between 0.4 and 0.55, returns to 1 from 0.65 to
        /// 0.85, then falls to 0 at L. Linear ramps join the flat parts, and the result is always
        /// true.
        /// </summary>
        public bool kq_along_length_Pt3_Ch1_Sc4_162_OK(Ship shipHM, double xR, out double kq)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "shipHM", "xR" }
                ,   new object[] { shipHM, xR }
                );
            }

            kq = 0d;
            double tmpDbl_lpp = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kq_Along_Length_Pt3_Ch1_Sc4_162_OK_Executed = true;
            try
            {
                tmpDbl_lpp = shipHM.MainDimensions.L;
            }

            catch (System.Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // Tests run in order, so each later branch sees only ratios not caught above.
                    // Note that 6.7 × 0.15 = 1.005 slightly overshoots the plateau at its start.
                    if(xR/tmpDbl_lpp < 0.15)
                    {
                        kq = 6.7 * (xR/tmpDbl_lpp);
                    }
                    
                    else if((xR/tmpDbl_lpp >= 0.15 && xR/tmpDbl_lpp <= 0.35)|| (xR/tmpDbl_lpp >= 0.65 && xR/tmpDbl_lpp <= 0.85))
                    {
                        // Covers both closed bands, 0.15–0.35 and 0.65–0.85. The boundary values
                        // belong to the plateau, not to the neighbouring ramps.
                        kq = 1;
                    }

                    else if(xR/tmpDbl_lpp >= 0.4 && xR/tmpDbl_lpp <= 0.55)
                    {
                        // Closed band 0.4–0.55 at 0.7. The ramps on either side end at exactly 0.7
                        // at these bounds.
                        kq = 0.7;
                    }
                    
                    else if(xR/tmpDbl_lpp > 0.35 && xR/tmpDbl_lpp < 0.4)
                    {
                        // Open band between 0.35 and 0.4: 3.1 - 6 × 0.35 = 1 and 3.1 - 6 × 0.4 =
                        // 0.7, so the ramp joins both plateaus. A ratio of 0.375 gives 0.85.
                        kq = -6 * (xR/tmpDbl_lpp) + 3.1;
                    }
                    
                    else if(xR/tmpDbl_lpp > 0.55 && xR/tmpDbl_lpp < 0.65)
                    {
                        // Open band between 0.55 and 0.65: 3 × 0.55 - 0.95 = 0.7 and 3 × 0.65 -
                        // 0.95 = 1. A ratio of 0.6 gives 0.85.
                        kq = 3 * (xR/tmpDbl_lpp) - 0.95;
                    }

                    else
                    {
                        // Reached for ratios above 0.85, and also for a NaN or infinite ratio from
                        // L = 0, since every comparison above is then false. A ratio of 0.9 gives
                        // 0.67 and a ratio of 1 gives 0.
                        kq = -6.7 * (xR/tmpDbl_lpp) + 6.7;                       
                    }
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "kq" }
                ,   new object[] { kq }
                );
            }

            return result;
        }

        /// <summary>
        /// Same construction as the crest shear, but the moment comes from the first out value of
        /// MB_hollow_Pt3_Ch1_Sc4_133_OK.
        /// </summary>
        public bool Q_hollow_Pt3_Ch1_Sc4_161_and_162_OK(Ship shipHM, double xR, out double Qxh)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "shipHM", "xR" }
                ,   new object[] { shipHM, xR }
                );
            }

            Qxh = 0d;
            double tmpDbl_lpp = 0d;
            double tmpDbl_Msw = 0d;
            double tmpDbl_kq = 0d;
            double tmpDbl_Ch = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Hollow_Pt3_Ch1_Sc4_161_And_162_OK_Executed = true;
            try
            {
                tmpDbl_lpp = shipHM.MainDimensions.L;
            }

            catch (System.Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            // Short-circuit: a failed hollow moment skips kq and leaves Qxh at 0.
            result = MB_hollow_Pt3_Ch1_Sc4_133_OK(shipHM, xR, out tmpDbl_Ch, out tmpDbl_Msw) && kq_along_length_Pt3_Ch1_Sc4_162_OK(shipHM, xR, out tmpDbl_kq);
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // For example, kq = 0.85, Ch = 300 and L = 40 give 255 / 10 = 25.5.
                    Qxh = tmpDbl_kq * tmpDbl_Ch / (0.25 * tmpDbl_lpp);
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "Qxh" }
                ,   new object[] { Qxh }
                );
            }

            return result;
        }

        /// <summary>
        /// Shear forces at xR from the sagging moments: Qsws uses MB_sag's first out value and Qws
        /// its third, each shaped by kq and divided by L / 4.
        /// </summary>
        public bool Q_sag_Pt3_Ch1_Sc4_161_and_162_OK(Ship shipHM, double xR, out double Qsws, out double Qws)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "shipHM", "xR" }
                ,   new object[] { shipHM, xR }
                );
            }

            Qsws = 0d;
            Qws = 0d;
            double tmpDbl_lpp = 0d;
            double tmpDbl_Msw = 0d;
            double tmpDbl_kq = 0d;
            double tmpDbl_Ct = 0d;
            double tmpDbl_Mws = 0d;
            double tmpDbl_Cs = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Sag_Pt3_Ch1_Sc4_161_And_162_OK_Executed = true;
            try
            {
                tmpDbl_lpp = shipHM.MainDimensions.L;
            }

            catch (System.Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            // MB_sag's four out values arrive by position: Msws_mid into tmpDbl_Ct, Msws into
            // tmpDbl_Msw, Mws_mid into tmpDbl_Mws and Mws into tmpDbl_Cs. The two shears are
            // therefore built from the midship moments, not the km-scaled ones. A hull type that
            // MB_sag does not handle leaves both shears at 0 with a true result.
            result = MB_sag_Pt3_Ch1_Sc4_151_OK(shipHM, xR, out tmpDbl_Ct, out tmpDbl_Msw, out tmpDbl_Mws, out tmpDbl_Cs) && kq_along_length_Pt3_Ch1_Sc4_162_OK(shipHM, xR, out tmpDbl_kq);
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // MB_sag sets Msws_mid to 0 in both of its hull branches, so Qsws comes out 0
                    // whenever that moment was computed.
                    Qsws = tmpDbl_kq * tmpDbl_Ct / (0.25 * tmpDbl_lpp);
                    // With the monohull example, Mws_mid = -483.84, kq = 0.85 and L = 30 give
                    // -483.84 × 0.85 / 7.5 = -54.8352.
                    Qws = tmpDbl_kq * tmpDbl_Mws / (0.25 * tmpDbl_lpp);
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "Qsws", "Qws" }
                ,   new object[] { Qsws, Qws }
                );
            }

            return result;
        }

        /// <summary>
        /// Hogging counterpart of the sagging shear: Qswh and Qwh take the first and third out
        /// values of MB_hog_Pt3_Ch1_Sc4_151_OK.
        /// </summary>
        public bool Q_hog_Pt3_Ch1_Sc4_161_and_162_OK(Ship shipHM, double xR, out double Qswh, out double Qwh)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "shipHM", "xR" }
                ,   new object[] { shipHM, xR }
                );
            }

            Qswh = 0d;
            Qwh = 0d;
            double tmpDbl_lpp = 0d;
            double tmpDbl_Msw = 0d;
            double tmpDbl_kq = 0d;
            double tmpDbl_Ct = 0d;
            double tmpDbl_Mwh = 0d;
            double tmpDbl_Cs = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_Hog_Pt3_Ch1_Sc4_161_And_162_OK_Executed = true;
            try
            {
                tmpDbl_lpp = shipHM.MainDimensions.L;
            }

            catch (System.Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            // Same short-circuit as the other shear predicates: when MB_hog fails, kq is skipped
            // and both outputs stay 0.
            result = MB_hog_Pt3_Ch1_Sc4_151_OK(shipHM, xR, out tmpDbl_Ct, out tmpDbl_Msw, out tmpDbl_Mwh, out tmpDbl_Cs) && kq_along_length_Pt3_Ch1_Sc4_162_OK(shipHM, xR, out tmpDbl_kq);
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // Both shears share the kq factor and the L / 4 divisor, so at a given xR they
                    // differ only through the two moments.
                    Qswh = tmpDbl_kq * tmpDbl_Ct / (0.25 * tmpDbl_lpp);
                    Qwh = tmpDbl_kq * tmpDbl_Mwh / (0.25 * tmpDbl_lpp);
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "Qswh", "Qwh" }
                ,   new object[] { Qswh, Qwh }
                );
            }

            return result;
        }

        /// <summary>
        /// Allowable hull girder shear stress, derived from the allowable normal stress by the
        /// factor 1/√3.
        /// </summary>
        public bool Allowable_hgshear_Pt3_Ch2_Sc4_313_OK(double f1, out double tau)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "f1" }
                ,   new object[] { f1 }
                );
            }

            tau = 0d;
            double tmpDbl_sigma = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgshear_Pt3_Ch2_Sc4_313_OK_Executed = true;
            // The allowable stress 175 × f1 is fetched first. That predicate always returns true,
            // so this one does too.
            result = Allowable_hgstress_Pt3_Ch2_Sc4_211_OK(f1, out tmpDbl_sigma);
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // For example, f1 = 1 gives sigma = 175 and tau ≈ 175 / 1.732 ≈ 101.04.
                    tau = tmpDbl_sigma / Math.Sqrt(3);
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "tau" }
                ,   new object[] { tau }
                );
            }

            return result;
        }

        /// <summary>
        /// Hull girder normal stresses at height z. The still-water and load-case wave parts are
        /// each moment / I_y times the lever arm (z - z_NA), divided by 1000; sigma_hg is their
        /// sum. Always returns true.
        /// </summary>
        public bool sigma_hg_parameters_OK(double Msw, double Mw_LC, double I_y, double z_NA, double y, double z, out double sigma_hg, out double sigma_sw, out double sigma_w_LC)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "Msw", "Mw_LC", "I_y", "z_NA", "y", "z" }
                ,   new object[] { Msw, Mw_LC, I_y, z_NA, y, z }
                );
            }

            {
                sigma_hg = 0d;
                sigma_sw = 0d;
                sigma_w_LC = 0d;
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Sigma_Hg_OKHullGirderStressReturningMoreParameters_Executed = true;
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // Points above the neutral axis take the sign of the moment and points below
                    // take the opposite sign. For example, Msw = 1000, I_y = 2, z = 5 and z_NA = 3
                    // give 500 × 2 / 1000 = 1.
                    sigma_sw = Msw / I_y * (z - z_NA) / 1000;

                    sigma_w_LC = Mw_LC / I_y * (z - z_NA) / 1000;

                    // The sum keeps signs, so opposing still-water and wave stresses partly
                    // cancel; unlike sigma_L_OK, no absolute value is taken.
                    sigma_hg = sigma_sw + sigma_w_LC;
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "sigma_hg", "sigma_sw", "sigma_w_LC" }
                ,   new object[] { sigma_hg, sigma_sw, sigma_w_LC }
                );
            }

            return result;
        }

        public bool sigma_hg_OK(double Msw, double Mws_LC, double I_y, double z_NA, double Mwh_LC, double y, double z, out double sigma_hg)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "Msw", "Mws_LC", "I_y", "z_NA", "Mwh_LC", "y", "z" }
                ,   new object[] { Msw, Mws_LC, I_y, z_NA, Mwh_LC, y, z }
                );
            }

            {
                sigma_hg = 0d;
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Sigma_Hg_OKHullGirderStress_Executed = true;
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "sigma_hg" }
                ,   new object[] { sigma_hg }
                );
            }

            return result;
        }

        /// <summary>
        /// Sub2 runs when Sub1 fails, or whenever exhaustive evaluation is on. Its tau_hg is taken
        /// only when Sub1 failed, and the result is true if either sub-predicate succeeded.
        /// </summary>
        public bool tau_hg_OK(double Q_R_x, double q_v, double t_ij, out double tau_hg)
        {
            bool result = false;
            // With exhaustive evaluation on, the second sub-predicate runs even after the first
            // has succeeded, but the first one's value is kept.
            bool _isTraceLoggingOn = rts == null ? false : rts.ExhaustiveEvaluation;
            bool _isLoggingOn = rts is null ? false : rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            // Sub1 always runs first and writes tau_hg directly, so when both sub-predicates fail
            // the caller gets Sub1's value.
            result = tau_hg_OK_Sub1(Q_R_x, q_v, t_ij, out tau_hg);
            if(!result || _isTraceLoggingOn)
            {
                if (tau_hg_OK_Sub2(Q_R_x, q_v, t_ij, out var tau_hg2) && !result) { tau_hg = tau_hg2; result = true; }
            }
            return result;
        }

        /// <summary>
        /// Checks the still-water shear against the capacity left after the wave shear: Qsw_perm =
        /// Q_R - |Qw|, and statusOK says whether |Qsw| fits within it. Only three load scenarios
        /// are checked; any other leaves statusOK false and Qsw_perm at 0, while the result is
        /// still true.
        /// </summary>
        public bool PermissibleVerticalShearForce(Ship theShip, RUNAVLoadScenarioEnum loadScenario, double Qsw, double Qsw_p, double Q_R, double Qw, out bool statusOK, out double Qsw_perm)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "theShip", "loadScenario", "Qsw", "Qsw_p", "Q_R", "Qw" }
                ,   new object[] { theShip, loadScenario, Qsw, Qsw_p, Q_R, Qw }
                );
            }

            {
                statusOK = false;
                Qsw_perm = 0d;
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_PermissibleVerticalShearForce_Executed = true;
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try {
                    if ((loadScenario == RUNAVLoadScenarioEnum.IntactHullPrincipal) || (loadScenario == RUNAVLoadScenarioEnum.FloodingPrincipal) || (loadScenario == RUNAVLoadScenarioEnum.DamageLocal_PanelsNetPressure))
                    {
                        // For example, Q_R = 10 and Qw = -3 give Qsw_perm = 7; Qsw = -6 passes
                        // since 6 ≤ 7, and Qsw = 8 fails. A wave shear larger than Q_R makes
                        // Qsw_perm negative, so every Qsw fails.
                        Qsw_perm = Q_R - Math.Abs(Qw);
                        // Equality counts as passing.
                        if (Qsw_perm >= Math.Abs(Qsw))
                        {
                            statusOK = true;
                        }
                        else
                        {
                            statusOK = false;
                        }
                    }
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "statusOK", "Qsw_perm" }
                ,   new object[] { statusOK, Qsw_perm }
                );
            }

            return result;
        }

        /// <summary>
        /// Derives AR from the HSLC displacement, the design draught and the acg acceleration as
        /// 0.7 × Disp × (1 + 0.2 × acg / g) / T, with g = 9.81. The result is whatever
        /// acg_Pt3_Ch1_Sc3_221_OK returns.
        /// </summary>
        public bool AR_crest_Pt3_Ch1_Sc4_121_OK(Ship shipHM, out double AR)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "shipHM" }
                ,   new object[] { shipHM }
                );
            }

            AR = 0d;
            double tmpDbl_lpp = 0d;
            double tmpDbl_Tdesign = 0d;
            double tmpDbl_Disp = 0d;
            double tmpDbl_acg = 0d;
            double tmpDbl_g = 0d;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_AR_Crest_Pt3_Ch1_Sc4_121_OK_Executed = true;
            try
            {
                tmpDbl_lpp = shipHM.MainDimensions.L;
                tmpDbl_Tdesign = shipHM.MainDimensions.T;
                tmpDbl_Disp = shipHM.MainDimensions.DisplacementHSLC;
                // g is assigned after the ship reads in the same try, so if any of those reads
                // throws, g stays 0 and acg / g becomes infinity or NaN.
                tmpDbl_g = 9.81d;
            }

            catch (System.Exception exc)
            {
                _PreActionExceptionLog(exc);
            }

            result = acg_Pt3_Ch1_Sc3_221_OK(shipHM, out tmpDbl_acg);
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // For example, Disp = 100, acg = 9.81 and T = 2 give 0.7 × 100 × 1.2 / 2 = 42.
                    // Doubling acg to 19.62 raises the bracket to 1.4 and AR to 49.
                    AR = 0.7d * tmpDbl_Disp * ((1 + 0.2 * (tmpDbl_acg/tmpDbl_g))/ tmpDbl_Tdesign);
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "AR" }
                ,   new object[] { AR }
                );
            }

            return result;
        }

        /// <summary>
        /// Vertical shear capacity of one plate from its permissible shear stress, thickness and
        /// q_vi. Always returns true.
        /// </summary>
        public bool Q_R_OK(double tau_i_perm, double t_i, double q_vi, out double Q_R_plate)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "tau_i_perm", "t_i", "q_vi" }
                ,   new object[] { tau_i_perm, t_i, q_vi }
                );
            }

            {
                Q_R_plate = 0d;
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Q_RVerticalShearCapacity_Executed = true;
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    // For example, tau_i_perm = 100, t_i = 5 and q_vi = 0.25 give 100 × 5 / 0.25 ×
                    // 0.001 = 2. The absolute value drops the sign of q_vi; q_vi = 0 gives
                    // infinity or NaN.
                    Q_R_plate = Math.Abs(tau_i_perm * t_i / q_vi * 0.001); // Returns Q_R_plate in MN
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "Q_R_plate" }
                ,   new object[] { Q_R_plate }
                );
            }

            return result;
        }

        /// <summary>
        /// Records one hull girder load value, with its position and its scenario, condition, case
        /// and name labels, by appending a new HullGirderLoad to the caller's list. The list is
        /// changed in place, and there are no out values.
        /// </summary>
        public bool addHullGirderLoadToList(double xPos, string loadScenario, string loadCondition, string loadCase, string loadName, double loadValue, ListHullGirderLoad hullGirderLoadsList)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "xPos", "loadScenario", "loadCondition", "loadCase", "loadName", "loadValue", "hullGirderLoadsList" }
                ,   new object[] { xPos, loadScenario, loadCondition, loadCase, loadName, loadValue, hullGirderLoadsList }
                );
            }

            HullGirderLoad addHullGirderLoad = null;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_AddHullGirderLoadToList_Executed = true;
            // The result is set to true before the add is attempted, so an exception from creating
            // or adding the entry is only logged and the method still reports success.
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    addHullGirderLoad = new HullGirderLoad();
                    addHullGirderLoad.XPos = xPos;
                    addHullGirderLoad.LoadScenario = loadScenario;
                    addHullGirderLoad.LoadCondition = loadCondition;
                    addHullGirderLoad.LoadCase = loadCase;
                    addHullGirderLoad.LoadName = loadName;
                    addHullGirderLoad.LoadValue = loadValue;
                    hullGirderLoadsList.Add(addHullGirderLoad);
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                // There are no outputs to report, so the exit trace carries empty arrays.
                rts.ExitPredicate
                (
                    new string[] {  }
                ,   new object[] {  }
                );
            }

            return result;
        }

        /// <summary>
        /// Allowable hull girder normal stress, 175 × f1; for example, f1 = 0.8 gives 140. Always
        /// returns true.
        /// </summary>
        public bool Allowable_hgstress_Pt3_Ch2_Sc4_211_OK(double f1, out double sigma)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "f1" }
                ,   new object[] { f1 }
                );
            }

            {
                sigma = 0d;
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgstress_Pt3_Ch2_Sc4_211_OK_Executed = true;
            result = true;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    sigma = 175 * f1;
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "sigma" }
                ,   new object[] { sigma }
                );
            }

            return result;
        }

        /// <summary>
        /// Aluminium variant. The result equals isWelded, so a non-welded member returns false with
        /// sigma at 0; a welded member gets 175 × f1, the same value as
        /// Allowable_hgstress_Pt3_Ch2_Sc4_211_OK.
        /// </summary>
        public bool Allowable_hgstress_Alu_Pt3_Ch3_Sc4_213_OK(bool isWelded, double f1, out double sigma)
        {
            bool result = false;
            RuntimeTask _rts_temp;
            if (!((_rts_temp = rts) is null))
            {
                var _ = _rts_temp.ExhaustiveEvaluation;
            }

            bool _isLoggingOn = !(rts is null) && rts.ServiceLevel == RuntimeServiceLevel.Maintenance;
            if (_isLoggingOn)
            {
                rts.EnterPredicate
                (
                    System.Reflection.MethodBase.GetCurrentMethod()
                ,   new string[] { "isWelded", "f1" }
                ,   new object[] { isWelded, f1 }
                );
            }

            {
                sigma = 0d;
            }
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Allowable_Hgstress_Alu_Pt3_Ch3_Sc4_213_OK_Executed = true;
            // The flag alone is the gate; no other predicate is consulted.
            result = isWelded;
            if (result)
            {
                if (_isLoggingOn)
                {
                    _TrueLog();
                }

                try
                {
                    sigma = 175 * f1;
                }

                catch (System.Exception exc)
                {
                    _TrueActionExceptionLog(exc);
                }
            }

            else if (!result)
            {
                if (_isLoggingOn)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (_isLoggingOn)
            {
                rts.ExitPredicate
                (
                    new string[] { "sigma" }
                ,   new object[] { sigma }
                );
            }

            return result;
        }

    }
}
