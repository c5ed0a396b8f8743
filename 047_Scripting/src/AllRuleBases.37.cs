using System;
using GALDALOR.BRIX.Rules.Debugging;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Brix.Units;
using GALDALOR.Common;
using GALDALOR.Common.Coll;
using GALDALOR.Nauticus.Hull.Calc;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSection.Accessories;
using GALDALOR.Nauticus.Hull.Fatigue;
using GALDALOR.Nauticus.Hull.HullGirderLoad;
using GALDALOR.Nauticus.Hull.LocalLoad;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Accessories;
using GALDALOR.Nauticus.Hull.Model.Interfaces;
using GALDALOR.Nauticus.Hull.Model.InterfacesExtension;
using GALDALOR.Nauticus.Hull.PrescriptiveCalculations;
using GALDALOR.Nauticus.Hull.Tools;
using GALDALOR.ShipRules.ShipPanel.LinearPanel;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting;

public partial class AllRuleBases
{
    /// <summary>
    /// This rule gives the hull girder bending stress at height iz from the still water and wave
    /// moments. It returns false when Iy is outside 0.001 to 1E+99.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG(int iMode, double iMSW, double iMWV, double iIy, double iZn, double iz, out double oSigHG, out int oNumErr, MessageLog uMessageLog)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        // Full predicate tracing records the inputs on entry and the outputs on exit. Without it,
        // only the Executed flags and the message log show that a rule ran.
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "iMode", "iMSW", "iMWV", "iIy", "iZn", "iz", "uMessageLog" }, iMode, iMSW, iMWV, iIy, iZn, iz, uMessageLog);
        }
        oSigHG = 0.0;
        oNumErr = 0;
        int num = 0;
        int oNumErr2 = 0;
        double oValue = 0.0;
        double oValue2 = 0.0;
        // This flag is set before any check, so it marks that the rule was attempted, not that it
        // passed.
        OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_SigHG_Executed = true;
        try
        {
            oNumErr = 0;
            // 1E+99 stays as the output when the Iy check fails. A caller comparing against a
            // limit therefore sees an out-of-range value rather than zero.
            oSigHG = 1E+99;
            OBBEBEX_Check_Parameter("Iy", iIy, 0.001, 1E+99, out oNumErr2, uMessageLog);
            oNumErr += oNumErr2;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }
        // The rule passes only if no range check reported an error. Any positive count sends
        // control to the false branch, and the outputs keep their preset values.
        result = oNumErr <= 0;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                oValue = 1.0;
                oValue2 = 1.0;
                oSigHG = oValue * iMSW + oValue2 * iMWV;
                // The hull girder stress is the total vertical moment divided by Iy and multiplied
                // by the lever arm (iz - iZn), then scaled by 0.001. For example, a moment sum of
                // 1000, Iy = 10 and iz - iZn = 5 give 1000 / 10 * 5 * 0.001 = 0.5. The sign
                // follows the sign of the moment and which side of the neutral axis the point lies
                // on.
                oSigHG = oSigHG / iIy * (iz - iZn) * 0.001;
                // The rule reference is logged only in mode 1 and only after the computation
                // succeeds.
                if (iMode == 1 && uMessageLog != null)
                {
                    uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.2 [2.3];SigHG", null);
                }
            }
            catch (Exception ex2)
            {
                _TrueActionExceptionLog(ex2);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            try
            {
                oNumErr += num;
            }
            catch (Exception ex3)
            {
                _FalseActionExceptionLog(ex3);
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "oSigHG", "oNumErr" }, oSigHG, oNumErr);
        }
        return result;
    }
