using System;
using System.Reflection;

//The namespace is also the project name of your Rule Assembly - please don't change this
//It is also used by RB for code generation purposes - don't change
namespace Scripting
{
    //BeginRuleClass AllRuleBases
    //Begin GlobalDeclarations
    //Begin GlobalDeclarations
    public partial class AllRuleBases
    {
        // Begin TAG section FuncDecl (DO NOT CHANGE THIS LINE OR MOVE THIS CODE IN THIS REGION)
        // End TAG section FuncDecl (DO NOT CHANGE THIS LINE OR GENERATED CODE THAT FOLLOWS)


        // Begin TAG section CapHeaderTask1_Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
        private bool b_coeff_OK_Sub2(
            RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum,
            RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.CSRH.AssessmentType assessment,
            out double b1,
            out double b2,
            out double b3,
            out double b4,
            out double b5
            )
        {
            // Return value
            bool b_coeff_OK_Result = false;

            // Begin section LogEntryConditionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            bool eval = rts != null && rts.ExhaustiveEvaluation;
            // The tracing state is read once here, so the entry and exit calls below either both
            // run or both are skipped for one evaluation; the pair stays matched even if the
            // runtime level changes during the call.
            bool serviceActive = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService);
            if (serviceActive)
            {
                // The name array and the value array are matched by position, so they must be kept
                // in the same order and of the same length when a parameter is added or renamed.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            }
            // End section LogEntryConditionCheckCode


            // Begin section Initialization preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            b1 = 0;
            // All five outputs start at zero so that every path assigns them before return, as C#
            // requires for out parameters. A true result can still come back with all zeros when
            // the scenario passes but no assessment or position branch below matches.
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // End section Initialization


            // Begin section Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            ExternalPressure_Coefficients_B_Coeff_OKBSP_Executed = true;
            // This flag is set before the scenario test, so it records that this table was
            // consulted, not that it applied.
            b_coeff_OK_Result = IsLoadCaseBSP_OK(rlsdef);
            // Only a matching scenario family reaches the coefficient tables; for any other
            // scenario the method returns false and the outputs stay zero.
            if (b_coeff_OK_Result) // IfBegin
            {
                // Begin section IfTrueCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    // Tracing the true branch happens before any coefficient is chosen, so the
                    // trace shows the branch was taken even if the lookup below throws.
                    _TrueLog();
                }
                // End section IfTrueCheckCode

                try
                {
                    // Begin section bodyTRUEStatementList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    if (assessment == RuleInterfaces.CSRH.AssessmentType.ULS) // IfBegin
                    {
                        // Only ULS and ALS have tables here; any other assessment value leaves the
                        // outputs at zero while the result stays true.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // IfBegin
                        {
                            // The bottom row is tested first and does not depend on the side of
                            // the scenario, so port and starboard variants share it.
                            b1 = 18.7;
                            b2 = -1.6;
                            b3 = 63.8;
                            b4 = 0.1;
                            b5 = -1.2;
                        }         // IfEnd
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // ElseIfBegin
                        {
                            // && binds tighter than ||, so this reads as (port scenario and dist1)
                            // or (starboard scenario and dist2). Port and starboard use mirrored
                            // positions: for a 1P scenario at dist1 and a 1S scenario at dist2,
                            // both give b1 = 7.4 and b5 = 1.5.
                            b1 = 7.4;
                            b2 = 22.9;
                            b3 = 1.5;
                            b4 = 16.5;
                            b5 = 1.5;
                        } // ElseIfEnd
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // The same mirroring pairs port dist3 with starboard dist4.
                            b1 = -13.9;
                            b2 = 15.6;
                            b3 = 93.3;
                            b4 = 10.0;
                            b5 = 16.0;
                        } // ElseIfEnd
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4 || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3) // ElseIfBegin
                        {
                            // Port dist4 pairs with starboard dist3, the mirror of the row above;
                            // swapping the two position names in either half would change which
                            // side gets which row.
                            b1 = -3.4;
                            b2 = -21.1;
                            b3 = 119.8;
                            b4 = 5.1;
                            b5 = -0.2;
                        } // ElseIfEnd
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2 || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1) // ElseIfBegin
                        {
                            // Port dist2 pairs with starboard dist1. If the scenario passes the
                            // family test but none of the 1P, 2P, 1S or 2S tests, no dist row
                            // matches and the outputs stay zero.
                            b1 = -2.2;
                            b2 = -24.4;
                            b3 = 139.3;
                            b4 = 15.8;
                            b5 = -4.5;
                        }         // ElseIfEnd

                    }            // IfEnd
                    else if (assessment == RuleInterfaces.CSRH.AssessmentType.ALS) // ElseIfBegin
                    {
                        // The ALS table uses the same branch layout as ULS, with the bottom row
                        // shared by both sides and the dist rows mirrored between port and
                        // starboard.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // IfBegin
                        {
                            b1 = 0.2;
                            b2 = -3.9;
                            b3 = 50.0;
                            b4 = 2.0;
                            b5 = -2.8;
                        }         // IfEnd
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // ElseIfBegin
                        {
                            // A port dist1 and a starboard dist2 scenario both get b1 = 12.3 and
                            // b3 = -50.0.
                            b1 = 12.3;
                            b2 = -8.7;
                            b3 = -50.0;
                            b4 = 16.4;
                            b5 = -16.9;
                        } // ElseIfEnd
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // Port dist3 pairs with starboard dist4.
                            b1 = -1.9;
                            b2 = -2.2;
                            b3 = 33.4;
                            b4 = 7.5;
                            b5 = -5.9;
                        } // ElseIfEnd
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4 || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3) // ElseIfBegin
                        {
                            // Port dist4 pairs with starboard dist3.
                            b1 = 11.3;
                            b2 = 2.5;
                            b3 = 28.4;
                            b4 = 16.5;
                            b5 = -27.7;
                        } // ElseIfEnd
                        else if ((IsLoadCaseBSP_1P_OK(rlsdef) || IsLoadCaseBSP_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2 || (IsLoadCaseBSP_1S_OK(rlsdef) || IsLoadCaseBSP_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1) // ElseIfBegin
                        {
                            // Port dist2 pairs with starboard dist1. The value -50.0 for b3 also
                            // appears in the dist1/dist2 row above, so the two rows cannot be told
                            // apart by that coefficient alone.
                            b1 = 18.8;
                            b2 = -2.5;
                            b3 = -50.0;
                            b4 = 12.3;
                            b5 = -24.1;
                        }         // ElseIfEnd

                    }            // IfEnd
                    // End section bodyTRUEStatementList
                }
                catch (Exception exceptionThrown)
                {
                    // Begin section ExceptionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    _TrueActionExceptionLog(exceptionThrown);
                    // End section ExceptionCheckCode
                }

            }            // IfEnd
            else if (!b_coeff_OK_Result) // ElseBegin
            {
                // Begin section IfFalseCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    // Tracing the false branch keeps the log complete for scenarios outside this
                    // family.
                    _FalseLog();
                }
                // End section IfFalseCheckCode
                b_coeff_OK_Result = false;
            }         // ElseEnd
            // End section Execute


            // Begin section LogExitList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            if (serviceActive)
            {
                // The exit trace records the outputs as they are returned, including the zeros
                // from the fallback cases, so a zero row in the log can mean either no match or a
                // rejected scenario.
                rts.ExitPredicate(new string[]{"b1","b2","b3","b4","b5"}, new object[]{b1,b2,b3,b4,b5});
            }
            // End section LogExitList

            return b_coeff_OK_Result;
        }
        // End TAG section CapHeaderTask1_Execute preModular


        // Begin TAG section CapHeaderTask2_Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
        private bool b_coeff_OK_Sub3(
            RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum,
            RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.CSRH.AssessmentType assessment,
            out double b1,
            out double b2,
            out double b3,
            out double b4,
            out double b5
            )
        {
            // Return value
            bool b_coeff_OK_Result = false;

            // Begin section LogEntryConditionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            bool eval = rts != null && rts.ExhaustiveEvaluation;
            // The tracing state is read once here, so the entry and exit calls stay paired for one
            // evaluation.
            bool serviceActive = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService);
            if (serviceActive)
            {
                // The parameter names and values are matched by position and must be kept aligned.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            }
            // End section LogEntryConditionCheckCode


            // Begin section Initialization preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            b1 = 0;
            // The outputs are zeroed so that every exit path assigns them; a passing scenario with
            // no matching row returns true with zeros.
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // End section Initialization


            // Begin section Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            ExternalPressure_Coefficients_B_Coeff_OKOST_Executed = true;
            // This flag is set whether or not the scenario belongs to this family.
            b_coeff_OK_Result = IsLoadCaseOST_OK(rlsdef);
            if (b_coeff_OK_Result) // IfBegin
            {
                // Begin section IfTrueCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    _TrueLog();
                }
                // End section IfTrueCheckCode

                try
                {
                    // Begin section bodyTRUEStatementList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    if (assessment == RuleInterfaces.CSRH.AssessmentType.ULS) // IfBegin
                    {
                        // Only ULS and ALS are handled here; any other assessment returns true
                        // with zero outputs.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // IfBegin
                        {
                            // The bottom row is chosen regardless of side and is tested before any
                            // dist row.
                            b1 = -108.8;
                            b2 = -2.6;
                            b3 = 2.5;
                            b4 = 1.1;
                            b5 = 0.6;
                        }         // IfEnd
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // ElseIfBegin
                        {
                            // This reads as (port and dist1) or (starboard and dist2), because &&
                            // binds tighter than ||. Both cases give b1 = -183 and b4 = 0.
                            b1 = -183;
                            b2 = -3.3;
                            b3 = -14.2;
                            b4 = 0;
                            b5 = 10.2;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // Port dist3 shares this row with starboard dist4.
                            b1 = -13.3;
                            b2 = 28.2;
                            b3 = -128.5;
                            b4 = 19.2;
                            b5 = -35.9;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4 || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3) // ElseIfBegin
                        {
                            // Port dist4 shares this row with starboard dist3.
                            b1 = -71.1;
                            b2 = -0.5;
                            b3 = -0.5;
                            b4 = -0.3;
                            b5 = -0.1;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2 || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1) // ElseIfBegin
                        {
                            // Port dist2 shares this row with starboard dist1. A scenario that
                            // passes the family test but none of the four side tests gets zeros at
                            // every dist position.
                            b1 = -116.3;
                            b2 = -0.1;
                            b3 = 0.1;
                            b4 = 0;
                            b5 = 0;
                        }         // ElseIfEnd

                    }            // IfEnd
                    else if (assessment == RuleInterfaces.CSRH.AssessmentType.ALS) // ElseIfBegin
                    {
                        // ALS keeps the same bottom-first order and the same port/starboard
                        // mirroring as ULS.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // IfBegin
                        {
                            b1 = -46.7;
                            b2 = 40.3;
                            b3 = 18.7;
                            b4 = 39.1;
                            b5 = -21.3;
                        }         // IfEnd
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // ElseIfBegin
                        {
                            // A port dist1 and a starboard dist2 scenario both get b1 = 2.1.
                            b1 = 2.1;
                            b2 = -14.9;
                            b3 = -5.6;
                            b4 = -14.3;
                            b5 = 11.5;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // Port dist3 pairs with starboard dist4.
                            b1 = -50.0;
                            b2 = -16.4;
                            b3 = -14.1;
                            b4 = -27.7;
                            b5 = 41.2;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4 || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3) // ElseIfBegin
                        {
                            // Port dist4 pairs with starboard dist3.
                            b1 = -11.1;
                            b2 = -12.8;
                            b3 = -25.6;
                            b4 = -10.4;
                            b5 = 26.2;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2 || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1) // ElseIfBegin
                        {
                            // Port dist2 pairs with starboard dist1.
                            b1 = -10.4;
                            b2 = -11.2;
                            b3 = -5.7;
                            b4 = -26.8;
                            b5 = 36.3;
                        }         // ElseIfEnd

                    }            // IfEnd
                    // End section bodyTRUEStatementList
                }
                catch (Exception exceptionThrown)
                {
                    // Begin section ExceptionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    _TrueActionExceptionLog(exceptionThrown);
                    // End section ExceptionCheckCode
                }

            }            // IfEnd
            else if (!b_coeff_OK_Result) // ElseBegin
            {
                // Begin section IfFalseCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    // Scenarios outside this family are traced as false and return zeros.
                    _FalseLog();
                }
                // End section IfFalseCheckCode
                b_coeff_OK_Result = false;
            }         // ElseEnd
            // End section Execute


            // Begin section LogExitList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            if (serviceActive)
            {
                // The returned coefficients are logged by position, b1 through b5.
                rts.ExitPredicate(new string[]{"b1","b2","b3","b4","b5"}, new object[]{b1,b2,b3,b4,b5});
            }
            // End section LogExitList

            return b_coeff_OK_Result;
        }
        // End TAG section CapHeaderTask2_Execute preModular


        // Begin TAG section CapHeaderTask3_Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
        private bool b_coeff_OK_Sub4(
            RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum,
            RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.CSRH.AssessmentType assessment,
            out double b1,
            out double b2,
            out double b3,
            out double b4,
            out double b5
            )
        {
            // Return value
            bool b_coeff_OK_Result = false;

            // Begin section LogEntryConditionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            bool eval = rts != null && rts.ExhaustiveEvaluation;
            // The tracing state is read once so that the entry and exit calls stay paired.
            bool serviceActive = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService);
            if (serviceActive)
            {
                // The names and values are matched by position.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            }
            // End section LogEntryConditionCheckCode


            // Begin section Initialization preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            b1 = 0;
            // The outputs start at zero. This table has only a ULS branch, so an ALS request for a
            // passing scenario returns true with all zeros.
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // End section Initialization


            // Begin section Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            ExternalPressure_Coefficients_B_Coeff_OKOSA_Executed = true;
            // This flag is set before the family test and so does not show whether the scenario
            // matched.
            b_coeff_OK_Result = IsLoadCaseOSA_OK(rlsdef);
            // A scenario outside this family skips the table and returns false.
            if (b_coeff_OK_Result) // IfBegin
            {
                // Begin section IfTrueCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    _TrueLog();
                }
                // End section IfTrueCheckCode

                try
                {
                    // Begin section bodyTRUEStatementList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    if (assessment == RuleInterfaces.CSRH.AssessmentType.ULS) // IfBegin
                    {
                        // Only ULS is tabulated for this family; any other assessment falls
                        // through with zero outputs and a true result.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // IfBegin
                        {
                            // The bottom row is tested first and is shared by both sides.
                            b1 = -31.2;
                            b2 = -21.3;
                            b3 = 46.5;
                            b4 = -11.0;
                            b5 = 13.1;
                        }         // IfEnd
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // ElseIfBegin
                        {
                            // With && binding tighter than ||, this is (port and dist1) or
                            // (starboard and dist2); both give b3 = -160.2.
                            b1 = -32.2;
                            b2 = -17.5;
                            b3 = -160.2;
                            b4 = 12.2;
                            b5 = 7.8;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // Port dist3 pairs with starboard dist4.
                            b1 = -42.6;
                            b2 = -16.9;
                            b3 = -133.6;
                            b4 = 12.6;
                            b5 = 23.0;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4 || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3) // ElseIfBegin
                        {
                            // Port dist4 pairs with starboard dist3.
                            b1 = -97.1;
                            b2 = 24.9;
                            b3 = -37.3;
                            b4 = 5.8;
                            b5 = 33.4;
                        } // ElseIfEnd
                        else if ((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2 || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1) // ElseIfBegin
                        {
                            // Port dist2 pairs with starboard dist1. A passing scenario that is
                            // neither port nor starboard by these tests gets zeros at every dist
                            // position.
                            b1 = -157.3;
                            b2 = 0.6;
                            b3 = -148.1;
                            b4 = 42.0;
                            b5 = -14.8;
                        }         // ElseIfEnd

                    }            // IfEnd
                    // End section bodyTRUEStatementList
                }
                catch (Exception exceptionThrown)
                {
                    // Begin section ExceptionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    _TrueActionExceptionLog(exceptionThrown);
                    // End section ExceptionCheckCode
                }

            }            // IfEnd
            else if (!b_coeff_OK_Result) // ElseBegin
            {
                // Begin section IfFalseCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    // Scenarios outside this family are traced as false.
                    _FalseLog();
                }
                // End section IfFalseCheckCode
                b_coeff_OK_Result = false;
            }         // ElseEnd
            // End section Execute


            // Begin section LogExitList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            if (serviceActive)
            {
                // The exit trace shows the returned values, so zeros here can come from a rejected
                // scenario or from an unmatched branch.
                rts.ExitPredicate(new string[]{"b1","b2","b3","b4","b5"}, new object[]{b1,b2,b3,b4,b5});
            }
            // End section LogExitList

            return b_coeff_OK_Result;
        }
        // End TAG section CapHeaderTask3_Execute preModular


        // Begin TAG section CapHeaderTask4_Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
        private bool b_coeff_OK_Sub5(
            RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum,
            RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.CSRH.AssessmentType assessment,
            out double b1,
            out double b2,
            out double b3,
            out double b4,
            out double b5
            )
        {
            // Return value
            bool b_coeff_OK_Result = false;

            // Begin section LogEntryConditionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            bool eval = rts != null && rts.ExhaustiveEvaluation;
            // The tracing state is read once so that the entry and exit calls stay paired.
            bool serviceActive = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService);
            if (serviceActive)
            {
                // The names and values are matched by position.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            }
            // End section LogEntryConditionCheckCode


            // Begin section Initialization preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            b1 = 0;
            // The outputs start at zero. Only ULS is tabulated here, so an ALS request on a
            // passing scenario returns true with zeros.
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // End section Initialization


            // Begin section Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            ExternalPressure_Coefficients_B_Coeff_OKHSA_Executed = true;
            // This flag is set whether or not the scenario belongs to this family.
            b_coeff_OK_Result = IsLoadCaseHSA_OK(rlsdef);
            if (b_coeff_OK_Result) // IfBegin
            {
                // Begin section IfTrueCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    _TrueLog();
                }
                // End section IfTrueCheckCode

                try
                {
                    // Begin section bodyTRUEStatementList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    if (assessment == RuleInterfaces.CSRH.AssessmentType.ULS) // IfBegin
                    {
                        // This family has no side-dependent rows: dist1 and dist2 always share one
                        // row, and no port or starboard test is made.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // IfBegin
                        {
                            b1 = 49.1;
                            b2 = -0.9;
                            b3 = 0.8;
                            b4 = -1.6;
                            b5 = -1.4;
                        }         // IfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // dist3 and dist4 share one row for both sides.
                            b1 = 71.3;
                            b2 = -5.5;
                            b3 = -33.8;
                            b4 = -10.3;
                            b5 = -18.8;
                        } // ElseIfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // ElseIfBegin
                        {
                            // Unlike the mirrored tables, the bottom position is tested last here;
                            // this does not change the result, because the three conditions test
                            // different position values.
                            b1 = 69.3;
                            b2 = -4.2;
                            b3 = 2.9;
                            b4 = -2.4;
                            b5 = -2.2;
                        }         // ElseIfEnd

                    }            // IfEnd
                    // End section bodyTRUEStatementList
                }
                catch (Exception exceptionThrown)
                {
                    // Begin section ExceptionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    _TrueActionExceptionLog(exceptionThrown);
                    // End section ExceptionCheckCode
                }

            }            // IfEnd
            else if (!b_coeff_OK_Result) // ElseBegin
            {
                // Begin section IfFalseCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    // Scenarios outside this family are traced as false and return zeros.
                    _FalseLog();
                }
                // End section IfFalseCheckCode
                b_coeff_OK_Result = false;
            }         // ElseEnd
            // End section Execute


            // Begin section LogExitList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            if (serviceActive)
            {
                // The returned coefficients are logged in the order b1 to b5.
                rts.ExitPredicate(new string[]{"b1","b2","b3","b4","b5"}, new object[]{b1,b2,b3,b4,b5});
            }
            // End section LogExitList

            return b_coeff_OK_Result;
        }
        // End TAG section CapHeaderTask4_Execute preModular


        // Begin TAG section CapHeaderTask5_Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
        private bool b_coeff_OK_Sub6(
            RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum,
            RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.CSRH.AssessmentType assessment,
            out double b1,
            out double b2,
            out double b3,
            out double b4,
            out double b5
            )
        {
            // Return value
            bool b_coeff_OK_Result = false;

            // Begin section LogEntryConditionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            bool eval = rts != null && rts.ExhaustiveEvaluation;
            // The tracing state is read once so that the entry and exit calls stay paired.
            bool serviceActive = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService);
            if (serviceActive)
            {
                // The names and values are matched by position.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            }
            // End section LogEntryConditionCheckCode


            // Begin section Initialization preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            b1 = 0;
            // The outputs start at zero; an assessment other than ULS or ALS returns true with
            // zeros.
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // End section Initialization


            // Begin section Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            ExternalPressure_Coefficients_B_Coeff_OKFSM_Executed = true;
            // This flag is set before the family test.
            b_coeff_OK_Result = IsLoadCaseFSM_OK(rlsdef);
            if (b_coeff_OK_Result) // IfBegin
            {
                // Begin section IfTrueCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    _TrueLog();
                }
                // End section IfTrueCheckCode

                try
                {
                    // Begin section bodyTRUEStatementList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    if (assessment == RuleInterfaces.CSRH.AssessmentType.ULS) // IfBegin
                    {
                        // Positions are not split by side in this family: dist1 and dist2 share
                        // one row, as do dist3 and dist4.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // IfBegin
                        {
                            b1 = 4.9;
                            b2 = -9.4;
                            b3 = 59.5;
                            b4 = -11.2;
                            b5 = 4.3;
                        }         // IfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // dist3 and dist4 share one row for both sides.
                            b1 = 9.5;
                            b2 = -8.7;
                            b3 = 39.4;
                            b4 = -4.6;
                            b5 = -5.7;
                        } // ElseIfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // ElseIfBegin
                        {
                            // The bottom row has b4 = 0, so that term contributes nothing for this
                            // case.
                            b1 = 6.9;
                            b2 = 15.4;
                            b3 = -18.1;
                            b4 = 0;
                            b5 = -7.7;
                        }         // ElseIfEnd

                    }            // IfEnd
                    else if (assessment == RuleInterfaces.CSRH.AssessmentType.ALS) // ElseIfBegin
                    {
                        // ALS uses the same position grouping as ULS.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // IfBegin
                        {
                            b1 = 2.4;
                            b2 = -0.2;
                            b3 = 14.5;
                            b4 = -5.1;
                            b5 = 1.3;
                        }         // IfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // dist3 and dist4 share one row for both sides.
                            b1 = 1.9;
                            b2 = -0.8;
                            b3 = 16.6;
                            b4 = -5.1;
                            b5 = 1.9;
                        } // ElseIfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // ElseIfBegin
                        {
                            // Any position outside dist1 to dist4 and bottom leaves zeros.
                            b1 = 1.6;
                            b2 = 3.1;
                            b3 = 4.3;
                            b4 = -3.1;
                            b5 = 0.3;
                        }         // ElseIfEnd

                    }            // IfEnd
                    // End section bodyTRUEStatementList
                }
                catch (Exception exceptionThrown)
                {
                    // Begin section ExceptionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    _TrueActionExceptionLog(exceptionThrown);
                    // End section ExceptionCheckCode
                }

            }            // IfEnd
            else if (!b_coeff_OK_Result) // ElseBegin
            {
                // Begin section IfFalseCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    // Scenarios outside this family are traced as false.
                    _FalseLog();
                }
                // End section IfFalseCheckCode
                b_coeff_OK_Result = false;
            }         // ElseEnd
            // End section Execute


            // Begin section LogExitList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            if (serviceActive)
            {
                // The exit trace records the returned values.
                rts.ExitPredicate(new string[]{"b1","b2","b3","b4","b5"}, new object[]{b1,b2,b3,b4,b5});
            }
            // End section LogExitList

            return b_coeff_OK_Result;
        }
        // End TAG section CapHeaderTask5_Execute preModular


        // Begin TAG section CapHeaderTask6_Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
        private bool b_coeff_OK_Sub7(
            RuleInterfaces.CSRH.PressureCoefficientPositionEnum posEnum,
            RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
            RuleInterfaces.CSRH.AssessmentType assessment,
            out double b1,
            out double b2,
            out double b3,
            out double b4,
            out double b5
            )
        {
            // Return value
            bool b_coeff_OK_Result = false;

            // Begin section LogEntryConditionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            bool eval = rts != null && rts.ExhaustiveEvaluation;
            // The tracing state is read once so that the entry and exit calls stay paired.
            bool serviceActive = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.FullService);
            if (serviceActive)
            {
                // The names and values are matched by position.
                rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"posEnum","rlsdef","assessment"}, new object[]{posEnum,rlsdef,assessment});
            }
            // End section LogEntryConditionCheckCode


            // Begin section Initialization preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            b1 = 0;
            // The outputs start at zero; an unmatched assessment or position returns true with
            // zeros.
            b2 = 0;
            b3 = 0;
            b4 = 0;
            b5 = 0;
            // End section Initialization


            // Begin section Execute preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            ExternalPressure_Coefficients_B_Coeff_OKHSM_Executed = true;
            // This flag is set before the family test, so it records only that the table was
            // consulted.
            b_coeff_OK_Result = IsLoadCaseHSM_OK(rlsdef);
            if (b_coeff_OK_Result) // IfBegin
            {
                // Begin section IfTrueCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    _TrueLog();
                }
                // End section IfTrueCheckCode

                try
                {
                    // Begin section bodyTRUEStatementList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    if (assessment == RuleInterfaces.CSRH.AssessmentType.ULS) // IfBegin
                    {
                        // dist1 and dist2 share one row, with no split by side.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // IfBegin
                        {
                            b1 = 25.9;
                            b2 = 61.1;
                            b3 = 198.4;
                            b4 = -4.5;
                            b5 = -26.9;
                        }         // IfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // dist3 and dist4 share one row.
                            b1 = 30.7;
                            b2 = 60.0;
                            b3 = 130.4;
                            b4 = -5.5;
                            b5 = -29.3;
                        } // ElseIfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // ElseIfBegin
                        {
                            // The bottom row is tested last; the order does not matter, because
                            // the position values being tested are distinct.
                            b1 = 22.4;
                            b2 = 36.6;
                            b3 = 85.0;
                            b4 = 2.3;
                            b5 = -14.0;
                        }         // ElseIfEnd

                    }            // IfEnd
                    else if (assessment == RuleInterfaces.CSRH.AssessmentType.ALS) // ElseIfBegin
                    {
                        // ALS keeps the same grouping as ULS.
                        if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist1 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist2) // IfBegin
                        {
                            b1 = 17.2;
                            b2 = -13.2;
                            b3 = 106.6;
                            b4 = 9.5;
                            b5 = -25.1;
                        }         // IfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist3 || posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.dist4) // ElseIfBegin
                        {
                            // dist3 and dist4 share one row for both sides.
                            b1 = 14.2;
                            b2 = 6.0;
                            b3 = 55.2;
                            b4 = 8.4;
                            b5 = -21.9;
                        } // ElseIfEnd
                        else if (posEnum == RuleInterfaces.CSRH.PressureCoefficientPositionEnum.bottom) // ElseIfBegin
                        {
                            // Any other position value leaves the zeros.
                            b1 = 7.4;
                            b2 = 23.7;
                            b3 = 25.4;
                            b4 = 16.5;
                            b5 = -21.3;
                        }         // ElseIfEnd

                    }            // IfEnd
                    // End section bodyTRUEStatementList
                }
                catch (Exception exceptionThrown)
                {
                    // Begin section ExceptionCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                    _TrueActionExceptionLog(exceptionThrown);
                    // End section ExceptionCheckCode
                }

            }            // IfEnd
            else if (!b_coeff_OK_Result) // ElseBegin
            {
                // Begin section IfFalseCheckCode preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
                if (serviceActive)
                {
                    // Scenarios outside this family are traced as false and return zeros.
                    _FalseLog();
                }
                // End section IfFalseCheckCode
                b_coeff_OK_Result = false;
            }         // ElseEnd
            // End section Execute


            // Begin section LogExitList preModular (DO NOT CHANGE THIS LINE OR MOVE/REMOVE GENERATED CODE BETWEEN THE TAG SECTIONS)
            if (serviceActive)
            {
                // The exit trace records the returned b1 to b5 in order.
                rts.ExitPredicate(new string[]{"b1","b2","b3","b4","b5"}, new object[]{b1,b2,b3,b4,b5});
            }
            // End section LogExitList

            return b_coeff_OK_Result;
        }
        // End TAG section CapHeaderTask6_Execute preModular


    }
    //End GlobalDeclarations
    //End GlobalDeclarations
    //EndRuleClass AllRuleBases

}
