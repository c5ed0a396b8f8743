/*
 * Computes a coefficient kp as a piecewise function of fxl over 0 to 1, with one method per table,
 * and returns whether a table row matched. Every method runs the same steps: trace entry through
 * rts when asked, reset kp to 0, set its own *_Tablerule_Executed flag, pick the first fxl segment
 * that fits, check LC against the pair or pairs the table accepts, then either set kp to a
 * constant or pass the segment bounds and end values to InterpolateValue_OK. Bounds may shift with
 * fT and end values with fyb. Where y is taken, its sign swaps which LC pair gets which column. A
 * false result always leaves kp at 0.
 */
using System;
using GALDALOR.BRIX.Rules.Runtime;
using System.Runtime;
using System.Reflection;

namespace Scripting {
	public partial class AllRuleBases
	{		
		/// <summary>
		/// Accepts only LC 2 or 3. fxl is cut at 0.3-0.1fT, 0.5-0.2fT, 0.8-0.2fT and 0.9-0.2fT into
		/// five segments whose end values join: from 1.5-fT-0.5fyb to -1, then -1 to 1, flat 1, 1
		/// to -1, flat -1. For fT=0 the cuts are 0.3, 0.5, 0.8 and 0.9, so fxl=0.6 gives kp=1 and
		/// fxl=0.95 gives kp=-1. Any other LC, or fxl outside 0..1, returns false with kp 0.
		/// </summary>
		private bool kp_HSA_OK(Int32 LC,Double fxl,Double fT,Double fyb,out Double kp)
		{
			// The result stays false until it is copied from temp_0005 after the try block, so no
			// early exit can return true.
			Boolean predicateValue = false;
			
			if (rts != null) {
				bool isExhaustive = rts.ExhaustiveEvaluation;
			}
			
			// True only when rts is set and its ServiceLevel is Predicate. Every trace call below
			// (EnterPredicate, _TrueLog, _FalseLog, ExitPredicate) is guarded by it, so with a
			// null rts the method runs without tracing and without touching rts.
			Boolean isLoggingDisabled = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
			if (isLoggingDisabled)
			{
				// Records the method and its four inputs by name before any branch runs, so a
				// trace shows the inputs even for calls that match no row.
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[]{"LC","fxl","fT","fyb"}, new Object[]{LC,fxl,fT,fyb});
			}
			
			
			//initializing rule return attributes to their default values 
			kp = 0;
			// Row-match flag. Inside the try it is set true, and any branch that finds no fitting
			// LC or fxl segment clears it.
			Boolean temp_0005 = false;
			// Set on every call before any branch is tested, so it shows only that the table was
			// evaluated, not that a row matched.
			Kp_HSA_OK_Tablerule_Executed = true;
			try 
			{
				
				// Assume a match. Each failing path below sets this back to false, so any path
				// that reaches a kp assignment leaves it true.
				temp_0005 = true;
				// Segments are tested in order and both bounds are inclusive, so a value on a
				// shared cut goes to the earlier segment. With fT=0, fxl=0.3 takes this branch,
				// not the next.
				if(0 <= fxl && fxl <= 0.3 - 0.1 * fT)
							{
								if(LC == 2 || LC == 3)
								{
									// Passes bounds 0 and 0.3-0.1fT with end values 1.5-fT-0.5fyb
									// and -1. For fT=1, fyb=0 that is fxl 0 to 0.2 and kp 0.5 to
									// -1.
									InterpolateValue_OK(0,0.3 - 0.1 * fT,1.5 - fT - 0.5 * fyb,-1,(System.Double)fxl,out kp);
								}
									else {
										// An LC other than 2 or 3 fails the row even when fxl
										// fits, and kp keeps the 0 set above.
										temp_0005 = false;
									}
								
							}
								else if(0.3 - 0.1 * fT <= fxl && fxl <= 0.5 - 0.2 * fT)
								{
									if(LC == 2 || LC == 3)
									{
										// The start value -1 equals the previous segment's end,
										// and the end value 1 equals the flat segment that
										// follows, so kp has no jump at either cut.
										InterpolateValue_OK((0.3 - 0.1 * fT),(0.5 - 0.2 * fT),-1,1,(System.Double)fxl,out kp);
									}
										else {
											temp_0005 = false;
										}
									
								}
									else if(0.5 - 0.2 * fT <= fxl && fxl <= 0.8 - 0.2 * fT)
									{
										if(LC == 2 || LC == 3)
										{
											kp = 1;
										}
											else {
												temp_0005 = false;
											}
										
									}
										else if(0.8 - 0.2 * fT <= fxl && fxl <= 0.9 - 0.2 * fT)
										{
											if(LC == 2 || LC == 3)
											{
												// Between 0.8-0.2fT and 0.9-0.2fT the end values go
												// from 1 back to -1. For fT=0 that span is 0.8 to
												// 0.9.
												InterpolateValue_OK((0.8 - 0.2 * fT),(0.9 - 0.2 * fT),1,-1,(System.Double)fxl,out kp);
											}
												else {
													temp_0005 = false;
												}
											
										}
											else if(0.9 - 0.2 * fT <= fxl && fxl <= 1)
											{
												if(LC == 2 || LC == 3)
												{
													kp = -1;
												}
													else {
														temp_0005 = false;
													}
												
											}
												else 
												{
													// Reached for fxl below 0, above 1, or NaN, because
													// every comparison with NaN is false.
													temp_0005 = false;
												}
											
				
			} 
			
			catch(System.Exception ex)
			{
				// Any exception, which in this try can only come from InterpolateValue_OK, is
				// passed to _PreActionExceptionLog and not rethrown. The result then takes
				// temp_0005 as it stood, which is true because it was set before the call.
				System.Exception __systemException = ex;
				
			  _PreActionExceptionLog(__systemException);
		  }
		  
		  //assigning predicate value
		  predicateValue = temp_0005;
		  
