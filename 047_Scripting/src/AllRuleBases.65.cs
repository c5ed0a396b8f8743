#pragma warning disable 219
#pragma warning disable 162

using System;
using System.Data;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Services;

using GALDALOR.Brix.Units;

using System.Reflection;

using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
    #region Rulebase_:_RLAST

                #region AllRuleBases Class
                    /// <summary>
            /// Collection of Rule Bases which may be referenced within another Rule Base in the same Rule Base Set.
            /// </summary>
            
            public partial class AllRuleBases 
        {
            #region Embedded Rulebase Methods

                        /// <summary>
                        /// Coefficient table for the OST load scenario. It returns false, with all
                        /// five at zero, when rlsdef is not an OST case. Otherwise it returns true,
                        /// and the five values depend on assessment and posEnum.
                        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.60.cs
                        private bool c_coeff_OK_Sub3(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5) {
            bool retVal = false;
            bool execTreeServiceLevel = rts != null && rts.ExhaustiveEvaluation;
            bool logTreeServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullLog;
            // Entry and exit are logged only when rts is set and asks for a full log. With rts
            // null, no logging call is made.
            if(logTreeServiceLevel) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"posEnum","rlsdef","assessment"},new object[] {posEnum,rlsdef,assessment});
            }
            // Every out parameter gets zero before any test. C# requires this before the method
            // can return, and zero is also the result on every path that picks no row.
            c1 = 0.0;
            c2 = 0.0;
            c3 = 0.0;
            c4 = 0.0;
            c5 = 0.0;
            // The flag is set before the applicability test, so it records that this table was
            // consulted even when the scenario does not apply.
            ExternalPressure_Coefficients_C_Coeff_OKOST_Executed=true;
            // Applicability rests on this call alone. Position and assessment never make the
            // method return false.
            retVal = IsLoadCaseOST_OK(rlsdef);
            if(retVal) {
                if(logTreeServiceLevel) {
                    _TrueLog();
                }
                // Only the scenario helper calls in the branch conditions can throw here. Each
                // assignment follows its condition, so a throw leaves all five at zero. The
                // exception is only logged, and the method still returns true.
                try {
                    {
                        // An assessment other than ULS or ALS matches no branch and gets zeros
                        // with a true result.
                        if(assessment == AssessmentType.ULS) {
                            // Back takes one row for every OST variant. If the case is none of 1P,
                            // 2P, 1S or 2S, every position other than Back matches no branch, and
                            // the five stay at zero while true is returned.
                            if(posEnum == PressureCoefficientPositionEnum.Back) {
                                c1 = 29.1; // (1)
                                c2 = -12.9; // (2)
                                c3 = 24.2; // (3)
                                c4 = -15.9; // (4)
                                c5 = 32.2; // (5)
                            }
                            else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard) {
                                c1 = 22.5; // (6)
                                c2 = 85.1; // (7)
                                c3 = -34.4; // (8)
                                c4 = 28.9; // (9)
                                c5 = -40.1; // (10)
                            }
                            else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck) {
                                c1 = 9.7; // (11)
                                c2 = 14.0; // (12)
                                c3 = -9.3; // (13)
                                c4 = -11.6; // (14)
                                c5 = 7.4; // (15)
                            }
                            else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) {
                                c1 = 14.3; // (16)
                                c2 = -11.7; // (17)
                                c3 = 36.0; // (18)
                                c4 = -16.5; // (19)
                                c5 = 26.7; // (20)
                            }
                            else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port) {
                                c1 = 37.8; // (21)
                                c2 = -13.7; // (22)
                                c3 = 2.6; // (23)
                                c4 = -15.8; // (24)
                                c5 = 26.7; // (25)
                            }
                        }
                        else if(assessment == AssessmentType.ALS) {
                            // ALS rows use the same position tests and the same port/starboard
                            // mirroring as the ULS rows above. Only the values differ.
                            if(posEnum == PressureCoefficientPositionEnum.Back) {
                                c1 = 21.6; // (26)
                                c2 = -30.6; // (27)
                                c3 = -0.4; // (28)
                                c4 = -50.0; // (29)
                                c5 = 40.7; // (30)
                            }
                            else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard) {
                                c1 = -1.3; // (31)
                                c2 = 11.8; // (32)
                                c3 = -0.8; // (33)
                                c4 = 3.0; // (34)
                                c5 = -0.4; // (35)
                            }
                            else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck) {
                                c1 = -3.1; // (36)
                                c2 = 9.7; // (37)
                                c3 = -25.1; // (38)
                                c4 = -2.8; // (39)
                                c5 = 9.5; // (40)
                            }
                            else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) {
                                c1 = -10.8; // (41)
                                c2 = 13.9; // (42)
                                c3 = 2.7; // (43)
                                c4 = 16.7; // (44)
                                c5 = -1.4; // (45)
                            }
                            else if((IsLoadCaseOST_1P_OK(rlsdef) || IsLoadCaseOST_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOST_1S_OK(rlsdef) || IsLoadCaseOST_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port) {
                                c1 = 1.2; // (46)
                                c2 = -3.7; // (47)
                                c3 = -1.2; // (48)
                                c4 = -1.0; // (49)
                                c5 = 0.1; // (50)
                            }
                        }
                    }
                }
                catch (Exception __es) {
                    _TrueActionExceptionLog(__es);
                }
            }
            else if(retVal == false) {
                if(logTreeServiceLevel) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(logTreeServiceLevel) {
                // The exit log records the five outputs, including the zeros left when the
                // scenario did not apply or no row matched.
                rts.ExitPredicate(new string[] {"c1","c2","c3","c4","c5"},new object[] {c1,c2,c3,c4,c5});
            }
            return retVal;
        }
