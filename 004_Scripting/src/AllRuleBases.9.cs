using System;
using System.Collections.Generic;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
namespace Scripting
{
#pragma warning disable CS0219, CS0168, CS1998, CS0162
    public partial class AllRuleBases
    {
        /// <summary>
        /// Computes the roll-induced acceleration at. Returns false only when Cw or the hull count
        /// cannot be obtained; a failure inside the calculation is logged and the outputs stay at
        /// their defaults, so a true result does not prove that at was set.
        /// </summary>
        public bool at_Pt3_Ch1_Sc3_232_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double theta_r, out double r_r, out double T_R, out double at)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM" }, new object[] { shipHM });
            theta_r = default;
            r_r = default;
            T_R = default;
            at = default;
            double L = default;
            double T = default;
            double Beta_r = default;
            double Bw_L = default;
            double D = default;
            double V = default;
            double Cw = default;
            double Hs = default;
            double Ra = default;
            double n = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_At_Pt3_Ch1_Sc3_232_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
                D = shipHM.MainDimensions.D;
                V = shipHM.GeneralShipData.V;
                // The roll period grows with the square root of L, and V/L is capped at 4. For
                // example, L = 100 and V = 30 give 10 / (1.05 + 0.175 * 0.3) = 10 / 1.1025, about
                // 9.07.
                T_R = Math.Pow(L, 0.5) / (1.05 + 0.175 * Math.Min(V / L, 4));
                // Half the depth is the default lever reference. It is replaced by the draught
                // below when the vessel has more than one hull.
                Hs = 0.5 * D;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            // Short-circuit evaluation means n stays 0 when Cw fails. The false branch then runs,
            // so n is never read in that case.
            __result = Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out Cw) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out n);
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    if (n > 1)
                    {
                        Hs = shipHM.MainDimensions.T;
                    }
                    Ra = 0.6 * Cw;
                    // This is the roll amplitude in radians, using pi rounded to 3.14. For
                    // example, Cw = 6 gives Ra = 3.6, and with L = 100 theta_r = 3.14 * 3.6 / 200,
                    // about 0.0565.
                    theta_r = 3.14 * Ra / (2 * L);
                    // r_r is the vertical lever arm, D minus Hs. It can be zero or negative when
                    // the draught is at least D on a multihull.
                    r_r = D - Hs;
                    // 6.28 / T_R is the angular frequency. With T_R about 9.07, theta_r 0.0565 and
                    // r_r 5, at is about 0.48 * 0.0565 * 5, roughly 0.136.
                    at =  Math.Pow(6.28 / T_R, 2)  * theta_r * r_r;
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "theta_r", "r_r", "T_R", "at" }, new object[] { theta_r, r_r, T_R, at });
            return __result;
        }

#if !HSLC // the HSLC project builds 007's form (007_Scripting/src/AllRuleBases.cs.cs)
        /// <summary>
        /// Always returns true and leaves Hs at 0. Callers get no value for Hs from this method.
        /// </summary>
        public bool HS_Pt3_Ch1_Sc3_212_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Hs)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM" }, new object[] { shipHM });
            Hs = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_HS_Pt3_Ch1_Sc3_212_OK_Executed = true;
            __result = true;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "Hs" }, new object[] { Hs });
            return __result;
        }
