using System.Collections.Generic;
using System.Linq;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Enumerations;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc;
using GALDALOR.Nauticus.Hull.PrescriptiveCalc.Services;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model.CodeNumbers;
using System;
using GALDALOR.Nauticus.Hull.Model.Criteria.Minimum.MELVENIX_Offshore;
using OBBEBEX.ShipRules.LoadsLib;
using OBBEBEX.ShipRules.Async;
using OBBEBEX.ShipRules.LoadsLib2;
using OBBEBEX.ShipRules.GeoLib;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;


namespace Scripting
{
	///<summary>
	///A class for storing all the BRIX function blocks that implement the rule sets, and delegating control to them
	///</summary>
	public partial class AllRuleBases
	{
		/// <summary>
		/// Wave shear force at the forward part of the hull. Returns false when density, gravity,
		/// breadth or Cw cannot be resolved; VSF_fore then stays 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool VSF_fore_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment, out double VSF_fore)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, assessment });
			VSF_fore = default(double);
			
			
			double rho_seawater = default(double);
			double g = default(double);
			double beta = default(double);
			double Cw = default(double);
			double CbPrim = default(double);
			double Cwp = default(double);
			double Cw_prim = default(double);

			// The executed flag is set before any input is checked, so it also records evaluations
			// that later fail.
			HSR_Ch4_Sc3_HullGirderLoads_VSF_Fore_OKForeWaveShearForce_Executed = true;
			// If this pre-step throws, the exception is logged and evaluation goes on with
			// whatever values were assigned before the throw; any that were not reached stay 0.
			try 
			{
				L_OK(shipHM, out CbPrim);
				Cwp_OK(shipHM, out Cwp);
				// Cw_prim must be derived from Cwp before Cw_OK runs, because Cw_OK takes it as an
				// input. Example: Cwp = 0.8 gives 375 * 0.8^-1.3, about 501.
				Cw_prim = 375*Math.Pow(Cwp,-1.3);
			} 
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// The && chain short-circuits, so later outputs keep their defaults once an earlier
			// predicate fails.
			successful = (
				rho_seawater_OK(HSRCommon, out rho_seawater) && 
				g_OK(HSRCommon, out g) && 
				B_OK(shipHM, out beta) && 
				Cw_OK(shipHM, Cw_prim, assessment, out Cw) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					// For fatigue, Cwp is replaced by the loading-condition value, and Cw_prim and
					// Cw are recomputed from it. The same Cwp then feeds the Cwp^0.9 term below.
					// The return value of this second Cw_OK is not checked.
					if (assessment == AssessmentType.FatigueStrengthAssessment)
					{
						Cwp_LC_OK(shipHM, rlsdef, out Cwp);
						Cw_prim = 375*Math.Pow(Cwp,-1.3);
						Cw_OK(shipHM, Cw_prim, assessment, out Cw);
					}
					// CbPrim holds the output of L_OK, as assigned above.
					VSF_fore = 0.718*rho_seawater*g*Cw*CbPrim*beta* Math.Pow(Cwp,0.9);
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "VSF_fore" }, new object[] { VSF_fore });
			return successful;
		}
#endif

		/// <summary>
		/// Aft distribution factor for wave shear force. It is 0 for x_marked &lt; 0 and for
		/// x_marked &gt;= 0.5, and sin^2(2*pi*x) in between. Example: x = 0.25 gives sin^2(pi/2) =
		/// 1, and x = 0.125 gives 0.5.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool fax_waveShearForce_OK(double x_marked, MELVENIX_RV5.HSRCommonType HSRCommon, out double fax)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "x_marked", "HSRCommon" }, new object[] { x_marked, HSRCommon });
			fax = default(double);

			
			
			double pi = default(double);

			HSR_Ch4_Sc3_HullGirderLoads_Fax_WaveShearForce_OKFunctionFaX_Executed = true;
			try 
			{
				// The default of 0 covers every position outside the aft half, because the
				// branches below only assign inside it.
				fax = 0;
			} 
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}
			successful = (
				pi_OK(HSRCommon, out pi) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					
					// The upper bound is exclusive, so x = 0.5 takes the default 0. The curve also
					// reaches 0 there, so the result stays continuous.
					if (x_marked < 0.5)
					{
						if (x_marked < 0)
						{
							fax = 0;
						}
						else
						{
							fax = Math.Pow(Math.Sin(2 * pi * x_marked), 2);
						}
					}
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "fax" }, new object[] { fax });
			return successful;
		}
