/*
 * Computes rule coefficients and minimum scantlings as boolean predicates on the partial class
 * AllRuleBases. Each method returns true when it accepts its inputs and hands its results back
 * through out parameters. Every method follows one skeleton: read rts, optionally instrument
 * through EnterPredicate/_TrueLog/_FalseLog/ExitPredicate, set its own _Executed flag, and run the
 * formula inside a try whose exceptions go to _TrueActionExceptionLog. Where a method has a
 * pre-action block, that block's exceptions go to _PreActionExceptionLog. The first three methods
 * validate through OBBEBEX check helpers and count the messages those helpers add to the
 * MessageLog. Several others pass only if the predicates they call first (h_w_OK, b_f_out_OK,
 * SlendernessCoeff_OK, h_w_gr_OK) also return true.
 */
using System;
using GALDALOR.Common;
using Allegro;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
using RuleInterfaces.RU_NAV;
using Hull = GALDALOR.Nauticus.Hull;


namespace Scripting {
    public partial class AllRuleBases {
        
        /// <summary>
        /// Maps the restricted-area code iRSA to the coefficient ocW. It passes only if
        /// OBBEBEX_Check_RSA adds no messages to uMessageLog. On failure, ocW keeps the neutral 1
        /// that is assigned before the check runs.
        /// </summary>
        public bool MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cW(int iMode, string iRSA, out double ocW, out int oNumErr, MessageLog uMessageLog) {
            bool rslt = false;
            
            // The property is read and its value is thrown away. Every method below repeats this
            // read before it decides whether to instrument.
            if (rts != null) {
                _ = rts.ExhaustiveEvaluation;
            }
            
            // instrument is computed once and gates every instrumentation call below.
            // EnterPredicate and ExitPredicate therefore either both run or neither does for a
            // given call.
            bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
            if (instrument) {
                // Names and values go in as parallel arrays, so the order of the names must match
                // the order of the values.
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "iMode", "iRSA", "uMessageLog" }, new object [] { iMode, iRSA, uMessageLog });            
            }

            // Handle all out parameters
            ocW = 0;
            oNumErr = 0;

            int LogCounter = 0;
            int dummyRefInt = 0;

            // The executed flag is set before validation, so it is true even when the predicate
            // then fails.
            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_1_MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_CW_Executed = true;

            try {
                // Starting at 1 means that a failed RSA check leaves the neutral coefficient 1 in
                // the output rather than 0.
                ocW = 1;
                oNumErr = 0;
                LogCounter = uMessageLog.Count;
                // oNumErr counts only the messages that OBBEBEX_Check_RSA adds. The log count is
                // captured first, so entries already in the log are never counted as errors.
                OBBEBEX_Check_RSA(iRSA, out dummyRefInt, uMessageLog);
                oNumErr = uMessageLog.Count - LogCounter;
            } catch (Exception e) {
                // If reading Count or the check itself throws, oNumErr is still the 0 set above.
                // rslt then becomes true, and the code mapping below still runs.
                _PreActionExceptionLog(e);
            }
                        
