using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region External Pressure Coefficients

        /* External pressure coefficients */
        /* e_coeff_OKBSR(e1, e2, e3, e4, e5)*/
        /* Figure 46 Pressure loads on cross section B-B 
        Loadcase S1D  Table F.2
        Loadcase S1F Table F.3 */
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.61.cs
        private bool e_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment,
            out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool result = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
                /* NOP */
            }

            // Tracing happens only at the Standard service level. The same flag gates
            // ExitPredicate at the end, so each EnterPredicate made here is matched by exactly one
            // exit on the single return path.
            bool isPredicateLogNeeded = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Standard);
            if (isPredicateLogNeeded)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
            }

            // All five outputs are zeroed before the load case test, so every out parameter is
            // assigned on every path. A false return, an assessment other than FFT or DFF, or a
            // position that no branch below matches all leave 0.0 in every coefficient.
            e1 = default(double);
            e2 = default(double);
            e3 = default(double);
            e4 = default(double);
            e5 = default(double);
            // The flag is set before the load case is tested, so it records that the method ran
            // even when it returns false.
            ExternalPressure_Coefficients_E_Coeff_OKBSR_Executed = true;
            // Only load cases accepted by IsLoadCaseBSR_OK get coefficients. The side-specific 1P,
            // 2P, 1S and 2S checks below only pick among sets within this family.
            result = IsLoadCaseBSR_OK(rlsdef);
            if (result)
            {
                if (isPredicateLogNeeded)
                {
                    _TrueLog();
                }

                // An exception thrown while choosing coefficients is logged and swallowed. The
                // result stays true, and the outputs keep whatever values they held when the throw
                // happened.
                try /* TrueAction */
                {
                    if (assessment == AssessmentType.FFT)
                    {
                        // Centreline bottom is tested first and takes one set whichever side the
                        // load case belongs to. The side checks are never evaluated for it.
                        if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            e1 = 27.628;
                            e2 = 21.308;
                            e3 = -53.17;
                            e4 = -18.867;
                            e5 = -9.876;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT ||
                          (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            // Because && binds tighter than ||, this branch reads as (1P or 2P
                            // case and port bulkhead) or (1S or 2S case and starboard bulkhead).
                            // That is the bulkhead on the same side as the load case. The set is
                            // mirrored, so LONGBHD_PORT under a 1P case and LONGBHD_STB under a 1S
                            // case both get e1 = -0.405.
                            e1 = -0.405;
                            e2 = 24.367;
                            e3 = -29.373;
                            e4 = 6.497;
                            e5 = 1.049;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT ||
                          (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            // Side shell on the same side as the load case. SIDE_SHELL_PORT under
                            // 1P or 2P and SIDE_SHELL_STB under 1S or 2S share this set.
                            e1 = -7.575;
                            e2 = 58.065;
                            e3 = -90.6;
                            e4 = 31.85;
                            e5 = -1.655;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB ||
                          (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT)
                        {
                            // Side shell on the opposite side from the load case. For example,
                            // SIDE_SHELL_STB under a 1P case gets e1 = -4.781 here rather than the
                            // same-side -7.575.
                            e1 = -4.781;
                            e2 = 14.531;
                            e3 = 22.246;
                            e4 = 5.643;
                            e5 = -1.184;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB ||
                          (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT)
                        {
                            // Bulkhead on the opposite side from the load case. If rlsdef passes
                            // none of the 1P, 2P, 1S or 2S checks, no off-centre branch matches.
                            // The outputs then stay zero while the method still returns true.
                            e1 = 2.475;
                            e2 = 6.545;
                            e3 = 9.278;
                            e4 = 2.346;
                            e5 = -2.48;
                        }
                    }// if  (assessment == AssessmentType.FFT) 
                    else if (assessment == AssessmentType.DFF)
                    {
                        // The DFF sets use the same position order and the same same-side and
                        // opposite-side mirroring as the FFT sets above. Only the values differ.
                        if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            e1 = 2.977;
                            e2 = -1.356;
                            e3 = 3.248;
                            e4 = -1.951;
                            e5 = 4.977;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT ||
                          (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            e1 = -0.946;
                            e2 = 1.851;
                            e3 = 0.592;
                            e4 = -0.559;
                            e5 = 2.036;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT ||
                          (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            e1 = -0.155;
                            e2 = -0.131;
                            e3 = -1.219;
                            e4 = -0.581;
                            e5 = 1.38;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB ||
                          (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT)
                        {
                            e1 = 6.43;
                            e2 = 1.425;
                            e3 = 1.33;
                            e4 = -3.153;
                            e5 = -1.08;
                        }
                        else if ((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB ||
                          (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT)
                        {
                            e1 = -0.082;
                            e2 = -0.204;
                            e3 = -0.199;
                            e4 = -0.387;
                            e5 = 1.09;
                        }
                    }// else if (assessment == AssessmentType.DFF)
                } // TrueAction try ends
                catch (Exception e)  /* TrueAction */
                {
                    // Logging does not change result, so a caller cannot tell a failed selection
                    // from a successful one by the return value alone.
                    _TrueActionExceptionLog(e);
                } /* TrueAction catch end*/
            } // if(result)
            else if (!result)
            {
                if (isPredicateLogNeeded)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (isPredicateLogNeeded)
            {
                // Logs the outputs as they finally stand, including the zeros left on a false
                // return or an unmatched position.
                rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 });
            }

            // True means only that the load case belongs to this family, not that a coefficient
            // set was found for the position and assessment.
            return result;
        } // Rule_Set_ExternalPressure_Coefficients.e_coeff_OKBSR(...)
#endif


        /* External pressure coefficients */
        /* e_coeff_OKBSP(e1, e2, e3, e4, e5)*/
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.61.cs
        private bool e_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment,
            out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool result = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
                /* NOP */
            }

            bool isPredicateLogNeeded = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Standard);
            if (isPredicateLogNeeded)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
            }

            // Zeroed first so that a false return, or a position with no matching branch, yields
            // all-zero coefficients.
            e1 = default(double);
            e2 = default(double);
            e3 = default(double);
            e4 = default(double);
            e5 = default(double);
            // Set before the load case test, as in the method above, so it is true even when
            // IsLoadCaseBSP_OK fails.
            ExternalPressure_Coefficients_E_Coeff_OKBSP_Executed = true;
            // Same structure as the BSR method, gated on IsLoadCaseBSP_OK, with the BSP side
            // checks choosing among sets.
            result = IsLoadCaseBSP_OK(rlsdef);
            if (result)
            {
                if (isPredicateLogNeeded)
                {
                    _TrueLog();
                }

                try /* TrueAction */
                {
                    if (assessment == AssessmentType.FFT)
                    {
                        // Centreline bottom is independent of load case side, so it is tested
                        // before any side check.
                        if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            e1 = 4.609;
                            e2 = 0.349;
                            e3 = -7.86;
                            e4 = -4.269;
                            e5 = 3.839;
                        }
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT ||
                          (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            // Bulkhead on the same side as the load case: port under 1P or 2P,
                            // starboard under 1S or 2S.
                            e1 = 2.087;
                            e2 = -7.557;
                            e3 = 17.643;
                            e4 = 0.318;
                            e5 = 3.186;
                        }
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT ||
                          (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            e1 = 2.318;
                            e2 = -12.839;
                            e3 = 18.299;
                            e4 = 0.599;
                            e5 = 3.437;
                        }
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB ||
                          (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT)
                        {
                            // Side shell opposite the load case side. For example, SIDE_SHELL_STB
                            // under a 2P case gets e1 = 14.695, while SIDE_SHELL_PORT under the
                            // same case gets 2.318.
                            e1 = 14.695;
                            e2 = -17.368;
                            e3 = -20.084;
                            e4 = -9.207;
                            e5 = -0.773;
                        }
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB ||
                          (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT)
                        {
                            e1 = -2.748;
                            e2 = -1.559;
                            e3 = 14.779;
                            e4 = 2.028;
                            e5 = -0.483;
                        }
                    }// if  (assessment == AssessmentType.FFT) 
                    else if (assessment == AssessmentType.DFF)
                    {
                        // DFF keeps the same branch order and mirroring as FFT for this family.
                        if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            e1 = -5.29;
                            e2 = 6.749;
                            e3 = 1.801;
                            e4 = -3.293;
                            e5 = 10.283;
                        }
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT ||
                          (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            e1 = 0.4;
                            e2 = -2.726;
                            e3 = 11.151;
                            e4 = 3.84;
                            e5 = 1.752;
                        }
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT ||
                          (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            e1 = 0.004;
                            e2 = -1.794;
                            e3 = 10.018;
                            e4 = -0.484;
                            e5 = 3.928;
                        }
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB ||
                          (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT)
                        {
                            e1 = -6.489;
                            e2 = -12.155;
                            e3 = -0.892;
                            e4 = -34.747;
                            e5 = 44.958;
                        }
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB ||
                          (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT)
                        {
                            e1 = 2.131;
                            e2 = 0.847;
                            e3 = 29.414;
                            e4 = -8.526;
                            e5 = 7.203;
                        }
                    }// else if (assessment == AssessmentType.DFF)
                } // TrueAction try ends
                catch (Exception e)  /* TrueAction */
                {
                    _TrueActionExceptionLog(e);
                } /* TrueAction catch end*/
            } // if(result)
            else if (!result)
            {
                if (isPredicateLogNeeded)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (isPredicateLogNeeded)
            {
                // Traces the final outputs, so zero values here show either a false return or no
                // matching branch.
                rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 });
            }

            return result;
        } // Rule_Set_ExternalPressure_Coefficients.e_coeff_OKBSP(...)