#endif

		/// <summary>
		/// Forward distribution factor, the mirror of fax. It is sin^2(2*pi*x) for 0.5 &lt; x &lt;=
		/// 1 and 0 elsewhere. Example: x = 0.75 gives 1.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool ffx_waveShearFore_OK(double x_marked, MELVENIX_RV5.HSRCommonType HSRCommon, out double ffx)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "x_marked", "HSRCommon" }, new object[] { x_marked, HSRCommon });
			ffx = default(double);

			
			
			double pi = default(double);

			HSR_Ch4_Sc3_HullGirderLoads_Ffx_WaveShearForce_OKFunctionFfX_Executed = true;
			try 
			{
				ffx = 0;
			} 
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}
			successful = (
				pi_OK(HSRCommon, out pi) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					
					// Both x = 0.5 and x > 1 give 0. At x = 1 the curve is itself 0, so both ends
					// meet zero.
					if (x_marked > 0.5)
					{
						if (x_marked > 1)
						{
							ffx = 0;
						}
						else
						{
							ffx = Math.Pow(Math.Sin(2 * pi * x_marked), 2);
						}
					}
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "ffx" }, new object[] { ffx });
			return successful;
		}
#endif

		/// <summary>
		/// Midship distribution factor. It is sin^2(2*pi*(x - 0.25)) on the open interval 0.25 &lt;
		/// x &lt; 0.75 and 0 outside it. Example: x = 0.5 gives sin^2(pi/2) = 1.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool fmx_waveShearForce_OK(double x_marked, MELVENIX_RV5.HSRCommonType HSRCommon, out double fmx)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "x_marked", "HSRCommon" }, new object[] { x_marked, HSRCommon });
			fmx = default(double);

			
			
			double pi = default(double);

			HSR_Ch4_Sc3_HullGirderLoads_Fmx_WaveShearForce_OKFunctionFmX_Executed = true;
			try 
			{
				fmx = 0;
			} 
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}
			successful = (
				pi_OK(HSRCommon, out pi) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					
					if (x_marked > 0.25 && x_marked < 0.75)
					{
						// The 0.25 shift puts the peak at midship instead of at the quarter points
						// used by fax and ffx.
						fmx = Math.Pow(Math.Sin(2 * pi * (x_marked - 0.25)), 2);
					}
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "fmx" }, new object[] { fmx });
			return successful;
		}
#endif
		
		/// <summary>
		/// Nonlinear hogging correction. It is defined only for ultimate strength assessment; for
		/// any other assessment it returns false and fnlvh stays 0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		bool fnlvh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment, out double fnlvh)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "assessment" }, new object[] { shipHM, rlsdef, assessment });
			fnlvh = default(double);

			
			double Cb = default(double);
			double L = default(double);
			double B = default(double);

			HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_OKNonlinearEffectsHogStrengthAssessment_Executed = true;
			successful = (
				assessment == AssessmentType.UltimateStrengthAssessment &&
				L_OK(shipHM, out L) && 
				B_OK(shipHM, out B) && 
				Cb_OK(shipHM, out Cb) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					// The draught is read straight from MainDimensions, not through a predicate,
					// so it is not shown in the trace inputs. Example: B*T/L = 0.1 and Cb = 0.5
					// give 1.06 * 0.708 * 0.660, about 0.495.
					fnlvh = 1.06*Math.Pow(B*shipHM.MainDimensions.T/L,0.15)*Math.Pow(Cb,0.6);
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "fnlvh" }, new object[] { fnlvh });
			return successful;
		}
#endif
		
		/// <summary>
		/// Nonlinear sagging correction. Like fnlvh, it is only defined for ultimate strength
		/// assessment.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		bool fnlvs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.AssessmentType assessment, out double fnlvs)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef", "assessment" }, new object[] { shipHM, rlsdef, assessment });
			fnlvs = default(double);

			
			double L = default(double);
			double B = default(double);
			double Cb = default(double);
			double Cwp = default(double);

			HSR_Ch4_Sc3_HullGirderLoads_Fnlvs_OKNonlinearEffectsSagStrengthAssessment_Executed = true;
			successful = (
				assessment == AssessmentType.UltimateStrengthAssessment &&
				L_OK(shipHM, out L) && 
				B_OK(shipHM, out B) && 
				Cb_OK(shipHM, out Cb) && 
				Cwp_OK(shipHM, out Cwp) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					// Example: Cb = 0.5 and Cwp = 0.8 give 0.98 * 0.4^-0.6, about 1.70.
					fnlvs = 0.98*Math.Pow(Cb*Cwp,-0.6);
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "fnlvs" }, new object[] { fnlvs });
			return successful;
		}
