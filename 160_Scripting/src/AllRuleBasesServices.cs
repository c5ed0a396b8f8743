#region Using Directives

using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using System;
using System.Reflection;

#endregion

namespace Scripting
{
		#region Services

		public partial class AllRuleBases
		{	
			/// <summary>
			/// Returns true only when both Cb and fT were found. When an inner step throws, the
			/// exception is logged, C_fT keeps the value it had and the return value stays true.
			/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
			public bool C_fT_HSM_HSA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double C_fT)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
				}

				// Outputs are set to zero first, so a false return or a caught exception leaves
				// C_fT at 0.
				C_fT = 0;
				var Cb = 0.0;
				var fT = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed = true;

                // The && short-circuits, so fT_OK is not evaluated when Cb_OK fails, and fT then
                // stays 0.
                var sucess_node1 = Cb_OK(shipHM, out Cb) && fT_OK(shipHM, rlsdef, out fT);

                if (sucess_node1)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // This is linear in Cb. For example, fT = 1 and Cb = 0.8 give 1 + 0.5 -
                        // 0.5 * 0.8 = 1.1.
                        C_fT = fT + 0.5 - (0.7 * fT - 0.2) * Cb;
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "C_fT" }, new object[] { C_fT });
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
			private bool SetWaterLinePosition_OK(double yl_in, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double yl, out double zl)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "yl_in", "rlsdef" }, new object[] { yl_in, rlsdef });
				}

				yl = 0;
zl = 0;
				var Tlc = 0.0;
var B = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed = true;

                // B and Tlc come back in metres, and the outputs are scaled to millimetres below.
                var sucess_node1 = Bx_OK(rlsdef, out B) && Tlci_OK(rlsdef, out Tlc);

                if (sucess_node1)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // Only the sign of yl_in is used. Zero counts as the positive side, so the
                        // waterline point is put on the side of the input. For example, B = 20
                        // gives yl = +10000 or -10000.
                        if (yl_in >= 0)
                        {
                            yl = 0.5 * B * 1000.0;
                        }
                        else
                        {
                            yl = -0.5 * B * 1000.0;
                        }

                        // zl is the draught Tlc in millimetres. For example, Tlc = 8.5 gives zl =
                        // 8500.
                        zl = Tlc * 1000.0;
                    }
                    catch (Exception exp_exprnode8)
                    {
						_TrueActionExceptionLog(exp_exprnode8);
                    }

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "yl", "zl" }, new object[] { yl, zl });
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
private bool C_x_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, out double C_x)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "x_dist" }, new object[] { shipHM, x_dist });
				}

				C_x = 0;
				var xx = 0.0;
var LL = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed = true;

                // A failure reading L is only logged. LL then stays 0, and the division below
                // gives a non-finite C_x rather than throwing.
                try
                {
                    LL = shipHM.MainDimensions.L;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                var sucess_node3 = x_OK(shipHM, x_dist, out xx);

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // C_x is 1.5 at the middle of L and falls linearly to 1.0 at xx = 0 and xx
                        // = L. Points outside 0..L go below 1.0.
                        C_x = 1.5 - Math.Abs(xx - 0.5 * LL) / LL;
                    }
                    catch (Exception exp_exprnode10)
                    {
						_TrueActionExceptionLog(exp_exprnode10);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "C_x" }, new object[] { C_x });
				}
				return sucess_node3;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
			private bool dOfCh4Sc5ExposedDeck_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double d)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
				}

				d = 0;