#endif


        /* External pressure coefficients */
        /* e_coeff_OKOST(e1, e2, e3, e4, e5)*/
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.61.cs
        private bool e_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment,
            out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool result = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
                /* NOP */
            }

            bool isPredicateLogNeeded = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Standard);
            if (isPredicateLogNeeded)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
            }

            // Zeroed so that every path assigns all five outputs. Unmatched cases return zeros.
            e1 = default(double);
            e2 = default(double);
            e3 = default(double);
            e4 = default(double);
            e5 = default(double);
            // Flag set before the load case test, so it reports that the method ran, not that it
            // applied.
            ExternalPressure_Coefficients_E_Coeff_OKOST_Executed = true;
            // Gated on IsLoadCaseOST_OK, with the OST side checks choosing between the same-side
            // and opposite-side sets.
            result = IsLoadCaseOST_OK(rlsdef);
            if (result)
            {
                if (isPredicateLogNeeded)
                {
                    _TrueLog();
                }

                try /* TrueAction */
                {
                    if (assessment == AssessmentType.FFT)
                    {
                        // Centreline bottom takes one set for every OST load case, without
                        // consulting the side checks.
                        if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            e1 = 0.926;
                            e2 = -0.208;
                            e3 = 2.945;
                            e4 = -0.695;
                            e5 = 1.554;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT ||
                          (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            // Same-side bulkhead: LONGBHD_PORT with a port case or LONGBHD_STB
                            // with a starboard case.
                            e1 = 0.699;
                            e2 = 0.718;
                            e3 = -0.832;
                            e4 = 0.434;
                            e5 = -0.29;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT ||
                          (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            e1 = -1.294;
                            e2 = 5.501;
                            e3 = 10.354;
                            e4 = -0.289;
                            e5 = 1.879;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB ||
                          (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT)
                        {
                            // Opposite-side shell. SIDE_SHELL_PORT under a 1S case takes this set,
                            // e1 = 0.043.
                            e1 = 0.043;
                            e2 = 0.18;
                            e3 = 11.19;
                            e4 = -1.548;
                            e5 = 2.845;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB ||
                          (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT)
                        {
                            e1 = 0.608;
                            e2 = 0.359;
                            e3 = 4.542;
                            e4 = -0.766;
                            e5 = 1.632;
                        }
                    }// if  (assessment == AssessmentType.FFT) 
                    else if (assessment == AssessmentType.DFF)
                    {
                        // DFF sets for OST follow the FFT branch order and mirroring.
                        if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            e1 = 2.686;
                            e2 = -2.73;
                            e3 = 2.965;
                            e4 = -5.389;
                            e5 = 4.72;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT ||
                          (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            e1 = 0.361;
                            e2 = 0.364;
                            e3 = -1.442;
                            e4 = 0.034;
                            e5 = 0.448;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT ||
                          (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            e1 = 0.404;
                            e2 = -0.749;
                            e3 = -0.957;
                            e4 = -0.334;
                            e5 = 1.178;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB ||
                          (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT)
                        {
                            e1 = 1.658;
                            e2 = 9.302;
                            e3 = 0.569;
                            e4 = 13.211;
                            e5 = -9.826;
                        }
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB ||
                          (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT)
                        {
                            e1 = -0.017;
                            e2 = -0.534;
                            e3 = -0.659;
                            e4 = -0.508;
                            e5 = 0.216;
                        }
                    }// else if (assessment == AssessmentType.DFF)
                } // TrueAction try ends
                catch (Exception e)  /* TrueAction */
                {
                    _TrueActionExceptionLog(e);
                } /* TrueAction catch end*/
            } // if(result)
            else if (!result)
            {
                if (isPredicateLogNeeded)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (isPredicateLogNeeded)
            {
                // Outputs are traced after selection, so an unmatched position shows up here as
                // all zeros.
                rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 });
            }

            return result;
        } // Rule_Set_ExternalPressure_Coefficients.e_coeff_OKOST(...)
#endif


        /* External pressure coefficients */
        /* e_coeff_OKOSA(e1, e2, e3, e4, e5)*/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool e_coeff_OK_Sub4(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment,
            out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool result = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
                /* NOP */
            }

            bool isPredicateLogNeeded = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Standard);
            if (isPredicateLogNeeded)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
            }

            e1 = default(double);
            e2 = default(double);
            e3 = default(double);
            e4 = default(double);
            e5 = default(double);
            // Set before the gate, so it is true even when IsLoadCaseOSA_OK rejects the load case.
            ExternalPressure_Coefficients_E_Coeff_OKOSA_Executed = true;
            // Gated on IsLoadCaseOSA_OK; the OSA side checks choose among the sets.
            result = IsLoadCaseOSA_OK(rlsdef);
            if (result)
            {
                if (isPredicateLogNeeded)
                {
                    _TrueLog();
                }

                try /* TrueAction */
                {
                    // Only FFT has coefficients in this family. For DFF the method still returns
                    // true with all five outputs at zero.
                    if (assessment == AssessmentType.FFT)
                    {
                        if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            // Centreline bottom takes one set regardless of the load case side.
                            e1 = 0.627;
                            e2 = 0.356;
                            e3 = -1.763;
                            e4 = 0.279;
                            e5 = 0.25;
                        }
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT ||
                          (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            // Same-side bulkhead set, mirrored between port and starboard cases.
                            e1 = 0.591;
                            e2 = 0.304;
                            e3 = 2.854;
                            e4 = -0.611;
                            e5 = 0.674;
                        }
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT ||
                          (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            e1 = 0.614;
                            e2 = 0.761;
                            e3 = 0.986;
                            e4 = -0.585;
                            e5 = 0.637;
                        }
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB ||
                          (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT)
                        {
                            // Opposite-side shell. SIDE_SHELL_STB under a 1P case gets e1 = 1.018.
                            e1 = 1.018;
                            e2 = -0.018;
                            e3 = 5.874;
                            e4 = 0.717;
                            e5 = 0.377;
                        }
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_STB ||
                          (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT)
                        {
                            e1 = 1.41;
                            e2 = -0.011;
                            e3 = -0.899;
                            e4 = -0.087;
                            e5 = 0.02;
                        }
                    }// if  (assessment == AssessmentType.FFT) 
                } // TrueAction try ends
                catch (Exception e)  /* TrueAction */
                {
                    _TrueActionExceptionLog(e);
                } /* TrueAction catch end*/
            } // if(result)
            else if (!result)
            {
                if (isPredicateLogNeeded)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (isPredicateLogNeeded)
            {
                // Traces the outputs, including the zeros returned for a DFF assessment.
                rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 });
            }

            return result;
        } // Rule_Set_ExternalPressure_Coefficients.e_coeff_OKOSA(...)
