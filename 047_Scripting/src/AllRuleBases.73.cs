using System;
using System.Reflection;
using GALDALOR.Brix.Units;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
	public partial class AllRuleBases
	{
    //Inputs: shipHM, x_distAP, rlsdef, assessment, 
    //Outputs: C_WT_0, 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBasesNew.cs
        private bool C_WT_0_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			if (this.rts != null)
			{
				int ____dummy = this.rts.ExhaustiveEvaluation
					? 1 : 0;
			}
			// The trace level is read once, so the EnterPredicate here and the ExitPredicate at
			// the end always pair up.
			bool ____trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced
				? true : false;
			// The name array must stay in the same order as the values that follow it.
			if (____trace)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] 
					{ 
						"shipHM", 
						"x_distAP", 
						"rlsdef", 
						"assessment"
					}, shipHM, x_distAP, rlsdef, assessment);

			// C_WT_0 is assigned before the try so the out parameter is definitely assigned even
			// if the preset throws.
			C_WT_0 = 0;
			// cwt holds the relative length position x' from xPrime_wtm_OK, not a factor value.
			// The tables below are keyed on it.
			double cwt = 0;
			double xprime1 = 0;
			double xprime2 = 0;
			double cwt1 = 0;
			double cwt2 = 0;
			// The flag is set before the load case test, so it records that this branch was tried,
			// not that it matched.
			this.LoadCalculationFactors_C_WT_0_OKOST_Executed = true;
			try
			{
				// The 1e66 preset is what callers and the exit trace see whenever the load case
				// check fails, since only the true branch overwrites it.
				C_WT_0 = 1e66;
			}
			catch (Exception __x)
			{
				this._PreActionExceptionLog(__x);
			}
			// Both checks run left to right and stop at the first false one, so xPrime_wtm_OK only
			// runs for the OST load case. If it is skipped or fails, cwt stays 0 and the method
			// returns false with C_WT_0 still at 1e66.
			__result = IsLoadCaseOST_OK(rlsdef)
 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out cwt);
			if (__result)
			{
				if (____trace)
					this._TrueLog();
				try
				{
					// Each branch picks the table segment that holds cwt on a fixed 0.1 grid from
					// 0 to 1. Boundaries use <=, so x' = 0.1 falls in the 0 to 0.1 segment.
					// Neighbouring segments share their end values, so the result does not jump at
					// a breakpoint. For cwt = 0.55 the segment runs from 0.5 with -0.5 to 0.6 with
					// 0.5, and 0.55 sits halfway along it.
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate) 
					{
						// Below x' = 0 both ends carry the same value, so the result holds the x'
						// = 0 value of 0.46 flat over the whole extension.
						if (cwt <= 0)
						{
							xprime1 = cwt;
							cwt1 = 0.46;
							xprime2 = 0;
							cwt2 = cwt1;
						}
						else if (cwt <= 0.1)
						{
							xprime1 = 0;
							cwt1 = 0.46;
							xprime2 = 0.1;
							cwt2 = -0.58;
						}
						else if (cwt <= 0.2)
						{
							xprime1 = 0.1;
							cwt1 = -0.58;
							xprime2 = 0.2;
							cwt2 = -1;
						}
						else if (cwt <= 0.3)
						{
							xprime1 = 0.2;
							cwt1 = -1;
							xprime2 = 0.3;
							cwt2 = -1;
						}
						else if (cwt <= 0.4)
						{
							xprime1 = 0.3;
							cwt1 = -1;
							xprime2 = 0.4;
							cwt2 = -1;
						}
						else if (cwt <= 0.5)
						{
							xprime1 = 0.4;
							cwt1 = -1;
							xprime2 = 0.5;
							cwt2 = -0.5;
						}
						else if (cwt <= 0.6)
						{
							xprime1 = 0.5;
							cwt1 = -0.5;
							xprime2 = 0.6;
							cwt2 = 0.5;
						}
						else if (cwt <= 0.7)
						{
							xprime1 = 0.6;
							cwt1 = 0.5;
							xprime2 = 0.7;
							cwt2 = 0.86;
						}
						else if (cwt <= 0.8)
						{
							xprime1 = 0.7;
							cwt1 = 0.86;
							xprime2 = 0.8;
							cwt2 = 0.92;
						}
						else if (cwt <= 0.9)
						{
							xprime1 = 0.8;
							cwt1 = 0.92;
							xprime2 = 0.9;
							cwt2 = 0.56;
						}
						else if (cwt <= 1) 
						{
							xprime1 = 0.9;
							cwt1 = 0.56;
							xprime2 = 1;
							cwt2 = -0.78;
						}
						else
						{
							// Above x' = 1 both ends carry -0.78, so the value is held flat there.
							xprime1 = 1;
							cwt1 = -0.78;
							xprime2 = cwt;
							cwt2 = -0.78;
						}
					}
					else
						if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)
						{
							// Fatigue uses its own table on the same grid. Its end values are 0.03
							// below 0 and -0.55 above 1.
							if (cwt <= 0)
							{
								xprime1 = cwt;
								cwt1 = 0.03;
								xprime2 = 0;
								cwt2 = cwt1;
							}
							else if (cwt <= 0.1)
							{
								xprime1 = 0;
								cwt1 = 0.03;
								xprime2 = 0.1;
								cwt2 = -0.65;
							}
							else if (cwt <= 0.2)
							{
								xprime1 = 0.1;
								cwt1 = -0.65;
								xprime2 = 0.2;
								cwt2 = -1;
							}
							else if (cwt <= 0.3)
							{
								xprime1 = 0.2;
								cwt1 = -1;
								xprime2 = 0.3;
								cwt2 = -1;
							}
							else if (cwt <= 0.4)
							{
								xprime1 = 0.3;
								cwt1 = -1;
								xprime2 = 0.4;
								cwt2 = -1;
							}
							else if (cwt <= 0.5)
							{
								xprime1 = 0.4;
								cwt1 = -1;
								xprime2 = 0.5;
								cwt2 = -0.42;
							}
							else if (cwt <= 0.6)
							{
								xprime1 = 0.5;
								cwt1 = -0.42;
								xprime2 = 0.6;
								cwt2 = 0.46;
							}
							else if (cwt <= 0.7)
							{
								xprime1 = 0.6;
								cwt1 = 0.46;
								xprime2 = 0.7;
								cwt2 = 0.71;
							}
							else if (cwt <= 0.8)
							{
								xprime1 = 0.7;
								cwt1 = 0.71;
								xprime2 = 0.8;
								cwt2 = 0.61;
							}
							else if (cwt <= 0.9)
							{
								xprime1 = 0.8;
								cwt1 = 0.61;
								xprime2 = 0.9;
								cwt2 = 0.36;
							}
							else if (cwt <= 1)
							{
								xprime1 = 0.9;
								cwt1 = 0.36;
								xprime2 = 1;
								cwt2 = -0.55;
							}
							else
							{
								xprime1 = 1;
								cwt1 = -0.55;
								xprime2 = cwt;
								cwt2 = -0.55;
							}
						}

					
					// Any assessment other than Ultimate or Fatigue reaches this call with every
					// segment variable still 0.
					InterpolateValue_OK(xprime1, xprime2, cwt1, cwt2, cwt, out C_WT_0);
				}
				catch (Exception __x)
				{
					this._TrueActionExceptionLog(__x);
				}

			}
			else
			if (!__result)
			{
				if (____trace)
					this._FalseLog();
				__result = false;
			}
			if (____trace)
				this.rts.ExitPredicate(new String[] {"C_WT_0"}, C_WT_0);
			// True means the load case matched and its inputs were available. C_WT_0 is only a
			// table result in that case.
			return __result;
		}
