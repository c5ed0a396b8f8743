using System;
using System.Linq;
using System.Reflection;

using GALDALOR.Common.Messages;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Types;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
    /// <summary>
    ///  All rules in project
    /// </summary>
    public partial class AllRuleBases
    {
        /// <summary>
        /// OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5, 4.1.1.2.3.2
        /// </summary>
        /// <param name="loadingCondition">Loading condition.</param>
        /// <param name="xPos">X position of force</param>
        /// <param name="isPositive">If loading condition is positive.</param>
        /// <param name="Q_sw">The Vertical shear force still water value.</param>
        /// <param name="q_v">The Distance from the position x to the centre of area under consideration</param>
        /// <param name="t_ij_n50">Thickness of shell in N/50</param>
        /// <param name="F_I">F I</param>
        /// <param name="tau_a">The shear stress in t/m2.</param>
        /// <returns><code>true</code> if successful; otherwise <code>false</code>.</returns>
        public bool IceAppliedVerticalShearStressAtX(
            GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
            double xPos,
            bool isPositive,
            double Q_sw,
            double q_v,
            double t_ij_n50,
            out double F_I,
            out double tau_a)
        {
            bool returnValue = default;
            // Every method in this class computes isLogging and then never reads it; only
            // isMonitoring drives tracing.
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            // In monitoring mode every EnterPredicate is matched by the ExitPredicate at the end
            // of the method. Both run on the true and false paths, so an early return placed
            // between them would unbalance the trace.
            if ((isMonitoring))
            {
                Object[] arguments = {loadingCondition, xPos, isPositive, Q_sw, q_v, t_ij_n50};
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadingCondition", "xPos", "isPositive", "Q_sw", "q_v", "t_ij_n50" }, arguments);
            }
            F_I = default;
            tau_a = default;
            bool isApplicable = default;
            // The executed flag is set before the precondition is tested, so it means the rule was
            // evaluated, not that it passed.
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceAppliedVerticalShearStressAtX_Executed = true;
            try
            {
                // The outputs are reset again inside a try so this part follows the same
                // pre-action pattern as the other rules. Assigning default cannot throw, so the
                // catch is only reached if this block gains real work.
                F_I = default;
                isApplicable = default;
                tau_a = default;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The guard keeps the division below from running with a zero or negative thickness.
            // When it fails, the method returns false and F_I and tau_a stay 0.
            returnValue = (t_ij_n50 > 0);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // isApplicable is passed by ref but never read here, so tau_a is computed
                    // whatever the loading condition reports. F_I is an out value, so callers see
                    // the ice shear force itself as well as the resulting stress.
                    F_I = loadingCondition.GetIceShearForceSA(isPositive, xPos, ref isApplicable);
                    // Still-water and ice shear are added before scaling, and the 1000 factor is
                    // applied once to their sum. For example, Q_sw = 2000, F_I = 500, q_v = 0.002
                    // and t_ij_n50 = 10 give (2500 * 0.002 * 1000) / 10 = 500. The sign of the sum
                    // is kept; the shear check later takes the absolute value.
                    tau_a = ((Q_sw + F_I) * q_v * 1000) / t_ij_n50;
                }
                catch (Exception ex)
                {
                    // Any exception from the loading condition or the arithmetic is logged and
                    // swallowed. The method still returns true, and F_I and tau_a keep whatever
                    // they held when the exception occurred, which is 0 if GetIceShearForceSA
                    // threw.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "F_I", "tau_a" }, new Object[] { F_I, tau_a });
            }
            return returnValue;
        }

        /// <summary>
        /// OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5, 4.1.1.2.4.2
        /// </summary>
        /// <param name="loadingCondition">Loading condition.</param>
        /// <param name="xPos">X position of moment</param>
        /// <param name="M_sw_sag">Sag moment in still water</param>
        /// <param name="I_y_n50">Longitudinal moment of inertia to point z.</param>
        /// <param name="z">The Distance from point z to baseline</param>
        /// <param name="z_NA">The Distance from neutral axis to baseline</param>
        /// <param name="M_I">M I</param>
        /// <param name="sigma_a">The longtudinal stress in t/m2.</param>
        /// <returns><code>true</code> if successful; otherwise <code>false</code>.</returns>
        public bool IceAppliedVerticalBendingStressAtX(
            GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
            double xPos,
            double M_sw_sag,
            double I_y_n50,
            double z,
            double z_NA,
            out double M_I,
            out double sigma_a)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = {loadingCondition, xPos, M_sw_sag, I_y_n50, z, z_NA};
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadingCondition", "xPos", "M_sw_sag", "I_y_n50", "z", "z_NA" }, arguments);
            }
            M_I = default;
            sigma_a = default;
            bool isApplicable = default;
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceAppliedVerticalBendingStressAtX_Executed = true;
            try
            {
                M_I = default;
                isApplicable = default;
                sigma_a = default;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // The guard keeps the division by the moment of inertia from running with zero or a
            // negative value. When it fails, the method returns false and M_I and sigma_a stay 0.
            returnValue = (I_y_n50 > 0);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // The isApplicable flag returned by the loading condition is ignored. The ice
                    // moment is always added to the sagging still-water moment.
                    M_I = loadingCondition.GetIceBendingMomentSA(xPos, ref isApplicable);
                    // The stress is signed by the lever arm (z - z_NA): points above the neutral
                    // axis get the sign of the moment sum, points below get the opposite sign. For
                    // example, M_sw_sag + M_I = 300000, z - z_NA = 5 and I_y_n50 = 1500 give
                    // 300000 * 5 / 1500 / 1000 = 1. The final /1000 comes after the division by
                    // I_y_n50, so reordering the terms does not change the value.
                    sigma_a = ((M_sw_sag + M_I) * (z - z_NA)) / I_y_n50 / 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "M_I", "sigma_a" }, new Object[] { M_I, sigma_a });
            }
            return returnValue;
        }

        /// <summary>
        /// The tension criteria is OK.
        /// 4.1.1.3.2.1
        /// </summary>
        /// <param name="sigma_a">The stress in newton/m2.</param>
        /// <param name="ReH">The material yield stress in t/m2.</param>
        /// <param name="Rm">The material tensile strength in t/m2.</param>
        /// <param name="sigma_perm">The permissible value f stress in t/m2</param>
        /// <param name="util">The utilization.</param>
        /// <param name="isOK">If test is ok.</param>
        /// <returns>The <see cref="System.Boolean" /></returns>
        public bool IceTensionCriteria_OK(
            double sigma_a, 
            double ReH, 
            double Rm,             
            out double sigma_perm,
            out double util,
            out bool isOK)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { sigma_a, ReH, Rm};
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_a", "ReH", "Rm" }, arguments);
            }
            sigma_perm = default;
            util = default;
            isOK = default;
            double C_2 = default;
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceTensionCriteria_OK_Executed = true;
            try
            {
                C_2 = 0.8;
                sigma_perm = default;
                util = default;
                isOK = default;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Rm must be positive because ReH / Rm is evaluated next. With Rm <= 0 the method
            // returns false and every output stays at its default, so isOK is false.
            returnValue = (Rm > 0);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // The yield ratio picks the formula. At ReH / Rm <= 0.7 only yield counts;
                    // above it, yield and tensile strength are blended. For example, ReH = 235 and
                    // Rm = 400 give a ratio of 0.5875, so sigma_perm = 0.8 * 235 = 188. ReH = 355
                    // and Rm = 490 give 0.724, so sigma_perm = 0.8 * 0.41 * 845 = 277.16.
                    if (ReH / Rm <= 0.7)
                    {
                        sigma_perm = C_2 * ReH;
                    }
                    else
                    {
                        sigma_perm = C_2 * 0.41 * (Rm + ReH);
                    }
                    // When sigma_perm is not positive (ReH <= 0), util stays 0 and the next line
                    // reports isOK = true.
                    if (sigma_perm > 0)
                    {
                        // Taking the absolute value tests compressive stress against the same
                        // limit as tensile stress.
                        util = Math.Abs(sigma_a / sigma_perm);
                    }

                    isOK = util <= 1;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "sigma_perm", "util", "isOK" }, new Object[] { sigma_perm, util, isOK });
            }
            return returnValue;
        }

        /// <summary>
        /// The shear criteria is OK.
        /// 4.1.1.4.2.1
        /// </summary>
        /// <param name="tau_a">The shear stress in t/m2.</param>
        /// <param name="ReH">The material yield stress in t/m2.</param>
        /// <param name="Rm">The material tensile strength in t/m2.</param>
        /// <param name="tau_perm">The permissible value of shear stress in t/m2</param>
        /// <param name="util">The utilization.</param>
        /// <param name="isOK">If test is OK.</param>
        /// <returns>The <see cref="System.Boolean" /></returns>
        public bool IceShearCriteria_OK(
            double tau_a, 
            double ReH, 
            double Rm,             
            out double tau_perm,
            out double util,
            out bool isOK)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { tau_a, ReH, Rm};
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "tau_a", "ReH", "Rm" }, arguments);
            }
            tau_perm = default;
            util = default;
            isOK = default;
            double C_2 = default;
            double tau_eH = default;            
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceShearCriteria_OK_Executed = true;
            try
            {
                C_2 = 0.8;
                tau_perm = default;
                tau_eH = default;
                util = default;
                isOK = default;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // Rm > 0 is tested first, and the && stops tau_eH_OK from running when it fails.
            // tau_eH is only filled when the whole condition holds, so the low-ratio branch always
            // uses the value returned here.
            returnValue = (Rm > 0) && (tau_eH_OK(ReH, out tau_eH));
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // This uses the same yield-ratio switch as the tension check. In the blended
                    // branch the tensile limit is divided by sqrt(3): ReH = 355 and Rm = 490 give
                    // 0.8 * 0.41 * 845 / 1.732 = about 160.0.
                    if (ReH / Rm <= 0.7)
                    {
                        tau_perm = C_2 * tau_eH;
                    }
                    else
                    {
                        tau_perm = C_2 * 0.41 * (Rm + ReH) / Math.Sqrt(3);
                    }
                    // A non-positive tau_perm leaves util at 0, and isOK then comes out true.
                    if (tau_perm > 0)
                    {
                        util = Math.Abs(tau_a / tau_perm);
                    }

                    isOK = util <= 1;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "tau_perm", "util", "isOK" }, new Object[] { tau_perm, util, isOK });
            }
            return returnValue;
        }

        /// <summary>
        /// Determines whether the bucking criteria is ok for global bending stress.
        /// 4.1.1.5.2.1
        /// </summary>
        /// <param name="sigma_a">The stress in t/m2.</param>
        /// <param name="tau_a">The shear stress in t/m2.</param>
        /// <param name="sigma_c_plating">The permissible value for plating buckling(local bending), compression.</param>
        /// <param name="sigma_c_stiffener">The permissible value for stiffener buckling(local bending), compression.</param>
        /// <param name="tau_c">The permissible value for buckling(shear), compression.</param>
        /// <param name="sigma_perm_buc_stiffener">The sigma permanent original value for stiffener bucking(local bending)</param>
        /// <param name="util_buc_bending_plating">The utilization for checking plating bucking(local bending).</param>
        /// <param name="util_buc_bending_stiffener">The utilization for checking stiffener bucking(local bending).</param>
        /// <param name="util_buc_shear">The utilization for checking buckling(shear).</param>
        /// <param name="isOK">If test is ok.</param>
        /// <returns>The <see cref="System.Boolean" /> value.</returns>
        public bool IceBucklingCriteria_OK(
            double sigma_a,
            double tau_a,
            double sigma_c_plating,
            double sigma_c_stiffener,
            double tau_c,            
            out double sigma_perm_buc_stiffener,
            out double util_buc_bending_plating,
            out double util_buc_bending_stiffener,
            out double util_buc_shear,              
            out bool isOK)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = {sigma_a, tau_a, sigma_c_plating, sigma_c_stiffener, tau_c};
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "sigma_a", "tau_a", "sigma_c_plating", "sigma_c_stiffener", "tau_c" }, arguments);
            }
            sigma_perm_buc_stiffener = default;
            util_buc_bending_plating = default;
            util_buc_bending_stiffener = default;
            util_buc_shear = default;
            isOK = default;
            OBBEBEX_RU_SHIP_Pt6_Ch6_Sec5_PolarIceClass_IceBucklingCriteria_OK_Executed = true;
            try
            {
                sigma_perm_buc_stiffener = default;
                util_buc_bending_plating = default;
                util_buc_bending_stiffener = default;
                util_buc_shear = default;
                isOK = default;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            // This rule has no precondition: it always returns true, and a zero or negative limit
            // is dealt with per criterion below instead of failing the whole check.
            returnValue = true;
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // The stiffener buckling limit is divided by 1.1 before comparison, while the
                    // plating limit is used as given. For example, sigma_c_stiffener = 220 gives
                    // 200, so sigma_a = 150 gives a utilization of 0.75.
                    sigma_perm_buc_stiffener = sigma_c_stiffener > 0 ? sigma_c_stiffener / 1.1 : 0;

                    // Each utilization is computed only when its limit is positive. Otherwise it
                    // stays 0 and counts as passing in isOK, so a zero limit is never reported as
                    // a failed check.
                    if (sigma_c_plating > 0)
                    {
                        util_buc_bending_plating = Math.Abs(sigma_a / sigma_c_plating);
                    }

                    if (sigma_perm_buc_stiffener > 0)
                    {
                        util_buc_bending_stiffener = Math.Abs(sigma_a / sigma_perm_buc_stiffener);
                    }

                    if (tau_c > 0)
                    {
                        util_buc_shear = Math.Abs(tau_a / tau_c);
                    }

                    // All three buckling checks must hold. Each is measured on magnitudes, so
                    // stresses of either sign are treated alike.
                    isOK = (util_buc_bending_plating <= 1) &&
                           (util_buc_bending_stiffener <= 1) &&
                           (util_buc_shear <= 1);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "sigma_perm_buc_stiffener", "util_buc_bending_plating", "util_buc_bending_stiffener", "util_buc_shear", "isOK" }, new Object[] { sigma_perm_buc_stiffener, util_buc_bending_plating, util_buc_bending_stiffener, util_buc_shear, isOK });
            }
            return returnValue;
        }

        /// <summary>
        /// Design deck pressure, harbour.
        /// 3.5.3
        /// </summary>
        /// <param name="Q">A load on single wheel, Q, in kN.</param>
        /// <param name="n_0">The equivalent wheel factor n_0.</param>
        /// <param name="a_1">The loaded area dimension a1, in m.</param>
        /// <param name="b_1">The loaded area dimension b1.</param>
        /// <param name="P_wl_1">The design deck pressure, Pwl-1 in N/m2.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        public bool P_wl_1_OK(
            double Q, 
            double n_0, 
            double a_1, 
            double b_1,
            out double P_wl_1)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { Q, n_0, a_1, b_1 };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Q", "n_0", "a_1", "b_1" }, arguments);
            }
            P_wl_1 = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_Wl_1_OKDesignDeckPressureHarbour_Executed = true;
            // This rule has no precondition and always returns true. Zero or negative inputs are
            // not rejected: the double arithmetic then yields Infinity or NaN without throwing, so
            // the catch does not fire.
            returnValue = true;
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // The 3 / sqrt(Q) term raises the gravity factor more for light wheels than
                    // for heavy ones. For example, Q = 50, n_0 = 1, a_1 = 0.3 and b_1 = 0.4 give
                    // 50 / 0.12 = 416.67 and 9.81 + 0.424 = 10.234, so 4264.2 * 10^6. Q = 0 gives
                    // 0 * Infinity, which is NaN.
                    P_wl_1 = ((Q / (n_0 * a_1 * b_1)) * (9.81 + 3 / Math.Sqrt(Q))) * Math.Pow(10, 6);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "P_wl_1" }, new Object[] { P_wl_1 });
            }
            return returnValue;
        }

        /// <summary>
        /// Design deck pressure, seagoing.
        /// 3.5.3
        /// </summary>
        /// <param name="Q">A load on single wheel, Q, in kN.</param>
        /// <param name="n_0">The equivalent wheel factor n_0.</param>
        /// <param name="a_1">The loaded area dimension a1, in m.</param>
        /// <param name="b_1">The loaded area dimension b1, in m.</param>
        /// <param name="a_z_env">The vertical ship acceleration, in m/s2, determined by=a_0, but the calculated heave amplitude η_3D, in m, shall not be taken greater than (2.0 + L/100) m.</param>
        /// <param name="P_wl_2">The design deck pressure, Pwl-2 in N/m2.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        public bool P_wl_2_OK(
            double Q, 
            double n_0, 
            double a_1, 
            double b_1, 
            double a_z_env,
            out double P_wl_2)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { Q, n_0, a_1, b_1, a_z_env };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Q", "n_0", "a_1", "b_1", "a_z_env" }, arguments);
            }
            P_wl_2 = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_Wl_2_OKDesignDeckPressureSeagoing_Executed = true;
            returnValue = true;
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // This is the harbour formula with the fixed 3 / sqrt(Q) term replaced by the
                    // vertical acceleration. For example, with the same Q, n_0, a_1 and b_1 and
                    // a_z_env = 2, the result is 416.67 * 11.81 * 10^6 = 4920.8 * 10^6.
                    P_wl_2 = ((Q / (n_0 * a_1 * b_1)) * (9.81 + a_z_env)) * Math.Pow(10, 6);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "P_wl_2" }, new Object[] { P_wl_2 });
            }
            return returnValue;
        }

        /// <summary>
        /// Determines whether [is applicable w-wl].
        /// </summary>
        /// <param name="noOfWheels">The number of wheel per vehicle.</param>
        /// <param name="w">The factor for wheel loading pressure w.</param>
        /// <returns></returns>
        private bool w_wl_OK(
            int noOfWheels, 
            out double w)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { noOfWheels };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "noOfWheels" }, arguments);
            }
            w = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_W_Wl_OKFactorForWheelLoadPressure_Executed = true;
            try
            {
                // The factor defaults to 1, and only exactly 2 or 3 wheels change it. Any other
                // count, including 0 or a negative number, keeps 1, and the method still returns
                // true.
                w = 1;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }
            returnValue = true;
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    if (noOfWheels == 2)
                    {
                        w = 1.2;
                    }
                    else if (noOfWheels == 3)
                    {
                        w = 1.27;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "w" }, new Object[] { w });
            }
            return returnValue;
        }
     
        /// <summary>
        /// Tyre pressure harbour.
        /// 3.5.3
        /// </summary>
        /// <param name="P_0"> The basic wheel load pressure multiplied by w_wl, in N/m2.</param>
        /// <param name="Q">A load on single wheel, Q, in kN.</param>
        /// <param name="P_wl_1">The design deck pressure, Pwl-1 in N/m2.</param>
        /// <param name="noOfWheels">The number of wheel per vehicle.</param>
        public bool P_wl_1_tp_OK(
            double P_0, 
            int noOfWheels,
            double Q,
            out double P_wl_1)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { P_0, noOfWheels, Q };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "P_0", "noOfWheels", "Q" }, arguments);
            }
            P_wl_1 = default;
            double w = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_Wl_1_Tp_OKDesignDeckPressureBasedOnTyrePressureHarbour_Executed = true;
            // The wheel factor is computed from noOfWheels because P_0 already includes it.
            // Dividing by w removes it again: with 2 wheels, P_0 = 1.2e6 becomes 1.0e6.
            returnValue = w_wl_OK(noOfWheels, out w);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // Here the acceleration term is divided through by 9.81, unlike P_wl_1_OK. For
                    // example, P_0 = 1.2e6, 2 wheels and Q = 50 give 1.0e6 * (1 + 3 / 69.37) =
                    // about 1.0432e6. Q = 0 gives Infinity.
                    P_wl_1 = (P_0 / w) * (1 + 3 / (9.81 * Math.Sqrt(Q)));
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "P_wl_1" }, new Object[] { P_wl_1 });
            }
            return returnValue;
        }

        /// <summary>
        /// Tyre pressure seagoing.
        /// 3.5.3
        /// </summary>
        /// <param name="P_0">The basic wheel load pressure multiplied by w_wl, in N/m2.</param>
        /// <param name="a_z_env">The vertical ship acceleration, in m/s2, determined by=a_0, but the calculated heave amplitude η_3D, in m, shall not be taken greater than (2.0 + L/100) m.</param>
        /// <param name="noOfWheels">The number of wheel per vehicle.</param>
        /// <param name="P_wl_2">The design deck pressure, Pwl-2 in N/m2.</param>
        public bool P_wl_2_tp_OK(
            double P_0, 
            int noOfWheels,
            double a_z_env,
            out double P_wl_2)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { P_0, noOfWheels, a_z_env };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "P_0", "noOfWheels", "a_z_env" }, arguments);
            }
            P_wl_2 = default;
            double w = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_P_Wl_2_Tp_OKDesignDeckPressureBasedOnTyrePressureSeagoing_Executed = true;
            returnValue = w_wl_OK(noOfWheels, out w);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // For example, P_0 = 1.2e6, 2 wheels and a_z_env = 2 give 1.0e6 * (1 + 0.2039)
                    // = about 1.2039e6.
                    P_wl_2 = (P_0 / w) * (1 + a_z_env / 9.81);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "P_wl_2" }, new Object[] { P_wl_2 });
            }
            return returnValue;
        }

        /// <summary>
        /// Is applicable wheel load area for the vehicle is OK.
        /// </summary>
        /// <param name="noOfWheels">The number of wheels for vehicle.</param>
        /// <param name="Q">A load on single wheel, Q, in kN.</param>
        /// <param name="n_0">The equivalent wheel factor n0.</param>
        /// <param name="P_0">The basic wheel load pressure multiplied by w_wl, in N/m2.</param>
        /// <param name="A">The loaded area A.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        private bool A_wl_OK(
            int noOfWheels, 
            double Q, 
            double n_0, 
            double P_0,
            out double A)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { noOfWheels, Q, n_0, P_0 };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "noOfWheels", "Q", "n_0", "P_0" }, arguments);
            }
            A = default;
            double w_wl = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_A_Wl_OKLoadAreaForWheelLoad_Executed = true;
            returnValue = w_wl_OK(noOfWheels, out w_wl);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // The load area is force over pressure, with 9.81 turning Q into force and
                    // w_wl applied. For example, Q = 50, 2 wheels (w_wl = 1.2), n_0 = 1 and P_0 =
                    // 1e6 give 588.6 / 1e6 = 5.886e-4. If n_0 or P_0 is zero, A becomes Infinity
                    // or NaN.
                    A = (9.81 * w_wl * Q) / (n_0 * P_0);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "A" }, new Object[] { A });
            }
            return returnValue;
        }

        /// <summary>
        /// Is applicable k2 wl is OK.
        /// </summary>
        /// <param name="b">The smallest unsupported span.</param>
        /// <param name="noOfWheels">The number of wheels for vehicle.</param>
        /// <param name="Q">A load on single wheel, Q, in kN.</param>
        /// <param name="n_0">The equivalent wheel factor n0.</param>
        /// <param name="P_0">The basic wheel load pressure multiplied by w_wl, in N/m2.</param>
        /// <param name="k_2">The factor wheel load.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        private bool k_2_wl_OK(
            int noOfWheels,            
            double Q, 
            double n_0, 
            double P_0,
            double b,
            out double k_2)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { noOfWheels, Q, n_0, P_0, b};
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "noOfWheels", "Q", "n_0", "P_0", "b" }, arguments);
            }
            k_2 = default;
            double A = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_2_Wl_OKFactorWheelLoad_Executed = true;
            // k_2 depends on the load area, so an A_wl_OK failure stops the calculation and k_2
            // stays 0.
            returnValue = A_wl_OK(noOfWheels, Q, n_0, P_0, out A);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // The 1000 factor combines the square root of A with b. For example, A =
                    // 5.886e-4 and b = 600 give 0.02426 / 1200 * 1000 = about 0.0202. b = 0 gives
                    // Infinity.
                    k_2 = Math.Sqrt(A) / (2 * b) * 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "k_2" }, new Object[] { k_2 });
            }
            return returnValue;
        }
     
        /// <summary>
        /// Is applicable k1 wl is OK.
        /// </summary>
        /// <param name="noOfWheels">The number of wheels for vehicle.</param>
        /// <param name="axleParallelToStiff">True if an axle is parallel to the stiffener.</param>
        /// <param name="k_1">The factor wheel load.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        private bool k_1_wl_OK(
            int noOfWheels, 
            bool axleParallelToStiff,
            out double k_1)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { noOfWheels, axleParallelToStiff };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "noOfWheels", "axleParallelToStiff" }, arguments);
            }
            k_1 = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_1_Wl_OKFactorWheelLoad_Executed = true;
            returnValue = true;
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // Only 1, 2 or 3 wheels set k_1. Any other count leaves k_1 at 0 while the
                    // method still returns true. That 0 then makes a_1 0, and b_1 Infinity when A
                    // is positive.
                    if (noOfWheels == 1)
                    {
                        k_1 = 2;
                    }
                    else if (noOfWheels == 2)
                    {
                        // With the axle parallel to the stiffener, k_1 is 2 for every wheel count.
                        // Across the stiffener it falls from 0.8 to 0.5 as wheels are added.
                        if (axleParallelToStiff)
                        {
                            k_1 = 2;
                        }
                        else
                        {
                            k_1 = 0.8;
                        }
                    }
                    else if (noOfWheels == 3)
                    {
                        if (axleParallelToStiff)
                        {
                            k_1 = 2;
                        }
                        else
                        {
                            k_1 = 0.5;
                        }
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "k_1" }, new Object[] { k_1 });
            }
            return returnValue;
        }

        /// <summary>
        /// Is factor wheel load OK.
        /// </summary>
        /// <param name="noOfWheels">The number of wheels for vehicle.</param>
        /// <param name="Q">A load on single wheel, Q, in kN.</param>
        /// <param name="n_0">The equivalent wheel factor n0.</param>
        /// <param name="P_0">The basic wheel load pressure multiplied by w_wl, in N/m2.</param>
        /// <param name="b">The smallest unsupported span.</param>
        /// <param name="axleParallelToStiff">True if an axle is parallel to the stiffener.</param>
        /// <param name="isPlating">True if considering plating.</param>
        /// <param name="k">The factor wheel load.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        private bool k_wl_OK(
            int noOfWheels,
            double Q, 
            double n_0, 
            double P_0,
            double b,            
            bool axleParallelToStiff,
            bool isPlating,        
            out double k)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { noOfWheels, Q, n_0, P_0, b, axleParallelToStiff, isPlating };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "noOfWheels", "Q", "n_0", "P_0", "b", "axleParallelToStiff", "isPlating" }, arguments);
            }
            k = default;
            double k_1_wl = default;
            double k_2_wl = default;
            double w_wl = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_Wl_OKFactorWheelLoad_Executed = true;
            // The && chain stops at the first false result, so later factors keep their defaults.
            // Each helper runs w_wl_OK again; the factor is computed several times but always
            // gives the same value for the same wheel count.
            returnValue = k_1_wl_OK(noOfWheels, axleParallelToStiff, out k_1_wl) &&
                          k_2_wl_OK(noOfWheels, Q, n_0, P_0, b, out k_2_wl) &&
                          w_wl_OK(noOfWheels, out w_wl);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // k_1 is the default. k_2 replaces it only for plating, only when it is
                    // smaller, and only when the load intensity w_wl * Q / (n_0 * b^2) * 10^6
                    // reaches 100. For example, w_wl = 1.2, Q = 50, n_0 = 1 and b = 600 give 60 /
                    // 360000 * 10^6 = 166.7, so a smaller k_2 would be used.
                    k = k_1_wl;
                    if (isPlating == true &&
                        k_2_wl < k_1_wl &&
                        w_wl * Q / (n_0 * b * b) * Math.Pow(10, 6) >= 100)
                    {
                        k = k_2_wl;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "k" }, new Object[] { k });
            }
            return returnValue;
        }

         /// <summary>
        /// Is the load area dimension a_1 OK.
        /// </summary>
        /// <param name="noOfWheels">The number of wheels for vehicle.</param>
        /// <param name="Q">A load on single wheel, Q, in kN.</param>
        /// <param name="n_0">The equivalent wheel factor n0.</param>
        /// <param name="P_0">The basic wheel load pressure multiplied by w_wl, in N/m2.</param>
        /// <param name="b">The smallest unsupported span.</param>
        /// <param name="axleParallelToStiff">True if an axle is parallel to the stiffener.</param>
        /// <param name="isPlating">True if considering plating.</param>
        /// <param name="a_1">The loaded area dimension a_1.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        public bool a_1_wl_OK(int noOfWheels,
            double Q, 
            double n_0, 
            double P_0,
            double b,            
            bool axleParallelToStiff,
            bool isPlating,            
            out double a_1)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { noOfWheels, Q, n_0, P_0, b, axleParallelToStiff , isPlating };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "noOfWheels", "Q", "n_0", "P_0", "b", "axleParallelToStiff", "isPlating" }, arguments);
            }
            a_1 = default;
            double k = default;
            double A = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_A_1_Wl_OKLoadAreaDimension_Executed = true;
            // a_1 and b_1 are built from the same k and A, so the two methods must be given
            // identical arguments to describe one consistent loaded area.
            returnValue = k_wl_OK(noOfWheels, Q, n_0, P_0, b, axleParallelToStiff, isPlating, out k) &&
                          A_wl_OK(noOfWheels, Q, n_0, P_0, out A);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // Together with b_1_wl_OK this makes a_1 / b_1 = k and a_1 * b_1 = A * 10^6.
                    // For example, k = 2 and A = 5.886e-4 give a_1 = sqrt(1.1772e-3) * 1000 =
                    // about 34.3 and b_1 = about 17.2. A negative k * A gives NaN.
                    a_1 = Math.Sqrt(k * A) * 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "a_1" }, new Object[] { a_1 });
            }
            return returnValue;
        }

        /// <summary>
        /// Is the load area dimension b_1 OK.
        /// </summary>
        /// <param name="noOfWheels">The number of wheels for vehicle.</param>
        /// <param name="Q">A load on single wheel, Q, in kN.</param>
        /// <param name="n_0">The equivalent wheel factor n0.</param>
        /// <param name="P_0">The basic wheel load pressure multiplied by w_wl, in N/m2.</param>
        /// <param name="b">The smallest unsupported span.</param>
        /// <param name="axleParallelToStiff">True if an axle is parallel to the stiffener.</param>
        /// <param name="isPlating">True if considering plating.</param>
        /// <param name="b_1">The loaded area dimension b_1.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        public bool b_1_wl_OK(int noOfWheels,
            double Q, 
            double n_0, 
            double P_0,
            double b,            
            bool axleParallelToStiff,
            bool isPlating,           
            out double b_1)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = { noOfWheels, Q, n_0, P_0, b, axleParallelToStiff, isPlating };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "noOfWheels", "Q", "n_0", "P_0", "b", "axleParallelToStiff", "isPlating" }, arguments);
            }
            b_1 = default;
            double k = default;
            double A = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_B_1_Wl_OKLoadAreaDimension_Executed = true;
            returnValue = k_wl_OK(noOfWheels, Q, n_0, P_0, b, axleParallelToStiff, isPlating, out k) && A_wl_OK(noOfWheels, Q, n_0, P_0, out A);
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // This is the counterpart of a_1: dividing by k instead of multiplying keeps
                    // the product equal to A * 10^6. k = 0 gives Infinity here, not an exception.
                    b_1 = Math.Sqrt(A / k) * 1000;
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "b_1" }, new Object[] { b_1 });
            }
            return returnValue;
        }

        
        /// <summary>
        /// Determines whether [is factor platting wheel loading okay].
        /// </summary>
        /// <param name="a_1">Describes the transverse direction of a plate.</param>
        /// <param name="b">The smallest unsupported span.</param>
        /// <param name="k_w">the factor platting wheel loading.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        private bool k_w_wl_OK(
            double a_1,
            double b,
            out double k_w)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = {a_1, b };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "a_1", "b" }, arguments);
            }
            k_w = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_K_W_Wl_OKFactorPlatingWheelLoading_Executed = true;
            returnValue = true;
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // k_w rises with the ratio a_1 / b. At a ratio of 1 it is 1.3 - 4.2 / 7.84 =
                    // 0.764; at a ratio of 1.94 it is 1.3 - 4.2 / 13.99 = about 0.9997. b = 0
                    // makes the ratio Infinity and k_w 1.3 before the cap is applied.
                    k_w = 1.3 - (4.2 / Math.Pow(a_1 / b + 1.8, 2));
                    // The cap applies only from a_1 = 1.94 * b upward. That is where the curve
                    // reaches 1, so applying the cap does not make the value jump, and k_w never
                    // exceeds 1 beyond it.
                    if (a_1 >= 1.94 * b)
                    {
                        k_w = Math.Min(k_w, 1);
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "k_w" }, new Object[] { k_w });
            }
            return returnValue;
        }

        /// <summary>
        /// Determines whether [is factor plating wheel loading okay].
        /// </summary>
        /// <param name="b">The smallest unsupported span.</param>
        /// <param name="b_1">Describes the longitudinal direction of plate.</param>
        /// <param name="c">The factor plating wheel loading.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        private bool c_wl_OK(double b, double b_1, out double c)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = {b, b_1 };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "b", "b_1" }, arguments);
            }
            c = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_C_Wl_OKCoefficientPlatingWheelLoading_Executed = true;
            returnValue = true;
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // c is the smaller of b_1 and b. When they are equal, b_1 is taken, which
                    // gives the same value.
                    if (b_1 <= b)
                    {
                        c = b_1;
                    }
                    else
                    {
                        c = b;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "c" }, new Object[] { c });
            }
            return returnValue;
        }

        /// <summary>
        /// Determines whether [is factor plating wheel loading okay].
        /// </summary>
        /// <param name="b">The smallest unsupported span.</param>
        /// <param name="b_1">Describes the longitudinal direction of plate.</param>
        /// <param name="m">The bending moment factor plating wheel loading.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        private bool m_pl_wl_OK(
            double b,
            double b_1,
            out double m)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = {b, b_1 };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "b", "b_1" }, arguments);
            }
            m = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_M_Pl_Wl_OKBendingMomentFactorPlatingWheelLoading_Executed = true;
            returnValue = true;
            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // The curve meets the constant at b_1 / b = 1, where 38 / (1 - 4.7 + 6.5) = 38
                    // / 2.8 = 13.571, so m is continuous across the branch. For example, b_1 / b =
                    // 0.5 gives 38 / 4.4 = 8.636. The denominator stays positive for every ratio
                    // from 0 to 1, so this branch never divides by zero.
                    if (b_1 <= b)
                    {
                        m = 38 / (Math.Pow(b_1 / b, 2) - 4.7 * (b_1 / b) + 6.5);
                    }
                    else
                    {
                        m = 13.57;
                    }
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "m" }, new Object[] { m });
            }
            return returnValue;
        }

         /// <summary>
        /// Minimum net check for bottom plating (uniformly distributed load on bottom plating is not relevant).
        /// 4.3.3
         /// </summary>
        /// <param name="alpha_p">The plate aspect ratio.</param>
        /// <param name="a_1">Describes the transverse direction of a plate.</param>
        /// <param name="b_1">Describes the longitudinal direction of plate.</param>
        /// <param name="b">The smallest unsupported span.</param>
        /// <param name="P">The design deck pressure in N/mm2.</param>
        /// <param name="C_a">The axis ratio.</param>
        /// <param name="R_eH">The character value for minimum guaranteed upper yield strength in MPa.</param>
        /// <param name="t">The minimum net thickness of plate, in mm.</param>
        /// <returns> The <see cref="System.Boolean" /> value.</returns>
        public bool t_min_net_wl_OK(double alpha_p, 
            double a_1, 
            double b_1, 
            double b, 
            double P, 
            double C_a, 
            double R_eH,
            out double t)
        {
            bool returnValue = default;
            bool isLogging = rts != null && rts.ExhaustiveEvaluation;
            bool isMonitoring = ((rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.MONITORING));
            if ((isMonitoring))
            {
                Object[] arguments = {alpha_p, a_1, b_1, b, P, C_a, R_eH };
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "alpha_p", "a_1", "b_1", "b", "P", "C_a", "R_eH" }, arguments);
            }
            t = default;
            double k_w = default;
            double c = default;
            double m = default;
            OBBEBEX_Pt3_Ch10_Sc5_WheelLoading_T_Min_Net_Wl_OKMinimumNetPlateThicknessWheelLoading_Executed = true;
            // All three helpers always return true, so this method always returns true. The
            // factors are evaluated from a_1, b and b_1 alone; alpha_p, P, C_a and R_eH enter only
            // in the thickness formula.
            returnValue =  k_w_wl_OK( a_1, b, out k_w) && 
                           c_wl_OK( b,  b_1, out  c) &&
                           m_pl_wl_OK( b,  b_1, out  m);


            if ((returnValue))
            {
                if ((isMonitoring))
                {
                    _TrueLog();
                }
                try
                {
                    // The absolute value of P makes the thickness the same for pressure of either
                    // sign. For example, alpha_p = 1, k_w = 0.764, c = b = 600, P = 1e6, m =
                    // 13.57, C_a = 1 and R_eH = 235 give 77.4 * sqrt(2.75e11) / (sqrt(3189) *
                    // 1000) = 77.4 * 524404 / 56472 = about 718.8. A zero or negative product m *
                    // C_a * R_eH gives Infinity or NaN rather than an exception.
                    t = 77.4 * alpha_p * Math.Sqrt(k_w * c * b * Math.Abs(P)) / (Math.Sqrt(m * C_a * R_eH) * 1000);
                }
                catch (Exception ex)
                {
                    // As in every rule here, a caught exception is only logged. The method still
                    // returns true, and t keeps its value from before the failure.
                    _TrueActionExceptionLog(ex);
                }
            }
            else if ((!returnValue))
            {
                if ((isMonitoring))
                {
                    _FalseLog();
                }
                returnValue = false;
            }
            if ((isMonitoring))
            {
                rts.ExitPredicate(new string[] { "t" }, new Object[] { t });
            }
            return returnValue;
        }
    }
}
