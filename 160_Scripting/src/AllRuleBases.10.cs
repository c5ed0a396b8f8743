/*
 * Evaluates a set of boolean rule predicates. Each one takes a scalar from a ship model, a
 * common-constants object or a load scenario, checks it, and returns it through an out parameter.
 * Every predicate follows one pattern: default the output, set its own _Executed field, test a
 * condition, and only when that holds run an assignment inside a try whose exceptions go to
 * _TrueActionExceptionLog. When the rts runtime service is present and set to the Logging level,
 * each call is bracketed by EnterPredicate and ExitPredicate, which record the arguments and
 * outputs. Several predicates build on others: Cb_LC_OK and Cwp_OK call L_OK and then B_OK, the
 * two degree conversions call pi_OK, and prLev8_OK calls prLev_OK. Each nested call logs inside
 * the outer one.
 */
using System; 
using BRAL = GALDALOR.BRIX.Rules.Runtime;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
	#pragma warning disable 162, 219, 414

	public partial class AllRuleBases 
	{
		/// <summary>
		/// Wraps StiffenerMinimumNetThickness_OK and passes the caller's out parameter straight
		/// through, so both minNetThickness and the result are whatever that method leaves. Unlike
		/// most predicates here, the call has no try around it, so any exception it throws leaves
		/// this method unlogged.
		/// </summary>
		public bool StiffenerMinimumNetThicknessRule_OK(MELVENIX_RV5.EnumStiffenerLocation location, double L1, bool trippingBracket, out double minNetThickness)
		{
			bool _gen_result0001 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			// The logging decision is made once at entry. The entry record, exactly one of
			// _TrueLog or _FalseLog, and the exit record are therefore written together or not at
			// all. A null rts turns all of them off.
			bool logThisEntry0001 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0001) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "location", "L1", "trippingBracket" }, new object[] { location, L1, trippingBracket } ); }

			// Initialise outputs to defaults:
			minNetThickness = 0;

			// Marks this rule as executed before its condition is evaluated, so the field is set
			// even when the predicate returns false or the call below throws.
			HSR_Ch6_Sc3_Stiffening_MinStiffenerWebNetThicknessRule_OK_Executed = true;
			_gen_result0001 = StiffenerMinimumNetThickness_OK(location, L1, trippingBracket, out minNetThickness);
			if( _gen_result0001 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0001){ _TrueLog(); } 
			}

			// Assigning false here changes nothing on this path; the block exists to record the
			// failure through _FalseLog.
			if( !_gen_result0001 )
			{
				if( logThisEntry0001 ) { _FalseLog(); }
				_gen_result0001 = false;
			}

			if(logThisEntry0001) { rts.ExitPredicate( new string[] { "minNetThickness" }, new object[] { minNetThickness } ); }

			return _gen_result0001;
		}
		
		/// <summary>
		/// Succeeds only for a strictly positive MainDimensions.L. For L = 0 or a negative length
		/// it returns false and L stays at the default 0.
		/// </summary>
		public bool L_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double L)
		{
			bool _gen_result0002 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0002 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0002) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			L = 0;

			HSR_Ch1_Symbols_L_OKRuleLength_Executed = true;
			// The condition sits outside the try, so a null shipHM throws out of the method
			// instead of going to _TrueActionExceptionLog.
			_gen_result0002 = shipHM.MainDimensions.L > 0;
			if( _gen_result0002 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0002){ _TrueLog(); }
				// If this read throws, the exception is logged and the method still returns true,
				// with L left at the default 0.
				try 
				{
					L = shipHM.MainDimensions.L;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0002 )
			{
				if( logThisEntry0002 ) { _FalseLog(); }
				_gen_result0002 = false;
			}

			// On failure this reports the default 0. A logged exit value of L = 0 can therefore
			// come from either a failed check or a caught exception.
			if(logThisEntry0002) { rts.ExitPredicate( new string[] { "L" }, new object[] { L } ); }

			return _gen_result0002;
		}
		
		/// <summary>
		/// Returns true only when HSRCommon.g is strictly positive. A zero or negative setting
		/// yields false and g = 0.
		/// </summary>
		private bool g_OK(MELVENIX_RV5.HSRCommonType HSRCommon, out double g)
		{
			bool _gen_result0003 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0003 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0003) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon } ); }

			// Initialise outputs to defaults:
			g = 0;

			HSR_Ch1_Symbols_G_OKGravitationalConstant_Executed = true;
			_gen_result0003 = HSRCommon.g > 0;
			if( _gen_result0003 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0003){ _TrueLog(); }
				try 
				{
					g = HSRCommon.g;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0003 )
			{
				if( logThisEntry0003 ) { _FalseLog(); }
				_gen_result0003 = false;
			}

			if(logThisEntry0003) { rts.ExitPredicate( new string[] { "g" }, new object[] { g } ); }

			return _gen_result0003;
		}
		
		/// <summary>
		/// Applies the same strictly positive check on MainDimensions.T as T_SC_OK, but each method
		/// sets its own _Executed field, so the two are recorded separately.
		/// </summary>
		private bool T_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double T)
		{
			bool _gen_result0004 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0004 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0004) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			T = 0;

			HSR_Ch1_Symbols_T_OKDraughtOfShip_Executed = true;
			_gen_result0004 = shipHM.MainDimensions.T > 0;
			if( _gen_result0004 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0004){ _TrueLog(); }
				try 
				{
					T = shipHM.MainDimensions.T;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0004 )
			{
				if( logThisEntry0004 ) { _FalseLog(); }
				_gen_result0004 = false;
			}

			if(logThisEntry0004) { rts.ExitPredicate( new string[] { "T" }, new object[] { T } ); }

			return _gen_result0004;
		}
		
		private bool Tlc_OK(MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Tlc)
		{
			bool _gen_result0005 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0005 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0005) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef } ); }

			// Initialise outputs to defaults:
			Tlc = 0;

			HSR_Ch1_Symbols_Tlc_OKMidshipDraught_Executed = true;
			// Zero is accepted here, unlike the strictly positive checks elsewhere; only a
			// negative TlcMid fails. This reads TlcMid, not the Tlc that Cb_LC_OK divides by.
			_gen_result0005 = rlsdef.TlcMid >= 0;
			if( _gen_result0005 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0005){ _TrueLog(); }
				try 
				{
					Tlc = rlsdef.TlcMid;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0005 )
			{
				if( logThisEntry0005 ) { _FalseLog(); }
				_gen_result0005 = false;
			}

			if(logThisEntry0005) { rts.ExitPredicate( new string[] { "Tlc" }, new object[] { Tlc } ); }

			return _gen_result0005;
		}
		
		/// <summary>
		/// Always returns true. The configured value is used only when it is positive; otherwise
		/// the library constant is used.
		/// </summary>
		private bool pi_OK(MELVENIX_RV5.HSRCommonType HSRCommon, out double pi)
		{
			bool _gen_result0006 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0006 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0006) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon } ); }

			// Initialise outputs to defaults:
			pi = 0;

			HSR_Ch1_Symbols_Pi_OKTheNumberPi_Executed = true;
			_gen_result0006 = true;
			if( _gen_result0006 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0006){ _TrueLog(); }
				try 
				{
					// For example, HSRCommon.pi = 0 or -1 falls back to Math.PI, about 3.14159.
					// Callers get a non-positive pi only if the read itself throws, in which case
					// pi stays 0.
					if(	HSRCommon.pi > 0 ) 
						pi = HSRCommon.pi;
					else 
						pi = Math.PI;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0006 )
			{
				if( logThisEntry0006 ) { _FalseLog(); }
				_gen_result0006 = false;
			}

			if(logThisEntry0006) { rts.ExitPredicate( new string[] { "pi" }, new object[] { pi } ); }

			return _gen_result0006;
		}
		
		/// <summary>
		/// Accepts a speed of 0 and fails only for a negative GeneralShipData.V.
		/// </summary>
		private bool V_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double V)
		{
			bool _gen_result0007 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0007 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0007) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			V = 0;

			HSR_Ch1_Symbols_V_OKShipSSpeed_Executed = true;
			_gen_result0007 = shipHM.GeneralShipData.V >= 0;
			if( _gen_result0007 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0007){ _TrueLog(); }
				try 
				{
					V = shipHM.GeneralShipData.V;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0007 )
			{
				if( logThisEntry0007 ) { _FalseLog(); }
				_gen_result0007 = false;
			}

			if(logThisEntry0007) { rts.ExitPredicate( new string[] { "V" }, new object[] { V } ); }

			return _gen_result0007;
		}
		
		/// <summary>
		/// Requires a strictly positive MainDimensions.B. Cb_LC_OK and Cwp_OK rely on this,
		/// together with L_OK, to keep their divisors non-zero.
		/// </summary>
		private bool B_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double B)
		{
			bool _gen_result0008 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0008 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0008) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			B = 0;

			HSR_Ch1_Symbols_B_OKMouldedBreadthOfShip_Executed = true;
			_gen_result0008 = shipHM.MainDimensions.B > 0;
			if( _gen_result0008 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0008){ _TrueLog(); }
				try 
				{
					B = shipHM.MainDimensions.B;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0008 )
			{
				if( logThisEntry0008 ) { _FalseLog(); }
				_gen_result0008 = false;
			}

			if(logThisEntry0008) { rts.ExitPredicate( new string[] { "B" }, new object[] { B } ); }

			return _gen_result0008;
		}
		
		/// <summary>
		/// Requires MainDimensions.D &gt; 0 and returns it as D. A zero or negative depth gives
		/// false and D = 0.
		/// </summary>
		private bool D_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double D)
		{
			bool _gen_result0009 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0009 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0009) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			D = 0;

			HSR_Ch1_Symbols_D_OKDepthOfShip_Executed = true;
			_gen_result0009 = shipHM.MainDimensions.D > 0;
			if( _gen_result0009 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0009){ _TrueLog(); }
				try 
				{
					D = shipHM.MainDimensions.D;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0009 )
			{
				if( logThisEntry0009 ) { _FalseLog(); }
				_gen_result0009 = false;
			}

			if(logThisEntry0009) { rts.ExitPredicate( new string[] { "D" }, new object[] { D } ); }

			return _gen_result0009;
		}
		
		/// <summary>
		/// The only predicate here with an integer output. A probLevel of 0 or above passes and is
		/// copied; a negative value fails and leaves prLev = 0.
		/// </summary>
		private bool prLev_OK(MELVENIX_RV5.RLOADS lo, out int prLev)
		{
			bool _gen_result0010 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0010 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0010) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo } ); }

			// Initialise outputs to defaults:
			prLev = 0;

			HSR_Ch1_Symbols_PrLev_OKProbabilityLevel_Executed = true;
			_gen_result0010 = lo.probLevel >= 0;
			if( _gen_result0010 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0010){ _TrueLog(); }
				try 
				{
					prLev = lo.probLevel;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0010 )
			{
				if( logThisEntry0010 ) { _FalseLog(); }
				_gen_result0010 = false;
			}

			if(logThisEntry0010) { rts.ExitPredicate( new string[] { "prLev" }, new object[] { prLev } ); }

			return _gen_result0010;
		}
		
		/// <summary>
		/// Always returns true without reading lo, which is only passed to the entry log.
		/// </summary>
		private bool prLev4_OK(MELVENIX_RV5.RLOADS lo)
		{
			bool _gen_result0011 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0011 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0011) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo } ); }

			HSR_Ch1_Symbols_PrLev4_OKProbabilityLevel10E4_Executed = true;
			_gen_result0011 = true;
			if( _gen_result0011 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0011){ _TrueLog(); }
			}

			if( !_gen_result0011 )
			{
				if( logThisEntry0011 ) { _FalseLog(); }
				_gen_result0011 = false;
			}

			// With no outputs, the exit record is written with empty name and value arrays.
			if(logThisEntry0011) { rts.ExitPredicate( new string[0], new object[0] ); }

			return _gen_result0011;
		}
		
		/// <summary>
		/// True only when probLevel is exactly 0. A value of 0 passes. A value of 1 fails the
		/// equality. A value of -1 already fails inside prLev_OK, so the short-circuit &amp;&amp;
		/// skips the comparison.
		/// </summary>
		private bool prLev8_OK(MELVENIX_RV5.RLOADS lo)
		{
			bool _gen_result0012 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0012 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0012) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo } ); }

			int prLev = 0;
			HSR_Ch1_Symbols_PrLev8_OKProbabilityLevel10E8_Executed = true;
			// prLev_OK does its own entry and exit logging and sets its own _Executed field, so a
			// logged run shows that call nested inside this one.
			_gen_result0012 = prLev_OK(lo, out prLev) && prLev == 0;
			if( _gen_result0012 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0012){ _TrueLog(); }
			}

			if( !_gen_result0012 )
			{
				if( logThisEntry0012 ) { _FalseLog(); }
				_gen_result0012 = false;
			}

			if(logThisEntry0012) { rts.ExitPredicate( new string[0], new object[0] ); }

			return _gen_result0012;
		}
		
		/// <summary>
		/// Returns MainDimensions.Cb when it is strictly positive. Cb_LC_OK computes a
		/// loading-condition value instead and does not call this method.
		/// </summary>
		public bool Cb_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cb)
		{
			bool _gen_result0013 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0013 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0013) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			Cb = 0;

			HSR_Ch1_Symbols_Cb_OKTotalBlockCoefficient_Executed = true;
			_gen_result0013 = shipHM.MainDimensions.Cb > 0;
			if( _gen_result0013 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0013){ _TrueLog(); }
				try 
				{
					Cb = shipHM.MainDimensions.Cb;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0013 )
			{
				if( logThisEntry0013 ) { _FalseLog(); }
				_gen_result0013 = false;
			}

			if(logThisEntry0013) { rts.ExitPredicate( new string[] { "Cb" }, new object[] { Cb } ); }

			return _gen_result0013;
		}
		
		/// <summary>
		/// Requires HSRCommon.rho_seawater &gt; 0. The out parameter carrying the value is named
		/// rho.
		/// </summary>
		public bool rho_seawater_OK(MELVENIX_RV5.HSRCommonType HSRCommon, out double rho)
		{
			bool _gen_result0014 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0014 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0014) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon } ); }

			// Initialise outputs to defaults:
			rho = 0;

			HSR_Ch1_Symbols_Rho_Seawater_OKDensityOfSeawater_Executed = true;
			_gen_result0014 = HSRCommon.rho_seawater > 0;
			if( _gen_result0014 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0014){ _TrueLog(); }
				try 
				{
					rho = HSRCommon.rho_seawater;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0014 )
			{
				if( logThisEntry0014 ) { _FalseLog(); }
				_gen_result0014 = false;
			}

			if(logThisEntry0014) { rts.ExitPredicate( new string[] { "rho" }, new object[] { rho } ); }

			return _gen_result0014;
		}
		
		/// <summary>
		/// Gets pi through pi_OK, which always returns true, so this predicate also always returns
		/// true and the conversion always runs.
		/// </summary>
		private bool DegreesToRadians_OK(MELVENIX_RV5.HSRCommonType HSRCommon, double deg, out double rad)
		{
			bool _gen_result0015 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0015 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0015) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon", "deg" }, new object[] { HSRCommon, deg } ); }

			// Initialise outputs to defaults:
			rad = 0;

			double pi = 0d;
			HSR_Ch1_Symbols_DegreesToRadians_OK2_Executed = true;
			_gen_result0015 = pi_OK(HSRCommon, out pi);
			if( _gen_result0015 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0015){ _TrueLog(); }
				try 
				{
					// Worked example with the fallback pi: deg = 90 gives 90 × 3.14159 / 180 ≈
					// 1.5708, and deg = 180 gives pi itself.
					rad = deg * pi / 180;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0015 )
			{
				if( logThisEntry0015 ) { _FalseLog(); }
				_gen_result0015 = false;
			}

			if(logThisEntry0015) { rts.ExitPredicate( new string[] { "rad" }, new object[] { rad } ); }

			return _gen_result0015;
		}
		
		/// <summary>
		/// Has no positivity check. The result is always true and Lbp is copied as is, even if it
		/// is zero or negative. A throw while reading it is logged and leaves Lbp = 0.
		/// </summary>
		private bool Lbp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Lbp)
		{
			bool _gen_result0016 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0016 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0016) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			Lbp = 0;

			HSR_Ch1_Symbols_Lbp_OKLengthBetweenPerpendiculars_Executed = true;
			_gen_result0016 = true;
			if( _gen_result0016 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0016){ _TrueLog(); }
				try 
				{
					Lbp = shipHM.MainDimensions.Lbp;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0016 )
			{
				if( logThisEntry0016 ) { _FalseLog(); }
				_gen_result0016 = false;
			}

			if(logThisEntry0016) { rts.ExitPredicate( new string[] { "Lbp" }, new object[] { Lbp } ); }

			return _gen_result0016;
		}
		
		/// <summary>
		/// Returns no value. Its work is a write into rlsdef, performed unconditionally because the
		/// condition is forced true.
		/// </summary>
		private bool SectionScantlingValues_OK(MELVENIX_RV5.RLOAD_SCENARIO rlsdef)
		{
			bool _gen_result0017 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0017 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0017) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef } ); }

			HSR_Ch1_Symbols_SectionScantlingValues_OK_Executed = true;
			_gen_result0017 = true;
			if( _gen_result0017 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0017){ _TrueLog(); }
				try 
				{
					// Stores the SCANTLING member of ELOAD_APPLICATION into
					// rlsdef.loadApplication, cast to short before the assignment.
					rlsdef.loadApplication = (short)MELVENIX_RV5.ELOAD_APPLICATION.SCANTLING;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0017 )
			{
				if( logThisEntry0017 ) { _FalseLog(); }
				_gen_result0017 = false;
			}

			if(logThisEntry0017) { rts.ExitPredicate( new string[0], new object[0] ); }

			return _gen_result0017;
		}
		
		/// <summary>
		/// Computes the inverse of the factor used in DegreesToRadians_OK. With the Math.PI
		/// fallback, 180 / 3.14159 ≈ 57.2958.
		/// </summary>
		private bool DegreesPerRadian_OK(MELVENIX_RV5.HSRCommonType HSRCommon, out double degperrad)
		{
			bool _gen_result0018 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0018 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0018) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "HSRCommon" }, new object[] { HSRCommon } ); }

			// Initialise outputs to defaults:
			degperrad = 0;

			double pi = 0d;
			HSR_Ch1_Symbols_DegreesPerRadian_OK_Executed = true;
			_gen_result0018 = pi_OK(HSRCommon, out pi);
			if( _gen_result0018 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0018){ _TrueLog(); }
				try 
				{
					// The division is done in double. If pi stayed 0 because reading HSRCommon.pi
					// threw, this yields positive infinity rather than an exception.
					degperrad = 180 / pi;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0018 )
			{
				if( logThisEntry0018 ) { _FalseLog(); }
				_gen_result0018 = false;
			}

			if(logThisEntry0018) { rts.ExitPredicate( new string[] { "degperrad" }, new object[] { degperrad } ); }

			return _gen_result0018;
		}
		
		/// <summary>
		/// Reads GeneralShipData.Tnbf, requires it to be strictly positive, and returns it as Tmf.
		/// </summary>
		private bool Tmf_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Tmf)
		{
			bool _gen_result0019 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0019 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0019) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			Tmf = 0;

			HSR_Ch1_Symbols_Tmf_OKMin_DesignDraughtAtFE_Executed = true;
			_gen_result0019 = shipHM.GeneralShipData.Tnbf > 0;
			if( _gen_result0019 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0019){ _TrueLog(); }
				try 
				{
					Tmf = shipHM.GeneralShipData.Tnbf;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0019 )
			{
				if( logThisEntry0019 ) { _FalseLog(); }
				_gen_result0019 = false;
			}

			if(logThisEntry0019) { rts.ExitPredicate( new string[] { "Tmf" }, new object[] { Tmf } ); }

			return _gen_result0019;
		}
		
		/// <summary>
		/// Counterpart of Tmf_OK: reads GeneralShipData.Tnba into Tma under the same strictly
		/// positive condition.
		/// </summary>
		private bool Tma_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Tma)
		{
			bool _gen_result0020 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0020 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0020) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			Tma = 0;

			HSR_Ch1_Symbols_Tma_OKMin_DesignDraughtAtAE_Executed = true;
			_gen_result0020 = shipHM.GeneralShipData.Tnba > 0;
			if( _gen_result0020 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0020){ _TrueLog(); }
				try 
				{
					Tma = shipHM.GeneralShipData.Tnba;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0020 )
			{
				if( logThisEntry0020 ) { _FalseLog(); }
				_gen_result0020 = false;
			}

			if(logThisEntry0020) { rts.ExitPredicate( new string[] { "Tma" }, new object[] { Tma } ); }

			return _gen_result0020;
		}
		
		/// <summary>
		/// Always returns true and does no range checks on xAP, Lbp or L.
		/// </summary>
		public bool xAE_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xAP, out double xAE)
		{
			bool _gen_result0021 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0021 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0021) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "xAP" }, new object[] { shipHM, xAP } ); }

			// Initialise outputs to defaults:
			xAE = 0;

			HSR_Ch1_Symbols_XAE_OKXCoOrinateRelativeToAE_Executed = true;
			_gen_result0021 = true;
			if( _gen_result0021 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0021){ _TrueLog(); }
				try 
				{
					// Shifts xAP by the difference Lbp − L. Example: xAP = 50, Lbp = 200 and L =
					// 198 give 50 − 2 = 48. When Lbp equals L, xAE equals xAP.
					xAE = xAP - (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0021 )
			{
				if( logThisEntry0021 ) { _FalseLog(); }
				_gen_result0021 = false;
			}

			if(logThisEntry0021) { rts.ExitPredicate( new string[] { "xAE" }, new object[] { xAE } ); }

			return _gen_result0021;
		}
		
		/// <summary>
		/// Reads the same MainDimensions.T as T_OK with the same strictly positive condition, here
		/// through the parameter theShip.
		/// </summary>
		private bool T_SC_OK(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double T_SC)
		{
			bool _gen_result0022 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0022 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0022) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip } ); }

			// Initialise outputs to defaults:
			T_SC = 0;

			HSR_Ch1_Symbols_T_SCScantlingDraught_Executed = true;
			_gen_result0022 = theShip.MainDimensions.T > 0;
			if( _gen_result0022 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0022){ _TrueLog(); }
				try 
				{
					T_SC = theShip.MainDimensions.T;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0022 )
			{
				if( logThisEntry0022 ) { _FalseLog(); }
				_gen_result0022 = false;
			}

			if(logThisEntry0022) { rts.ExitPredicate( new string[] { "T_SC" }, new object[] { T_SC } ); }

			return _gen_result0022;
		}
		
		/// <summary>
		/// Requires GeneralShipData.Tm &gt; 0 and returns it as T_BAL. Otherwise it returns false
		/// and T_BAL = 0.
		/// </summary>
		private bool T_BAL_OK(GALDALOR.Nauticus.Hull.Model.Ship theShip, out double T_BAL)
		{
			bool _gen_result0023 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0023 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0023) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "theShip" }, new object[] { theShip } ); }

			// Initialise outputs to defaults:
			T_BAL = 0;

			HSR_Ch1_Symbols_T_BALBallastDraughtMinimumMidship_Executed = true;
			_gen_result0023 = theShip.GeneralShipData.Tm > 0;
			if( _gen_result0023 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0023){ _TrueLog(); }
				try 
				{
					T_BAL = theShip.GeneralShipData.Tm;
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0023 )
			{
				if( logThisEntry0023 ) { _FalseLog(); }
				_gen_result0023 = false;
			}

			if(logThisEntry0023) { rts.ExitPredicate( new string[] { "T_BAL" }, new object[] { T_BAL } ); }

			return _gen_result0023;
		}
		
		/// <summary>
		/// Always returns true and caps L at 250. For example, L = 280 gives 250 and L = 180 gives
		/// 180. L is taken as given, so a zero or negative length passes through unchanged.
		/// </summary>
		public bool L_1_minThk_OK(double L, out double L_1)
		{
			bool _gen_result0024 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0024 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0024) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "L" }, new object[] { L } ); }

			// Initialise outputs to defaults:
			L_1 = 0;

			HSR_Ch1_Symbols_L_1_MinThk_OK_Executed = true;
			_gen_result0024 = true;
			if( _gen_result0024 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0024){ _TrueLog(); }
				try 
				{
					L_1 = Math.Min(L, 250);
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0024 )
			{
				if( logThisEntry0024 ) { _FalseLog(); }
				_gen_result0024 = false;
			}

			if(logThisEntry0024) { rts.ExitPredicate( new string[] { "L_1" }, new object[] { L_1 } ); }

			return _gen_result0024;
		}
		
		/// <summary>
		/// Same as L_1_minThk_OK but with a cap of 300. For example, L = 320 gives 300 and L = 250
		/// gives 250.
		/// </summary>
		public bool L_2_minThk_OK(double L, out double L_2)
		{
			bool _gen_result0025 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0025 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0025) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "L" }, new object[] { L } ); }

			// Initialise outputs to defaults:
			L_2 = 0;

			HSR_Ch1_Symbols_L_2_MinThk_OK_Executed = true;
			_gen_result0025 = true;
			if( _gen_result0025 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0025){ _TrueLog(); }
				try 
				{
					L_2 = Math.Min(L, 300);
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0025 )
			{
				if( logThisEntry0025 ) { _FalseLog(); }
				_gen_result0025 = false;
			}

			if(logThisEntry0025) { rts.ExitPredicate( new string[] { "L_2" }, new object[] { L_2 } ); }

			return _gen_result0025;
		}
		
		/// <summary>
		/// Always returns true. The height is chosen from MainDimensions.Lll in three bands.
		/// </summary>
		public bool StdHeightOfSuperstructure_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double stdHeightOfSuperstructure)
		{
			bool _gen_result0026 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0026 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0026) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			stdHeightOfSuperstructure = 0;

			double lll = 0d;
			HSR_Ch1_Symbols_StdHeightOfSuperstructure_OK_Executed = true;
			_gen_result0026 = true;
			if( _gen_result0026 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0026){ _TrueLog(); }
				try 
				{
					// Lll is read once into lll, so the band tests and the interpolation all use
					// the same value.
					lll = shipHM.MainDimensions.Lll;
					// At the boundaries, Lll = 75 still gives 1.8 because the test is <=. Lll =
					// 125 is not > 125, so it goes to InterpolateValue with the points (75, 1.8)
					// and (125, 2.3). Only values above 125 take 2.3 directly.
					if(	lll <= 75 ) 
						stdHeightOfSuperstructure = 1.8;
					else if( lll > 125 ) 
						stdHeightOfSuperstructure = 2.3;
					else 
						stdHeightOfSuperstructure = GALDALOR.Nauticus.Hull.Model.UtilityMethods.InterpolateValue(75, 125, 1.8, 2.3, lll);
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0026 )
			{
				if( logThisEntry0026 ) { _FalseLog(); }
				_gen_result0026 = false;
			}

			if(logThisEntry0026) { rts.ExitPredicate( new string[] { "stdHeightOfSuperstructure" }, new object[] { stdHeightOfSuperstructure } ); }

			return _gen_result0026;
		}
		
		/// <summary>
		/// Computes a block coefficient for a loading condition from the scenario's displacement
		/// and Tlc, rather than reading MainDimensions.Cb.
		/// </summary>
		public bool Cb_LC_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Cb)
		{
			bool _gen_result0027 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0027 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0027) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef } ); }

			// Initialise outputs to defaults:
			Cb = 0;

			double L = 0d;
			double B = 0d;
			HSR_Ch1_Symbols_Cb_LC_OKTotalBlockCoefficientLoadingConditionDependent_Executed = true;
			// The checks run left to right and stop at the first failure. B_OK is neither called
			// nor logged when L_OK fails, and rlsdef.Tlc is tested only after both pass. With all
			// three positive, the divisor below cannot be zero.
			_gen_result0027 = L_OK(shipHM, out L) && B_OK(shipHM, out B) && rlsdef.Tlc > 0;
			if( _gen_result0027 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0027){ _TrueLog(); }
				try 
				{
					// Example: displacement 41000 with L 200, B 32 and Tlc 10 gives 1.025 × 200 ×
					// 32 × 10 = 65600, so Cb = 41000 / 65600 = 0.625.
					Cb = rlsdef.displacement/(1.025 * L * B* rlsdef.Tlc);
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0027 )
			{
				if( logThisEntry0027 ) { _FalseLog(); }
				_gen_result0027 = false;
			}

			if(logThisEntry0027) { rts.ExitPredicate( new string[] { "Cb" }, new object[] { Cb } ); }

			return _gen_result0027;
		}
		
		/// <summary>
		/// Derives a waterplane coefficient from the waterplane area held in shipHM.FlareArea,
		/// divided by L times B.
		/// </summary>
		public bool Cwp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double Cwp)
		{
			bool _gen_result0028 = false;
			if(rts != null ) { bool GenTempBool = rts.ExhaustiveEvaluation; } 
			bool logThisEntry0028 =  rts != null && rts.ServiceLevel == BRAL.RuntimeServiceLevel.Logging;
			if(logThisEntry0028) { rts.EnterPredicate( System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM } ); }

			// Initialise outputs to defaults:
			Cwp = 0;

			double L = 0d;
			double B = 0d;
			HSR_Ch1_Symbols_Cwp_OKWaterplaneCoefficient_Executed = true;
			// L and B must both pass their positive checks before the division. If L_OK fails,
			// B_OK is not called.
			_gen_result0028 = L_OK(shipHM, out L) && B_OK(shipHM, out B);
			if( _gen_result0028 ) 
			{ 
				// Keep track of infered model elements:
				if(logThisEntry0028){ _TrueLog(); }
				try 
				{
					// Example: an area of 5120 with L 200 and B 32 gives 5120 / 6400 = 0.8.
					// FlareArea is read inside the try, so a throw there is logged, Cwp stays 0,
					// and the result stays true.
					Cwp = shipHM.FlareArea.AreaOfWaterplaneAtTSC_Aw/(L*B);
				}
				catch( Exception theException )
				{
					_TrueActionExceptionLog( theException ); 
				}
			}

			if( !_gen_result0028 )
			{
				if( logThisEntry0028 ) { _FalseLog(); }
				_gen_result0028 = false;
			}

			if(logThisEntry0028) { rts.ExitPredicate( new string[] { "Cwp" }, new object[] { Cwp } ); }

			return _gen_result0028;
		}
	}
}
#pragma warning restore 162, 219, 414