#endif

		/// <summary>
		/// Acceleration parameter built from L and Cb. L must be positive, because it is used as a
		/// divisor and under a square root.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
		public bool a0_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double a0)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
			a0 = default(double);

			
			double Cb = default(double);
			double L = default(double);

			HSR_Ch4_Sc2_MotionsAndAccelerations_A0_OKAccelerationParameter_Executed = true;
			try 
			{
				// L is read directly here; if this throws, L stays 0 and the formula below divides
				// by zero.
				L = shipHM.MainDimensions.L;
			} 
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}
			successful = (
				Cb_OK(shipHM, out Cb) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					// Example: L = 100 and Cb = 0.5 give 1.345 * (0.24 + 0.34 - 0.06) = 1.345 *
					// 0.52, about 0.699.
					a0 = (1.58 - 0.47*Cb)*(2.4/Math.Sqrt(L)+34.0/L-600.0/Math.Pow(L,2));
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "a0" }, new object[] { a0 });
			return successful;
		}
#endif

		/// <summary>
		/// Vertical heave acceleration. A user-supplied value takes precedence, then
		/// direct-calculated loads (ultimate strength only), then a rule formula whose form depends
		/// on L.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.19.cs
		public bool aHeave_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, out double aHeave)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
			aHeave = default(double);

			
			
			double fp_aHeave = default(double);
			double a0 = default(double);
			double g = default(double);
			double L = default(double);

			HSR_Ch4_Sc2_MotionsAndAccelerations_AHeave_OKAccelerationHeaveVertical_Executed = true;
			try 
			{
				L = shipHM.MainDimensions.L;
			} 
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}
			successful = (
				fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.fpAheave, out fp_aHeave) && 
				a0_OK(shipHM, out a0) && 
				g_OK(HSRCommon, out g) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					// Values above -1000 count as user input, so -1000 or lower means "not given".
					if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserHeaveAcceleration > -1000)
					{
						aHeave = shipHM.Loads.CurrentLoadingCondition.UserHeaveAcceleration;
						// User input is multiplied by fp only for offshore rules in the SC3 and
						// SC16 scenarios; in every other case it is used as given.
						if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == RuleInterfaces.MELVENIX_RV5.LOAD_SCENARIO.SC3_NormalOffshore || rlsdef.loadScenario == RuleInterfaces.MELVENIX_RV5.LOAD_SCENARIO.SC16_EnvironmentalOffshore))
							aHeave = aHeave*fp_aHeave;
					}
					else if (shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.UltimateStrengthAssessment)
						 aHeave = shipHM.DirectCalculatedLoads.aHeave((int)rlsdef.dynLoadCaseNo);
            else if (L < 100)
					{
							double t20 = 0;
							// For L < 100, t20 is fixed at 0.
							aHeave = 0.8*(1+0.03*t20)*(0.72+2*L/700)*(1.15-6.5/Math.Sqrt(g*L))*fp_aHeave*a0*g;
					}
							else if (L < 150)
					{
							// For 100 <= L < 150, t20 is interpolated linearly from 0 at L = 100
							// to 5 at L = 150. Example: L = 125 gives t20 = 2.5.
							double t20 = 0;
							{if (!InterpolateValue_OK(100, 150, 0, 5, L, out t20))
							{}}
							aHeave = (0.4+L/250)*(1+0.03*t20*(3-L/50))*(1.15-6.5/Math.Sqrt(g*L))*fp_aHeave*a0*g;
					}
							else
					{
							// From L = 150 upward, the length-dependent factors drop out of the
							// formula.
							double t20 = 5;
							aHeave = (1.15-6.5/Math.Sqrt(g*L))*fp_aHeave*a0*g;
					}
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "aHeave" }, new object[] { aHeave });
			return successful;
		}
