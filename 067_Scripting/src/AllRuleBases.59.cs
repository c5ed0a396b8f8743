using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif

        /* ================================================================================
         * Test coverage variables for actions & conditions & edges & decisions & exceptions
         * ================================================================================ */

        /* Tests for HSR_Ch4_Sc6_SteelCoil : Rule base HSR_Ch4_Sc6_SteelCoil */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK3_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK1_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_CoefficientK2_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_N2LoadPoints_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_LlpDunnageDistance_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_T_Net_Min_Coil_OKMinNetPlateThicknessSteelCoil_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_C_T_SteelCoil_OKPermissibleShearStressCoefficient_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_T_W_Min_Coil_OKMinNetWebThicknessSteelCoil_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_Z_Min_Net_Coil_OKMinNetStiffenerSectionModulusSteelCoil_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc6_SteelCoil_MscHsCkT_Executed = false;
#endif

        public bool GetK3(double floorSpacing, int n2, double Llp, out double K3)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "floorSpacing", "n2", "Llp" }, new Object[] { floorSpacing, n2, Llp });
            }
            K3 = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_CoefficientK3_Executed = true;
            try
            {
                K3 = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Above 10 load points the load is treated as spread, and K3 is two thirds of
                    // the floor spacing, e.g. 2.4 m gives 1.6; otherwise a table lookup decides.
                    if (n2 > 10)
                    {
                        K3 = 2.0 * floorSpacing / 3.0;
                    }
                    else
                    {
                        Tbl_K3(floorSpacing, n2, Llp, out K3);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "K3" }, new Object[] { K3 });
            }
            return result;
        }

        public bool GetK1(double floorSpacing, double s, double Llp, out double K1)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "floorSpacing", "s", "Llp" }, new Object[] { floorSpacing, s, Llp });
            }
            K1 = 0.0;
            double a = 0.0;
            double b = 0.0;
            double L = 0.0;
            double K2 = 0.0;
            double stiffenerSpacingMeters = 0.0;
            
            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_CoefficientK1_Executed = true;
            try
            {
                K1 = 0.0;
                L = floorSpacing;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // K1 depends on K2, so K1 fails whenever K2's guard (positive floor spacing and
            // stiffener spacing) fails, leaving K1 at 0.0.
            result = GetK2(floorSpacing, s, Llp, out K2);
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Stiffener spacing arrives in mm and is converted to metres to match
                    // floorSpacing and Llp.
                    stiffenerSpacingMeters = s / 1000.0;
                    a = 1.7 * stiffenerSpacingMeters * L * K2 - 0.73 * Math.Pow(stiffenerSpacingMeters * K2, 2) - Math.Pow(L - Llp, 2);
                    b = 2.0 * Llp * (2.0 * stiffenerSpacingMeters + 2.0 * L * K2);
                    // A negative a or a zero b gives NaN or infinity from Math.Sqrt without an
                    // exception, and the method still returns true.
                    K1 = Math.Sqrt(a / b);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "K1" }, new Object[] { K1 });
            }
            return result;
        }

        public bool GetK2(double floorSpacing, double s, double Llp, out double K2)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "floorSpacing", "s", "Llp" }, new Object[] { floorSpacing, s, Llp });
            }
            K2 = 0.0;
            double a = 0.0;
            double L = 0.0;
            double stiffenerSpacingMeters = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_CoefficientK2_Executed = true;
            try
            {
                K2 = 0.0;
                L = floorSpacing;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Both spacings must be positive because L and s appear as divisors in the K2 formula.
            result = L > 0.0 && s > 0.0;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    stiffenerSpacingMeters = s / 1000.0;
                    // The middle term vanishes when Llp equals L; e.g. s 0.8 m, L 2.4 m, Llp 2.4
                    // gives a = 0.111 + 2.33, so K2 is about 1.23.
                    a = Math.Pow(stiffenerSpacingMeters / L, 2.0)
                        + 1.37 * Math.Pow(L / stiffenerSpacingMeters, 2.0) * Math.Pow(1.0 - Llp / L, 2.0)
                        + 2.33;
                    K2 = Math.Sqrt(a) - stiffenerSpacingMeters / L;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "K2" }, new Object[] { K2 });
            }
            return result;
        }

        public bool GetN2(bool isPlate, int n3, double lst, double floorSpacing, double l, bool betweenFloors, out int n2)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "isPlate", "n3", "lst", "floorSpacing", "l", "betweenFloors" }, new Object[] { isPlate, n3, lst, floorSpacing, l, betweenFloors });
            }
            n2 = 0;
            double ratio = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_N2LoadPoints_Executed = true;
            try
            {
                n2 = 0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // lst must be positive because it divides l in the ratio used for the table lookup.
            result = lst > 0.0;
            if (result)
            {

                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Between floors, the load point count is taken directly from n3 without any
                    // table lookup.
                    if (betweenFloors)
                    {
                        n2 = n3;
                    }
                    else
                    {
                        ratio = l / lst;
                        Tbl_n2(n3, ratio, out n2);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "n2" }, new Object[] { n2 });
            }
            return result;
        }

        public bool GetLlp(double Bdun, double lsc, int n2, int n3, double l_lp, double l, bool isBetweenFloors, out double Llp)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "Bdun", "lsc", "n2", "n3", "l_lp", "l", "isBetweenFloors" }, new Object[] { Bdun, lsc, n2, n3, l_lp, l, isBetweenFloors });
            }
            Llp = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_LlpDunnageDistance_Executed = true;
            try
            {
                Llp = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The guard is on lsc even though the between-floors path does not use it.
            result = lsc > 0.0;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Between floors, the given l_lp is used as is; otherwise the distance comes
                    // from the dunnage table.
                    if (isBetweenFloors)
                    {
                        Llp = l_lp;
                    }
                    else
                    {
                        Tbl_Dunnage_Llp(n2, n3, lsc, Bdun, out Llp);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "Llp" }, new Object[] { Llp });
            }
            return result;
        }

        public bool t_net_min_coil_OK(double K1, double Fsc, double C_a, double R_eH, out double t)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "K1", "Fsc", "C_a", "R_eH" }, new Object[] { K1, Fsc, C_a, R_eH });
            }
            t = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_T_Net_Min_Coil_OKMinNetPlateThicknessSteelCoil_Executed = true;
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Fsc is scaled by 1000 before dividing by C_a times R_eH; zero in either
                    // gives infinity, not an exception.
                    t = K1 * Math.Sqrt(Fsc * 1000.0 / (C_a * R_eH));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "t" }, new Object[] { t });
            }
            return result;
        }

        /// <param name="AC">EnumAcceptanceCriteriaSet &lt;- steelCoilDevelopmentMode.safetyLevel</param>
        /// <param name="C_t">double -&gt; steelCoilDevelopmentMode.shearCoefficient</param>
        public bool C_t_SteelCoil_OK(EnumAcceptanceCriteriaSet AC, out double C_t)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "AC" }, new Object[] { AC });
            }
            C_t = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_C_T_SteelCoil_OKPermissibleShearStressCoefficient_Executed = true;
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // The default coefficient is 0.85; only RuleMinimum raises it to 1.0.
                    C_t = 0.85;
                    if (AC == EnumAcceptanceCriteriaSet.RuleMinimum)
                    {
                        C_t = 1.0;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "C_t" }, new Object[] { C_t });
            }
            return result;
        }

        public bool t_w_min_coil_OK(double Fsc, double d_shr, double C_t, double tau_eH, out double t_w_min_ye)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "Fsc", "d_shr", "C_t", "tau_eH" }, new Object[] { Fsc, d_shr, C_t, tau_eH });
            }
            t_w_min_ye = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_T_W_Min_Coil_OKMinNetWebThicknessSteelCoil_Executed = true;
            try
            {
                t_w_min_ye = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Half of Fsc is taken as the shear force; the 1000 factor matches the unit
                    // scaling used in the other steel coil checks.
                    t_w_min_ye = 0.5 * Fsc / (d_shr * C_t * tau_eH) * 1000.0;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "t_w_min_ye" }, new Object[] { t_w_min_ye });
            }
            return result;
        }

        public bool Z_min_net_coil_OK(double Fsc, double K3, double C_s, double R_eH, out double Z_min)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "Fsc", "K3", "C_s", "R_eH" }, new Object[] { Fsc, K3, C_s, R_eH });
            }
            Z_min = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_Z_Min_Net_Coil_OKMinNetStiffenerSectionModulusSteelCoil_Executed = true;
            try
            {
                Z_min = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // The 8.0 divisor treats the span K3 as simply supported under the load Fsc;
                    // e.g. K3 1.6, Fsc 100, C_s 0.9, R_eH 355 gives about 62.6.
                    Z_min = K3 * Fsc * 1000.0 / (8.0 * C_s * R_eH);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "Z_min" }, new Object[] { Z_min });
            }
            return result;
        }

