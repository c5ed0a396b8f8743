#pragma warning disable 1591  // Ignore "Missing XML Comment" warning
#pragma warning disable 168   // Ignore "Variable assigned but not used" warning
using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
    public partial class AllRuleBases
    {
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool prLev8_OK(RuleInterfaces.MELVENIX_RV5.RLOADS lo)
        {
            var result = false;
            // exEval only changes behaviour in the multi-alternative dispatchers further down.
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            // Tracing happens only when a runtime service exists and is at the Explanation level.
            // Every EnterPredicate has a matching ExitPredicate before return. In both calls the
            // name array and the value array are paired by index, so their orders must stay in
            // step.
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"lo"}, new object[]{lo});
            int result_prLev;
            // The Executed flag is set before the outcome is known. It records that the rule was
            // reached, not that it passed.
            HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = true;
            // Passes only when prLev_OK succeeds and reports level 0. If prLev_OK fails, && skips
            // the comparison.
            result = prLev_OK(lo, out result_prLev) && result_prLev == 0;
            if (result)
            {
                if (tl) _TrueLog();
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{}, new object[]{});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool Cb_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cb)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
            // The output is zeroed before the check, so a caller that ignores a false return reads
            // 0.0 rather than a stale value. The same zero-first rule holds for every out value in
            // this class.
            Cb = 0.0;
            HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = true;
            // Zero or negative block coefficients are rejected.
            result = shipHM.MainDimensions.Cb > 0.0;
            if (result)
            {
                if (tl) _TrueLog();
                // An exception thrown here is logged, but result stays true. The caller then gets
                // success with the output still at its zeroed default.
                try { Cb = shipHM.MainDimensions.Cb; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"Cb"}, new object[]{Cb});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool rho_seawater_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double rho)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon"}, new object[]{HSRCommon});
            rho = 0.0;
            HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = true;
            // Only a positive density passes. This value feeds the hydrostatic pressure in ps_OK.
            result = (double) HSRCommon.rho_seawater > 0.0;
            if (result)
            {
                if (tl) _TrueLog();
                try { rho = HSRCommon.rho_seawater; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"rho"}, new object[]{rho});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool DegreesToRadians_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double deg, out double rad)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon", "deg"}, new object[]{HSRCommon, deg});
            rad = 0.0;
            double result_pi;
            HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = true;
            result = pi_OK(HSRCommon, out result_pi);
            if (result)
            {
                if (tl) _TrueLog();
                // Worked example: with a pi value of 3.14159, 90 degrees gives about 1.5708
                // radians.
                try { rad = deg * result_pi / (double) 180; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"rad"}, new object[]{rad});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool Lbp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Lbp)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
            Lbp = 0.0;
            HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = true;
            // No range check, so a zero or negative Lbp is returned with success.
            result = true;
            if (result)
            {
                if (tl) _TrueLog();
                try { Lbp = shipHM.MainDimensions.Lbp; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"Lbp"}, new object[]{Lbp});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool SectionScantlingValues_OK(RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"rlsdef"}, new object[]{rlsdef});
            HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = true;
            result = true;
            if (result)
            {
                if (tl) _TrueLog();
                // This writes to the scenario object passed in, so every later reader of the same
                // rlsdef sees the new loadApplication. The predicate always succeeds.
                try { rlsdef.loadApplication = 2; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{}, new object[]{});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool DegreesPerRadian_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double degperrad)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon"}, new object[]{HSRCommon});
            degperrad = 0.0;
            double result_pi;
            HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = true;
            result = pi_OK(HSRCommon, out result_pi);
            if (result)
            {
                if (tl) _TrueLog();
                // Worked example: with a pi value of 3.14159, this gives about 57.2958. Double
                // division by zero yields infinity rather than throwing, so the catch would not
                // trigger.
                try { degperrad = (double) 180 / result_pi; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"degperrad"}, new object[]{degperrad});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool Tmf_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Tmf)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
            Tmf = 0.0;
            HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = true;
            // Uses Tnbf from GeneralShipData and requires it to be positive.
            result = shipHM.GeneralShipData.Tnbf > 0.0;
            if (result)
            {
                if (tl) _TrueLog();
                try { Tmf = shipHM.GeneralShipData.Tnbf; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"Tmf"}, new object[]{Tmf});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool Tma_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Tma)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
            Tma = 0.0;
            HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = true;
            // Uses Tnba from GeneralShipData and requires it to be positive.
            result = shipHM.GeneralShipData.Tnba > 0.0;
            if (result)
            {
                if (tl) _TrueLog();
                try { Tma = shipHM.GeneralShipData.Tnba; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"Tma"}, new object[]{Tma});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool xAE_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAP, out double xAE)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "xAP"}, new object[]{shipHM, xAP});
            xAE = 0.0;
            HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = true;
            result = true;
            if (result)
            {
                if (tl) _TrueLog();
                // Shifts the x coordinate by the difference between Lbp and L. Worked example: Lbp
                // 200, L 196 and xAP 50 give xAE 46. The predicate always succeeds.
                try { xAE = xAP - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L); }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"xAE"}, new object[]{xAE});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool T_SC_OK(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double T_SC)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"theShip"}, new object[]{theShip});
            T_SC = 0.0;
            HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = true;
            // Only a positive MainDimensions.T is accepted.
            result = theShip.MainDimensions.T > 0.0;
            if (result)
            {
                if (tl) _TrueLog();
                try { T_SC = theShip.MainDimensions.T; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"T_SC"}, new object[]{T_SC});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        private bool T_BAL_OK(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double T_BAL)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"theShip"}, new object[]{theShip});
            T_BAL = 0.0;
            HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = true;
            // Takes GeneralShipData.Tm and requires it to be positive.
            result = theShip.GeneralShipData.Tm > 0.0;
            if (result)
            {
                if (tl) _TrueLog();
                try { T_BAL = theShip.GeneralShipData.Tm; }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"T_BAL"}, new object[]{T_BAL});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool L_1_minThk_OK(double L, out double L_1)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L"}, new object[]{L});
            L_1 = 0.0;
            HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = true;
            result = true;
            if (result)
            {
                if (tl) _TrueLog();
                // Caps the length at 250. L 280 gives 250, and L 180 stays 180. Negative or zero L
                // passes through unchanged.
                try { L_1 = Math.Min(L, 250.0); }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"L_1"}, new object[]{L_1});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool L_2_minThk_OK(double L, out double L_2)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"L"}, new object[]{L});
            L_2 = 0.0;
            HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = true;
            result = true;
            if (result)
            {
                if (tl) _TrueLog();
                // Caps the length at 300. L 320 gives 300, and L 250 stays 250.
                try { L_2 = Math.Min(L, 300.0); }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"L_2"}, new object[]{L_2});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool StdHeightOfSuperstructure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double stdHeightOfSuperstructure)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
            stdHeightOfSuperstructure = 0.0;
            double result_L;
            HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = true;
            result = true;
            if (result)
            {
                if (tl) _TrueLog();
                try { result_L = shipHM.MainDimensions.Lll;
                    // Based on Lll, not L or Lbp. At or below 75 the height is 1.8, and above 125
                    // it is 2.3. Between them the value comes from InterpolateValue over those end
                    // points. A linear blend would give 2.05 at Lll 100.
                    if(result_L <= 75.0) stdHeightOfSuperstructure = 1.8;
                    else if(result_L > 125.0) stdHeightOfSuperstructure = 2.3;
                    else stdHeightOfSuperstructure = GALDALOR.Nauticus.Hull.Model.UtilityMethods.InterpolateValue(75.0, 125.0, 1.8, 2.3, result_L);
                 }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"stdHeightOfSuperstructure"}, new object[]{stdHeightOfSuperstructure});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool Cb_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Cb)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef});
            Cb = 0.0;
            double result_L = 0.0;
            double result_B = 0.0;
            HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = true;
            // Tlc must be positive. L_OK and B_OK are called first, and the && short-circuit means
            // a failing L_OK stops B_OK from running.
            result = L_OK(shipHM, out result_L) && B_OK(shipHM, out result_B) && (double) rlsdef.Tlc > 0.0;
            if (result)
            {
                if (tl) _TrueLog();
                // Worked example: displacement 51250, L 200, B 32 and Tlc 10 give 51250 / (1.025 ×
                // 200 × 32 × 10) = 51250 / 65600 ≈ 0.781.
                try { Cb = rlsdef.displacement / (1.025 * result_L * result_B * rlsdef.Tlc); }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"Cb"}, new object[]{Cb});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.10.cs
        public bool Cwp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cwp)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
            Cwp = 0.0;
            double result_L = 0.0;
            double result_B = 0.0;
            HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = true;
            // No check of Aw here. Double division by a zero L × B yields infinity or NaN instead
            // of throwing, so the catch does not see it.
            result = L_OK(shipHM, out result_L) && B_OK(shipHM, out result_B);
            if (result)
            {
                if (tl) _TrueLog();
                // Worked example: Aw 5120, L 200 and B 32 give Cwp 0.8. This uses the waterplane
                // area at the scantling draught from FlareArea.
                try { Cwp = shipHM.FlareArea.AreaOfWaterplaneAtTSC_Aw / (result_L * result_B); }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"Cwp"}, new object[]{Cwp});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool Cwp_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Cwp)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"shipHM", "rlsdef"}, new object[]{shipHM, rlsdef});
            Cwp = 0.0;
            double result_L = 0.0;
            double result_B = 0.0;
            HSR_Ch1_Symbols_Cwp_LC_OKWaterplaneCoefficientLoadingConditionDependent_Executed = true;
            result = L_OK(shipHM, out result_L) && B_OK(shipHM, out result_B);
            if (result)
            {
                if (tl) _TrueLog();
                // Same ratio as Cwp_OK, but the area comes from the load scenario, so the
                // coefficient depends on the loading condition.
                try { Cwp = rlsdef.waterPlaneArea / (result_L * result_B); }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"Cwp"}, new object[]{Cwp});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        private bool IsInnerBottomPlating_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"level1Pos"}, new object[]{level1Pos});
            UtilityMethods_IsInnerBottomPlating_OK_Executed = true;
            // A pure enum comparison with no side effects apart from the Executed flag and
            // tracing.
            result = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ctInnerBottomPlating;
            if (result)
            {
                if (tl) _TrueLog();
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{}, new object[]{});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        private bool IsInnerSidePlate_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"level1Pos"}, new object[]{level1Pos});
            UtilityMethods_IsInnerSidePlate_OK_Executed = true;
            result = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ctInnerSidePlating;
            if (result)
            {
                if (tl) _TrueLog();
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{}, new object[]{});

            return result;
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        private bool IsSideShellPlating_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"level1Pos", "level2Pos"}, new object[]{level1Pos, level2Pos});
            UtilityMethods_IsSideShellPlating_OK_Executed = true;
            // Both levels must match. A side shell position whose level 2 is not side plating is
            // rejected.
            result = level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ctSideShell && level2Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.ctSidePlating;
            if (result)
            {
                if (tl) _TrueLog();
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{}, new object[]{});

            return result;
        }