#endif

    /// <summary>
    /// This rule gives the hull girder shear stress from the still water and wave shear forces,
    /// with toff required to be at least 0.001.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG(int iMode, double iQSW, double iQWV, double itoff, double iqv, out double oTauHG, out int oNumErr, MessageLog uMessageLog)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "iMode", "iQSW", "iQWV", "itoff", "iqv", "uMessageLog" }, iMode, iQSW, iQWV, itoff, iqv, uMessageLog);
        }
        oTauHG = 0.0;
        oNumErr = 0;
        int num = 0;
        int oNumErr2 = 0;
        double oValue = 0.0;
        double oValue2 = 0.0;
        OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec2_2_3_TauHG_Executed = true;
        try
        {
            oNumErr = 0;
            // Unlike the bending routine, TauHG is left at 0 rather than 1E+99 when the toff check
            // fails.
            oTauHG = 0.0;
            OBBEBEX_Check_Parameter("toff", itoff, 0.001, 1E+99, out oNumErr2, uMessageLog);
            oNumErr += oNumErr2;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }
        result = oNumErr <= 0;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                oValue = 1.0;
                oValue2 = 1.0;
                oTauHG = oValue * iQSW + oValue2 * iQWV;
                // The shear force is divided by the ratio itoff / iqv and scaled by 1000. For
                // example, Q = 100, itoff = 0.01 and iqv = 0.5 give 100 / 0.02 * 1000 = 5,000,000.
                // Only itoff is range-checked before this step.
                oTauHG = oTauHG / (itoff / iqv) * 1000.0;
                if (iMode == 1 && uMessageLog != null)
                {
                    uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.2 [2.3];TauHG", null);
                }
            }
            catch (Exception ex2)
            {
                _TrueActionExceptionLog(ex2);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            try
            {
                oNumErr += num;
            }
            catch (Exception ex3)
            {
                _FalseActionExceptionLog(ex3);
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "oTauHG", "oNumErr" }, oTauHG, oNumErr);
        }
        return result;
    }
#endif

    /// <summary>
    /// This rule gives the required vertical moment of inertia from the scantling length and the
    /// combined moment.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.71.cs
    public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_1(int iMode, double iL, double iMSW, double iMWV, out double oIy, out int oNumErr, MessageLog uMessageLog)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "iMode", "iL", "iMSW", "iMWV", "uMessageLog" }, iMode, iL, iMSW, iMWV, uMessageLog);
        }
        oIy = 0.0;
        oNumErr = 0;
        int num = 0;
        int oNumErr2 = 0;
        OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_1_Executed = true;
        try
        {
            oNumErr = 0;
            // As with the stress outputs, 1E+99 is left in oIy when the ScantLen check (1 to 1000)
            // fails.
            oIy = 1E+99;
            OBBEBEX_Check_Parameter("ScantLen", iL, 1.0, 1000.0, out oNumErr2, uMessageLog);
            oNumErr += oNumErr2;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }
        result = oNumErr <= 0;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // The required Iy uses the absolute value of the combined moment, so hogging and
                // sagging of equal size give the same result. For example, L = 200 and MSW + MWV =
                // -1e6 give 1.55 * 200 * 1e6 * 1e-7 = 31.
                oIy = 1.55 * iL * Math.Abs(iMSW + iMWV) * 1E-07;
                if (iMode == 1 && uMessageLog != null)
                {
                    uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.4.1];Iy", null);
                }
            }
            catch (Exception ex2)
            {
                _TrueActionExceptionLog(ex2);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            try
            {
                oNumErr += num;
            }
            catch (Exception ex3)
            {
                _FalseActionExceptionLog(ex3);
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "oIy", "oNumErr" }, oIy, oNumErr);
        }
        return result;
    }
