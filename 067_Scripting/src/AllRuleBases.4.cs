/*
 * Evaluates table-rule predicates on AllRuleBases. Each takes a load-case number LC and numeric
 * inputs, and returns true only when LC is one it handles and the inputs land in one of its bands;
 * the computed value comes back through an out parameter. The pW methods compare z with TLC and
 * with TLC plus hW (or twice hW). The ka methods pick a formula by ranges of fxl and, in
 * ka_OSA_OK, by the sign of y. Every method shares one frame around the shared rts object:
 * optional Debug witnessing, a per-rule _Executed field, a guarded computation, then logging and
 * exit reporting.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;


#pragma warning disable CS1591

namespace Scripting
{
    #region Witness class.
    /// <summary>
    /// Provides a functional safe area of code containing witness information, and those rule base members that are common to other classes.
    /// </summary>
    public partial class AllRuleBases
    {
        #region BooleanFunctions

        /// <summary>
        /// The PW_HSM_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="z">Required parameter named zw</param>
        /// <param name="TLC">Required parameter named T</param>
        /// <param name="hW">Required parameter named hwave</param>
        /// <param name="PHS">Required parameter named Phs</param>
        /// <param name="rho">Required parameter named rho</param>
        /// <param name="g">Required parameter named g</param>
        /// <param name="PWWL">Required parameter named PwWL</param>
        /// <param name="pW">Required parameter named pW</param>
        /// <returns>Boolean predicate result</returns>
        public bool pW_HSM_OK (Int32 LC, Double z, Double TLC, Double hW, Double PHS, Double rho, Double g, Double PWWL, out Double pW)
        {
            // Result only carries the value handed back. It is copied from bPredicateResult after
            // the try block, so the branches below make the whole true/false decision.
            Boolean Result = false;
            
            
            // Reads the runtime's exhaustive-evaluation setting. When rts is null, the
            // null-conditional gives null, the comparison with true gives false, and nothing
            // throws.
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            // Witnessing is on only when rts exists and its ServiceLevel is Debug. A null rts
            // makes this false, and because every later rts call sits behind this flag, none of
            // them runs on a null rts.
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                // Reports entry with the method's reflection handle, plus input names paired by
                // position with their values. If a parameter is added or renamed, both arrays must
                // change together and in the same order, or the trace mislabels values.
                // GetCurrentMethod is a reflection call made on every witnessed call, which is why
                // it sits inside the Debug check.
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"z"
                    ,
                    @"TLC"
                    ,
                    @"hW"
                    ,
                    @"PHS"
                    ,
                    @"rho"
                    ,
                    @"g"
                    ,
                    @"PWWL"
                    }, new object[] {LC, z, TLC, hW, PHS, rho, g, PWWL});
            }
            
            // Output parameters initialized to their defaults
            
            pW = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // The _Executed field is set on every call, before any test. It therefore records that
            // the rule was reached even when LC is not handled or the result is false.
            PW_HSM_Tablerule_Executed = true;
            #endregion

            // Everything that can decide the result or assign pW runs inside this block, so the
            // logging and exit reporting after it run whatever happens here.
            try
            {
                // The flag starts true, and each path that cannot produce a value sets it back to
                // false. A new branch that skipped that step would return true with pW still at
                // 0.0.
                bPredicateResult = true;
                // Only LC 0 and 1 are handled. Both use the same three z zones and differ only in
                // the sign of PHS in the lowest zone.
                if(LC == 0)
                {
                    
                    // Lowest zone, at or below TLC. With rho and g non-negative, rho * g * (z -
                    // TLC) is zero or negative here, so Math.Max with -PHS acts as a floor. With
                    // rho = 1, g = 10, TLC = 5 and PHS = 10, z = 2 gives Max(-10, -30) = -10,
                    // while z = 4.5 gives Max(-10, -5) = -5.
                    if(z <= TLC)
                    {
                        pW = Math.Max(-PHS, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        // Middle zone, TLC < z <= TLC + hW: the value falls linearly from PWWL as
                        // z rises. With rho = 1, g = 10, PWWL = 30, TLC = 5, z = 6 gives 30 - 10 =
                        // 20. If hW is zero or negative this zone is empty, and any z above TLC
                        // lands in the next branch.
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        // Above TLC + hW the value is 0.0, the same as the default. A caller
                        // cannot tell this case from a false result by pW alone; only the return
                        // value tells them apart.
                        pW = 0.0;
                    }
                    else
                    {
                        // Reached only when every comparison above fails. For doubles that happens
                        // when z, TLC or hW is NaN, and the method then returns false with pW at
                        // 0.0.
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 1)
                {
                    
                    // LC 1 mirrors LC 0 in every zone except the lowest, where the sign of PHS is
                    // reversed.
                    if(z <= TLC)
                    {
                        // With rho, g and PHS non-negative, the product is never above zero here,
                        // so Max returns PHS itself. The same z = 2, TLC = 5, PHS = 10 gives 10
                        // instead of the -10 of LC 0.
                        pW = Math.Max(PHS, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // Any other LC, including negative numbers, returns false without assigning pW
                    // beyond its default.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // An exception raised in the try block goes to _PreActionExceptionLog and is not
                // rethrown. bPredicateResult keeps whatever it held at that moment, which is true
                // once the branch logic has started.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            // From here the computed flag only drives logging and exit reporting; the value of pW
            // is already final.
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    // _TrueLog and _FalseLog are called only while witnessing is on. Outside
                    // Debug, the _Executed field is the only trace a call leaves.
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                // Reports the out value on exit whether the result is true or false, so a trace of
                // a failed call shows pW as 0.0.
                rts.ExitPredicate(new string[]{
                @"pW"
                    }, new object[]{
                pW
                    });
            }


            return Result;
        }

        /// <summary>
        /// The PW_OSA_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="z">Required parameter named zw</param>
        /// <param name="TLC">Required parameter named T</param>
        /// <param name="hW">Required parameter named hwave</param>
        /// <param name="POSA">Required parameter named Posa</param>
        /// <param name="rho">Required parameter named rho</param>
        /// <param name="g">Required parameter named g</param>
        /// <param name="PWWL">Required parameter named PwWL</param>
        /// <param name="pW">Required parameter named pW</param>
        /// <returns>Boolean predicate result</returns>
        public bool pW_OSA_OK (Int32 LC, Double z, Double TLC, Double hW, Double POSA, Double rho, Double g, Double PWWL, out Double pW)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            // Same Debug test as the other predicates in this class. Each method evaluates it for
            // itself, so the witnessing level can differ between consecutive calls if rts changes
            // in between.
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                // POSA sits in the slot that pW_HSM_OK uses for PHS. The name array must keep
                // naming it POSA so the trace shows the right input.
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"z"
                    ,
                    @"TLC"
                    ,
                    @"hW"
                    ,
                    @"POSA"
                    ,
                    @"rho"
                    ,
                    @"g"
                    ,
                    @"PWWL"
                    }, new object[] {LC, z, TLC, hW, POSA, rho, g, PWWL});
            }
            
            // Output parameters initialized to their defaults
            
            pW = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Each rule sets its own _Executed field. Calls to the other pW methods leave this one
            // untouched, even when they accept overlapping inputs.
            PW_OSA_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;
                // Handles LC 18 to 21. The even numbers 18 and 20 use +POSA in the lowest zone,
                // the odd numbers 19 and 21 use -POSA, and the upper two zones are identical for
                // all four.
                if(LC == 18)
                {
                    
                    if(z <= TLC)
                    {
                        // With rho = 1, g = 10, TLC = 8, z = 6 and POSA = 15, the product is -20,
                        // so Max(15, -20) = 15.
                        pW = Math.Max(POSA, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        // The zone here ends at TLC + hW and uses the full slope rho * g, unlike
                        // the fatigue methods further down, which use 2 * hW and half the slope.
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 19)
                {
                    
                    if(z <= TLC)
                    {
                        // With the same inputs, LC 19 gives Max(-15, -20) = -15. At z = 7 it gives
                        // Max(-15, -10) = -10, so the result follows the product once the product
                        // rises above -POSA.
                        pW = Math.Max(-POSA, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 20)
                {
                    
                    if(z <= TLC)
                    {
                        // LC 20 repeats the LC 18 computation exactly, so the two return the same
                        // pW for the same inputs.
                        pW = Math.Max(POSA, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 21)
                {
                    
                    if(z <= TLC)
                    {
                        // LC 21 repeats the LC 19 computation exactly, including the negated POSA
                        // floor.
                        pW = Math.Max(-POSA, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // LC values outside 18 to 21 give false here, including values that other pW
                    // methods in this class accept.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // Only the double arithmetic and Math.Max run inside the try, so this handler sees
                // whatever those calls raise. The predicate result is not reset here.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                // Only pW is reported on exit; the inputs were already recorded by EnterPredicate.
                rts.ExitPredicate(new string[]{
                @"pW"
                    }, new object[]{
                pW
                    });
            }


            return Result;
        }

        /// <summary>
        /// The PW_OST_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="z">Required parameter named zw</param>
        /// <param name="TLC">Required parameter named T</param>
        /// <param name="hW">Required parameter named hwave</param>
        /// <param name="POST">Required parameter named Post</param>
        /// <param name="rho">Required parameter named rho</param>
        /// <param name="g">Required parameter named g</param>
        /// <param name="PWWL">Required parameter named PwWL</param>
        /// <param name="pW">Required parameter named pW</param>
        /// <returns>Boolean predicate result</returns>
        public bool pW_OST_OK (Int32 LC, Double z, Double TLC, Double hW, Double POST, Double rho, Double g, Double PWWL, out Double pW)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            // The witnessing decision is taken once per call and reused for enter, log and exit,
            // so all three appear together in a trace or not at all.
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                // The value array boxes each input in the same order as the name list, POST fifth;
                // keeping the two lists aligned keeps the trace readable.
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"z"
                    ,
                    @"TLC"
                    ,
                    @"hW"
                    ,
                    @"POST"
                    ,
                    @"rho"
                    ,
                    @"g"
                    ,
                    @"PWWL"
                    }, new object[] {LC, z, TLC, hW, POST, rho, g, PWWL});
            }
            
            // Output parameters initialized to their defaults
            
            pW = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Set before the LC test, so an unsupported LC still marks this rule as reached.
            PW_OST_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;
                // Handles LC 14 to 17 with the same sign pattern as the OSA rule: 14 and 16 use
                // +POST, 15 and 17 use -POST.
                if(LC == 14)
                {
                    
                    if(z <= TLC)
                    {
                        // If POST is itself negative the roles flip. Max(POST, ...) then becomes
                        // the floor, and Max(-POST, ...) yields the positive -POST whenever the
                        // product is below it.
                        pW = Math.Max(POST, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        // Just above TLC this gives almost PWWL. At z = TLC + hW it gives PWWL -
                        // rho * g * hW: for example 25 - 1 * 10 * 2 = 5 with hW = 2. Any z beyond
                        // that drops to 0.0.
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 15)
                {
                    
                    if(z <= TLC)
                    {
                        // LC 15 negates POST only in this lowest zone; its two upper zones are the
                        // same as LC 14.
                        pW = Math.Max(-POST, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 16)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(POST, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 17)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(-POST, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= (hW + TLC))
                    {
                        pW = PWWL - rho * g *(z - TLC);
                    }
                    else if (z > (hW + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // Unhandled LC values end here and leave pW at its 0.0 default.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // The handler records the exception and continues to the logging below. The caller
                // receives a bool in every case, never the exception.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"pW"
                    }, new object[]{
                pW
                    });
            }


            return Result;
        }

        /// <summary>
        /// The PWFatigue_BSP_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="z">Required parameter named zw</param>
        /// <param name="TLC">Required parameter named T</param>
        /// <param name="hW">Required parameter named hwave</param>
        /// <param name="PBSP">Required parameter named Pbsp</param>
        /// <param name="rho">Required parameter named rho</param>
        /// <param name="g">Required parameter named g</param>
        /// <param name="PWWL">Required parameter named PwWL</param>
        /// <param name="pW">Required parameter named pW</param>
        /// <returns>Boolean predicate result</returns>
        public bool pWFatigue_BSP_OK (Int32 LC, Double z, Double TLC, Double hW, Double PBSP, Double rho, Double g, Double PWWL, out Double pW)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"z"
                    ,
                    @"TLC"
                    ,
                    @"hW"
                    ,
                    @"PBSP"
                    ,
                    @"rho"
                    ,
                    @"g"
                    ,
                    @"PWWL"
                    }, new object[] {LC, z, TLC, hW, PBSP, rho, g, PWWL});
            }
            
            // Output parameters initialized to their defaults
            
            pW = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Marks this fatigue rule as reached before any test, independently of the non-fatigue
            // rules that compute pW.
            PWFatigue_BSP_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;
                // Handles LC 10 to 13: 10 and 12 use +PBSP, 11 and 13 use -PBSP in the lowest
                // zone.
                if(LC == 10)
                {
                    
                    if(z <= TLC)
                    {
                        // The lowest zone matches the non-fatigue methods exactly; only the zones
                        // above TLC change in the fatigue variants.
                        pW = Math.Max(PBSP, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        // The fatigue variant widens the middle zone to TLC + 2 * hW and halves
                        // the slope. With rho = 1, g = 10, TLC = 5, hW = 3 and PWWL = 30, z = 9
                        // gives 30 - 0.5 * 10 * 4 = 10. The non-fatigue form would already return
                        // 0.0 there, because 9 > 8.
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        // Above TLC + 2 * hW; with the values above, z = 11.5 returns 0.0.
                        pW = 0.0;
                    }
                    else
                    {
                        // Only a NaN among z, TLC or hW reaches here, making the result false.
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 11)
                {
                    
                    if(z <= TLC)
                    {
                        // LC 11 floors the product at -PBSP; with rho * g = 10, TLC = 5 and PBSP =
                        // 12, z = 4 gives Max(-12, -10) = -10.
                        pW = Math.Max(-PBSP, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 12)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(PBSP, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 13)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(-PBSP, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // LC values outside 10 to 13 return false.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // The exception is logged and swallowed; pW keeps whatever value it had when the
                // exception occurred.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"pW"
                    }, new object[]{
                pW
                    });
            }


            return Result;
        }

        /// <summary>
        /// The PWFatigue_BSR_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="z">Required parameter named zw</param>
        /// <param name="TLC">Required parameter named T</param>
        /// <param name="hW">Required parameter named hwave</param>
        /// <param name="PBSR">Required parameter named Pbsr</param>
        /// <param name="rho">Required parameter named rho</param>
        /// <param name="g">Required parameter named g</param>
        /// <param name="PWWL">Required parameter named PwWL</param>
        /// <param name="pW">Required parameter named pW</param>
        /// <returns>Boolean predicate result</returns>
        public bool pWFatigue_BSR_OK (Int32 LC, Double z, Double TLC, Double hW, Double PBSR, Double rho, Double g, Double PWWL, out Double pW)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"z"
                    ,
                    @"TLC"
                    ,
                    @"hW"
                    ,
                    @"PBSR"
                    ,
                    @"rho"
                    ,
                    @"g"
                    ,
                    @"PWWL"
                    }, new object[] {LC, z, TLC, hW, PBSR, rho, g, PWWL});
            }
            
            // Output parameters initialized to their defaults
            
            pW = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Each fatigue rule keeps a separate _Executed field, so this one reflects only calls
            // to this method.
            PWFatigue_BSR_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;
                // Handles LC 6 to 9: 6 and 8 use +PBSR, 7 and 9 use -PBSR in the lowest zone.
                if(LC == 6)
                {
                    
                    if(z <= TLC)
                    {
                        // With rho and g non-negative and PBSR non-negative, the product here is
                        // at most zero, so LC 6 and 8 return PBSR for every z at or below TLC.
                        pW = Math.Max(PBSR, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        // At the upper edge z = TLC + 2 * hW the subtracted term is 0.5 * rho * g
                        // * 2 * hW = rho * g * hW. That is the same amount the non-fatigue form
                        // subtracts at its own edge, TLC + hW.
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 7)
                {
                    
                    if(z <= TLC)
                    {
                        // For LC 7 the result is the larger of -PBSR and the product, so it tracks
                        // the product between -PBSR and zero.
                        pW = Math.Max(-PBSR, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 8)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(PBSR, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 9)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(-PBSR, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // LC values outside 6 to 9 return false with pW at 0.0.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // Logged and not rethrown; the method still reaches its return with the current
                // flag.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"pW"
                    }, new object[]{
                pW
                    });
            }


            return Result;
        }

        /// <summary>
        /// The PWFatigue_FSM_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="z">Required parameter named zw</param>
        /// <param name="TLC">Required parameter named T</param>
        /// <param name="hW">Required parameter named hwave</param>
        /// <param name="PFS">Required parameter named Pfs</param>
        /// <param name="rho">Required parameter named rho</param>
        /// <param name="g">Required parameter named g</param>
        /// <param name="PWWL">Required parameter named PwWL</param>
        /// <param name="pW">Required parameter named pW</param>
        /// <returns>Boolean predicate result</returns>
        public bool pWFatigue_FSM_OK (Int32 LC, Double z, Double TLC, Double hW, Double PFS, Double rho, Double g, Double PWWL, out Double pW)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"z"
                    ,
                    @"TLC"
                    ,
                    @"hW"
                    ,
                    @"PFS"
                    ,
                    @"rho"
                    ,
                    @"g"
                    ,
                    @"PWWL"
                    }, new object[] {LC, z, TLC, hW, PFS, rho, g, PWWL});
            }
            
            // Output parameters initialized to their defaults
            
            pW = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Marks this rule reached even if the LC turns out not to be 4 or 5.
            PWFatigue_FSM_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;
                // Only LC 4 and 5. Unlike most rules here, the lower number 4 uses -PFS and 5 uses
                // +PFS.
                if(LC == 4)
                {
                    
                    if(z <= TLC)
                    {
                        // With rho = 1, g = 10, TLC = 6, z = 5 and PFS = 20, LC 4 gives Max(-20,
                        // -10) = -10.
                        pW = Math.Max(-PFS, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        // Same half-slope form as the other fatigue rules: at z = TLC + hW the
                        // value is PWWL - 0.5 * rho * g * hW.
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 5)
                {
                    
                    if(z <= TLC)
                    {
                        // With the same inputs, LC 5 gives Max(20, -10) = 20.
                        pW = Math.Max(PFS, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // LC 4 and 5 are also the only cases ka_FSM_OK accepts; any other LC gives
                    // false.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // The exception is passed on for logging, and the result that follows is whatever
                // the flag held.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"pW"
                    }, new object[]{
                pW
                    });
            }


            return Result;
        }

        /// <summary>
        /// The PWFatigue_HSM_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="z">Required parameter named zw</param>
        /// <param name="TLC">Required parameter named T</param>
        /// <param name="hW">Required parameter named hwave</param>
        /// <param name="PHS">Required parameter named Phs</param>
        /// <param name="rho">Required parameter named rho</param>
        /// <param name="g">Required parameter named g</param>
        /// <param name="PWWL">Required parameter named PwWL</param>
        /// <param name="pW">Required parameter named pW</param>
        /// <returns>Boolean predicate result</returns>
        public bool pWFatigue_HSM_OK (Int32 LC, Double z, Double TLC, Double hW, Double PHS, Double rho, Double g, Double PWWL, out Double pW)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"z"
                    ,
                    @"TLC"
                    ,
                    @"hW"
                    ,
                    @"PHS"
                    ,
                    @"rho"
                    ,
                    @"g"
                    ,
                    @"PWWL"
                    }, new object[] {LC, z, TLC, hW, PHS, rho, g, PWWL});
            }
            
            // Output parameters initialized to their defaults
            
            pW = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Marked on every call, separately from the flag set by pW_HSM_OK.
            PWFatigue_HSM_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;
                // Same LC 0 and 1 sign pattern as pW_HSM_OK (0 with -PHS, 1 with +PHS). The two
                // methods agree at or below TLC and differ only above it.
                if(LC == 0)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(-PHS, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        // With rho = 1, g = 10, TLC = 5, hW = 3, PWWL = 30 and z = 7, this gives
                        // 30 - 0.5 * 10 * 2 = 20, where pW_HSM_OK gives 30 - 20 = 10. At z = 10
                        // this still gives 5, while pW_HSM_OK already gives 0.0.
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        // Above TLC + 2 * hW, 11 in the example, the value is 0.0.
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 1)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(PHS, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // LC values other than 0 and 1 return false.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // Logged and not rethrown, as in every predicate here.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"pW"
                    }, new object[]{
                pW
                    });
            }


            return Result;
        }

        /// <summary>
        /// The PWFatigue_OST_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="z">Required parameter named zw</param>
        /// <param name="TLC">Required parameter named T</param>
        /// <param name="hW">Required parameter named hwave</param>
        /// <param name="POST">Required parameter named Post</param>
        /// <param name="rho">Required parameter named rho</param>
        /// <param name="g">Required parameter named g</param>
        /// <param name="PWWL">Required parameter named PwWL</param>
        /// <param name="pW">Required parameter named pW</param>
        /// <returns>Boolean predicate result</returns>
        public bool pWFatigue_OST_OK (Int32 LC, Double z, Double TLC, Double hW, Double POST, Double rho, Double g, Double PWWL, out Double pW)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"z"
                    ,
                    @"TLC"
                    ,
                    @"hW"
                    ,
                    @"POST"
                    ,
                    @"rho"
                    ,
                    @"g"
                    ,
                    @"PWWL"
                    }, new object[] {LC, z, TLC, hW, POST, rho, g, PWWL});
            }
            
            // Output parameters initialized to their defaults
            
            pW = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Marks this fatigue rule reached, separately from pW_OST_OK.
            PWFatigue_OST_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;
                // Handles LC 14 to 17 with the same sign pattern as pW_OST_OK, but with the wider,
                // half-slope middle zone above TLC.
                if(LC == 14)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(POST, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        // With rho = 1, g = 10, TLC = 4, hW = 2, PWWL = 18 and z = 7, this gives
                        // 18 - 15 = 3; z = 8.5 exceeds 4 + 4 and returns 0.0.
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 15)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(-POST, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 16)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(POST, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(LC == 17)
                {
                    
                    if(z <= TLC)
                    {
                        pW = Math.Max(-POST, rho * g *(z - TLC));
                    }
                    else if(TLC < z && z <= ((2.0 * hW) + TLC))
                    {
                        pW = PWWL - 0.5 * rho * g *(z - TLC);
                    }
                    else if (z > ((2.0 * hW) + TLC))
                    {
                        pW = 0.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // LC values outside 14 to 17 return false.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // Any exception is logged here and the method goes on to report and return.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"pW"
                    }, new object[]{
                pW
                    });
            }


            return Result;
        }

        /// <summary>
        /// The Ka_FSM_OK_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="fxl">Required parameter named fxl</param>
        /// <param name="fyb">Required parameter named fyb</param>
        /// <param name="fT">Required parameter named fT</param>
        /// <param name="Cb">Required parameter named Cb</param>
        /// <param name="ka">Required parameter named ka</param>
        /// <returns>Boolean predicate result</returns>
        private bool ka_FSM_OK (Int32 LC, Double fxl, Double fyb, Double fT, Double Cb, out Double ka)
        {
            Boolean Result = false;
            
            
            // Setting read through the null-conditional, like every rts access here; no rts call
            // in this method runs on a null rts.
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            // Witnessed calls report the five inputs and, on exit, only ka.
            if (bPredicateWitnessed)
            {
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"fxl"
                    ,
                    @"fyb"
                    ,
                    @"fT"
                    ,
                    @"Cb"
                    }, new object[] {LC, fxl, fyb, fT, Cb});
            }
            
            // Output parameters initialized to their defaults
            
            ka = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Set on every call, even when the fxl band or LC is rejected below.
            Ka_FSM_OK_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;

                // The fxl band is tested first and LC inside it. A NaN fxl falls through to the
                // final else and returns false whatever LC is; an unhandled LC returns false in
                // whichever band fxl lands.
                if(fxl < 0.2)
                {
                    
                    if(LC == 4 || LC == 5)
                    {
                        // Below 0.2 the factor (1 - 5 * fxl) shrinks to zero at fxl = 0.2, so ka
                        // meets the 1.0 of the middle band there. Example: fT = 1, fxl = 0.1, fyb
                        // = 0.5 gives 1 + 1.75 * 0.5 * 0.5 = 1.4375. There is no lower limit on
                        // fxl, so a negative fxl makes the factor larger than 1.
                        ka = 1.0 + (3.75 - 2.0 * fT) *(1 - 5.0 * fxl) *(1 - fyb);
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(0.2 <= fxl && fxl < 0.9)
                {
                    
                    if(LC == 4 || LC == 5)
                    {
                        // Between 0.2 inclusive and 0.9 exclusive, ka is exactly 1.0 whatever fyb
                        // and fT are.
                        ka = 1.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(fxl >= 0.9)
                {
                    
                    if(LC == 4 || LC == 5)
                    {
                        // At fxl = 0.9 the added term is zero, joining the middle band. fxl = 0.95
                        // with fyb = 0.5 gives 1 + 20 * 0.5 * 0.05 = 1.5. An fyb above 1 makes the
                        // term negative.
                        ka = 1.0 + 20.0 * (1 - fyb) *(fxl - 0.9);
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // Only a NaN fxl fails all three band tests and lands here.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // The formulas use only double arithmetic. Whatever reaches this handler is
                // logged, and the flag is left as it was.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"ka"
                    }, new object[]{
                ka
                    });
            }


            return Result;
        }

        /// <summary>
        /// The Ka_HSA_OK_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="fxl">Required parameter named fxl</param>
        /// <param name="fyb">Required parameter named fyb</param>
        /// <param name="fT">Required parameter named fT</param>
        /// <param name="Cb">Required parameter named Cb</param>
        /// <param name="ka">Required parameter named ka</param>
        /// <returns>Boolean predicate result</returns>
        private bool ka_HSA_OK (Int32 LC, Double fxl, Double fyb, Double fT, Double Cb, out Double ka)
        {
            Boolean Result = false;
            
            
            // Read for the runtime like the other rules; a null rts reads as false.
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"fxl"
                    ,
                    @"fyb"
                    ,
                    @"fT"
                    ,
                    @"Cb"
                    }, new object[] {LC, fxl, fyb, fT, Cb});
            }
            
            // Output parameters initialized to their defaults
            
            ka = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Marked before the band tests, so the flag is set even for LC values this rule
            // rejects.
            Ka_HSA_OK_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;

                // The band limits here are 0.15 and 0.7, lower than the FSM rule's 0.2 and 0.9.
                if(fxl < 0.15)
                {
                    
                    // Only LC 2 and 3 are accepted, in every band.
                    if(LC == 2 || LC == 3)
                    {
                        // At fxl = 0.15 the bracket reduces to 2/3 for any non-negative fyb, so
                        // the sum is (0.5 + fT) * 2/3 + (1 - fT) * 2/3 = 1, meeting the middle
                        // band. Example: fT = 0.5, fyb = 0.25, fxl = 0.1 gives 1.0 * (3 - 1 -
                        // 0.889) + 0.5 * 2/3 ≈ 1.444. Math.Sqrt of a negative fyb returns NaN,
                        // which would be returned as ka with the result still true.
                        ka = (0.5 + fT) *(3 - 2 * Math.Sqrt(fyb) - (20.0/9.0) * fxl *(7 - 6*Math.Sqrt(fyb))) + (1.0 - fT)* (2.0 / 3.0);
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(0.15 <= fxl && fxl < 0.7)
                {
                    
                    if(LC == 2 || LC == 3)
                    {
                        // Between 0.15 inclusive and 0.7 exclusive, ka is 1.0.
                        ka = 1.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(fxl >= 0.7)
                {
                    
                    if(LC == 2 || LC == 3)
                    {
                        // The leading factor (fxl - 0.7) makes ka 1.0 at fxl = 0.7. 18.0 / Cb * fT
                        // * (fxl - 0.7) is evaluated left to right as (18 / Cb) * fT * (fxl -
                        // 0.7). Example: fxl = 0.8, fT = 0.75, fyb = 0.5, Cb = 9 gives 1 + 0.1 *
                        // (10 - 5 + 1.0 * (0.15 - 0.3125)) = 1.48375. Cb = 0 produces double
                        // infinity or NaN, not an exception.
                        ka = 1.0 + (fxl - 0.7)* ((40.0/3.0) * fT - 5.0 + 2.0 * (1.0 - fyb) * (18.0 / Cb * fT * (fxl - 0.7) - 0.25 * (2.0 - fT)));
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // Reached only for a NaN fxl, giving false with ka at 0.0.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // Double division by a zero Cb does not throw, so it never reaches this handler.
                // Anything that does throw is logged and the flag kept.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"ka"
                    }, new object[]{
                ka
                    });
            }


            return Result;
        }

        /// <summary>
        /// The Ka_HSM_OK_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="fxl">Required parameter named fxl</param>
        /// <param name="fyb">Required parameter named fyb</param>
        /// <param name="fT">Required parameter named fT</param>
        /// <param name="Cb">Required parameter named Cb</param>
        /// <param name="ka">Required parameter named ka</param>
        /// <returns>Boolean predicate result</returns>
        private bool ka_HSM_OK (Int32 LC, Double fxl, Double fyb, Double fT, Double Cb, out Double ka)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"fxl"
                    ,
                    @"fyb"
                    ,
                    @"fT"
                    ,
                    @"Cb"
                    }, new object[] {LC, fxl, fyb, fT, Cb});
            }
            
            // Output parameters initialized to their defaults
            
            ka = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Marked separately from the HSA rule's flag, although both share the same formulas.
            Ka_HSM_OK_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;

                // Same bands and formulas as ka_HSA_OK. The only difference is the LC pair, 0 and
                // 1 instead of 2 and 3, the same pair pW_HSM_OK accepts.
                if(fxl < 0.15)
                {
                    
                    if(LC == 0 || LC == 1)
                    {
                        // Example: fT = 1, fyb = 1, fxl = 0.1 gives 1.5 * (3 - 2 - 0.222) + 0 ≈
                        // 1.167; at fxl = 0 the same fT and fyb give 1.5.
                        ka = (0.5 + fT) *(3 - 2 * Math.Sqrt(fyb) - (20.0/9.0) * fxl *(7 - 6*Math.Sqrt(fyb))) + (1.0 - fT)* (2.0 / 3.0);
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(0.15 <= fxl && fxl < 0.7)
                {
                    
                    if(LC == 0 || LC == 1)
                    {
                        ka = 1.0;
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else if(fxl >= 0.7)
                {
                    
                    if(LC == 0 || LC == 1)
                    {
                        // With fyb = 1 the whole Cb term drops out, leaving ka = 1 + (fxl - 0.7) *
                        // ((40/3) * fT - 5). For fT = 0.75 and fxl = 0.8 that gives 1 + 0.1 * 5 =
                        // 1.5.
                        ka = 1.0 + (fxl - 0.7)* ((40.0/3.0) * fT - 5.0 + 2.0 * (1.0 - fyb) * (18.0 / Cb * fT * (fxl - 0.7) - 0.25 * (2.0 - fT)));
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // Only a NaN fxl gets here.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // Logged, not rethrown; the return value is the flag as it stood.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                rts.ExitPredicate(new string[]{
                @"ka"
                    }, new object[]{
                ka
                    });
            }


            return Result;
        }

        /// <summary>
        /// The Ka_OSA_OK_Tablerule Rule Predicate.
        /// </summary>
        /// <param name="LC">Required parameter named LoadCase</param>
        /// <param name="y">Required parameter named y</param>
        /// <param name="fxl">Required parameter named fxl</param>
        /// <param name="fyb">Required parameter named fyb</param>
        /// <param name="fT">Required parameter named fT</param>
        /// <param name="ka1">Required parameter named ka1</param>
        /// <param name="ka2">Required parameter named ka2</param>
        /// <param name="ka">Required parameter named ka</param>
        /// <returns>Boolean predicate result</returns>
        public bool ka_OSA_OK (Int32 LC, Double y, Double fxl, Double fyb, Double fT, Double ka1, Double ka2, out Double ka)
        {
            Boolean Result = false;
            
            
            Boolean bExhasutiveEvaluation = rts?.ExhaustiveEvaluation == true;
            
            Boolean bPredicateWitnessed = rts?.ServiceLevel == RuntimeServiceLevel.Debug;
            if (bPredicateWitnessed)
            {
                // Reports seven inputs, including ka1 and ka2. These arrive as ready values and
                // are only passed through or adjusted here, never derived.
                rts.EnterPredicate(
                MethodBase.GetCurrentMethod()
    ,
                    new string[]
                    {
                    @"LC"
                    ,
                    @"y"
                    ,
                    @"fxl"
                    ,
                    @"fyb"
                    ,
                    @"fT"
                    ,
                    @"ka1"
                    ,
                    @"ka2"
                    }, new object[] {LC, y, fxl, fyb, fT, ka1, ka2});
            }
            
            // Output parameters initialized to their defaults
            
            ka = default(Double);
            
            
            // Predicate result variable initialized to false
            bool bPredicateResult = false;
            

            #region Record result that table rules were reached
            // Set before the y test, so it records the call even when no ka is produced.
            Ka_OSA_OK_Tablerule_Executed = true;
            #endregion

            try
            {
                bPredicateResult = true;
                // The sign of y decides which LC pair gets which set of formulas. y = 0 and -0.0
                // take this branch; a NaN y fails both tests and returns false.
                if(y >= 0)
                {
                    
                    // Five fxl bands follow, each including its upper limit (0.275, 0.35, 0.65,
                    // 0.7) and excluding its lower one. This is the reverse of the inclusive lower
                    // limits in the other ka methods.
                    if(fxl <= 0.275)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            // At fxl = 0.275 the cosine argument is π/2, so the adjustment
                            // vanishes up to rounding and ka joins the plain ka1 of the next band.
                            // At fxl = 0.05 the cosine is 1, so fT = 1 and fyb = 0.5 give ka1 -
                            // 0.425.
                            ka = ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(Math.PI * (fxl - 0.05)/0.45);
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            // This form ignores ka1 and ka2. At fxl = 0.15 the cosine is 1, adding
                            // 1.2 * fyb. At fxl = 0.35 the argument reaches π/2, and ka becomes 1
                            // + 4 * (fT - 0.75) * fyb, e.g. 1.1 for fT = 1 and fyb = 0.1.
                            ka = 1.0 + 4.0 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos((Math.PI/2.0) * (5.0 * fxl - 0.75));
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else if(0.275 < fxl && fxl <= 0.35)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            // From just above 0.275 up to 0.7, LC 18 and 19 pass ka1 through
                            // unchanged.
                            ka = ka1;
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            // The same expression as in the band below continues up to 0.35, so LC
                            // 20 and 21 change formula only at 0.35.
                            ka = 1.0 + 4.0 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos((Math.PI/2.0) * (5.0 * fxl - 0.75));
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else if(0.35 < fxl && fxl <= 0.65)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            ka = ka1;
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            // In the middle band both LC pairs pass a given value straight
                            // through: ka1 for 18 and 19, ka2 for 20 and 21.
                            ka = ka2;
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else if(0.65 < fxl && fxl <= 0.7)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            ka = ka1;
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            // The quadratic term is zero at fxl = 0.65 and grows with the square
                            // of the distance. fxl = 0.7 with fyb = 0.5 adds 36 * 0.0025 * 0.5 =
                            // 0.045.
                            ka = ka2 + 36.0 * Math.Pow(fxl - 0.65, 2) * fyb;
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else if(fxl > 0.7)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            // At fxl = 0.7 the cosine argument is π/2, so ka starts at ka1. At fxl
                            // = 1.0 the argument is π and the cosine is -1, giving ka1 - (1.9 * fT
                            // - 2.05) * fyb.
                            ka = ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(Math.PI * (fxl - 0.4)/0.6);
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            // The same quadratic continues with no upper bound past 0.7. fxl =
                            // 0.85 with fyb = 0.5 gives ka2 + 36 * 0.04 * 0.5 = ka2 + 0.72.
                            ka = ka2 + 36.0 * Math.Pow(fxl - 0.65, 2) * fyb;
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else
                    {
                        // Only a NaN fxl reaches this else, giving false.
                        bPredicateResult = false;
                    }
                    
                }
                else if(y < 0)
                {
                    
                    // For negative y the two LC pairs swap formulas band by band. 18 and 19 now
                    // follow what 20 and 21 did for y >= 0, and 20 and 21 follow what 18 and 19
                    // did.
                    if(fxl <= 0.275)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            // Same cosine form LC 20 and 21 use for non-negative y; it ignores ka1
                            // and ka2.
                            ka = 1.0 + 4.0 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos((Math.PI/2.0) * (5.0 * fxl - 0.75));
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            // The ka1 cosine adjustment moves to LC 20 and 21 when y is negative.
                            ka = ka1 + (0.3 * fT - 1.15) * fyb * Math.Cos(Math.PI * (fxl - 0.05)/0.45);
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else if(0.275 < fxl && fxl <= 0.35)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            ka = 1.0 + 4.0 * (fT - 0.75) * fyb + 1.2 * fyb * Math.Cos((Math.PI/2.0) * (5.0 * fxl - 0.75));
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            ka = ka1;
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else if(0.35 < fxl && fxl <= 0.65)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            // ka2 goes to 18 and 19 here and ka1 to 20 and 21, the reverse of the
                            // middle band for y >= 0.
                            ka = ka2;
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            ka = ka1;
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else if(0.65 < fxl && fxl <= 0.7)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            // The quadratic on ka2 now belongs to LC 18 and 19, starting from zero
                            // added at fxl = 0.65.
                            ka = ka2 + 36.0 * Math.Pow(fxl - 0.65, 2) * fyb;
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            ka = ka1;
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else if(fxl > 0.7)
                    {
                        
                        if(LC == 18 || LC == 19)
                        {
                            ka = ka2 + 36.0 * Math.Pow(fxl - 0.65, 2) * fyb;
                        }
                        else if(LC == 20 || LC == 21)
                        {
                            // For fxl above 0.7 with negative y, LC 20 and 21 take the second
                            // cosine adjustment on ka1.
                            ka = ka1 + (1.9 * fT - 2.05) * fyb * Math.Cos(Math.PI * (fxl - 0.4)/0.6);
                        }
                        else
                        {
                            bPredicateResult = false;
                        }
                        
                    }
                    else
                    {
                        bPredicateResult = false;
                    }
                    
                }
                else
                {
                    // Reached only for a NaN y, since every other double is either >= 0 or < 0.
                    bPredicateResult = false;
                }
                
            }
            catch (System.Exception e)
            {
                // Cos, Pow and double arithmetic make up the guarded work; anything thrown is
                // logged and the flag kept.
                _PreActionExceptionLog(e);
            }
            
            Result = bPredicateResult;
            if (Result)
            {
                if (bPredicateWitnessed)
                {
                    _TrueLog();
                }
            }
            else 
            {
                // !Result case
                
                if (bPredicateWitnessed)
                {
                    _FalseLog();
                }
                Result = false;
                
            }
            

            if (bPredicateWitnessed)
            {
                // Reports ka on exit. After a false result it is 0.0, not ka1 or ka2.
                rts.ExitPredicate(new string[]{
                @"ka"
                    }, new object[]{
                ka
                    });
            }


            return Result;
        }

        #endregion

    }
    #endregion
}
#pragma warning restore CS1591