//// CL_T_4_6_205 Collecting all inputs for equation 6.29 and 6.30
        public bool Msc_hs_ck(double n1, int n2, int n3, double Ck, double l_st, double l, double Wsc, out double Msc_hs)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "n1", "n2", "n3", "Ck", "l_st", "l", "Wsc" }, new Object[] { n1, n2, n3, Ck, l_st, l, Wsc });
            }
            Msc_hs = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc6_SteelCoil_MscHsCkT_Executed = true;
            try
            {
                Msc_hs = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Check conditions for designing with supersized dunnage
                    if (n2 > 10 || n3 > 5)
                    {
                        // 6.30 Steel Coil Overload
                        Msc_hs = Ck * Wsc * l / l_st;
                    }
                    else // Designing as a normal ("not supersized") coil
                    {
                        // 6.29 Steel Coil Overload
                        Msc_hs = Ck * Wsc * n2 / n3;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "Msc_hs" }, new Object[] { Msc_hs });
            }
            return result;
        }


        /* Tests for HSR_Pt2_Ch1_Sec6_Grab : Rule base HSR_Pt2_Ch1_Sec6_Grab */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_InnerBottomPlates_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_SidePlates_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Pt2_Ch1_Sec6_Grab_MinimumGrabWeight_OK_Executed = false;