#endif

    //Inputs: shipHM, x_distAP, rlsdef, assessment, 
    //Outputs: C_WT_0, 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBasesNew.cs
        private bool C_WT_0_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			if (this.rts != null)
			{
				int ____dummy = this.rts.ExhaustiveEvaluation
					? 1 : 0;
			}
			bool ____trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced
				? true : false;
			if (____trace)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] 
					{ 
						"shipHM", 
						"x_distAP", 
						"rlsdef", 
						"assessment"
					}, shipHM, x_distAP, rlsdef, assessment);

			C_WT_0 = 0;
			double cwt = 0;
			double fTLLC = 0;
			double fBL = 0;
			// Receives the output of Cb_LC_OK.
			double eta1LC = 0;
			double xprime1 = 0;
			double xprime2 = 0;
			double cwt1 = 0;
			double cwt2 = 0;
			this.LoadCalculationFactors_C_WT_0_OKBSP_Executed = true;
			try
			{
				C_WT_0 = 1e66;
			}
			catch (Exception __x)
			{
				this._PreActionExceptionLog(__x);
			}
			// The factor checks run only after IsLoadCaseBSP_OK passes, and they stop at the first
			// failure. Any later outputs keep their 0 defaults.
			__result = IsLoadCaseBSP_OK(rlsdef)
 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out cwt)
 && fTL_LC_OK(shipHM, rlsdef, out fTLLC)
 && fBL_OK(shipHM, out fBL)
 && Cb_LC_OK(shipHM, rlsdef, out eta1LC);
			if (__result)
			{
				if (____trace)
					this._TrueLog();
				try
				{
					// For Ultimate each table point is linear in fBL and fTLLC. At x' = 0 with fBL
					// = 0.5 and fTLLC = 0.02: 3.73 - 2.85 - 0.628 = 0.252.
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate) 
					{
						if (cwt <= 0)
						{
							xprime1 = cwt;
							cwt1 = 3.73 - 5.7 * fBL - 31.4 * fTLLC;
							xprime2 = 0;
							cwt2 = cwt1;
						}
						else
						if (cwt <= 0.1)
							{
								xprime1 = 0;
								cwt1 = 3.73 - 5.7 * fBL - 31.4 * fTLLC;
								xprime2 = 0.1;
								cwt2 = 1.20 + 4.8 * fBL - 34.3 * fTLLC;
							}
						else
							if (cwt <= 0.2)
								{
									xprime1 = 0.1;
									cwt1 = 1.20 + 4.8 * fBL - 34.3 * fTLLC;
									xprime2 = 0.2;
									cwt2 = 0.81 + 3.3 * fBL - 25.9 * fTLLC;
								}
							else
								if (cwt <= 0.3)
									{
										xprime1 = 0.2;
										cwt1 = 0.81 + 3.3 * fBL - 25.9 * fTLLC;
										xprime2 = 0.3;
										cwt2 = 0.67 - 0.4 * fBL - 12.9 * fTLLC;
									}
								else
									if (cwt <= 0.4)
										{
											xprime1 = 0.3;
											cwt1 = 0.67 - 0.4 * fBL - 12.9 * fTLLC;
											xprime2 = 0.4;
											cwt2 = 0.41 - 1.5 * fBL - 5.9 * fTLLC;
										}
									else
										if (cwt <= 0.5)
											{
												xprime1 = 0.4;
												cwt1 = 0.41 - 1.5 * fBL - 5.9 * fTLLC;
												xprime2 = 0.5;
												cwt2 = 0.18 - 3 * fBL + 0.9 * fTLLC;
											}
										else
											if (cwt <= 0.6)
												{
													xprime1 = 0.5;
													cwt1 = 0.18 - 3 * fBL + 0.9 * fTLLC;
													xprime2 = 0.6;
													cwt2 = -0.13 - 4.3 * fBL + 10.5 * fTLLC;
												}
											else
												if (cwt <= 0.7)
													{
														xprime1 = 0.6;
														cwt1 = -0.13 - 4.3 * fBL + 10.5 * fTLLC;
														xprime2 = 0.7;
														cwt2 = -0.15 - 4.9 * fBL + 13.5 * fTLLC;
													}
												else
													if (cwt <= 0.8)
														{
															xprime1 = 0.7;
															cwt1 = -0.15 - 4.9 * fBL + 13.5 * fTLLC;
															xprime2 = 0.8;
															cwt2 = -0.11 - 7.5 * fBL + 19.7 * fTLLC;
														}
													else
														if (cwt <= 0.9)
															{
																xprime1 = 0.8;
																cwt1 = -0.11 - 7.5 * fBL + 19.7 * fTLLC;
																xprime2 = 0.9;
																cwt2 = -0.19 - 10.3 * fBL + 28.8 * fTLLC;
															}
														else
															if (cwt <= 1)
																{
																	xprime1 = 0.9;
																	cwt1 = -0.19 - 10.3 * fBL + 28.8 * fTLLC;
																	xprime2 = 1;
																	cwt2 = -0.21 - 1.0 * fBL + 0.1 * fTLLC;
																}
															else {
																// Beyond x' = 1 the x' = 1 expression is used at
																// both ends, so the value is held flat.
																xprime1 = 1;
																cwt1 = -0.21 - 1.0 * fBL + 0.1 * fTLLC;
																xprime2 = cwt;
																cwt2 = -0.21 - 1.0 * fBL + 0.1 * fTLLC;
															}
					}
					else {
						// Every assessment other than Ultimate takes this branch, not only
						// Fatigue. Here the points are linear in fTLLC and eta1LC, and fBL is not
						// used. At x' = 0.1 with fTLLC = 0.02 and eta1LC = 0.8: 2.05 - 0.462 -
						// 0.864 = 0.724.
						if (cwt <= 0)
						{
							xprime1 = cwt;
							cwt1 = 0.11 - 10.3 * fTLLC + 1.19 * eta1LC;
							xprime2 = 0;
							cwt2 = cwt1;
						}
						else
						if (cwt <= 0.1)
							{
								xprime1 = 0;
								cwt1 = 0.11 - 10.3 * fTLLC + 1.19 * eta1LC;
								xprime2 = 0.1;
								cwt2 = 2.05 - 23.1 * fTLLC - 1.08 * eta1LC;
							}
						else
							if (cwt <= 0.2)
								{
									xprime1 = 0.1;
									cwt1 = 2.05 - 23.1 * fTLLC - 1.08 * eta1LC;
									xprime2 = 0.2;
									cwt2 = 1.21 - 15.9 * fTLLC - 0.65 * eta1LC;
								}
							else
								if (cwt <= 0.3)
									{
										xprime1 = 0.2;
										cwt1 = 1.21 - 15.9 * fTLLC - 0.65 * eta1LC;
										xprime2 = 0.3;
										cwt2 = 0.61 - 10.1 * fTLLC - 0.28 * eta1LC;
									}
								else
									if (cwt <= 0.4)
										{
											xprime1 = 0.3;
											cwt1 = 0.61 - 10.1 * fTLLC - 0.28 * eta1LC;
											xprime2 = 0.4;
											cwt2 = -0.05 - 6.5 * fTLLC + 0.26 * eta1LC;
										}
									else
										if (cwt <= 0.5)
											{
												xprime1 = 0.4;
												cwt1 = -0.05 - 6.5 * fTLLC + 0.26 * eta1LC;
												xprime2 = 0.5;
												cwt2 = -0.79 - 4 * fTLLC + 1 * eta1LC;
											}
										else
											if (cwt <= 0.6)
												{
													xprime1 = 0.5;
													cwt1 = -0.79 - 4 * fTLLC + 1 * eta1LC;
													xprime2 = 0.6;
													cwt2 = -1.71 - 0.8 * fTLLC + 2 * eta1LC;
												}
											else
												if (cwt <= 0.7)
													{
														xprime1 = 0.6;
														cwt1 = -1.71 - 0.8 * fTLLC + 2 * eta1LC;
														xprime2 = 0.7;
														cwt2 = -2.01 + 4.8 * fTLLC + 2.06 * eta1LC;
													}
												else
													if (cwt <= 0.8)
														{
															xprime1 = 0.7;
															cwt1 = -2.01 + 4.8 * fTLLC + 2.06 * eta1LC;
															xprime2 = 0.8;
															cwt2 = -2.03 + 7.3 * fTLLC + 1.9 * eta1LC;
														}
													else
														if (cwt <= 0.9)
															{
																xprime1 = 0.8;
																cwt1 = -2.03 + 7.3 * fTLLC + 1.9 * eta1LC;
																xprime2 = 0.9;
																cwt2 = -1.83 + 10.8 * fTLLC + 1.36 * eta1LC;
															}
														else
															if (cwt <= 1)
																{
																	xprime1 = 0.9;
																	cwt1 = -1.83 + 10.8 * fTLLC + 1.36 * eta1LC;
																	xprime2 = 1;
																	cwt2 = -1.81 + 10.6 * fTLLC + 1.35 * eta1LC;
																}
															else {
																xprime1 = 1;
																cwt1 = -1.81 + 10.6 * fTLLC + 1.35 * eta1LC;
																xprime2 = cwt;
																cwt2 = -1.81 + 10.6 * fTLLC + 1.35 * eta1LC;
															}
						}
					
					InterpolateValue_OK(xprime1, xprime2, cwt1, cwt2, cwt, out C_WT_0);
				}
				catch (Exception __x)
				{
					this._TrueActionExceptionLog(__x);
				}

			}
			else
			if (!__result)
			{
				if (____trace)
					this._FalseLog();
				__result = false;
			}
			if (____trace)
				this.rts.ExitPredicate(new String[] {"C_WT_0"}, C_WT_0);
			return __result;
		}