#endif

    /// <summary>
    /// This rule gives the two partial factors for the permissible stress. iType must be 0 or 1,
    /// XbL must be within about 0 to 1, ReH within 100 to 1000, and k within 0 to 1.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
    public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma(int iMode, int iType, bool iRSD, double iXbL, double iReH, double ik, out double oGamma1, out double oGamma2, out int oNumErr, MessageLog uMessageLog)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "iMode", "iType", "iRSD", "iXbL", "iReH", "ik", "uMessageLog" }, iMode, iType, iRSD, iXbL, iReH, ik, uMessageLog);
        }
        oGamma1 = 0.0;
        oGamma2 = 0.0;
        oNumErr = 0;
        int num = 0;
        int oNumErr2 = 0;
        OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed = true;
        try
        {
            oNumErr = 0;
            // Both gammas stay at 1E+99 if any of the four range checks fails. Each check adds its
            // count to oNumErr, so one bad input is enough to fail the rule.
            oGamma1 = 1E+99;
            oGamma2 = 1E+99;
            OBBEBEX_Check_Parameter("S11ACalcType", iType, 0.0, 1.0, out oNumErr2, uMessageLog);
            oNumErr += oNumErr2;
            OBBEBEX_Check_Parameter("XbL", iXbL, -0.001, 1.001, out oNumErr2, uMessageLog);
            oNumErr += oNumErr2;
            OBBEBEX_Check_Parameter("ReH", iReH, 100.0, 1000.0, out oNumErr2, uMessageLog);
            oNumErr += oNumErr2;
            OBBEBEX_Check_Parameter("K", ik, 0.0, 1.0, out oNumErr2, uMessageLog);
            oNumErr += oNumErr2;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }
        result = oNumErr <= 0;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // Gamma1 scales the material factor k by ReH relative to 235. For example, k =
                // 0.78 and ReH = 355 give 0.78 * 355 / 235 ≈ 1.178.
                oGamma1 = ik * iReH / 235.0;
                if (iType == 0)
                {
                    if (iRSD)
                    {
                        oGamma2 = 1.24;
                    }
                    else
                    {
                        oGamma2 = 1.24;
                    }
                }
                else
                {
                    oGamma2 = 1.13;
                }
                if (iMode == 1 && uMessageLog != null)
                {
                    uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.4.2];S11AGamma1;S11AGamma2", null);
                }
            }
            catch (Exception ex2)
            {
                _TrueActionExceptionLog(ex2);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            try
            {
                oNumErr += num;
            }
            catch (Exception ex3)
            {
                _FalseActionExceptionLog(ex3);
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "oGamma1", "oGamma2", "oNumErr" }, oGamma1, oGamma2, oNumErr);
        }
        return result;
    }
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
    public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_2_perm(int iMode, int iType, bool iRSD, double iXbL, double iReH, double ik, double iSigX, double iTau, out double oSigTauEq, out double oSigTauPerm, out int oNumErr, MessageLog uMessageLog)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "iMode", "iType", "iRSD", "iXbL", "iReH", "ik", "iSigX", "iTau", "uMessageLog" }, iMode, iType, iRSD, iXbL, iReH, ik, iSigX, iTau, uMessageLog);
        }
        oSigTauEq = 0.0;
        oSigTauPerm = 0.0;
        oNumErr = 0;
        int num = 0;
        double outputValue = 0.0;
        double outputValue2 = 0.0;
        OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed = true;
        try
        {
            oNumErr = 0;
            // These outputs remain at 1E+99 whenever the Gamma routine rejects its inputs.
            oSigTauEq = 1E+99;
            oSigTauPerm = 1E+99;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }
        // The parameter checks for this rule are done inside the Gamma routine. That call
        // overwrites oNumErr with its own error count, and its Gamma1 and Gamma2 outputs feed the
        // permissible stress below.
        result = oNumErr <= 0 && OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma(iMode, iType, iRSD, iXbL, iReH, ik, out outputValue, out outputValue2, out oNumErr, uMessageLog);
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // The permissible stress is ReH divided by the product of both gammas. For
                // example, ReH = 355, Gamma1 ≈ 1.178 and Gamma2 = 1.24 give 355 / 1.461 ≈ 243.
                oSigTauPerm = iReH / (outputValue * outputValue2);
                if (iType == 0)
                {
                    // For iType 0, only the magnitude of the normal stress is compared, so tension
                    // and compression are treated alike.
                    oSigTauEq = Math.Abs(iSigX);
                }
                else
                {
                    // For iType other than 0, the equivalent stress is the shear stress multiplied
                    // by sqrt(3), so its sign is dropped. For example, tau = 100 gives about
                    // 173.2.
                    oSigTauEq = Math.Sqrt(3.0 * iTau * iTau);
                }
                if (iMode == 1 && uMessageLog != null)
                {
                    uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.4.2];SigEq;SigPerm", null);
                }
            }
            catch (Exception ex2)
            {
                _TrueActionExceptionLog(ex2);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            try
            {
                oNumErr += num;
            }
            catch (Exception ex3)
            {
                _FalseActionExceptionLog(ex3);
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "oSigTauEq", "oSigTauPerm", "oNumErr" }, oSigTauEq, oSigTauPerm, oNumErr);
        }
        return result;
    }
