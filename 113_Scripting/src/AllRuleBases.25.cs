/*
 * Computes hull design-load inputs as boolean rule predicates. The inputs cover pressure
 * coefficients and minimum pressures for superstructure and deckhouse walls, hold and hatch
 * geometry, and internal-pressure parameters such as slope, density and heights. Most methods
 * share one shape: zero the out value, set an execution flag field, test a guard, compute the
 * value inside a try when the guard holds, and return the guard result; entry, true/false and exit
 * records go through rts only at predicate-logging level. Coefficient_fn, Vh_OK and
 * hC_BulkLoadedToUpperDeck chain helper predicates with short-circuiting &&, so a helper's out
 * value feeds the formula only if every earlier helper succeeded. Kc_OK, hair_OK and Ppv_OK
 * instead try a first sub-predicate and fall back to a second, honouring rts.ExhaustiveEvaluation.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using System.Reflection;
using CommonMath = System.Math;
using Math = System.Math;

namespace Scripting
{
    public partial class AllRuleBases
    {
        /// <summary>
        /// Picks coefficient n from a cascade of bulkhead-position and tier tests, using rule
        /// length L and position x. It returns false only when x_OK or RuleLength_L2 fails. Once
        /// both succeed it returns true even if no branch below matches, and in that case n stays
        /// 0.
        /// </summary>
        private bool Coefficient_fn(GALDALOR.Nauticus.Hull.Model.Ship shipHM, HSRCommonType HSRCommon, double x_dist, MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads, out double n)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                // At predicate-logging level, rts receives the current method plus parallel arrays
                // of parameter names and values, which must stay in the same order; the
                // ExitPredicate call at the end reports n the same way.
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"shipHM", @"HSRCommon", @"x_dist", @"level1Pos", @"HSRDesignLoads"}, new object[]{ shipHM,  HSRCommon,  x_dist,  level1Pos,  HSRDesignLoads});
            }
            // n is zeroed before any test, so a false return, or an exception inside the action,
            // still leaves a defined value.
            n = 0;
            double x = 0;
            double L = 0;

            // The flag is set on entry, before the guard, so it records that the method ran even
            // when the guard then fails.
            HSR_Ch4_Sc5_ExternalPressure_CoefficientFn_Executed = true;
            // && short-circuits: if x_OK fails, RuleLength_L2 is never called and L stays 0.
            temp_ok = x_OK(shipHM, x_dist, out x) && RuleLength_L2(shipHM, out L);
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    // Position tests run in a fixed order and the first match wins; moving the
                    // protected-front or side test ahead of this one would change which formula a
                    // bulkhead gets. An exception from these tests, e.g. from a null
                    // HSRDesignLoads, is caught below and the method still returns true.
                    if(IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse))
                    {
                        if(Is1stTierOfDeckhouse_OK(HSRDesignLoads))
                        {
                            // With L = 200: 20 + 200/12 ≈ 36.67.
                            n = 20 + L/12;
                        }
                        else
                        {
                            if(Is2ndTierOfDeckhouse_OK(HSRDesignLoads))
                            {
                                // With L = 200: 10 + 200/12 ≈ 26.67.
                                n = 10 + L/12;
                            }
                            else
                            {
                                // Every tier that is neither first nor second lands here; with L =
                                // 200: 5 + 200/15 ≈ 18.33. The same expression serves the
                                // protected-front and side cases below.
                                n = 5 + L/15;
                            }
                        }

                    }
                    else
                    {
                        if(IsProtectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsFrontBhdProtectedBehindOtherDeckhouse))
                        {
                            n = 5 + L/15;
                        }
                        else
                        {
                            if(IsSideBulkhead_OK(level1Pos))
                            {
                                n = 5 + L/15;
                            }
                            else
                            {
                                // If the aft-end test also fails, nothing is assigned and n keeps
                                // its initial 0 while the method returns true.
                                if(IsAftEndBulkhead_OK(level1Pos))
                                {
                                    if(IsForwardOfAmidships_OK(shipHM, x_dist))
                                    {
                                        // With L = 200 and x = 50: 5 + 2 − 4·50/200 = 6.
                                        n = 5 + L/100 - 4 * x/L;
                                    }
                                    else
                                    {
                                        // With L = 200 and x = 150: 7 + 2 − 8·150/200 = 3.
                                        n = 7 + L/100 - 8 * x/L;
                                    }
                                }
                            }
                        }
                   
                    }
              
                }
                catch(Exception runtimeRulesException) 
                {
                    // Catching here keeps temp_ok true, so the caller sees success with whatever n
                    // held when the exception was raised.
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    // On the false path only a false record is logged; n keeps its zero.
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"n"}, new object[]{n});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Chooses minimum pressure PA_min from the main-dimension length L and the deckhouse tier.
        /// Only ships with L above 90 qualify; for L ≤ 90 it returns false with PA_min 0.
        /// </summary>
        private bool PAmin(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MEnumLevel1 level1Pos, HSRDesignLoadsType HSRDesignLoads, out double PA_min)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"shipHM", @"level1Pos", @"HSRDesignLoads"}, new object[]{ shipHM,  level1Pos,  HSRDesignLoads});
            }
            PA_min = 0;
            double L = 0;

            HSR_Ch4_Sc5_ExternalPressure_PAminEndBulkheadsOfSuperstructuresAndDeckhouseWalls_Executed = true;

            try 
            {
                // Read inside a try so that a null shipHM or MainDimensions is logged rather than
                // thrown; L then stays 0, the guard below fails and the method returns false.
                L = shipHM.MainDimensions.L;
            }
            catch(Exception runtimeRulesException) 
            {
                _PreActionExceptionLog(runtimeRulesException);
            }
         
            temp_ok = L > 90;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    // Tiers above 3 get 12.5 regardless of L or bulkhead position. TierNo has no
                    // lower bound check, so 0 or negative tiers take the length-based branches
                    // below.
                    if(HSRDesignLoads.TierNo > 3)
                    {
                        PA_min = 12.5;
                    }
                    else
                    {
                        if(L > 250)
                        {
                            // Only a front bulkhead on tier 1 gets the higher value; tiers 2 and
                            // 3, and any non-front position, take 25.
                            if(IsFrontBulkhead_OK(level1Pos) && HSRDesignLoads.TierNo == 1)
                            {
                                PA_min = 50;
                            }
                            else
                            {
                                PA_min = 25;
                            }

                        }
                        else
                        {
                            if(IsFrontBulkhead_OK(level1Pos) && HSRDesignLoads.TierNo == 1)
                            {
                                // With L = 200: 25 + 20 = 45. At L = 250 this gives 50 and the
                                // branch below gives 25, matching the fixed values used above 250,
                                // so the result has no jump at that boundary.
                                PA_min = 25 + L/10;
                            }
                            else
                            {
                                // With L = 200: 12.5 + 200/20 = 22.5.
                                PA_min = 12.5 + L/20;
                            }
                        }
                   
                    }
              
                }
                catch(Exception runtimeRulesException) 
                {
                    // An exception here leaves PA_min at its last assigned value and the method
                    // still returns true.
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"PA_min"}, new object[]{PA_min});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// True for every level1Pos except SuperSide; IsSuperSide_OK below is its exact complement,
        /// so exactly one of the two holds for any value.
        /// </summary>
        private bool IsNotSuperSide_OK(MEnumLevel1 level1Pos)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"level1Pos"}, new object[]{ level1Pos});
            }
            HSR_Ch4_Sc5_ExternalPressure_IsNotSuperSide_OK_Executed = true;
            temp_ok = level1Pos != MEnumLevel1.SuperSide;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                // There is no out value, so the exit record carries empty arrays.
                rts.ExitPredicate(new string[]{}, new object[]{});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// True only when level1Pos equals SuperSide; it sets its own flag field, separate from the
        /// one in IsNotSuperSide_OK.
        /// </summary>
        private bool IsSuperSide_OK(MEnumLevel1 level1Pos)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"level1Pos"}, new object[]{ level1Pos});
            }
            HSR_Ch4_Sc5_ExternalPressure_IsSuperSide_OK_Executed = true;
            temp_ok = level1Pos == MEnumLevel1.SuperSide;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{}, new object[]{});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Accepts zero and positive slopes and copies them unchanged; a negative slope returns
        /// false with slope 0.
        /// </summary>
        private bool Slope_OK(double slope_in, out double slope)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"slope_in"}, new object[]{ slope_in});
            }
            slope = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Slope_OKAngleBetweenPanelAndHorizontalPlane_Executed = true;
            temp_ok = slope_in >= 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    slope = slope_in;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"slope"}, new object[]{slope});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Vh is fL minus Vhc, where fL comes from Vfull_OK on the compartment volume and Vhc from
        /// Vhc_OK on the hatch. The difference must be strictly positive or the method returns
        /// false with Vh 0.
        /// </summary>
        private bool Vh_OK(CSRHCompartmentData compData, double zDeckHatch, out double Vh)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"compData", @"zDeckHatch"}, new object[]{ compData,  zDeckHatch});
            }
            Vh = 0;
            double fL = 0;
            double Vhc = 0;
            double lenHatch = 0;
            double breadthHatch = 0;
            double topOfHatch = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_Vh_OKVolumeOfCargoHoldExcludingHatchCoaming_Executed = true;

            try 
            {
                // Hatch length, breadth and top are multiplied by 1000 before Vhc_OK sees them,
                // while zDeckHatch is passed as given. If compData is null, the exception is
                // logged and all three stay 0.
                lenHatch = compData.LengthOfHatch * 1000;
                breadthHatch = compData.BreadthOfHatch * 1000;
                topOfHatch = compData.TopOfHatch * 1000;
            }
            catch(Exception runtimeRulesException) 
            {
                _PreActionExceptionLog(runtimeRulesException);
            }
         
            // compData.Volume is read here, outside any try, so an exception from it reaches the
            // caller. Vhc_OK runs only if Vfull_OK succeeded. Example: fL = 5000 and Vhc = 300
            // pass, giving Vh = 4700; fL = 300 and Vhc = 300 give a difference of 0 and return
            // false.
            temp_ok = Vfull_OK(compData.Volume, out fL) && Vhc_OK(lenHatch, breadthHatch, zDeckHatch, topOfHatch, out Vhc) && fL - Vhc > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    Vh = fL - Vhc;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"Vh"}, new object[]{Vh});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Accepts only a strictly positive mean breadth and scales it by 1/1000, e.g. 32000 → 32;
        /// zero or a negative value returns false with Bh 0.
        /// </summary>
        private bool Bh_OK(double bHoldMean_in, out double Bh)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"bHoldMean_in"}, new object[]{ bHoldMean_in});
            }
            Bh = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Bh_OKMeanBreadthOfTheCargoHold_Executed = true;
            temp_ok = bHoldMean_in > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    Bh = bHoldMean_in/1000;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"Bh"}, new object[]{Bh});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Public entry that computes height hc for a bulk-loaded hold from five helper predicates
        /// chained in the guard. Any load type other than BulkLoaded returns false with hc 0.
        /// </summary>
        public bool hC_BulkLoadedToUpperDeck(GALDALOR.Nauticus.Hull.Model.Ship shipHM, CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, CrossSectionDimensions csDimensions, out double hc)
        {
            bool temp_ok;

         {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }  
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"shipHM", @"compData", @"compLoad", @"csDimensions"}, new object[]{ shipHM,  compData,  compLoad,  csDimensions});
            }
            hc = 0;
            double hHPU = 0;
            double S0 = 0;
            double Bh = 0;
            double Lh = 0;
            double Vhc = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_HC_BulkLoadedToUpperDeck_Executed = true;
         
            // The guard runs outside any try, so a null compLoad, csDimensions or compData throws
            // to the caller. Evaluation stops at the first failing term, and later helpers are not
            // called. Lh_OK receives compData.Length × 1000 and divides by 1000, so Lh equals
            // compData.Length. Bh_OK and Lh_OK require positive inputs, which keeps both divisors
            // below non-zero.
            temp_ok = (compLoad.LoadType == CompLoadTypeEnum.BulkLoaded) && hHPU_OK(shipHM, csDimensions.ZTopsideBottom, csDimensions.InnerBottomHeightCL, out hHPU) && Bh_OK(csDimensions.bHoldMean, out Bh) && Lh_OK(compData.Length * 1000, out Lh) && Vhc_OK(compData.LengthOfHatch * 1000, compData.BreadthOfHatch * 1000, csDimensions.zDeckHatch, compData.TopOfHatch * 1000, out Vhc) && S0_OK(csDimensions.YTopsideBottom, csDimensions.YTopsideTop, csDimensions.ZTopsideBottom,csDimensions.ZTopsideTop, csDimensions.zDeckHatch, out S0);
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                // temp_h is local to the success path and holds the area term before it is spread
                // over the breadth.
                double temp_h = 0;

                try 
                {
                    // Example: S0 = 10, Vhc = 300 and Lh = 30 give temp_h = 10 + 10 = 20.
                    temp_h = S0 + Vhc/Lh;
                    // Continuing the example with hHPU = 20 and Bh = 40: hc = 20 + 20/40 = 20.5.
                    hc = hHPU + temp_h/Bh;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
         
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"hc"}, new object[]{hc});
            }
            return temp_ok;
        }
        /// <summary>
        /// Accepts only a strictly positive breadth and scales it by 1/1000, e.g. 24000 → 24; zero
        /// returns false with Bib 0.
        /// </summary>
        private bool Bib_OK(double breadth_bot, out double Bib)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"breadth_bot"}, new object[]{ breadth_bot});
            }
            Bib = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Bib_OKBreadthOfInnerBottom_Executed = true;
            temp_ok = breadth_bot > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    Bib = breadth_bot/1000;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"Bib"}, new object[]{Bib});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Both corrugation spacings must be non-negative, and their sum is scaled by 1/1000, e.g.
        /// 1000 + 1000 → 2. Both zero passes and yields Sc = 0 with a true result.
        /// </summary>
        private bool Sc_OK(RULEPL rpldef, out double Sc)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"rpldef"}, new object[]{ rpldef});
            }
            Sc = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Sc_OKSpacingOfCorrugations_Executed = true;
            // A single negative spacing fails the whole predicate, even if the other is valid.
            temp_ok = rpldef.s1_corrug >= 0 && rpldef.s2_corrug >= 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    Sc = (rpldef.s1_corrug + rpldef.s2_corrug)/1000;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"Sc"}, new object[]{Sc});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Accepts CompStru values from 0 to 15 inclusive and copies them; 16 or −1 returns false
        /// with compStru 0.
        /// </summary>
        private bool CompStru_OK(HSRDesignLoadsType HSRDesignLoads, out int compStru)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"HSRDesignLoads"}, new object[]{ HSRDesignLoads});
            }
            compStru = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_CompStru_OKCompartmentOrStructure_Executed = true;
            temp_ok = HSRDesignLoads.CompStru >= 0 && HSRDesignLoads.CompStru <= 15;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
            try 
            {
                compStru = HSRDesignLoads.CompStru;
            }
            catch(Exception runtimeRulesException) 
            {
                _TrueActionExceptionLog(runtimeRulesException);
            }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"compStru"}, new object[]{ compStru});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Sets z to the largest of filling height, top of hatch and MaxZ, where only MaxZ is
        /// scaled by 1/1000.
        /// </summary>
        private bool zTop_OK(CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, out double z)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"compData", @"compLoad"}, new object[]{ compData,  compLoad});
            }
            z = 0;
            double fillingHeight = 0;
            double topOfHatch = 0;
            double compDataMaxZ = 0;

            HSR_Ch4_Sc6_InternalPressuresAndForces_ZTop_OKZCoordinateOfTheTopOfTheTankInUprightCondition_Executed = true;

            try 
            {
                // The three reads share one try and run in order. If compLoad is null, the first
                // read throws, so topOfHatch and compDataMaxZ stay 0 even when compData is valid.
                fillingHeight = compLoad.FillingHeight;
                topOfHatch = compData.TopOfHatch;
                compDataMaxZ = compData.MaxZ;
            }
            catch(Exception runtimeRulesException) 
            {
                _PreActionExceptionLog(runtimeRulesException);
            }
         
            // Any one positive input is enough; if all three are zero or negative, the method
            // returns false with z 0.
            temp_ok = fillingHeight > 0 || topOfHatch > 0 || compDataMaxZ > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    // Example: filling height 18.2, top of hatch 20.5 and MaxZ 21000 give
                    // max(18.2, max(20.5, 21)) = 21.
                    z = CommonMath.Max(fillingHeight, CommonMath.Max(topOfHatch, compDataMaxZ/1000));
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"z"}, new object[]{ z});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Accepts only a strictly positive density and copies it unchanged; zero or a negative
        /// value returns false with rhoL 0.
        /// </summary>
        private bool RhoL_OK(double density, out double rhoL)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"density"}, new object[]{ density});
            }
            rhoL = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_RhoL_OKDensityOfInternalLiquid_Executed = true;
            temp_ok = density > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    rhoL = density;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"rhoL"}, new object[]{ rhoL});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Sub1 is tried first. Sub2 runs only when Sub1 fails or when exhaustive evaluation is on,
        /// and the two results are ORed. Under exhaustive evaluation Kc stays with Sub1 when
        /// Sub1 has succeeded.
        /// </summary>
        public bool Kc_OK(HSRCommonType HSRCommon, CSRHCompartmentLoadFatigue compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, out double Kc)
        {
            bool temp_ok;
            // Kc_OK writes no predicate log entries of its own; any entry and exit records come
            // from the sub-predicates it calls.
            bool exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;

            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }

            temp_ok = Kc_OK_Sub1(HSRCommon,  compLoad,  level1Pos,  level2Pos,  slope,  out Kc);
            if((temp_ok == false) || exhaustiveEvaluation)
            {
                // Under exhaustive evaluation Sub2 still runs after Sub1 succeeds, so its side
                // effects happen, but Kc2 is discarded. If both fail, Kc keeps whatever Sub1 wrote
                // and false is returned.
                if (Kc_OK_Sub2(HSRCommon,  compLoad,  level1Pos,  level2Pos,  slope,  out var Kc2) && !temp_ok) { Kc = Kc2; temp_ok = true; }
            }
               
            return temp_ok;
        }
        /// <summary>
        /// Accepts only a strictly positive overflow-pipe height and scales it by 1/1000, e.g.
        /// 25400 → 25.4; zero returns false with z 0.
        /// </summary>
        private bool zB0_OK(double z_airpipe, out double z)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"z_airpipe"}, new object[]{ z_airpipe});
            }
            z = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZB0_OKZCoordinateOfTheTopOfTheOverflowPipe_Executed = true;
            temp_ok = z_airpipe > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    z = z_airpipe/1000;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"z"}, new object[]{ z});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Tries hair_OK_Sub1 first and calls hair_OK_Sub2 only when Sub1 fails or exhaustive
        /// evaluation is on. A Sub2 value is taken only if Sub1 failed, so Sub1 wins when both
        /// succeed. If both fail, hair holds Sub1's out value and false is returned.
        /// </summary>
        private bool hair_OK(CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, AssessmentType assessment, out double hair)
        {
            bool temp_ok;
            bool exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;

            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }

            temp_ok = hair_OK_Sub1(compData,  compLoad,  assessment,  out hair);
            if((temp_ok == false) || exhaustiveEvaluation)
            {
                if (hair_OK_Sub2(compData,  compLoad,  assessment,  out var hair2) && !temp_ok) { hair = hair2; temp_ok = true; }
            }
               
            return temp_ok;
        }
        /// <summary>
        /// Accepts only a strictly positive stool height and copies it without scaling, unlike
        /// hDB_OK and Lh_OK, which divide by 1000.
        /// </summary>
        private bool hLS_OK(HSRDesignLoadsType HSRDesignLoads, out double hLS)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"HSRDesignLoads"}, new object[]{ HSRDesignLoads});
            }
            hLS = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_HLS_OKMeanHeightOfTheLowerStool_Executed = true;
            temp_ok = HSRDesignLoads.hLS > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
            try 
            {
                hLS = HSRDesignLoads.hLS;
            }
            catch(Exception runtimeRulesException) 
            {
                _TrueActionExceptionLog(runtimeRulesException);
            }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"hLS"}, new object[]{ hLS});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Zero is accepted, giving hDB = 0 with a true result; a positive height is scaled by
        /// 1/1000, e.g. 1800 → 1.8.
        /// </summary>
        private bool hDB_OK(double innerBottomHeightAtCL, out double hDB)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"innerBottomHeightAtCL"}, new object[]{ innerBottomHeightAtCL});
            }
            hDB = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_HDB_OKHeightOfTheDoubleBottomInTheCentreline_Executed = true;
            temp_ok = innerBottomHeightAtCL >= 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    hDB = innerBottomHeightAtCL/1000;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"hDB"}, new object[]{hDB});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Accepts only a strictly positive length and scales it by 1/1000, e.g. 30000 → 30.
        /// hC_BulkLoadedToUpperDeck passes compData.Length × 1000, so there the two scalings
        /// cancel.
        /// </summary>
        private bool Lh_OK(double length_in, out double Lh)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"length_in"}, new object[]{ length_in});
            }
            Lh = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Lh_OKLengthOfCargoHold_Executed = true;
            temp_ok = length_in > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    Lh = length_in/1000;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"Lh"}, new object[]{ Lh});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Accepts zFD ≥ 0 and copies it without scaling, so a height of exactly 0 still returns
        /// true.
        /// </summary>
        private bool zFD_OK(HSRDesignLoadsType HSRDesignLoads, out double z)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"HSRDesignLoads"}, new object[]{ HSRDesignLoads});
            }
            z = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_ZFD_OKFreeboardDeck_Executed = true;
            temp_ok = HSRDesignLoads.zFD >= 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    z = HSRDesignLoads.zFD;
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"z"}, new object[]{ z});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Like zTop_OK but without the MaxZ term and without any scaling; z is the larger of
        /// filling height and top of hatch.
        /// </summary>
        private bool zh_OK(CSRHCompartmentData compData, CSRHCompartmentLoadFatigue compLoad, out double z)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"compData", @"compLoad"}, new object[]{ compData,  compLoad});
            }
            z = 0;
            HSR_Ch4_Sc6_InternalPressuresAndForces_Zh_OKTopOfHatch_Executed = true;
            // The fields are read directly in the guard, outside any try, so a null compData or
            // compLoad throws to the caller instead of being logged.
            temp_ok = compLoad.FillingHeight > 0 || compData.TopOfHatch > 0;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
                try 
                {
                    // Example: filling height 18.2 and top of hatch 20.5 give 20.5. A negative
                    // filling height with a positive hatch top still passes and picks the hatch
                    // top.
                    z = CommonMath.Max(compLoad.FillingHeight, compData.TopOfHatch);
                }
                catch(Exception runtimeRulesException) 
                {
                    _TrueActionExceptionLog(runtimeRulesException);
                }
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{@"z"}, new object[]{ z});
            }
            return temp_ok;
        
        
        
        }
        /// <summary>
        /// Follows the same two-stage pattern as Kc_OK for the valve pressure: Ppv_OK_Sub1 first,
        /// then Ppv_OK_Sub2 only on failure or under exhaustive evaluation.
        /// </summary>
        private bool Ppv_OK(double pv_valve, AssessmentType assessment, out double pPV)
        {
            bool temp_ok;
            bool exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;

            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }

            temp_ok = Ppv_OK_Sub1(pv_valve,  assessment,  out pPV);
            if((temp_ok == false) || exhaustiveEvaluation)
            {
                // pPV2 replaces pPV only when Sub1 failed; if both fail, pPV keeps Sub1's out
                // value and the result is false.
                if (Ppv_OK_Sub2(pv_valve,  assessment,  out var pPV2) && !temp_ok) { pPV = pPV2; temp_ok = true; }
            }
               
            return temp_ok;
        }
        private bool IsDryBulkCargo_OK(CompLoadTypeEnum loadType)
        {
            bool temp_ok;

            {
                var exhaustiveEvaluation = rts == null ? false : rts.ExhaustiveEvaluation;
            } 
              
            {
                bool doingPredicateLogging = rts == null ? false : rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging;
            }
              
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{@"loadType"}, new object[]{ loadType});
            }
            HSR_Ch4_Sc6_InternalPressuresAndForces_IsDryBulkCargo_OK_Executed = true;
            // True for exactly five CompLoadTypeEnum values; any load type not in this list
            // returns false.
            temp_ok = loadType == CompLoadTypeEnum.BinBoxLoaded || loadType == CompLoadTypeEnum.BulkLoaded || loadType == CompLoadTypeEnum.DryBulkCargoHatchCoamingStructural || loadType == CompLoadTypeEnum.DryBulkCargoHoldHfMin || loadType == CompLoadTypeEnum.DryBulkCargoHoldVHFmin;
            if(temp_ok == true)
            {
                if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_TrueLog();
            }
                 
            else
            {
                if(temp_ok == false)
                {
                    if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)_FalseLog();
                temp_ok = false;
                }
            }
               
            if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.PredicateLogging)
            {
                rts.ExitPredicate(new string[]{}, new object[]{});
            }
            return temp_ok;
        
        
        
        }
    }
}