#endif

    //Inputs: shipHM, x_distAP, rlsdef, assessment, 
    //Outputs: C_WT_0, 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBasesNew.cs
        private bool C_WT_0_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			if (this.rts != null)
			{
				int ____dummy = this.rts.ExhaustiveEvaluation
					? 1 : 0;
			}
			bool ____trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced
				? true : false;
			if (____trace)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] 
					{ 
						"shipHM", 
						"x_distAP", 
						"rlsdef", 
						"assessment"
					}, shipHM, x_distAP, rlsdef, assessment);

			C_WT_0 = 0;
			double cwt = 0;
			double xprime1 = 0;
			double xprime2 = 0;
			double cwt1 = 0;
			double cwt2 = 0;
			this.LoadCalculationFactors_C_WT_0_OKBSR_Executed = true;
			try
			{
				C_WT_0 = 1e66;
			}
			catch (Exception __x)
			{
				this._PreActionExceptionLog(__x);
			}
			// BSR needs only the position. No ship factors enter its tables.
			__result = IsLoadCaseBSR_OK(rlsdef)
 && xPrime_wtm_OK(shipHM, x_distAP, rlsdef, out cwt);
			if (__result)
			{
				if (____trace)
					this._TrueLog();
				try
				{
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate) 
					{
						// The Ultimate table is 1 at both x' = 0 and x' = 1. Between them it is
						// 0.11 at x' = 0.1 and negative elsewhere. Values outside 0 to 1 hold the
						// end value of 1.
						if (cwt <= 0)
						{
							xprime1 = cwt;
							cwt1 = 1;
							xprime2 = 0;
							cwt2 = cwt1;
						}
						else
						if (cwt <= 0.1)
							{
								xprime1 = 0;
								cwt1 = 1;
								xprime2 = 0.1;
								cwt2 = 0.11;
							}
						else
							if (cwt <= 0.2)
								{
									xprime1 = 0.1;
									cwt1 = 0.11;
									xprime2 = 0.2;
									cwt2 = -0.35;
								}
							else
								if (cwt <= 0.3)
									{
										xprime1 = 0.2;
										cwt1 = -0.35;
										xprime2 = 0.3;
										cwt2 = -0.24;
									}
								else
									if (cwt <= 0.4)
										{
											xprime1 = 0.3;
											cwt1 = -0.24;
											xprime2 = 0.4;
											cwt2 = -0.27;
										}
									else
										if (cwt <= 0.5)
											{
												xprime1 = 0.4;
												cwt1 = -0.27;
												xprime2 = 0.5;
												cwt2 = -0.35;
											}
										else
											if (cwt <= 0.6)
												{
													xprime1 = 0.5;
													cwt1 = -0.35;
													xprime2 = 0.6;
													cwt2 = -0.37;
												}
											else
												if (cwt <= 0.7)
													{
														xprime1 = 0.6;
														cwt1 = -0.37;
														xprime2 = 0.7;
														cwt2 = -0.27;
													}
												else
													if (cwt <= 0.8)
														{
															xprime1 = 0.7;
															cwt1 = -0.27;
															xprime2 = 0.8;
															cwt2 = -0.32;
														}
													else
														if (cwt <= 0.9)
															{
																xprime1 = 0.8;
																cwt1 = -0.32;
																xprime2 = 0.9;
																cwt2 = -0.15;
															}
														else
															if (cwt <= 1)
																{
																	xprime1 = 0.9;
																	cwt1 = -0.15;
																	xprime2 = 1;
																	cwt2 = 1;
																}
															else {
																xprime1 = 1;
																cwt1 = 1;
																xprime2 = cwt;
																cwt2 = cwt1;
															}
					}
					else
						if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)
						{
							// The Fatigue table runs from 0.87 at x' = 0 to -0.43 at x' = 1 and is
							// held flat outside that range.
							if (cwt <= 0)
							{
								xprime1 = cwt;
								cwt1 = 0.87;
								xprime2 = 0;
								cwt2 = cwt1;
							}
							else
							if (cwt <= 0.1)
								{
									xprime1 = 0;
									cwt1 = 0.87;
									xprime2 = 0.1;
									cwt2 = 0.1;
								}
							else
								if (cwt <= 0.2)
									{
										xprime1 = 0.1;
										cwt1 = 0.1;
										xprime2 = 0.2;
										cwt2 = -0.4;
									}
								else
									if (cwt <= 0.3)
										{
											xprime1 = 0.2;
											cwt1 = -0.4;
											xprime2 = 0.3;
											cwt2 = -0.27;
										}
									else
										if (cwt <= 0.4)
											{
												xprime1 = 0.3;
												cwt1 = -0.27;
												xprime2 = 0.4;
												cwt2 = -0.33;
											}
										else
											if (cwt <= 0.5)
												{
													xprime1 = 0.4;
													cwt1 = -0.33;
													xprime2 = 0.5;
													cwt2 = -0.47;
												}
											else
												if (cwt <= 0.6)
													{
														xprime1 = 0.5;
														cwt1 = -0.47;
														xprime2 = 0.6;
														cwt2 = -0.46;
													}
												else
													if (cwt <= 0.7)
														{
															xprime1 = 0.6;
															cwt1 = -0.46;
															xprime2 = 0.7;
															cwt2 = -0.61;
														}
													else
														if (cwt <= 0.8)
															{
																xprime1 = 0.7;
																cwt1 = -0.61;
																xprime2 = 0.8;
																cwt2 = -0.28;
															}
														else
															if (cwt <= 0.9)
																{
																	xprime1 = 0.8;
																	cwt1 = -0.28;
																	xprime2 = 0.9;
																	cwt2 = -0.3;
																}
															else
																if (cwt <= 1)
																	{
																		xprime1 = 0.9;
																		cwt1 = -0.3;
																		xprime2 = 1;
																		cwt2 = -0.43;
																	}
																else {
																	xprime1 = 1;
																	cwt1 = -0.43;
																	xprime2 = cwt;
																	cwt2 = cwt1;
																}
						}
					
					InterpolateValue_OK(xprime1, xprime2, cwt1, cwt2, cwt, out C_WT_0);
				}
				catch (Exception __x)
				{
					this._TrueActionExceptionLog(__x);
				}

			}
			else
			if (!__result)
			{
				if (____trace)
					this._FalseLog();
				__result = false;
			}
			if (____trace)
				this.rts.ExitPredicate(new String[] {"C_WT_0"}, C_WT_0);
			return __result;
		}
