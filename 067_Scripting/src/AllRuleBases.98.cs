using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RInt_MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	/// <summary>
	/// Top-level static container for all rule sets defined in package.
	/// </summary>
	public partial class AllRuleBases
	{
        #region Runtime Services
        /// <summary>
        /// May be null. Every helper then runs without tracing.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        IRuleRuntimeServices rts;
#endif
		#endregion Runtime Services

		#region State Variables
		
		#region Marked Pledges
		/// <summary>
		/// One flag per helper below. Each is set true on entry to its helper, whether or not its
		/// load case matched, and no code here sets it back to false.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool LoadCalculationFactors_C_QW_0_OKOSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool LoadCalculationFactors_C_QW_0_OKOST_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool LoadCalculationFactors_C_QW_0_OKBSP_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool LoadCalculationFactors_C_QW_0_OKBSR_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool LoadCalculationFactors_C_QW_0_OKHSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool LoadCalculationFactors_C_QW_0_OKFSM_Executed = false;
#endif
		#endregion Marked Pledges

		#endregion State Variables

		#region Helper Predicates
		/// <summary>
		/// Gives C_QW_0 at x_distAP for the OSA load case by interpolating over xPrime on a 0.1
		/// grid from 0.0 to 1.0, with entries linear in fTL_LC and Cb. Only MELVENIX_RULES has a table.
		/// Returns false, with C_QW_0 0.0, when the case does not match or any input helper fails.
		/// </summary>
		bool C_QW_0_OK_Sub1( Ship shipHM,
			double x_distAP,
			RInt_MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			RInt_MELVENIX_RV5.AssessmentType assessment,
			CSRHSagHogEnum sagHog,
			out double C_QW_0 )
		{
			bool retVal = false;
			bool exhaustive = ( rts == null
					|| rts.ExhaustiveEvaluation );
			// Tracing needs both a runtime and the Logging level. With no runtime nothing is
			// logged.
			bool log = ( rts != null
					&& rts.ServiceLevel == RuntimeServiceLevel.Logging );

			if ( log )
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" },
					new object[]{ shipHM, x_distAP, rlsdef, assessment, sagHog } );

			// An out parameter must be set on every path. This 0.0 is what callers get whenever
			// the predicate returns false.
			C_QW_0 = 0.0;
			

			// local variables:
			double xPrime = 0.0;
			double fTL_LC = 0.0;
			double Cb = 0.0;

			// loadCalculationFactorIx1:
			double loadCalculationFactorColumn = 0.0;
			// Column and HigherValue are the x ends of the chosen bracket. Row and LowerValue are
			// the table values at those two ends, in that order.
			double loadCalculationFactorRow = 0.0;
			double loadCalculationFactorHigherValue = 0.0;
			double loadCalculationFactorLowerValue = 0.0;


			// Set on every call, before the load-case test, so it records that this helper was
			// reached even when the scenario is not OSA and the method returns false.
			LoadCalculationFactors_C_QW_0_OKOSA_Executed = true;
			// The load-case test comes first so the remaining helpers run only for this scenario.
			// The && chain stops at the first false, and any later out value then stays at its 0.0
			// start. xPrime is the table position; fTL_LC and Cb feed the entry formulas.
			retVal = ( (IsLoadCaseOSA_OK( rlsdef )) && (xPrime_vwsf_OK( shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime)) && (fTL_LC_OK( shipHM, rlsdef, out fTL_LC)) && (Cb_LC_OK( shipHM, rlsdef, out Cb)) );
			
			if ( retVal )
			{
				if ( log )
					_TrueLog();
		
				// An exception while choosing the bracket or interpolating is logged and
				// swallowed. The method still returns true, with C_QW_0 as last assigned.
				try
				{			
					if ((assessment == RInt_MELVENIX_RV5.AssessmentType.MELVENIX_RULES))
					{
						// At or before the first station the bracket runs from xPrime to 0 with
						// the same value at both ends. This holds the result at the 0.0 entry
						// instead of extending the first slope backwards.
						if ((xPrime <= 0.0))
						{
							loadCalculationFactorColumn = xPrime;
							loadCalculationFactorRow = ((((10.4 - (42.3 * fTL_LC)) - (9.5 * Cb))));
							loadCalculationFactorHigherValue = 0;
							loadCalculationFactorLowerValue = loadCalculationFactorRow;
						}
						else
						{
							// Each test uses <=, so a station exactly on a grid point such as 0.1
							// falls at the end of the lower bracket. That end value is the same
							// formula as the next bracket's start, so the curve stays continuous
							// across grid points.
							if ((xPrime <= 0.1))
							{
								loadCalculationFactorColumn = 0.0;
								loadCalculationFactorRow = ((((10.4 - (42.3 * fTL_LC)) - (9.5 * Cb))));
								loadCalculationFactorHigherValue = 0.1;
								// Example with fTL_LC 0.05 and Cb 0.8: the 0.0 entry is 10.4 -
								// 2.115 - 7.6 = 0.685, and the 0.1 entry is 2.31 - 0.83 - 1.2 =
								// 0.28. Halfway, at xPrime 0.05, a straight-line blend gives
								// 0.4825.
								loadCalculationFactorLowerValue = ((((2.31 - (16.6 * fTL_LC)) - (1.5 * Cb))));
							}
							else
							{
								if ((xPrime <= 0.2))
								{
									loadCalculationFactorColumn = 0.1;
									loadCalculationFactorRow = ((((2.31 - (16.6 * fTL_LC)) - (1.5 * Cb))));
									loadCalculationFactorHigherValue = 0.2;
									loadCalculationFactorLowerValue = ((((1.83 - (10.4 * fTL_LC)) - (1.5 * Cb))));
								}
								else
								{
									if ((xPrime <= 0.3))
									{
										loadCalculationFactorColumn = 0.2;
										loadCalculationFactorRow = ((((1.83 - (10.4 * fTL_LC)) - (1.5 * Cb))));
										loadCalculationFactorHigherValue = 0.3;
										loadCalculationFactorLowerValue = ((((1.13 - (9.9 * fTL_LC)) - (0.6 * Cb))));
									}
									else
									{
										if ((xPrime <= 0.4))
										{
											loadCalculationFactorColumn = 0.3;
											loadCalculationFactorRow = ((((1.13 - (9.9 * fTL_LC)) - (0.6 * Cb))));
											loadCalculationFactorHigherValue = 0.4;
											loadCalculationFactorLowerValue = ((((0 - (6.5 * fTL_LC)) + (0.7 * Cb))));
										}
										else
										{
											if ((xPrime <= 0.5))
											{
												loadCalculationFactorColumn = 0.4;
												loadCalculationFactorRow = ((((0 - (6.5 * fTL_LC)) + (0.7 * Cb))));
												loadCalculationFactorHigherValue = 0.5;
												loadCalculationFactorLowerValue = ((((-2.26 + (5.3 * fTL_LC)) + (2.6 * Cb))));
											}
											else
											{
												if ((xPrime <= 0.6))
												{
													loadCalculationFactorColumn = 0.5;
													loadCalculationFactorRow = ((((-2.26 + (5.3 * fTL_LC)) + (2.6 * Cb))));
													loadCalculationFactorHigherValue = 0.6;
													loadCalculationFactorLowerValue = ((((-2.75 + (9.8 * fTL_LC)) + (2.6 * Cb))));
												}
												else
												{
													if ((xPrime <= 0.7))
													{
														loadCalculationFactorColumn = 0.6;
														loadCalculationFactorRow = ((((-2.75 + (9.8 * fTL_LC)) + (2.6 * Cb))));
														loadCalculationFactorHigherValue = 0.7;
														loadCalculationFactorLowerValue = ((((-1.39 + (5.2 * fTL_LC)) + (1.1 * Cb))));
													}
													else
													{
														if ((xPrime <= 0.8))
														{
															loadCalculationFactorColumn = 0.7;
															loadCalculationFactorRow = ((((-1.39 + (5.2 * fTL_LC)) + (1.1 * Cb))));
															loadCalculationFactorHigherValue = 0.8;
															loadCalculationFactorLowerValue = ((((-0.66 + (3.9 * fTL_LC)) + (0.2 * Cb))));
														}
														else
														{
															if ((xPrime <= 0.9))
															{
																loadCalculationFactorColumn = 0.8;
																loadCalculationFactorRow = ((((-0.66 + (3.9 * fTL_LC)) + (0.2 * Cb))));
																loadCalculationFactorHigherValue = 0.9;
																loadCalculationFactorLowerValue = ((((0.58 + (5.0 * fTL_LC)) - (1.4 * Cb))));
															}
															else
															{
																if ((xPrime <= 1.0))
																{
																	loadCalculationFactorColumn = 0.9;
																	loadCalculationFactorRow = ((((0.58 + (5.0 * fTL_LC)) - (1.4 * Cb))));
																	loadCalculationFactorHigherValue = 1.0;
																	loadCalculationFactorLowerValue = ((((4.0 - (25.5 * fTL_LC)) - (1.0 * Cb))));
																}
																else
																{
																	// Past 1.0 the bracket runs from 1.0 to xPrime with
																	// equal values, so the result stays at the 1.0
																	// entry. A NaN xPrime fails every <= test above and
																	// also lands here.
																	loadCalculationFactorColumn = 1.0;
																	loadCalculationFactorRow = ((((4.0 - (25.5 * fTL_LC)) - (1.0 * Cb))));
																	loadCalculationFactorHigherValue = xPrime;
																	loadCalculationFactorLowerValue = loadCalculationFactorRow;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Passes the bracket start, bracket end, value at the start and value at the
					// end, then xPrime. Any assessment other than MELVENIX_RULES leaves all four at 0.0
					// and still reaches this call.
					InterpolateValue_OK( loadCalculationFactorColumn ,loadCalculationFactorHigherValue, loadCalculationFactorRow, loadCalculationFactorLowerValue, xPrime, out C_QW_0 );
				} catch ( Exception ex ) { _TrueActionExceptionLog(ex); }
			}
			else
			if ( !retVal )
			{
				if ( log )
					_FalseLog();
				retVal = false;
			}
			// Runs on both the true and the false outcome, so a traced call that gets this far
			// closes its EnterPredicate entry.
			if ( log )
				rts.ExitPredicate( new string[]{ "C_QW_0" },
					new object[]{ C_QW_0 } );
			return retVal;
		}
		/// <summary>
		/// Same scheme for the OST load case. MELVENIX_RULES entries are linear in fBL and fTL_LC;
		/// IMO_SOLAS entries are linear in fTL_LC and Cwp.
		/// </summary>
		bool C_QW_0_OK_Sub2( Ship shipHM,
			double x_distAP,
			RInt_MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			RInt_MELVENIX_RV5.AssessmentType assessment,
			CSRHSagHogEnum sagHog,
			out double C_QW_0 )
		{
			bool retVal = false;
			bool exhaustive = ( rts == null
					|| rts.ExhaustiveEvaluation );
			bool log = ( rts != null
					&& rts.ServiceLevel == RuntimeServiceLevel.Logging );

			if ( log )
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" },
					new object[]{ shipHM, x_distAP, rlsdef, assessment, sagHog } );

			C_QW_0 = 0.0;
			

			// local variables:
			double xPrime = 0.0;
			double fBL = 0.0;
			double fTL_LC = 0.0;
			double Cwp = 0.0;

			// loadCalculationFactorIx1:
			double loadCalculationFactorColumn = 0.0;
			double loadCalculationFactorRow = 0.0;
			double loadCalculationFactorHigherValue = 0.0;
			double loadCalculationFactorLowerValue = 0.0;


			// Set before the OST test, so it is true after any call, matched or not.
			LoadCalculationFactors_C_QW_0_OKOST_Executed = true;
			// fBL_OK and Cwp_LC_OK are both in the guard, so if either fails the call returns
			// false, even for the assessment whose table does not use that factor.
			retVal = ( (IsLoadCaseOST_OK( rlsdef )) && (xPrime_vwsf_OK( shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime)) && (fBL_OK( shipHM, out fBL)) && (fTL_LC_OK( shipHM, rlsdef, out fTL_LC)) && (Cwp_LC_OK( shipHM, rlsdef, out Cwp)) );
			
			if ( retVal )
			{
				if ( log )
					_TrueLog();
		
				try
				{			
					if ((assessment == RInt_MELVENIX_RV5.AssessmentType.MELVENIX_RULES))
					{
						if ((xPrime <= 0.0))
						{
							loadCalculationFactorColumn = xPrime;
							loadCalculationFactorRow = ((((0.95 + (7.1 * fBL)) - (33.8 * fTL_LC))));
							loadCalculationFactorHigherValue = 0;
							loadCalculationFactorLowerValue = loadCalculationFactorRow;
						}
						else
						{
							if ((xPrime <= 0.1))
							{
								loadCalculationFactorColumn = 0.0;
								loadCalculationFactorRow = ((((0.95 + (7.1 * fBL)) - (33.8 * fTL_LC))));
								loadCalculationFactorHigherValue = 0.1;
								loadCalculationFactorLowerValue = ((-0.08 - (7.8 * fTL_LC)));
							}
							else
							{
								if ((xPrime <= 0.2))
								{
									loadCalculationFactorColumn = 0.1;
									loadCalculationFactorRow = ((-0.08 - (7.8 * fTL_LC)));
									loadCalculationFactorHigherValue = 0.2;
									loadCalculationFactorLowerValue = ((((-0.24 - (1.1 * fBL)) - (2.3 * fTL_LC))));
								}
								else
								{
									if ((xPrime <= 0.3))
									{
										loadCalculationFactorColumn = 0.2;
										loadCalculationFactorRow = ((((-0.24 - (1.1 * fBL)) - (2.3 * fTL_LC))));
										loadCalculationFactorHigherValue = 0.3;
										loadCalculationFactorLowerValue = ((((-0.39 - (2.0 * fBL)) + (3.3 * fTL_LC))));
									}
									else
									{
										if ((xPrime <= 0.4))
										{
											loadCalculationFactorColumn = 0.3;
											loadCalculationFactorRow = ((((-0.39 - (2.0 * fBL)) + (3.3 * fTL_LC))));
											loadCalculationFactorHigherValue = 0.4;
											loadCalculationFactorLowerValue = ((((-0.1 - (7.2 * fBL)) + (14.3 * fTL_LC))));
										}
										else
										{
											if ((xPrime <= 0.5))
											{
												loadCalculationFactorColumn = 0.4;
												loadCalculationFactorRow = ((((-0.1 - (7.2 * fBL)) + (14.3 * fTL_LC))));
												loadCalculationFactorHigherValue = 0.5;
												loadCalculationFactorLowerValue = ((((-0.28 - (3.0 * fBL)) + (16.4 * fTL_LC))));
											}
											else
											{
												if ((xPrime <= 0.6))
												{
													loadCalculationFactorColumn = 0.5;
													loadCalculationFactorRow = ((((-0.28 - (3.0 * fBL)) + (16.4 * fTL_LC))));
													loadCalculationFactorHigherValue = 0.6;
													loadCalculationFactorLowerValue = ((((0.46 - (0.3 * fBL)) + (3.0 * fTL_LC))));
												}
												else
												{
													if ((xPrime <= 0.7))
													{
														loadCalculationFactorColumn = 0.6;
														loadCalculationFactorRow = ((((0.46 - (0.3 * fBL)) + (3.0 * fTL_LC))));
														loadCalculationFactorHigherValue = 0.7;
														loadCalculationFactorLowerValue = ((((0.61 + (0.3 * fBL)) - (3.4 * fTL_LC))));
													}
													else
													{
														if ((xPrime <= 0.8))
														{
															loadCalculationFactorColumn = 0.7;
															loadCalculationFactorRow = ((((0.61 + (0.3 * fBL)) - (3.4 * fTL_LC))));
															loadCalculationFactorHigherValue = 0.8;
															loadCalculationFactorLowerValue = ((((0.49 + (0.9 * fBL)) - (5.5 * fTL_LC))));
														}
														else
														{
															if ((xPrime <= 0.9))
															{
																loadCalculationFactorColumn = 0.8;
																loadCalculationFactorRow = ((((0.49 + (0.9 * fBL)) - (5.5 * fTL_LC))));
																loadCalculationFactorHigherValue = 0.9;
																loadCalculationFactorLowerValue = ((((-0.1 + (7.5 * fBL)) - (17.3 * fTL_LC))));
															}
															else
															{
																if ((xPrime <= 1.0))
																{
																	loadCalculationFactorColumn = 0.9;
																	loadCalculationFactorRow = ((((-0.1 + (7.5 * fBL)) - (17.3 * fTL_LC))));
																	loadCalculationFactorHigherValue = 1.0;
																	loadCalculationFactorLowerValue = ((((0.31 - (5.1 * fBL)) + (17.5 * fTL_LC))));
																}
																else
																{
																	loadCalculationFactorColumn = 1.0;
																	loadCalculationFactorRow = ((((0.31 - (5.1 * fBL)) + (17.5 * fTL_LC))));
																	loadCalculationFactorHigherValue = xPrime;
																	loadCalculationFactorLowerValue = loadCalculationFactorRow;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						// The IMO_SOLAS table has its own coefficients on the same 0.1 grid and
						// the same flat ends below 0 and past 1.0. An assessment matching neither
						// branch leaves the bracket at zeros.
						if ((assessment == RInt_MELVENIX_RV5.AssessmentType.IMO_SOLAS))
						{
							if ((xPrime <= 0.0))
							{
								loadCalculationFactorColumn = xPrime;
								loadCalculationFactorRow = ((((-0.24 - (22.5 * fTL_LC)) + (1.86 * Cwp))));
								loadCalculationFactorHigherValue = 0;
								loadCalculationFactorLowerValue = loadCalculationFactorRow;
							}
							else
							{
								if ((xPrime <= 0.1))
								{
									loadCalculationFactorColumn = 0.0;
									loadCalculationFactorRow = ((((-0.24 - (22.5 * fTL_LC)) + (1.86 * Cwp))));
									loadCalculationFactorHigherValue = 0.1;
									loadCalculationFactorLowerValue = ((((-0.13 - (4.7 * fTL_LC)) + (0.03 * Cwp))));
								}
								else
								{
									if ((xPrime <= 0.2))
									{
										loadCalculationFactorColumn = 0.1;
										loadCalculationFactorRow = ((((-0.13 - (4.7 * fTL_LC)) + (0.03 * Cwp))));
										loadCalculationFactorHigherValue = 0.2;
										loadCalculationFactorLowerValue = ((((0.71 + (3.9 * fTL_LC)) - (1.43 * Cwp))));
									}
									else
									{
										if ((xPrime <= 0.3))
										{
											loadCalculationFactorColumn = 0.2;
											loadCalculationFactorRow = ((((0.71 + (3.9 * fTL_LC)) - (1.43 * Cwp))));
											loadCalculationFactorHigherValue = 0.3;
											loadCalculationFactorLowerValue = ((((0.37 + (7.0 * fTL_LC)) - (1.26 * Cwp))));
										}
										else
										{
											if ((xPrime <= 0.4))
											{
												loadCalculationFactorColumn = 0.3;
												loadCalculationFactorRow = ((((0.37 + (7.0 * fTL_LC)) - (1.26 * Cwp))));
												loadCalculationFactorHigherValue = 0.4;
												loadCalculationFactorLowerValue = ((((0.72 + (11.2 * fTL_LC)) - (2.01 * Cwp))));
											}
											else
											{
												if ((xPrime <= 0.5))
												{
													loadCalculationFactorColumn = 0.4;
													loadCalculationFactorRow = ((((0.72 + (11.2 * fTL_LC)) - (2.01 * Cwp))));
													loadCalculationFactorHigherValue = 0.5;
													loadCalculationFactorLowerValue = ((((-0.02 + (7.5 * fTL_LC)) - (0.64 * Cwp))));
												}
												else
												{
													if ((xPrime <= 0.6))
													{
														loadCalculationFactorColumn = 0.5;
														loadCalculationFactorRow = ((((-0.02 + (7.5 * fTL_LC)) - (0.64 * Cwp))));
														loadCalculationFactorHigherValue = 0.6;
														loadCalculationFactorLowerValue = ((((0.12 - (0.7 * fTL_LC)) + (0.19 * Cwp))));
													}
													else
													{
														if ((xPrime <= 0.7))
														{
															loadCalculationFactorColumn = 0.6;
															loadCalculationFactorRow = ((((0.12 - (0.7 * fTL_LC)) + (0.19 * Cwp))));
															loadCalculationFactorHigherValue = 0.7;
															loadCalculationFactorLowerValue = ((((-0.89 - (7.1 * fTL_LC)) + (1.81 * Cwp))));
														}
														else
														{
															if ((xPrime <= 0.8))
															{
																loadCalculationFactorColumn = 0.7;
																loadCalculationFactorRow = ((((-0.89 - (7.1 * fTL_LC)) + (1.81 * Cwp))));
																loadCalculationFactorHigherValue = 0.8;
																loadCalculationFactorLowerValue = ((((-0.97 - (7.2 * fTL_LC)) + (1.9 * Cwp))));
															}
															else
															{
																if ((xPrime <= 0.9))
																{
																	loadCalculationFactorColumn = 0.8;
																	loadCalculationFactorRow = ((((-0.97 - (7.2 * fTL_LC)) + (1.9 * Cwp))));
																	loadCalculationFactorHigherValue = 0.9;
																	loadCalculationFactorLowerValue = ((((-1.18 - (12.9 * fTL_LC)) + (2.42 * Cwp))));
																}
																else
																{
																	if ((xPrime <= 1.0))
																	{
																		loadCalculationFactorColumn = 0.9;
																		loadCalculationFactorRow = ((((-1.18 - (12.9 * fTL_LC)) + (2.42 * Cwp))));
																		loadCalculationFactorHigherValue = 1.0;
																		loadCalculationFactorLowerValue = ((((0.31 - (7.6 * fTL_LC)) + (0.21 * Cwp))));
																	}
																	else
																	{
																		loadCalculationFactorColumn = 1.0;
																		loadCalculationFactorRow = ((((0.31 - (7.6 * fTL_LC)) + (0.21 * Cwp))));
																		loadCalculationFactorHigherValue = xPrime;
																		loadCalculationFactorLowerValue = loadCalculationFactorRow;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Reached for both assessments; the bracket set above decides the result.
					InterpolateValue_OK( loadCalculationFactorColumn ,loadCalculationFactorHigherValue, loadCalculationFactorRow, loadCalculationFactorLowerValue, xPrime, out C_QW_0 );
				} catch ( Exception ex ) { _TrueActionExceptionLog(ex); }
			}
			else
			if ( !retVal )
			{
				if ( log )
					_FalseLog();
				retVal = false;
			}
			if ( log )
				rts.ExitPredicate( new string[]{ "C_QW_0" },
					new object[]{ C_QW_0 } );
			return retVal;
		}
		/// <summary>
		/// BSP load case. Both assessments interpolate tables whose entries are linear in fTL_LC
		/// and Cb, on the 0.1 grid with flat ends.
		/// </summary>
		bool C_QW_0_OK_Sub3( Ship shipHM,
			double x_distAP,
			RInt_MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			RInt_MELVENIX_RV5.AssessmentType assessment,
			CSRHSagHogEnum sagHog,
			out double C_QW_0 )
		{
			bool retVal = false;
			bool exhaustive = ( rts == null
					|| rts.ExhaustiveEvaluation );
			bool log = ( rts != null
					&& rts.ServiceLevel == RuntimeServiceLevel.Logging );

			if ( log )
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" },
					new object[]{ shipHM, x_distAP, rlsdef, assessment, sagHog } );

			C_QW_0 = 0.0;
			

			// local variables:
			double xPrime = 0.0;
			double fTL_LC = 0.0;
			double Cb = 0.0;

			// loadCalculationFactorIx1:
			double loadCalculationFactorColumn = 0.0;
			double loadCalculationFactorRow = 0.0;
			double loadCalculationFactorHigherValue = 0.0;
			double loadCalculationFactorLowerValue = 0.0;


			// Set before the BSP test, whatever the outcome.
			LoadCalculationFactors_C_QW_0_OKBSP_Executed = true;
			retVal = ( (IsLoadCaseBSP_OK( rlsdef )) && (xPrime_vwsf_OK( shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime)) && (fTL_LC_OK( shipHM, rlsdef, out fTL_LC)) && (Cb_LC_OK( shipHM, rlsdef, out Cb)) );
			
			if ( retVal )
			{
				if ( log )
					_TrueLog();
		
				try
				{			
					if ((assessment == RInt_MELVENIX_RV5.AssessmentType.MELVENIX_RULES))
					{
						if ((xPrime <= 0.0))
						{
							loadCalculationFactorColumn = xPrime;
							loadCalculationFactorRow = ((((5.64 - (48.0 * fTL_LC)) - (3.3 * Cb))));
							loadCalculationFactorHigherValue = 0;
							loadCalculationFactorLowerValue = loadCalculationFactorRow;
						}
						else
						{
							if ((xPrime <= 0.1))
							{
								loadCalculationFactorColumn = 0.0;
								loadCalculationFactorRow = ((((5.64 - (48.0 * fTL_LC)) - (3.3 * Cb))));
								loadCalculationFactorHigherValue = 0.1;
								// Example with fTL_LC 0.05 and Cb 0.8: 5.64 - 2.4 - 2.64 = 0.6 at
								// 0.0 and 1.12 - 0.385 - 0.72 = 0.015 at 0.1. At xPrime 0.05 the
								// blend gives 0.3075.
								loadCalculationFactorLowerValue = ((((1.12 - (7.7 * fTL_LC)) - (0.9 * Cb))));
							}
							else
							{
								if ((xPrime <= 0.2))
								{
									loadCalculationFactorColumn = 0.1;
									loadCalculationFactorRow = ((((1.12 - (7.7 * fTL_LC)) - (0.9 * Cb))));
									loadCalculationFactorHigherValue = 0.2;
									loadCalculationFactorLowerValue = ((((0.94 - (2.4 * fTL_LC)) - (1.3 * Cb))));
								}
								else
								{
									if ((xPrime <= 0.3))
									{
										loadCalculationFactorColumn = 0.2;
										loadCalculationFactorRow = ((((0.94 - (2.4 * fTL_LC)) - (1.3 * Cb))));
										loadCalculationFactorHigherValue = 0.3;
										loadCalculationFactorLowerValue = ((((0.38 - (2.9 * fTL_LC)) - (0.6 * Cb))));
									}
									else
									{
										if ((xPrime <= 0.4))
										{
											loadCalculationFactorColumn = 0.3;
											loadCalculationFactorRow = ((((0.38 - (2.9 * fTL_LC)) - (0.6 * Cb))));
											loadCalculationFactorHigherValue = 0.4;
											loadCalculationFactorLowerValue = ((((-0.13 - (6.2 * fTL_LC)) + (0.3 * Cb))));
										}
										else
										{
											if ((xPrime <= 0.5))
											{
												loadCalculationFactorColumn = 0.4;
												loadCalculationFactorRow = ((((-0.13 - (6.2 * fTL_LC)) + (0.3 * Cb))));
												loadCalculationFactorHigherValue = 0.5;
												loadCalculationFactorLowerValue = ((((0.09 + (0.2 * fTL_LC)) - (0.1 * Cb))));
											}
											else
											{
												if ((xPrime <= 0.6))
												{
													loadCalculationFactorColumn = 0.5;
													loadCalculationFactorRow = ((((0.09 + (0.2 * fTL_LC)) - (0.1 * Cb))));
													loadCalculationFactorHigherValue = 0.6;
													loadCalculationFactorLowerValue = ((((0.23 + (2.5 * fTL_LC)) - (0.2 * Cb))));
												}
												else
												{
													if ((xPrime <= 0.7))
													{
														loadCalculationFactorColumn = 0.6;
														loadCalculationFactorRow = ((((0.23 + (2.5 * fTL_LC)) - (0.2 * Cb))));
														loadCalculationFactorHigherValue = 0.7;
														// This entry has no Cb term. The next bracket starts
														// from the same formula, so the curve stays joined
														// at 0.7.
														loadCalculationFactorLowerValue = ((-0.09 + (5.1 * fTL_LC)));
													}
													else
													{
														if ((xPrime <= 0.8))
														{
															loadCalculationFactorColumn = 0.7;
															loadCalculationFactorRow = ((-0.09 + (5.1 * fTL_LC)));
															loadCalculationFactorHigherValue = 0.8;
															loadCalculationFactorLowerValue = ((((-0.9 + (5.7 * fTL_LC)) + (1.0 * Cb))));
														}
														else
														{
															if ((xPrime <= 0.9))
															{
																loadCalculationFactorColumn = 0.8;
																loadCalculationFactorRow = ((((-0.9 + (5.7 * fTL_LC)) + (1.0 * Cb))));
																loadCalculationFactorHigherValue = 0.9;
																loadCalculationFactorLowerValue = ((((-1.83 + (7.5 * fTL_LC)) + (2.0 * Cb))));
															}
															else
															{
																if ((xPrime <= 1.0))
																{
																	loadCalculationFactorColumn = 0.9;
																	loadCalculationFactorRow = ((((-1.83 + (7.5 * fTL_LC)) + (2.0 * Cb))));
																	loadCalculationFactorHigherValue = 1.0;
																	loadCalculationFactorLowerValue = ((((-3.23 - (3.3 * fTL_LC)) + (3.6 * Cb))));
																}
																else
																{
																	loadCalculationFactorColumn = 1.0;
																	loadCalculationFactorRow = ((((-3.23 - (3.3 * fTL_LC)) + (3.6 * Cb))));
																	loadCalculationFactorHigherValue = xPrime;
																	loadCalculationFactorLowerValue = loadCalculationFactorRow;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						if ((assessment == RInt_MELVENIX_RV5.AssessmentType.IMO_SOLAS))
						{
							if ((xPrime <= 0.0))
							{
								loadCalculationFactorColumn = xPrime;
								loadCalculationFactorRow = ((((2.27 - (13.8 * fTL_LC)) - (1.74 * Cb))));
								loadCalculationFactorHigherValue = 0;
								loadCalculationFactorLowerValue = loadCalculationFactorRow;
							}
							else
							{
								if ((xPrime <= 0.1))
								{
									loadCalculationFactorColumn = 0.0;
									loadCalculationFactorRow = ((((2.27 - (13.8 * fTL_LC)) - (1.74 * Cb))));
									loadCalculationFactorHigherValue = 0.1;
									loadCalculationFactorLowerValue = ((((1.51 - (11.4 * fTL_LC)) - (1.38 * Cb))));
								}
								else
								{
									if ((xPrime <= 0.2))
									{
										loadCalculationFactorColumn = 0.1;
										loadCalculationFactorRow = ((((1.51 - (11.4 * fTL_LC)) - (1.38 * Cb))));
										loadCalculationFactorHigherValue = 0.2;
										loadCalculationFactorLowerValue = ((((0.9 - (6.1 * fTL_LC)) - (1.14 * Cb))));
									}
									else
									{
										if ((xPrime <= 0.3))
										{
											loadCalculationFactorColumn = 0.2;
											loadCalculationFactorRow = ((((0.9 - (6.1 * fTL_LC)) - (1.14 * Cb))));
											loadCalculationFactorHigherValue = 0.3;
											loadCalculationFactorLowerValue = ((((0.19 - (6.1 * fTL_LC)) - (0.29 * Cb))));
										}
										else
										{
											if ((xPrime <= 0.4))
											{
												loadCalculationFactorColumn = 0.3;
												loadCalculationFactorRow = ((((0.19 - (6.1 * fTL_LC)) - (0.29 * Cb))));
												loadCalculationFactorHigherValue = 0.4;
												loadCalculationFactorLowerValue = ((((-0.32 - (5.2 * fTL_LC)) + (0.27 * Cb))));
											}
											else
											{
												if ((xPrime <= 0.5))
												{
													loadCalculationFactorColumn = 0.4;
													loadCalculationFactorRow = ((((-0.32 - (5.2 * fTL_LC)) + (0.27 * Cb))));
													loadCalculationFactorHigherValue = 0.5;
													loadCalculationFactorLowerValue = ((((-0.29 - (1.7 * fTL_LC)) + (0.32 * Cb))));
												}
												else
												{
													if ((xPrime <= 0.6))
													{
														loadCalculationFactorColumn = 0.5;
														loadCalculationFactorRow = ((((-0.29 - (1.7 * fTL_LC)) + (0.32 * Cb))));
														loadCalculationFactorHigherValue = 0.6;
														// This IMO_SOLAS entry has no Cb term. It is also
														// the start value of the 0.6 to 0.7 bracket.
														loadCalculationFactorLowerValue = ((-0.04 + (3.1 * fTL_LC)));
													}
													else
													{
														if ((xPrime <= 0.7))
														{
															loadCalculationFactorColumn = 0.6;
															loadCalculationFactorRow = ((-0.04 + (3.1 * fTL_LC)));
															loadCalculationFactorHigherValue = 0.7;
															loadCalculationFactorLowerValue = ((((-0.47 + (6.8 * fTL_LC)) + (0.34 * Cb))));
														}
														else
														{
															if ((xPrime <= 0.8))
															{
																loadCalculationFactorColumn = 0.7;
																loadCalculationFactorRow = ((((-0.47 + (6.8 * fTL_LC)) + (0.34 * Cb))));
																loadCalculationFactorHigherValue = 0.8;
																loadCalculationFactorLowerValue = ((((-0.980 + (7.9 * fTL_LC)) + (0.93 * Cb))));
															}
															else
															{
																if ((xPrime <= 0.9))
																{
																	loadCalculationFactorColumn = 0.8;
																	loadCalculationFactorRow = ((((-0.980 + (7.9 * fTL_LC)) + (0.93 * Cb))));
																	loadCalculationFactorHigherValue = 0.9;
																	loadCalculationFactorLowerValue = ((((-1.75 + (9.2 * fTL_LC)) + (1.79 * Cb))));
																}
																else
																{
																	if ((xPrime <= 1.0))
																	{
																		loadCalculationFactorColumn = 0.9;
																		loadCalculationFactorRow = ((((-1.75 + (9.2 * fTL_LC)) + (1.79 * Cb))));
																		loadCalculationFactorHigherValue = 1.0;
																		loadCalculationFactorLowerValue = ((((-2.12 + (3.5 * fTL_LC)) + (2.0 * Cb))));
																	}
																	else
																	{
																		loadCalculationFactorColumn = 1.0;
																		loadCalculationFactorRow = ((((-2.12 + (3.5 * fTL_LC)) + (2.0 * Cb))));
																		loadCalculationFactorHigherValue = xPrime;
																		loadCalculationFactorLowerValue = loadCalculationFactorRow;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					InterpolateValue_OK( loadCalculationFactorColumn ,loadCalculationFactorHigherValue, loadCalculationFactorRow, loadCalculationFactorLowerValue, xPrime, out C_QW_0 );
				} catch ( Exception ex ) { _TrueActionExceptionLog(ex); }
			}
			else
			if ( !retVal )
			{
				if ( log )
					_FalseLog();
				retVal = false;
			}
			if ( log )
				rts.ExitPredicate( new string[]{ "C_QW_0" },
					new object[]{ C_QW_0 } );
			return retVal;
		}
		/// <summary>
		/// BSR load case. C_QW_0 is 0.0 for both assessments, so no station or ship factor is
		/// looked up; x_distAP, shipHM and sagHog are only passed to the trace.
		/// </summary>
		bool C_QW_0_OK_Sub4( Ship shipHM,
			double x_distAP,
			RInt_MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			RInt_MELVENIX_RV5.AssessmentType assessment,
			CSRHSagHogEnum sagHog,
			out double C_QW_0 )
		{
			bool retVal = false;
			bool exhaustive = ( rts == null
					|| rts.ExhaustiveEvaluation );
			bool log = ( rts != null
					&& rts.ServiceLevel == RuntimeServiceLevel.Logging );

			if ( log )
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" },
					new object[]{ shipHM, x_distAP, rlsdef, assessment, sagHog } );

			C_QW_0 = 0.0;
			

			LoadCalculationFactors_C_QW_0_OKBSR_Executed = true;
			// Only the load case is tested. A match always returns true with C_QW_0 0.0.
			retVal = ( (IsLoadCaseBSR_OK( rlsdef )) );
			
			if ( retVal )
			{
				if ( log )
					_TrueLog();
		
				try
				{			
					// Both branches assign the same 0.0 that was already set, so the result does
					// not depend on assessment.
					if ((assessment == RInt_MELVENIX_RV5.AssessmentType.MELVENIX_RULES))
					{
						C_QW_0 = 0.0;
					}
					else
					{
						if ((assessment == RInt_MELVENIX_RV5.AssessmentType.IMO_SOLAS))
						{
							C_QW_0 = 0.0;
						}
					}
				} catch ( Exception ex ) { _TrueActionExceptionLog(ex); }
			}
			else
			if ( !retVal )
			{
				if ( log )
					_FalseLog();
				retVal = false;
			}
			if ( log )
				rts.ExitPredicate( new string[]{ "C_QW_0" },
					new object[]{ C_QW_0 } );
			return retVal;
		}
		/// <summary>
		/// HSA load case, MELVENIX_RULES only. Entries are linear in fBL and Cb on the 0.1 grid, with
		/// flat ends below 0 and past 1.0.
		/// </summary>
		bool C_QW_0_OK_Sub5( Ship shipHM,
			double x_distAP,
			RInt_MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			RInt_MELVENIX_RV5.AssessmentType assessment,
			CSRHSagHogEnum sagHog,
			out double C_QW_0 )
		{
			bool retVal = false;
			bool exhaustive = ( rts == null
					|| rts.ExhaustiveEvaluation );
			bool log = ( rts != null
					&& rts.ServiceLevel == RuntimeServiceLevel.Logging );

			if ( log )
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" },
					new object[]{ shipHM, x_distAP, rlsdef, assessment, sagHog } );

			C_QW_0 = 0.0;
			

			// local variables:
			double xPrime = 0.0;
			double fBL = 0.0;
			double fTL_LC = 0.0;
			double Cb = 0.0;

			// loadCalculationFactorIx1:
			double loadCalculationFactorColumn = 0.0;
			double loadCalculationFactorRow = 0.0;
			double loadCalculationFactorHigherValue = 0.0;
			double loadCalculationFactorLowerValue = 0.0;


			// Set before the HSA test, whatever the outcome.
			LoadCalculationFactors_C_QW_0_OKHSA_Executed = true;
			// Only the MELVENIX_RULES assessment has a table here, so it is tested after the load
			// case. All four inputs must resolve before the table is used; a failure in any of
			// them, fTL_LC included, makes the call return false with 0.0.
			retVal = ( (IsLoadCaseHSA_OK( rlsdef )) && assessment == RInt_MELVENIX_RV5.AssessmentType.MELVENIX_RULES && (xPrime_vwsf_OK( shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime)) && (fBL_OK( shipHM, out fBL)) && (fTL_LC_OK( shipHM, rlsdef, out fTL_LC)) && (Cb_LC_OK( shipHM, rlsdef, out Cb)) );
			
			if ( retVal )
			{
				if ( log )
					_TrueLog();
		
				try
				{			
					if ((assessment == RInt_MELVENIX_RV5.AssessmentType.MELVENIX_RULES))
					{
						if ((xPrime <= 0.0))
						{
							loadCalculationFactorColumn = xPrime;
							loadCalculationFactorRow = ((((-7.12 + (5.5 * fBL)) + (6.6 * Cb))));
							loadCalculationFactorHigherValue = 0;
							loadCalculationFactorLowerValue = loadCalculationFactorRow;
						}
						else
						{
							if ((xPrime <= 0.1))
							{
								loadCalculationFactorColumn = 0.0;
								loadCalculationFactorRow = ((((-7.12 + (5.5 * fBL)) + (6.6 * Cb))));
								loadCalculationFactorHigherValue = 0.1;
								loadCalculationFactorLowerValue = ((((-0.83 - (3.6 * fBL)) + (1.7 * Cb))));
							}
							else
							{
								if ((xPrime <= 0.2))
								{
									loadCalculationFactorColumn = 0.1;
									loadCalculationFactorRow = ((((-0.83 - (3.6 * fBL)) + (1.7 * Cb))));
									loadCalculationFactorHigherValue = 0.2;
									loadCalculationFactorLowerValue = ((((-0.78 - (1.8 * fBL)) + (1.1 * Cb))));
								}
								else
								{
									if ((xPrime <= 0.3))
									{
										loadCalculationFactorColumn = 0.2;
										loadCalculationFactorRow = ((((-0.78 - (1.8 * fBL)) + (1.1 * Cb))));
										loadCalculationFactorHigherValue = 0.3;
										loadCalculationFactorLowerValue = ((((-1.22 + (0.6 * fBL)) + (0.5 * Cb))));
									}
									else
									{
										if ((xPrime <= 0.4))
										{
											loadCalculationFactorColumn = 0.3;
											loadCalculationFactorRow = ((((-1.22 + (0.6 * fBL)) + (0.5 * Cb))));
											loadCalculationFactorHigherValue = 0.4;
											loadCalculationFactorLowerValue = ((((-1.02 + (0.4 * fBL)) - (0.1 * Cb))));
										}
										else
										{
											if ((xPrime <= 0.5))
											{
												loadCalculationFactorColumn = 0.4;
												loadCalculationFactorRow = ((((-1.02 + (0.4 * fBL)) - (0.1 * Cb))));
												loadCalculationFactorHigherValue = 0.5;
												loadCalculationFactorLowerValue = ((((-1.11 + (8.6 * fBL)) - (1.9 * Cb))));
											}
											else
											{
												if ((xPrime <= 0.6))
												{
													loadCalculationFactorColumn = 0.5;
													loadCalculationFactorRow = ((((-1.11 + (8.6 * fBL)) - (1.9 * Cb))));
													loadCalculationFactorHigherValue = 0.6;
													loadCalculationFactorLowerValue = ((((1.15 + (5.9 * fBL)) - (2.3 * Cb))));
												}
												else
												{
													if ((xPrime <= 0.7))
													{
														loadCalculationFactorColumn = 0.6;
														loadCalculationFactorRow = ((((1.15 + (5.9 * fBL)) - (2.3 * Cb))));
														loadCalculationFactorHigherValue = 0.7;
														loadCalculationFactorLowerValue = ((((1.53 - (0.5 * fBL)) - (0.8 * Cb))));
													}
													else
													{
														if ((xPrime <= 0.8))
														{
															loadCalculationFactorColumn = 0.7;
															loadCalculationFactorRow = ((((1.53 - (0.5 * fBL)) - (0.8 * Cb))));
															loadCalculationFactorHigherValue = 0.8;
															loadCalculationFactorLowerValue = ((((1.08 - (1.5 * fBL)) + (0.2 * Cb))));
														}
														else
														{
															if ((xPrime <= 0.9))
															{
																loadCalculationFactorColumn = 0.8;
																loadCalculationFactorRow = ((((1.08 - (1.5 * fBL)) + (0.2 * Cb))));
																loadCalculationFactorHigherValue = 0.9;
																loadCalculationFactorLowerValue = ((((1.61 - (6.0 * fBL)) + (0.6 * Cb))));
															}
															else
															{
																if ((xPrime <= 1.0))
																{
																	loadCalculationFactorColumn = 0.9;
																	loadCalculationFactorRow = ((((1.61 - (6.0 * fBL)) + (0.6 * Cb))));
																	loadCalculationFactorHigherValue = 1.0;
																	loadCalculationFactorLowerValue = ((((6.86 - (3.1 * fBL)) - (10.3 * Cb))));
																}
																else
																{
																	loadCalculationFactorColumn = 1.0;
																	loadCalculationFactorRow = ((((6.86 - (3.1 * fBL)) - (10.3 * Cb))));
																	loadCalculationFactorHigherValue = xPrime;
																	loadCalculationFactorLowerValue = loadCalculationFactorRow;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// Only MELVENIX_RULES fills the bracket. Other assessments pass zeros here.
					InterpolateValue_OK( loadCalculationFactorColumn ,loadCalculationFactorHigherValue, loadCalculationFactorRow, loadCalculationFactorLowerValue, xPrime, out C_QW_0 );
				} catch ( Exception ex ) { _TrueActionExceptionLog(ex); }
			}
			else
			if ( !retVal )
			{
				if ( log )
					_FalseLog();
				retVal = false;
			}
			if ( log )
				rts.ExitPredicate( new string[]{ "C_QW_0" },
					new object[]{ C_QW_0 } );
			return retVal;
		}
		/// <summary>
		/// FSM load case. Both tables hold plain constants, so only xPrime is looked up and the
		/// ship affects the result only through xPrime.
		/// </summary>
		bool C_QW_0_OK_Sub6( Ship shipHM,
			double x_distAP,
			RInt_MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
			RInt_MELVENIX_RV5.AssessmentType assessment,
			CSRHSagHogEnum sagHog,
			out double C_QW_0 )
		{
			bool retVal = false;
			bool exhaustive = ( rts == null
					|| rts.ExhaustiveEvaluation );
			bool log = ( rts != null
					&& rts.ServiceLevel == RuntimeServiceLevel.Logging );

			if ( log )
				rts.EnterPredicate(MethodBase.GetCurrentMethod(),
					new string[]{ "shipHM", "x_distAP", "rlsdef", "assessment", "sagHog" },
					new object[]{ shipHM, x_distAP, rlsdef, assessment, sagHog } );

			C_QW_0 = 0.0;
			

			// local variables:
			double xPrime = 0.0;

			// loadCalculationFactorIx1:
			double loadCalculationFactorColumn = 0.0;
			double loadCalculationFactorRow = 0.0;
			double loadCalculationFactorHigherValue = 0.0;
			double loadCalculationFactorLowerValue = 0.0;


			// Set before the FSM test, whatever the outcome.
			LoadCalculationFactors_C_QW_0_OKFSM_Executed = true;
			// No ship coefficients are needed here, so only the load case and xPrime can make this
			// return false.
			retVal = ( (IsLoadCaseFSM_OK( rlsdef )) && (xPrime_vwsf_OK( shipHM, rlsdef, assessment, x_distAP, sagHog, out xPrime)) );
			
			if ( retVal )
			{
				if ( log )
					_TrueLog();
		
				try
				{			
					if ((assessment == RInt_MELVENIX_RV5.AssessmentType.MELVENIX_RULES))
					{
						if ((xPrime <= 0.0))
						{
							loadCalculationFactorColumn = xPrime;
							loadCalculationFactorRow = -0.2;
							loadCalculationFactorHigherValue = 0;
							loadCalculationFactorLowerValue = loadCalculationFactorRow;
						}
						else
						{
							if ((xPrime <= 0.1))
							{
								loadCalculationFactorColumn = 0.0;
								loadCalculationFactorRow = -0.2;
								loadCalculationFactorHigherValue = 0.1;
								loadCalculationFactorLowerValue = -0.89;
							}
							else
							{
								if ((xPrime <= 0.2))
								{
									loadCalculationFactorColumn = 0.1;
									loadCalculationFactorRow = -0.89;
									loadCalculationFactorHigherValue = 0.2;
									loadCalculationFactorLowerValue = -1.0;
								}
								else
								{
									if ((xPrime <= 0.3))
									{
										loadCalculationFactorColumn = 0.2;
										// The 0.2, 0.3 and 0.4 entries are all -1.0, so C_QW_0 is
										// -1.0 everywhere from 0.2 to 0.4.
										loadCalculationFactorRow = -1.0;
										loadCalculationFactorHigherValue = 0.3;
										loadCalculationFactorLowerValue = -1.0;
									}
									else
									{
										if ((xPrime <= 0.4))
										{
											loadCalculationFactorColumn = 0.3;
											loadCalculationFactorRow = -1.0;
											loadCalculationFactorHigherValue = 0.4;
											loadCalculationFactorLowerValue = -1.0;
										}
										else
										{
											if ((xPrime <= 0.5))
											{
												loadCalculationFactorColumn = 0.4;
												loadCalculationFactorRow = -1.0;
												loadCalculationFactorHigherValue = 0.5;
												// Example: at xPrime 0.45 the bracket is 0.4 to 0.5
												// with values -1.0 and 0.19, and halfway gives
												// -0.405.
												loadCalculationFactorLowerValue = 0.19;
											}
											else
											{
												if ((xPrime <= 0.6))
												{
													loadCalculationFactorColumn = 0.5;
													loadCalculationFactorRow = 0.19;
													loadCalculationFactorHigherValue = 0.6;
													loadCalculationFactorLowerValue = 1.0;
												}
												else
												{
													if ((xPrime <= 0.7))
													{
														loadCalculationFactorColumn = 0.6;
														loadCalculationFactorRow = 1.0;
														loadCalculationFactorHigherValue = 0.7;
														loadCalculationFactorLowerValue = 0.94;
													}
													else
													{
														if ((xPrime <= 0.8))
														{
															loadCalculationFactorColumn = 0.7;
															loadCalculationFactorRow = 0.94;
															loadCalculationFactorHigherValue = 0.8;
															loadCalculationFactorLowerValue = 0.8;
														}
														else
														{
															if ((xPrime <= 0.9))
															{
																loadCalculationFactorColumn = 0.8;
																loadCalculationFactorRow = 0.8;
																loadCalculationFactorHigherValue = 0.9;
																loadCalculationFactorLowerValue = 0.71;
															}
															else
															{
																if ((xPrime <= 1.0))
																{
																	loadCalculationFactorColumn = 0.9;
																	loadCalculationFactorRow = 0.71;
																	loadCalculationFactorHigherValue = 1.0;
																	loadCalculationFactorLowerValue = 0.35;
																}
																else
																{
																	loadCalculationFactorColumn = 1.0;
																	loadCalculationFactorRow = 0.35;
																	loadCalculationFactorHigherValue = xPrime;
																	loadCalculationFactorLowerValue = loadCalculationFactorRow;
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					else
					{
						if ((assessment == RInt_MELVENIX_RV5.AssessmentType.IMO_SOLAS))
						{
							if ((xPrime <= 0.0))
							{
								loadCalculationFactorColumn = xPrime;
								// The IMO_SOLAS table starts at 0.05, where the MELVENIX_RULES one
								// starts at -0.2. Below 0 each is held at its own first entry.
								loadCalculationFactorRow = 0.05;
								loadCalculationFactorHigherValue = 0;
								loadCalculationFactorLowerValue = loadCalculationFactorRow;
							}
							else
							{
								if ((xPrime <= 0.1))
								{
									loadCalculationFactorColumn = 0.0;
									loadCalculationFactorRow = 0.05;
									loadCalculationFactorHigherValue = 0.1;
									loadCalculationFactorLowerValue = -1.0;
								}
								else
								{
									if ((xPrime <= 0.2))
									{
										loadCalculationFactorColumn = 0.1;
										// The IMO_SOLAS entries from 0.1 to 0.4 are all -1.0, so
										// C_QW_0 is flat at -1.0 over that span.
										loadCalculationFactorRow = -1.0;
										loadCalculationFactorHigherValue = 0.2;
										loadCalculationFactorLowerValue = -1.0;
									}
									else
									{
										if ((xPrime <= 0.3))
										{
											loadCalculationFactorColumn = 0.2;
											loadCalculationFactorRow = -1.0;
											loadCalculationFactorHigherValue = 0.3;
											loadCalculationFactorLowerValue = -1.0;
										}
										else
										{
											if ((xPrime <= 0.4))
											{
												loadCalculationFactorColumn = 0.3;
												loadCalculationFactorRow = -1.0;
												loadCalculationFactorHigherValue = 0.4;
												loadCalculationFactorLowerValue = -1.0;
											}
											else
											{
												if ((xPrime <= 0.5))
												{
													loadCalculationFactorColumn = 0.4;
													loadCalculationFactorRow = -1.0;
													loadCalculationFactorHigherValue = 0.5;
													// Example: at xPrime 0.45 the bracket is 0.4 to 0.5
													// with values -1.0 and 0.15, and halfway gives
													// -0.425.
													loadCalculationFactorLowerValue = 0.15;
												}
												else
												{
													if ((xPrime <= 0.6))
													{
														loadCalculationFactorColumn = 0.5;
														loadCalculationFactorRow = 0.15;
														loadCalculationFactorHigherValue = 0.6;
														loadCalculationFactorLowerValue = 1.0;
													}
													else
													{
														if ((xPrime <= 0.7))
														{
															loadCalculationFactorColumn = 0.6;
															loadCalculationFactorRow = 1.0;
															loadCalculationFactorHigherValue = 0.7;
															loadCalculationFactorLowerValue = 1.0;
														}
														else
														{
															if ((xPrime <= 0.8))
															{
																loadCalculationFactorColumn = 0.7;
																loadCalculationFactorRow = 1.0;
																loadCalculationFactorHigherValue = 0.8;
																loadCalculationFactorLowerValue = 0.86;
															}
															else
															{
																if ((xPrime <= 0.9))
																{
																	loadCalculationFactorColumn = 0.8;
																	loadCalculationFactorRow = 0.86;
																	loadCalculationFactorHigherValue = 0.9;
																	loadCalculationFactorLowerValue = 0.71;
																}
																else
																{
																	if ((xPrime <= 1.0))
																	{
																		loadCalculationFactorColumn = 0.9;
																		loadCalculationFactorRow = 0.71;
																		loadCalculationFactorHigherValue = 1.0;
																		loadCalculationFactorLowerValue = 0.4;
																	}
																	else
																	{
																		loadCalculationFactorColumn = 1.0;
																		loadCalculationFactorRow = 0.4;
																		loadCalculationFactorHigherValue = xPrime;
																		loadCalculationFactorLowerValue = loadCalculationFactorRow;
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
					// An assessment matching neither branch passes an all-zero bracket here.
					InterpolateValue_OK( loadCalculationFactorColumn ,loadCalculationFactorHigherValue, loadCalculationFactorRow, loadCalculationFactorLowerValue, xPrime, out C_QW_0 );
				} catch ( Exception ex ) { _TrueActionExceptionLog(ex); }
			}
			else
			if ( !retVal )
			{
				if ( log )
					_FalseLog();
				retVal = false;
			}
			if ( log )
				rts.ExitPredicate( new string[]{ "C_QW_0" },
					new object[]{ C_QW_0 } );
			return retVal;
		}
		#endregion Helper Predicates
	}
}