#endif
                        /// <summary>
                        /// Coefficient table for the OSA load scenario, laid out like the OST
                        /// table. It returns false, with zeros, unless rlsdef is an OSA case. Only
                        /// ULS rows exist, so ALS, like any other assessment, returns true with all
                        /// five at zero.
                        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.60.cs
                        private bool c_coeff_OK_Sub4(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5) {
            bool retVal = false;
            bool execTreeServiceLevel = rts != null && rts.ExhaustiveEvaluation;
            bool logTreeServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullLog;
            if(logTreeServiceLevel) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"posEnum","rlsdef","assessment"},new object[] {posEnum,rlsdef,assessment});
            }
            c1 = 0.0;
            c2 = 0.0;
            c3 = 0.0;
            c4 = 0.0;
            c5 = 0.0;
            // Set before the applicability test, so it is true even when the OSA case does not
            // apply.
            ExternalPressure_Coefficients_C_Coeff_OKOSA_Executed=true;
            // Position and assessment never turn this result to false.
            retVal = IsLoadCaseOSA_OK(rlsdef);
            if(retVal) {
                if(logTreeServiceLevel) {
                    _TrueLog();
                }
                try {
                    {
                        if(assessment == AssessmentType.ULS) {
                            // Back takes one row for every OSA variant. A case that is none of 1P,
                            // 2P, 1S or 2S gets zeros for all other positions.
                            if(posEnum == PressureCoefficientPositionEnum.Back) {
                                c1 = 11.8; // (1)
                                c2 = 12.3; // (2)
                                c3 = -64.1; // (3)
                                c4 = 6.7; // (4)
                                c5 = -1.4; // (5)
                            }
                            else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard) {
                                c1 = 11.3; // (6)
                                c2 = -40.4; // (7)
                                c3 = 58.3; // (8)
                                c4 = 13.8; // (9)
                                c5 = -9.5; // (10)
                            }
                            else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck) {
                                c1 = 12.7; // (11)
                                c2 = -13.5; // (12)
                                c3 = -16.0; // (13)
                                c4 = 1.5; // (14)
                                c5 = -6.7; // (15)
                            }
                            else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) {
                                c1 = 20.5; // (16)
                                c2 = 0.2; // (17)
                                c3 = 0.7; // (18)
                                c4 = 0.4; // (19)
                                c5 = -0.1; // (20)
                            }
                            else if((IsLoadCaseOSA_1P_OK(rlsdef) || IsLoadCaseOSA_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseOSA_1S_OK(rlsdef) || IsLoadCaseOSA_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port) {
                                c1 = -59.3; // (21)
                                c2 = 6.8; // (22)
                                c3 = 0.3; // (23)
                                c4 = -20.9; // (24)
                                c5 = 20.1; // (25)
                            }
                        }
                    }
                }
                catch (Exception __es) {
                    _TrueActionExceptionLog(__es);
                }
            }
            else if(retVal == false) {
                if(logTreeServiceLevel) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(logTreeServiceLevel) {
                rts.ExitPredicate(new string[] {"c1","c2","c3","c4","c5"},new object[] {c1,c2,c3,c4,c5});
            }
            return retVal;
        }
