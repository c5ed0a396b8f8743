using System;
using System.Reflection;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.Tasks.Services;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    public partial class AllRuleBases
    {
        // MELVENIX_RV5::HSR_Ch5_Sc1_HullGirderYieldingStrength::F_Har_OKWaveCorrectionFactorForHarbourForOreCarriers
        // f_har_OK( GALDALOR.Nauticus.Hull.Model.Ship theShip, out f_har)
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.95.cs
        bool f_har_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double f_har)
        {
            // Returns true only when the ship's applicable rules mark it as dry cargo, and then
            // sets f_har to 0.5; otherwise returns false with f_har at 0. With f_har_OK_Sub2
            // testing the negation, exactly one of the two holds for any ship, and both give 0.5.
            var rt = rts?.ExhaustiveEvaluation;
            bool treeValue = false;
            // Explain level only, and skipped when rts is null. The names and values arrays are
            // paired by position, so adding a parameter means extending both in the same order.
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {@"theShip"},new object[] {theShip});

            // An out parameter must be assigned on every path. 0 is what a false result leaves, so
            // callers must go by the return value, not by f_har.
            f_har = 0;

            // Set before the condition is read, so it marks that the predicate was tried, whether
            // it then returns true, returns false or throws.
            HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKWaveCorrectionFactorForHarbourForOreCarriers_Executed =true; 
            // Read outside the try block, so a null theShip or ApplicableRules throws out of the
            // method rather than reaching _TrueActionExceptionLog.
            treeValue = theShip.ApplicableRules.IsDryCargo;
            if (treeValue == true)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _TrueLog();

                // An exception in the true branch is logged and swallowed. treeValue stays true,
                // so the predicate still reports success.
                try
                {
                    f_har = 0.5;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(treeValue == false)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _FalseLog();

                treeValue = false;
            }
            // Records the out value on both outcomes, including the 0 left by a false result.
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.ExitPredicate(new string[] {@"f_har"},new object[] {f_har});
            return treeValue;
        }
#endif

        // MELVENIX_RV5::HSR_Ch5_Sc1_HullGirderYieldingStrength::F_Har_OKCorrectionFactorForHarbourInGeneral
        // f_har_OK( GALDALOR.Nauticus.Hull.Model.Ship theShip, out f_har)
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.95.cs
        bool f_har_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double f_har)
        {
            // Negation of f_har_OK_Sub1: true only when IsDryCargo is false. It sets the same
            // f_har of 0.5 and follows the same flag, logging and exception rules.
            var rt = rts?.ExhaustiveEvaluation;
            bool treeValue = false;
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {@"theShip"},new object[] {theShip});

            f_har = 0;

            HSR_Ch5_Sc1_HullGirderYieldingStrength_F_Har_OKCorrectionFactorForHarbourInGeneral_Executed =true; 
            // Outside the try block, like the test in f_har_OK_Sub1, so an exception here leaves
            // the method unlogged.
            treeValue = theShip.ApplicableRules.IsDryCargo == false ;
            if (treeValue == true)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _TrueLog();

                try
                {
                    f_har = 0.5;
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(treeValue == false)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _FalseLog();

                treeValue = false;
            }
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.ExitPredicate(new string[] {@"f_har"},new object[] {f_har});
            return treeValue;
        }
