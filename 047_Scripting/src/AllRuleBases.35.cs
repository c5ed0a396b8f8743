using System;
using System.Collections.Generic;
using System.Reflection;
using GALDALOR.BRIX.ISR.RuleEngine.Utility;
using GALDALOR.BRIX.PCAlgorithms;
using GALDALOR.BRIX.RuleInterfaces.High;
using GALDALOR.BRIX.Rules.Runtime.InvokeControl;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Runtime.Utility;
using GALDALOR.BRIX.RuleInterfaces;
using GALDALOR.BRIX.RuleTasks;
using GALDALOR.Common;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Like every check in this class, tracing runs only when rts is set and at Interpretation
        /// level, with EnterPredicate and ExitPredicate paired around the action. The Executed flag
        /// is set before the action runs, so it marks an attempt, not a success. An exception in
        /// the action is logged and swallowed, leaving outputs at their initial values while the
        /// method returns true.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool MaterialFactor_k_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, double yieldReh, double tensionRm, string materialName, out double k)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                // The name and value arrays are positional and must match each other in order and
                // length.
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"steelType", "yieldReh", "tensionRm", "materialName"}, new object[]{steelType, yieldReh, tensionRm, materialName});
            }
            k = 0;
            // Local variables defining rule data
            GALDALOR.Nauticus.Hull.CsisModel.RuleCategories local1 = default(GALDALOR.Nauticus.Hull.CsisModel.RuleCategories);
            int local2 = 0;
            double local3 = 0;
            // Guard for paths that execute action or action/when
            HSR_Ch3_Sc1_Material_MaterialFactor_K_OK_Executed = true;
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    local1 = GALDALOR.Nauticus.Hull.CsisModel.RuleCategories.CSR_BC_AND_OT;
                    local2 = 201807;
                    local3 = 20;
                    // k comes from MMaterial with the category, local2 and local3 all fixed here.
                    // If the call throws, k stays 0 and the method still returns true.
                    k = GALDALOR.Nauticus.Hull.CrossSection.MMaterial.MaterialFactor_k_OK(steelType, yieldReh, tensionRm, materialName, local3, local1, local2);
                }
                catch (System.Exception loc4)
                {
                    _TrueActionExceptionLog(loc4);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                // Outputs are reported after the action, so a swallowed exception shows up here as
                // the initial values.
                rts.ExitPredicate(new string[]{"k"}, new object[]{k});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.4.cs
        public bool GetSteelGradeFromYield(double Reh, out string steelGrade)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"Reh"}, new object[]{Reh});
            }
            steelGrade = null;
            // Guard for paths that execute action or action/when
            HSR_Ch3_Sc1_Material_SteelGradeFormYield_Executed = true;
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // Each band includes its lower bound and excludes its upper one, so Reh = 355
                    // gives VL-36 and Reh = 460 gives VL-47. Below 235 the grade is an empty
                    // string, not null.
                    if (Reh < 235)
                    {
                        steelGrade = "";
                    }
                    else if (Reh < 265)
                    {
                        steelGrade = "VL-NS";
                    }
                    else if (Reh < 315)
                    {
                        steelGrade = "VL-27";
                    }
                    else if (Reh < 355)
                    {
                        steelGrade = "VL-32";
                    }
                    else if (Reh < 390)
                    {
                        steelGrade = "VL-36";
                    }
                    else if (Reh < 460)
                    {
                        steelGrade = "VL-40";
                    }
                    else
                    {
                        steelGrade = "VL-47";
                    }
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"steelGrade"}, new object[]{steelGrade});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool tau_hg_OK(double Q_R_x, double q_v, double t_ij_n50, out double tau_hg)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"Q_R_x", "q_v", "t_ij_n50"}, new object[]{Q_R_x, q_v, t_ij_n50});
            }
            tau_hg = 0;
            // Guard for paths that execute action or action/when
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_Tau_Hg_OKHullGirderShearStress_Executed = true;
            try
            {
                tau_hg = 0;
            }
            catch (System.Exception loc3)
            {
                _PreActionExceptionLog(loc3);
            }
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // Q_R_x = 2, q_v = 0.05 and t_ij_n50 = 20 give 2 * 0.05 * 1000 / 20 = 5. A
                    // zero thickness yields infinity, not an exception.
                    tau_hg = Q_R_x * q_v * 1000 / t_ij_n50;
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"tau_hg"}, new object[]{tau_hg});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool t_eq_buc_OK(double l1, double l2, double l3, double t1, double t2, double t3, double a, out double t_eq)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"l1", "l2", "l3", "t1", "t2", "t3", "a"}, new object[]{l1, l2, l3, t1, t2, t3, a});
            }
            t_eq = 0;
            // Guard for paths that execute action or action/when
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_T_Eq_Buc_OKEquivalentThicknessBuckling_Executed = true;
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // This is the length-weighted thickness over a. With all three lengths 100,
                    // thicknesses 10, 12 and 14, and a = 300, t_eq = 12.
                    t_eq = (l1 * t1 + l2 * t2 + l3 * t3) / a;
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"t_eq"}, new object[]{t_eq});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool normalStressesBucklingPSMGrillage_OK(double sig_xb, double sig_yb, double nu, out double sig_x, out double sig_y)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"sig_xb", "sig_yb", "nu"}, new object[]{sig_xb, sig_yb, nu});
            }
            sig_x = 0;
            sig_y = 0;
            // Guard for paths that execute action or action/when
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_NormalStressesBucklingPSMGrillage_OKNormalStressesToBeUsedInBucklingCalculationsForPSMGrillage_Executed = true;
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                        // Branch order matters. When sig_xb is not positive, only sig_x gets the
                        // Poisson correction, even if sig_yb is also not positive. Both are
                        // corrected only when both are positive. With nu = 0.3, sig_xb = 100 and
                        // sig_yb = 50: sig_x = 115 / 0.91 = 126.4 and sig_y = 80 / 0.91 = 87.9.
                        if (sig_xb <= 0)
                        {
                            sig_x = (sig_xb + nu * sig_yb) / (1 - nu * nu);
                            sig_y = sig_yb;
                        }
                        else if (sig_yb <= 0)
                        {
                            sig_x = sig_xb;
                            sig_y = (sig_yb + nu * sig_xb) / (1 - nu * nu);
                        }
                        else
                        {
                            sig_x = (sig_xb + nu * sig_yb) / (1 - nu * nu);
                            sig_y = (sig_yb + nu * sig_xb) / (1 - nu * nu);
                        }
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"sig_x", "sig_y"}, new object[]{sig_x, sig_y});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.53.cs
        public bool IsVerticallyStiffenedPlateWithin0p7Z1_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, out bool IsVerticallyStiffenedPlateWithin0p7Z1)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"prEPP"}, new object[]{prEPP});
            }
            IsVerticallyStiffenedPlateWithin0p7Z1 = false;
            // Local variables defining rule data
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection local1 = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection);
            double local2 = 0;
            double local3 = 0;
            double local4 = 0;
            // Guard for paths that execute action or action/when
            HSR_Ch8_Sc3_PrescriptiveBucklingRequirements_IsVerticallyStiffenedPlateWithin0p7Z1_OK_Executed = true;
            try
            {
                IsVerticallyStiffenedPlateWithin0p7Z1 = false;
            }
            catch (System.Exception loc3)
            {
                _PreActionExceptionLog(loc3);
            }
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // The plate is cast to PrLocalScantling. If it is not one, the exception is
                    // logged and the result stays false.
                    local1 = ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).prPanel.prCrossSection;
                    // Only plates with a vertical long side and Slope strictly above 45 qualify.
                    // Both short sides must also have no stiffener, either None or Undefined.
                    if (prEPP.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Vertical && prEPP.Slope > 45)
                    {
                        if (prEPP.ShortSideStiffener1Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.None || prEPP.ShortSideStiffener1Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Undefined)
                        {
                            if (prEPP.ShortSideStiffener2Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.None || prEPP.ShortSideStiffener2Type == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Undefined)
                            {
                                // GetDeckCorner fills local2 and local3 by reference. They are
                                // divided by 1000 together with the member coordinates, to share
                                // the scale of B and Zn.
                                local1.GetDeckCorner(ref local2, ref local3);
                                // The return value is not checked. local4 takes whatever V_D comes
                                // back, which is 0 if the action did not set it.
                                EquivalentDeckLine(local1.HullModelShip.MainDimensions.B, local1.CrossSection.Ya_contmemb / 1000, local1.CrossSection.Za_contmemb / 1000, local2 / 1000, local3 / 1000, local1.Zn, out local4);
                                // The plate's whole vertical extent must lie between 0.3 * Zn and
                                // Zn + 0.7 * V_D. For Zn = 8 and V_D = 10 the allowed band is 2.4
                                // to 15.
                                if (Math.Max(((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).StartPoint.Z, ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).EndPoint.Z) / 1000 <= local1.Zn + 0.7 * local4 && Math.Min(((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).StartPoint.Z, ((GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling)prEPP.prPlate).EndPoint.Z) / 1000 >= 0.3 * local1.Zn)
                                {
                                    IsVerticallyStiffenedPlateWithin0p7Z1 = true;
                                }
                            }
                        }
                    }
                }
                catch (System.Exception loc5)
                {
                    _TrueActionExceptionLog(loc5);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"IsVerticallyStiffenedPlateWithin0p7Z1"}, new object[]{IsVerticallyStiffenedPlateWithin0p7Z1});
            }
            return loc0;
        }