#endif

        public bool t_net_Grab_InnerBottomPlates_OK(double Mgr, double s, double k, out double t_net)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "Mgr", "s", "k" }, new Object[] { Mgr, s, k });
            }
            t_net = 0.0;

            /* setting a "Action" test point */
            HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_InnerBottomPlates_OK_Executed = true;
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Inner bottom plating uses 0.62 against 0.55 for side plating, with grab mass
                    // normalised to 20 t; e.g. Mgr 20, s 800, k 1 gives about 17.5.
                    t_net = 0.62 * Math.Sqrt(s * k) * Math.Pow(Mgr / 20.0, 0.25);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "t_net" }, new Object[] { t_net });
            }
            return result;
        }

        public bool t_net_Grab_SidePlates_OK(double Mgr, double s, double k, out double t_net)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "Mgr", "s", "k" }, new Object[] { Mgr, s, k });
            }
            t_net = 0.0;

            /* setting a "Action" test point */
            HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_SidePlates_OK_Executed = true;
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    t_net = 0.55 * Math.Sqrt(s * k) * Math.Pow(Mgr / 20.0, 0.25);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "t_net" }, new Object[] { t_net });
            }
            return result;
        }

        public bool MinimumGrabWeight_OK(Ship ship, out double minWeightTon)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "ship" }, new Object[] { ship });
            }
            minWeightTon = 0.0;

            /* setting a "Action" test point */
            HSR_Pt2_Ch1_Sec6_Grab_MinimumGrabWeight_OK_Executed = true;
            try
            {
                minWeightTon = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Reading ApplicableRules assumes a non-null ship; the check applies only to dry cargo
            // ships with a grab notation.
            result = ship.ApplicableRules.IsDryCargo && ship.ApplicableRules.IsGrab;
            if (result)
            {

                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    if (ship.ApplicableRules.GrabLoadingNotation == GrabLoadingIBxTypes.Types.Grab_S_
                     || ship.ApplicableRules.GrabLoadingNotation == GrabLoadingIBxTypes.Types.Grab_D_)
                    {
                        // Both S and D grab notations share the 10 t minimum.
                        minWeightTon = 10;
                    }
                    else if (ship.ApplicableRules.GrabLoadingNotation == GrabLoadingIBxTypes.Types.Grab_3)
                    {
                        // For Grab_3 without the extra notation, and for any other notation,
                        // minWeightTon stays 0.0 while the method still returns true.
                        if (ship.ApplicableRules.IsAdditionalNotationGrab3HCOrOCApplicable)
                        {
                            // Length bands: 250 m and above gives 35 t, 200 m up to 250 m gives 30
                            // t, below 200 m gives 20 t.
                            if (ship.MainDimensions.L >= 250.0)
                            {
                                minWeightTon = 35;
                            }
                            else if (ship.MainDimensions.L >= 200.0)
                            {
                                minWeightTon = 30;
                            }
                            else
                            {
                                minWeightTon = 20;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "minWeightTon" }, new Object[] { minWeightTon });
            }
            return result;
        }


        /* Tests for HSR_Pt1_Ch10_Sec1_BottomSlamming : Rule base HSR_Pt1_Ch10_Sec1_BottomSlamming */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Min_Net_BottomSlamming_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_Alpha_P_ForePart_OKCorrectionFactorForPanelAspectRatio_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Web_Min_Net_BottomSlammingPrimarySupportMambers_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_T_W_Min_BottomSlamming_OK_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Pt1_Ch10_Sec1_BottomSlamming_Z_Min_Net_BottomSlamming_OKMinNetShellStiffenerSectionModulusBottomSlamming_Executed = false;
#endif

//// CL_T_4_6_73 Collecting variables and calc for eq 4.5.9
        public bool t_min_net_BottomSlamming(double P_SL, double s, double l_epp, double ReH, out double t_min_net)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "P_SL", "s", "l_epp", "ReH" }, new Object[] { P_SL, s, l_epp, ReH });
            }
            t_min_net = 0.0;
            double k1 = 0.0;
            double gamma_M = 0.0;
            double alpha_p_ForePart = 0.0;

            /* setting a "Action" test point */
            HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Min_Net_BottomSlamming_Executed = true;
            try
            {
                // k1 and gamma_M are fixed here rather than passed in, so every caller gets the
                // same reduction and safety factor.
                k1 = 1.3;
                gamma_M = 1.0;    // 4.5.9 Safety factor for yielding criterion
                alpha_p_ForePart = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Thickness is only computed when the aspect-ratio factor succeeds; otherwise
            // t_min_net stays 0.0.
            result = alpha_p_ForePart_OK(s, l_epp, out alpha_p_ForePart);
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // The 15.8 / 1000.0 factor with s in mm gives thickness in the same length
                    // unit as the rule expects; e.g. alpha 1.0, s 800, P_SL 500, ReH 355 gives
                    // about 0.0115.
                    t_min_net = 15.8 / 1000.0 * alpha_p_ForePart * s / k1 * Math.Sqrt(P_SL / (gamma_M * ReH));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "t_min_net" }, new Object[] { t_min_net });
            }
            return result;
        }