#endif
        public bool pExternalPressure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            result = pExternalPressure_OK_Sub1(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out p, out pStatic, out pDynamic, out p_position);
            // Each alternative is called before "&& !result" is evaluated, so it always runs once
            // reached. A success from an earlier alternative is kept, with its values. Without
            // exhaustive evaluation, the chain stops at the first alternative that succeeds. With
            // exhaustive evaluation, all six run, and p, pStatic, pDynamic and p_position still hold
            // the values of the first one that succeeded.
            if (!result || exEval) if (pExternalPressure_OK_Sub2(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p2, out var pStatic2, out var pDynamic2, out var p_position2) && !result) { p = p2; pStatic = pStatic2; pDynamic = pDynamic2; p_position = p_position2; result = true; }
            if (!result || exEval) if (pExternalPressure_OK_Sub3(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p3, out var pStatic3, out var pDynamic3, out var p_position3) && !result) { p = p3; pStatic = pStatic3; pDynamic = pDynamic3; p_position = p_position3; result = true; }
            if (!result || exEval) if (pExternalPressure_OK_Sub4(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p4, out var pStatic4, out var pDynamic4, out var p_position4) && !result) { p = p4; pStatic = pStatic4; pDynamic = pDynamic4; p_position = p_position4; result = true; }
            if (!result || exEval) if (pExternalPressure_OK_Sub5(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p5, out var pStatic5, out var pDynamic5, out var p_position5) && !result) { p = p5; pStatic = pStatic5; pDynamic = pDynamic5; p_position = p_position5; result = true; }
            if (!result || exEval) if (pExternalPressure_OK_Sub6(shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA, out var p6, out var pStatic6, out var pDynamic6, out var p_position6) && !result) { p = p6; pStatic = pStatic6; pDynamic = pDynamic6; p_position = p_position6; result = true; }
            return result;
        }
        public bool ps_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, double Tlci, out double ps)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            if (tl) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[]{"HSRCommon", "zl", "Tlci"}, new object[]{HSRCommon, zl, Tlci});
            ps = 0.0;
            double rho = 0.0;
            double result_z = 0.0;
            double result_g = 0.0;
            HSR_Ch4_Sc5_ExternalPressure_Ps_OKHydrostaticPressure_Executed = true;
            // All three inputs must succeed. rho must be positive per rho_seawater_OK.
            result = g_OK(HSRCommon, out result_g) && rho_seawater_OK(HSRCommon, out rho) && z_OK(zl, out result_z);
            if (result)
            {
                if (tl) _TrueLog();
                // The head is clamped at zero, so points at or above the draught get no
                // hydrostatic pressure. Worked example: rho 1.025, g 9.81, Tlci 12 and z 2 give
                // 1.025 × 9.81 × 10 ≈ 100.55. With z 14, the result is 0.
                try { ps = rho * result_g * Math.Max(0.0, Tlci - result_z); }
                catch (Exception ex) { _TrueActionExceptionLog(ex); }
            }
            else if (!result)
            {
                if (tl) _FalseLog();
                result = false;
            }

            if(tl) rts.ExitPredicate(new string[]{"ps"}, new object[]{ps});

            return result;
        }
        private bool lambda_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double lambda)
        {
            var result = false;
            var exEval = rts == null ? false : rts.ExhaustiveEvaluation;
            bool tl = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.Explanation);
            result = lambda_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out lambda);
            // Same first-match chain as the external pressure alternatives, over twelve
            // candidates. Under exhaustive evaluation, lambda is still the value assigned by the
            // first alternative that succeeded.
            if (!result || exEval) if (lambda_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda2) && !result) { lambda = lambda2; result = true; }
            if (!result || exEval) if (lambda_OK_Sub3(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda3) && !result) { lambda = lambda3; result = true; }
            if (!result || exEval) if (lambda_OK_Sub4(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda4) && !result) { lambda = lambda4; result = true; }
            if (!result || exEval) if (lambda_OK_Sub5(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda5) && !result) { lambda = lambda5; result = true; }
            if (!result || exEval) if (lambda_OK_Sub6(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda6) && !result) { lambda = lambda6; result = true; }
            if (!result || exEval) if (lambda_OK_Sub7(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda7) && !result) { lambda = lambda7; result = true; }
            if (!result || exEval) if (lambda_OK_Sub8(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda8) && !result) { lambda = lambda8; result = true; }
            if (!result || exEval) if (lambda_OK_Sub9(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda9) && !result) { lambda = lambda9; result = true; }
            if (!result || exEval) if (lambda_OK_Sub10(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda10) && !result) { lambda = lambda10; result = true; }
            if (!result || exEval) if (lambda_OK_Sub11(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda11) && !result) { lambda = lambda11; result = true; }
            if (!result || exEval) if (lambda_OK_Sub12(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var lambda12) && !result) { lambda = lambda12; result = true; }
            return result;
        }
    }
} // end namespace