#endif
                        /// <summary>
                        /// Coefficient table for the HSA load scenario. It returns false, with
                        /// zeros, unless rlsdef is an HSA case. No side variants are tested, so the
                        /// row depends only on posEnum and assessment. Only ULS rows exist, so any
                        /// other assessment returns true with all five at zero.
                        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.60.cs
                        private bool c_coeff_OK_Sub5(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5) {
            bool retVal = false;
            bool execTreeServiceLevel = rts != null && rts.ExhaustiveEvaluation;
            bool logTreeServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullLog;
            if(logTreeServiceLevel) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"posEnum","rlsdef","assessment"},new object[] {posEnum,rlsdef,assessment});
            }
            c1 = 0.0;
            c2 = 0.0;
            c3 = 0.0;
            c4 = 0.0;
            c5 = 0.0;
            // Set before the applicability test, so it records the call even when the HSA case
            // does not apply.
            ExternalPressure_Coefficients_C_Coeff_OKHSA_Executed=true;
            retVal = IsLoadCaseHSA_OK(rlsdef);
            if(retVal) {
                if(logTreeServiceLevel) {
                    _TrueLog();
                }
                try {
                    {
                        if(assessment == AssessmentType.ULS) {
                            // Port and Starboard share one row whatever rlsdef is: both get c1 =
                            // 8.6 and c3 = -41.3.
                            if(posEnum == PressureCoefficientPositionEnum.Port || posEnum == PressureCoefficientPositionEnum.Starboard) {
                                c1 = 8.6; // (1)
                                c2 = -0.3; // (2)
                                c3 = -41.3; // (3)
                                c4 = -0.8; // (4)
                                c5 = 9.1; // (5)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Bottom || posEnum == PressureCoefficientPositionEnum.Deck) {
                                c1 = 12.5; // (6)
                                c2 = 3.3; // (7)
                                c3 = -57.4; // (8)
                                c4 = -5.7; // (9)
                                c5 = 6.8; // (10)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Back) {
                                c1 = 2.6; // (11)
                                c2 = 5.5; // (12)
                                c3 = -22.3; // (13)
                                c4 = -3.0; // (14)
                                c5 = 23.1; // (15)
                            }
                        }
                    }
                }
                catch (Exception __es) {
                    _TrueActionExceptionLog(__es);
                }
            }
            else if(retVal == false) {
                if(logTreeServiceLevel) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(logTreeServiceLevel) {
                rts.ExitPredicate(new string[] {"c1","c2","c3","c4","c5"},new object[] {c1,c2,c3,c4,c5});
            }
            return retVal;
        }