#endif

    //Inputs: shipHM, x_distAP, rlsdef, assessment, 
    //Outputs: C_WT_0, 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBasesNew.cs
        private bool C_WT_0_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			if (this.rts != null)
			{
				int ____dummy = this.rts.ExhaustiveEvaluation
					? 1 : 0;
			}
			bool ____trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced
				? true : false;
			if (____trace)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] 
					{ 
						"shipHM", 
						"x_distAP", 
						"rlsdef", 
						"assessment"
					}, shipHM, x_distAP, rlsdef, assessment);

			C_WT_0 = 0;
			this.LoadCalculationFactors_C_WT_0_OKHSA_Executed = true;
			try
			{
				// HSA presets 0 rather than 1e66, so a failed load case check also leaves C_WT_0
				// at 0.
				C_WT_0 = 0;
			}
			catch (Exception __x)
			{
				this._PreActionExceptionLog(__x);
			}
			// HSA does not use the position, so shipHM and x_distAP only appear in the trace.
			__result = IsLoadCaseHSA_OK(rlsdef);
			if (__result)
			{
				if (____trace)
					this._TrueLog();
				try
				{
					// Only Ultimate assigns here. Any other assessment keeps the 0 preset, which
					// gives the same value.
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate) 
						C_WT_0 = 0;
				}
				catch (Exception __x)
				{
					this._TrueActionExceptionLog(__x);
				}

			}
			else
			if (!__result)
			{
				if (____trace)
					this._FalseLog();
				__result = false;
			}
			if (____trace)
				this.rts.ExitPredicate(new String[] {"C_WT_0"}, C_WT_0);
			return __result;
		}
