// RV5 form of the bow impact pressure predicate the 156 task calls (Rules.P_BowImpact on an RV5 BowImpact row): in no
// RV5 part. It and its three steps follow the CSR-H forms of 113 (AllRuleBases.45 P_BowImpact, AllRuleBases.Designer
// fFB/cFB/Vim, rule source OBBEBEX-RU-SHIP Pt.3 Ch.6 Sec.7 3.2-3.4) on the RV5 row, which holds the same columns.
using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using BowImpact = RuleInterfaces.MELVENIX_RV5.BowImpact;

namespace Scripting
{
    public partial class AllRuleBases
    {
        public bool HSR_Ch4_Sc5_33_BowImpactPressure_P_BowImpact_Executed;
        public bool HSR_Ch4_Sc5_33_BowImpactPressure_FFB_Executed;
        public bool HSR_Ch4_Sc5_33_BowImpactPressure_CFB_Executed;
        public bool HSR_Ch4_Sc5_33_BowImpactPressure_Vim_Executed;

        /// <summary>Bow impact pressure P_FB, written into the row with f_FB, c_FB and V_im.</summary>
        public bool P_BowImpact(BowImpact BIMP)
        {
            bool traced = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Trace;
            if (traced)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "BIMP" }, new object[] { BIMP });

            HSR_Ch4_Sc5_33_BowImpactPressure_P_BowImpact_Executed = true;
            var x = 0.0;
            var fFB1 = 0.0;
            try
            {
                // The waterline angle is floored at 50 degrees.
                fFB1 = Math.Max(BIMP.gamma_wl, 50.0) * Math.PI / 180.0;
            }
            catch (Exception ex)
            {
                _PreActionExceptionLog(ex);
            }

            bool ok = x_Rule(BIMP.xAP, BIMP.Lpp, BIMP.L, out x) && fFB(x, BIMP) && cFB(BIMP) && Vim(BIMP);
            if (ok)
            {
                if (traced)
                    _TrueLog();
                try
                {
                    BIMP.P_FB = 1.025 * BIMP.f_FB * BIMP.c_FB * Math.Pow(BIMP.V_im, 2) * Math.Sin(fFB1);
                }
                catch (Exception ex)
                {
                    _TrueActionExceptionLog(ex);
                }
            }
            else if (traced)
                _FalseLog();

            if (traced)
                rts.ExitPredicate(new string[0], new object[0]);
            return ok;
        }

        /// <summary>Longitudinal distribution factor f_FB at the rule position xR.</summary>
        public bool fFB(double xR, BowImpact BIMP)
        {
            HSR_Ch4_Sc5_33_BowImpactPressure_FFB_Executed = true;
            try
            {
                double X = xR / BIMP.L;
                double f_FB = 0.55;
                if (X > 0.9)
                {
                    f_FB = 4 * (X - 0.9) + 0.55;
                    if (X > 0.9875)
                    {
                        f_FB = 8 * (X - 0.9875) + 0.9;
                        if (X > 1)
                            f_FB = 1;
                    }
                }
                BIMP.f_FB = f_FB;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
            return true;
        }

        /// <summary>Vertical factor c_FB from the draughts and the flare height; false when h_fb is not positive.</summary>
        public bool cFB(BowImpact BIMP)
        {
            HSR_Ch4_Sc5_33_BowImpactPressure_CFB_Executed = true;
            if (!(BIMP.h_fb > 0))
                return false;
            try
            {
                double T_0 = BIMP.T_SC + BIMP.h_0;
                BIMP.c_FB = 0;
                if (T_0 >= BIMP.T_bal)
                    BIMP.c_FB = 1;
                if (T_0 >= BIMP.T_SC)
                    BIMP.c_FB = Math.Sqrt(1 + Math.Pow(Math.Cos(Math.PI / 2 * (BIMP.h_fb - 2 * BIMP.h_0) / BIMP.h_fb), 2));
                if (BIMP.h_0 > BIMP.h_fb)
                    BIMP.c_FB = 0;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
            return true;
        }

        /// <summary>Impact speed V_im from the ship speed and the waterline angle.</summary>
        public bool Vim(BowImpact BIMP)
        {
            HSR_Ch4_Sc5_33_BowImpactPressure_Vim_Executed = true;
            try
            {
                double V_perp = Math.Max(10, 0.75 * BIMP.V);
                double theta = Math.PI * Math.Max(35, BIMP.alfa_wl) / 180;
                BIMP.V_im = 0.514 * V_perp * Math.Sin(theta) + Math.Sqrt(BIMP.L);
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
            return true;
        }
    }
}