//// CL_T_4_6_73 Evaluating the Correction factor for panel aspect ration eq 4.5.8
        private bool alpha_p_ForePart_OK(double s, double l_epp, out double alpha_p)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "s", "l_epp" }, new Object[] { s, l_epp });
            }
            alpha_p = 0.0;

            /* setting a "Action" test point */
            HSR_Pt1_Ch10_Sec1_BottomSlamming_Alpha_P_ForePart_OKCorrectionFactorForPanelAspectRatio_Executed = true;
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // With s in mm and l_epp in m, 2100 * l_epp puts both in mm-scaled form; e.g.
                    // s 800, l_epp 2.0 gives 1.2 - 0.19 = 1.01, capped to 1.0.
                    alpha_p = 1.2 - s / (2100 * l_epp);    // 4.5.8
                    // The aspect-ratio factor is capped at 1.0, so it can reduce but never
                    // increase the required thickness.
                    alpha_p = Math.Min(alpha_p, 1);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "alpha_p" }, new Object[] { alpha_p });
            }
            return result;
        }

//// 4.6.88(1) Longitudinals as primary supporting pane for plating per ref 19 "tW_min" requirement
        public bool t_web_min_net_BottomSlamming(double plateBreadthInMm, double ReH, out double t_web_min_net)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "plateBreadthInMm", "ReH" }, new Object[] { plateBreadthInMm, ReH });
            }
            t_web_min_net = 0.0;
            double s = 0.0;

            /* setting a "Action" test point */
            HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Web_Min_Net_BottomSlammingPrimarySupportMambers_Executed = true;
            try
            {
                s = plateBreadthInMm;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Web thickness scales with breadth over 70 and with the root of yield over
                    // 235; e.g. 700 mm at ReH 355 gives about 12.3.
                    t_web_min_net = s / 70.0 * Math.Sqrt(ReH / 235.0);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "t_web_min_net" }, new Object[] { t_web_min_net });
            }
            return result;
        }