#endif

    //Inputs: shipHM, x_distAP, rlsdef, assessment, 
    //Outputs: C_WT_0, 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBasesNew.cs
        private bool C_WT_0_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			if (this.rts != null)
			{
				int ____dummy = this.rts.ExhaustiveEvaluation
					? 1 : 0;
			}
			bool ____trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced
				? true : false;
			if (____trace)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] 
					{ 
						"shipHM", 
						"x_distAP", 
						"rlsdef", 
						"assessment"
					}, shipHM, x_distAP, rlsdef, assessment);

			C_WT_0 = 0;
			this.LoadCalculationFactors_C_WT_0_OKFSM_Executed = true;
			try
			{
				C_WT_0 = 1e66;
			}
			catch (Exception __x)
			{
				this._PreActionExceptionLog(__x);
			}
			__result = IsLoadCaseFSM_OK(rlsdef);
			if (__result)
			{
				if (____trace)
					this._TrueLog();
				try
				{
					// Both listed assessments give 0. Any other assessment keeps the 1e66 preset
					// even though the load case matched.
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate) 
						C_WT_0 = 0;
						else
						if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)
							C_WT_0 = 0;
				}
				catch (Exception __x)
				{
					this._TrueActionExceptionLog(__x);
				}

			}
			else
			if (!__result)
			{
				if (____trace)
					this._FalseLog();
				__result = false;
			}
			if (____trace)
				this.rts.ExitPredicate(new String[] {"C_WT_0"}, C_WT_0);
			return __result;
		}