#endif
                        /// <summary>
                        /// Coefficient table for the FSM load scenario. It returns false, with
                        /// zeros, unless rlsdef is an FSM case. Like the HSA table, it pairs Port
                        /// with Starboard and Bottom with Deck, without testing side variants. It
                        /// has both ULS and ALS rows.
                        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.60.cs
                        private bool c_coeff_OK_Sub6(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5) {
            bool retVal = false;
            bool execTreeServiceLevel = rts != null && rts.ExhaustiveEvaluation;
            bool logTreeServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullLog;
            if(logTreeServiceLevel) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"posEnum","rlsdef","assessment"},new object[] {posEnum,rlsdef,assessment});
            }
            c1 = 0.0;
            c2 = 0.0;
            c3 = 0.0;
            c4 = 0.0;
            c5 = 0.0;
            // Set before the applicability test, so it is true even when the FSM case does not
            // apply.
            ExternalPressure_Coefficients_C_Coeff_OKFSM_Executed=true;
            retVal = IsLoadCaseFSM_OK(rlsdef);
            if(retVal) {
                if(logTreeServiceLevel) {
                    _TrueLog();
                }
                try {
                    {
                        // An assessment other than ULS or ALS matches no branch and keeps zeros
                        // with a true result.
                        if(assessment == AssessmentType.ULS) {
                            if(posEnum == PressureCoefficientPositionEnum.Port || posEnum == PressureCoefficientPositionEnum.Starboard) {
                                c1 = 9.7; // (1)
                                c2 = -7.5; // (2)
                                c3 = 21.6; // (3)
                                c4 = 4.5; // (4)
                                c5 = -5.9; // (5)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Bottom || posEnum == PressureCoefficientPositionEnum.Deck) {
                                c1 = 8.3; // (6)
                                c2 = 0.4; // (7)
                                c3 = -3.0; // (8)
                                c4 = 5.3; // (9)
                                c5 = -6.8; // (10)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Back) {
                                c1 = 2.6; // (11)
                                c2 = 16.0; // (12)
                                c3 = -17.4; // (13)
                                c4 = 15.5; // (14)
                                c5 = -9.9; // (15)
                            }
                        }
                        else if(assessment == AssessmentType.ALS) {
                            // ALS uses the same position pairing as ULS. Port and Starboard both
                            // get c1 = 4.5 here.
                            if(posEnum == PressureCoefficientPositionEnum.Port || posEnum == PressureCoefficientPositionEnum.Starboard) {
                                c1 = 4.5; // (16)
                                c2 = 2.3; // (17)
                                c3 = 13.0; // (18)
                                c4 = -0.1; // (19)
                                c5 = -4.4; // (20)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Bottom || posEnum == PressureCoefficientPositionEnum.Deck) {
                                c1 = 3.9; // (21)
                                c2 = 3.6; // (22)
                                c3 = 1.5; // (23)
                                c4 = 1.1; // (24)
                                c5 = -4.7; // (25)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Back) {
                                c1 = -2.4; // (26)
                                c2 = -4.1; // (27)
                                c3 = 0.6; // (28)
                                c4 = -1.6; // (29)
                                c5 = 3.5; // (30)
                            }
                        }
                    }
                }
                catch (Exception __es) {
                    _TrueActionExceptionLog(__es);
                }
            }
            else if(retVal == false) {
                if(logTreeServiceLevel) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(logTreeServiceLevel) {
                rts.ExitPredicate(new string[] {"c1","c2","c3","c4","c5"},new object[] {c1,c2,c3,c4,c5});
            }
            return retVal;
        }