#endif
        /// <summary>
        /// Returns V_D, the equivalent deck line height above the neutral axis z_n. All inputs must
        /// share one length scale, because B and y_T are divided and heights are subtracted
        /// directly.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
        public bool EquivalentDeckLine(double B, double y_T, double z_T, double y_D, double z_D, double z_n, out double V_D)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"B", "y_T", "z_T", "y_D", "z_D", "z_n"}, new object[]{B, y_T, z_T, y_D, z_D, z_n});
            }
            V_D = 0;
            // Local variables defining rule data
            bool local1 = default;
            double local2 = 0;
            double local3 = 0;
            // Guard for paths that execute action or action/when
            StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = true;
            // IsMemberAboveLine acts as the guard. As shown it always returns true, so V_D is
            // computed unless an exception occurs.
            loc0 = IsMemberAboveLine(y_T, z_T, y_D, z_D, z_n, out local1);
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    if (local1)
                    {
                        local2 = z_D - z_n;
                        // The member height above the neutral axis is scaled by 0.9 at the
                        // centreline, rising to 1.1 at y_T = B. With B = 40, y_T = 10, z_T = 22
                        // and z_n = 8 this is 14 * 0.95 = 13.3. That beats z_D - z_n = 12, so V_D
                        // = 13.3.
                        local3 = (z_T - z_n) * (0.9 + 0.2 * y_T / B);
                        V_D = System.Math.Max(local2, local3);
                    }
                    else
                    {
                        // With no member above the line, V_D is the deck corner height above the
                        // neutral axis.
                        V_D = z_D - z_n;
                    }
                }
                catch (System.Exception loc4)
                {
                    _TrueActionExceptionLog(loc4);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"V_D"}, new object[]{V_D});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
        private bool IsMemberAboveLine(double y_T, double z_T, double y_D, double z_D, double z_n, out bool overLine)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"y_T", "z_T", "y_D", "z_D", "z_n"}, new object[]{y_T, z_T, y_D, z_D, z_n});
            }
            overLine = false;
            // Local variables defining rule data
            double local1 = 0;
            // Guard for paths that execute action or action/when
            StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = true;
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // The line lies (z_D - z_n) / 9 above z_D at the centreline and falls to z_D
                    // at y_T = y_D. With z_D = 20, z_n = 8, y_D = 20 and y_T = 10, it sits at
                    // 20.667.
                    local1 = z_D + (z_D - z_n) / 9 * (1 - y_T / y_D);
                    // The comparison is strict, so a member exactly on the line does not count as
                    // above it.
                    if (z_T > local1)
                    {
                        overLine = true;
                    }
                    else
                    {
                        overLine = false;
                    }
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"overLine"}, new object[]{overLine});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
        public bool SectionModulusAtBottom(double I_y_gr, double neutralAxis, double z_bottom, out double Z_B_gr)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"I_y_gr", "neutralAxis", "z_bottom"}, new object[]{I_y_gr, neutralAxis, z_bottom});
            }
            Z_B_gr = 0;
            // Local variables defining rule data
            double local1 = 0;
            // Guard for paths that execute action or action/when
            StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = true;
            try
            {
                // The lever arm is computed before the action. An exception here goes to the
                // pre-action log and local1 stays 0.
                local1 = neutralAxis - z_bottom;
            }
            catch (System.Exception loc3)
            {
                _PreActionExceptionLog(loc3);
            }
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // I_y_gr = 200, neutralAxis = 8 and z_bottom = 0 give 25. When the neutral
                    // axis equals z_bottom the division gives infinity or NaN rather than
                    // throwing.
                    Z_B_gr = I_y_gr / local1;
                }
                catch (System.Exception loc4)
                {
                    _TrueActionExceptionLog(loc4);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"Z_B_gr"}, new object[]{Z_B_gr});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
        public bool SectionModulusAtDeck(double I_y_gr, double V_D, out double Z_D_gr)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"I_y_gr", "V_D"}, new object[]{I_y_gr, V_D});
            }
            Z_D_gr = 0;
            // Guard for paths that execute action or action/when
            StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = true;
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // A zero V_D gives infinity or NaN rather than an exception.
                    Z_D_gr = I_y_gr / V_D;
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"Z_D_gr"}, new object[]{Z_D_gr});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool DesignLife(out double T_D)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{}, new object[]{});
            }
            T_D = 0;
            // Guard for paths that execute action or action/when
            CG0129_Sec3_FatigueStrengthRepr_DesignLife_Executed = true;
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // Fixed at 25 with no inputs. FatigueLifeCalculation and CombinedFatigueDamage
                    // both take their thresholds and scaling from this value.
                    T_D = 25;
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"T_D"}, new object[]{T_D});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool FatigueLifeCalculation(double T_C_25, double D_air, double D, double T_DF, out double T_F)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"T_C_25", "D_air", "D", "T_DF"}, new object[]{T_C_25, D_air, D, T_DF});
            }
            T_F = 0;
            // Local variables defining rule data
            double local1 = 0;
            // Guard for paths that execute action or action/when
            CG0129_Sec3_FatigueStrengthRepr_FatigueLifeCalculation_Executed = true;
            // The design life is read through DesignLife, so this check and CombinedFatigueDamage
            // use the same value. If it returns false, T_F stays 0.
            loc0 = DesignLife(out local1);
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                        // The branches split T_DF / D at T_D - T_C_25 and at T_D. Take T_D = 25,
                        // T_C_25 = 5 and D_air = 0.04. A ratio of 18 gives T_F = 1 / 0.04 = 25, a
                        // ratio of 22 gives 0.5 * (20 + 25) = 22.5, and a ratio of 30 gives 30. A
                        // NaN ratio matches no branch, so T_F stays 0.
                        if (T_DF / D <= local1 - T_C_25)
                        {
                            T_F = 1 / D_air;
                        }
                        else if (local1 - T_C_25 < T_DF / D && T_DF / D <= local1)
                        {
                            T_F = 0.5 * (local1 - T_C_25 + 1 / D_air);
                        }
                        else if (T_DF / D > local1)
                        {
                            T_F = T_DF / D;
                        }
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"T_F"}, new object[]{T_F});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool CombinedFatigueDamage(double D_E_j, double T_C_25, double T_DF, out double D_j)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"D_E_j", "T_C_25", "T_DF"}, new object[]{D_E_j, T_C_25, T_DF});
            }
            D_j = 0;
            // Local variables defining rule data
            double local1 = 0;
            double local2 = 0;
            // Guard for paths that execute action or action/when
            CG0129_Sec3_FatigueStrengthRepr_CombinedFatigueDamage_Executed = true;
            // The design life divides T_C_25 * T_DF below, so this value sets the scale of the
            // added term.
            loc0 = DesignLife(out local2);
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // local1 scales T_C_25 by T_DF / T_D. With T_C_25 = 5, T_DF = 25 and T_D = 25,
                    // local1 = 5 and D_j = D_E_j * 30.
                    local1 = T_C_25 * T_DF / local2;
                    D_j = D_E_j * (T_DF + local1);
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"D_j"}, new object[]{D_j});
            }
            return loc0;
        }