#endif

		/// <summary>
		/// Selects the applicable fp variant by trying the sub-rules in a fixed order. Without
		/// exhaustive evaluation, the first one that succeeds ends the search, so reordering them
		/// changes the result.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
		public bool fp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, MELVENIX_RV5.fpEnum calc, out double fp)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
	
		
		successful = fp_OK_Sub1(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out fp);
		// The non-short-circuit | evaluates both operands. With exhaustive evaluation on, every
		// sub-rule runs, but fp keeps the output of the first sub-rule that succeeded.
		// The && !successful keeps an earlier success, and its fp, from being lost.
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub2(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp2) && !successful) { fp = fp2; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub3(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp3) && !successful) { fp = fp3; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub4(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp4) && !successful) { fp = fp4; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub5(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp5) && !successful) { fp = fp5; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub6(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp6) && !successful) { fp = fp6; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub7(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp7) && !successful) { fp = fp7; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub8(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp8) && !successful) { fp = fp8; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub9(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp9) && !successful) { fp = fp9; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub10(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp10) && !successful) { fp = fp10; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub11(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp11) && !successful) { fp = fp11; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub12(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp12) && !successful) { fp = fp12; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub13(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp13) && !successful) { fp = fp13; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub14(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp14) && !successful) { fp = fp14; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub15(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp15) && !successful) { fp = fp15; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub16(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp16) && !successful) { fp = fp16; successful = true; }
		if(!successful|outputAllEvaluations)
			if (fp_OK_Sub17(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc,  out var fp17) && !successful) { fp = fp17; successful = true; }
		return successful;
}
#endif


		/// <summary>
		/// Transverse sway acceleration. The precedence is the same as for aHeave: user value, then
		/// direct-calculated loads, then the rule formula.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
		public bool aSway_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, out double aSway)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
			aSway = default(double);

			
			
			double g = default(double);
			double a0 = default(double);
			double fp_aSway = default(double);

			HSR_Ch4_Sc2_MotionsAndAccelerations_ASway_OKAccelerationSwayTransverse_Executed = true;
			successful = (
				fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.fpAsway, out fp_aSway) && 
				a0_OK(shipHM, out a0) && 
				g_OK(HSRCommon, out g) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					// The -1000 threshold again means "no user value".
					if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserSwayAcceleration > -1000)
					{
						aSway = shipHM.Loads.CurrentLoadingCondition.UserSwayAcceleration;
						if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == RuleInterfaces.MELVENIX_RV5.LOAD_SCENARIO.SC3_NormalOffshore || rlsdef.loadScenario == RuleInterfaces.MELVENIX_RV5.LOAD_SCENARIO.SC16_EnvironmentalOffshore))
							aSway = aSway*fp_aSway;
					}
					else if (shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.UltimateStrengthAssessment)
						 aSway = shipHM.DirectCalculatedLoads.aSway((int)rlsdef.dynLoadCaseNo);
            else
						aSway = 0.3*(2.25-20/Math.Sqrt(g*shipHM.MainDimensions.L))*fp_aSway*a0*g;
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "aSway" }, new object[] { aSway });
			return successful;
		}
#endif

		/// <summary>
		/// Longitudinal surge acceleration, with the same precedence and offshore scaling as aSway.
		/// Here fp is resolved last, so a failing a0 or g skips the fp search entirely.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
		public bool aSurge_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, out double aSurge)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment });
			aSurge = default(double);

			
			
			double a0 = default(double);
			double g = default(double);
			double fp_aSurge = default(double);

			HSR_Ch4_Sc2_MotionsAndAccelerations_ASurge_OKAccelerationSurgeLongitudinal_Executed = true;
			successful = (
				a0_OK(shipHM, out a0) && 
				g_OK(HSRCommon, out g) && 
				fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.fpAsurge, out fp_aSurge) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserSurgeAcceleration > -1000)
					{
						aSurge = shipHM.Loads.CurrentLoadingCondition.UserSurgeAcceleration;
						if (shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == RuleInterfaces.MELVENIX_RV5.LOAD_SCENARIO.SC3_NormalOffshore || rlsdef.loadScenario == RuleInterfaces.MELVENIX_RV5.LOAD_SCENARIO.SC16_EnvironmentalOffshore))
							aSurge = aSurge*fp_aSurge;
					}
					else if (shipHM.DirectCalculatedLoads.HasData && assessment == AssessmentType.UltimateStrengthAssessment)
						 aSurge = shipHM.DirectCalculatedLoads.aSurge((int)rlsdef.dynLoadCaseNo);
            else
						aSurge = 0.2*(1.6+1.5/Math.Sqrt(g*shipHM.MainDimensions.L))*fp_aSurge*a0*g;
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "aSurge" }, new object[] { aSurge });
			return successful;
		}
#endif

		/// <summary>
		/// Pitch period from wavelength: Tp = sqrt(2*pi*lambda/g). Example: lambda = 100 and g =
		/// 9.81 give sqrt(64.05), about 8.0 s.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
		public bool Tp_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double Tp)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef" }, new object[] { shipHM, HSRCommon, rlsdef });
			Tp = default(double);

			
			double PitchLambda = default(double);
			double pi = default(double);
			double g = default(double);

			HSR_Ch4_Sc2_MotionsAndAccelerations_Tp_OKPitchPeriod_Executed = true;
			successful = (
				pi_OK(HSRCommon, out pi) && 
				g_OK(HSRCommon, out g) && 
				PitchLambda_OK(shipHM, rlsdef, out PitchLambda) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					Tp = Math.Sqrt(2 * pi*PitchLambda/g);
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "Tp" }, new object[] { Tp });
			return successful;
		}