#endif
                        /// <summary>
                        /// Coefficient table for the HSM load scenario, with the same layout as the
                        /// FSM table. It returns false, with zeros, unless rlsdef is an HSM case.
                        /// Port/Starboard and Bottom/Deck each share a row for both ULS and ALS.
                        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.ExternalPressureCoefficients.cs
                        private bool c_coeff_OK_Sub7(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5) {
            bool retVal = false;
            bool execTreeServiceLevel = rts != null && rts.ExhaustiveEvaluation;
            bool logTreeServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullLog;
            if(logTreeServiceLevel) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"posEnum","rlsdef","assessment"},new object[] {posEnum,rlsdef,assessment});
            }
            c1 = 0.0;
            c2 = 0.0;
            c3 = 0.0;
            c4 = 0.0;
            c5 = 0.0;
            // Set before the applicability test, so it records the call even when the HSM case
            // does not apply.
            ExternalPressure_Coefficients_C_Coeff_OKHSM_Executed=true;
            retVal = IsLoadCaseHSM_OK(rlsdef);
            if(retVal) {
                if(logTreeServiceLevel) {
                    _TrueLog();
                }
                try {
                    {
                        // An assessment other than ULS or ALS matches no branch and keeps zeros
                        // with a true result.
                        if(assessment == AssessmentType.ULS) {
                            if(posEnum == PressureCoefficientPositionEnum.Port || posEnum == PressureCoefficientPositionEnum.Starboard) {
                                c1 = -5.8; // (1)
                                // This zero is an assigned table value and is returned as such,
                                // the same as the default.
                                c2 = 0.0; // (2)
                                c3 = -45.7; // (3)
                                c4 = -1.7; // (4)
                                c5 = -0.1; // (5)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Bottom || posEnum == PressureCoefficientPositionEnum.Deck) {
                                c1 = 7.0; // (6)
                                c2 = 5.8; // (7)
                                c3 = 13.5; // (8)
                                c4 = 0.2; // (9)
                                c5 = -2.2; // (10)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Back) {
                                c1 = 2.2; // (11)
                                c2 = -0.3; // (12)
                                c3 = 15.9; // (13)
                                c4 = 6.4; // (14)
                                c5 = 0.2; // (15)
                            }
                        }
                        else if(assessment == AssessmentType.ALS) {
                            if(posEnum == PressureCoefficientPositionEnum.Port || posEnum == PressureCoefficientPositionEnum.Starboard) {
                                c1 = -0.9; // (16)
                                c2 = -1.2; // (17)
                                c3 = -19.3; // (18)
                                c4 = 0.8; // (19)
                                c5 = -0.6; // (20)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Bottom || posEnum == PressureCoefficientPositionEnum.Deck) {
                                c1 = 0.6; // (21)
                                c2 = 8.8; // (22)
                                c3 = 6.7; // (23)
                                c4 = -0.2; // (24)
                                c5 = -0.7; // (25)
                            }
                            else if(posEnum == PressureCoefficientPositionEnum.Back) {
                                c1 = -1.4; // (26)
                                c2 = 14.6; // (27)
                                c3 = -3.1; // (28)
                                c4 = 4.2; // (29)
                                c5 = -2.2; // (30)
                            }
                        }
                    }
                }
                catch (Exception __es) {
                    _TrueActionExceptionLog(__es);
                }
            }
            else if(retVal == false) {
                if(logTreeServiceLevel) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(logTreeServiceLevel) {
                rts.ExitPredicate(new string[] {"c1","c2","c3","c4","c5"},new object[] {c1,c2,c3,c4,c5});
            }
            return retVal;
        }