#endif

    /// <summary>
    /// This rule picks the bending moments and shear forces for a hogging or sagging load case at a
    /// given position.
    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.72.cs
    public bool OBBEBEX_Pt5_Ch2_Sec4_2_2(int iMode, double iXdL, bool iHogging, double iMSWhog, double iMSWsag, double iMWVhog, double iMWVsag, double iQSWmax, double iQSWmin, double iQWVmax, double iQWVmin, out double oMSW_lc, out double oMWV_lc, out double oQSW_lc, out double oQWV_lc, out int oNumErr, MessageLog uMessageLog)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "iMode", "iXdL", "iHogging", "iMSWhog", "iMSWsag", "iMWVhog", "iMWVsag", "iQSWmax", "iQSWmin", "iQWVmax", "iQWVmin", "uMessageLog" }, iMode, iXdL, iHogging, iMSWhog, iMSWsag, iMWVhog, iMWVsag, iQSWmax, iQSWmin, iQWVmax, iQWVmin, uMessageLog);
        }
        oMSW_lc = 0.0;
        oMWV_lc = 0.0;
        oQSW_lc = 0.0;
        oQWV_lc = 0.0;
        oNumErr = 0;
        int num = 0;
        OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed = true;
        try
        {
            // Zero is the default for all four load components. Because there are no checks here,
            // this rule always reaches the selection step.
            oNumErr = 0;
            oMSW_lc = 0.0;
            oMWV_lc = 0.0;
            oQSW_lc = 0.0;
            oQWV_lc = 0.0;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }
        result = oNumErr <= 0;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // The bending moments come only from the case selected by iHogging. The shear pair
                // is then chosen from position and that same case, so the four outputs always
                // describe one consistent load combination.
                if (iHogging)
                {
                    oMSW_lc = iMSWhog;
                    oMWV_lc = iMWVhog;
                    // In hogging, points at or forward of mid-length up to iXdL = 0.5 take the
                    // maximum shear forces, and points further forward take the minimum ones.
                    // Sagging uses the reverse pairing. Exactly 0.5 falls in the first group in
                    // both cases.
                    if (iXdL <= 0.5)
                    {
                        oQSW_lc = iQSWmax;
                        oQWV_lc = iQWVmax;
                    }
                    else
                    {
                        oQSW_lc = iQSWmin;
                        oQWV_lc = iQWVmin;
                    }
                }
                else
                {
                    oMSW_lc = iMSWsag;
                    oMWV_lc = iMWVsag;
                    if (iXdL <= 0.5)
                    {
                        oQSW_lc = iQSWmin;
                        oQWV_lc = iQWVmin;
                    }
                    else
                    {
                        oQSW_lc = iQSWmax;
                        oQWV_lc = iQWVmax;
                    }
                }
                if (iMode == 1 && uMessageLog != null)
                {
                    uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.2]", null);
                }
            }
            catch (Exception ex2)
            {
                _TrueActionExceptionLog(ex2);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            try
            {
                oNumErr += num;
            }
            catch (Exception ex3)
            {
                _FalseActionExceptionLog(ex3);
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "oMSW_lc", "oMWV_lc", "oQSW_lc", "oQWV_lc", "oNumErr" }, oMSW_lc, oMWV_lc, oQSW_lc, oQWV_lc, oNumErr);
        }
        return result;
    }