#endif

		/// <summary>
		/// Pitch wavelength, 0.6*(1 + ft)*L. Example: ft = 0.5 and L = 100 give 90.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
		public bool PitchLambda_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double PitchLambda)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "rlsdef" }, new object[] { shipHM, rlsdef });
			PitchLambda = default(double);

			
			double ft = default(double);

			HSR_Ch4_Sc2_MotionsAndAccelerations_PitchLambda_OK_Executed = true;
			successful = (
				fT_OK(shipHM, rlsdef, out ft) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					PitchLambda = 0.6*(1 + ft)*shipHM.MainDimensions.L;
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "PitchLambda" }, new object[] { PitchLambda });
			return successful;
		}
#endif

		/// <summary>
		/// Pitch amplitude. When UsefpEq1 is true, fp is forced to 1 in the formula and the
		/// offshore scaling of a user angle is skipped.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
		public bool PitchAmplitude_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, bool UsefpEq1, out double PitchAmplitude)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "UsefpEq1" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, UsefpEq1 });
			PitchAmplitude = default(double);

			
			double L = default(double);
			double fp_TetaP = default(double);
			double g = default(double);

			HSR_Ch4_Sc2_MotionsAndAccelerations_PitchAmplitude_OK_Executed = true;
			try 
			{
				L = shipHM.MainDimensions.L;
			} 
			catch(Exception e)
			{
				_PreActionExceptionLog(e);
			}
			successful = (
				fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.fpTetaP, out fp_TetaP) && 
				g_OK(HSRCommon, out g) );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
				try 
				{
					// As for the accelerations, values above -1000 are user input.
					if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.Loads.CurrentLoadingCondition.UserPitchAngle > -1000)
					{
						PitchAmplitude = shipHM.Loads.CurrentLoadingCondition.UserPitchAngle;
						if (!UsefpEq1 && shipHM.ApplicableRules.IsOBBEBEX_Offshore && (rlsdef.loadScenario == RuleInterfaces.MELVENIX_RV5.LOAD_SCENARIO.SC3_NormalOffshore || rlsdef.loadScenario == RuleInterfaces.MELVENIX_RV5.LOAD_SCENARIO.SC16_EnvironmentalOffshore))
							PitchAmplitude = PitchAmplitude*fp_TetaP;
					}
					else
					{
						if (UsefpEq1) fp_TetaP = 1;
						// The formula result is capped at 20; a user-given angle is not capped.
						PitchAmplitude = Math.Min(20, 920 * fp_TetaP*Math.Pow(L, -0.84)*(1+Math.Pow(2.57/Math.Sqrt(g*L),1.2)));
					}
				} 
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] { "PitchAmplitude" }, new object[] { PitchAmplitude });
			return successful;
		}
#endif
		
		/// <summary>
		/// True exactly when the ship data has a bilge keel. It has no outputs, so the trace exit
		/// lists nothing.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
		bool IsShipWithBilgeKeel_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			bool outputIndividualEvaluations = rts != null ? rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace : false;
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });

			HSR_Ch4_Sc2_MotionsAndAccelerations_IsShipWithBilgeKeel_OK_Executed = true;
			successful = (
				shipHM.GeneralShipData.BilgeKeel );
			if(successful) 
			{
				if(outputIndividualEvaluations) _TrueLog();
			}
			else if(!successful) 
			{
				if(outputIndividualEvaluations)_FalseLog();
				successful = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.BlackBoxTrace)
				rts.ExitPredicate(new string[] {  }, new object[] {  });
			return successful;
		}
#endif
		
		/// <summary>
		/// Tries two fBK variants in order. With exhaustive evaluation both run and fBK stays
		/// with the first that succeeds.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.20.cs
		public bool fBK_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double fBK)
		{
			bool successful = false;
			bool outputAllEvaluations = rts != null ? rts.ExhaustiveEvaluation : false;
			
			
		successful = fBK_OK_Sub1(shipHM,  out fBK);
		if(!successful|outputAllEvaluations)
			if (fBK_OK_Sub2(shipHM,  out var fBK2) && !successful) { fBK = fBK2; successful = true; }

			return successful;
		}
#endif
	}
}
