using System;
using GALDALOR.BRIX.Rules.Runtime;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting {
    public partial class AllRuleBases
	{	
	    /// <summary>
	    /// Load combination factor for load cases 0 and 1 along the hull. The table has five rows
	    /// over fxl from 0 to 1: a run from -0.25 * fT * (1 + fyb) down to -1, a rise from -1 to 1,
	    /// a plateau at 1, a fall back to -1, and a tail held at -1. Only the first three row edges
	    /// move with fT. The rise always spans 0.05 and the fall 0.1, so fT only shifts them. With
	    /// fT = 1 the edges are 0.2, 0.25, 0.6 and 0.7, and with fyb = 1 the start value is -0.5.
	    /// The result is true only when both a row and the load case match. Otherwise kp is left at
	    /// 0.0.
	    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.5.cs
	    public bool kp_HSM_OK(int LC, double fxl, double fT, double fyb, out double kp)
	    {
	        bool __result = false;
	        System.Reflection.MethodBase rts_method;
	        bool exhaustive = rts!=null&&rts.ExhaustiveEvaluation;
	        
	        // Entry, exit and true/false logging happen only at the full service level, and only
	        // then is the reflection lookup paid for. A null rts turns all of it off.
	        bool log_entryexit = rts!=null&&rts.ServiceLevel==RuntimeServiceLevel.Full;
	        if(log_entryexit){
	            rts_method = System.Reflection.MethodBase.GetCurrentMethod();
	            rts.EnterPredicate( rts_method, new string[]{"LC","fxl","fT","fyb"}, new object[]{LC,fxl,fT,fyb} );
	        }
	        // The out parameter must be assigned on every path. 0.0 is what callers see whenever
	        // the result is false.
	        kp = 0.0;
	        bool __attP = false;
	        // Set before the try, so the flag is true even when no row matches or LC lies outside
	        // the table. It records that the table was consulted, not that it matched.
	        Kp_HSM_OK_Tablerule_Executed = true;
	        try
	        {
	            // Set to true first, and every branch that finds no row or no load case column
	            // resets it to false. A true result therefore means a table entry produced kp.
	            __attP = true;
	            // Adjacent rows share their edge and both bounds are inclusive, so the first row
	            // that matches wins. Adjacent rows give the same value at a shared edge, which
	            // keeps kp continuous in fxl. Keep the edge values equal when editing a row. An
	            // fxl below 0, above 1 or NaN matches no row.
	            if ((0 <= fxl && fxl <= (0.3 - (0.1 * fT))))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    InterpolateValue_OK(0, (0.3 - (0.1 * fT)), (-(0.25 * fT) * (1 + fyb)),
	                        -1, (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.3 - (0.1 * fT)) <= fxl && fxl <= (0.35 - (0.1 * fT))))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    InterpolateValue_OK((0.3 - (0.1 * fT)), (0.35 - (0.1 * fT)), -1, 1,
	                        (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.35 - (0.1 * fT)) <= fxl && fxl <= (0.8 - (0.2 * fT))))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    kp = (1);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.8 - (0.2 * fT)) <= fxl && fxl <= (0.9 - (0.2 * fT))))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    InterpolateValue_OK((0.8 - (0.2 * fT)), (0.9 - (0.2 * fT)), 1, -1,
	                        (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.9 - (0.2 * fT)) <= fxl && fxl <= (1)))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    kp = (-1);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else
	            {
	                __attP = false;
	            }
	            
	        }
	        catch (System.Exception _if_c514)
	        {
	            // The exception is logged and not rethrown. The method still returns normally,
	            // with __attP and kp as they stood when the throw happened.
	            _PreActionExceptionLog(_if_c514);
	            
	        }
	        __result = __attP;
	        if(__result)
	        {
	            // The true or false log comes before ExitPredicate, so it is recorded inside this
	            // predicate's entry/exit pair.
	            if(log_entryexit)
	                _TrueLog();
	        }
	        else if(!__result)
	        {
	            if(log_entryexit)
	                _FalseLog();
	            __result = false;
	        }
	        
	        // Guarded by the same flag as EnterPredicate so that enter and exit calls stay paired.
	        // kp is logged even on a false result, when it is 0.0.
	        if(log_entryexit){
	            rts.ExitPredicate( new string[]{"kp"}, new object[]{kp} );
	        }
	        return __result;
	    }
