/*
 * Looks up sets of load or thickness coefficients, using three table-rule predicates on the
 * partial class AllRuleBases. Each predicate zeroes its out parameters, sets its own executed
 * flag, then picks one branch of an ordered if/else chain inside a try block. A matching branch
 * fills the outputs and leaves the result true, and a value no branch accepts makes it false. When
 * the shared runtime service object rts is non-null and its service level is Enterprise, each call
 * is traced: EnterPredicate with the inputs first, then _TrueLog or _FalseLog, then ExitPredicate
 * with the final outputs. The three predicates share no state with each other except rts and the
 * logging helpers.
 */
namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// The #region directive sits between this field's name and its "= true" initializer; the
        /// compiler still reads it as one declaration, so editing the region lines must keep the
        /// initializer attached. LCF_Jul2018_OK also assigns true on every call, before its lookup
        /// runs.
        /// </summary>
        public bool LCF_Jul2018_OK_Tablerule_Executed
        #region Table Rule Calculation. 
            = true;
            /// <summary>
            /// Maps a load-combination index LC to thirteen coefficients. flp, flp_OST, flp_OSA, fT
            /// and L1 enter only through the formulas of particular branches: L1 only in LC 0 and
            /// 1, flp_OST only in LC 14 to 17, flp_OSA only in LC 18 to 21. It returns true for LC
            /// 0 to 21 and for -1, and false for any other index, with every output left at zero.
            /// </summary>
            public bool LCF_Jul2018_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, double L1, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
            {
                // result is what the caller receives; retVal carries the table outcome out of the
                // try block, and result is taken from it only after the catch.
                bool result = false;
                // Tracing is optional: with no runtime service attached, the lookup runs exactly
                // the same but nothing is recorded.
                if(rts != null)
                {
                    #pragma warning disable  CS0219 
                    bool exqEval = rts.ExhaustiveEvaluation;  
                    // Only the Enterprise service level records predicate entry; other levels skip
                    // the reflection and array allocation below.
                    if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                    {
                        // The name array and the value array are parallel and must list the inputs
                        // in the same order; if a parameter is added or renamed, both arrays need
                        // the same change or the trace will pair names with the wrong values.
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"LC", "flp", "flp_OST", "flp_OSA", "fT", "L1"}, new object[] { LC, flp, flp_OST, flp_OSA, fT, L1 });
                    }
                }
                // Output Parameters Initialization 
                    CWV = 0;
                    CQW = 0;
                    CWH = 0;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0;
                    CXG = 0;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = 0;
                    CZR = 0;
                    CZP = 0;
                // Zeroing every out parameter before the try block satisfies C# definite
                // assignment for all exit paths, including the catch, and is what an unmatched LC
                // hands back.
                bool retVal = false;
                // The flag is set before the lookup, so it reads true even when the lookup then
                // fails or throws.
                LCF_Jul2018_OK_Tablerule_Executed = true;
                try
                {
                    // retVal is made true up front; only the final else branch clears it, so every
                    // listed LC, including -1, counts as a match.
                    retVal = true;
                    // Example for LC 0 with flp 0.8, fT 0.5 and L1 150: CWV -1, CQW -0.8, CXS 0.6
                    // - 0.1 = 0.5, CXP -0.15 - 0.5 = -0.65, CXG 0.6, CZH 0.25 - 0.15 = 0.1, CZP
                    // -0.7, and the rest zero.
                    if (LC == 0)
                            {
                                {    
                                    CWV = -1;
                                    CQW = -1 * flp ;
                                    CWH = 0;
                                    CWT = 0;
                                    CXS = 0.6 - (0.2 * fT);
                                    // L1 is a double, so L1 / 300 is floating division and keeps
                                    // fractions; L1 of 150 contributes 0.5 here.
                                    CXP = (-0.15) - (L1 / 300) ;
                                    CXG = 0.6;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = (0.5 * fT) - 0.15;
                                    CZR = 0;
                                    CZP = -0.7;
                                }
                            }     
                            else if(LC == 1)
                            {
                                {                                 
                                    // LC 1 is LC 0 with every output negated, term for term; with
                                    // the numbers used for LC 0 it gives CQW 0.8, CXS -0.5, CXP
                                    // 0.65 and CZH -0.1.
                                    CWV = 1;
                                    CQW = 1 * flp;
                                    CWH = 0;
                                    CWT = 0;
                                    CXS = (0.2 * fT) - 0.6;
                                    CXP = 0.15 + (L1 / 300);
                                    CXG = -0.6;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = 0.15 - (0.5 * fT);
                                    CZR = 0;
                                    CZP = 0.7;
                                }
                            }                      
                            else if(LC == 2)
                            {
                                {                             
                                    // LC 2 sets CWV and CQW to fixed multiples, -0.7 and -0.6
                                    // times flp, and makes only CXG depend on fT; with fT 0.5, CXG
                                    // is 0.2 + 0.1 = 0.3.
                                    CWV = -0.7;
                                    CQW = - 0.6 * flp;
                                    CWH = 0;
                                    CWT = 0;
                                    CXS = 0.2;
                                    CXP = -1;
                                    CXG = (0.4 * fT) + 0.1;
                                    CYS = 0; 
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = 0.4;
                                    CZR = 0;
                                    CZP = - 1;
                                }
                            }
                            else if(LC == 3)
                            {
                                {                             
                                    // LC 3 is LC 2 with every output negated, so with fT 0.5 its
                                    // CXG is -0.3.
                                    CWV = 0.7;
                                    CQW = 0.6 * flp;
                                    CWH = 0;
                                    CWT = 0; 
                                    CXS = -0.2;
                                    CXP = 1;
                                    CXG = -(0.4 * fT) - 0.1;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = -0.4; 
                                    CZR = 0;
                                    CZP = 1;
                                }
                            }  
                            else if(LC == 4)
                            {
                                {                               
                                    // LC 4 scales CWV with fT but takes CQW as plain -flp; with fT
                                    // 0.5, CWV is -0.2 - 0.6 = -0.8 and CXS is 0.2 - 0.2 = 0.
                                    CWV = (-0.4 * fT) - 0.6;
                                    CQW = -1*flp;
                                    CWH = 0;
                                    CWT = 0;
                                    CXS = 0.2 - (0.4* fT); //  0.2 - 0.4 fT 
                                    CXP = 0.15;
                                    CXG = -0.2;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = 0;
                                    CZR = 0;
                                    CZP = 0.15;
                                }
                            }  
                            else if(LC == 5)
                            {
                                {                            
                                    // LC 5 is LC 4 with every output negated: with fT 0.5, CWV is
                                    // 0.8 and CQW is flp.
                                    CWV = (0.4 * fT) + 0.6;
                                    CQW = 1 * flp;
                                    CWH = 0;
                                    CWT = 0; 
                                    CXS = (0.4 * fT) - 0.2; //-0.2 + 0.4 fT 
                                    CXP = -0.15;
                                    CXG = 0.2;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = 0;
                                    CZR = 0;
                                    CZP = -0.15;
                                }
                            }
                            else if(LC == 6)
                            {
                                        {                                       
                                            // LC 6 leaves all X outputs at zero and fills the W, Y
                                            // and Z groups; CQW is CWV times flp. With fT 0.5: CWV
                                            // 0, CQW 0, CWH 1.2 - 0.55 = 0.65, CYS 0.1, CYR 1, CYG
                                            // -1, CZH 0.5, CZR 1.
                                            CWV = 0.1 - (0.2 * fT);
                                            CQW = (0.1 - (0.2 * fT)) * flp; 
                                            CWH = 1.2 - (1.1 * fT) ;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = 0.2 - (0.2 * fT);
                                            CYR = 1;
                                            CYG = -1;
                                            CZH = 0.7 - (0.4 * fT);
                                            CZR = 1;
                                            CZP = 0;
                                        }
                            }     
                            else if(LC == 7)
                            {                         
                                        {
                                            // LC 7 is LC 6 with every output negated: with fT 0.5,
                                            // CWH -0.65, CYS -0.1 and CZH -0.5.
                                            CWV = (0.2 * fT) - 0.1;
                                            CQW = ((0.2 * fT) - 0.1) * flp; 
                                            CWH = (1.1 * fT) - 1.2;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = (0.2 * fT) - 0.2;
                                            CYR = -1;
                                            CYG = 1;
                                            CZH = (0.4 * fT) - 0.7;
                                            CZR = -1;
                                            CZP = 0;
                                        }
                            } 
                            else if(LC == 8)
                            {            
                                        {
                                            // LC 8 keeps LC 6's CWV, CQW and CZH and negates its
                                            // CWH, CYS, CYR, CYG and CZR: with fT 0.5, CWH -0.65
                                            // and CZH 0.5.
                                            CWV = 0.1 - (0.2 * fT);
                                            CQW = (0.1 - (0.2 * fT)) * flp; 
                                            CWH = (1.1 * fT) - 1.2;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = (0.2 * fT) - 0.2;
                                            CYR = -1;
                                            CYG = 1;
                                            CZH = 0.7 - (0.4 * fT);
                                            CZR = -1;
                                            CZP = 0;
                                        }
                            }       
                            else if(LC == 9)
                            {            
                                        {
                                            // LC 9 is LC 8 with every output negated, so it shares
                                            // CWH, CYS, CYR, CYG and CZR with LC 6 but negates LC
                                            // 6's CWV, CQW and CZH.
                                            CWV = (0.2 * fT) - 0.1;
                                            CQW = ((0.2 * fT) - 0.1) * flp; 
                                            CWH = 1.2 - (1.1 * fT);  
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = 0.2 - (0.2 * fT);
                                            CYR = 1;
                                            CYG = -1;
                                            CZH = (0.4 * fT) - 0.7;
                                            CZR = 1;
                                            CZP = 0;
                                        }
                            }            
                            else if(LC == 10)
                            {            
                                        {
                                            // LC 10 uses fixed Y values and CZH 1, and makes CXP,
                                            // CXG and CZP depend on fT. With fT 0.5: CWV -0.1, CQW
                                            // -0.1 times flp, CWH 0.35, CXP -0.05, CXG 0.05, CZP
                                            // -0.05.
                                            CWV = 0.3 - (0.8 * fT);
                                            CQW = (0.3 - (0.8 * fT)) * flp ; 
                                            CWH = 0.7 - (0.7 * fT) ;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0.1 - (0.3 * fT);
                                            CXG = (0.3 * fT) - 0.1 ;
                                            CYS = -0.9;
                                            CYR = 0.3 ;
                                            CYG = -0.2;
                                            CZH = 1;
                                            CZR = 0.3;
                                            CZP = 0.1 - (0.3 * fT)  ;
                                        }
                            }      
                            else if(LC == 11)
                            {  
                                        {
                                            // LC 11 is LC 10 with every output negated.
                                            CWV = (0.8 * fT) - 0.3;
                                            CQW = ((0.8 * fT) - 0.3) * flp ; 
                                            CWH = (0.7 * fT) - 0.7; 
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = (0.3 * fT) - 0.1;
                                            CXG = 0.1 - (0.3 * fT) ;
                                            CYS = 0.9;
                                            CYR = -0.3;
                                            CYG = 0.2;
                                            CZH = -1;
                                            CZR = -0.3;
                                            CZP = (0.3 * fT) - 0.1  ;
                                        }
                            }      
                            else if(LC == 12)
                            {            
                                        {
                                            // LC 12 keeps LC 10's CWV, CQW, CXP, CXG, CZH and CZP
                                            // and negates its CWH, CYS, CYR, CYG and CZR.
                                            CWV = 0.3 - (0.8 * fT);
                                            CQW = (0.3 - (0.8 * fT)) * flp ; 
                                            CWH = (0.7 * fT) - 0.7;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0.1 - (0.3 * fT);
                                            CXG = (0.3 * fT) - 0.1 ;
                                            CYS = 0.9;
                                            CYR = -0.3 ;
                                            CYG = 0.2;
                                            CZH = 1;
                                            CZR = -0.3;
                                            CZP = 0.1 - (0.3 * fT);
                                        }
                            }            
                            else if(LC == 13)
                            {  
                                        {
                                            // LC 13 is LC 12 with every output negated.
                                            CWV = (0.8 * fT) - 0.3;
                                            CQW = ((0.8 * fT) - 0.3) * flp ; 
                                            CWH = 0.7 - (0.7 * fT);
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = (0.3 * fT) - 0.1;
                                            CXG = 0.1 - (0.3 * fT);
                                            CYS = -0.9;
                                            CYR = 0.3;
                                            CYG = -0.2;
                                            CZH = -1;
                                            CZR = 0.3;
                                            CZP = (0.3 * fT) - 0.1  ;
                                        }
                            }  
                            else if(LC == 14)
                            {   
                                        {
                                            // LC 14 is the first index to fill CWT, and it does so
                                            // from flp_OST. Its CQW factor is -0.35 - 0.2 fT while
                                            // CWV uses -0.3, so CQW is not CWV times flp here.
                                            // With fT 0.5: CWV -0.4, CQW -0.45 times flp, CXS
                                            // -0.1, CXP 0.55, CXG -0.35, CYR -0.05, CYG 0, CZH
                                            // 0.05, CZR -0.05, CZP 0.55.
                                            CWV = -0.3 - (0.2 * fT);
                                            CQW = ((-0.35) - (0.2 * fT)) * flp ; 
                                            CWH = -1;
                                            // CWT takes flp_OST directly, with no fT scaling; only
                                            // its sign changes across LC 14 to 17.
                                            CWT = -flp_OST; 
                                            CXS = (0.1 * fT) - 0.15;
                                            CXP = 0.7 - (0.3 * fT);
                                            CXG = (0.2 * fT) - 0.45;
                                            CYS = 0;
                                            CYR = (0.4 * fT) - 0.25;
                                            CYG = 0.1 - (0.2 * fT);
                                            CZH = (0.2 * fT) - 0.05;
                                            CZR = (0.4 * fT) - 0.25;
                                            CZP = 0.7 - (0.3 * fT);
                                        }
                            }  
                            else if(LC == 15)
                            {          
                                        {
                                            // LC 15 is LC 14 with every output negated, CWT
                                            // included.
                                            CWV = 0.3 + (0.2 * fT);
                                            CQW = (0.35 + (0.2 * fT)) * flp ; 
                                            CWH = 1;
                                            CWT = flp_OST;
                                            CXS = 0.15 - (0.1 * fT);
                                            CXP = (0.3 * fT) - 0.7;
                                            CXG = 0.45 - (0.2 * fT);
                                            CYS = 0;
                                            CYR = 0.25 - (0.4 * fT);
                                            CYG = (0.2 * fT) - 0.1;
                                            CZH = 0.05 - (0.2 * fT);
                                            CZR = 0.25 - (0.4 * fT);
                                            CZP = (0.3 * fT) - 0.7;
                                        }
                            }
                            else if(LC == 16)
                            {         
                                        {
                                            // LC 16 keeps LC 14's CWV, CQW, CXS, CXP, CXG, CZH and
                                            // CZP and negates its CWH, CWT, CYR, CYG and CZR, so
                                            // CWT is +flp_OST here.
                                            CWV = (-0.3) - (0.2 * fT);
                                            CQW = (-0.35 - (0.2 * fT)) * flp ; 
                                            CWH = 1;
                                            CWT = flp_OST;
                                            CXS = (0.1 * fT) - 0.15;
                                            CXP = 0.7 - (0.3 * fT);
                                            CXG = (0.2 * fT) - 0.45;
                                            CYS = 0 ;
                                            CYR = 0.25 - (0.4 * fT);
                                            CYG = (0.2 * fT) - 0.1;
                                            CZH = (0.2 * fT) - 0.05;
                                            CZR = 0.25 - (0.4 * fT);
                                            CZP = 0.7 - (0.3 * fT);
                                        }
                            }
                            else if(LC == 17)
                            {   
                                        {
                                            // LC 17 is LC 16 with every output negated, so CWT
                                            // returns to -flp_OST.
                                            CWV = 0.3 + (0.2 * fT);
                                            CQW = (0.35 + (0.2 * fT)) * flp ; 
                                            CWH = -1;
                                            CWT = - flp_OST;
                                            CXS = 0.15 - (0.1 * fT);
                                            CXP = (0.3 * fT) - 0.7;
                                            CXG = 0.45 - (0.2 * fT);
                                            CYS = 0;
                                            CYR = (0.4 * fT) - 0.25;
                                            CYG = 0.1 - (0.2 * fT);
                                            CZH = 0.05 - (0.2 * fT);
                                            CZR = (0.4 * fT) - 0.25;
                                            CZP = (0.3 * fT) - 0.7;
                                        }
                            }
                            else if(LC == 18)
                            {
                                        {
                                            // In LC 18 the CQW factor is 0.8 times CWV (0.6 = 0.8
                                            // × 0.75, 0.4 = 0.8 × 0.5). With fT 0.5: CWV 0.5, CQW
                                            // 0.4 times flp, CWH 0.65, CYS -0.25, CYR 0.2, CYG
                                            // -0.15, CZH -0.1, CZR 0.2, CZP 1.
                                            CWV = 0.75 - (0.5 * fT);
                                            CQW = (0.6 - (0.4 * fT)) * flp ; 
                                            CWH = 0.55 + (0.2 * fT);
                                            // LC 18 to 21 fill CWT from flp_OSA instead of
                                            // flp_OST, again unscaled, with the sign set per
                                            // index.
                                            CWT = -flp_OSA;
                                            CXS = -0.45;
                                            CXP = 0.5;
                                            CXG = -0.8;
                                            CYS = -0.2 - (0.1 * fT);
                                            CYR = (0.3 - (0.2 * fT));
                                            CYG = (0.1 * fT) - 0.2;
                                            CZH = -(0.2 * fT);
                                            CZR = 0.3 - (0.2 * fT);
                                            CZP = 1;
                                        }
                            }
                            else if(LC == 19)
                            {    
                                        {
                                            // LC 19 is LC 18 with every output negated.
                                            CWV = - (0.75 - (0.5 * fT));
                                            CQW = (- (0.6 - (0.4 * fT))) * flp ; 
                                            CWH = -(0.55 + (0.2 * fT));
                                            CWT = flp_OSA;
                                            CXS = 0.45;
                                            CXP = -0.5;
                                            CXG = 0.8;
                                            CYS = 0.2 + (0.1 * fT);
                                            CYR = (0.2 * fT) - 0.3;
                                            CYG = 0.2 - (0.1 * fT);
                                            CZH = 0.2 * fT;
                                            CZR = (0.2 * fT) - 0.3;
                                            CZP = -1;
                                        }
                            }
                            else if(LC == 20)
                            {        
                                        {
                                            // LC 20 keeps LC 18's CWV, CQW, CXS, CXP, CXG, CZH and
                                            // CZP and negates its CWH, CWT, CYS, CYR, CYG and CZR.
                                            CWV = 0.75 - (0.5 * fT);
                                            CQW = (0.6 - (0.4 * fT)) * flp ; 
                                            CWH = -(0.55 + (0.2 * fT));
                                            CWT = flp_OSA;
                                            CXS = -0.45;
                                            CXP = 0.5;
                                            CXG = -0.8;
                                            CYS = 0.2 + (0.1 * fT);
                                            CYR = (0.2 * fT) - 0.3;
                                            CYG = 0.2 - (0.1 * fT);
                                            CZH = -(0.2 * fT);
                                            // Multiplication binds first, so this is (0.2 × fT) -
                                            // 0.3, the same value as CYR above; fT 0.5 gives -0.2.
                                            CZR = 0.2 * fT-0.3;
                                            CZP = 1;
                                        }
                            }
                            else if(LC == 21)
                            {         
                                        {
                                            // LC 21 is LC 20 with every output negated.
                                            CWV = -(0.75 - (0.5 * fT));
                                            CQW = (-(0.6 - (0.4 * fT))) * flp; 
                                            CWH = 0.55 + (0.2 * fT);
                                            CWT = -flp_OSA;
                                            CXS = 0.45;
                                            CXP = -0.5;
                                            CXG = 0.8;
                                            CYS = -0.2 - (0.1 * fT);
                                            CYR = 0.3 - (0.2 * fT);
                                            CYG = (0.1 * fT) - 0.2;
                                            CZH = 0.2 * fT;
                                            CZR = 0.3 - (0.2 * fT);
                                            CZP = -1;
                                        }
                            }
                            else if(LC == -1) // Else no match found
                            {
                                // An LC of -1 is accepted: the outputs stay zero and retVal stays
                                // true, unlike any other index the chain does not list.
                                CWV = 0;
                                CQW = 0;
                                CWH = 0;
                                CWT = 0;
                                CXS = 0;
                                CXP = 0;
                                CXG = 0;
                                CYS = 0;
                                CYR = 0;
                                CYG = 0;
                                CZH = 0;
                                CZR = 0;
                                CZP = 0;
                            }
                    else
                    {
                        // Any LC outside 0 to 21 and other than -1 lands here; the outputs keep
                        // their zeros and the predicate reports false.
                        retVal = false;
                    } 
                }
                #pragma warning disable PreAction

	 	catch(System.Exception exc)
                {
// The exception is passed to _PreActionExceptionLog and not rethrown. retVal keeps the value it
// held when the exception was raised, and the outputs keep whatever the branch had assigned up to
// that point.
_PreActionExceptionLog(exc);

                }
                #pragma warning restore PreAction

                // The logging below keys off this value, so it reflects both the table outcome and
                // any caught exception.
                result = retVal;
                // _TrueLog or _FalseLog runs only when rts is set and at Enterprise level; outside
                // that level a true or false result leaves no trace.
                if(result)
                {
                    if(rts != null)
                    {
                        if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                        {
                            _TrueLog();
                        }
                    }    
                }
                else if(!result)
                {
                    if(rts != null)
                    {
                        if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                        {
                            _FalseLog(); 
                        }
                    }
                    result = false;    
                }
                // ExitPredicate runs on both true and false results and records the final output
                // values, which for a false result are the zeros set at the start.
                if(rts != null)
                {
                    if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                    {
                        // As with EnterPredicate, the names array and the values array are
                        // parallel and must stay in the same order as the out parameters.
                        rts.ExitPredicate(new string[] {"CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP"}, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
                    }
                }
                return result;
            }
            #endregion
        /// <summary>
        /// Like the flag above, it is initialized true through the interrupted declaration, and it
        /// is set again by LCFFatigue_Jan2018_OK even though its name does not follow that method's
        /// name.
        /// </summary>
        public bool TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed    
        #region Table Rule Calculation. 
            = true;
            /// <summary>
            /// Fatigue variant of the load-combination lookup with the same thirteen outputs. It
            /// takes no L1 or flp_OSA, and it lists LC 0, 1, 4 to 17 and -1. LC 2, 3 and anything
            /// above 17 return false with zero outputs.
            /// </summary>
            public bool LCFFatigue_Jan2018_OK(int LC, double flp, double flp_OST, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
            {
                bool result = false;
                if(rts != null)
                {
                    #pragma warning disable  CS0219 
                    bool exqEval = rts.ExhaustiveEvaluation;  
                    if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                    {
                        // Only four inputs are traced here, matching the four value parameters of
                        // this method.
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"LC", "flp", "flp_OST", "fT"}, new object[] { LC, flp, flp_OST, fT });
                    }
                }
                // Output Parameters Initialization 
                    CWV = 0;
                    CQW = 0;
                    CWH = 0;
                    CWT = 0;
                    CXS = 0;
                    CXP = 0;
                    CXG = 0;
                    CYS = 0;
                    CYR = 0;
                    CYG = 0;
                    CZH = 0;
                    CZR = 0;
                    CZP = 0;
                // The zeroed outputs again cover definite assignment and are what an unlisted LC,
                // such as 2 or 3, returns.
                bool retVal = false;
                TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed = true;
                try
                {
                    // As in the static table, every listed branch, -1 included, leaves this true.
                    retVal = true;
                    // Here 0.3 - 0.2 * fT means 0.3 - (0.2 × fT) by precedence. With fT 0.5: CXS
                    // 0.2, CXP -0.6, CXG 0.2 + 0.4 = 0.6, CZH 0.4 - 0.15 = 0.25, CZP -0.6.
                    if (LC == 0)
                            {
                                {    
                                    CWV = -1;
                                    CQW = -1 * flp;
                                    CWH = 0;
                                    CWT = 0;
                                    CXS = 0.3 - 0.2 * fT;
                                    CXP = -0.6;
                                    CXG = 0.4 * fT + 0.4;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = 0.8 * fT - 0.15;
                                    CZR = 0;
                                    CZP = -0.6;
                                }
                            }     
                            else if(LC == 1)
                            {
                                {   
                                    // LC 1 is LC 0 with every output negated: with fT 0.5, CXS
                                    // -0.2, CXG -0.6 and CZH -0.25.
                                    CWV = 1;
                                    CQW = 1 * flp;
                                    CWH = 0;
                                    CWT = 0;
                                    CXS = 0.2 * fT - 0.3;
                                    CXP = 0.6;
                                    CXG = -0.4 * fT - 0.4;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = 0.15 - 0.8 * fT;
                                    CZR = 0;
                                    CZP = 0.6;
                                }
                            }  
                            else if(LC == 4)
                            {
                                {   
                                    // Unlike the static table's LC 4, CQW here is CWV times flp;
                                    // with fT 0.5, CWV is -0.75 - 0.1 = -0.85, CQW is -0.85 times
                                    // flp and CXS is 0.
                                    CWV = -0.75 - 0.2 * fT;
                                    CQW = ( - 0.75 - 0.2 * fT) * flp ;
                                    CWH = 0;
                                    CWT = 0;
                                    CXS = -0.4 * fT + 0.2;
                                    CXP = 0.1;
                                    CXG = -0.15;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = 0;
                                    CZR = 0;
                                    CZP = 0.1;
                                }
                            }  
                            else if(LC == 5)
                            {
                                {   
                                    // LC 5 is LC 4 with every output negated.
                                    CWV = 0.75 + 0.2 * fT;
                                    CQW = (0.75 + 0.2 * fT) * flp ;
                                    CWH = 0;
                                    CWT = 0; 
                                    CXS = 0.4 * fT - 0.2;
                                    CXP = -0.1;
                                    CXG = 0.15;
                                    CYS = 0;
                                    CYR = 0;
                                    CYG = 0;
                                    CZH = 0;
                                    CZR = 0;
                                    CZP = -0.1;
                                }
                            }
                            else if(LC == 6)
                            {
                                        {  
                                            // LC 6 to 9 match the static table's pattern except
                                            // that CWH uses 1.1 - fT; with fT 0.5 this gives 0.6
                                            // where the static table gives 0.65.
                                            CWV = 0.1 - (0.2 * fT);
                                            CQW = (0.1 - (0.2 * fT)) * flp; 
                                            CWH = 1.1 - fT ;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = 0.2 - (0.2 * fT);
                                            CYR = 1;
                                            CYG = -1;
                                            CZH = 0.7 - (0.4 * fT);
                                            CZR = 1;
                                            CZP = 0;
                                        }
                            }     
                            else if(LC == 7)
                            {  
                                        {
                                            // LC 7 is LC 6 with every output negated.
                                            CWV = (0.2 * fT) - 0.1;
                                            CQW = ((0.2 * fT) - 0.1) * flp; 
                                            CWH = fT - 1.1;  
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = (0.2 * fT) - 0.2;
                                            CYR = -1;
                                            CYG = 1;
                                            CZH = (0.4 * fT) - 0.7;
                                            CZR = -1;
                                            CZP = 0;
                                        }
                            }  
                            else if(LC == 8)
                            {   
                                        {
                                            // LC 8 keeps LC 6's CWV, CQW and CZH and negates its
                                            // CWH, CYS, CYR, CYG and CZR.
                                            CWV = 0.1 - (0.2 * fT);
                                            CQW = (0.1 - (0.2 * fT)) * flp; 
                                            CWH = fT - 1.1;  
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = (0.2 * fT) - 0.2;
                                            CYR = -1;
                                            CYG = 1;
                                            CZH = 0.7 - (0.4 * fT);
                                            CZR = -1;
                                            CZP = 0;
                                        }
                            }  
                            else if(LC == 9)
                            {    
                                        {
                                            // LC 9 is LC 8 with every output negated.
                                            CWV = (0.2 * fT) - 0.1;
                                            CQW = ((0.2 * fT) - 0.1) * flp ; 
                                            CWH = 1.1 - fT;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = 0.2 - (0.2 * fT);
                                            CYR = 1;
                                            CYG = -1;
                                            CZH = (0.4 * fT) - 0.7;
                                            CZR = 1;
                                            CZP = 0;
                                        }
                            }
                            else if(LC == 10)
                            {  
                                        {
                                            // Unlike the static table, LC 10 to 13 leave CXP, CXG
                                            // and CZP at zero and use ±0.95 for CYS. With fT 0.5:
                                            // CWV -0.1, CWH 0.3.
                                            CWV = 0.3 - (0.8 * fT);
                                            CQW = (0.3 - (0.8 * fT)) * flp ; 
                                            CWH = 0.6 - (0.6 * fT);
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = -0.95;
                                            CYR = 0.3;
                                            CYG = -0.2;
                                            CZH = 1;
                                            CZR = 0.3;
                                            CZP = 0;
                                        }
                            }  
                            else if(LC == 11)
                            {     
                                        {
                                            // LC 11 is LC 10 with every output negated.
                                            CWV = (0.8 * fT) - 0.3;
                                            CQW = ((0.8 * fT) - 0.3) * flp ; 
                                            CWH = (0.6 * fT) - 0.6;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = 0.95;
                                            CYR = -0.3;
                                            CYG = 0.2;
                                            CZH = -1;
                                            CZR = -0.3;
                                            CZP = 0;
                                        }
                            }     
                            else if(LC == 12)
                            {          
                                        {
                                            // LC 12 keeps LC 10's CWV, CQW and CZH and negates its
                                            // CWH, CYS, CYR, CYG and CZR.
                                            CWV = 0.3 - (0.8 * fT);
                                            CQW = (0.3 - (0.8 * fT)) * flp ; 
                                            CWH = (0.6 * fT) - 0.6;
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = 0.95;
                                            CYR = -0.3;
                                            CYG = 0.2;
                                            CZH = 1;
                                            CZR = -0.3;
                                            CZP = 0;
                                        }
                            }  
                            else if(LC == 13)
                            {          
                                        {
                                            // LC 13 is LC 12 with every output negated.
                                            CWV = (0.8 * fT) - 0.3;
                                            CQW = ((0.8 * fT) - 0.3) * flp ; 
                                            CWH = 0.6 - (0.6 * fT);
                                            CWT = 0;
                                            CXS = 0;
                                            CXP = 0;
                                            CXG = 0;
                                            CYS = -0.95;
                                            CYR = 0.3;
                                            CYG = -0.2;
                                            CZH = -1;
                                            CZR = 0.3;
                                            CZP = 0;
                                        }
                            }   
                            else if(LC == 14)
                            {          
                                        {
                                            // Here CWV and CZH are fixed, -0.4 and -0.05, and CQW
                                            // is CWV times flp. With fT 0.5: CXS -0.15, CXP 0.3,
                                            // CXG -0.3, CYR -0.1, CYG 0.05, CZR -0.1, CZP 0.3, CWT
                                            // -flp_OST.
                                            CWV = -0.4;
                                            CQW = (-0.4) * flp ; 
                                            CWH = -1;
                                            CWT = -flp_OST;
                                            CXS = -0.25 + 0.2 * fT;
                                            CXP = 0.4 - 0.2 * fT;
                                            CXG = -0.4 + 0.2 * fT;
                                            CYS = 0;
                                            CYR = -0.4 + 0.6 * fT;
                                            CYG = 0.2 - 0.3 * fT;
                                            CZH = -0.05;
                                            CZR = -0.4 + 0.6 * fT;
                                            CZP = 0.4 - 0.2 * fT;
                                        }
                            }  
                            else if(LC == 15)
                            {          
                                        {
                                            // LC 15 is LC 14 with every output negated.
                                            CWV = 0.4;
                                            CQW = 0.4 * flp ; 
                                            CWH = 1;
                                            CWT = flp_OST;
                                            CXS = 0.25 - 0.2 * fT;
                                            CXP = -0.4 + 0.2 * fT;
                                            CXG = 0.4 - 0.2 * fT;
                                            CYS = 0;
                                            CYR = 0.4 - 0.6 * fT;
                                            CYG = -0.2 + 0.3 * fT;
                                            CZH = 0.05;
                                            CZR = 0.4 - 0.6 * fT;
                                            CZP = -0.4 + 0.2 * fT;
                                        }
                            }
                            else if(LC == 16)
                            {           
                                        {
                                            // LC 16 keeps LC 14's CWV, CQW, CXS, CXP, CXG, CZH and
                                            // CZP and negates its CWH, CWT, CYR, CYG and CZR.
                                            CWV = (-0.4);
                                            CQW = -0.4 * flp ; 
                                            CWH = 1;
                                            CWT = flp_OST;
                                            CXS = -0.25 + 0.2 * fT;
                                            CXP = 0.4 - 0.2 * fT;
                                            CXG = -0.4 + 0.2 * fT;
                                            CYS = 0 ;
                                            CYR = 0.4 - 0.6 * fT;
                                            CYG = -0.2 + 0.3 * fT;
                                            CZH = -0.05;
                                            CZR = 0.4 - 0.6 * fT;
                                            CZP = 0.4 - 0.2 * fT;
                                        }
                            }
                            else if(LC == 17)
                            {           
                                        {
                                            // LC 17 is LC 16 with every output negated.
                                            CWV = 0.4;
                                            CQW = 0.4 * flp ; 
                                            CWH = -1;
                                            CWT = - flp_OST;
                                            CXS = 0.25 - 0.2 * fT;
                                            CXP = -0.4 + 0.2 * fT;
                                            CXG = 0.4 - 0.2 * fT;
                                            CYS = 0;
                                            CYR = -0.4 + 0.6 * fT;
                                            CYG = 0.2 - 0.3 * fT;
                                            CZH = 0.05;
                                            CZR = -0.4 + 0.6 * fT;
                                            CZP = -0.4 + 0.2 * fT;
                                        }
                            }
                            else if(LC == -1) // Else no match found
                            {
                                // As in the static table, -1 gives zeros with a true result.
                                CWV = 0;
                                CQW = 0;
                                CWH = 0;
                                CWT = 0;
                                CXS = 0;
                                CXP = 0;
                                CXG = 0;
                                CYS = 0;
                                CYR = 0;
                                CYG = 0;
                                CZH = 0;
                                CZR = 0;
                                CZP = 0;
                            }
                    else
                    {
                        // LC 2, 3, anything above 17 and any other unlisted value end here with a
                        // false result.
                        retVal = false;
                    } 
                }
                #pragma warning disable PreAction

	 	catch(System.Exception exc)
                {
// The exception is logged and swallowed; the predicate then returns whatever retVal held.
_PreActionExceptionLog(exc);

                }
                #pragma warning restore PreAction

                // Result logging and ExitPredicate follow the same Enterprise-only path as in the
                // static table.
                result = retVal;
                if(result)
                {
                    if(rts != null)
                    {
                        if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                        {
                            _TrueLog();
                        }
                    }    
                }
                else if(!result)
                {
                    if(rts != null)
                    {
                        if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                        {
                            _FalseLog(); 
                        }
                    }
                    result = false;    
                }
                if(rts != null)
                {
                    if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                    {
                        // The output names and values go to the trace in out-parameter order,
                        // after the lookup.
                        rts.ExitPredicate(new string[] {"CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP"}, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
                    }
                }
                return result;
            }
            #endregion
        /// <summary>
        /// Initialized true through the same split declaration, and set again by
        /// PrimSupportMemberMinimumNetThickness_Jul2022_OK on each call.
        /// </summary>
        public bool TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Jul2022_Tablerule_Executed    
        #region Table Rule Calculation. 
            = true;
            /// <summary>
            /// Picks a pair of coefficients, a_coef and b_coef, from a location enum and three
            /// flags. The flags matter only for WT_SID and WT_CBHD; every other listed location
            /// gets a fixed pair. Branch order decides the result, so reordering the first four
            /// branches would change which pair some flag combinations receive.
            /// </summary>
            public bool PrimSupportMemberMinimumNetThickness_Jul2022_OK(RuleInterfaces.MELVENIX_RV5.EnumPSMLocation location, bool isCargoShip, bool isBelowLBHD, bool isOutsideCargoArea, out double a_coef, out double b_coef)
            {
                bool result = false;
                if(rts != null)
                {
                    #pragma warning disable  CS0219 
                    bool exqEval = rts.ExhaustiveEvaluation;  
                    if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                    {
                        // The four inputs are traced in parameter order; the enum is boxed with
                        // its value.
                        rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"location", "isCargoShip", "isBelowLBHD", "isOutsideCargoArea"}, new object[] { location, isCargoShip, isBelowLBHD, isOutsideCargoArea });
                    }
                }
                // Output Parameters Initialization 
                    a_coef = 0;
                    b_coef = 0;
                // With both coefficients at zero, an unlisted location returns (0, 0) along with a
                // false result.
                bool retVal = false;
                TableHSR_Ch6_Sc3_PrimSupportMemberMinimumNetThickness_Jul2022_Tablerule_Executed = true;
                try
                {
                    // Any location the chain lists yields true; only the final else clears it.
                    retVal = true;
                    // First branch: WT_SID or WT_CBHD below LBHD and inside the cargo area gets
                    // (5, 0.03), whether or not it is a cargo ship.
                    if (((location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_SID) || (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_CBHD)) && (isBelowLBHD && !isOutsideCargoArea))
                            {
                                {    
                                    a_coef = 5;
                                    b_coef = 0.03;
                                }
                            }     
                            else if(((location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_SID) || (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_CBHD)) && isOutsideCargoArea && isCargoShip)
                            {
                                {                                 
                                            // Reached for WT_SID or WT_CBHD outside the cargo area
                                            // on a cargo ship; the pair is the same (5, 0.03).
                                            a_coef = 5;
                                            b_coef = 0.03;
                                }
                            }                      
                            else if(((location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_SID) || (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_CBHD)) && (!isCargoShip))
                            {
                                {                             
                                            // Any remaining WT_SID or WT_CBHD on a ship that is
                                            // not a cargo ship also gets (5, 0.03). After the
                                            // first three branches, the only WT_SID or WT_CBHD
                                            // case left is a cargo ship, inside the cargo area,
                                            // not below LBHD.
                                            a_coef = 5;
                                            b_coef = 0.03;
                                }
                            }
                            else if((location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_DECK) || (((location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_SID) || (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_CBHD)) && ((isCargoShip == true) && (isOutsideCargoArea == false) && (isBelowLBHD == false))))
                            {
                                // WT_DECK reaches this branch whatever the flags, because the
                                // three branches above require WT_SID or WT_CBHD. The second half
                                // of the condition matches exactly the one WT_SID or WT_CBHD case
                                // those branches leave, so both get (5, 0.017).
                                a_coef = 5;
                                b_coef = 0.017;
                            }
                            else if(location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.BULKHEAD_WT_CBHD) 
                            {
                                // BULKHEAD_WT_CBHD is a separate enum value from WT_CBHD and
                                // ignores the flags: (5, 0.025).
                                a_coef = 5;
                                b_coef = 0.025;
                            }
                            else if(location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_INNER_LONGISUDINAL_BULKHEAD) 
                            {
                                // Fixed pair (5, 0.015) for WT_INNER_LONGISUDINAL_BULKHEAD,
                                // independent of the flags.
                                a_coef = 5;
                                b_coef = 0.015;
                            }
                            else if((location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.BULKHEAD_HORIZ_CORR) || (location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.BULKHEAD_VERT_CORR)) 
                            {
                                // Both corrugated bulkhead values share (4.5, 0.015).
                                a_coef = 4.5;
                                b_coef = 0.015;
                            }
                            else if(location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_INNER_TRANSVERSE_BULKHEAD) 
                            {
                                // WT_INNER_TRANSVERSE_BULKHEAD and WT_TRANSVERSE_BULKHEAD, in the
                                // next branch, both yield (4.5, 0.010).
                                a_coef = 4.5;
                                b_coef = 0.010;
                            }
                            else if(location == RuleInterfaces.MELVENIX_RV5.EnumPSMLocation.WT_TRANSVERSE_BULKHEAD) 
                            {
                                a_coef = 4.5;
                                b_coef = 0.010;
                            }
                            else
                    {
                        // Any other enum value ends here, leaving (0, 0) and a false result.
                        retVal = false;
                    } 
                }
                #pragma warning disable PreAction

	 	catch(System.Exception exc)
                {
// The exception is logged and swallowed, and the coefficients keep whatever had been assigned when
// it was raised.
_PreActionExceptionLog(exc);

                }
                #pragma warning restore PreAction

                // The true/false logging below follows the same Enterprise-only rules as the
                // load-combination predicates.
                result = retVal;
                if(result)
                {
                    if(rts != null)
                    {
                        if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                        {
                            _TrueLog();
                        }
                    }    
                }
                else if(!result)
                {
                    if(rts != null)
                    {
                        if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                        {
                            _FalseLog(); 
                        }
                    }
                    result = false;    
                }
                if(rts != null)
                {
                    if(rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Enterprise)
                    {
                        // Records the two coefficients on both true and false results; for a false
                        // result they are (0, 0).
                        rts.ExitPredicate(new string[] {"a_coef", "b_coef"}, new object[] { a_coef, b_coef });
                    }
                }
                // Callers should check this value before using the coefficients, since (0, 0) is
                // also what an unlisted location produces.
                return result;
            }
            #endregion
    }
}