#endif
                        /// <summary>
                        /// Table for the BSR load scenario. Its outputs are named d1 to d5 rather
                        /// than c1 to c5, and its values carry three decimals. It returns false,
                        /// with zeros, unless rlsdef is a BSR case. Otherwise it follows the OST
                        /// layout, with ULS and ALS rows and port/starboard mirroring.
                        /// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.ExternalPressureCoefficients.cs
                        private bool d_coeff_OK_Sub1(RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum posEnum, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5) {
            bool retVal = false;
            bool execTreeServiceLevel = rts != null && rts.ExhaustiveEvaluation;
            bool logTreeServiceLevel = rts != null && rts.ServiceLevel == RuntimeServiceLevel.FullLog;
            if(logTreeServiceLevel) {
                rts.EnterPredicate(MethodBase.GetCurrentMethod(),new string[] {"posEnum","rlsdef","assessment"},new object[] {posEnum,rlsdef,assessment});
            }
            d1 = 0.0;
            d2 = 0.0;
            d3 = 0.0;
            d4 = 0.0;
            d5 = 0.0;
            // Set before the applicability test, so it is true even when the BSR case does not
            // apply.
            ExternalPressure_Coefficients_D_Coeff_OKBSR_Executed=true;
            retVal = IsLoadCaseBSR_OK(rlsdef);
            if(retVal) {
                if(logTreeServiceLevel) {
                    _TrueLog();
                }
                try {
                    {
                        if(assessment == AssessmentType.ULS) {
                            // Back takes one row for every BSR variant. A case that is none of 1P,
                            // 2P, 1S or 2S gets zeros for all other positions, with true returned.
                            if(posEnum == PressureCoefficientPositionEnum.Back) {
                                d1 = -14.28; // (1)
                                d2 = -11.838; // (2)
                                d3 = 26.531; // (3)
                                d4 = 12.386; // (4)
                                d5 = 3.081; // (5)
                            }
                            else if((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard) {
                                d1 = 1.694; // (6)
                                d2 = -33.81; // (7)
                                d3 = 45.153; // (8)
                                d4 = -10.644; // (9)
                                d5 = -3.341; // (10)
                            }
                            else if((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck) {
                                d1 = 15.715; // (11)
                                d2 = -84.594; // (12)
                                d3 = 131.536; // (13)
                                d4 = -53.334; // (14)
                                d5 = -0.763; // (15)
                            }
                            else if((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) {
                                d1 = 0.472; // (16)
                                d2 = -1.118; // (17)
                                d3 = 0.238; // (18)
                                d4 = 1.285; // (19)
                                d5 = -0.794; // (20)
                            }
                            else if((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port) {
                                d1 = -2.277; // (21)
                                d2 = -2.727; // (22)
                                d3 = -39.012; // (23)
                                d4 = -0.163; // (24)
                                d5 = 0.427; // (25)
                            }
                        }
                        else if(assessment == AssessmentType.ALS) {
                            // ALS rows repeat the ULS position tests and mirroring with smaller
                            // values.
                            if(posEnum == PressureCoefficientPositionEnum.Back) {
                                d1 = -0.426; // (26)
                                d2 = 0.32; // (27)
                                d3 = -0.264; // (28)
                                d4 = -0.322; // (29)
                                d5 = -0.58; // (30)
                            }
                            else if((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard) {
                                d1 = 0.94; // (31)
                                d2 = -0.667; // (32)
                                d3 = -1.048; // (33)
                                d4 = 1.21; // (34)
                                d5 = -1.886; // (35)
                            }
                            else if((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck) {
                                d1 = 0.771; // (36)
                                d2 = -0.206; // (37)
                                d3 = 0.332; // (38)
                                d4 = 0.835; // (39)
                                d5 = -1.103; // (40)
                            }
                            else if((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Deck || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Bottom) {
                                d1 = -2.419; // (41)
                                d2 = -0.582; // (42)
                                d3 = -0.105; // (43)
                                d4 = 5.263; // (44)
                                d5 = -3.618; // (45)
                            }
                            else if((IsLoadCaseBSR_1P_OK(rlsdef) || IsLoadCaseBSR_2P_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Starboard || (IsLoadCaseBSR_1S_OK(rlsdef) || IsLoadCaseBSR_2S_OK(rlsdef)) && posEnum == PressureCoefficientPositionEnum.Port) {
                                d1 = 0.591; // (46)
                                d2 = 0.003; // (47)
                                d3 = -0.529; // (48)
                                d4 = 0.718; // (49)
                                d5 = -0.802; // (50)
                            }
                        }
                    }
                }
                catch (Exception __es) {
                    // A throw from a scenario helper in a branch condition is logged here and not
                    // rethrown. The method returns true with d1 to d5 still at zero.
                    _TrueActionExceptionLog(__es);
                }
            }
            else if(retVal == false) {
                if(logTreeServiceLevel) {
                    _FalseLog();
                }
                retVal = false;
            }
            if(logTreeServiceLevel) {
                // The exit log records d1 to d5, zeros included, whether or not a row was picked.
                rts.ExitPredicate(new string[] {"d1","d2","d3","d4","d5"},new object[] {d1,d2,d3,d4,d5});
            }
            return retVal;
        }
#endif
                        
                #endregion
        }
    #endregion

        #endregion
}