            // Passes when the log did not grow during validation. A true result is what lets the
            // mapping run.
            rslt = (oNumErr <= 0);
            if (rslt) {
                if (instrument) {
                    _TrueLog();
                }
                
                try {

                // The comparisons are exact and case-sensitive, so "r1" or "NONE" reach the final
                // else. For example, iRSA "R3" gives ocW = 0.6.
                if (iRSA == "R1") {
                    ocW = 0.9;
                } else if (iRSA == "R2") {
                    ocW = 0.8;
                } else if (iRSA == "R3") {
                    ocW = 0.6;
                } else if (iRSA == "R4") {
                    ocW = 0.5;
                } else if (iRSA == "RE") {
                    ocW = 0.4;
                } else if (iRSA == "R0") {
                    ocW = 1;
                } else if (iRSA == "none" || iRSA == "None") {
                    ocW = 1;
                } else  {
                    // Any unmatched code, null included, gets ocW = 1. With iMode 1 a warning is
                    // logged as well; it comes after the counting above, so it changes neither
                    // oNumErr nor the result.
                    ocW = 1;
                    
                    if( iMode == 1)
                        uMessageLog.AddWarning("WNG", "RSA: unknown restricted area. Umlimited service range assumed.", null);
                    }
                    

                    // The brace above closes the else branch, so this information entry is logged
                    // for every code, known or not, whenever iMode is 1.
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.1 [1.6];cW", null);
                    
                } catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }

            } else if (!rslt) {
                // On failure ocW keeps 1, and oNumErr holds the number of messages the RSA check
                // added.
                if (instrument) {
                    _FalseLog();
                }
                rslt = false;
            }

            if (instrument) {
                // Outputs are reported only after all computation, so the values passed are the
                // final ones returned to the caller.
                rts.ExitPredicate(new [] { "ocW", "oNumErr" }, new object [] { ocW, oNumErr });
            }

            return rslt;
        }


        /// <summary>
        /// Computes ocv = max((iV0 / max(1.6·√iL, 14))^(1/3), 1) once range checks on iL and iV0
        /// have passed. If either check logs a message, the method returns false and ocv stays 0.
        /// </summary>
        public bool MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_cv(int iMode, double iL, double iV0, out double ocv, out int oNumErr, MessageLog uMessageLog) {
            bool rslt = false;
            
            if (rts != null) {
                _ = rts.ExhaustiveEvaluation;
            }
            
            bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
            if (instrument) {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "iMode", "iL", "iV0", "uMessageLog" }, new object [] { iMode, iL, iV0, uMessageLog });            
            }

            // Handle all out parameters
            ocv = 0;
            oNumErr = 0;

            int LogCounter = 0;
            int dummyRefInt = 0;

            double tmpMin;


            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_1_MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_Cv_Executed = true;

            try {
                oNumErr = 0;
                // Both StrictWithin checks may add messages. The difference in the log count
                // covers both, and any single message fails the predicate.
                LogCounter = uMessageLog.Count;
                OBBEBEX_Check_Parameter_StrictWithin("L", iL, 0, 1E+99, out dummyRefInt, uMessageLog);
                OBBEBEX_Check_Parameter_StrictWithin("V0", iV0, 0, 1E+99, out dummyRefInt, uMessageLog);
                oNumErr = uMessageLog.Count - LogCounter;
                 
            } catch (Exception e) {
                // An exception here leaves oNumErr at 0, so the formula below still runs.
                _PreActionExceptionLog(e);
            }
                        
            rslt = (oNumErr <= 0);
            if (rslt) {
                if (instrument) {
                    _TrueLog();
                }
                
                try {
                    // For example, iL = 100 gives 1.6·10 = 16, which is above the floor. iL = 49
                    // gives 11.2, which is raised to 14, so tmpMin is never below 14 and the
                    // division never hits zero.
                    tmpMin = 1.6 * Math.Sqrt(iL);
                    tmpMin = Math.Max(tmpMin, 14.0);
                    // With tmpMin 16 and iV0 = 20 this is 1.25^(1/3) ≈ 1.077. With tmpMin 14 and
                    // iV0 = 10 it is about 0.894, which the next line raises.
                    ocv = Math.Pow(iV0 / tmpMin, 1.0 / 3.0);
                    // ocv is never below 1 once this line has run.
                    ocv = Math.Max(ocv, 1.0);
                
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.1 [1.6];cv", null);
                    
                } catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }

            } else if (!rslt) {
                if (instrument) {
                    _FalseLog();
                }
                rslt = false;
            }

            if (instrument) {
                rts.ExitPredicate(new [] { "ocv", "oNumErr" }, new object [] { ocv, oNumErr });
            }

            return rslt;
        }

        /// <summary>
        /// Computes ocalpha from the angle iAlpha in degrees, then adjusts it by element type. It
        /// passes only if the alpha and Type checks add no messages to the log.
        /// </summary>
        public bool MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_calpha(int iMode, double iAlpha, int iElementType, out double ocalpha, out int oNumErr, MessageLog uMessageLog) {
            bool rslt = false;
            
            if (rts != null) {
                _ = rts.ExhaustiveEvaluation;
            }
            
            bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
            if (instrument) {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "iMode", "iAlpha", "iElementType", "uMessageLog" }, new object [] { iMode, iAlpha, iElementType, uMessageLog });            
            }

            // Handle all out parameters
            ocalpha = 0;
            oNumErr = 0;

            int LogCounter = 0;
            int dummyRefInt = 0;

            OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_1_MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_Calpha_Executed = true;

            try {
                oNumErr = 0;
                LogCounter = uMessageLog.Count;
                // alpha is checked against -90..90 and Type against 0..4 using the NotStrictWithin
                // helper. Any message either check adds fails the predicate.
                OBBEBEX_Check_Parameter_NotStrictWithin("alpha", iAlpha, -90, 90, out dummyRefInt, uMessageLog);
                OBBEBEX_Check_Parameter_NotStrictWithin("Type", iElementType, 0, 4, out dummyRefInt, uMessageLog);
                oNumErr = uMessageLog.Count - LogCounter;
                 
            } catch (Exception e) {
                _PreActionExceptionLog(e);
            }
                        
            rslt = (oNumErr <= 0);
            if (rslt) {
                if (instrument) {
                    _TrueLog();
                }
                
                try {
                    // Degrees are converted to radians. Across -90..90 the denominator runs from
                    // 0.11 at 90° to 2.29 at -90°, so it stays positive. Examples: alpha 0 gives
                    // 0.4/1.2 ≈ 0.333, 90 gives ≈ 3.636, and -90 gives ≈ 0.175.
                    ocalpha =  0.4 / (1.2 - 1.09 * Math.Sin(iAlpha * Math.PI / 180.0));
                    
                    // Type 0 keeps the raw value. Types 1 and 2 raise it to at least 1, so alpha 0
                    // yields 1. Types 3 and 4 force 0. With no default, a type outside 0..4 that
                    // gets this far keeps the raw value.
                    switch (iElementType) {
                    case 0:
                        break;
                    case 1:
                    case 2:          
                        ocalpha = Math.Max(ocalpha, 1);
                        break;
                    case 3:
                    case 4:
                        ocalpha = 0;
                        break;
                    };
                                    
                    if (iMode == 1)
                        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.4 Sec.1 [1.6];calpha", null);
                    
                } catch (Exception e) {
                    _TrueActionExceptionLog(e);
                }

            } else if (!rslt) {
                if (instrument) {
                    _FalseLog();
                }
                rslt = false;
            }

            if (instrument) {
                rts.ExitPredicate(new [] { "ocalpha", "oNumErr" }, new object [] { ocalpha, oNumErr });
            }

            return rslt;
        }
        /// <summary>
        /// Chooses a slenderness coefficient C from the plate type, deck count, tank-boundary flag
        /// and L, and returns t_p = b / C. There are no input checks and rslt is always true.
        /// </summary>
        public bool t_p_min_OK(double b, EnumPlateTypeSlenderness plateType, bool isTankBoundary, int numberOfContDecks, double L, out double C, out double t_p) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "b", "plateType", "isTankBoundary", "numberOfContDecks", "L" }, new object [] { b, plateType, isTankBoundary, numberOfContDecks, L });            
             }
 
             // Handle all out parameters
             C = 0d;
             t_p = 0d;

             HSR_Ch8_Sc2_SlendernessRequirements_T_P_OKMinumumNetThicknessOfPlatePanel_Executed = true;
 
             try {
                C = 0;
                t_p = 0;
                
                
             } catch (Exception e) {
                 _PreActionExceptionLog(e);
             }
 
             // rslt is fixed to true, so the false branch below is never taken.
             rslt = true;
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    // Non-continuous straight flanges and stiffeners use C = 125 when L < 90 and
                    // 100 otherwise. L exactly 90 therefore gives 100.
                    if (plateType == EnumPlateTypeSlenderness.NonContinuousStraightFlange || 
                        plateType == EnumPlateTypeSlenderness.Stiffener){
                        if (L < 90.0)
                          C = 125.0;
                        else
                          C = 100.0;
                    }  
                    else if (plateType == EnumPlateTypeSlenderness.Girder || 
                        plateType == EnumPlateTypeSlenderness.ContinuousStraightFlange ||
                        plateType == EnumPlateTypeSlenderness.ContinuousStraightFlangeWithEndBrackets&&numberOfContDecks > 3&& !isTankBoundary) {
                        // Because && binds tighter than ||, the deck-count and tank-boundary
                        // conditions apply only to ContinuousStraightFlangeWithEndBrackets. Girder
                        // and ContinuousStraightFlange always get 175. A bracketed flange with 3
                        // or fewer decks, or on a tank boundary, falls through to 125.
                        C = 175.0;

                    }else
                        C = 125.0;
                
                    // C is always 125, 100 or 175, so this division cannot hit zero. For example,
                    // b = 800 with C = 125 gives t_p = 6.4.
                    t_p = b/C;   
                    
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "C", "t_p" }, new object [] { C, t_p });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Gets the net web height h_w from h_w_OK and the web coefficient C_w from
        /// SlendernessCoeff_OK, then returns t_w_min = h_w / C_w · √(R_eH / 235). It passes only if
        /// both helpers return true.
        /// </summary>
        public bool t_w_min_sl_OK(Hull.Model.StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, int ruleRevision, bool FBnoHullGirderBending, bool FBbottomGirderSpecialSlendernessReq, double h_gross, double t_f_gross, double tc_f, double tc_p, double R_eH, out double h_w, out double C_w, out double t_w_min) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "stiffenerType", "nonContStraightFlangesWithEndBrackets", "ruleRevision", "FBnoHullGirderBending", "FBbottomGirderSpecialSlendernessReq", "h_gross", "t_f_gross", "tc_f", "tc_p", "R_eH" }, new object [] { stiffenerType, nonContStraightFlangesWithEndBrackets, ruleRevision, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq, h_gross, t_f_gross, tc_f, tc_p, R_eH });            
             }
 
             // Handle all out parameters
             h_w = 0d;
             C_w = 0d;
             t_w_min = 0d;

             // Receives the second coefficient that SlendernessCoeff_OK produces; only C_w is used
             // in this method.
             double dummyC;

             HSR_Ch8_Sc2_SlendernessRequirements_T_W_Min_Sl_OKMinNetThicknessStiffenerWeb_Executed = true;
 
             try {
                t_w_min = 0;
                h_w = 0;
                C_w = 0;
                dummyC = 0;
                      
             } catch (Exception e) {
                 _PreActionExceptionLog(e);
             }

             // && short-circuits, so if h_w_OK returns false, SlendernessCoeff_OK is never called
             // and C_w keeps the 0 assigned above. ruleRevision and both FB flags are forwarded to
             // SlendernessCoeff_OK as given.
             rslt =  h_w_OK(stiffenerType, h_gross, t_f_gross, tc_f, tc_p, out h_w) && SlendernessCoeff_OK(stiffenerType, nonContStraightFlangesWithEndBrackets, ruleRevision, FBnoHullGirderBending, FBbottomGirderSpecialSlendernessReq, out C_w, out dummyC);
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    // Example: h_w 300, C_w 75 and R_eH 355 give 4 · √1.511 ≈ 4.92. A C_w of 0
                    // gives infinity in double arithmetic rather than an exception, so the catch
                    // does not see it.
                    t_w_min = h_w / C_w * Math.Sqrt(R_eH / 235.0);
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "h_w", "C_w", "t_w_min" }, new object [] { h_w, C_w, t_w_min });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Derives the net web height h_w from the gross height and the corrosion terms. It always
        /// returns true.
        /// </summary>
        public bool h_w_OK(Hull.Model.StiffenerTypeEnum stiffenerType, double h_gross, double t_f_gross, double tc_f, double tc_p, out double h_w) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "stiffenerType", "h_gross", "t_f_gross", "tc_f", "tc_p" }, new object [] { stiffenerType, h_gross, t_f_gross, tc_f, tc_p });            
             }
 
             // Handle all out parameters
             h_w = 0d;

             HSR_Ch8_Sc2_SlendernessRequirements_H_W_OKHeightOfStiffenerWebNetDimensions_Executed = true;
 
             try {
                // This general formula is computed in the pre-action block, so it stays the result
                // for every type the switch below does not list. Example: h_gross 300, tc_f 2,
                // tc_p 3 gives 300 − 1 + 1.5 = 300.5.
                h_w = h_gross - tc_f / 2.0 + tc_p / 2.0;
                      
             } catch (Exception e) {
                 _PreActionExceptionLog(e);
             }
 
             rslt = true;
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    // For the four flanged types, the gross flange thickness is subtracted and
                    // half of tc_f is added back. With t_f_gross 12 and the same values as above,
                    // this gives 300 − 12 + 1 + 1.5 = 290.5.
                    switch (stiffenerType) {
                    case Hull.Model.StiffenerTypeEnum.HP:
                    case Hull.Model.StiffenerTypeEnum.L:
                    case Hull.Model.StiffenerTypeEnum.L_EndBrackets:
                    case Hull.Model.StiffenerTypeEnum.AsymmetricalStiffenerFlangeNotBracketed:
                        h_w = h_gross - t_f_gross + tc_f / 2.0 + tc_p / 2.0;
                        break;
                    };
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "h_w" }, new object [] { h_w });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Computes the flange outstand b_f_out from the gross flange breadth and web thickness,
        /// depending on stiffener type. The result is floored at 0 and the method always returns
        /// true.
        /// </summary>
        public bool b_f_out_OK(Hull.Model.StiffenerTypeEnum stiffenerType, double b_f_gross, double t_w_gross, double tc_w, out double b_f_out) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "stiffenerType", "b_f_gross", "t_w_gross", "tc_w" }, new object [] { stiffenerType, b_f_gross, t_w_gross, tc_w });            
             }
 
             // Handle all out parameters
             b_f_out = 0d;

             HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_OKDistanceFromWebToFlangeOutstandNet_Executed = true;
 
             try {
                b_f_out = 0;
                      
             } catch (Exception e) {
                 _PreActionExceptionLog(e);
             }
 
             rslt = true;
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    // Example with b_f_gross 100 and t_w_gross 10: L gives 90, L_EndBrackets gives
                    // 100 − 5 − 12 = 83, and HP gives 45. Types not listed keep 0.
                    if (stiffenerType == Hull.Model.StiffenerTypeEnum.L || 
                        stiffenerType == Hull.Model.StiffenerTypeEnum.AsymmetricalStiffenerFlangeNotBracketed ) {
                        b_f_out = b_f_gross - t_w_gross;
                    } else if (stiffenerType == Hull.Model.StiffenerTypeEnum.L_EndBrackets ) {
                        b_f_out = b_f_gross - t_w_gross/2.0 - 12;
                    } else if (stiffenerType == Hull.Model.StiffenerTypeEnum.HP ) {
                        b_f_out = (b_f_gross - t_w_gross)/2.0;
                    }
                    // A web thicker than the flange breadth would give a negative outstand.
                    // Clamping it to 0 keeps any thickness derived from it at 0 rather than
                    // negative.
                    if(b_f_out< 0)
                        b_f_out = 0;
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "b_f_out" }, new object [] { b_f_out });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Combines b_f_out from b_f_out_OK with the flange coefficient C_f from
        /// SlendernessCoeff_OK to give t_f_min = b_f_out / C_f · √(R_eH / 235) for flanged
        /// stiffener types.
        /// </summary>
        public bool t_f_min_sl_OK(Hull.Model.StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, double b_f_gross, double t_w_gross, double tc_w, double R_eH, out double b_f_out, out double C_f, out double t_f_min) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "stiffenerType", "nonContStraightFlangesWithEndBrackets", "b_f_gross", "t_w_gross", "tc_w", "R_eH" }, new object [] { stiffenerType, nonContStraightFlangesWithEndBrackets, b_f_gross, t_w_gross, tc_w, R_eH });            
             }
 
             // Handle all out parameters
             b_f_out = 0d;
             C_f = 0d;
             t_f_min = 0d;

             double dummyC;

             HSR_Ch8_Sc2_SlendernessRequirements_T_F_Min_Sl_OKMinimumNetFlangeThickness_Executed = true;
 
             try {
                C_f = 0;
                b_f_out = 0;
                t_f_min = 0;
                dummyC = 0;
                      
             } catch (Exception e) {
                 _PreActionExceptionLog(e);
             }
 
             // SlendernessCoeff_OK is called with revision 0 and both FB flags false. Its first
             // coefficient goes to dummyC and its second becomes C_f. If b_f_out_OK fails, the
             // coefficient call is skipped and C_f stays 0.
             rslt = b_f_out_OK(stiffenerType, b_f_gross, t_w_gross, tc_w, out b_f_out) && SlendernessCoeff_OK(stiffenerType, nonContStraightFlangesWithEndBrackets, 0, false, false, out dummyC, out C_f);
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    // Only the four flanged types get a thickness; any other type reports 0.
                    // Example: b_f_out 90, C_f 12 and R_eH 235 give 7.5. An outstand clamped to 0
                    // gives 0.
                    switch (stiffenerType) {
                    case Hull.Model.StiffenerTypeEnum.HP:
                    case Hull.Model.StiffenerTypeEnum.L:
                    case Hull.Model.StiffenerTypeEnum.L_EndBrackets:
                    case Hull.Model.StiffenerTypeEnum.AsymmetricalStiffenerFlangeNotBracketed:
                        t_f_min = b_f_out / C_f * Math.Sqrt(R_eH / 235.0);
                        break;
                    };
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "b_f_out", "C_f", "t_f_min" }, new object [] { b_f_out, C_f, t_f_min });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Takes a height from h_w_gr_OK and returns b_f_min = 0.2 · height − tc_w for flanged
        /// stiffener types. It passes exactly when h_w_gr_OK returns true.
        /// </summary>
        public bool b_f_min_sl_OK(Hull.Model.StiffenerTypeEnum stiffenerType, double h_gross, double t_f_gross, double tc_w, out double b_f_min) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "stiffenerType", "h_gross", "t_f_gross", "tc_w" }, new object [] { stiffenerType, h_gross, t_f_gross, tc_w });            
             }
 
             // Handle all out parameters
             b_f_min = 0d;

             // dummyH holds the height written by h_w_gr_OK, and dummyFactor holds 0.2 times that
             // height.
             double dummyH;
             double dummyFactor;

             HSR_Ch8_Sc2_SlendernessRequirements_B_F_Min_Sl_OKMinNetBreadthStiffenerFlange_Executed = true;
 
             try {
                b_f_min = 0;
                      
             } catch (Exception e) {
                 _PreActionExceptionLog(e);
             }
 
             rslt = h_w_gr_OK(stiffenerType, h_gross, t_f_gross, out dummyH);
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    switch (stiffenerType) {
                    case Hull.Model.StiffenerTypeEnum.HP:
                    case Hull.Model.StiffenerTypeEnum.L:
                    case Hull.Model.StiffenerTypeEnum.L_EndBrackets:
                    case Hull.Model.StiffenerTypeEnum.AsymmetricalStiffenerFlangeNotBracketed:
                        // Example: dummyH 300 and tc_w 2 give 60 − 2 = 58. The result is not
                        // floored at zero, so a small height with a large tc_w gives a negative
                        // b_f_min.
                        dummyFactor = 0.2 * dummyH;
                        b_f_min = dummyFactor - tc_w;
                        break;
                    };
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "b_f_min" }, new object [] { b_f_min });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Returns the fixed coefficient C = 0.72 and I_st_min = C · l² · A_eff · R_eH_pl / 235.
        /// There are no checks, rslt is always true, and the method has no pre-action block.
        /// </summary>
        public bool I_st_min_sl_OK(double l, double A_eff, double R_eH_pl, out double C, out double I_st_min) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "l", "A_eff", "R_eH_pl" }, new object [] { l, A_eff, R_eH_pl });            
             }
 
             // Handle all out parameters
             C = 0d;
             I_st_min = 0d;

             HSR_Ch8_Sc2_SlendernessRequirements_I_St_Min_Sl_OKMinStiffnessOfWebStiffenerFittedAlongThePSMSpan_Executed = true;
 
             rslt = true;
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    C = 0.72; 
                    // Example: l 3, A_eff 50 and R_eH_pl 235 give 0.72 · 9 · 50 = 324. The result
                    // grows with the square of l, so doubling l quadruples it.
                    I_st_min = C * l * l * A_eff * R_eH_pl / 235.0;
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "C", "I_st_min" }, new object [] { C, I_st_min });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Returns 80 % of s as s_eff, for example 800 → 640. The result is always true and no
        /// value is checked.
        /// </summary>
        public bool s_eff_OK(double s, out double s_eff) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "s" }, new object [] { s });            
             }
 
             // Handle all out parameters
             s_eff = 0d;

             HSR_Ch8_Sc2_SlendernessRequirements_S_Eff_OKEffectiveWidthOfAttachedPlate_Executed = true;
 
             rslt = true;
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    s_eff = 0.8 * s;
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "s_eff" }, new object [] { s_eff });
             }
 
             return rslt;
         }
 
        public bool t_w_PSM_min_sl_OK(double s_w, double R_eH, bool inDoubleSkinConstruction, out double C_w, out double t_w_min) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "s_w", "R_eH", "inDoubleSkinConstruction" }, new object [] { s_w, R_eH, inDoubleSkinConstruction });            
             }
 
             // Handle all out parameters
             C_w = 0d;
             t_w_min = 0d;

             HSR_Ch8_Sc2_SlendernessRequirements_T_W_PSM_Min_Sl_OKMinNetThicknessOfPSMWeb_Executed = true;
 
             // Both s_w and R_eH must be positive. NaN inputs also fail, because any comparison
             // with NaN is false.
             rslt = s_w > 0.0 && R_eH > 0.0;
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                     // Double-skin construction uses C_w = 125; everything else uses 100.
                     if (inDoubleSkinConstruction)
                       C_w = 125.0;
                     else
                       C_w = 100.0;
                       
                    // Example: s_w 1000 with R_eH 235 gives 8 for double skin and 10 otherwise.
                    // R_eH 355 multiplies either result by about 1.229.
                    t_w_min = s_w / C_w * Math.Sqrt(R_eH / 235.0);
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "C_w", "t_w_min" }, new object [] { C_w, t_w_min });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Returns the fixed coefficient C_f = 12 and t_f_min = b_f_out / 12 · √(R_eH / 235). Both
        /// inputs must be positive for the predicate to pass.
        /// </summary>
        public bool t_f_PSM_min_sl_OK(double b_f_out, double R_eH, out double C_f, out double t_f_min) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "b_f_out", "R_eH" }, new object [] { b_f_out, R_eH });            
             }
 
             // Handle all out parameters
             C_f = 0d;
             t_f_min = 0d;

             HSR_Ch8_Sc2_SlendernessRequirements_T_F_PSM_Min_Sl_OKMinNetThicknessOfPSMFlange_Executed = true;
 
             rslt = b_f_out > 0.0 && R_eH > 0.0;
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    C_f = 12; 
                    // Example: b_f_out 120 with R_eH 355 gives 10 · 1.229 ≈ 12.29.
                    t_f_min = b_f_out / C_f * Math.Sqrt(R_eH / 235.0);
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "C_f", "t_f_min" }, new object [] { C_f, t_f_min });
             }
 
             return rslt;
         }
 
        public bool I_web_st_min_sl_OK(double l, double s, double t_pl, double R_eH_pl, out double I_st_min) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "l", "s", "t_pl", "R_eH_pl" }, new object [] { l, s, t_pl, R_eH_pl });            
             }
 
             // Handle all out parameters
             I_st_min = 0d;

             HSR_Ch8_Sc2_SlendernessRequirements_I_Web_St_Min_Sl_OKMinStiffnessOfAWebStiffenerFittedNormalToThePSMSpan_Executed = true;
 
             try {
                I_st_min = 0;
                      
             } catch (Exception e) {
                 _PreActionExceptionLog(e);
             }
 
             // Requiring l and s to be positive guards the divisions l / s and s / (1000·l) below.
             // t_pl and R_eH_pl are not checked.
             rslt = l > 0.0 && s > 0.0;
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    // Example: l 2, s 0.8, t_pl 10 and R_eH_pl 235 give 1.14·2·0.64·10 = 14.592.
                    // The bracket is 6250 − 0.0008, and the product times 0.00001 is ≈ 0.912.
                    I_st_min = 1.14 * l * s * s * t_pl * (2500.0 * l / s - 2.0 * s / (1000.0 * l)) * R_eH_pl / 235.0 * 0.00001;
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "I_st_min" }, new object [] { I_st_min });
             }
 
             return rslt;
         }
 
        /// <summary>
        /// Gets the coefficient C_f_out from SlendernessCoeff_OK and returns the largest allowed
        /// outstand, b_f_out_max = C_f_out · t_f_net · √(235 / R_eH). It passes exactly when that
        /// call returns true.
        /// </summary>
        public bool b_f_out_max_OK(Hull.Model.StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, double t_f_net, double R_eH, out double b_f_out_max) {
             bool rslt = false;
             
             if (rts != null) {
                 _ = rts.ExhaustiveEvaluation;
             }
             
             bool instrument =  rts != null && rts.ServiceLevel == RuntimeServiceLevel.InstrumentedRun;
             if (instrument) {
                 rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new [] { "stiffenerType", "nonContStraightFlangesWithEndBrackets", "t_f_net", "R_eH" }, new object [] { stiffenerType, nonContStraightFlangesWithEndBrackets, t_f_net, R_eH });            
             }
 
             // Handle all out parameters
             b_f_out_max = 0d;

             // dummyC takes the first coefficient SlendernessCoeff_OK writes, and C_f_out takes
             // the second.
             double dummyC;
             double C_f_out;

             HSR_Ch8_Sc2_SlendernessRequirements_B_F_Out_Max_OKMaximumDistanceFromWebToFlangeOutstand_Executed = true;
 
             try {
                b_f_out_max = 0;
                      
             } catch (Exception e) {
                 _PreActionExceptionLog(e);
             }
 
             // Uses the same fixed arguments as t_f_min_sl_OK: revision 0 and both FB flags false.
             rslt = SlendernessCoeff_OK(stiffenerType,nonContStraightFlangesWithEndBrackets, 0, false, false, out dummyC, out C_f_out);
             if (rslt) {
                 if (instrument) {
                     _TrueLog();
                 }
                 
                 try {
                    // The ratio here is 235 / R_eH, the inverse of the thickness formulas, so a
                    // higher R_eH lowers the allowed outstand. Example: C_f_out 12, t_f_net 10 and
                    // R_eH 355 give 120 · 0.814 ≈ 97.6. R_eH 0 yields infinity rather than an
                    // exception.
                    b_f_out_max = C_f_out * t_f_net * Math.Sqrt (235.0/R_eH);
                     
                 } catch (Exception e) {
                     _TrueActionExceptionLog(e);
                 }
 
             } else if (!rslt) {
                 if (instrument) {
                     _FalseLog();
                 }
                 rslt = false;
             }

             if (instrument) {
                 rts.ExitPredicate(new [] { "b_f_out_max" }, new object [] { b_f_out_max });
             }
 
             return rslt;
         }
 
    }
 
}