#endif


        /* External pressure coefficients */
        /* e_coeff_OKHSA(e1, e2, e3, e4, e5)*/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool e_coeff_OK_Sub5(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment,
            out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool result = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
                /* NOP */
            }

            bool isPredicateLogNeeded = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Standard);
            if (isPredicateLogNeeded)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
            }

            e1 = default(double);
            e2 = default(double);
            e3 = default(double);
            e4 = default(double);
            e5 = default(double);
            // Set before the gate, as in the other families.
            ExternalPressure_Coefficients_E_Coeff_OKHSA_Executed = true;
            // Gated on IsLoadCaseHSA_OK. Unlike the families above, no side-specific load case
            // check is used.
            result = IsLoadCaseHSA_OK(rlsdef);
            if (result)
            {
                if (isPredicateLogNeeded)
                {
                    _TrueLog();
                }

                try /* TrueAction */
                {
                    // Only FFT has coefficients here. A DFF assessment returns true with all
                    // outputs zero.
                    if (assessment == AssessmentType.FFT)
                    {
                        // Port and starboard positions share one set. The choice depends on the
                        // position type only, not on which side the load case belongs to.
                        if (posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT || posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            e1 = 0.01;
                            e2 = 1.001;
                            e3 = 0.39;
                            e4 = -0.765;
                            e5 = 1.835;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT || posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            // Both side shells get the same set, e1 = 0.072, for every HSA load
                            // case.
                            e1 = 0.072;
                            e2 = 0.602;
                            e3 = 1.668;
                            e4 = -0.943;
                            e5 = 2.008;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            // Centreline bottom is tested last here. The positions are distinct
                            // values, so the order does not change the result.
                            e1 = -0.015;
                            e2 = 0.732;
                            e3 = 4.151;
                            e4 = -1.066;
                            e5 = 2.409;
                        }
                    }// if  (assessment == AssessmentType.FFT) 
                } // TrueAction try ends
                catch (Exception e)  /* TrueAction */
                {
                    _TrueActionExceptionLog(e);
                } /* TrueAction catch end*/
            } // if(result)
            else if (!result)
            {
                if (isPredicateLogNeeded)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (isPredicateLogNeeded)
            {
                // Traces the outputs. Zeros here mean a rejected load case, a DFF assessment or an
                // unmatched position.
                rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 });
            }

            return result;
        } // Rule_Set_ExternalPressure_Coefficients.e_coeff_OKHSA(...)