#endif
	    
	    /// <summary>
	    /// Load combination factor for load cases 18/19 and 20/21. The sign of y decides which pair
	    /// gets which curve, and the y &lt; 0 half swaps the two curves of the y &gt;= 0 half. The
	    /// row edges are fixed at 0.1, 0.35, 0.4, 0.55 and 0.85 whatever fT is. Every result is
	    /// capped to [-1, 1]. With fyb = 0 both pairs follow the same curve (0.75, fT - 0.25, 1,
	    /// 1.25 - 0.5 * fT, 1.5 - fT, then 0.5 * fT - 1.25), so y makes no difference.
	    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.5.cs
	    private bool kp_OSA_OK(int LC, double y, double fxl, double fT, double fyb,
	        out double kp)
	    {
	        bool __result = false;
	        System.Reflection.MethodBase rts_method;
	        bool exhaustive = rts!=null&&rts.ExhaustiveEvaluation;
	        
	        bool log_entryexit = rts!=null&&rts.ServiceLevel==RuntimeServiceLevel.Full;
	        if(log_entryexit){
	            rts_method = System.Reflection.MethodBase.GetCurrentMethod();
	            rts.EnterPredicate( rts_method, new string[]{"LC","y","fxl","fT","fyb"}, new object[]{LC,y,fxl,fT,fyb} );
	        }
	        // Callers get 0.0 here whenever no row or load case matches.
	        kp = 0.0;
	        bool __attP = false;
	        // Set even when no row matches, as in the other tables.
	        Kp_OSA_OK_Tablerule_Executed = true;
	        try
	        {
	            __attP = true;
	            // y = 0, including -0.0, takes this side.
	            if (((y) >= 0))
	            {
	                if ((0 <= fxl && fxl <= (0.1)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK(0 /*X1*/, (0.1) /*X2*/, (0.75 - (0.5 * fyb))
	                            /*Y1*/, (fT - 0.25 + ((1.25 - fT) * fyb)) /*Y2*/, (fxl)
	                            /*X_value*/, out kp);
	                        // The clamp runs after interpolation, so it cuts the interpolated
	                        // value rather than the endpoints. A row whose end lies outside ±1 is
	                        // flat only beyond the point where it crosses the bound. Math.Max and
	                        // Math.Min pass a NaN through unchanged.
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK(0 /*X1*/, (0.1) /*X2*/, (0.75) /*Y1*/,
	                            (fT - 0.25 + (((0.35 * fT) - 0.47) * fyb)) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.1) <= fxl && fxl <= (0.35)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK((0.1) /*X1*/, (0.35) /*X2*/, (fT - 0.25 + ((1.25 - fT) * fyb))
	                            /*Y1*/, 1 /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK((0.1) /*X1*/, (0.35) /*X2*/, (fT - 0.25 + (((0.35 * fT) - 0.47) * fyb))
	                            /*Y1*/, (1 + ((2.7 * fT) - 3.2) * fyb) /*Y2*/, (fxl)
	                            /*X_value*/, out kp);
	                        // Example: with fT = 2 and fyb = 1, Y2 here is 1 + (5.4 - 3.2) = 3.2.
	                        // The capped result reaches 1 before fxl gets to 0.35.
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.35) <= fxl && fxl <= (0.4)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK((0.35) /*X1*/, (0.4) /*X2*/, (1) /*Y1*/, (1.25
	                            - (0.5
	                            * fT)
	                            + ((0.5
	                            * fT)
	                            - 0.25)
	                            * fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK((0.35) /*X1*/, (0.4) /*X2*/, (1 + ((2.7 * fT) - 3.2) * fyb)
	                            /*Y1*/, (1.25 - (0.5 * fT) + ((2.7 * fT) - 3.2) * fyb)
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.4) <= fxl && fxl <= (0.55)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK((0.4) /*X1*/, (0.55) /*X2*/, (1.25 - (0.5 * fT) + ((0.5
	                            * fT)
	                            - 0.25) * fyb) /*Y1*/, ((1.5 - fT) + ((fT - 1.07) * fyb))
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK((0.4) /*X1*/, (0.55) /*X2*/, (1.25 - (0.5 * fT) + ((2.7 * fT) - 3.2)
	                            * fyb) /*Y1*/, ((1.5 - fT) + ((2.7 * fT) - 3.2) * fyb)
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.55) <= fxl && fxl <= (0.85)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK((0.55) /*X1*/, (0.85) /*X2*/, ((1.5 - fT)
	                            + ((fT - 1.07)
	                            * fyb)) /*Y1*/, ((0.5 * fT) - 1.25 + ((0.25 - (0.5 * fT)) * fyb))
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK((0.55) /*X1*/, (0.85) /*X2*/, ((1.5 - fT) + ((2.7 * fT) - 3.2)
	                            * fyb) /*Y1*/, ((0.5 * fT) - 1.25 + ((0.2 - (0.1 * fT)) * fyb))
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.85) <= fxl && fxl <= (1)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        // This row is a constant, not an interpolation. With fT = 1 and fyb =
	                        // 0 it gives -0.75. With fT = 0 and fyb = 0 it gives -1.25, which the
	                        // cap lifts to -1.
	                        kp = ((0.5 * fT) - 1.25 + ((0.25 - (0.5 * fT)) * fyb));
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        kp = ((0.5 * fT) - 1.25 + ((0.2 - (0.1 * fT)) * fyb));
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((y) < 0))
	            {
	                // Mirror of the y >= 0 half: the formulas for LC 18/19 here are those of LC
	                // 20/21 there, and the reverse.
	                if ((0 <= fxl && fxl <= (0.1)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK(0 /*X1*/, (0.1) /*X2*/, (0.75) /*Y1*/, (fT
	                            - 0.25
	                            + (((0.35
	                            * fT)
	                            - 0.47)
	                            * fyb)) /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK(0 /*X1*/, (0.1) /*X2*/, (0.75 - (0.5 * fyb))
	                            /*Y1*/, (fT - 0.25 + ((1.25 - fT) * fyb)) /*Y2*/, (fxl)
	                            /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.1) <= fxl && fxl <= (0.35)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK((0.1) /*X1*/, (0.35) /*X2*/, (fT - 0.25 + (((0.35 * fT) - 0.47)
	                            * fyb)) /*Y1*/, (1 + ((2.7
	                            * fT)
	                            - 3.2)
	                            * fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK((0.1) /*X1*/, (0.35) /*X2*/, (fT - 0.25 + ((1.25 - fT) * fyb))
	                            /*Y1*/, 1 /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.35) <= fxl && fxl <= (0.4)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK((0.35) /*X1*/, (0.4) /*X2*/, (1 + ((2.7 * fT)
	                            - 3.2)
	                            * fyb) /*Y1*/, (1.25 - (0.5
	                            * fT)
	                            + ((2.7
	                            * fT)
	                            - 3.2)
	                            * fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK((0.35) /*X1*/, (0.4) /*X2*/, (1) /*Y1*/, (1.25
	                            - (0.5
	                            * fT)
	                            + ((0.5
	                            * fT)
	                            - 0.25)
	                            * fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.4) <= fxl && fxl <= (0.55)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK((0.4) /*X1*/, (0.55) /*X2*/, (1.25 - (0.5 * fT)
	                            + ((2.7
	                            * fT)
	                            - 3.2)
	                            * fyb) /*Y1*/, ((1.5 - fT) + ((2.7 * fT) - 3.2) * fyb)
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK((0.4) /*X1*/, (0.55) /*X2*/, (1.25 - (0.5
	                            * fT)
	                            + ((0.5
	                            * fT)
	                            - 0.25)
	                            * fyb) /*Y1*/, ((1.5 - fT) + ((fT - 1.07) * fyb))
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.55) <= fxl && fxl <= (0.85)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        InterpolateValue_OK((0.55) /*X1*/, (0.85) /*X2*/, ((1.5 - fT) + ((2.7 * fT)
	                            - 3.2)
	                            * fyb) /*Y1*/, ((0.5 * fT) - 1.25
	                            + ((0.2
	                            - (0.1 * fT))
	                            * fyb)) /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        InterpolateValue_OK((0.55) /*X1*/, (0.85) /*X2*/, ((1.5 - fT) + ((fT - 1.07) * fyb))
	                            /*Y1*/, ((0.5 * fT)
	                            - 1.25
	                            + ((0.25
	                            - (0.5 * fT))
	                            * fyb)) /*Y2*/, (fxl) /*X_value*/, out kp);
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.85) <= fxl && fxl <= (1)))
	                {
	                    if (LC == 18 || LC == 19)
	                    {
	                        kp = ((0.5 * fT) - 1.25 + ((0.2 - (0.1 * fT)) * fyb));
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else if (LC == 20 || LC == 21)
	                    {
	                        kp = ((0.5 * fT) - 1.25 + ((0.25 - (0.5 * fT)) * fyb));
	                        kp = Math.Max(kp, -1);
	                        kp = Math.Min(kp, 1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else
	            {
	                // Reached only when y is NaN, because y >= 0 and y < 0 together cover every
	                // other double. kp stays 0.0 and the result is false.
	                __attP = false;
	            }
	            
	        }
	        catch (System.Exception _if_c24891)
	        {
	            // Logged and not rethrown. The method returns with the current __attP and kp.
	            _PreActionExceptionLog(_if_c24891);
	            
	        }
	        __result = __attP;
	        if(__result)
	        {
	            if(log_entryexit)
	                _TrueLog();
	        }
	        else if(!__result)
	        {
	            if(log_entryexit)
	                _FalseLog();
	            __result = false;
	        }
	        
	        // Paired with EnterPredicate by the same flag.
	        if(log_entryexit){
	            rts.ExitPredicate( new string[]{"kp"}, new object[]{kp} );
	        }
	        return __result;
	    }
#endif
	    
	    /// <summary>
	    /// Load combination factor for load cases 14/15 and 16/17. Unlike kp_OSA_OK there is no ±1
	    /// cap, so a row can return values beyond it. For example, LC 16/17 with y &gt;= 0 at fxl =
	    /// 0.2 and fT = 0, fyb = 1 gives 1.75. The row edges are fixed at 0.2, 0.4, 0.5, 0.7 and
	    /// 0.9. With fyb = 0 both pairs give 1, 1, -1, -1, -0.1, 0.8 and -1 at fxl 0, 0.2, 0.4,
	    /// 0.5, 0.7, 0.9 and 1.
	    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.6.cs
	    private bool kp_OST_OK(int LC, double y, double fxl, double fT, double fyb,
	        out double kp)
	    {
	        bool __result = false;
	        System.Reflection.MethodBase rts_method;
	        bool exhaustive = rts!=null&&rts.ExhaustiveEvaluation;
	        
	        bool log_entryexit = rts!=null&&rts.ServiceLevel==RuntimeServiceLevel.Full;
	        if(log_entryexit){
	            rts_method = System.Reflection.MethodBase.GetCurrentMethod();
	            rts.EnterPredicate( rts_method, new string[]{"LC","y","fxl","fT","fyb"}, new object[]{LC,y,fxl,fT,fyb} );
	        }
	        // Callers get 0.0 here whenever no row or load case matches.
	        kp = 0.0;
	        bool __attP = false;
	        // Set even when no row matches.
	        Kp_OST_OK_Tablerule_Executed = true;
	        try
	        {
	            __attP = true;
	            // y = 0, including -0.0, takes this side.
	            if (((y) >= 0))
	            {
	                if ((0 <= fxl && fxl <= (0.2)))
	                {
	                    // In this half LC 14/15 hold 1 while LC 16/17 interpolate. The y < 0 half
	                    // swaps the two.
	                    if (LC == 14 || LC == 15)
	                    {
	                        kp = (1);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK(0 /*X1*/, (0.2) /*X2*/, (1) /*Y1*/, (1
	                            + (0.75
	                            - (1.5 *
	                            fT)) * fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.2) <= fxl && fxl <= (0.4)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.2) /*X1*/, (0.4) /*X2*/, (1) /*Y1*/, (-1)
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.2) /*X1*/, (0.4) /*X2*/, (1 + (0.75 - (1.5 * fT))
	                            * fyb) /*Y1*/, (-1 + ((1.75 - (0.5 * fT)) * fyb))
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.4) <= fxl && fxl <= (0.5)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        kp = (-1);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        // Example: with fT = 1 and fyb = 1 this is -1 + 1.25 = 0.25. That
	                        // equals the value reached at fxl = 0.2, so for these inputs LC 16/17
	                        // stay at 0.25 from 0.2 to 0.5.
	                        kp = (-1 + ((1.75 - (0.5 * fT)) * fyb));
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.5) <= fxl && fxl <= (0.7)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.5) /*X1*/, (0.7) /*X2*/, (-1) /*Y1*/, (-0.1
	                            + ((1.6
	                            * fT)
	                            - 1.5)
	                            * fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.5) /*X1*/, (0.7) /*X2*/, (-1 + ((1.75 - (0.5 * fT)) * fyb))
	                            /*Y1*/, (-0.1 + ((0.25 - (0.3 * fT)) * fyb)) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.7) <= fxl && fxl <= (0.9)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.7) /*X1*/, (0.9) /*X2*/, (-0.1 + ((1.6 * fT) - 1.5)
	                            * fyb) /*Y1*/, (0.8 + (0.2
	                            * fyb)) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.7) /*X1*/, (0.9) /*X2*/, (-0.1 + ((0.25 - (0.3 * fT))
	                            * fyb)) /*Y1*/, (0.8 - ((0.9
	                            * fT)
	                            + 0.85) * fyb) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.9) <= fxl && fxl <= (1)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.9) /*X1*/, (1) /*X2*/, (0.8 + (0.2 * fyb))
	                            /*Y1*/, (-1 + fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.9) /*X1*/, (1) /*X2*/, (0.8 - ((0.9 * fT)
	                            + 0.85)
	                            * fyb) /*Y1*/, (-1 + ((0.5
	                            - (0.5 * fT)) * fyb)) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((y) < 0))
	            {
	                // Mirror of the y >= 0 half with the two load case pairs swapped.
	                if (((0) <= fxl && fxl <= (0.2)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0) /*X1*/, (0.2) /*X2*/, (1) /*Y1*/,
	                            (1
	                            + (0.75
	                            - (1.5 *
	                            fT))
	                            * fyb) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        kp = (1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.2) <= fxl && fxl <= (0.4)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.2) /*X1*/, (0.4) /*X2*/, (1 + (0.75 - (1.5 * fT))
	                            * fyb) /*Y1*/, (-1 + ((1.75
	                            - (0.5 * fT)) * fyb)) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.2) /*X1*/, (0.4) /*X2*/, (1) /*Y1*/, (-1)
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.4) <= fxl && fxl <= (0.5)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        kp = (-1 + ((1.75 - (0.5 * fT)) * fyb));
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        kp = (-1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.5) <= fxl && fxl <= (0.7)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.5) /*X1*/, (0.7) /*X2*/, (-1 + ((1.75 - (0.5 * fT))
	                            * fyb)) /*Y1*/, (-0.1 + ((0.25 - (0.3 * fT))
	                            * fyb)) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.5) /*X1*/, (0.7) /*X2*/, (-1) /*Y1*/, (-0.1
	                            + ((1.6
	                            * fT)
	                            - 1.5)
	                            * fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.7) <= fxl && fxl <= (0.9)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.7) /*X1*/, (0.9) /*X2*/, (-0.1 + ((0.25 - (0.3 * fT))
	                            * fyb)) /*Y1*/, (0.8 - ((0.9
	                            * fT)
	                            + 0.85) * fyb) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.7) /*X1*/, (0.9) /*X2*/, (-0.1 + ((1.6 * fT) - 1.5)
	                            * fyb) /*Y1*/, (0.8 + (0.2
	                            * fyb)) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.9) <= fxl && fxl <= (1)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.9) /*X1*/, (1) /*X2*/, (0.8 - ((0.9 * fT)
	                            + 0.85)
	                            * fyb) /*Y1*/, (-1 + ((0.5
	                            - (0.5 * fT)) * fyb)) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.9) /*X1*/, (1) /*X2*/, (0.8 + (0.2 * fyb))
	                            /*Y1*/, (-1 + fyb) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else
	            {
	                // Reached only when y is NaN. kp stays 0.0 and the result is false.
	                __attP = false;
	            }
	            
	        }
	        catch (System.Exception _if_c30983)
	        {
	            // Logged and not rethrown. The method returns with the current __attP and kp.
	            _PreActionExceptionLog(_if_c30983);
	            
	        }
	        __result = __attP;
	        if(__result)
	        {
	            if(log_entryexit)
	                _TrueLog();
	        }
	        else if(!__result)
	        {
	            if(log_entryexit)
	                _FalseLog();
	            __result = false;
	        }
	        
	        if(log_entryexit){
	            rts.ExitPredicate( new string[]{"kp"}, new object[]{kp} );
	        }
	        return __result;
	    }
#endif
	    
	    /// <summary>
	    /// Fatigue table for load cases 4 and 5, with no ±1 cap. The edges are 0.35 - 0.1 * fT, 0.5
	    /// - 0.2 * fT, 0.75 and 0.9 - 0.1 * fT. With fT = 1 that gives 0.25, 0.3, 0.75 and 0.8. The
	    /// start value is -0.75 - 0.25 * fyb and the end value is -0.5 - 0.5 * fyb, so with fyb = 1
	    /// both are -1.
	    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.6.cs
	    private bool kpFatigue_FSM_OK(int LC, double fxl, double fT, double fyb, out double kp)
	    {
	        bool __result = false;
	        System.Reflection.MethodBase rts_method;
	        bool exhaustive = rts!=null&&rts.ExhaustiveEvaluation;
	        
	        bool log_entryexit = rts!=null&&rts.ServiceLevel==RuntimeServiceLevel.Full;
	        if(log_entryexit){
	            rts_method = System.Reflection.MethodBase.GetCurrentMethod();
	            rts.EnterPredicate( rts_method, new string[]{"LC","fxl","fT","fyb"}, new object[]{LC,fxl,fT,fyb} );
	        }
	        kp = 0.0;
	        bool __attP = false;
	        // Set even when no row matches or LC is not 4 or 5.
	        KpFatigue_FSM_Tablerule_Executed = true;
	        try
	        {
	            __attP = true;
	            // Adjacent rows share edges and give equal values there, and the first matching
	            // row wins.
	            if ((0 <= fxl && fxl <= (0.35 - (0.1 * fT))))
	            {
	                if (LC == 4 || LC == 5)
	                {
	                    InterpolateValue_OK(0, (0.35 - (0.1 * fT)), (-0.75 - (0.25 * fyb)),
	                        -1, (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.35 - (0.1 * fT)) <= fxl && fxl <= (0.5 - (0.2 * fT))))
	            {
	                // This rise has width 0.15 - 0.1 * fT and becomes zero at fT = 1.5. fxl = 0.2
	                // then takes the first row's -1, and anything just above takes the plateau's
	                // 1.
	                if (LC == 4 || LC == 5)
	                {
	                    InterpolateValue_OK((0.35 - (0.1 * fT)), (0.5 - (0.2 * fT)), -1, 1,
	                        (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.5 - (0.2 * fT)) <= fxl && fxl <= (0.75)))
	            {
	                if (LC == 4 || LC == 5)
	                {
	                    kp = (1);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.75) <= fxl && fxl <= (0.9 - (0.1 * fT))))
	            {
	                // The lower edge stays at 0.75 while the upper edge moves with fT. At fT = 1.5
	                // this fall also shrinks to a point that the plateau row already claims.
	                if (LC == 4 || LC == 5)
	                {
	                    InterpolateValue_OK((0.75), (0.9 - (0.1 * fT)), 1, -1, (fxl),
	                        out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.9 - (0.1 * fT)) <= fxl && fxl <= (1)))
	            {
	                if (LC == 4 || LC == 5)
	                {
	                    InterpolateValue_OK((0.9 - (0.1 * fT)), (1), -1, (-0.5 - (0.5 * fyb)),
	                        (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else
	            {
	                __attP = false;
	            }
	            
	        }
	        catch (System.Exception _if_c38651)
	        {
	            // Logged and not rethrown. The method returns with the current __attP and kp.
	            _PreActionExceptionLog(_if_c38651);
	            
	        }
	        __result = __attP;
	        if(__result)
	        {
	            if(log_entryexit)
	                _TrueLog();
	        }
	        else if(!__result)
	        {
	            if(log_entryexit)
	                _FalseLog();
	            __result = false;
	        }
	        
	        if(log_entryexit){
	            rts.ExitPredicate( new string[]{"kp"}, new object[]{kp} );
	        }
	        return __result;
	    }
#endif
	    
	    /// <summary>
	    /// Fatigue table for load cases 0 and 1. It has no ±1 cap. With fT = 1 the edges are 0.2,
	    /// 0.3, 0.5 and 0.7: a run from (1 - fT) + (0.5 - fT) * fyb down to -1, a rise to 1, a
	    /// plateau, a fall to -1, then -1 up to fxl = 1. With fT = 1 and fyb = 1 the start value is
	    /// -0.5. With fT = 0 and fyb = 1 it is 1.5, which is returned as is.
	    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.6.cs
	    private bool kpFatigue_HSM_OK(int LC, double fxl, double fT, double fyb, out double kp)
	    {
	        bool __result = false;
	        System.Reflection.MethodBase rts_method;
	        bool exhaustive = rts!=null&&rts.ExhaustiveEvaluation;
	        
	        bool log_entryexit = rts!=null&&rts.ServiceLevel==RuntimeServiceLevel.Full;
	        if(log_entryexit){
	            rts_method = System.Reflection.MethodBase.GetCurrentMethod();
	            rts.EnterPredicate( rts_method, new string[]{"LC","fxl","fT","fyb"}, new object[]{LC,fxl,fT,fyb} );
	        }
	        kp = 0.0;
	        bool __attP = false;
	        // Set even when no row matches or LC is not 0 or 1.
	        KpFatigue_HSM_OK_Tablerule_Executed = true;
	        try
	        {
	            __attP = true;
	            // The first matching row wins at a shared edge, which matters where fT makes two
	            // edges coincide.
	            if ((0 <= fxl && fxl <= (0.3 - (0.1 * fT))))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    InterpolateValue_OK(0, (0.3 - (0.1 * fT)), ((1 - fT) + ((0.5 - fT) * fyb)),
	                        -1, (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.3 - (0.1 * fT)) <= fxl && fxl <= (0.5 - (0.2 * fT))))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    InterpolateValue_OK((0.3 - (0.1 * fT)), (0.5 - (0.2 * fT)), -1, 1,
	                        (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.5 - (0.2 * fT)) <= fxl && fxl <= (0.9 - (0.4 * fT))))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    kp = (1);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.9 - (0.4 * fT)) <= fxl && fxl <= (0.9 - (0.2 * fT))))
	            {
	                // When fT is 0, this row shrinks to the single point 0.9. The plateau row
	                // above already claims that point, so the fall from 1 to -1 becomes a step:
	                // fxl = 0.9 gives 1 and anything just above gives -1. Swapping the row order
	                // would change the value at 0.9.
	                if (LC == 0 || LC == 1)
	                {
	                    InterpolateValue_OK((0.9 - (0.4 * fT)), (0.9 - (0.2 * fT)), 1, -1,
	                        (fxl), out kp);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((0.9 - (0.2 * fT)) <= fxl && fxl <= (1)))
	            {
	                if (LC == 0 || LC == 1)
	                {
	                    kp = (-1);
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else
	            {
	                __attP = false;
	            }
	            
	        }
	        catch (System.Exception _if_c51910)
	        {
	            // Logged and not rethrown. The method returns with the current __attP and kp.
	            _PreActionExceptionLog(_if_c51910);
	            
	        }
	        __result = __attP;
	        if(__result)
	        {
	            if(log_entryexit)
	                _TrueLog();
	        }
	        else if(!__result)
	        {
	            if(log_entryexit)
	                _FalseLog();
	            __result = false;
	        }
	        
	        if(log_entryexit){
	            rts.ExitPredicate( new string[]{"kp"}, new object[]{kp} );
	        }
	        return __result;
	    }
#endif
	    
	    /// <summary>
	    /// Fatigue table for load cases 14/15 and 16/17, with no ±1 cap. The row edges are fixed,
	    /// and the sign of y swaps the two pairs as in kp_OST_OK. With fyb = 0 both pairs give 1,
	    /// 1, -1, -1, -0.38, 0.24 and -1 at fxl 0, 0.2, 0.4, 0.5, 0.7, 0.9 and 1. For LC 16/17 with
	    /// y &gt;= 0 and fT = 1, fyb = 1, the values at those points are 0.5, -0.5, -0.7, -0.8,
	    /// -1.0, -1.0 and -1.
	    /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.6.cs
	    private bool kpFatigue_OST_OK(int LC, double y, double fxl, double fT, double fyb, out double kp)
	    {
	        bool __result = false;
	        System.Reflection.MethodBase rts_method;
	        bool exhaustive = rts!=null&&rts.ExhaustiveEvaluation;
	        
	        bool log_entryexit = rts!=null&&rts.ServiceLevel==RuntimeServiceLevel.Full;
	        if(log_entryexit){
	            rts_method = System.Reflection.MethodBase.GetCurrentMethod();
	            rts.EnterPredicate( rts_method, new string[]{"LC","y","fxl","fT","fyb"}, new object[]{LC,y,fxl,fT,fyb} );
	        }
	        kp = 0.0;
	        bool __attP = false;
	        // Set even when no row matches.
	        KpFatigue_OST_OK_Tablerule_Executed = true;
	        try
	        {
	            __attP = true;
	            // y = 0, including -0.0, takes this side.
	            if (((y) >= 0))
	            {
	                if ((0 <= fxl && fxl <= (0.2)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        kp = (1);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK(0 /*X1*/, (0.2) /*X2*/, (1 + ((0.5 - fT) * fyb))
	                            /*Y1*/, (1 + (3 * ((0.5 - fT)
	                            * fyb))) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.2) <= fxl && fxl <= (0.4)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.2) /*X1*/, (0.4) /*X2*/, (1) /*Y1*/, (-1)
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.2) /*X1*/, (0.4) /*X2*/, (1 + (3 * ((0.5
	                            - fT)
	                            * fyb))) /*Y1*/, (((2.7 - (2.4 * fT)) * fyb) - 1) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.4) <= fxl && fxl <= (0.5)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        kp = (-1);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.4) /*X1*/, (0.5) /*X2*/, ((2.7
	                            - (2.4
	                            * fT)) * fyb - 1) /*Y1*/, ((2.8
	                            - (2.6
	                            * fT)) * fyb - 1) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.5) <= fxl && fxl <= (0.7)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.5) /*X1*/, (0.7) /*X2*/, (-1) /*Y1*/, ((fT
	                            - 0.62)
	                            * fyb) - 0.38 /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.5) /*X1*/, (0.7) /*X2*/, (((2.8
	                            - (2.6
	                            * fT)) * fyb)
	                            - 1) /*Y1*/, (((2.38 - (3 * fT)) * fyb) - 0.38)
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.7) <= fxl && fxl <= (0.9)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.7) /*X1*/, (0.9) /*X2*/, (((fT - 0.62)
	                            * fyb)
	                            - 0.38) /*Y1*/, (0.24 + (0.76
	                            * fyb)) /*Y2*/, (fxl) /*X_value*/,
	                            out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.7) /*X1*/, (0.9) /*X2*/, (((2.38 - (3 * fT))
	                            * fyb)
	                            - 0.38) /*Y1*/, (0.24 - ((0.24
	                            + fT) * fyb)) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.9) <= fxl && fxl <= (1)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.9) /*X1*/, (1) /*X2*/, (0.24 + (0.76 * fyb))
	                            /*Y1*/, (-1 + (0.5 * fyb)) /*Y2*/, (fxl) /*X_value*/,
	                            out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.9) /*X1*/, (1) /*X2*/, (0.24 - ((0.24 + fT)
	                            * fyb)) /*Y1*/, (-1) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else if (((y) < 0))
	            {
	                // Mirror of the y >= 0 half with the load case pairs swapped.
	                if (((0) <= fxl && fxl <= (0.2)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0) /*X1*/, (0.2) /*X2*/, (1 + ((0.5 - fT) * fyb))
	                            /*Y1*/, (1 + (3
	                            * ((0.5 - fT)
	                            * fyb))) /*Y2*/, (fxl)
	                            /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        kp = (1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.2) <= fxl && fxl <= (0.4)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.2) /*X1*/, (0.4) /*X2*/, (1 + (3 * ((0.5
	                            - fT)
	                            * fyb))) /*Y1*/, (((2.7 - (2.4 * fT)) * fyb) - 1) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.2) /*X1*/, (0.4) /*X2*/, (1) /*Y1*/, (-1)
	                            /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.4) <= fxl && fxl <= (0.5)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.4) /*X1*/, (0.5) /*X2*/, ((2.7
	                            - (2.4
	                            * fT)) * fyb - 1) /*Y1*/, ((2.8
	                            - (2.6
	                            * fT)) * fyb - 1) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        kp = (-1);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.5) <= fxl && fxl <= (0.7)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.5) /*X1*/, (0.7) /*X2*/, (((2.8 - (2.6 * fT))
	                            * fyb)
	                            - 1) /*Y1*/, (((2.38 - (3
	                            * fT))
	                            * fyb) - 0.38) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.5) /*X1*/, (0.7) /*X2*/, (-1) /*Y1*/, (((fT
	                            - 0.62)
	                            * fyb) - 0.38) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.7) <= fxl && fxl <= (0.9)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.7) /*X1*/, (0.9) /*X2*/, (((2.38 - (3 * fT))
	                            * fyb)
	                            - 0.38) /*Y1*/, (0.24 - ((0.24
	                            + fT) * fyb)) /*Y2*/,
	                            (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.7) /*X1*/, (0.9) /*X2*/, (((fT - 0.62)
	                            * fyb)
	                            - 0.38) /*Y1*/, (0.24 + (0.76
	                            * fyb)) /*Y2*/, (fxl) /*X_value*/,
	                            out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else if (((0.9) <= fxl && fxl <= (1)))
	                {
	                    if (LC == 14 || LC == 15)
	                    {
	                        InterpolateValue_OK((0.9) /*X1*/, (1) /*X2*/, (0.24 - ((0.24 + fT)
	                            * fyb)) /*Y1*/, (-1) /*Y2*/, (fxl) /*X_value*/, out kp);
	                    }

	                    else if (LC == 16 || LC == 17)
	                    {
	                        InterpolateValue_OK((0.9) /*X1*/, (1) /*X2*/, (0.24 + (0.76 * fyb))
	                            /*Y1*/, (-1 + (0.5 * fyb)) /*Y2*/, (fxl) /*X_value*/,
	                            out kp);
	                    }

	                    else
	                    {
	                        __attP = false;
	                    }
	                    
	                }

	                else
	                {
	                    __attP = false;
	                }
	                
	            }

	            else
	            {
	                // Reached only when y is NaN. kp stays 0.0 and the result is false.
	                __attP = false;
	            }
	            
	        }
	        catch (System.Exception _if_c55965)
	        {
	            // Logged and not rethrown. The method returns with the current __attP and kp.
	            _PreActionExceptionLog(_if_c55965);
	            
	        }
	        __result = __attP;
	        if(__result)
	        {
	            if(log_entryexit)
	                _TrueLog();
	        }
	        else if(!__result)
	        {
	            if(log_entryexit)
	                _FalseLog();
	            __result = false;
	        }
	        
	        if(log_entryexit){
	            rts.ExitPredicate( new string[]{"kp"}, new object[]{kp} );
	        }
	        return __result;
	    }
#endif
    }
}