#endif

    //Inputs: shipHM, x_distAP, rlsdef, assessment, 
    //Outputs: C_WT_0, 
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBasesNew.cs
        private bool C_WT_0_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_distAP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double C_WT_0)
		{
			bool __result = false;
			if (this.rts != null)
			{
				int ____dummy = this.rts.ExhaustiveEvaluation
					? 1 : 0;
			}
			bool ____trace = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced
				? true : false;
			if (____trace)
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[] 
					{ 
						"shipHM", 
						"x_distAP", 
						"rlsdef", 
						"assessment"
					}, shipHM, x_distAP, rlsdef, assessment);

			C_WT_0 = 0;
			this.LoadCalculationFactors_C_WT_0_OKHSM_Executed = true;
			try
			{
				C_WT_0 = 1e66;
			}
			catch (Exception __x)
			{
				this._PreActionExceptionLog(__x);
			}
			__result = IsLoadCaseHSM_OK(rlsdef);
			if (__result)
			{
				if (____trace)
					this._TrueLog();
				try
				{
					// Both listed assessments give 0. Any other assessment keeps the 1e66 preset
					// even though the load case matched.
					if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Ultimate) 
						C_WT_0 = 0;
						else
						if (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue)
							C_WT_0 = 0;
				}
				catch (Exception __x)
				{
					this._TrueActionExceptionLog(__x);
				}

			}
			else
			if (!__result)
			{
				if (____trace)
					this._FalseLog();
				__result = false;
			}
			if (____trace)
				this.rts.ExitPredicate(new String[] {"C_WT_0"}, C_WT_0);
			return __result;
		}