#endif


        // MELVENIX_RV5::ExternalPressure_Coefficients::A_Coeff_OKBSR
        // a_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out a1, out a2, out a3, out a4, out a5)
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.95.cs
        bool a_coeff_OK_Sub1(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            // Looks up the five external-pressure coefficients for BSR load cases. The return
            // value comes only from IsLoadCaseBSR_OK(rlsdef) and does not show that a row was
            // found. A BSR load case with an assessment other than Allowable or Critical, or at a
            // position no branch names, returns true with all five coefficients at 0.
            var rt = rts?.ExhaustiveEvaluation;
            bool treeValue = false;
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {@"posEnum",@"rlsdef",@"assessment"},new object[] {posEnum,rlsdef,assessment});

            // All five default to 0. That is what a false result, an unmatched position or an
            // unhandled assessment reports.
            a1 = 0;

            a2 = 0;

            a3 = 0;

            a4 = 0;

            a5 = 0;

            // Set before the load-case test, so it marks the attempt regardless of outcome.
            ExternalPressure_Coefficients_A_Coeff_OKBSR_Executed =true; 
            // Outside the try block; an exception from this check leaves the method instead of
            // being logged.
            treeValue = IsLoadCaseBSR_OK( rlsdef);
            if (treeValue == true)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _TrueLog();

                // If one of the load-case checks in the conditions throws, the catch logs it and
                // the method still returns true. Those checks run before any row is assigned, so
                // the coefficients are then all 0.
                try
                {
                    if (assessment == AssessmentType.Allowable)
                    {
                        // Bottom is tested first and takes this row for any BSR load case. A BSR
                        // load case for which none of the 1P, 2P, 1S or 2S checks holds gets
                        // coefficients only here, while side and top positions stay 0.
                        if (posEnum == PressureCoefficientPositionEnum.shell_bottom)
                        {
                            a1 = 17.6;
                            a2 = 27.5;
                            a3 = -47.3;
                            a4 = 4.5;
                            a5 = -21.6;
                        }

                        
                        else if (((IsLoadCaseBSR_1P_OK( rlsdef)) || (IsLoadCaseBSR_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port || ((IsLoadCaseBSR_1S_OK( rlsdef)) || (IsLoadCaseBSR_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb)
                        {
                            // Side shell on the side named by the load case: 1P or 2P with port,
                            // 1S or 2S with starboard. Since && binds tighter than ||, the
                            // condition reads (P case and port) or (S case and starboard).
                            a1 = -22.4;
                            a2 = -30.7;
                            a3 = 19.0;
                            a4 = 2.8;
                            a5 = 5.1;
                        }

                        
                        else if (((IsLoadCaseBSR_1P_OK( rlsdef)) || (IsLoadCaseBSR_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port || ((IsLoadCaseBSR_1S_OK( rlsdef)) || (IsLoadCaseBSR_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb)
                        {
                            // Top shell on the side named by the load case.
                            a1 = -25.9;
                            a2 = -48.4;
                            a3 = 97.8;
                            a4 = 12.2;
                            a5 = 4.7;
                        }

                        
                        else if (((IsLoadCaseBSR_1P_OK( rlsdef)) || (IsLoadCaseBSR_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb || ((IsLoadCaseBSR_1S_OK( rlsdef)) || (IsLoadCaseBSR_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port)
                        {
                            // Top shell on the side opposite the load case. The test mirrors the
                            // previous one with port and starboard swapped.
                            a1 = -2.9;
                            a2 = -9.8;
                            a3 = -40.9;
                            a4 = 9.5;
                            a5 = 0.6;
                        }

                        
                        else if (((IsLoadCaseBSR_1P_OK( rlsdef)) || (IsLoadCaseBSR_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb || ((IsLoadCaseBSR_1S_OK( rlsdef)) || (IsLoadCaseBSR_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port)
                        {
                            // Side shell on the side opposite the load case. For example, load
                            // case 1P at shell_side_stb and load case 1S at shell_side_port both
                            // land here and get a1 = -15.4 through a5 = 17.9.
                            a1 = -15.4;
                            a2 = 7.7;
                            a3 = -29.9;
                            a4 = 0.4;
                            a5 = 17.9;
                        }
                    }

                    else if (assessment == AssessmentType.Critical)
                    {
                        // Same position mapping as the Allowable rows above; only the numbers
                        // differ.
                        if (posEnum == PressureCoefficientPositionEnum.shell_bottom)
                        {
                            a1 = 0.0;
                            a2 = 0.5;
                            a3 = -1.4;
                            a4 = 0.6;
                            a5 = -1.3;
                        }

                        
                        else if (((IsLoadCaseBSR_1P_OK( rlsdef)) || (IsLoadCaseBSR_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port || ((IsLoadCaseBSR_1S_OK( rlsdef)) || (IsLoadCaseBSR_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb)
                        {
                            a1 = -0.1;
                            a2 = -0.1;
                            a3 = 0.0;
                            a4 = 0.4;
                            a5 = -0.2;
                        }

                        
                        else if (((IsLoadCaseBSR_1P_OK( rlsdef)) || (IsLoadCaseBSR_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port || ((IsLoadCaseBSR_1S_OK( rlsdef)) || (IsLoadCaseBSR_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb)
                        {
                            a1 = 0.0;
                            a2 = -0.8;
                            a3 = 2.6;
                            a4 = 0.3;
                            a5 = -0.2;
                        }

                        
                        else if (((IsLoadCaseBSR_1P_OK( rlsdef)) || (IsLoadCaseBSR_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb || ((IsLoadCaseBSR_1S_OK( rlsdef)) || (IsLoadCaseBSR_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port)
                        {
                            a1 = -2.4;
                            a2 = -2.8;
                            a3 = 0.6;
                            a4 = -3.3;
                            a5 = 5.7;
                        }

                        
                        else if (((IsLoadCaseBSR_1P_OK( rlsdef)) || (IsLoadCaseBSR_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb || ((IsLoadCaseBSR_1S_OK( rlsdef)) || (IsLoadCaseBSR_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port)
                        {
                            a1 = -0.4;
                            a2 = 1.7;
                            a3 = -3.7;
                            a4 = 1.1;
                            a5 = -0.5;
                        }
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(treeValue == false)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _FalseLog();

                treeValue = false;
            }
            // The names and values arrays must stay aligned with a1 to a5 in order. Zeros are
            // logged as well when no row was assigned.
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.ExitPredicate(new string[] {@"a1",@"a2",@"a3",@"a4",@"a5"},new object[] {a1,a2,a3,a4,a5});
            return treeValue;
        }
#endif

        // MELVENIX_RV5::ExternalPressure_Coefficients::A_Coeff_OKBSP
        // a_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out a1, out a2, out a3, out a4, out a5)
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.95.cs
        bool a_coeff_OK_Sub2(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            // Same layout and rules as the BSR lookup, keyed on IsLoadCaseBSP_OK and the BSP 1P,
            // 2P, 1S and 2S checks. A true result still does not mean a row matched.
            var rt = rts?.ExhaustiveEvaluation;
            bool treeValue = false;
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {@"posEnum",@"rlsdef",@"assessment"},new object[] {posEnum,rlsdef,assessment});

            a1 = 0;

            a2 = 0;

            a3 = 0;

            a4 = 0;

            a5 = 0;

            ExternalPressure_Coefficients_A_Coeff_OKBSP_Executed =true; 
            treeValue = IsLoadCaseBSP_OK( rlsdef);
            if (treeValue == true)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _TrueLog();

                // As in the BSR lookup, an exception from a condition check is logged and the
                // method returns true with all five at 0.
                try
                {
                    if (assessment == AssessmentType.Allowable)
                    {
                        // Bottom row applies to any BSP load case, without reference to the P or S
                        // variant.
                        if (posEnum == PressureCoefficientPositionEnum.shell_bottom)
                        {
                            a1 = -3.9;
                            a2 = -4.0;
                            a3 = 106.8;
                            a4 = 11.9;
                            a5 = 0.5;
                        }

                        
                        else if (((IsLoadCaseBSP_1P_OK( rlsdef)) || (IsLoadCaseBSP_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port || ((IsLoadCaseBSP_1S_OK( rlsdef)) || (IsLoadCaseBSP_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb)
                        {
                            // Same mapping as in the BSR lookup: side shell on the side named by
                            // the load case.
                            a1 = -70.0;
                            a2 = 29.0;
                            a3 = -32.2;
                            a4 = 0.7;
                            a5 = 1.2;
                        }

                        
                        else if (((IsLoadCaseBSP_1P_OK( rlsdef)) || (IsLoadCaseBSP_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port || ((IsLoadCaseBSP_1S_OK( rlsdef)) || (IsLoadCaseBSP_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb)
                        {
                            // Top shell on the side named by the load case.
                            a1 = -17.7;
                            a2 = 8.2;
                            a3 = -12.0;
                            a4 = 2.1;
                            a5 = -0.8;
                        }

                        
                        else if (((IsLoadCaseBSP_1P_OK( rlsdef)) || (IsLoadCaseBSP_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb || ((IsLoadCaseBSP_1S_OK( rlsdef)) || (IsLoadCaseBSP_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port)
                        {
                            // Top shell on the side opposite the load case.
                            a1 = 10.6;
                            a2 = -15.9;
                            a3 = 19.0;
                            a4 = 1.4;
                            a5 = -6.9;
                        }

                        
                        else if (((IsLoadCaseBSP_1P_OK( rlsdef)) || (IsLoadCaseBSP_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb || ((IsLoadCaseBSP_1S_OK( rlsdef)) || (IsLoadCaseBSP_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port)
                        {
                            // Side shell on the side opposite the load case.
                            a1 = -3.7;
                            a2 = -11.6;
                            a3 = 60.6;
                            a4 = 7.8;
                            a5 = -2.1;
                        }
                    }

                    else if (assessment == AssessmentType.Critical)
                    {
                        // Critical rows use the same position mapping as the Allowable rows above.
                        if (posEnum == PressureCoefficientPositionEnum.shell_bottom)
                        {
                            a1 = -1.5;
                            a2 = -3.9;
                            a3 = 29.6;
                            a4 = 2.8;
                            a5 = -0.1;
                        }

                        
                        else if (((IsLoadCaseBSP_1P_OK( rlsdef)) || (IsLoadCaseBSP_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port || ((IsLoadCaseBSP_1S_OK( rlsdef)) || (IsLoadCaseBSP_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb)
                        {
                            a1 = -7.0;
                            a2 = -13.0;
                            a3 = 8.8;
                            a4 = -7.3;
                            a5 = -3.1;
                        }

                        
                        else if (((IsLoadCaseBSP_1P_OK( rlsdef)) || (IsLoadCaseBSP_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port || ((IsLoadCaseBSP_1S_OK( rlsdef)) || (IsLoadCaseBSP_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb)
                        {
                            a1 = -0.3;
                            a2 = -11.5;
                            a3 = 17.6;
                            a4 = 4.1;
                            a5 = -1.5;
                        }

                        
                        else if (((IsLoadCaseBSP_1P_OK( rlsdef)) || (IsLoadCaseBSP_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb || ((IsLoadCaseBSP_1S_OK( rlsdef)) || (IsLoadCaseBSP_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port)
                        {
                            a1 = -2.1;
                            a2 = -19.1;
                            a3 = 35.8;
                            a4 = -7.4;
                            a5 = 10.7;
                        }

                        
                        else if (((IsLoadCaseBSP_1P_OK( rlsdef)) || (IsLoadCaseBSP_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb || ((IsLoadCaseBSP_1S_OK( rlsdef)) || (IsLoadCaseBSP_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port)
                        {
                            a1 = -0.4;
                            a2 = -8.6;
                            a3 = 50.0;
                            a4 = 8.1;
                            a5 = -10.4;
                        }
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(treeValue == false)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _FalseLog();

                treeValue = false;
            }
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.ExitPredicate(new string[] {@"a1",@"a2",@"a3",@"a4",@"a5"},new object[] {a1,a2,a3,a4,a5});
            return treeValue;
        }
#endif

        // MELVENIX_RV5::ExternalPressure_Coefficients::A_Coeff_OKOST
        // a_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out a1, out a2, out a3, out a4, out a5)
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.58.cs
        bool a_coeff_OK_Sub3(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            // Same layout and rules as the BSR lookup, keyed on IsLoadCaseOST_OK and the OST 1P,
            // 2P, 1S and 2S checks. A true result still does not mean a row matched.
            var rt = rts?.ExhaustiveEvaluation;
            bool treeValue = false;
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {@"posEnum",@"rlsdef",@"assessment"},new object[] {posEnum,rlsdef,assessment});

            a1 = 0;

            a2 = 0;

            a3 = 0;

            a4 = 0;

            a5 = 0;

            ExternalPressure_Coefficients_A_Coeff_OKOST_Executed =true; 
            treeValue = IsLoadCaseOST_OK( rlsdef);
            if (treeValue == true)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _TrueLog();

                try
                {
                    if (assessment == AssessmentType.Allowable)
                    {
                        // Bottom row applies to any OST load case, without reference to the P or S
                        // variant.
                        if (posEnum == PressureCoefficientPositionEnum.shell_bottom)
                        {
                            a1 = 65.1;
                            a2 = 25.8;
                            a3 = -97.0;
                            a4 = 26.2;
                            a5 = -34.6;
                        }

                        
                        else if (((IsLoadCaseOST_1P_OK( rlsdef)) || (IsLoadCaseOST_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port || ((IsLoadCaseOST_1S_OK( rlsdef)) || (IsLoadCaseOST_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb)
                        {
                            // Side shell on the side named by the load case, mapped as in the BSR
                            // lookup.
                            a1 = 87.4;
                            a2 = 11.2;
                            a3 = -52.9;
                            a4 = 5.9;
                            a5 = -12.3;
                        }

                        
                        else if (((IsLoadCaseOST_1P_OK( rlsdef)) || (IsLoadCaseOST_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port || ((IsLoadCaseOST_1S_OK( rlsdef)) || (IsLoadCaseOST_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb)
                        {
                            a1 = 0.7;
                            a2 = 41.5;
                            a3 = 52.9;
                            a4 = -0.2;
                            a5 = 9.0;
                        }

                        
                        else if (((IsLoadCaseOST_1P_OK( rlsdef)) || (IsLoadCaseOST_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb || ((IsLoadCaseOST_1S_OK( rlsdef)) || (IsLoadCaseOST_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port)
                        {
                            a1 = 50.7;
                            a2 = 7.3;
                            a3 = -70.5;
                            a4 = 30.8;
                            a5 = -39.7;
                        }

                        
                        else if (((IsLoadCaseOST_1P_OK( rlsdef)) || (IsLoadCaseOST_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb || ((IsLoadCaseOST_1S_OK( rlsdef)) || (IsLoadCaseOST_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port)
                        {
                            // Side shell on the side opposite the load case.
                            a1 = 78.2;
                            a2 = 12.9;
                            a3 = -109.8;
                            a4 = 28.3;
                            a5 = -40.9;
                        }
                    }

                    else if (assessment == AssessmentType.Critical)
                    {
                        // Critical rows use the same position mapping as the Allowable rows above.
                        if (posEnum == PressureCoefficientPositionEnum.shell_bottom)
                        {
                            a1 = 20.2;
                            a2 = -11.5;
                            a3 = -47.6;
                            a4 = -33.8;
                            a5 = 28.7;
                        }

                        
                        else if (((IsLoadCaseOST_1P_OK( rlsdef)) || (IsLoadCaseOST_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port || ((IsLoadCaseOST_1S_OK( rlsdef)) || (IsLoadCaseOST_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb)
                        {
                            a1 = -7.0;
                            a2 = 9.1;
                            a3 = -22.3;
                            a4 = -2.6;
                            a5 = 10.2;
                        }

                        
                        else if (((IsLoadCaseOST_1P_OK( rlsdef)) || (IsLoadCaseOST_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port || ((IsLoadCaseOST_1S_OK( rlsdef)) || (IsLoadCaseOST_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb)
                        {
                            a1 = 16.9;
                            a2 = 8.9;
                            a3 = -15.6;
                            a4 = 5.3;
                            a5 = -5.1;
                        }

                        
                        else if (((IsLoadCaseOST_1P_OK( rlsdef)) || (IsLoadCaseOST_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb || ((IsLoadCaseOST_1S_OK( rlsdef)) || (IsLoadCaseOST_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port)
                        {
                            a1 = -0.6;
                            a2 = 23.1;
                            a3 = 18.0;
                            a4 = 15.9;
                            a5 = -16.3;
                        }

                        
                        else if (((IsLoadCaseOST_1P_OK( rlsdef)) || (IsLoadCaseOST_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb || ((IsLoadCaseOST_1S_OK( rlsdef)) || (IsLoadCaseOST_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port)
                        {
                            a1 = 9.0;
                            a2 = 8.8;
                            a3 = -12.7;
                            a4 = 12.1;
                            a5 = -21.3;
                        }
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(treeValue == false)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _FalseLog();

                treeValue = false;
            }
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.ExitPredicate(new string[] {@"a1",@"a2",@"a3",@"a4",@"a5"},new object[] {a1,a2,a3,a4,a5});
            return treeValue;
        }
#endif

        // MELVENIX_RV5::ExternalPressure_Coefficients::A_Coeff_OKOSA
        // a_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out a1, out a2, out a3, out a4, out a5)
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.58.cs
        bool a_coeff_OK_Sub4(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            // Same layout as the BSR lookup, keyed on the OSA checks, but only Allowable rows
            // exist. An OSA load case with a Critical assessment returns true with all five
            // coefficients at 0.
            var rt = rts?.ExhaustiveEvaluation;
            bool treeValue = false;
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {@"posEnum",@"rlsdef",@"assessment"},new object[] {posEnum,rlsdef,assessment});

            a1 = 0;

            a2 = 0;

            a3 = 0;

            a4 = 0;

            a5 = 0;

            ExternalPressure_Coefficients_A_Coeff_OKOSA_Executed =true; 
            treeValue = IsLoadCaseOSA_OK( rlsdef);
            if (treeValue == true)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _TrueLog();

                try
                {
                    if (assessment == AssessmentType.Allowable)
                    {
                        // Bottom row applies to any OSA load case, without reference to the P or S
                        // variant.
                        if (posEnum == PressureCoefficientPositionEnum.shell_bottom)
                        {
                            a1 = 15.2;
                            a2 = 0.5;
                            a3 = -1.6;
                            a4 = 18.5;
                            a5 = -18.0;
                        }

                        
                        else if (((IsLoadCaseOSA_1P_OK( rlsdef)) || (IsLoadCaseOSA_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port || ((IsLoadCaseOSA_1S_OK( rlsdef)) || (IsLoadCaseOSA_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb)
                        {
                            // Side shell on the side named by the load case, mapped as in the BSR
                            // lookup.
                            a1 = 15.5;
                            a2 = -8.6;
                            a3 = 116.5;
                            a4 = 18.7;
                            a5 = -22.6;
                        }

                        
                        else if (((IsLoadCaseOSA_1P_OK( rlsdef)) || (IsLoadCaseOSA_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port || ((IsLoadCaseOSA_1S_OK( rlsdef)) || (IsLoadCaseOSA_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb)
                        {
                            a1 = 20.3;
                            a2 = -7.8;
                            a3 = 92.3;
                            a4 = 14.1;
                            a5 = -26.6;
                        }

                        
                        else if (((IsLoadCaseOSA_1P_OK( rlsdef)) || (IsLoadCaseOSA_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_stb || ((IsLoadCaseOSA_1S_OK( rlsdef)) || (IsLoadCaseOSA_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_top_port)
                        {
                            a1 = 43.5;
                            a2 = -30.3;
                            a3 = -3.1;
                            a4 = 25.9;
                            a5 = -36.3;
                        }

                        
                        else if (((IsLoadCaseOSA_1P_OK( rlsdef)) || (IsLoadCaseOSA_2P_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_stb || ((IsLoadCaseOSA_1S_OK( rlsdef)) || (IsLoadCaseOSA_2S_OK( rlsdef))) && posEnum == PressureCoefficientPositionEnum.shell_side_port)
                        {
                            // Side shell on the side opposite the load case.
                            a1 = 63.4;
                            a2 = -28.5;
                            a3 = 83.3;
                            a4 = -0.3;
                            a5 = -3.7;
                        }
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(treeValue == false)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _FalseLog();

                treeValue = false;
            }
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.ExitPredicate(new string[] {@"a1",@"a2",@"a3",@"a4",@"a5"},new object[] {a1,a2,a3,a4,a5});
            return treeValue;
        }
#endif

        // MELVENIX_RV5::ExternalPressure_Coefficients::A_Coeff_OKHSA
        // a_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out a1, out a2, out a3, out a4, out a5)
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.58.cs
        bool a_coeff_OK_Sub5(PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
        {
            // HSA lookup, with Allowable rows only. No P or S variant is checked, so port and
            // starboard of a position share one row and the result depends only on the position.
            // Any other assessment returns true with all five at 0.
            var rt = rts?.ExhaustiveEvaluation;
            bool treeValue = false;
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {@"posEnum",@"rlsdef",@"assessment"},new object[] {posEnum,rlsdef,assessment});

            a1 = 0;

            a2 = 0;

            a3 = 0;

            a4 = 0;

            a5 = 0;

            ExternalPressure_Coefficients_A_Coeff_OKHSA_Executed =true; 
            treeValue = IsLoadCaseHSA_OK( rlsdef);
            if (treeValue == true)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _TrueLog();

                // An exception here can only come from the assignments, which are constants, so in
                // practice the catch is not reached. If it were, the method would still return
                // true.
                try
                {
                    if (assessment == AssessmentType.Allowable)
                    {
                        // Port and starboard side shell take one row.
                        if (posEnum == PressureCoefficientPositionEnum.shell_side_port || posEnum == PressureCoefficientPositionEnum.shell_side_stb)
                        {
                            a1 = -30.8;
                            a2 = 3.5;
                            a3 = 134.5;
                            a4 = -15.3;
                            a5 = 19.5;
                        }

                        
                        else if (posEnum == PressureCoefficientPositionEnum.shell_top_port || posEnum == PressureCoefficientPositionEnum.shell_top_stb)
                        {
                            // Port and starboard top shell take one row.
                            a1 = -38.9;
                            a2 = 9.7;
                            a3 = 127.3;
                            a4 = -15.2;
                            a5 = 28.7;
                        }

                        
                        else if (posEnum == PressureCoefficientPositionEnum.shell_bottom)
                        {
                            // Bottom is tested last here, unlike the other lookups. Since each
                            // branch names different positions, the order does not change the
                            // result.
                            a1 = -40.2;
                            a2 = 7.6;
                            a3 = 103.2;
                            a4 = -31.7;
                            a5 = 35.4;
                        }
                    }
                }
                catch (Exception e)
                {
                    _TrueActionExceptionLog(e);
                }
            }
            else if(treeValue == false)
            {
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                    _FalseLog();

                treeValue = false;
            }
            if(rts?.ServiceLevel == RuntimeServiceLevel.Explain)
                rts.ExitPredicate(new string[] {@"a1",@"a2",@"a3",@"a4",@"a5"},new object[] {a1,a2,a3,a4,a5});
            return treeValue;
        }
#endif
    }
}