var LL_dmm = 0.0;


                HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed = true;

                try
                {
                    LL_dmm = shipHM.MainDimensions.L;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                // This always succeeds. Only the length decides d.
                var sucess_node3 = true;

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // The three ranges meet without jumps. At L = 150 the correction term (1 -
                        // (L/150)^2) is zero and both formulas give 15 * e^-0.5 ≈ 9.10. At L =
                        // 300, 30 * e^-1 ≈ 11.04 matches the constant 11.03. For example, L = 100
                        // gives 10 * e^(-1/3) - (1 - 0.444) ≈ 7.17 - 0.56 ≈ 6.61.
                        if (LL_dmm < 150)
                        {
                            d = LL_dmm / 10.0 * Math.Pow(Math.E, -LL_dmm / 300.0) - (1 - Math.Pow(LL_dmm / 150, 2));
                        }
                        else if (LL_dmm < 300)
                        {
                            d = LL_dmm / 10.0 * Math.Pow(Math.E, -LL_dmm / 300.0);
                        }
                        else
                        {
                            d = 11.03;
                        }
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "d" }, new object[] { d });
				}
				return sucess_node3;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
			private bool IsDeckhouseEndBulkhead_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos", "level2Pos" }, new object[] { level1Pos, level2Pos });
				}



                HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed = true;

                // True only for the two deckhouse end bulkhead positions, and only when level 2 is
                // CsNoneDesignCondition. There is no output value: the return value is the result.
                var sucess_node1 = (level1Pos == MEnumLevel1.CsDeckhouseSectionEndBulkhead || level1Pos == MEnumLevel1.CsDeckhouseEndBulkhead) && level2Pos == MEnumLevel2.CsNoneDesignCondition;

                if (sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._TrueLog();
					}

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[0], new object[0]);
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
private bool ka1_OSA_OK(double fxl, double fT, double fyb, out double ka1)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "fxl", "fT", "fyb" }, new object[] { fxl, fT, fyb });
				}

				ka1 = 0;
				

                HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed = true;

                var sucess_node1 = true;

                if (sucess_node1)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // The sine argument is pi/2 at fxl = 0.275, which gives ka1 = 1 + 0.2 * (2
                        // - fT) * fyb * 1.09. At fxl = 0.7 it is 3*pi/2, which gives the factor
                        // -0.91. With fT = 2 or fyb = 0, ka1 is 1 for every fxl.
                        ka1 = 1.0 + 0.2 * (2 - fT) * fyb * (Math.Sin(Math.PI * (0.5 + (fxl - 0.275) / 0.425)) + 0.09);
                    }
                    catch (Exception exp_exprnode3)
                    {
						_TrueActionExceptionLog(exp_exprnode3);
                    }

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "ka1" }, new object[] { ka1 });
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
private bool ka2_OSA_OK(double fxl, double fT, double fyb, out double ka2)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "fxl", "fT", "fyb" }, new object[] { fxl, fT, fyb });
				}

				ka2 = 0;
				

                HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed = true;

                var sucess_node1 = true;

                if (sucess_node1)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // ka2 is exactly 1 when fT = 0.75, when fyb = 0, at fxl = 0.75 (the linear
                        // factor vanishes) or at fxl = 0.5 (the sine term vanishes).
                        ka2 = 1.0 - 2 * (fT - 0.75) * fyb * (3.75 - 5 * fxl) * Math.Sin(Math.PI * (10 * fxl - 5) / 3.0);
                    }
                    catch (Exception exp_exprnode3)
                    {
						_TrueActionExceptionLog(exp_exprnode3);
                    }

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "ka2" }, new object[] { ka2 });
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
public bool corr_BSR_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double corr)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
				}

				corr = 0;
				var LL = 0.0;
var GMh = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed = true;

                // Both values are read in one block. If L throws, GM is never read and stays 0.
                try
                {
                    LL = shipHM.MainDimensions.L;
					GMh = rlsdef.GM;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                var sucess_node3 = true;

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // Double arithmetic does not throw here, so the catch does not guard
                        // against a bad input. GMh = 0 makes e^(-1/GMh) equal to 0, and LL = 0
                        // gives a division by zero, which yields infinity. For example, GM = 1 and
                        // L = 80 give (0.22 + 1.1 * 0.368) / (1 - 0.368) ≈ 0.99.
                        corr = (0.22 + 1.1 * Math.Pow(Math.E, -1 / GMh)) / (1 - Math.Pow(Math.E, -LL / 80.0));
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "corr" }, new object[] { corr });
				}
				return sucess_node3;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
public bool corr_OST_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double corr)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
				}

				corr = 0;
				var L2 = 0.0;