#endif

		/// <summary>
		/// Logs only at Traced or Logged level. It then always rethrows as ApplicationException
		/// with the caught one as inner exception, so the surrounding catch never swallows a
		/// failure.
		/// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
		private void _PreActionExceptionLog(Exception __x)
		{
			string message = String.Format("Pre action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (this.rts != null)
			{
				if (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced || this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged)
					this.rts.Logging.Log(message);
			}
			throw new ApplicationException(message, __x);
		}
#endif

		/// <summary>
		/// Writes only at Traced level, while the exception handlers also write at Logged.
		/// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
		private void _TrueLog()
		{
			if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced)
				this.rts.Logging.Log("Condition = true");
		}
#endif

		/// <summary>
		/// Like the pre-action handler, this always rethrows. The exception leaves the predicate,
		/// so the ExitPredicate call at the end of the method is skipped.
		/// </summary>
#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
		private void _TrueActionExceptionLog(Exception __x)
		{
			string message = String.Format("True action failed:\r\n{0}\r\nSource:   {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (this.rts != null)
			{
				if (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced || this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged)
					this.rts.Logging.Log(message);
			}
			throw new ApplicationException(message, __x);
		}
#endif

#if RV5_REPEAT // one copy: 144_Scripting/src/AllRuleBases.cs
		private void _FalseLog()
		{
			if (this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced)
				this.rts.Logging.Log("Condition = false");
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.100.cs
		private void _FalseActionExceptionLog(Exception __x)
		{
			string message = String.Format("False action failed:\r\n{0}\r\nSource: {1}\r\nDetails:\r\n{2}", __x.Message, __x.Source, __x.StackTrace);
			if (this.rts != null)
			{
				if (this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Traced || this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Logged)
					this.rts.Logging.Log(message);
			}
			throw new ApplicationException(message, __x);
		}
#endif

	}
}