#endif
        /// <summary>
        /// Returns the cycle count N_D, the slope correction terms v_j and mu_j, and the damage
        /// D_E_j for one stress range delta_sigma_FS_j.
        /// </summary>
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool ElementaryFatigueDamage(double L, double delta_sigma_FS_j, double m, double K_2, double delta_Sigma_q, double Ti0, out double N_D, out double v_j, out double mu_j, out double D_E_j)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"L", "delta_sigma_FS_j", "m", "K_2", "delta_Sigma_q", "Ti0"}, new object[]{L, delta_sigma_FS_j, m, K_2, delta_Sigma_q, Ti0});
            }
            N_D = 0;
            v_j = 0;
            mu_j = 0;
            D_E_j = 0;
            // Local variables defining rule data
            double local1 = 0;
            double local2 = 0;
            double local3 = 0;
            double local4 = 0;
            double local5 = 0;
            // Guard for paths that execute action or action/when
            CG0129_Sec3_FatigueStrengthRepr_ElementaryFatigueDamage_Executed = true;
            try
            {
                local1 = 100;
                local2 = 1;
            }
            catch (System.Exception loc6)
            {
                _PreActionExceptionLog(loc6);
            }
            // The slope correction is computed before the damage because D_E_j needs mu_j. N_R is
            // passed as local1, which is 100. If this call returns false, N_D and D_E_j keep their
            // zero initial values.
            loc0 = ChangeInSlopeOfSNCurve(delta_sigma_FS_j, local1, m, delta_Sigma_q, out v_j, out mu_j);
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                        // N_D is 31.557e6 divided by Ti0, so Ti0 = 10 gives 3.1557e6. Ti0 = 0
                        // yields infinity, not an exception.
                        N_D = 31.557 * System.Math.Pow(10, 6) / Ti0;
                        local3 = System.Math.Pow(delta_sigma_FS_j, m);
                        // Math.Log with base e is the natural logarithm, so ln(100) is about
                        // 4.605.
                        local4 = System.Math.Log(local1, 2.718281828459045);
                        // With local2 = 1 the divisor is ln(N_R)^m. For m = 3 and delta_sigma_FS_j
                        // = 100 this is 1e6 / 97.7, about 10240.
                        local3 /= System.Math.Pow(local4, m / local2);
                        // For m = 3 the gamma argument is 4.
                        local5 = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMMA(1 + m / local2);
                        // D_E_j is linear in N_D, mu_j and the gamma factor and inverse in K_2, so
                        // a zero K_2 gives infinity rather than an exception.
                        D_E_j = N_D / K_2 * local3 * mu_j * local5;
                }
                catch (System.Exception loc6)
                {
                    _TrueActionExceptionLog(loc6);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"N_D", "v_j", "mu_j", "D_E_j"}, new object[]{N_D, v_j, mu_j, D_E_j});
            }
            return loc0;
        }