//// CL_T_4_6_75 Collecting variables and calc for eq 4.5.11 bottom support
        public bool t_w_min_BottomSlamming_OK(double P_SL, double spacing, double Lshr, double d_shr, double tau_eH, out double t_w_min_ye)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "P_SL", "spacing", "Lshr", "d_shr", "tau_eH" }, new Object[] { P_SL, spacing, Lshr, d_shr, tau_eH });
            }
            t_w_min_ye = 0.0;
            double C_t = 0.0;

            /* setting a "Action" test point */
            HSR_Pt1_Ch10_Sec1_BottomSlamming_T_W_Min_BottomSlamming_OK_Executed = true;
            try
            {
                t_w_min_ye = 0.0;
                C_t = 1.0;    // permissible shear stress coefficient, paragraph 4.5.11.
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // C_t is fixed at 1.0 here, unlike the steel coil check where it depends on
                    // the acceptance criteria set.
                    t_w_min_ye = P_SL * spacing * Lshr / (2 * d_shr * C_t * tau_eH);    // 4.5.11
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "t_w_min_ye" }, new Object[] { t_w_min_ye });
            }
            return result;
        }

//// CL_T_4_6_97 Collecting variables & calc for eq 4.5.10 Bottom secondary support members
        public bool Z_min_net_BottomSlamming_OK(double P_SL, double spacing, double l_bdg, double f_bdg, double R_eH, out double Z_min)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "P_SL", "spacing", "l_bdg", "f_bdg", "R_eH" }, new Object[] { P_SL, spacing, l_bdg, f_bdg, R_eH });
            }
            Z_min = 0.0;
            double C_s = 0.0;

            /* setting a "Action" test point */
            HSR_Pt1_Ch10_Sec1_BottomSlamming_Z_Min_Net_BottomSlamming_OKMinNetShellStiffenerSectionModulusBottomSlamming_Executed = true;
            try
            {
                C_s = 0.9;    // permissible bending stress coefficient for beams
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            result = true;
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // C_s is fixed at 0.9; f_bdg divides the result, so zero f_bdg, C_s or R_eH
                    // gives an infinite or NaN modulus rather than an exception.
                    Z_min = P_SL * spacing * Math.Pow(l_bdg, 2) / (f_bdg * C_s * R_eH);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { "Z_min" }, new Object[] { Z_min });
            }
            return result;
        }


        /* Tests for HSR_Ch4_Sc5_32_BottomSlammingPressure : Rule base HSR_Ch4_Sc5_32_BottomSlammingPressure */
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_Pslam_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Empty_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
        public bool HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Full_Executed = false;