#endif

    public bool HotSpotStressRange_Plate(HotSpotLoadCasePlate hotSpotLoadCase)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "hotSpotLoadCase" }, hotSpotLoadCase);
        }
        double sigma_GD_i1j = 0.0;
        double sigma_GD_i2j = 0.0;
        double sigma_LD_i1j = 0.0;
        double sigma_LD_i2j = 0.0;
        double sigma_dD_i1j = 0.0;
        double sigma_dD_i2j = 0.0;
        double outputValue = 0.0;
        FatiguePlate_HotSpotStressRange_Plate_Executed = true;
        try
        {
            sigma_GD_i1j = hotSpotLoadCase.sigma_GD_i1j;
            sigma_GD_i2j = hotSpotLoadCase.sigma_GD_i2j;
            sigma_LD_i1j = hotSpotLoadCase.sigma_LD_i1j;
            sigma_LD_i2j = hotSpotLoadCase.sigma_LD_i2j;
            sigma_dD_i1j = hotSpotLoadCase.sigma_dD_i1j;
            sigma_dD_i2j = hotSpotLoadCase.sigma_dD_i2j;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }
        // The range is worked out from the two dynamic load cases i1 and i2 of the global, local
        // and dD stress parts already stored in the load case. Those fields must be filled before
        // this call.
        result = HotSpotStressRange(sigma_GD_i1j, sigma_GD_i2j, sigma_LD_i1j, sigma_LD_i2j, sigma_dD_i1j, sigma_dD_i2j, out outputValue);
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // The result is written back only on success. After a failure, the earlier
                // delta_sigma_HS_ij stays in place.
                hotSpotLoadCase.delta_sigma_HS_ij = outputValue;
            }
            catch (Exception ex2)
            {
                _TrueActionExceptionLog(ex2);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            result = false;
        }
        if (flag)
        {
            // No outputs are traced on exit, because the results are written into the load case
            // object instead.
            rts.ExitPredicate(new string[0], new object[0]);
        }
        return result;
    }

    /// <summary>
    /// This routine works out the global dynamic stress and its parts for load case k and stores
    /// them in the hot spot load case.
    /// </summary>
    public bool sigmaGD_Plate(Ship Ship, DNVRV5LoadingCondition loadCondition, HotSpotLoadCasePlate hotSpotLoadCase, EnumCSRHFatLoadCases loadCase, double scalingFactorSagMwv, double scalingFactorHogMwv, bool userSpecifiedBiMoment, double M_sig_wt_LC_user_ik, double omega_i_n50, int k, double xPos, double y, double z, GlobalData globalData, double Ka, double f_NA)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "Ship", "loadCondition", "hotSpotLoadCase", "loadCase", "scalingFactorSagMwv", "scalingFactorHogMwv", "userSpecifiedBiMoment", "M_sig_wt_LC_user_ik", "omega_i_n50", "k", "xPos", "y", "z", "globalData", "Ka", "f_NA" }, Ship, loadCondition, hotSpotLoadCase, loadCase, scalingFactorSagMwv, scalingFactorHogMwv, userSpecifiedBiMoment, M_sig_wt_LC_user_ik, omega_i_n50, k, xPos, y, z, globalData, Ka, f_NA);
        }
        double sigma_GD = 0.0;
        double sigma_GD_wv = 0.0;
        double sigma_GD_wh = 0.0;
        double sigma_GD_wt = 0.0;
        double M_wv_LC = 0.0;
        double M_wh_LC = 0.0;
        double M_sig_wt_LC = 0.0;
        double M_wt_LC_max = 0.0;
        FatiguePlate_SigmaGD_PlateStress_HullGirderWaveMoment_Executed = true;
        result = sigmaGD(Ship, loadCondition, loadCase, scalingFactorSagMwv, scalingFactorHogMwv, userSpecifiedBiMoment, M_sig_wt_LC_user_ik, omega_i_n50, k, xPos, y, z, globalData, Ka, f_NA, out sigma_GD, out sigma_GD_wv, out sigma_GD_wh, out sigma_GD_wt, out M_wv_LC, out M_wh_LC, out M_sig_wt_LC, out M_wt_LC_max);
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // k selects which of the two load cases receives the results. On success, any k
                // other than 1 or 2 stores nothing.
                if (k == 1)
                {
                    hotSpotLoadCase.M_wv_LC_i1 = M_wv_LC;
                    hotSpotLoadCase.M_wh_LC_i1 = M_wh_LC;
                    hotSpotLoadCase.M_wt_LC_i1_max = M_wt_LC_max;
                    hotSpotLoadCase.M_sig_wt_LC_i1 = M_sig_wt_LC;
                    hotSpotLoadCase.sigma_GD_i1j = sigma_GD;
                    hotSpotLoadCase.sigma_GD_wv_i1j = sigma_GD_wv;
                    hotSpotLoadCase.sigma_GD_wh_i1j = sigma_GD_wh;
                    hotSpotLoadCase.sigma_GD_wt_i1j = sigma_GD_wt;
                }
                else if (k == 2)
                {
                    hotSpotLoadCase.M_wv_LC_i2 = M_wv_LC;
                    hotSpotLoadCase.M_wh_LC_i2 = M_wh_LC;
                    hotSpotLoadCase.M_wt_LC_i2_max = M_wt_LC_max;
                    hotSpotLoadCase.M_sig_wt_LC_i2 = M_sig_wt_LC;
                    hotSpotLoadCase.sigma_GD_i2j = sigma_GD;
                    hotSpotLoadCase.sigma_GD_wv_i2j = sigma_GD_wv;
                    hotSpotLoadCase.sigma_GD_wh_i2j = sigma_GD_wh;
                    hotSpotLoadCase.sigma_GD_wt_i2j = sigma_GD_wt;
                }
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            try
            {
                if (k == 1)
                {
                    // This large negative value marks a failed global stress evaluation. On
                    // failure, any k other than 1 writes the marker into the i2 slot.
                    hotSpotLoadCase.sigma_GD_i1j = -9.9999999999999E+09;
                }
                else
                {
                    hotSpotLoadCase.sigma_GD_i2j = -9.9999999999999E+09;
                }
            }
            catch (Exception ex2)
            {
                _FalseActionExceptionLog(ex2);
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new string[0], new object[0]);
        }
        return result;
    }

    public bool HotSpotMeanStress_Plate(HotSpotLoadCasePlate hotSpotLoadCase)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "hotSpotLoadCase" }, hotSpotLoadCase);
        }
        double sigma_GS_j = 0.0;
        double sigma_LS_j = 0.0;
        double sigma_dS_j = 0.0;
        double sigma_LD_i1j = 0.0;
        double sigma_LD_i2j = 0.0;
        double sigma_GD_i1j = 0.0;
        double sigma_GD_i2j = 0.0;
        double sigma_dD_i1j = 0.0;
        double sigma_dD_i2j = 0.0;
        double sigma_mLD_ij = 0.0;
        double sigma_mGD_ij = 0.0;
        double sigma_mdD_ij = 0.0;
        double sigma_mean_ij = 0.0;
        FatiguePlate_HotSpotMeanStress_Plate_Executed = true;
        try
        {
            sigma_GS_j = hotSpotLoadCase.sigma_GS_j;
            sigma_LS_j = hotSpotLoadCase.sigma_LS_j;
            sigma_dS_j = hotSpotLoadCase.sigma_dS_j;
            sigma_LD_i1j = hotSpotLoadCase.sigma_LD_i1j;
            sigma_LD_i2j = hotSpotLoadCase.sigma_LD_i2j;
            sigma_GD_i1j = hotSpotLoadCase.sigma_GD_i1j;
            sigma_GD_i2j = hotSpotLoadCase.sigma_GD_i2j;
            sigma_dD_i1j = hotSpotLoadCase.sigma_dD_i1j;
            sigma_dD_i2j = hotSpotLoadCase.sigma_dD_i2j;
        }
        catch (Exception ex)
        {
            _PreActionExceptionLog(ex);
        }
        // The mean stress needs the static parts (GS, LS, dS) as well as both dynamic load cases.
        // The static and dynamic routines must have run first, or their zero or earlier values are
        // used.
        result = HotSpotMeanStress(sigma_GS_j, sigma_LS_j, sigma_dS_j, sigma_LD_i1j, sigma_LD_i2j, sigma_GD_i1j, sigma_GD_i2j, sigma_dD_i1j, sigma_dD_i2j, out sigma_mLD_ij, out sigma_mGD_ij, out sigma_mdD_ij, out sigma_mean_ij);
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // All four mean-stress results are written together, and only when the mean stress
                // routine succeeds.
                hotSpotLoadCase.sigma_mLD_ij = sigma_mLD_ij;
                hotSpotLoadCase.sigma_mGD_ij = sigma_mGD_ij;
                hotSpotLoadCase.sigma_mdD_ij = sigma_mdD_ij;
                hotSpotLoadCase.sigma_mean_ij = sigma_mean_ij;
            }
            catch (Exception ex2)
            {
                _TrueActionExceptionLog(ex2);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new string[0], new object[0]);
        }
        return result;
    }

    public bool StressDueToSWHullGirderBM_Plate(Ship theShip, DNVRV5LoadingCondition loadCond, HotSpotLoadCasePlate hotSpotLoadCase, GlobalData globalData, double M_sw_sag, double M_sw_hog, double M_sw_h_min_container, double y, double z, double Ka, double f_NA)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "theShip", "loadCond", "hotSpotLoadCase", "globalData", "M_sw_sag", "M_sw_hog", "M_sw_h_min_container", "y", "z", "Ka", "f_NA" }, theShip, loadCond, hotSpotLoadCase, globalData, M_sw_sag, M_sw_hog, M_sw_h_min_container, y, z, Ka, f_NA);
        }
        double outputValue = 0.0;
        double outputValue2 = 0.0;
        double outputValue3 = 0.0;
        double outputValue4 = 0.0;
        FatiguePlate_StressDueToSWHullGirderBM_Plate_Executed = true;
        result = StressDueToSWHullGirderBM(theShip, loadCond, globalData, M_sw_sag, M_sw_hog, M_sw_h_min_container, y, z, Ka, f_NA, out outputValue, out outputValue2, out outputValue3, out outputValue4);
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // beta_j, M_SW, M_sw_beta_j and sigma_GS_j are stored as one set. The mean stress
                // routine later reads sigma_GS_j from here.
                hotSpotLoadCase.beta_j = outputValue;
                hotSpotLoadCase.M_SW = outputValue2;
                hotSpotLoadCase.M_sw_beta_j = outputValue3;
                hotSpotLoadCase.sigma_GS_j = outputValue4;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new string[0], new object[0]);
        }
        return result;
    }

    /// <summary>
    /// This rule applies the correction factors to the hot spot stress range for one load case.
    /// </summary>
    public bool FatigueStressRangeForLoadCasePlate(double f_material, double f_e, double f_thick, double f_mean_ij, double delta_sigma_HS_ij, out double delta_sigma_FS_ij)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "f_material", "f_e", "f_thick", "f_mean_ij", "delta_sigma_HS_ij" }, f_material, f_e, f_thick, f_mean_ij, delta_sigma_HS_ij);
        }
        delta_sigma_FS_ij = 0.0;
        FatiguePlate_FatigueStressRangeForLoadCasePlate_Executed = true;
        // There is no input check here, so the rule always passes and the product is always
        // computed.
        result = true;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // The fatigue stress range is the hot spot range multiplied by four correction
                // factors. A factor of 1 leaves the range unchanged, so all factors 1 return
                // delta_sigma_HS_ij as it is.
                delta_sigma_FS_ij = f_e * f_mean_ij * f_thick * f_material * delta_sigma_HS_ij;
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "delta_sigma_FS_ij" }, delta_sigma_FS_ij);
        }
        return result;
    }

    public bool EffectiveThicknessOfWelds(bool isButtWeldOrCruciformJoint, double d, double t, out double t_eff)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "isButtWeldOrCruciformJoint", "d", "t" }, isButtWeldOrCruciformJoint, d, t);
        }
        t_eff = 0.0;
        FatiguePlate_EffectiveThicknessOfWelds_Executed = true;
        result = true;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // The reduced effective thickness applies only to butt welds or cruciform joints
                // with a weld width above tolerance. In every other case the plate thickness is
                // used as it stands.
                if (isButtWeldOrCruciformJoint && d > MConst.TOLERANCE)
                {
                    // The effective thickness never exceeds t. For example, d = 10 gives 14 + 6.6
                    // = 20.6, so t = 25 yields 20.6 and t = 18 stays 18.
                    t_eff = Math.Min(14.0 + 0.66 * d, t);
                }
                else
                {
                    t_eff = t;
                }
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "t_eff" }, t_eff);
        }
        return result;
    }

    public bool WidthOfWeld(bool dIsGivenByUser, double dUser, bool isButtWeld, bool isTransverseAttachmentOrCruciformJoint, double t_a, double t, out double d)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "dIsGivenByUser", "dUser", "isButtWeld", "isTransverseAttachmentOrCruciformJoint", "t_a", "t" }, dIsGivenByUser, dUser, isButtWeld, isTransverseAttachmentOrCruciformJoint, t_a, t);
        }
        // If no branch below applies, d stays 0. The effective thickness rule then falls back to
        // the plate thickness, because d is not above tolerance.
        d = 0.0;
        FatiguePlate_WidthOfWeld_Executed = true;
        result = true;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // A width given by the user takes precedence over both formulas.
                if (dIsGivenByUser)
                {
                    d = dUser;
                }
                else if (isButtWeld)
                {
                    // For example, a butt weld with t = 20 gives 1.15 * 20 + 5 = 28.
                    d = 1.15 * t + 5.0;
                }
                else if (isTransverseAttachmentOrCruciformJoint)
                {
                    // For a transverse attachment or cruciform joint, the width depends on the
                    // attachment thickness t_a and not on the plate thickness. For example, t_a =
                    // 10 gives 30.
                    d = 3.0 * t_a;
                }
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "d" }, d);
        }
        return result;
    }

    public bool ThicknessExponentRule(FatigueWeldedDetailsTable4 weldType, out double n)
    {
        bool result = false;
        if (rts != null && rts.ExhaustiveEvaluation)
        {
        }
        bool flag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullPredicateTracing;
        if (flag)
        {
            rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new[] { "weldType" }, weldType);
        }
        n = 0.0;
        int wT = 0;
        FatiguePlate_ThicknessExponentRule_Executed = true;
        // Only weld types ordered after Unspecified are accepted, so the enum order matters here.
        // Unspecified itself fails the rule and leaves n at 0.
        result = weldType > FatigueWeldedDetailsTable4.Unspecified;
        if (result)
        {
            if (flag)
            {
                _TrueLog();
            }
            try
            {
                // EndOfClause takes a fixed exponent of 0.2. Every other type looks its exponent
                // up in the table using the type's integer value.
                if (weldType == FatigueWeldedDetailsTable4.EndOfClause)
                {
                    n = 0.2;
                }
                else
                {
                    wT = (int)weldType;
                    Tbl_ThickExponent(wT, out n);
                }
            }
            catch (Exception ex)
            {
                _TrueActionExceptionLog(ex);
            }
        }
        else if (!result)
        {
            if (flag)
            {
                _FalseLog();
            }
            result = false;
        }
        if (flag)
        {
            rts.ExitPredicate(new[] { "n" }, n);
        }
        return result;
    }
}