#endif


        /* External pressure coefficients */
        /* e_coeff_OKFSM(e1, e2, e3, e4, e5)*/
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.96.cs
        private bool e_coeff_OK_Sub6(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment,
            out double e1, out double e2, out double e3, out double e4, out double e5)
        {
            bool result = false;
            if (rts != null && rts.ExhaustiveEvaluation)
            {
                /* NOP */
            }

            bool isPredicateLogNeeded = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Standard);
            if (isPredicateLogNeeded)
            {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "posEnum", "rlsdef", "assessment" }, new object[] { posEnum, rlsdef, assessment });
            }

            e1 = default(double);
            e2 = default(double);
            e3 = default(double);
            e4 = default(double);
            e5 = default(double);
            // Set before the gate, so it is true even when IsLoadCaseFSM_OK fails.
            ExternalPressure_Coefficients_E_Coeff_OKFSM_Executed = true;
            // Gated on IsLoadCaseFSM_OK. As with HSA, no side-specific load case check is used.
            result = IsLoadCaseFSM_OK(rlsdef);
            if (result)
            {
                if (isPredicateLogNeeded)
                {
                    _TrueLog();
                }

                try /* TrueAction */
                {
                    if (assessment == AssessmentType.FFT)
                    {
                        // Port and starboard bulkheads share one set, so mirroring does not apply
                        // in this family.
                        if (posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT || posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            e1 = 0.373;
                            e2 = 0.436;
                            e3 = -1.015;
                            e4 = 0.157;
                            e5 = 0.726;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT || posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            // Both side shells take this set, e1 = 0.199 for FFT.
                            e1 = 0.199;
                            e2 = 1.422;
                            e3 = 0.506;
                            e4 = 0.574;
                            e5 = 0.419;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            // Centreline bottom, tested last. The branches are mutually exclusive,
                            // so the order is immaterial.
                            e1 = -0.56;
                            e2 = 4.644;
                            e3 = -0.671;
                            e4 = 2.229;
                            e5 = -0.249;
                        }
                    }// if  (assessment == AssessmentType.FFT) 
                    else if (assessment == AssessmentType.DFF)
                    {
                        // DFF has its own side-independent sets, chosen by position type in the
                        // same order as FFT.
                        if (posEnum == PressureCoefficientPositionEnum.LONGBHD_PORT || posEnum == PressureCoefficientPositionEnum.LONGBHD_STB)
                        {
                            e1 = 0.339;
                            e2 = 0.716;
                            e3 = -1.435;
                            e4 = 0.697;
                            e5 = 0.122;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_PORT || posEnum == PressureCoefficientPositionEnum.SIDE_SHELL_STB)
                        {
                            e1 = 0.285;
                            e2 = 1.764;
                            e3 = -2.282;
                            e4 = 1.286;
                            e5 = -0.358;
                        }
                        else if (posEnum == PressureCoefficientPositionEnum.CL_BOT)
                        {
                            e1 = -0.248;
                            e2 = 3.045;
                            e3 = -2.504;
                            e4 = 1.797;
                            e5 = -0.208;
                        }
                    }// else if (assessment == AssessmentType.DFF)
                } // TrueAction try ends
                catch (Exception e)  /* TrueAction */
                {
                    // Logged and swallowed. The method still returns true.
                    _TrueActionExceptionLog(e);
                } /* TrueAction catch end*/
            } // if(result)
            else if (!result)
            {
                if (isPredicateLogNeeded)
                {
                    _FalseLog();
                }

                result = false;
            }

            if (isPredicateLogNeeded)
            {
                // Traces the final outputs, whatever branch set them or left them at zero.
                rts.ExitPredicate(new string[] { "e1", "e2", "e3", "e4", "e5" }, new object[] { e1, e2, e3, e4, e5 });
            }

            return result;
        } // Rule_Set_ExternalPressure_Coefficients.e_coeff_OKFSM(...)
#endif


        #endregion
    } // public partial class AllRuleBases
}