#endif

        /// <summary>
        /// Wave coefficient. Returns false only when no f_r table entry exists for the service
        /// code. Patrol notations override the result and ignore f_r.
        /// </summary>
        public bool Cw_Pt3_Ch1_Sc3_121_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cw)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM" }, new object[] { shipHM });
            Cw = default;
            double L = default;
            GALDALOR.Nauticus.Hull.CsisModel.RUNAVRestrictedServiceTypes ServiceCode = default;
            double f_rTable = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Cw_Pt3_Ch1_Sc3_121_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
                ServiceCode = shipHM.ApplicableRules.RUNAVServiceCode;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            // If reading the ship model failed above, ServiceCode is still its default value, and
            // that default is what gets looked up here.
            __result = Get_f_rTable(ServiceCode, out f_rTable);
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    // This is a two-part formula that is continuous at L = 100, where both
                    // branches give 8 * f_r. For example, L = 150 gives (6 + 3) * f_r = 9 * f_r.
                    if (L > 100)
                    {
                        Cw = (6 + 0.02 * L) * f_rTable;
                    }
                    else
                    {
                        Cw = 0.08 * L * f_rTable;
                    }

                    // This check comes last so that it overrides both length branches. For a
                    // patrol vessel of L = 150 the result is 12, not 9 * f_r.
                    if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS) 
                    {
                        Cw = 0.08  * L;
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "Cw" }, new object[] { Cw });
            return __result;
        }

        /// <summary>
        /// Bottom slamming pressure. Psl stays 0 and the method still returns true when V/sqrt(L)
        /// is below 3 or any of the factor checks fails. Only a failed V/sqrt(L) lookup returns
        /// false.
        /// </summary>
        public bool Psl_Pt3_Ch1_Sc3_321_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, bool thisIsAPlate, double s, double l, double xR, double x_Beta, out double Psl)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "thisIsAPlate", "s", "l", "xR", "x_Beta" }, new object[] { shipHM, thisIsAPlate, s, l, xR, x_Beta });
            Psl = default;
            double L = default;
            double Tdesign = default;
            double DipLoad = default;
            double T = default;
            double P_sl = default;
            double K_beta = default;
            double alpha_cg3 = default;
            double Kl = default;
            double A = default;
            double n = default;
            double Lloaded_speed = default;
            double KA = default;
            double Vloaded_speed = default;
            double V = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Psl_Pt3_Ch1_Sc3_321_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
                DipLoad = shipHM.MainDimensions.DisplacementHSLC;
                T = shipHM.MainDimensions.T;
                // Tdesign is 0.7 times displacement divided by draught. It divides Lloaded_speed
                // below, so a zero displacement gives an infinite or NaN value instead of an
                // exception.
                Tdesign = 0.7 * DipLoad / T;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = VoverSqrtL(shipHM, out Vloaded_speed);
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    // The && chain stops at the first failing factor. Later out values then stay
                    // 0, and Psl is not computed.
                    if (Vloaded_speed >= 3 && Kbeta_Pt3_Ch1_Sc3_321_OK(shipHM, x_Beta, out K_beta) && acg_Pt3_Ch1_Sc3_221_OK(shipHM, out alpha_cg3) && Kl_Pt3_Ch1_Sc3_321_OK(shipHM, xR, out Kl) && A_Pt3_Ch1_Sc3_321_OK(shipHM, s, l, thisIsAPlate, out A) && Number_of_hulls_Pt3_Ch1_Sc3_321_OK(shipHM, out n))
                    {
                        // For example, n = 2, A = 0.5 and Tdesign = 7 give 100 * 2 * 0.5 / 7,
                        // about 14.3.
                        Lloaded_speed = 100 * n * A / Tdesign;
                        // KA decreases as the loaded area ratio grows. When Lloaded_speed^0.75
                        // equals 1.7 the fraction is 0 and KA = 0.445; for very large ratios KA
                        // approaches 0.095.
                        KA = 0.445 - 0.35 * ((Math.Pow(Lloaded_speed, 0.75) - 1.7) / (Math.Pow(Lloaded_speed, 0.75) + 1.7));
                        // The division of alpha_cg3 by 1 has no effect. The result scales linearly
                        // with each of KA, Kl and K_beta.
                        Psl = (alpha_cg3 / 1) * (DipLoad / (0.14 * Tdesign)) * KA * Kl * K_beta;
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "Psl" }, new object[] { Psl });
            return __result;
        }

        /// <summary>
        /// Returns 2 only for a conventional HSLC catamaran and 1 for every other hull type,
        /// including trimarans. It is always true.
        /// </summary>
        public bool Number_of_hulls_Pt3_Ch1_Sc3_321_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double n)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM" }, new object[] { shipHM });
            n = default;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums HullType = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Number_Of_Hulls_Pt3_Ch1_Sc3_321_OK_Executed = true;
            try
            {
                HullType = shipHM.ApplicableRules.RUNAV_HullType;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = true;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    // The count is stored as a double so that it can be used in the
                    // multiplications of the calling methods.
                    n = (int) 1;

                    //catamaran
                    if (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.HSLC_Catamaran_Conventional) 
                    {
                        n = (int) 2;
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "n" }, new object[] { n });
            return __result;
        }

        /// <summary>
        /// Design area in square metres. s and l are given in millimetres. Stiffeners take the
        /// larger of s*l and the displacement-based minimum. Plates also cap the area at 2.5 * s^2.
        /// </summary>
        public bool A_Pt3_Ch1_Sc3_321_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double s, double l, bool thisIsAPlate, out double A)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "s", "l", "thisIsAPlate" }, new object[] { shipHM, s, l, thisIsAPlate });
            A = default;
            double Dip = default;
            double Ap2 = default;
            double P = default;
            double T = default;
            double sm = default;
            double lm = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_A_Pt3_Ch1_Sc3_321_OK_Executed = true;
            try
            {
                Dip = shipHM.MainDimensions.DisplacementHSLC;
                T = shipHM.MainDimensions.T;
                sm = s / 1000;
                lm = l / 1000;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = true;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    // The floor here is 0.002 * Dip / T. For example, Dip = 100 and T = 2 give 0.1
                    // m2.
                    Ap2 = Math.Max(sm * lm,  0.002 * Dip / T);
                    if (thisIsAPlate == false)
                    {
                        // An area exactly equal to the floor takes this branch, which gives the
                        // same value as Ap2. This part matches Math.Max.
                        if ((sm * lm) <= 0.002 * Dip / T)
                        {
                            A = 0.002 * Dip / T;
                        }
                        else
                        {
                            A = sm * lm;
                        }
                    }
                    else if (thisIsAPlate == true)
                    {
                        // For a plate with s = 0.5 m the cap is 2.5 * 0.25 = 0.625 m2, so a larger
                        // Ap2 is cut to 0.625.
                        A =	Math.Min(Ap2, 2.5 * sm * sm);
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "A" }, new object[] { A });
            return __result;
        }

        /// <summary>
        /// Deadrise correction. Both angles are clamped to the range 10 to 30 degrees, so Kbeta
        /// always lies between 20/40 = 0.5 and 40/20 = 2.
        /// </summary>
        public bool Kbeta_Pt3_Ch1_Sc3_321_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_Beta, out double Kbeta)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "x_Beta" }, new object[] { shipHM, x_Beta });
            Kbeta = default;
            double DeadAng = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kbeta_Pt3_Ch1_Sc3_321_OK_Executed = true;
            try
            {
                DeadAng = shipHM.GeneralShipData.DeadriseAngle;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = true;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    if (DeadAng < 10)
                    {
                        DeadAng = 10;
                    }

                    if (DeadAng > 30)
                    {
                        DeadAng = 30;
                    }

                    if (x_Beta < 10)
                    {
                        // The clamp acts on the local copy of the parameter only; the caller's
                        // x_Beta is not changed.
                        x_Beta = 10;
                    }

                    if (x_Beta > 30)
                    {
                        x_Beta = 30;
                    }

                    // For example, a deadrise of 20 and x_Beta = 15 give (50 - 15) / (50 - 20) =
                    // 35 / 30, about 1.17.
                    Kbeta = (50 - x_Beta) / (50 - DeadAng);
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "Kbeta" }, new object[] { Kbeta });
            return __result;
        }

        /// <summary>
        /// Longitudinal distribution factor. It rises linearly from 0.5 at xR = 0 to 1 at
        /// mid-length and stays at 1 further forward.
        /// </summary>
        public bool Kl_Pt3_Ch1_Sc3_321_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double Kl)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "xR" }, new object[] { shipHM, xR });
            Kl = default;
            double L = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kl_Pt3_Ch1_Sc3_321_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = true;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    // With L = 0 the ratio is infinite or NaN, NaN fails the test, and Kl becomes
                    // 1.
                    if ((xR / L) < 0.5)
                    {
                        Kl = (xR / L + 0.5);
                    }
                    else
                    {
                        Kl = 1;
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "Kl" }, new object[] { Kl });
            return __result;
        }

        /// <summary>
        /// Pitching pressure. Despite its name, KL holds the deadrise factor Kbeta, and it is not
        /// used in the formula. The pressure uses x_Beta directly through tan.
        /// </summary>
        public bool Ppi_Pt3_Ch1_Sc3_325_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, bool PrTransverseStiffener, bool PrTransverseGirder, bool thisIsAPlate, double xR, double s, double l, double x_Beta, out double Ppi)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "PrTransverseStiffener", "PrTransverseGirder", "thisIsAPlate", "xR", "s", "l", "x_Beta" }, new object[] { shipHM, PrTransverseStiffener, PrTransverseGirder, thisIsAPlate, xR, s, l, x_Beta });
            Ppi = default;
            double L = default;
            double Tf = default;
            double kL = default;
            double kSTR = default;
            double Pslc = default;
            double Cw = default;
            double A = default;
            double KL = default;
            double LPpi = default;
            double z = default;
            double sm = default;
            double lm = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ppi_Pt3_Ch1_Sc3_325_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
                Tf = shipHM.GeneralShipData.T_Fe;
                lm = l / 1000;
                sm = s / 1000;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            // Any failure in this chain returns false. The Ppi_extension call also sets LPpi to 0
            // when xR is at or aft of 0.175 * L.
            __result = Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out Cw) && A_Pt3_Ch1_Sc3_321_OK(shipHM, s, l, thisIsAPlate, out A) && Kbeta_Pt3_Ch1_Sc3_321_OK(shipHM, x_Beta, out KL) && Ppi_extension_Pt3_Ch1_Sc3_325_OK(shipHM, xR, out LPpi);
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    if (thisIsAPlate)
                    {
                        kSTR = 1;
                        kL = 1;
                    }

                    if (!thisIsAPlate)
                    {
                        // kSTR is clamped to the range 0.35 to 1. For example, sm = 0.5 and L = 50
                        // give 1.1 - 0.2 = 0.9.
                        kSTR = Math.Min(Math.Max(1.1 - 20 * sm / L, 0.35), 1);
                        // kL is 1 unless both transverse flags are true. The else-if branch is
                        // reached only when both flags are true.
                        if (PrTransverseStiffener == false || PrTransverseGirder == false)
                        {
                            kL = 1;
                        }
                        else if (PrTransverseStiffener || PrTransverseGirder)
                        {
                            // For example, L = 40 and lm = 2 give 1 * 2 + 0.5 = 2.5. Values below
                            // 1 are raised to 1.
                            kL = Math.Max(L / 40 * lm + 0.5, 1);
                        }
                    }

                    if (x_Beta < 10)
                    {
                        x_Beta = 10;
                    }

                    if (x_Beta > 30)
                    {
                        x_Beta = 30;
                    }

                    // The (1 - 20 * Tf / L) term turns negative when Tf exceeds L / 20. A equal to
                    // 0 would make the pressure infinite.
                    Ppi = (21 / Math.Tan(x_Beta * Math.PI / 180)) * kSTR * kL * Cw * (1 - 20 * Tf / L) * Math.Pow(0.3 / A, 0.3);
                    // Between 0.175 * L and the forward extent L - LPpi, the pressure is replaced
                    // by a linear ramp. The ramp is 0 at 0.175 * L and reaches the full Ppi at L -
                    // LPpi.
                    if (xR > 0.175 * L && xR <= (L - LPpi))
                    {
                        // z is the slope of the ramp. If L - LPpi equals 0.175 * L, this divides
                        // by zero. That happens when LPpi = 0.825 * L, which the cap of 0.55 * L
                        // below rules out.
                        z = Ppi / (L - LPpi - 0.175 * L);
                        Ppi = z * xR - 0.175 * L * z;
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "Ppi" }, new object[] { Ppi });
            return __result;
        }

        /// <summary>
        /// Forward extent of the full pitching pressure, measured from the forward end. V/sqrt(L)
        /// is capped at 3, so L_Ppi lies at or below 0.55 * L.
        /// </summary>
        public bool Ppi_extension_Pt3_Ch1_Sc3_325_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double L_Ppi)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "xR" }, new object[] { shipHM, xR });
            L_Ppi = default;
            double L = default;
            double VoverSqrtLValue = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Ppi_Extension_Pt3_Ch1_Sc3_325_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = VoverSqrtL(shipHM, out VoverSqrtLValue);
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    if (VoverSqrtLValue > 3)
                    {
                        VoverSqrtLValue = 3;
                    }

                    // For example, V/sqrt(L) = 2 and L = 60 give (0.1 + 0.3) * 60 = 24.
                    L_Ppi = (0.1 + 0.15 * VoverSqrtLValue) * L;
                    // Load points at or aft of 0.175 * L get 0. In Ppi this keeps the ramp
                    // condition false there, so the full formula value applies.
                    if (xR <= 0.175 * L)
                    {
                        L_Ppi = 0;
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "L_Ppi" }, new object[] { L_Ppi });
            return __result;
        }

        /// <summary>
        /// Bow impact pressure. Pslc holds the wave coefficient Cw, not a slamming pressure. s, l
        /// and e are converted from millimetres to metres in place.
        /// </summary>
        public bool Pbow_Pt3_Ch1_Sc3_331_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, bool thisIsAPlate, double xR, double z, double alpha, double gamma, double s, double l, double e, out double h0, out double Pbow)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "thisIsAPlate", "xR", "z", "alpha", "gamma", "s", "l", "e" }, new object[] { shipHM, thisIsAPlate, xR, z, alpha, gamma, s, l, e });
            h0 = default;
            Pbow = default;
            double L = default;
            double T = default;
            double F1 = default;
            double Pslc = default;
            double A = default;
            double K1 = default;
            double K2 = default;
            double Cb = default;
            double h0m = default;
            double c = default;
            double Bwl = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pbow_Pt3_Ch1_Sc3_331_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
                T = shipHM.MainDimensions.T;
                Bwl = shipHM.MainDimensions.Bwl;
                s = s / 1000;
                l = l / 1000;
                e = e / 1000;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            // The angle guards make the call return false for alpha of 90 or more, or gamma of 0
            // or less, instead of producing a degenerate pressure.
            __result = Cw_Pt3_Ch1_Sc3_121_OK(shipHM, out Pslc) && VoverSqrtL(shipHM, out K1) && Cb_OK(shipHM, out Cb) && h0_from_WL_to_loadpoint(shipHM, z, out h0) && alpha < 90 && gamma > 0;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    if (K1 > 3)
                    {
                        K1 = (int) 3;
                    }

                    // F1 falls by half of h0/Cw. A load point higher than 2 * Cw above the
                    // waterline makes F1 negative, and squaring later does not remove that sign.
                    F1 = 1 - 0.5 * h0 / Pslc;
                    // c peaks at L = 125. For example, L = 50 gives (12500 - 2500) / 15000, about
                    // 0.667.
                    c =  (250 * L - Math.Pow(L, 2)) / 15000;
                    // For example, L = 64 gives 8 / 50 = 0.16, and from L = 100 onward the value
                    // is capped at 0.2.
                    h0m = Math.Min(Math.Sqrt(L) / 50, 0.2);
                    K2 = 3 * (Pslc / L) + h0m * K1;
                    if (thisIsAPlate)
                    {
                        A = Math.Min((s * l), 2.5 * Math.Pow(s, 2));
                    }

                    if (thisIsAPlate == false)
                    {
                        A = Math.Max((s * l), Math.Pow(e, 2));
                    }

                    // A design area of at least L * Bwl / 1000 applies to both plates and
                    // stiffeners. For example, L = 50 and Bwl = 10 give 0.5 m2.
                    A = Math.Max(A, L * Bwl / 1000);
                    // The angles are in degrees. The (xR / L - 0.4) term makes the second part
                    // negative aft of 0.4 * L, and that reduces the bracketed value before
                    // squaring.
                    Pbow = (0.7 * L * c * F1 / Math.Pow(A, 0.3)) * Math.Pow((0.6 + 0.4 * K1 * Math.Sin(gamma * Math.PI / 180) * Math.Cos((90 - alpha) * Math.PI / 180) + 2.1 * K2 / Cb * Math.Sin((90 - alpha) * Math.PI / 180) * (xR / L - 0.4) * Math.Sqrt(0.4 * K1 + 0.6)), 2);
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "h0", "Pbow" }, new object[] { h0, Pbow });
            return __result;
        }

        /// <summary>
        /// Wet-deck slamming pressure. The value named VoverSqrtL is actually the vertical
        /// acceleration returned by acg. The result is never below Pwetmin.
        /// </summary>
        public bool Pwet_Pt3_Ch1_Sc3_341_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, bool thisIsAPlate, double z, double s, double l, double xR, out double h0, out double Pwetmin, out double Pwet)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "thisIsAPlate", "z", "s", "l", "xR" }, new object[] { shipHM, thisIsAPlate, z, s, l, xR });
            h0 = default;
            Pwetmin = default;
            Pwet = default;
            double L = default;
            double Dip = default;
            double Pslw = default;
            double kw = default;
            double Ap = default;
            double VoverSqrtL = default;
            double kt = default;
            double kc = default;
            double h0m = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Pwet_Pt3_Ch1_Sc3_341_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
                Dip = shipHM.MainDimensions.DisplacementHSLC;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = kc_Hullfactor_Pt3_Ch1_Sc3_341_OK(shipHM, out kc) && acg_Pt3_Ch1_Sc3_221_OK(shipHM, out VoverSqrtL) && Pwet_min_factor_Pt3_Ch1_Sc3_341_OK(shipHM, xR, out Pwetmin) && kw_factor_Pt3_Ch1_Sc3_341_OK(shipHM, xR, out kw) && h0_from_WL_to_loadpoint(shipHM, z, out h0) && kt_factor_Pt3_Ch1_Sc3_341_OK(shipHM, xR, out kt) && A_Pt3_Ch1_Sc3_321_OK(shipHM, s, l, thisIsAPlate, out Ap);
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    // For example, L = 50, kw = 1 and kc = 0.3 give 0.22 * 50 * 0.26 = 2.86. With
                    // kc = 0.3, h0m reaches 0 at L = 375, and the division below becomes
                    // unbounded.
                    h0m = 0.22 * L * kw * (kc - 0.0008 * L);
                    // The pressure decreases linearly to 0 as h0 approaches h0m, and is negative
                    // above it. The floor that follows then applies.
                    Pwet = 2.6 * kt * Math.Pow(Dip / Ap, 0.3) * VoverSqrtL * (1 - h0 / h0m);
                    // The floor is applied after the formula, so a negative or NaN-free low result
                    // is raised to Pwetmin. A NaN fails the comparison and is kept.
                    if (Pwet < Pwetmin)
                    {
                        Pwet = Pwetmin;
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "h0", "Pwetmin", "Pwet" }, new object[] { h0, Pwetmin, Pwet });
            return __result;
        }

        /// <summary>
        /// The hull factor is 0.5 only for a conventional monohull. Every other hull type,
        /// including the default value when reading fails, gets 0.3.
        /// </summary>
        public bool kc_Hullfactor_Pt3_Ch1_Sc3_341_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double kc)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM" }, new object[] { shipHM });
            kc = default;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums HullType = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kc_Hullfactor_Pt3_Ch1_Sc3_341_OK_Executed = true;
            try
            {
                HullType = shipHM.ApplicableRules.RUNAV_HullType;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = true;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    kc = (double) 0.3;

                    if (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.Monohull_Conventional) 
                    {
                        kc = (double) 0.5;
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "kc" }, new object[] { kc });
            return __result;
        }

        /// <summary>
        /// Transverse distribution factor. Forward of 0.6 * L it depends on the hull type. At or
        /// aft of that point it is always 0.5.
        /// </summary>
        public bool kt_factor_Pt3_Ch1_Sc3_341_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double kt)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "xR" }, new object[] { shipHM, xR });
            kt = default;
            double L = default;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums HullType = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kt_Factor_Pt3_Ch1_Sc3_341_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
                HullType = shipHM.ApplicableRules.RUNAV_HullType;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = true;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    kt = 0.5;
                    if (xR / L > 0.6)
                    {
                        if (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.Monohull_Conventional)
                        {
                            kt = 1.5;
                        }
                        else if (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.HSLC_Catamaran_Conventional || HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.HSLC_Trimaran_Conventional)
                        {
                            kt = 1.0;
                        }
                        else if (HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.Monohull_Large_Water_Plane || HullType == GALDALOR.Nauticus.Hull.CsisModel.Enums.RUNAVHullTypeEnums.Monohull_Shallow_Operations)
                        {
                            kt = 0.8;
                        }
                        else
                        {
                            kt = 0.5;
                        }
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "kt" }, new object[] { kt });
            return __result;
        }

        /// <summary>
        /// Longitudinal factor for wet-deck height. It is 1 aft of mid-length, then rises linearly
        /// to 1.25 at xR = L, for example 1.1 at 0.7 * L.
        /// </summary>
        public bool kw_factor_Pt3_Ch1_Sc3_341_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xR, out double kw)
        {
            bool __result = false;
            bool __exhaustiveEvaluation = (rts?.ExhaustiveEvaluation).GetValueOrDefault();
            bool __expandedLog = rts?.ServiceLevel == RuntimeServiceLevel.DebugRuntimeServices;
            if (__expandedLog) rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "shipHM", "xR" }, new object[] { shipHM, xR });
            kw = default;
            double L = default;
            RUNAV_Pt3_Ch1_Sc3_DesignLoads_Kw_Factor_Pt3_Ch1_Sc3_341_OK_Executed = true;
            try
            {
                L = shipHM.MainDimensions.L;
            }
            catch (Exception PreActionException) { _PreActionExceptionLog(PreActionException); }
            __result = true;
            if (__result) 
            { 
                if (__expandedLog) _TrueLog();
                try
                {
                    kw = 1.0;
                    if ((xR / L) >= 0.5)
                    {
                        kw = 0.75 + 0.5 * (xR / L);
                    }
                }
                catch (Exception TrueActionException) { _TrueActionExceptionLog(TrueActionException); }
            }
            else if(!__result)
            {
                if (__expandedLog) _FalseLog(); 
                __result = false;
            }
            if (__expandedLog) rts.ExitPredicate(new [] { "kw" }, new object[] { kw });
            return __result;
        }
    }
#pragma warning restore CS0219, CS0168, CS1998, CS0162
}