var fT = 0.0;
var LL = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed = true;

                try
                {
                    LL = shipHM.MainDimensions.L;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                // L2 is used in the formula, while the branch is chosen by the full length LL read
                // above.
                var sucess_node3 = L2_OK(shipHM, out L2) && fT_OK(shipHM, rlsdef, out fT);

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // Below L = 150 the base factor is raised linearly as L2 shrinks, and at
                        // L2 = 150 the two branches agree. For example, fT = 1 and L2 = 70 give
                        // 0.85 * (1 + 1.55 * 80 / 80) = 2.1675, against 0.85 above 150.
                        if (LL <= 150)
                        {
                            corr = (1.15 - 0.3 * fT) * (1.0 + (fT + 0.55) * (150.0 - L2) / 80.0);
                        }
                        else
                        {
                            corr = 1.15 - 0.3 * fT;
                        }
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "corr" }, new object[] { corr });
				}
				return sucess_node3;
            }
#endif
/// <summary>
/// HSRDesignLoads is shared and changed in place. Its recess fields describe only the last member
/// passed in.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
public bool SetPlateRecessVariables_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "prEPP", "HSRDesignLoads" }, new object[] { prEPP, HSRDesignLoads });
				}


                HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed = true;

                // The flags are cleared before they are set, so a recess found on an earlier
                // member cannot carry over. A failure while clearing is logged as a pre-action
                // error and the setting still runs.
                try
                {
                    HSRDesignLoads.isRecessUppDeck = false;

					HSRDesignLoads.yRecessUppDeck = 0.0;
                    HSRDesignLoads.isRecessLowDeck = false;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                var sucess_node3 = true;

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // yRecessUppDeck is copied only together with the upper flag. It keeps 0.0
                        // when only the lower deck is recessed.
                        if (prEPP.IsRecessUppDeck)
                        {
                            HSRDesignLoads.isRecessUppDeck = true;

							HSRDesignLoads.yRecessUppDeck = prEPP.YRecessUppDeck;
                        }
                        if (prEPP.IsRecessLowDeck)
                        {
                            HSRDesignLoads.isRecessLowDeck = true;
                        }
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[0], new object[0]);
				}
				return sucess_node3;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
public bool SetStiffenerRecessVariables_OK(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "prStiffener", "HSRDesignLoads" }, new object[] { prStiffener, HSRDesignLoads });
				}


                HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed = true;

                // This is the same reset-then-set order as for plates, here reading from the
                // stiffener.
                try
                {
                    HSRDesignLoads.isRecessUppDeck = false;

					HSRDesignLoads.yRecessUppDeck = 0.0;
                    HSRDesignLoads.isRecessLowDeck = false;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                var sucess_node3 = true;

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        if (prStiffener.IsRecessUppDeck)
                        {
                            HSRDesignLoads.isRecessUppDeck = true;

							HSRDesignLoads.yRecessUppDeck = prStiffener.YRecessUppDeck;
                        }
                        if (prStiffener.IsRecessLowDeck)
                        {
                            HSRDesignLoads.isRecessLowDeck = true;
                        }
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[0], new object[0]);
				}
				return sucess_node3;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
public bool SetTrvStiffenerRecessVariables_OK(OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "pcStiffenerSpan", "HSRDesignLoads" }, new object[] { pcStiffenerSpan, HSRDesignLoads });
				}


                HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed = true;

                // This is the same reset-then-set order, here reading from the transverse
                // stiffener span.
                try
                {
                    HSRDesignLoads.isRecessUppDeck = false;

					HSRDesignLoads.yRecessUppDeck = 0.0;
                    HSRDesignLoads.isRecessLowDeck = false;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                var sucess_node3 = true;

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        if (pcStiffenerSpan.IsRecessUppDeck)
                        {
                            HSRDesignLoads.isRecessUppDeck = true;

							HSRDesignLoads.yRecessUppDeck = pcStiffenerSpan.YRecessUppDeck;
                        }
                        if (pcStiffenerSpan.IsRecessLowDeck)
                        {
                            HSRDesignLoads.isRecessLowDeck = true;
                        }
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[0], new object[0]);
				}
				return sucess_node3;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
