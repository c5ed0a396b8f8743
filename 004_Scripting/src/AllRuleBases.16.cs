/*
 * Rule predicates for a ship-rules engine: an aluminium stiffener slamming shear area, an
 * allowable stiffener stress chosen by location, range checks that write errors into a MessageLog,
 * fixed physical constants, and a chain that turns a partial-safety-factor type into gamma factors
 * and an fQ factor. Every method has the same shape. When rts is at Runtime service level, the
 * work is bracketed by EnterPredicate/ExitPredicate, the method sets its own *_Executed flag,
 * evaluates a boolean condition, and runs its action in a try block that logs exceptions instead
 * of rethrowing. The check helpers snapshot uMessageLog.Count and report how many messages were
 * added, so callers can count errors from several nested checks. Gamma calls fQ, which in turn
 * calls Q0; SigmaLim takes an fm value such as the one produced by the fm method.
 */
using System;
using System.Linq;
using System.Reflection;
using Allegro;
using MELVENIX.ShipRules.RuleServiceLibrary;
using global::RuleInterfaces.RU_NAV;
using MELVENIXGen = global::RuleInterfaces.RU_NAV;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Computes the required net shear area of a stiffener under slamming. It always returns
		/// true, so the only result is A_shear. Example with l = 1000, s = 500, p = 100, f1 = 1:
		/// 6.7 × (1.0 − 0.5) × 500 × 0.001 × 100 / 90 ≈ 1.861, and for a patrol craft 1.861 / 1.1 ≈
		/// 1.692.
		/// </summary>
		public bool A_shear_Pt3_Ch3_Sc5_321Slamming_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double s, double l, double p, double f1, bool welded, out double A_shear)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			// Tracing happens only at Runtime service level. With rts null or at another level, no
			// Enter/Exit or true/false log calls are made and only the calculation runs.
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				// Records the method and its input arguments by name. ExitPredicate at the end
				// reports the out values, so every path must reach it; failures inside the try
				// blocks are therefore logged rather than rethrown.
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "shipHM","s","l","p","f1","welded" },shipHM,s,l,p,f1,welded);			
			}
			
			// Out parameters must be assigned before any return, and zero is what the caller sees
			// if the calculation throws before assigning.
			A_shear = 0;
			
			// Marks this rule as evaluated. The flag is a field of the class and is set before the
			// condition is known.
			RUNAV_Pt3_Ch3_Sc5_Stiffeners_Alu_A_Shear_Pt3_Ch3_Sc5_321Slamming_OK_Executed = true;
			res = true;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				    // 3.2.1
				
				    // Required net shear area (cm2)
				    A_shear = (6.7 * ((0.001 * l) - (0.001 * s)) * s * 0.001 * p / (90 * f1));
				
				    // Patrol craft reduction factor
				    if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
				    { A_shear = A_shear / 1.1; }
				
				    // When s exceeds l, the term (0.001·l − 0.001·s) is negative; this clamps such
				    // a result to zero instead of returning a negative area.
				    if (A_shear < 0) { A_shear = 0; }
				
				} catch (System.Exception exp) {
				
					// An exception here, for example from a null shipHM or ApplicableRules, is
					// logged and swallowed. A_shear keeps whatever value it held when the throw
					// happened, and res stays true.
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"A_shear"}, A_shear);
			}
			
			return res;
		}	
		
		/// <summary>
		/// Finds the allowable stress sigma for an aluminium stiffener. The location lookup and the
		/// stress lookup must both succeed, and for patrol craft sigma is then raised by 10 %.
		/// </summary>
		public bool AllowableStressesAlu_for_stiffener_at_location_Pt3_Ch3_Sc5_131(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLocalScantling prLocalScantling, double f1, bool IsWatertight, bool welded, bool isPlate, bool SeaPressure, bool Slamming, out double sigma)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "shipHM","prLocalScantling","f1","IsWatertight","welded","isPlate","SeaPressure","Slamming" },shipHM,prLocalScantling,f1,IsWatertight,welded,isPlate,SeaPressure,Slamming);			
			}
			
			sigma = 0;
			// Starts as Undefined and is filled by StiffenerLocationAlu_sigma_OK. Because the rule
			// below joins the two calls with &&, Get_Stress_Alu runs only after a successful
			// location lookup; if the lookup fails, sigma stays 0.
			EnumPlateLocation stiffenerLocation = EnumPlateLocation.Undefined;
			
			RUNAV_Pt3_Ch3_Sc5_Stiffeners_Alu_AllowableStressesAlu_For_Stiffener_At_Location_Pt3_Ch3_Sc5_131_Executed = true;
			// Select equivalent support stress based on stiffener location
			res = StiffenerLocationAlu_sigma_OK(shipHM, prLocalScantling, IsWatertight, out stiffenerLocation) && Get_Stress_Alu(stiffenerLocation, isPlate, SeaPressure, Slamming, f1, out sigma);
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				// Runs only when both lookups succeeded. The 1.1 factor multiplies sigma (100
				// becomes 110), whereas the slamming shear area above is divided by 1.1.
				try {
				    // Patrol craft reduction factor
				
				    if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
				    { sigma = 1.1 * sigma; }
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"sigma"}, sigma);
			}
			
			return res;
		}	

		/// <summary>
		/// Flags a value outside the closed range [iLowValue, iHighValue]. It returns true exactly
		/// when the value is out of range and then adds an error named after iValueName. With
		/// bounds 25 and 1000, the values 24 and 1001 return true, while 25 and 1000 return false.
		/// </summary>
		public bool OBBEBEX_Check_Parameter(string iValueName, double iValue, double iLowValue, double iHighValue, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iValueName","iValue","iLowValue","iHighValue","uMessageLog" },iValueName,iValue,iLowValue,iHighValue,uMessageLog);			
			}
			
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			OBBEBEX_RUNAVAL_OBBEBEX_Check_Parameter_Executed = true;
			// The count is read and subtracted before anything is added, so oNumErr leaves this
			// method as 0. The out-of-range case appears in the return value and in the log, not
			// in oNumErr.
			try {
			    // Initialise
			    oNumErr = 0;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
				
				// Update count of added messages
			    oNumErr = uMessageLog.Count - sMsgLogCount;
			
			
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			res = iValue < iLowValue || iValue > iHighValue;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				    // Because the error is added only on the true branch, an in-range value leaves
				    // the log untouched.
				    uMessageLog.AddError("ERROR", iValueName, null);
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"oNumErr"}, oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Requires iValue to lie strictly between the bounds. It always returns true and reports
		/// failure only through the log and oNumErr. With bounds 0 and 761, both 0 and 761 add an
		/// error, while 760.5 does not.
		/// </summary>
		public bool OBBEBEX_Check_Parameter_StrictWithin(string iValueName, double iValue, double iLowValue, double iHighValue, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iValueName","iValue","iLowValue","iHighValue","uMessageLog" },iValueName,iValue,iLowValue,iHighValue,uMessageLog);			
			}
			
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			OBBEBEX_RUNAVAL_OBBEBEX_Check_Parameter_StrictWithin_Executed = true;
			try {
			    // Initialise
			    oNumErr = 0;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
			
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			// The condition is fixed at true, so the bounds test always runs inside the action
			// block.
			res = true;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				
				    // Both bounds are excluded. A NaN iValue makes both comparisons false and
				    // therefore adds no error.
				    if (iValue <= iLowValue || iValue >= iHighValue)
				    {
				        uMessageLog.AddError("ERROR", iValueName, null);
				    }
				
				    // oNumErr is the number of messages added during this call. Callers that pass
				    // a throwaway out variable ignore it and instead compare the log count across
				    // several checks.
				    oNumErr = uMessageLog.Count - sMsgLogCount;
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"oNumErr"}, oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Returns seawater density in t/m3 as a fixed constant and always returns true.
		/// </summary>
		public bool OBBEBEX_Rho_SeaWater(out double oRhoSW)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[0] );			
			}
			
			oRhoSW = 0;
			
			OBBEBEX_RUNAVAL_OBBEBEX_Rho_SeaWater_Executed = true;
			res = true;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				    // [t/m3]
				
				    oRhoSW = 1.025;
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"oRhoSW"}, oRhoSW);
			}
			
			return res;
		}	

		/// <summary>
		/// Returns gravitational acceleration in m/s2 as a fixed constant and always returns true.
		/// </summary>
		public bool OBBEBEX_Gravity(out double og)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[0] );			
			}
			
			og = 0;
			
			OBBEBEX_RUNAVAL_OBBEBEX_Gravity_Executed = true;
			res = true;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				    // [m/s2]
				
				    og = 9.81;
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"og"}, og);
			}
			
			return res;
		}	

		/// <summary>
		/// Closed-range variant: an error is added when iValue is below iLowValue or above
		/// iHighValue, and a value equal to either bound passes. It always returns true, so callers
		/// judge the outcome by the log count.
		/// </summary>
		public bool OBBEBEX_Check_Parameter_NotStrictWithin(string iValueName, double iValue, double iLowValue, double iHighValue, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iValueName","iValue","iLowValue","iHighValue","uMessageLog" },iValueName,iValue,iLowValue,iHighValue,uMessageLog);			
			}
			
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			OBBEBEX_RUNAVAL_OBBEBEX_Check_Parameter_NotStrictWithin_Executed = true;
			try {
			    // Initialise
			    oNumErr = 0;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
			
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			res = true;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				
				    // Example from fQ with n limits 25 and 1000: n = 25 and n = 1000 pass, while n
				    // = 24 adds one error.
				    if (iValue < iLowValue || iValue > iHighValue)
				    {
				        uMessageLog.AddError("ERROR", iValueName, null);
				    }
				
				    oNumErr = uMessageLog.Count - sMsgLogCount;
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"oNumErr"}, oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Adds an error when iValue equals iReferenceValue. It always returns true, and oNumErr is
		/// 1 or 0 depending on whether a message was added.
		/// </summary>
		public bool OBBEBEX_Check_Parameter_NotEqual(string iValueName, double iValue, double iReferenceValue, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iValueName","iValue","iReferenceValue","uMessageLog" },iValueName,iValue,iReferenceValue,uMessageLog);			
			}
			
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			OBBEBEX_RUNAVAL_OBBEBEX_Check_Parameter_NotEqual_Executed = true;
			try {
			    // Initialise
			    oNumErr = 0;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
				
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			res = true;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				
				    // Check Value
				    if (iValue == iReferenceValue)
				    {
				        uMessageLog.AddError("ERROR", iValueName, null);
				    }
				
				    // Update count of added messages
				    oNumErr = uMessageLog.Count - sMsgLogCount;
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"oNumErr"}, oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Returns true and adds an error tagged "RSA" when iRSA is none of "None", "none", "R0" to
		/// "R4" or "RE". The comparison is case-sensitive apart from the two spellings of None, so
		/// "r0" or "NONE" is flagged, and a null iRSA differs from every literal and is flagged as
		/// well.
		/// </summary>
		public bool OBBEBEX_Check_RSA(string iRSA, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iRSA","uMessageLog" },iRSA,uMessageLog);			
			}
			
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			OBBEBEX_RUNAVAL_OBBEBEX_Check_RSA_Executed = true;
			// As in Check_Parameter, oNumErr is computed before any message is added, so it leaves
			// as 0 and the return value carries the outcome.
			try {
			    // Initialise
			    oNumErr = 0;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
			
			    // Update count of added messages
			    oNumErr = uMessageLog.Count - sMsgLogCount;
			
			
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			res = iRSA != "None" && iRSA != "none" && iRSA != "R0" && iRSA != "R1" && iRSA != "R2" && iRSA != "R3" && iRSA != "R4" &&
			               iRSA != "RE";
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				    uMessageLog.AddError("ERROR", "RSA", null);
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"oNumErr"}, oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Maps a partial-safety-factor type to static, dynamic and material gamma factors and to a
		/// probability level Q, then derives ofQ from Q through the fQ rule.
		/// </summary>
		public bool OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(int iMode, EnumPartialSaftyFactors iType, int iN, out double ofQ, out double oGammaStat, out double oGammaDyn, out double oGammaM, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iMode","iType","iN","uMessageLog" },iMode,iType,iN,uMessageLog);			
			}
			
			ofQ = 0;
			oGammaStat = 0;
			oGammaDyn = 0;
			oGammaM = 0;
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			var          iQ = (double)0;
			OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma_Executed = true;
			try {
			    // Initialise
			    oNumErr = 0;
			    // 1E+66 is a sentinel meaning not set by any branch. A type that matches no
			    // branch, or PSFactorsShearStressInWeb whose branch is empty, leaves all three
			    // gammas at 1E+66 and iQ at the sentinel.
			    oGammaStat = 1E+66;
			    oGammaDyn = 1E+66;
			    oGammaM = 1E+66;
			    iQ = 1E+66;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
			
			    // Update count of added messages
			    oNumErr = uMessageLog.Count - sMsgLogCount;
			
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			// Nothing is added between the snapshot and the subtraction, so oNumErr is 0 here and
			// the branch selection always runs.
			res = oNumErr <= 0;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				
				    // Branches test iType in order and the first match wins. Afterwards, an iQ
				    // below 1E+65 (that is, set by a branch) triggers the fQ call, and otherwise
				    // ofQ is set to 0. fQ writes its own count into oNumErr, and its return value
				    // is not used here.
				    if (iType == EnumPartialSaftyFactors.PSFactorsConcreteVessel)
				    {
				        oGammaStat = 1.25;
				        oGammaDyn = 1.25;
				        oGammaM = 1.1;
				        iQ = 1E-08;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsSteelIron)
				    {
				        oGammaStat = 1.25;
				        oGammaDyn = 1.25;
				        oGammaM = 1.1;
				        iQ = 0.00001;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsELKavvalue)
				    {
				        oGammaStat = 1.25;
				        oGammaDyn = 1.25;
				        oGammaM = 1.1;
				        iQ = 0.000001;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsWelds)
				    {
				        oGammaStat = 0;
				        oGammaDyn = 1;
				        oGammaM = 1.1;
				        iQ = 1E-08;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsShearStressInWeb)
				    {
				
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsBuckling)
				    {
				        oGammaStat = 1.05;
				        oGammaDyn = 1.05;
				        oGammaM = 1.1;
				        iQ = 1E-08;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsBendingStiffener)
				    {
				        oGammaStat = 1.25;
				        oGammaDyn = 0;
				        oGammaM = 1.1;
				        iQ = 1E-08;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsShellOrPlateSufaceIron)
				    {
				        oGammaStat = 1.25;
				        oGammaDyn = 1.25;
				        oGammaM = 1.1;
				        iQ = 0.00001;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsBucklingAL)
				    {
				        // Like the LoadOn... and MomInertia branches below, this one leaves iQ at
				        // the sentinel, so ofQ comes out as 0 for these types.
				        oGammaStat = 1.05;
				        oGammaDyn = 1.05;
				        oGammaM = 1.1;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsShearStiffenerAL)
				    {
				        oGammaStat = 1.05;
				        oGammaDyn = 1.25;
				        oGammaM = 1.1;
				        iQ = 0.00001;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsShearStiffenerAL)
				    {
				        oGammaStat = 1.05;
				        oGammaDyn = 1.25;
				        oGammaM = 1.1;
				        iQ = 0.00001;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsLoadOnShearAreaStiffenerAL)
				    {
				        oGammaStat = 0;
				        oGammaDyn = 1.25;
				        oGammaM = 1.1;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsLoadOnPLateStatStiffenerAL)
				    {
				        oGammaStat = 0;
				        oGammaDyn = 1;
				        oGammaM = 1.1;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsLoadOnPlateDyn)
				    {
				        oGammaStat = 0;
				        oGammaDyn = 1;
				        oGammaM = 1.1;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsMomInertiaGirdersOrStiffeners)
				    {
				        oGammaStat = 1;
				        oGammaDyn = 0;
				        oGammaM = 1.1;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsSecModAndAreaAL)
				    {
				        oGammaStat = 1.25;
				        oGammaDyn = 1.25;
				        oGammaM = 1.1;
				        iQ = 1E-08;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsSuperStructureDyn)
				    {
				        oGammaStat = 1;
				        oGammaDyn = 1.2;
				        oGammaM = 1.2;
				        iQ = 1E-08;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsSuperStructureStat)
				    {
				        oGammaStat = 1;
				        oGammaDyn = 1;
				        oGammaM = 1.2;
				        iQ = 1E-08;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsShellDyn)
				    {
				        oGammaStat = 1;
				        oGammaDyn = 1;
				        oGammaM = 1.2;
				        iQ = 1E-08;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsShellStat)
				    {
				        oGammaStat = 1;
				        oGammaDyn = 1;
				        oGammaM = 1.25;
				        iQ = 1E-06;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsSherStressPlateFE)
				    {
				        oGammaStat = 1;
				        oGammaDyn = 1;
				        oGammaM = 1.1;
				        iQ = 1E-06;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsPlatingCompressionFE)
				    {
				        // This branch, PSFactorsPlatingBucklingFE and PSFactorsStiffenerBuckling
				        // set iQ but not oGammaM, which therefore keeps 1E+66.
				        oGammaStat = 1;
				        oGammaDyn = 1;
				        iQ = 1E-06;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsPlatingBucklingFE)
				    {
				        oGammaStat = 1;
				        oGammaDyn = 1;
				        iQ = 1E-06;
				    }
				    else if (iType == EnumPartialSaftyFactors.PSFactorsStiffenerBuckling)
				    {
				        oGammaStat = 1;
				        oGammaDyn = 1;
				        iQ = 1E-06;
				    }
				
				    // Call function for fQ
				    if (iQ < 1E+65) { OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_fQ(iMode, iN, iQ, out ofQ, out oNumErr, uMessageLog); }
				    else { ofQ = 0; }
				
				    // In mode 1, an information line naming the rule clause and its outputs is
				    // added after all outputs are set.
				    if (iMode == 1)
				    {
				        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.1 Sec.2 [4.3.2];GammaStat;GammaDyn;GammaM,fQ", null);
				    }
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"ofQ","oGammaStat","oGammaDyn","oGammaM","oNumErr"}, ofQ,oGammaStat,oGammaDyn,oGammaM,oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Validates n in [25, 1000] and Q in [1e-8, 1e-5], then computes ofQ = log10(25/n · Q) /
		/// log10(Q0) with Q0 from the Q0 rule. For n = 25, Q = 1e-8 this gives −8 / −8 = 1; for n =
		/// 1000, Q = 1e-5 it gives log10(2.5e-7) ≈ −6.602, divided by −8, ≈ 0.825.
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_fQ(int iMode, int iN, double iQ, out double ofQ, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iMode","iN","iQ","uMessageLog" },iMode,iN,iQ,uMessageLog);			
			}
			
			ofQ = 0;
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			var          iNL = (int)0;
			var          iQL = (double)0;
			var          iQ0 = (double)0;
			OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_FQ_Executed = true;
			try {
			    // Initialise
			    oNumErr = 0;
			    ofQ = 0;
			    iQ0 = 0;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
			
			    // Limits for n and Q
			    iQL = Math.Pow(10, -8);
			    // Here iQ0 serves only as the upper limit for the Q check; the Q0 rule replaces it
			    // before the formula uses it.
			    iQ0 = Math.Pow(10, -5);
			    // Both checks write into iNL, whose value is discarded. Errors are counted by the
			    // change in uMessageLog.Count across both calls, so oNumErr equals the messages
			    // the two checks added.
			    OBBEBEX_Check_Parameter_NotStrictWithin("n", iN, 25, 1000, out iNL, uMessageLog);
			    OBBEBEX_Check_Parameter_NotStrictWithin("Q", iQ, iQL, iQ0, out iNL, uMessageLog);
			
			    // Update count of added messages
			    oNumErr = uMessageLog.Count - sMsgLogCount;
			
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			// && short-circuits: after any range error Q0 is not called, res is false and ofQ
			// stays 0, which also keeps n = 0 away from the division. When Q0 does run, it
			// overwrites both iQ0 and oNumErr, so on success oNumErr leaves as Q0's 0.
			res = oNumErr <= 0 && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_Q0(iMode, out iQ0, out oNumErr, uMessageLog);
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				// The literal 25.0 forces floating-point division. With integer 25 / iN, any n
				// above 25 would give 0 and the logarithm would be −∞.
				try {
				    // RUNAVAL Pt.3 Ch.1 Sec.4 [1.2]
				
				    // Number of load cycles in expected design life
				
				    ofQ = Math.Log10(25.0 / iN * iQ) / Math.Log10(iQ0);
				
				    if (iMode == 1)
				    {
				        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [1.2];fQ", null);
				    }
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"ofQ","oNumErr"}, ofQ,oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Supplies the reference probability Q0 = 1e-8 used as the denominator base in fQ. It
		/// always returns true with oNumErr 0 and logs an information line in mode 1.
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_Q0(int iMode, out double oQ0, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iMode","uMessageLog" },iMode,uMessageLog);			
			}
			
			oQ0 = 0;
			oNumErr = 0;
			
			OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_Q0_Executed = true;
			res = true;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				    oQ0 = Math.Pow(10, -8);
				
				    if (iMode == 1)
				    {
				        uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.4 [1.2];Q0", null);
				    }
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"oQ0","oNumErr"}, oQ0,oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Computes fm = Rm / (1.5 · Ry), capped at 1, after strict range checks Rm in (0, 761) and
		/// Ry in (0, 686). With Rm = 300 and Ry = 240 this gives 300 / 360 ≈ 0.833; with Rm = 400
		/// it gives 1.111, which is capped to 1.
		/// </summary>
		public bool OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(int iMode, double iRm, double iRy, out double ofm, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iMode","iRm","iRy","uMessageLog" },iMode,iRm,iRy,uMessageLog);			
			}
			
			ofm = 0;
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			var          iNL = (int)0;
			OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_Fm_Executed = true;
			try {
			    // Initialise
			    oNumErr = 0;
			    ofm = 0;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
			
			    // The strict lower bound on Ry matters: any error makes oNumErr positive and res
			    // false, so Ry = 0 never reaches the division below.
			    OBBEBEX_Check_Parameter_StrictWithin("Rm", iRm, 0, 761, out iNL, uMessageLog);
			    OBBEBEX_Check_Parameter_StrictWithin("Ry", iRy, 0, 686, out iNL, uMessageLog);
			
			    // Update count of added messages
			    oNumErr = uMessageLog.Count - sMsgLogCount;
			
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			res = oNumErr <= 0;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				    // RUNAV Pt.3 Ch.1 Sec.4 [1.15.5]
				
				    ofm = iRm / (1.5 * iRy);
				    // Caps the ratio so fm never exceeds 1.
				    ofm = Math.Min(1, ofm);
				
				    if (iMode == 1)
				    {
				        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.1 Sec.4 [1.15.5];fm", null);
				    }
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				rts.ExitPredicate(new string[]{"ofm","oNumErr"}, ofm,oNumErr);
			}
			
			return res;
		}	

		/// <summary>
		/// Computes SigmaLim = fm · Ry. It requires fm strictly above 0 (the 1E+99 upper bound
		/// leaves only the lower bound in play for ordinary inputs) and Ry within [0, 685]
		/// inclusive. With fm ≈ 0.833 and Ry = 240, SigmaLim ≈ 200; Ry = 0 passes the checks and
		/// gives 0.
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim(int iMode, double iRy, double ifm, out double oSigmaLim, out int oNumErr, GALDALOR.Common.MessageLog uMessageLog)
		{
		    bool res = default;
			if (rts != null && rts.ExhaustiveEvaluation) {
			}
			
			bool rts_is_runtime = ( rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Runtime );
			
			if (rts_is_runtime) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),new string[] { "iMode","iRy","ifm","uMessageLog" },iMode,iRy,ifm,uMessageLog);			
			}
			
			oSigmaLim = 0;
			oNumErr = 0;
			
			var          sMsgLogCount = (int)0;
			var          iNL = (int)0;
			OBBEBEX_Pt3_Ch14_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim_Executed = true;
			try {
			    // Initialise
			    oNumErr = 0;
			    oSigmaLim = 0;
			
			    // Set message log count
			    sMsgLogCount = uMessageLog.Count;
			
			    // Both checks share iNL, and the errors they add are counted through the log
			    // difference. A single failed check sets res to false and leaves oSigmaLim at 0.
			    OBBEBEX_Check_Parameter_StrictWithin("fm", ifm, 0, 1E+99, out iNL, uMessageLog);
			    OBBEBEX_Check_Parameter_NotStrictWithin("Ry", iRy, 0, 685, out iNL, uMessageLog);

			    // Update count of added messages
			    oNumErr = uMessageLog.Count - sMsgLogCount;
			} catch (System.Exception exp) {
			
				_PreActionExceptionLog(exp);
			}
			res = oNumErr <= 0;
			
			if (res) {
				if (rts_is_runtime) {
					_TrueLog();				
				}
				try {
				    // RUNAVAL Pt.3 Ch.1 Sec.4 [1.1.1]
				
				    oSigmaLim = ifm * iRy;
				
				    if (iMode == 1)
				    {
				        uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.1 Sec.4 [1.15.5];fm;SigmaLim", null);
				    }
				} catch (System.Exception exp) {
				
					_TrueActionExceptionLog(exp);
				}
			}
			else if (!res) {
					if (rts_is_runtime) {
						_FalseLog(); 						
					}
				res = false;
			}

			if (rts_is_runtime) {
				// Reports the limit stress together with the error count, so a trace shows whether
				// a zero result came from a failed range check.
				rts.ExitPredicate(new string[]{"oSigmaLim","oNumErr"}, oSigmaLim,oNumErr);
			}
			
			return res;
		}	
	}
}
