namespace Scripting {
    using System;
    using System.Reflection;
    using GALDALOR.BRIX.Rules.Runtime;
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.BRIX.Rules.Model.Ruler;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Model.Bulk;
    using GALDALOR.Nauticus.Hull.Model.Bulk.CSR;
    using GALDALOR.Nauticus.Hull.Model.Stiffener;
    using GALDALOR.Nauticus.Hull.HullModel.Details;
    using GALDALOR.Nauticus.Hull.GlobalULSComponent;
    using GALDALOR.Nauticus.Hull.GlobalULSComponent.CSRH;
    public partial class AllRuleBases {
        /// <summary>LocalEulerBucklingStress</summary>
        private bool LocalEulerBucklingStress(MultiStepElement element, out double sigma_E4) {
            // Every rule method has the same shape. A control condition sets ActionExecutedTaken,
            // the formula runs only when it holds, and the method returns that flag. The flag is
            // never the numeric result.
            bool ActionExecutedTaken = false;
            // This is computed in every method but used only in the dispatchers further down. Here
            // only IsLoggingEnabled affects the flow.
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            // Tracing happens only when a runtime service exists and it runs at LogicalFreedom
            // level. Each logged entry is paired with the ExitPredicate call before the return.
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"element"}, 
                    new object[] {element});
            }
            #region Inputs
            #endregion
            #region Outputs
            // Outputs start at 0, so a caught exception leaves 0 in sigma_E4 while the method
            // still returns true.
            sigma_E4 = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            LoadEndShorteningCurves_Ch5_App3_3_4_LocalEulerBucklingStress_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, tw_net50 = 12 and hw_net50 = 300 give a ratio of 0.04, squared
                    // 0.0016, times 160000 = 256. A zero hw_net50 gives infinity or NaN from
                    // double division rather than an exception, so the catch does not see it.
                    sigma_E4 = 160000 * Math.Pow((element.tw_net50 / element.hw_net50), 2);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"sigma_E4"},
                    new object[] {sigma_E4});
            }
            return ActionExecutedTaken;
        }
        /// <summary>PlateBuckling</summary>
        private bool PlateBuckling(double E, MultiStepElement element, out double sigma_CR5) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"E", "element"}, 
                    new object[] {E, element});
            }
            #region Inputs
            #endregion
            #region Outputs
            sigma_CR5 = default(double);
            #endregion
            #region Variables
            double c = default(double);
            double beta_E = default(double);
            double term1 = default(double);
            double term2 = default(double);
            #endregion
            #region Implementation
            // ControlCode1=EdgeFunction(E, element, c) AND beta_E_OK(E, element, beta_E)
            LoadEndShorteningCurves_Ch5_App3_3_4_PlateBuckling_Executed = true;
            // The && short-circuits. If EdgeFunction fails, beta_E_OK is not called, beta_E stays
            // 0, the formula is skipped and sigma_CR5 stays 0 with a false return.
            ActionExecutedTaken = EdgeFunction(E, element, out c) && beta_E_OK(E, element, out beta_E);
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    term1 = element.R_eHp * c;
                    // For example, with spacing/span = 0.25 and beta_E = 2, this is 0.25·(1.125 −
                    // 0.3125) = 0.203.
                    term2 = element.Spacing / element.Span * (2.25 / beta_E - 1.25 / (beta_E * beta_E));
                    // This adds 0.1·0.75·(1 + 0.25)² = 0.117 to the example, giving 0.320.
                    term2 += 0.1 * (1 - element.Spacing / element.Span) * Math.Pow((1 + 1 / (beta_E * beta_E)), 2);
                    // term2 is rescaled by the same c·R_eHp as term1. The Min therefore compares
                    // only the bracketed factor against 1: 0.32 in the example, so term2 wins.
                    term2 = c * element.R_eHp * term2;
                    // The Min keeps the critical stress at or below c·R_eHp even when the bracket
                    // exceeds 1 for small beta_E.
                    sigma_CR5 = Math.Min(term1, term2);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"sigma_CR5"},
                    new object[] {sigma_CR5});
            }
            return ActionExecutedTaken;
        }
        /// <summary>GetStiffenerArea</summary>
        private bool GetStiffenerArea(
                MEnumStiffenerGroup stiffGroup, 
                double h_w, 
                double t_w, 
                double b_f, 
                double t_f, 
                out double A_w, 
                out double A_f) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"stiffGroup", "h_w", "t_w", "b_f", "t_f"}, 
                    new object[] {stiffGroup, h_w, t_w, b_f, t_f});
            }
            #region Inputs
            #endregion
            #region Outputs
            A_w = default(double);
            A_f = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            LoadEndShorteningCurves_Ch5_App3_3_4_GetStiffenerArea_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, h_w = 300 and t_w = 12 give A_w = 3600 in the square of
                    // whatever length unit the inputs use.
                    A_w = h_w * t_w;
                    // Flat bars have no flange, so A_f is forced to 0 even if b_f and t_f carry
                    // nonzero values.
                    if (MEnumStiffenerGroup.FLAT_BAR == stiffGroup) {
                        A_f = 0;
                    } else {
                        A_f = b_f * t_f;
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"A_w", "A_f"},
                    new object[] {A_w, A_f});
            }
            return ActionExecutedTaken;
        }
        /// <summary>ElementStrain</summary>
        public bool ElementStrain(double chi_i, double z_NA, double z_i, out double epsilon_i) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"chi_i", "z_NA", "z_i"}, 
                    new object[] {chi_i, z_NA, z_i});
            }
            #region Inputs
            #endregion
            #region Outputs
            epsilon_i = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            IncrementalIterative_Ch5_Sec3_3_3_ElementStrain_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, chi_i = 1e-4, z_i = 10 and z_NA = 6 give 4e-4. An element
                    // exactly at the neutral axis always gets 0 strain.
                    epsilon_i = chi_i * (z_i - z_NA);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"epsilon_i"},
                    new object[] {epsilon_i});
            }
            return ActionExecutedTaken;
        }
        /// <summary>AngleHardCornerLimit_OK</summary>
        public bool AngleHardCornerLimit_OK(out double hardCornerAngleLimit) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {}, 
                    new object[] {});
            }
            #region Inputs
            #endregion
            #region Outputs
            hardCornerAngleLimit = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            IncrementalIterative_Ch5_Sec3_3_3_AngleHardCornerLimit_OK_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // The constant 30 is the whole rule. Changing it changes every caller's
                    // hard-corner classification.
                    hardCornerAngleLimit = 30;
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"hardCornerAngleLimit"},
                    new object[] {hardCornerAngleLimit});
            }
            return ActionExecutedTaken;
        }
        /// <summary>HardCornerElementExtentFactor_OK</summary>
        public bool HardCornerElementExtentFactor_OK(out double hardCornerElementExtentFactor) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {}, 
                    new object[] {});
            }
            #region Inputs
            #endregion
            #region Outputs
            hardCornerElementExtentFactor = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            IncrementalIterative_Ch5_Sec3_3_3_HardCornerElementExtentFactor_OK_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    hardCornerElementExtentFactor = 20;
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"hardCornerElementExtentFactor"},
                    new object[] {hardCornerElementExtentFactor});
            }
            return ActionExecutedTaken;
        }
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.12.cs
        /// <summary>EquivalentDeckLine</summary>
        public bool EquivalentDeckLine(
                double B, 
                double y_T, 
                double z_T, 
                double y_D, 
                double z_D, 
                double z_n, 
                out double V_D) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"B", "y_T", "z_T", "y_D", "z_D", "z_n"}, 
                    new object[] {B, y_T, z_T, y_D, z_D, z_n});
            }
            #region Inputs
            #endregion
            #region Outputs
            V_D = default(double);
            #endregion
            #region Variables
            bool overLine = default(bool);
            double sigma1 = default(double);
            double sigma2 = default(double);
            #endregion
            #region Implementation
            // ControlCode1= IsMemberAboveLine(y_T, z_T, y_D, z_D, z_n,
            // overLine)
            StrengthCarachteristics_Ch5_Sec1_EquivalentDeckLineMembersAboveDeckLine_Executed = true;
            // The above-line test must run before the formula because it chooses between the two
            // branches. Its false return would skip the formula and leave V_D at 0.
            ActionExecutedTaken = IsMemberAboveLine(y_T, z_T, y_D, z_D, z_n, out overLine);
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    if (overLine) {
                        // Lever arm of the deck at side.
                        sigma1 = z_D - z_n;
                        // Lever arm of the member, scaled by 0.9 + 0.2·y_T/B. For example, z_T =
                        // 22, z_n = 8, y_T = 10 and B = 40 give 14·0.95 = 13.3.
                        sigma2 = (z_T - z_n) * (0.9 + 0.2 * y_T / B);
                        // The larger arm governs. With z_D = 20 the example gives max(12, 13.3) =
                        // 13.3.
                        V_D = Math.Max(sigma1, sigma2);
                    } else {
                        // Without a member above the line, the deck arm z_D − z_n is used
                        // unchanged.
                        V_D = z_D - z_n;
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"V_D"},
                    new object[] {V_D});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.12.cs
        /// <summary>IsMemberAboveLine</summary>
        private bool IsMemberAboveLine(
                double y_T, 
                double z_T, 
                double y_D, 
                double z_D, 
                double z_n, 
                out bool overLine) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"y_T", "z_T", "y_D", "z_D", "z_n"}, 
                    new object[] {y_T, z_T, y_D, z_D, z_n});
            }
            #region Inputs
            #endregion
            #region Outputs
            overLine = default(bool);
            #endregion
            #region Variables
            double zx = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, z_D = 20, z_n = 8, y_T = 10 and y_D = 20 give zx = 20 +
                    // 12/9·0.5 = 20.667. A member at y_T = y_D gets zx = z_D. A zero y_D gives
                    // infinity or NaN with no exception.
                    zx = z_D + (z_D - z_n) / 9 * (1 - y_T / y_D);
                    // This comparison is strict, so a member exactly on the line is not above it.
                    // A NaN zx also makes it false.
                    if (z_T > zx) {
                        overLine = true;
                    } else {
                        overLine = false;
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"overLine"},
                    new object[] {overLine});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.57.cs
        /// <summary>SectionModulusAtBottom</summary>
        public bool SectionModulusAtBottom(double I_y_gr, double neutralAxis, double z_bottom, out double Z_B_gr) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"I_y_gr", "neutralAxis", "z_bottom"}, 
                    new object[] {I_y_gr, neutralAxis, z_bottom});
            }
            #region Inputs
            #endregion
            #region Outputs
            Z_B_gr = default(double);
            #endregion
            #region Variables
            double z = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = true;
            // The lever arm is computed before the main action. An exception here is logged
            // separately and leaves z at 0.
            try {
                z = neutralAxis - z_bottom;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, I_y_gr = 100, neutralAxis = 8 and z_bottom = 0 give 12.5. If z
                    // is 0, double division yields infinity instead of throwing.
                    Z_B_gr = I_y_gr / z;
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"Z_B_gr"},
                    new object[] {Z_B_gr});
            }
            return ActionExecutedTaken;
        }
        /// <summary>SectionModulusAtDeck</summary>
        public bool SectionModulusAtDeck(double I_y_gr, double V_D, out double Z_D_gr) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"I_y_gr", "V_D"}, 
                    new object[] {I_y_gr, V_D});
            }
            #region Inputs
            #endregion
            #region Outputs
            Z_D_gr = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, I_y_gr = 100 and V_D = 13.3 give 7.52. A zero V_D gives
                    // infinity, not an exception.
                    Z_D_gr = I_y_gr / V_D;
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"Z_D_gr"},
                    new object[] {Z_D_gr});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>sigma_E_OK</summary>
        public bool sigma_E_OK(double E, double nu, double t_p, double b, out double sigma_E) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"E", "nu", "t_p", "b"}, 
                    new object[] {E, nu, t_p, b});
            }
            #region Inputs
            #endregion
            #region Outputs
            sigma_E = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            HSR_Ch8_Sc5_BucklingCapacity_Sigma_E_OKReferenceStress_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, E = 206000, nu = 0.3, t_p = 15 and b = 800 give
                    // 2033138/10.92·(0.01875)² ≈ 65.5. E must share the unit of the result, and
                    // t_p and b must share a length unit.
                    sigma_E = Math.Pow(Math.PI, 2) * E / (12 * (1 - Math.Pow(nu, 2))) * Math.Pow((t_p / b), 2);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"sigma_E"},
                    new object[] {sigma_E});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>F_long_OK</summary>
        public bool F_long_OK(
                bool continuousStiffener1, 
                bool continuousStiffener2, 
                StiffenerTypeEnum stiffenerType1, 
                StiffenerTypeEnum stiffenerType2, 
                double t_w1, 
                double t_w2, 
                double t_p, 
                double t_p_adj1, 
                double t_p_adj2, 
                double b1, 
                double b2, 
                out double F_long) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"continuousStiffener1", "continuousStiffener2", "stiffenerType1", "stiffenerType2", "t_w1", "t_w2", "t_p", "t_p_adj1", "t_p_adj2", "b1", "b2"}, 
                    new object[] {continuousStiffener1, continuousStiffener2, stiffenerType1, stiffenerType2, t_w1, t_w2, t_p, t_p_adj1, t_p_adj2, b1, b2});
            }
            #region Inputs
            #endregion
            #region Outputs
            F_long = default(double);
            #endregion
            #region Variables
            double t_p_avg1 = default(double);
            double t_p_avg2 = default(double);
            double F_long1 = default(double);
            double F_long2 = default(double);
            double K_0_1 = default(double);
            double K_0_2 = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            HSR_Ch8_Sc5_BucklingCapacity_F_Long_OKCorrFactorForBCOfStiffeners_Executed = true;
            try {
                // For example, t_p = 14 and t_p_adj1 = 16 give t_p_avg1 = 15.
                t_p_avg1 = (t_p + t_p_adj1) / 2;
                t_p_avg2 = (t_p + t_p_adj2) / 2;
                // The zero starts keep the results defined if either panel call throws before
                // assigning its outputs.
                F_long1 = 0;
                F_long2 = 0;
                K_0_1 = 0;
                K_0_2 = 0;
            } catch (Exception ex) {
                _PreActionExceptionLog(ex);
            }
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // Both calls receive the same b1 and b2; only the stiffener-specific arguments
                    // differ between the two sides.
                    F_long_PlatePanel_OK(continuousStiffener1, stiffenerType1, t_w1, t_p_avg1, b1, b2, out F_long1, out K_0_1);
                    F_long_PlatePanel_OK(continuousStiffener2, stiffenerType2, t_w2, t_p_avg2, b1, b2, out F_long2, out K_0_2);
                    // The result is the mean of the K_0 outputs of the two sides; F_long1 and
                    // F_long2 are not used in it.
                    F_long = (K_0_1 + K_0_2) / 2;
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"F_long"},
                    new object[] {F_long});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>C_x_ppp_OK</summary>
        public bool C_x_ppp_OK(
                double sigma_x, 
                EnumPlanePlateBucklingCase Case, 
                double lambda, 
                double psi, 
                EnumAssessmentMethod assessmentMethod, 
                out double c, 
                out double lambda_c, 
                out double C_x) {
            bool ActionExecutedTaken = false;
            // Unlike the single rule methods, a null rts makes this false. Without a service, the
            // chain stops at the first branch that applies.
            bool IsLoggingDisabled = (null != rts) && rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            // Branch order matters. In normal runs the first branch returning true supplies the
            // outputs, and later branches are skipped.
            ActionExecutedTaken = C_x_ppp_OK_Sub1(sigma_x, Case, lambda, psi, assessmentMethod, out c, out lambda_c, out C_x); 
            // Under exhaustive evaluation every branch runs, but the outputs stay with the first
            // applicable branch, and the return is the OR of all branches.
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_x_ppp_OK_Sub2(sigma_x, Case, lambda, psi, assessmentMethod, out var c2, out var lambda_c2, out var C_x2) && !ActionExecutedTaken) { c = c2; lambda_c = lambda_c2; C_x = C_x2; ActionExecutedTaken = true; } }
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_x_ppp_OK_Sub3(sigma_x, Case, lambda, psi, assessmentMethod, out var c3, out var lambda_c3, out var C_x3) && !ActionExecutedTaken) { c = c3; lambda_c = lambda_c3; C_x = C_x3; ActionExecutedTaken = true; } }
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_x_ppp_OK_Sub4(sigma_x, Case, lambda, psi, assessmentMethod, out var c4, out var lambda_c4, out var C_x4) && !ActionExecutedTaken) { c = c4; lambda_c = lambda_c4; C_x = C_x4; ActionExecutedTaken = true; } }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>C_y_ppp_OK</summary>
        public bool C_y_ppp_OK(
                double sigma_y, 
                EnumPlanePlateBucklingCase Case, 
                double lambda, 
                double psi, 
                double alpha, 
                double K, 
                EnumAssessmentMethod assessmentMethod, 
                EnumAcceptanceCriteriaSet loadType, 
                EnumStructureTypeForReductionFactor structureTypeForReductionFactor, 
                double F_tran, 
                bool isUProfile, 
                out double c, 
                out double lambda_c, 
                out double R, 
                out double lambda_p_sqr, 
                out double c_1, 
                out double F, 
                out double T, 
                out double H, 
                out double C_y) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null != rts) && rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            // All outputs are shared by the branches. A later branch sets them only when no earlier
            // one applied.
            ActionExecutedTaken = C_y_ppp_OK_Sub1(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out c, out lambda_c, out R, out lambda_p_sqr, out c_1, out F, out T, out H, out C_y); 
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_y_ppp_OK_Sub2(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c2, out var lambda_c2, out var R2, out var lambda_p_sqr2, out var c_12, out var F2, out var T2, out var H2, out var C_y2) && !ActionExecutedTaken) { c = c2; lambda_c = lambda_c2; R = R2; lambda_p_sqr = lambda_p_sqr2; c_1 = c_12; F = F2; T = T2; H = H2; C_y = C_y2; ActionExecutedTaken = true; } }
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_y_ppp_OK_Sub3(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c3, out var lambda_c3, out var R3, out var lambda_p_sqr3, out var c_13, out var F3, out var T3, out var H3, out var C_y3) && !ActionExecutedTaken) { c = c3; lambda_c = lambda_c3; R = R3; lambda_p_sqr = lambda_p_sqr3; c_1 = c_13; F = F3; T = T3; H = H3; C_y = C_y3; ActionExecutedTaken = true; } }
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_y_ppp_OK_Sub4(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c4, out var lambda_c4, out var R4, out var lambda_p_sqr4, out var c_14, out var F4, out var T4, out var H4, out var C_y4) && !ActionExecutedTaken) { c = c4; lambda_c = lambda_c4; R = R4; lambda_p_sqr = lambda_p_sqr4; c_1 = c_14; F = F4; T = T4; H = H4; C_y = C_y4; ActionExecutedTaken = true; } }
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_y_ppp_OK_Sub5(sigma_y, Case, lambda, psi, alpha, K, assessmentMethod, loadType, structureTypeForReductionFactor, F_tran, isUProfile, out var c5, out var lambda_c5, out var R5, out var lambda_p_sqr5, out var c_15, out var F5, out var T5, out var H5, out var C_y5) && !ActionExecutedTaken) { c = c5; lambda_c = lambda_c5; R = R5; lambda_p_sqr = lambda_p_sqr5; c_1 = c_15; F = F5; T = T5; H = H5; C_y = C_y5; ActionExecutedTaken = true; } }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>C_tau_ppp_OK</summary>
        public bool C_tau_ppp_OK(EnumPlanePlateBucklingCase Case, double lambda, out double C_tau) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null != rts) && rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            ActionExecutedTaken = C_tau_ppp_OK_Sub1(Case, lambda, out C_tau); 
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_tau_ppp_OK_Sub2(Case, lambda, out var C_tau2) && !ActionExecutedTaken) { C_tau = C_tau2; ActionExecutedTaken = true; } }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>C_ax_cpp_OK</summary>
        public bool C_ax_cpp_OK(
                double sigma_ax, 
                EnumCurvedPlateBucklingCase Case, 
                bool curvedSingleField, 
                double lambda, 
                out double C_ax) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null != rts) && rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            ActionExecutedTaken = C_ax_cpp_OK_Sub1(sigma_ax, Case, curvedSingleField, lambda, out C_ax); 
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_ax_cpp_OK_Sub2(sigma_ax, Case, curvedSingleField, lambda, out var C_ax2) && !ActionExecutedTaken) { C_ax = C_ax2; ActionExecutedTaken = true; } }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>C_tg_cpp_OK</summary>
        public bool C_tg_cpp_OK(
                double sigma_tg, 
                EnumCurvedPlateBucklingCase Case, 
                bool curvedSingleField, 
                double lambda, 
                out double C_tg) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null != rts) && rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            ActionExecutedTaken = C_tg_cpp_OK_Sub1(sigma_tg, Case, curvedSingleField, lambda, out C_tg); 
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_tg_cpp_OK_Sub2(sigma_tg, Case, curvedSingleField, lambda, out var C_tg2) && !ActionExecutedTaken) { C_tg = C_tg2; ActionExecutedTaken = true; } }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>C_tau_cpp_OK</summary>
        public bool C_tau_cpp_OK(EnumCurvedPlateBucklingCase Case, double lambda, out double C_tau) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null != rts) && rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            ActionExecutedTaken = C_tau_cpp_OK_Sub1(Case, lambda, out C_tau); 
            if (!(ActionExecutedTaken) || IsLoggingDisabled) { if (C_tau_cpp_OK_Sub2(Case, lambda, out var C_tau2) && !ActionExecutedTaken) { C_tau = C_tau2; ActionExecutedTaken = true; } }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>tau_c_pc_OK</summary>
        public bool tau_c_pc_OK(double C_tau, double R_eH_P, out double tau_c) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"C_tau", "R_eH_P"}, 
                    new object[] {C_tau, R_eH_P});
            }
            #region Inputs
            #endregion
            #region Outputs
            tau_c = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            HSR_Ch8_Sc5_BucklingCapacity_Tau_C_Pc_OKCriticalStress_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, C_tau = 1 and R_eH_P = 355 give 204.96. C_tau = 0 gives 0.
                    tau_c = C_tau * R_eH_P / Math.Sqrt(3);
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"tau_c"},
                    new object[] {tau_c});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>lambda_pc_OK</summary>
        public bool lambda_pc_OK(double R_eH_P, double K, double sigma_E, out double lambda) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"R_eH_P", "K", "sigma_E"}, 
                    new object[] {R_eH_P, K, sigma_E});
            }
            #region Inputs
            #endregion
            #region Outputs
            lambda = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            HSR_Ch8_Sc5_BucklingCapacity_Lambda_Pc_OKRefDegreeOfSlenderness_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // For example, R_eH_P = 355, K = 4 and sigma_E = 65.5 give √1.355 ≈ 1.164. A
                    // negative quotient gives NaN, and a zero denominator gives infinity; neither
                    // throws.
                    lambda = Math.Sqrt(R_eH_P / (K * sigma_E));
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"lambda"},
                    new object[] {lambda});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>limit_sc_OK</summary>
        public bool limit_sc_OK(
                double sigma_a, 
                double sigma_b, 
                double sigma_warping, 
                double gamma, 
                double R_eH, 
                double S, 
                out double limit) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"sigma_a", "sigma_b", "sigma_warping", "gamma", "R_eH", "S"}, 
                    new object[] {sigma_a, sigma_b, sigma_warping, gamma, R_eH, S});
            }
            #region Inputs
            #endregion
            #region Outputs
            limit = default(double);
            #endregion
            #region Variables
            double sigma = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            HSR_Ch8_Sc5_BucklingCapacity_Limit_Sc_OKStateLimitStiffenerCapacity_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // Only sigma_a is multiplied by gamma. The bending and warping stresses enter
                    // unscaled.
                    sigma = gamma * sigma_a + sigma_b + sigma_warping;
                    // For example, gamma = 1, sigma_a = 100, sigma_b = 50, sigma_warping = 20, S =
                    // 1.15 and R_eH = 355 give 1.15·170/355 = 0.551.
                    limit = S * sigma / R_eH;
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"limit"},
                    new object[] {limit});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>gamma_c_sc_OK</summary>
        public bool gamma_c_sc_OK(
                double sigma_a, 
                double sigma_b, 
                double sigma_warping, 
                double R_eH, 
                double S, 
                out double gamma_c) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"sigma_a", "sigma_b", "sigma_warping", "R_eH", "S"}, 
                    new object[] {sigma_a, sigma_b, sigma_warping, R_eH, S});
            }
            #region Inputs
            #endregion
            #region Outputs
            gamma_c = default(double);
            #endregion
            #region Variables
            double tol = default(double);
            double val = default(double);
            double gamma = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            HSR_Ch8_Sc5_BucklingCapacity_Gamma_C_Sc_OKStressMultiplyerAtCollapse_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    tol = 1.0E-5;
                    // Rearranging S·(γ·σa + σb + σw)/R_eH = 1 gives this. For example, R_eH = 355,
                    // S = 1.15, sigma_b = 50, sigma_warping = 20 and sigma_a = 100 give (308.7 −
                    // 70)/100 = 2.387.
                    gamma = (R_eH / S - sigma_b - sigma_warping) / sigma_a;
                    // The solved gamma is fed back through the limit formula, so the check stays
                    // consistent with limit_sc_OK's definition.
                    limit_sc_OK(sigma_a, sigma_b, sigma_warping, gamma, R_eH, S, out val);
                    // A zero sigma_a makes gamma infinite or NaN. val is then not within 1e-5 of
                    // 1, so gamma_c falls back to 0 rather than carrying a non-finite value.
                    if (Math.Abs(val - 1) < tol) {
                        gamma_c = gamma;
                    } else {
                        gamma_c = 0;
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"gamma_c"},
                    new object[] {gamma_c});
            }
            return ActionExecutedTaken;
        }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
        /// <summary>b_eff_sc_OK</summary>
        public bool b_eff_sc_OK(
                double C_x1, 
                double C_x2, 
                double l_eff, 
                double spacing, 
                double spacing1, 
                double spacing2, 
                double sigma_x, 
                out double b_eff) {
            bool ActionExecutedTaken = false;
            bool IsLoggingDisabled = (null == rts) || rts.ExhaustiveEvaluation;
            bool IsLoggingEnabled = (null != rts) && (RuntimeServiceLevel.LogicalFreedom == rts.ServiceLevel);
            if (IsLoggingEnabled) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), 
                    new string[] {"C_x1", "C_x2", "l_eff", "spacing", "spacing1", "spacing2", "sigma_x"}, 
                    new object[] {C_x1, C_x2, l_eff, spacing, spacing1, spacing2, sigma_x});
            }
            #region Inputs
            #endregion
            #region Outputs
            b_eff = default(double);
            #endregion
            #region Variables
            double kappa = default(double);
            #endregion
            #region Implementation
            // ControlCode1= TRUE
            HSR_Ch8_Sc5_BucklingCapacity_B_Eff_Sc_OKEffectiveBreadthOfAttachedPlates_Executed = true;
            ActionExecutedTaken = true; // if empty
            if (ActionExecutedTaken) {
                if (IsLoggingEnabled) { _TrueLog(); }
                try {
                    // The two kappa branches meet at ratio 1: 1.12/2.75 = 0.407, which equals
                    // 0.407·1.
                    if (l_eff / spacing >= 1) {
                        // For example, l_eff/spacing = 3 gives 3^1.6 ≈ 5.80, so kappa = 1.12/1.302
                        // ≈ 0.860. The factor 1.12 can push kappa above 1 at large ratios.
                        kappa = 1.12 / (1 + 1.75 / Math.Pow((l_eff / spacing), 1.6));
                        // This cap keeps b_eff from exceeding the full spacing.
                        kappa = Math.Min(kappa, 1);
                    } else {
                        // Short spans reduce kappa linearly. For example, a ratio of 0.5 gives
                        // 0.2035.
                        kappa = 0.407 * l_eff / spacing;
                    }
                    // Only positive sigma_x takes the reduced-breadth limit. Zero and negative
                    // values use the kappa breadth alone.
                    if (sigma_x > 0) {
                        // For example, C_x1 = 0.8, C_x2 = 0.9, spacing1 = spacing2 = 800, kappa =
                        // 0.86 and spacing = 800 give min(680, 688) = 680.
                        b_eff = Math.Min((C_x1 * spacing1 + C_x2 * spacing2) / 2, kappa * spacing);
                    } else {
                        b_eff = kappa * spacing;
                    }
                } catch (Exception ex) {
                    _TrueActionExceptionLog(ex);
                }
            } else if (!ActionExecutedTaken) {
                if (IsLoggingEnabled) { _FalseLog(); }
            }
            #endregion
            if (IsLoggingEnabled) {
                rts.ExitPredicate(new string[] {"b_eff"},
                    new object[] {b_eff});
            }
            return ActionExecutedTaken;
        }
#endif
    }
}