public bool IsExposedDeckRet_OK(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, out bool isExposed)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
				}

				isExposed = false;
				

                HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed = true;

                // isExposed is false unless IsExposedDeck_OK holds. The return value and isExposed
                // always agree unless the assignment throws.
                try
                {
                    isExposed = false;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                var sucess_node3 = IsExposedDeck_OK(level1Pos);

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        isExposed = true;
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "isExposed" }, new object[] { isExposed });
				}
				return sucess_node3;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
public bool pMoonpoolPressure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double zl, double zmax, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p, out double pStatic, out double pDynamic)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "zl", "zmax", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, zl, zmax, rlsdef, HSRDesignLoads, assessment });
				}

				p = 0;
pStatic = 0;
pDynamic = 0;
				var OSA_LF = 0.0;
var Tlci = 0.0;
var pSmax = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed = true;

                // The dynamic pressure is taken at fixed arguments 0, 0 and not at zl. Tlci is
                // read from the scenario before ps_OK uses it for the static part at zl.
                var sucess_node1 = pW_OK(shipHM, HSRCommon, x_dist, 0, 0, rlsdef, HSRDesignLoads, assessment, out OSA_LF) && Tlci_OK(rlsdef, out Tlci) && ps_OK(HSRCommon, zl, Tlci, out pSmax);

                if (sucess_node1)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // zl is in millimetres and Tlci in metres, hence the division by 1000.
                        // Above the waterline only the dynamic part acts. It is interpolated
                        // linearly from OSA_LF at the waterline down to 0 at zmax, and negative
                        // results are clamped to 0.
                        if (zl / 1000.0 > Tlci)
                        {
                            pStatic = 0;
                            InterpolateValue_OK(Tlci * 1000.0, zmax, OSA_LF, 0, zl, out pDynamic);
                            pDynamic = Math.Max(pDynamic, 0);
                            p = pDynamic;
                        }
                        else
                        {
                            pStatic = pSmax;
							pDynamic = OSA_LF;
                            // Below the waterline the total is static plus dynamic, clamped at 0.
                            // pDynamic keeps its unclamped value, so pStatic + pDynamic can differ
                            // from p.
                            p = Math.Max(pSmax + OSA_LF, 0);
                        }
                    }
                    catch (Exception exp_exprnode3)
                    {
						_TrueActionExceptionLog(exp_exprnode3);
                    }

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "p", "pStatic", "pDynamic" }, new object[] { p, pStatic, pDynamic });
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
public bool fA_ULS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAPInm, short loadScenario, out double fA_ULS)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "xAPInm", "loadScenario" }, new object[] { shipHM, xAPInm, loadScenario });
				}

				fA_ULS = 0;
				var val = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed = true;

                // val is a placeholder, so it is 1 when the factor is not fetched.
                try
                {
                    val = 1;
                }
                catch (Exception exp_cSharpCodeNode2)
                {
					_PreActionExceptionLog(exp_cSharpCodeNode2);
                }

                
                var sucess_node3 = true;

                if (sucess_node3)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // Only the two offshore notations use the hull-girder factor. Every other
                        // ship gets fA_ULS = 1.
                        if (shipHM.ApplicableRules.IsOffshoreBenignRestictedTransit || shipHM.ApplicableRules.IsOffshoreHarshEnvironment)
                        {
                            val = shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, loadScenario);
                            // The mapping is continuous: the factor passes through unchanged up to
                            // 1, and at 1.2 it reaches 1.5. In between it is the linear 2.5 * val
                            // - 1.5. For example, val = 1.1 gives 1.25.
                            if (val <= 1)
                            {
                                fA_ULS = val;
                            }
                            else if (val >= 1.2)
                            {
                                fA_ULS = 1.5;
                            }
                            else
                            {
                                fA_ULS = 2.5 * val - 1.5;
                            }
                        }
                        else
                        {
                            fA_ULS = 1;
                        }
                    }
                    catch (Exception exp_exprnode5)
                    {
						_TrueActionExceptionLog(exp_exprnode5);
                    }

                    
                }
                else if (!sucess_node3)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "fA_ULS" }, new object[] { fA_ULS });
				}
				return sucess_node3;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