#endif

        /// <summary>
        /// Pslam reports nothing through ExitPredicate; its results are written back into slP
        /// (P_SL_et, P_SL_ft, P_SL).
        /// </summary>
        public bool Pslam(SlamRes slP)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "slP" }, new Object[] { slP });
            }
            double xR = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc5_32_BottomSlammingPressure_Pslam_Executed = true;
            try
            {
                // xR shifts the position by the difference between Lpp and L, e.g. xAP 150, Lpp
                // 200, L 196 gives xR 146; it is computed once and shared by both tank cases.
                xR = slP.xAP - (slP.Lpp - slP.L);   // Refering the point to FP
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Both tank conditions must succeed before P_SL is set; if either fails, P_SL keeps
            // whatever value slP held before and the method returns false.
            result = P_SL_empty(xR, slP) && P_SL_full(xR, slP);
            if (result)
            {
                
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // The design slamming pressure is the larger of the empty-tank and full-tank
                    // results, both already clamped at zero, so P_SL is never negative.
                    slP.P_SL = Math.Max(slP.P_SL_et, slP.P_SL_ft);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { }, new Object[] { });
            }
            return result;
        }

        public bool P_SL_empty(double xR, SlamRes slP)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "xR", "slP" }, new Object[] { xR, slP });
            }
            double ap = 9.81;   // ap = gravity acceleration [m/sec2]
            double P_SL_et_tmp = 0.0;
            
            /* setting a "Action" test point */
            HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Empty_Executed = true;
            try
            {
                ap = 9.81;
                slP.P_SL_et = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // f_SL, CSL_et and C1 fill slP.f_SL, slP.C_SL_et and slP.C1 before use; && stops at
            // the first failure, leaving P_SL_et at 0.0.
            result = f_SL(xR, slP) && CSL_et(slP) && C1(slP);
            if (result)
            {
                
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Ships under 170 m use the square-root-of-length form; from 170 m the length
                    // term is replaced by 130 times e to the power C1.
                    if (slP.L < 170.0)
                    {
                        P_SL_et_tmp = 10.0 * ap * Math.Sqrt(slP.L) * slP.f_SL * slP.C_SL_et;
                    }
                    else
                    {
                        P_SL_et_tmp = 130.0 * ap * slP.f_SL * slP.C_SL_et * Math.Pow(Math.E, slP.C1);
                    }
                    // Negative empty-tank slamming pressures are clamped to zero, so P_SL_et is
                    // never below 0.0 when the predicate succeeds.
                    slP.P_SL_et = Math.Max(0.0, P_SL_et_tmp);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { }, new Object[] { });
            }
            return result;
        }

        public bool P_SL_full(double xR, SlamRes slP)
        {
            bool result = false;
            bool exhaustiveEvaluation = rts != null && rts.ExhaustiveEvaluation;
            bool rmRequested = (rts != null && (RuntimeServiceLevel)rts.ServiceLevel == RuntimeServiceLevel.DryRunRm);
            if (rmRequested)
            {
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[] { "xR", "slP" }, new Object[] { xR, slP });
            }
            double ap = 9.81;  // gravity acceleration [m/sec2]
            double rho = 0.0;  // rho = density of sea water [ton/m3]
            double P_SL_ft_tmp = 0.0;

            /* setting a "Action" test point */
            HSR_Ch4_Sc5_32_BottomSlammingPressure_P_SL_Full_Executed = true;
            try
            {
                ap = 9.81;  // gravity acceleration [m/sec2]
                // Density is floored at 1.025 t/m3, so a zero, unset or lighter slP.rho still
                // gives the sea-water relief term; only heavier liquids raise it.
                rho = Math.Max(1.025, slP.rho);  // Local density of water [ton/m3]
                slP.P_SL_ft = 0.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // f_SL and C1 are recomputed here even when P_SL_empty already ran, so this method can
            // be called on its own.
            result = f_SL(xR, slP) && CSL_ft(slP) && C1(slP);
            if (result)
            {
                if (rmRequested)
                {
                    _TrueLog();
                }
                try
                {
                    // Same 170 m length split as the empty-tank case, with the full-tank
                    // coefficient C_SL_ft.
                    if (slP.L < 170)
                    {
                        P_SL_ft_tmp = 10.0 * ap * Math.Sqrt(slP.L) * slP.f_SL * slP.C_SL_ft - 1.25 * rho * ap * (slP.zTop - slP.zPos);
                    }
                    else
                    {
                        P_SL_ft_tmp = 130.0 * ap * slP.f_SL * slP.C_SL_ft * Math.Pow(Math.E, slP.C1) - 1.25 * rho * ap * (slP.zTop - slP.zPos);
                    }
                    // The hydrostatic head term 1.25 * rho * ap * (zTop - zPos) is subtracted
                    // before clamping, so a tall column of liquid above the point can drive the
                    // full-tank pressure to exactly zero.
                    slP.P_SL_ft = Math.Max(0.0, P_SL_ft_tmp);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (!result)
            {
                if (rmRequested)
                {
                    _FalseLog();
                }
                result = false;
            }
            if (rmRequested)
            {
                rts.ExitPredicate(new String[] { }, new Object[] { });
            }
            return result;
        }
    } // end of class AllRuleBases
} // end of namespace 