#endif
        /// <summary>
        /// Produces v_j and the correction mu_j that ElementaryFatigueDamage multiplies into the
        /// damage. Both outputs stay 0 if the action throws.
        /// </summary>
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        private bool ChangeInSlopeOfSNCurve(double delta_sigma_FS_j, double N_R, double m, double delta_Sigma_q, out double v_j, out double mu_j)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"delta_sigma_FS_j", "N_R", "m", "delta_Sigma_q"}, new object[]{delta_sigma_FS_j, N_R, m, delta_Sigma_q});
            }
            v_j = 0;
            mu_j = 0;
            // Local variables defining rule data
            double local1 = 0;
            double local2 = 0;
            double local3 = 0;
            double local4 = 0;
            double local5 = 0;
            // Guard for paths that execute action or action/when
            CG0129_Sec3_FatigueStrengthRepr_ChangeInSlopeOfSNCurve_Executed = true;
            try
            {
                // local1 is added to m in the second gamma term and local2 divides every exponent.
                // Both are fixed here, so callers cannot change either.
                local1 = 2;
                local2 = 1;
            }
            catch (System.Exception loc6)
            {
                _PreActionExceptionLog(loc6);
            }
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                        // v_j is ln(N_R) scaled by the stress ratio raised to local2. For
                        // delta_Sigma_q = 50, delta_sigma_FS_j = 100 and N_R = 100, v_j = 0.5 *
                        // 4.605 = 2.303. A zero delta_sigma_FS_j gives an infinite ratio rather
                        // than an exception.
                        v_j = System.Math.Pow(delta_Sigma_q / delta_sigma_FS_j, local2) * System.Math.Log(N_R, 2.718281828459045);
                        double local6 = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMI(1 + m / local2, v_j);
                        local3 = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMI(1 + (m + local1) / local2, v_j);
                        local4 = GALDALOR.Nauticus.Hull.FatigueComponent.FatigueFunctions.DGAMMA(1 + m / local2);
                        local5 = local6 - System.Math.Pow(v_j, -local1 / local2) * local3;
                        // mu_j is one minus the bracketed difference divided by the DGAMMA value.
                        // With local1 = 2 and local2 = 1, the bracket is DGAMI(1 + m, v_j) -
                        // v_j^-2 * DGAMI(3 + m, v_j).
                        mu_j = 1 - local5 / local4;
                }
                catch (System.Exception loc6)
                {
                    _TrueActionExceptionLog(loc6);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"v_j", "mu_j"}, new object[]{v_j, mu_j});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool Get_fc_FEM(bool isGross, out double f_c)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"isGross"}, new object[]{isGross});
            }
            f_c = 0;
            // Guard for paths that execute action or action/when
            CG0129_Sec3_FatigueStrengthRepr_CorrectionFactorFcFEAnalysis_Executed = true;
            try
            {
                f_c = 0;
            }
            catch (System.Exception loc3)
            {
                _PreActionExceptionLog(loc3);
            }
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // Gross scantlings take 1 and every other case takes 0.95.
                    if (isGross)
                    {
                        f_c = 1;
                    }
                    else
                    {
                        f_c = 0.95;
                    }
                }
                catch (System.Exception loc4)
                {
                    _TrueActionExceptionLog(loc4);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"f_c"}, new object[]{f_c});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 139_Scripting/src/AllRuleBases.cs
        public bool S_N_paramsAir(GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass Class, out double K2, out double m, out double delSig_q)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"Class"}, new object[]{Class});
            }
            K2 = 0;
            m = 0;
            delSig_q = 0;
            // Guard for paths that execute action or action/when
            CG0129_Sec3_FatigueStrengthRepr_S_N_ParamsAir_Executed = true;
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // Values come from the table. If it throws, K2, m and delSig_q stay 0 and the
                    // method still returns true.
                    Tbl_S_N_paramsAir_Jul2024(Class, out K2, out m, out delSig_q);
                }
                catch (System.Exception loc3)
                {
                    _TrueActionExceptionLog(loc3);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"K2", "m", "delSig_q"}, new object[]{K2, m, delSig_q});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.70.cs
        public bool OBBEBEX_Check_Parameter(string iValueName, double iValue, double iLowValue, double iHighValue, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iValueName", "iValue", "iLowValue", "iHighValue", "uMessageLog"}, new object[]{iValueName, iValue, iLowValue, iHighValue, uMessageLog});
            }
            oNumErr = 0;
            // Local variables defining rule data
            int local1 = 0;
            // Guard for paths that execute action or action/when
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Check_Parameter_Executed = true;
            try
            {
                oNumErr = 0;
            }
            catch (System.Exception loc3)
            {
                _PreActionExceptionLog(loc3);
            }
            loc0 = true;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    if ((uMessageLog != null))
                    {
                        // Counting messages before and after AddError makes oNumErr report only
                        // what this call added. If the cast to List<Message> fails, the exception
                        // is logged and oNumErr stays 0.
                        local1 = ((List<Message>)uMessageLog).Count;
                        // Both bounds are inclusive. A NaN iValue passes because every comparison
                        // with NaN is false.
                        if (iValue < iLowValue || iValue > iHighValue)
                        {
                            uMessageLog.AddError("ERROR", iValueName, null);
                        }
                        oNumErr = ((List<Message>)uMessageLog).Count - local1;
                    }
                    else if (iValue < iLowValue || iValue > iHighValue)
                    {
                        // Without a log, an out-of-range value is still counted as one error.
                        oNumErr = 1;
                    }
                }
                catch (System.Exception loc6)
                {
                    _TrueActionExceptionLog(loc6);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"oNumErr"}, new object[]{oNumErr});
            }
            return loc0;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.70.cs
        public bool OBBEBEX_Pt5_Ch2_Secx_y_a_a(int iMode, double iL, double iB, double iAw, out double oCWL, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
        {
            bool loc0 = default;
            IExhaustiveEvaluationScope loc1 = default;
            if (rts != null)
            {
                loc1 = rts.ExhaustiveEvaluation;
            }
            bool loc2 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Interpretation;
            if (loc2)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"iMode", "iL", "iB", "iAw", "uMessageLog"}, new object[]{iMode, iL, iB, iAw, uMessageLog});
            }
            oCWL = 0;
            oNumErr = 0;
            // Local variables defining rule data
            int local1 = 0;
            // Guard for paths that execute action or action/when
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Secx_Y_A_A_Executed = true;
            try
            {
                oNumErr = 0;
                oCWL = 1e99;
            }
            catch (System.Exception loc3)
            {
                _PreActionExceptionLog(loc3);
            }
            loc0 = oNumErr <= 0;
            if (loc0)
            {
                if (loc2)
                {
                    _TrueLog();
                }
                // Action for 'true' case
                try
                {
                    // Only mode 1 with a non-null log writes the rule reference message.
                    if (iMode == 1 && (uMessageLog != null))
                    {
                        uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.x [y.a.a]", null);
                    }
                }
                catch (System.Exception loc4)
                {
                    _TrueActionExceptionLog(loc4);
                }
            }
            else if (!loc0)
            {
                // Action for 'false' case
                if (loc2)
                {
                    _FalseLog();
                }
                try
                {
                    oNumErr = oNumErr + local1;
                }
                catch (System.Exception loc3)
                {
                    _FalseActionExceptionLog(loc3);
                }
                loc0 = false;
            }
            if (loc2)
            {
                rts.ExitPredicate(new string[]{"oCWL", "oNumErr"}, new object[]{oCWL, oNumErr});
            }
            return loc0;
        }
#endif
    }
}