public bool fWV_ULS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAPInm, short loadScenario, out double fWV_ULS)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "xAPInm", "loadScenario" }, new object[] { shipHM, xAPInm, loadScenario });
				}

				fWV_ULS = 0;
				

                HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed = true;

                var sucess_node1 = true;

                if (sucess_node1)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // Unlike fA_ULS, the raw factor is returned here without a check on
                        // notation or range.
                        fWV_ULS = shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, loadScenario);
                    }
                    catch (Exception exp_exprnode3)
                    {
						_TrueActionExceptionLog(exp_exprnode3);
                    }

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "fWV_ULS" }, new object[] { fWV_ULS });
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
public bool Coefficient_n_IncreaseTier_OfCh4Sc5_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, int tier, out int increased_tier)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "level1Pos", "tier" }, new object[] { shipHM, level1Pos, tier });
				}

				increased_tier = 0;
				

                HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed = true;

                var sucess_node1 = true;

                if (sucess_node1)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // The tier is passed through unchanged. shipHM and level1Pos do not affect
                        // the result.
                        increased_tier = tier;
                    }
                    catch (Exception exp_exprnode3)
                    {
						_TrueActionExceptionLog(exp_exprnode3);
                    }

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "increased_tier" }, new object[] { increased_tier });
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
public bool CP_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double x1, double x2, double x3, double x4, double x5, out double CP)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment", "x1", "x2", "x3", "x4", "x5" }, new object[] { shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1, x2, x3, x4, x5 });
				}

				CP = 0;
				var LL = 0.0;
var BB = 0.0;
var Tlc = 0.0;
var Lref = 0.0;
var Cw = 0.0;
var BWL = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed = true;

                // All six lookups must succeed, and the first failure stops the rest through
                // short-circuiting. Only B, L and the values written into Tlc and BWL enter CP.
                // Lref and Cw are only checks for success.
                var sucess_node1 = L_OK(shipHM, out LL) && B_OK(shipHM, out BB) && Cb_LC_OK(shipHM, rlsdef, out Tlc) && Lref_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) && Cw_OK(shipHM, Lref, assessment, out Cw) && Cwp_LC_OK(shipHM, rlsdef, out BWL);

                if (sucess_node1)
                {
					if (logConditionTrue)
					{
						this._TrueLog();
					}
					try
                    {
                        // The term with x3 uses the scenario draught rlsdef.Tlc, not the local Tlc
                        // from the lookup above.
                        CP = x1 + x2 * BB / LL + x3 * rlsdef.Tlc / LL + x4 * Tlc + x5 * BWL;
                    }
                    catch (Exception exp_exprnode3)
                    {
						_TrueActionExceptionLog(exp_exprnode3);
                    }

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "CP" }, new object[] { CP });
				}
				return sucess_node1;
            }
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
public bool CPA_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.PressureCoefficientPositionEnum pressCoeffPos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CPA)
            {
				if (rts != null && rts.ExhaustiveEvaluation)
				{
				}

				bool logConditionTrue = false;
				if (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Predicate)
				{
					logConditionTrue = true;
					rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "pressCoeffPos", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] { shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment });
				}

				CPA = 0;
				var x1Coeff = 0.0;
var x2Coeff = 0.0;
var x3Coeff = 0.0;
var x4Coeff = 0.0;
var x5Coeff = 0.0;

                HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed = true;

                // The five coefficients chosen for this position feed CP_OK, and CPA is written
                // only by that call. If a_coeff_OK fails, CP_OK is skipped and CPA stays 0.
                var sucess_node1 = a_coeff_OK(pressCoeffPos, rlsdef, assessment, out x1Coeff, out x2Coeff, out x3Coeff, out x4Coeff, out x5Coeff) && CP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1Coeff, x2Coeff, x3Coeff, x4Coeff, x5Coeff, out CPA);

                if (sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._TrueLog();
					}

                    
                }
                else if (!sucess_node1)
                {
					if (logConditionTrue)					
					{
						this._FalseLog();
					}
                }

                if (logConditionTrue)
				{
					rts.ExitPredicate(new string[] { "CPA" }, new object[] { CPA });
				}
				return sucess_node1;
            }
#endif
		}
		#endregion
}