		  // _TrueLog and _FalseLog only record the outcome under tracing. The returned value does
		  // not depend on them.
		  if(predicateValue)
		  {
		     if(isLoggingDisabled)
			 {
			  	 _TrueLog();
	         }
		  }
		  else
	      {
				if (!predicateValue)
				{
  					if (isLoggingDisabled)
  					{
						_FalseLog();
					}
					predicateValue = false;
				}
		  }
		  if(isLoggingDisabled)
		  {
			// Reports kp on exit: the computed value on a match, and 0 on a miss.
			this.rts.ExitPredicate(new String[]{"kp"},new Object[]{kp});
		  }
		  return predicateValue;
			
		}		
		
		
		/// <summary>
		/// Public, unlike the other tables here. It has the same five-segment shape as kp_HSA_OK,
		/// but for LC 0 or 1, with the rising cut at 0.35-0.1fT, so the climb from -1 to 1 spans
		/// only 0.05 of fxl. The first segment starts at -0.25fT(1+fyb): 0 when fT=0, and -0.5 when
		/// fT=1 and fyb=1. With fT=1 the cuts are 0.2, 0.25, 0.6 and 0.7, so fxl=0.5 gives kp=1.
		/// </summary>
		public bool kp_HSM_OK(Int32 LC,Double fxl,Double fT,Double fyb,out Double kp)
		{
			Boolean predicateValue = false;
			
			if (rts != null) {
				bool isExhaustive = rts.ExhaustiveEvaluation;
			}
			
			// Tracing happens only at the Predicate service level. A null rts skips every trace
			// call below.
			Boolean isLoggingDisabled = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
			if (isLoggingDisabled)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[]{"LC","fxl","fT","fyb"}, new Object[]{LC,fxl,fT,fyb});
			}
			
			
			//initializing rule return attributes to their default values 
			kp = 0;
			Boolean temp_0005 = false;
			// Flagged before evaluation, whether or not LC or fxl later match.
			Kp_HSM_OK_Tablerule_Executed = true;
			try 
			{
				
				temp_0005 = true;
				// The first bound shrinks as fT grows: 0.3 for fT=0, 0.2 for fT=1. A value exactly
				// on it stays in this segment.
				if(0 <= fxl && fxl <= 0.3 - 0.1 * fT)
							{
								if(LC == 0 || LC == 1)
								{
									// The start value -0.25*fT*(1+fyb) is 0 for any fyb when fT=0,
									// so this segment then runs from 0 to -1.
									InterpolateValue_OK(0,0.3 - 0.1 * fT,- 0.25 * fT * (1 + fyb),-1,(System.Double)fxl,out kp);
								}
									else {
										temp_0005 = false;
									}
								
							}
								else if(0.3 - 0.1 * fT <= fxl && fxl <= 0.35 - 0.1 * fT)
								{
									if(LC == 0 || LC == 1)
									{
										// Rises from -1 to 1 over the narrow band 0.3-0.1fT to
										// 0.35-0.1fT. For fT=0 that band is 0.3 to 0.35.
										InterpolateValue_OK((0.3 - 0.1 * fT),(0.35 - 0.1 * fT),-1,1,(System.Double)fxl,out kp);
									}
										else {
											temp_0005 = false;
										}
									
								}
									else if(0.35 - 0.1 * fT <= fxl && fxl <= 0.8 - 0.2 * fT)
									{
										if(LC == 0 || LC == 1)
										{
											// The flat top spans 0.35-0.1fT to 0.8-0.2fT; for fT=1
											// that is 0.25 to 0.6.
											kp = 1;
										}
											else {
												temp_0005 = false;
											}
										
									}
										else if(0.8 - 0.2 * fT <= fxl && fxl <= 0.9 - 0.2 * fT)
										{
											if(LC == 0 || LC == 1)
											{
												// Falls from 1 to -1 over a band that is always 0.1
												// wide; for fT=0 it runs 0.8 to 0.9.
												InterpolateValue_OK((0.8 - 0.2 * fT),(0.9 - 0.2 * fT),1,-1,(System.Double)fxl,out kp);
											}
												else {
													temp_0005 = false;
												}
											
										}
											else if(0.9 - 0.2 * fT <= fxl && fxl <= 1)
											{
												if(LC == 0 || LC == 1)
												{
													kp = -1;
												}
													else {
														temp_0005 = false;
													}
												
											}
												else 
												{
													// fxl below 0, above 1 or NaN matches no segment.
													temp_0005 = false;
												}
											
				
			} 
			
			catch(System.Exception ex)
			{
				// The exception is only logged. Because temp_0005 was already true, a throwing
				// InterpolateValue_OK still yields a true result.
				System.Exception __systemException = ex;
				
			  _PreActionExceptionLog(__systemException);
		  }
		  
		  //assigning predicate value
		  predicateValue = temp_0005;
		  
		  if(predicateValue)
		  {
		     if(isLoggingDisabled)
			 {
			  	 _TrueLog();
	         }
		  }
		  else
	      {
				if (!predicateValue)
				{
  					if (isLoggingDisabled)
  					{
						_FalseLog();
					}
					predicateValue = false;
				}
		  }
		  if(isLoggingDisabled)
		  {
			// Exit trace carries kp alone. The inputs were recorded on entry.
			this.rts.ExitPredicate(new String[]{"kp"},new Object[]{kp});
		  }
		  return predicateValue;
			
		}		
		
		
		/// <summary>
		/// Accepts LC 18 to 21 in two pairs, cuts fxl at fixed points 0.2, 0.4, 0.5, 0.6 and 0.85,
		/// and picks columns by the sign of y. For y&gt;=0, LC 18/19 uses one set of end values and
		/// LC 20/21 the other, and for y&lt;0 the pairs swap sets. For fyb=0 both sets coincide: kp
		/// goes from 0.75 at 0 to fT-0.25 at 0.2, 1 at 0.4, 1.25-0.5fT at 0.5, 1.5-fT at 0.6, then
		/// 0.5fT-1.25 from 0.85 on.
		/// </summary>
		private bool kp_OSA_OK(Int32 LC,Double y,Double fxl,Double fT,Double fyb,out Double kp)
		{
			Boolean predicateValue = false;
			
			if (rts != null) {
				bool isExhaustive = rts.ExhaustiveEvaluation;
			}
			
			Boolean isLoggingDisabled = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
			if (isLoggingDisabled)
			{
				// Same entry trace as the other tables, with y added to the recorded inputs.
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[]{"LC","y","fxl","fT","fyb"}, new Object[]{LC,y,fxl,fT,fyb});
			}
			
			
			//initializing rule return attributes to their default values 
			kp = 0;
			Boolean temp_0009 = false;
			// Marks this table evaluated on every call, before the y and LC checks can fail.
			Kp_OSA_OK_Tablerule_Executed = true;
			try 
			{
				
				temp_0009 = true;
				// y>=0 and y<0 split the table. A NaN y passes neither and reaches the last else,
				// returning false.
				if(y >= 0)
								{
									// These cuts do not depend on fT. A value on a cut, such as
									// 0.2, goes to the earlier segment.
									if(0 <= fxl && fxl <= 0.2)
									{
										if(LC == 18 || LC == 19)
										{
											// For fT=1, fyb=1 this runs from 0.25 at fxl 0 to 1 at
											// fxl 0.2. With fyb=0 it runs from 0.75 to fT-0.25.
											InterpolateValue_OK(0,0.2,0.75 - 0.5 * fyb,fT - 0.25 + (1.25 - fT) * fyb,(System.Double)fxl,out kp);
										}
										else if(LC == 20 || LC == 21)
									{
										// The LC 20/21 column starts at a fixed 0.75. For fT=1,
										// fyb=1 it ends at 0.75-0.12=0.63.
										InterpolateValue_OK(0,0.2,0.75,fT - 0.25 + (0.35 * fT - 0.47) * fyb,(System.Double)fxl,out kp);
									}
										else {
											// Any LC outside 18 to 21 fails here, and kp stays 0.
											temp_0009 = false;
										}
									
									}
										else if(0.2 <= fxl && fxl <= 0.4)
										{
											if(LC == 18 || LC == 19)
											{
												InterpolateValue_OK(0.2,0.4,fT - 0.25 + (1.25 - fT) * fyb,1,(System.Double)fxl,out kp);
											}
											else if(LC == 20 || LC == 21)
										{
											// The start value repeats the LC 20/21 end of the
											// previous segment, and the end value 1+(2.7fT-3.2)fyb
											// starts the next one, so kp is continuous at 0.2 and
											// 0.4. For fT=1, fyb=1 the end is 0.5.
											InterpolateValue_OK(0.2,0.4,fT - 0.25 + (0.35 * fT - 0.47) * fyb,1 + (2.7 * fT - 3.2) * fyb,(System.Double)fxl,out kp);
										}
											else {
												temp_0009 = false;
											}
										
										}
											else if(0.4 <= fxl && fxl <= 0.5)
											{
												if(LC == 18 || LC == 19)
												{
													InterpolateValue_OK(0.4,0.5,1,1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb,(System.Double)fxl,out kp);
												}
											else if(LC == 20 || LC == 21)
										{
											InterpolateValue_OK(0.4,0.5,1 + (2.7 * fT - 3.2) * fyb,1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb,(System.Double)fxl,out kp);
										}
												else {
													temp_0009 = false;
												}
											
											}
												else if(0.5 <= fxl && fxl <= 0.6)
												{
													if(LC == 18 || LC == 19)
													{
														InterpolateValue_OK(0.5,0.6,1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb,1.5 - fT + (fT - 1.07) * fyb,(System.Double)fxl,out kp);
													}
											else if(LC == 20 || LC == 21)
										{
											// Both end values keep the LC 20/21 fyb terms. For
											// fT=1, fyb=1 they are 0.25 and -0.01.
											InterpolateValue_OK(0.5,0.6,1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb,1.5 - fT + (2.68 * fT - 3.19) * fyb,(System.Double)fxl,out kp);
										}
													else {
														temp_0009 = false;
													}
												
												}
													else if(0.6 <= fxl && fxl <= 0.85)
													{
														if(LC == 18 || LC == 19)
														{
															InterpolateValue_OK(0.6,0.85,1.5 - fT + (fT - 1.07) * fyb,0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb,(System.Double)fxl,out kp);
														}
											else if(LC == 20 || LC == 21)
										{
											// Ends at 0.5fT-1.25+(0.2-0.1fT)fyb, which is the LC
											// 20/21 flat value from 0.85 on. For fT=1, fyb=1 that
											// is -0.65.
											InterpolateValue_OK(0.6,0.85,1.5 - fT + (2.68 * fT - 3.19) * fyb,0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb,(System.Double)fxl,out kp);
										}
														else {
															temp_0009 = false;
														}
													
													}
														else if(0.85 <= fxl && fxl <= 1)
														{
															if(LC == 18 || LC == 19)
															{
																// Flat tail for LC 18/19. For fT=1, fyb=1 it is
																// -0.75-0.25=-1.
																kp = 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb;
															}
											else if(LC == 20 || LC == 21)
										{
											// Flat tail for LC 20/21. For fT=1, fyb=1 it is
											// -0.75+0.1=-0.65.
											kp = 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb;
										}
															else {
																temp_0009 = false;
															}
														
														}
															else 
															{
																// fxl outside 0..1, or NaN, under y>=0.
																temp_0009 = false;
															}
									
								}
									else if(y < 0)
									{
										// Mirror of the y>=0 block with the LC pairs exchanged.
										// Here LC 18/19 takes every expression LC 20/21 took
										// above, and the reverse, so for a given LC a change in
										// y's sign gives the same result as switching LC pair.
										if(0 <= fxl && fxl <= 0.2)
										{
											if(LC == 18 || LC == 19)
											{
												// Equals the y>=0 LC 20/21 segment: 0.75 at fxl 0,
												// and 0.63 at 0.2 for fT=1, fyb=1.
												InterpolateValue_OK(0,0.2,0.75,fT - 0.25 + (0.35 * fT - 0.47) * fyb,(System.Double)fxl,out kp);
											}
											else if(LC == 20 || LC == 21)
										{
											InterpolateValue_OK(0,0.2,0.75 - 0.5 * fyb,fT - 0.25 + (1.25 - fT) * fyb,(System.Double)fxl,out kp);
										}
											else {
												temp_0009 = false;
											}
										
										}
											else if(0.2 <= fxl && fxl <= 0.4)
											{
												if(LC == 18 || LC == 19)
												{
													InterpolateValue_OK(0.2,0.4,fT - 0.25 + (0.35 * fT - 0.47) * fyb,1 + (2.7 * fT - 3.2) * fyb,(System.Double)fxl,out kp);
												}
											else if(LC == 20 || LC == 21)
										{
											InterpolateValue_OK(0.2,0.4,fT - 0.25 + (1.25 - fT) * fyb,1,(System.Double)fxl,out kp);
										}
												else {
													temp_0009 = false;
												}
											
											}
												else if(0.4 <= fxl && fxl <= 0.5)
												{
													if(LC == 18 || LC == 19)
													{
														InterpolateValue_OK(0.4,0.5,1 + (2.7 * fT - 3.2) * fyb,1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb,(System.Double)fxl,out kp);
													}
											else if(LC == 20 || LC == 21)
										{
											InterpolateValue_OK(0.4,0.5,1,1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb,(System.Double)fxl,out kp);
										}
													else {
														temp_0009 = false;
													}
												
												}
													else if(0.5 <= fxl && fxl <= 0.6)
													{
														if(LC == 18 || LC == 19)
														{
															InterpolateValue_OK(0.5,0.6,1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb,1.5 - fT + (2.68 * fT - 3.19) * fyb,(System.Double)fxl,out kp);
														}
											else if(LC == 20 || LC == 21)
										{
											InterpolateValue_OK(0.5,0.6,1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb,1.5 - fT + (fT - 1.07) * fyb,(System.Double)fxl,out kp);
										}
														else {
															temp_0009 = false;
														}
													
													}
														else if(0.6 <= fxl && fxl <= 0.85)
														{
															if(LC == 18 || LC == 19)
															{
																InterpolateValue_OK(0.6,0.85,1.5 - fT + (2.68 * fT - 3.19) * fyb,0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb,(System.Double)fxl,out kp);
															}
											else if(LC == 20 || LC == 21)
										{
											InterpolateValue_OK(0.6,0.85,1.5 - fT + (fT - 1.07) * fyb,0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb,(System.Double)fxl,out kp);
										}
															else {
																temp_0009 = false;
															}
														
														}
															else if(0.85 <= fxl && fxl <= 1)
															{
																if(LC == 18 || LC == 19)
																{
																	// Equals the y>=0 LC 20/21 tail. For fT=1, fyb=1 it
																	// is -0.65.
																	kp = 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb;
																}
											else if(LC == 20 || LC == 21)
										{
											kp = 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb;
										}
																else {
																	temp_0009 = false;
																}
															
															}
																else 
																{
																	temp_0009 = false;
																}
										
									}
										else {
											// Only reached when y is NaN, because y>=0 and y<0
											// cover every other double.
											temp_0009 = false;
										}
									
				
			} 
			
			catch(System.Exception ex)
			{
				System.Exception __systemException = ex;
				
			  // The exception is logged and swallowed. The result is then the temp_0009 value that
			  // was set before the throwing call.
			  _PreActionExceptionLog(__systemException);
		  }
		  
		  //assigning predicate value
		  predicateValue = temp_0009;
		  
		  if(predicateValue)
		  {
		     if(isLoggingDisabled)
			 {
			  	 _TrueLog();
	         }
		  }
		  else
	      {
				if (!predicateValue)
				{
  					if (isLoggingDisabled)
  					{
						_FalseLog();
					}
					predicateValue = false;
				}
		  }
		  if(isLoggingDisabled)
		  {
			this.rts.ExitPredicate(new String[]{"kp"},new Object[]{kp});
		  }
		  return predicateValue;
			
		}		
		
		
		/// <summary>
		/// Accepts LC 14 to 17 in two pairs, with fixed cuts at 0.2, 0.4, 0.5, 0.7 and 0.9. As in
		/// kp_OSA_OK, the sign of y swaps which pair gets which column. One column ignores fyb
		/// below 0.5 (1, falling to -1, then flat -1). The other adds fT-dependent fyb terms there.
		/// For fyb=0 both columns give 1 up to 0.2, -1 from 0.4 to 0.5, -0.1 at 0.7, 0.8 at 0.9 and
		/// -1 at 1.
		/// </summary>
		private bool kp_OST_OK(Int32 LC,Double y,Double fxl,Double fT,Double fyb,out Double kp)
		{
			Boolean predicateValue = false;
			
			if (rts != null) {
				bool isExhaustive = rts.ExhaustiveEvaluation;
			}
			
			Boolean isLoggingDisabled = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
			if (isLoggingDisabled)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[]{"LC","y","fxl","fT","fyb"}, new Object[]{LC,y,fxl,fT,fyb});
			}
			
			
			//initializing rule return attributes to their default values 
			kp = 0;
			// Match flag for this table. Only branches that assign kp leave it true.
			Boolean temp_0011 = false;
			// Flag set before any check. A later LC or y miss does not clear it.
			Kp_OST_OK_Tablerule_Executed = true;
			try 
			{
				
				temp_0011 = true;
				// A NaN y skips both blocks and returns false.
				if(y >= 0)
								{
									if(0 <= fxl && fxl <= 0.2)
									{
										if(LC == 14 || LC == 15)
										{
											// Flat 1 for LC 14/15 on 0 to 0.2. Only the other pair
											// varies here.
											kp = 1;
										}
										else if(LC == 16 || LC == 17)
									{
										// For fT=1, fyb=1 this goes from 1 to 1-0.75=0.25.
										InterpolateValue_OK(0,0.2,1,1 + (0.75 - 1.5 * fT) * fyb,(System.Double)fxl,out kp);
									}
										else {
											temp_0011 = false;
										}
									
									}
										else if(0.2 <= fxl && fxl <= 0.4)
										{
											if(LC == 14 || LC == 15)
											{
												InterpolateValue_OK(0.2,0.4,1,-1,(System.Double)fxl,out kp);
											}
											else if(LC == 16 || LC == 17)
										{
											// For fT=1, fyb=1 it starts at 0.25 and ends at
											// -1+1.25=0.25, so kp stays 0.25 across the segment.
											InterpolateValue_OK(0.2,0.4,1 + (0.75 - 1.5 * fT) * fyb,-1 + (1.75 - 0.5 * fT) * fyb,(System.Double)fxl,out kp);
										}
											else {
												temp_0011 = false;
											}
										
										}
											else if(0.4 <= fxl && fxl <= 0.5)
											{
												if(LC == 14 || LC == 15)
												{
													kp = -1;
												}
											else if(LC == 16 || LC == 17)
										{
											// Flat at -1 shifted by (1.75-0.5fT)fyb, which is the
											// previous segment's end value. For fT=1, fyb=1 it is
											// 0.25.
											kp = -1 + (1.75 - 0.5 * fT) * fyb;
										}
												else {
													temp_0011 = false;
												}
											
											}
												else if(0.5 <= fxl && fxl <= 0.7)
												{
													if(LC == 14 || LC == 15)
													{
														// From -1 to -0.1+(1.6fT-1.5)fyb; for fT=1, fyb=1
														// the end is 0.
														InterpolateValue_OK(0.5,0.7,-1,-0.1 + (1.6 * fT - 1.5) * fyb,(System.Double)fxl,out kp);
													}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.5,0.7,-1 + (1.75 - 0.5 * fT) * fyb,-0.1 + (0.25 - 0.3 * fT) * fyb,(System.Double)fxl,out kp);
										}
													else {
														temp_0011 = false;
													}
												
												}
													else if(0.7 <= fxl && fxl <= 0.9)
													{
														if(LC == 14 || LC == 15)
														{
															InterpolateValue_OK(0.7,0.9,-0.1 + (1.6 * fT - 1.5) * fyb,0.8 + 0.2 * fyb,(System.Double)fxl,out kp);
														}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.7,0.9,-0.1 + (0.25 - 0.3 * fT) * fyb,0.8 - (0.9 * fT + 0.85) * fyb,(System.Double)fxl,out kp);
										}
														else {
															temp_0011 = false;
														}
													
													}
														else if(0.9 <= fxl && fxl <= 1)
														{
															if(LC == 14 || LC == 15)
															{
																// From 0.8+0.2fyb at 0.9 to -1+fyb at 1. For fyb=1
																// that is 1 down to 0.
																InterpolateValue_OK(0.9,1,0.8 + 0.2 * fyb,-1 + fyb,(System.Double)fxl,out kp);
															}
											else if(LC == 16 || LC == 17)
										{
											// End value -1+(0.5-0.5fT)fyb is exactly -1 when fT=1,
											// whatever fyb is.
											InterpolateValue_OK(0.9,1,0.8 - (0.9 * fT + 0.85) * fyb,-1 + (0.5 - 0.5 * fT) * fyb,(System.Double)fxl,out kp);
										}
															else {
																temp_0011 = false;
															}
														
														}
															else 
															{
																// fxl outside 0..1, or NaN, under y>=0.
																temp_0011 = false;
															}
									
								}
									else if(y < 0)
									{
										// Mirror of the block above: for y<0, LC 14/15 gets the
										// fyb-dependent column and LC 16/17 the plain one.
										if(0 <= fxl && fxl <= 0.2)
										{
											if(LC == 14 || LC == 15)
											{
												InterpolateValue_OK(0,0.2,1,1 + (0.75 - 1.5 * fT) * fyb,(System.Double)fxl,out kp);
											}
											else if(LC == 16 || LC == 17)
										{
											// Flat 1 for LC 16/17 when y is negative, matching LC
											// 14/15 for y>=0.
											kp = 1;
										}
											else {
												temp_0011 = false;
											}
										
										}
											else if(0.2 <= fxl && fxl <= 0.4)
											{
												if(LC == 14 || LC == 15)
												{
													InterpolateValue_OK(0.2,0.4,1 + (0.75 - 1.5 * fT) * fyb,-1 + (1.75 - 0.5 * fT) * fyb,(System.Double)fxl,out kp);
												}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.2,0.4,1,-1,(System.Double)fxl,out kp);
										}
												else {
													temp_0011 = false;
												}
											
											}
												else if(0.4 <= fxl && fxl <= 0.5)
												{
													if(LC == 14 || LC == 15)
													{
														kp = -1 + (1.75 - 0.5 * fT) * fyb;
													}
											else if(LC == 16 || LC == 17)
										{
											kp = -1;
										}
													else {
														temp_0011 = false;
													}
												
												}
													else if(0.5 <= fxl && fxl <= 0.7)
													{
														if(LC == 14 || LC == 15)
														{
															InterpolateValue_OK(0.5,0.7,-1 + (1.75 - 0.5 * fT) * fyb,-0.1 + (0.25 - 0.3 * fT) * fyb,(System.Double)fxl,out kp);
														}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.5,0.7,-1,-0.1 + (1.6 * fT - 1.5) * fyb,(System.Double)fxl,out kp);
										}
														else {
															temp_0011 = false;
														}
													
													}
														else if(0.7 <= fxl && fxl <= 0.9)
														{
															if(LC == 14 || LC == 15)
															{
																InterpolateValue_OK(0.7,0.9,-0.1 + (0.25 - 0.3 * fT) * fyb,0.8 - (0.9 * fT + 0.85) * fyb,(System.Double)fxl,out kp);
															}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.7,0.9,-0.1 + (1.6 * fT - 1.5) * fyb,0.8 + 0.2 * fyb,(System.Double)fxl,out kp);
										}
															else {
																temp_0011 = false;
															}
														
														}
															else if(0.9 <= fxl && fxl <= 1)
															{
																if(LC == 14 || LC == 15)
																{
																	InterpolateValue_OK(0.9,1,0.8 - (0.9 * fT + 0.85) * fyb,-1 + (0.5 - 0.5 * fT) * fyb,(System.Double)fxl,out kp);
																}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.9,1,0.8 + 0.2 * fyb,-1 + fyb,(System.Double)fxl,out kp);
										}
																else {
																	temp_0011 = false;
																}
															
															}
																else 
																{
																	temp_0011 = false;
																}
										
									}
										else {
											// Reached only for a NaN y.
											temp_0011 = false;
										}
									
				
			} 
			
			catch(System.Exception ex)
			{
				System.Exception __systemException = ex;
				
			  // Logged and swallowed. The result is whatever temp_0011 held when
			  // InterpolateValue_OK threw.
			  _PreActionExceptionLog(__systemException);
		  }
		  
		  //assigning predicate value
		  predicateValue = temp_0011;
		  
		  if(predicateValue)
		  {
		     if(isLoggingDisabled)
			 {
			  	 _TrueLog();
	         }
		  }
		  else
	      {
				if (!predicateValue)
				{
  					if (isLoggingDisabled)
  					{
						_FalseLog();
					}
					predicateValue = false;
				}
		  }
		  if(isLoggingDisabled)
		  {
			this.rts.ExitPredicate(new String[]{"kp"},new Object[]{kp});
		  }
		  return predicateValue;
			
		}		
		
		
		/// <summary>
		/// Accepts only LC 4 or 5. Cuts are 0.35-0.1fT, 0.5-0.2fT, a fixed 0.75, and 0.9-0.1fT.
		/// Unlike the kp tables, kp does not stay flat at -1 at the end but reaches -0.5-0.5fyb at
		/// fxl 1, and it starts at -0.75-0.25fyb. With fT=1 the cuts are 0.25, 0.3, 0.75 and 0.8,
		/// and with fyb=1 both end values are -1.
		/// </summary>
		private bool kpFatigue_FSM_OK(Int32 LC,Double fxl,Double fT,Double fyb,out Double kp)
		{
			Boolean predicateValue = false;
			
			if (rts != null) {
				bool isExhaustive = rts.ExhaustiveEvaluation;
			}
			
			Boolean isLoggingDisabled = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
			if (isLoggingDisabled)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[]{"LC","fxl","fT","fyb"}, new Object[]{LC,fxl,fT,fyb});
			}
			
			
			//initializing rule return attributes to their default values 
			kp = 0;
			Boolean temp_0007 = false;
			// This flag name has no _OK suffix, unlike the method name.
			KpFatigue_FSM_Tablerule_Executed = true;
			try 
			{
				
				temp_0007 = true;
				// The first cut is 0.35 for fT=0 and 0.25 for fT=1. A value on it stays in this
				// segment.
				if(0 <= fxl && fxl <= 0.35 - 0.1 * fT)
							{
								if(LC == 4 || LC == 5)
								{
									// From -0.75-0.25fyb to -1. For fyb=1 both ends are -1, so kp
									// is -1 across the segment.
									InterpolateValue_OK(0,0.35 - 0.1 * fT,- 0.75 - 0.25 * fyb,-1,(System.Double)fxl,out kp);
								}
									else {
										temp_0007 = false;
									}
								
							}
								else if(0.35 - 0.1 * fT <= fxl && fxl <= 0.5 - 0.2 * fT)
								{
									if(LC == 4 || LC == 5)
									{
										InterpolateValue_OK((0.35 - 0.1 * fT),(0.5 - 0.2 * fT),-1,1,(System.Double)fxl,out kp);
									}
										else {
											temp_0007 = false;
										}
									
								}
									else if(0.5 - 0.2 * fT <= fxl && fxl <= 0.75)
									{
										// The flat top spans 0.5-0.2fT to a fixed 0.75, for
										// example 0.3 to 0.75 when fT=1.
										if(LC == 4 || LC == 5)
										{
											kp = 1;
										}
											else {
												temp_0007 = false;
											}
										
									}
										else if(0.75 <= fxl && fxl <= 0.9 - 0.1 * fT)
										{
											if(LC == 4 || LC == 5)
											{
												// Starts at the fixed cut 0.75, not an fT-dependent
												// one. For fT=1 the fall from 1 to -1 spans 0.75 to
												// 0.8.
												InterpolateValue_OK(0.75,(0.9 - 0.1 * fT),1,-1,(System.Double)fxl,out kp);
											}
												else {
													temp_0007 = false;
												}
											
										}
											else if(0.9 - 0.1 * fT <= fxl && fxl <= 1)
											{
												if(LC == 4 || LC == 5)
												{
													// The last segment runs to fxl 1 and ends at
													// -0.5-0.5fyb: -0.5 for fyb=0, -1 for fyb=1.
													InterpolateValue_OK((0.9 - 0.1 * fT),1,-1,- 0.5 - 0.5 * fyb,(System.Double)fxl,out kp);
												}
													else {
														temp_0007 = false;
													}
												
											}
												else 
												{
													// fxl below 0, above 1 or NaN.
													temp_0007 = false;
												}
											
				
			} 
			
			catch(System.Exception ex)
			{
				System.Exception __systemException = ex;
				
			  // Logged, not rethrown. The result keeps the true value set before the call.
			  _PreActionExceptionLog(__systemException);
		  }
		  
		  //assigning predicate value
		  predicateValue = temp_0007;
		  
		  if(predicateValue)
		  {
		     if(isLoggingDisabled)
			 {
			  	 _TrueLog();
	         }
		  }
		  else
	      {
				if (!predicateValue)
				{
  					if (isLoggingDisabled)
  					{
						_FalseLog();
					}
					predicateValue = false;
				}
		  }
		  if(isLoggingDisabled)
		  {
			this.rts.ExitPredicate(new String[]{"kp"},new Object[]{kp});
		  }
		  return predicateValue;
			
		}		
		
		
		/// <summary>
		/// Accepts LC 0 or 1. Cuts are 0.3-0.1fT, 0.5-0.2fT, 0.9-0.4fT and 0.9-0.2fT, and the start
		/// value is 1-fT+(0.5-fT)fyb. The flat top narrows as fT grows: 0.5 to 0.9 for fT=0, and
		/// 0.3 to 0.5 for fT=1. After the fall, kp stays -1 up to fxl 1.
		/// </summary>
		private bool kpFatigue_HSM_OK(Int32 LC,Double fxl,Double fT,Double fyb,out Double kp)
		{
			Boolean predicateValue = false;
			
			if (rts != null) {
				bool isExhaustive = rts.ExhaustiveEvaluation;
			}
			
			Boolean isLoggingDisabled = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
			if (isLoggingDisabled)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[]{"LC","fxl","fT","fyb"}, new Object[]{LC,fxl,fT,fyb});
			}
			
			
			//initializing rule return attributes to their default values 
			kp = 0;
			Boolean temp_0007 = false;
			// Marked before evaluation, so it is true even for an LC that fails.
			KpFatigue_HSM_OK_Tablerule_Executed = true;
			try 
			{
				
				temp_0007 = true;
				// For fT=1 this segment is 0 to 0.2. A value on the cut stays here.
				if(0 <= fxl && fxl <= 0.3 - 0.1 * fT)
							{
								if(LC == 0 || LC == 1)
								{
									// For fT=0, fyb=1 the start is 1.5. For fT=1, fyb=1 it is
									// -0.5. The end is always -1.
									InterpolateValue_OK(0,0.3 - 0.1 * fT,1 - fT + (0.5 - fT) * fyb,-1,(System.Double)fxl,out kp);
								}
									else {
										temp_0007 = false;
									}
								
							}
								else if(0.3 - 0.1 * fT <= fxl && fxl <= 0.5 - 0.2 * fT)
								{
									if(LC == 0 || LC == 1)
									{
										// From -1 back up to 1. For fT=0 that is 0.3 to 0.5.
										InterpolateValue_OK((0.3 - 0.1 * fT),(0.5 - 0.2 * fT),-1,1,(System.Double)fxl,out kp);
									}
										else {
											temp_0007 = false;
										}
									
								}
									else if(0.5 - 0.2 * fT <= fxl && fxl <= 0.9 - 0.4 * fT)
									{
										if(LC == 0 || LC == 1)
										{
											kp = 1;
										}
											else {
												temp_0007 = false;
											}
										
									}
										else if(0.9 - 0.4 * fT <= fxl && fxl <= 0.9 - 0.2 * fT)
										{
											if(LC == 0 || LC == 1)
											{
												// Falls from 1 to -1 between 0.9-0.4fT and
												// 0.9-0.2fT. When fT=0 both bounds are 0.9 and
												// fxl=0.9 is already taken by the flat branch, so
												// this call never runs and kp steps from 1 to -1
												// just past 0.9.
												InterpolateValue_OK((0.9 - 0.4 * fT),(0.9 - 0.2 * fT),1,-1,(System.Double)fxl,out kp);
											}
												else {
													temp_0007 = false;
												}
											
										}
											else if(0.9 - 0.2 * fT <= fxl && fxl <= 1)
											{
												if(LC == 0 || LC == 1)
												{
													// Flat -1 from 0.9-0.2fT to 1, for example 0.7 to 1
													// when fT=1.
													kp = -1;
												}
													else {
														temp_0007 = false;
													}
												
											}
												else 
												{
													// Any fxl outside 0..1, or NaN, fails the row.
													temp_0007 = false;
												}
											
				
			} 
			
			catch(System.Exception ex)
			{
				System.Exception __systemException = ex;
				
			  // The exception is logged and swallowed, and the method still returns the true value
			  // set before the call.
			  _PreActionExceptionLog(__systemException);
		  }
		  
		  //assigning predicate value
		  predicateValue = temp_0007;
		  
		  if(predicateValue)
		  {
		     if(isLoggingDisabled)
			 {
			  	 _TrueLog();
	         }
		  }
		  else
	      {
				if (!predicateValue)
				{
  					if (isLoggingDisabled)
  					{
						_FalseLog();
					}
					predicateValue = false;
				}
		  }
		  if(isLoggingDisabled)
		  {
			this.rts.ExitPredicate(new String[]{"kp"},new Object[]{kp});
		  }
		  return predicateValue;
			
		}		
		
		
		/// <summary>
		/// Accepts LC 14 to 17 in two pairs, with fixed cuts at 0.2, 0.4, 0.5, 0.7 and 0.9. The
		/// sign of y swaps the pairs' columns, as in kp_OST_OK. For fyb=0 both columns give 1 up to
		/// 0.2, -1 from 0.4 to 0.5, -0.38 at 0.7, 0.24 at 0.9 and -1 at 1. Nonzero fyb bends one
		/// column from fxl 0.5 onward and the other throughout.
		/// </summary>
		private bool kpFatigue_OST_OK(Int32 LC,Double y,Double fxl,Double fT,Double fyb,out Double kp)
		{
			Boolean predicateValue = false;
			
			if (rts != null) {
				bool isExhaustive = rts.ExhaustiveEvaluation;
			}
			
			Boolean isLoggingDisabled = this.rts != null && this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Predicate;
			if (isLoggingDisabled)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new String[]{"LC","y","fxl","fT","fyb"}, new Object[]{LC,y,fxl,fT,fyb});
			}
			
			
			//initializing rule return attributes to their default values 
			kp = 0;
			Boolean temp_0009 = false;
			// Set on every call before the y, fxl and LC checks.
			KpFatigue_OST_OK_Tablerule_Executed = true;
			try 
			{
				
				temp_0009 = true;
				// y>=0 and y<0 choose the block. A NaN y falls to the final else and returns
				// false.
				if(y >= 0)
								{
									if(0 <= fxl && fxl <= 0.2)
									{
										if(LC == 14 || LC == 15)
										{
											kp = 1;
										}
										else if(LC == 16 || LC == 17)
									{
										// For fT=1, fyb=1 this goes from 0.5 to 1-1.5=-0.5. For
										// fT=0.5 both ends are 1 for any fyb.
										InterpolateValue_OK(0,0.2,1 + (0.5 - fT) * fyb,1 + 3 * (0.5 - fT) * fyb,(System.Double)fxl,out kp);
									}
										else {
											temp_0009 = false;
										}
									
									}
										else if(0.2 <= fxl && fxl <= 0.4)
										{
											if(LC == 14 || LC == 15)
											{
												InterpolateValue_OK(0.2,0.4,1,-1,(System.Double)fxl,out kp);
											}
											else if(LC == 16 || LC == 17)
										{
											// For fT=1, fyb=1 this goes from -0.5 to 0.3-1=-0.7.
											InterpolateValue_OK(0.2,0.4,1 + 3 * (0.5 - fT) * fyb,(2.7 - 2.4 * fT) * fyb - 1,(System.Double)fxl,out kp);
										}
											else {
												temp_0009 = false;
											}
										
										}
											else if(0.4 <= fxl && fxl <= 0.5)
											{
												if(LC == 14 || LC == 15)
												{
													// Flat -1 for LC 14/15; only the other pair varies
													// on 0.4 to 0.5.
													kp = -1;
												}
											else if(LC == 16 || LC == 17)
										{
											// Unlike kp_OST_OK, this column is not flat on 0.4 to
											// 0.5. It runs between two fyb-dependent values: -0.7
											// to -0.8 for fT=1, fyb=1.
											InterpolateValue_OK(0.4,0.5,(2.7 - 2.4 * fT) * fyb - 1,(2.8 - 2.6 * fT) * fyb - 1,(System.Double)fxl,out kp);
										}
												else {
													temp_0009 = false;
												}
											
											}
												else if(0.5 <= fxl && fxl <= 0.7)
												{
													if(LC == 14 || LC == 15)
													{
														// For fT=1, fyb=1 this runs from -1 to 0.38-0.38=0.
														InterpolateValue_OK(0.5,0.7,-1,(fT - 0.62) * fyb - 0.38,(System.Double)fxl,out kp);
													}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.5,0.7,(2.8 - 2.6 * fT) * fyb - 1,(2.38 - 3 * fT) * fyb - 0.38,(System.Double)fxl,out kp);
										}
													else {
														temp_0009 = false;
													}
												
												}
													else if(0.7 <= fxl && fxl <= 0.9)
													{
														if(LC == 14 || LC == 15)
														{
															// From (fT-0.62)fyb-0.38 to 0.24+0.76fyb. For fyb=1
															// the end is 1.
															InterpolateValue_OK(0.7,0.9,(fT - 0.62) * fyb - 0.38,0.24 + 0.76 * fyb,(System.Double)fxl,out kp);
														}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.7,0.9,(2.38 - 3 * fT) * fyb - 0.38,0.24 - (0.24 + fT) * fyb,(System.Double)fxl,out kp);
										}
														else {
															temp_0009 = false;
														}
													
													}
														else if(0.9 <= fxl && fxl <= 1)
														{
															if(LC == 14 || LC == 15)
															{
																// From 0.24+0.76fyb at 0.9 to -1+0.5fyb at 1. For
																// fyb=1 that is 1 down to -0.5.
																InterpolateValue_OK(0.9,1,0.24 + 0.76 * fyb,-1 + 0.5 * fyb,(System.Double)fxl,out kp);
															}
											else if(LC == 16 || LC == 17)
										{
											// Unlike the other column, this one ends at exactly -1
											// whatever fT and fyb are.
											InterpolateValue_OK(0.9,1,0.24 - (0.24 + fT) * fyb,-1,(System.Double)fxl,out kp);
										}
															else {
																temp_0009 = false;
															}
														
														}
															else 
															{
																// fxl outside 0..1, or NaN, under y>=0.
																temp_0009 = false;
															}
									
								}
									else if(y < 0)
									{
										// Mirror of the y>=0 block: LC 14/15 now takes the column
										// LC 16/17 used there, and the reverse.
										if(0 <= fxl && fxl <= 0.2)
										{
											if(LC == 14 || LC == 15)
											{
												InterpolateValue_OK(0,0.2,1 + (0.5 - fT) * fyb,1 + 3 * (0.5 - fT) * fyb,(System.Double)fxl,out kp);
											}
											else if(LC == 16 || LC == 17)
										{
											// Flat 1 for LC 16/17 under negative y, matching LC
											// 14/15 for y>=0.
											kp = 1;
										}
											else {
												temp_0009 = false;
											}
										
										}
											else if(0.2 <= fxl && fxl <= 0.4)
											{
												if(LC == 14 || LC == 15)
												{
													InterpolateValue_OK(0.2,0.4,1 + 3 * (0.5 - fT) * fyb,(2.7 - 2.4 * fT) * fyb - 1,(System.Double)fxl,out kp);
												}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.2,0.4,1,-1,(System.Double)fxl,out kp);
										}
												else {
													temp_0009 = false;
												}
											
											}
												else if(0.4 <= fxl && fxl <= 0.5)
												{
													if(LC == 14 || LC == 15)
													{
														InterpolateValue_OK(0.4,0.5,(2.7 - 2.4 * fT) * fyb - 1,(2.8 - 2.6 * fT) * fyb - 1,(System.Double)fxl,out kp);
													}
											else if(LC == 16 || LC == 17)
										{
											kp = -1;
										}
													else {
														temp_0009 = false;
													}
												
												}
													else if(0.5 <= fxl && fxl <= 0.7)
													{
														if(LC == 14 || LC == 15)
														{
															InterpolateValue_OK(0.5,0.7,(2.8 - 2.6 * fT) * fyb - 1,(2.38 - 3 * fT) * fyb - 0.38,(System.Double)fxl,out kp);
														}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.5,0.7,-1,(fT - 0.62) * fyb - 0.38,(System.Double)fxl,out kp);
										}
														else {
															temp_0009 = false;
														}
													
													}
														else if(0.7 <= fxl && fxl <= 0.9)
														{
															if(LC == 14 || LC == 15)
															{
																InterpolateValue_OK(0.7,0.9,(2.38 - 3 * fT) * fyb - 0.38,0.24 - (0.24 + fT) * fyb,(System.Double)fxl,out kp);
															}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.7,0.9,(fT - 0.62) * fyb - 0.38,0.24 + 0.76 * fyb,(System.Double)fxl,out kp);
										}
															else {
																temp_0009 = false;
															}
														
														}
															else if(0.9 <= fxl && fxl <= 1)
															{
																if(LC == 14 || LC == 15)
																{
																	InterpolateValue_OK(0.9,1,0.24 - (0.24 + fT) * fyb,-1,(System.Double)fxl,out kp);
																}
											else if(LC == 16 || LC == 17)
										{
											InterpolateValue_OK(0.9,1,0.24 + 0.76 * fyb,-1 + 0.5 * fyb,(System.Double)fxl,out kp);
										}
																else {
																	temp_0009 = false;
																}
															
															}
																else 
																{
																	temp_0009 = false;
																}
										
									}
										else {
											// Only a NaN y gets here.
											temp_0009 = false;
										}
									
				
			} 
			
			catch(System.Exception ex)
			{
				System.Exception __systemException = ex;
				
			  // Logged and not rethrown. The returned value is temp_0009 as it was when
			  // InterpolateValue_OK threw.
			  _PreActionExceptionLog(__systemException);
		  }
		  
		  //assigning predicate value
		  predicateValue = temp_0009;
		  
		  if(predicateValue)
		  {
		     if(isLoggingDisabled)
			 {
			  	 _TrueLog();
	         }
		  }
		  else
	      {
				if (!predicateValue)
				{
  					if (isLoggingDisabled)
  					{
						_FalseLog();
					}
					predicateValue = false;
				}
		  }
		  if(isLoggingDisabled)
		  {
			// kp is 0 here whenever the result is false, because every false path skips the kp
			// assignments.
			this.rts.ExitPredicate(new String[]{"kp"},new Object[]{kp});
		  }
		  return predicateValue;
			
		}		
		
	}

}
