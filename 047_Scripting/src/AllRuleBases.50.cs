using System;
using GALDALOR.Nauticus.Hull.Model;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.BrixTypes;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	/// <summary>
	/// Shared functionality between multiple rules in a namespace
	/// File name should be AllRuleBases for code editing purpose
	/// Only methods starting with corresponding name to class name are extracted to the rule task.
	/// Must not contain code to call outside this scope to parent rule class!
	/// All public functions will be treated as base rule functions.
	/// </summary>
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif

		 /// <summary>
		 /// These flags are set to true as each predicate is entered, before its condition is
		 /// evaluated. So they record that the predicate was tried, not that it matched. Nothing in
		 /// this file resets them to false.
		 /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		 public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = false;
#endif

	/// <summary>
	/// Gives kp only for a scantlings assessment under the OST load case. It is the only kp variant
	/// that also checks the transverse position through y_OK and passes y on to kp_OST_OK.
	/// HSRDesignLoads is used only in the audit record.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
	private bool kp_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double kp)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			// Auditing runs only when runtime services are present and at the Discovery level.
			// EnterPredicate and ExitPredicate must both run under this same flag so every enter
			// is paired with an exit.
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
			}

			// The out value must be set on every path. A caller that gets false therefore sees kp
			// = 0, and ExitPredicate also records 0.
			kp = 0;
			
			int LC_OK_LoadCaseId = 0;
			double fxl_OK_fxl = 0;
			double fyb_OK_fyb = 0;
			double fT_OK_fT = 0;
			double y_OK_y = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST(end)
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKOST_Executed = true;
			// The && chain short-circuits from left to right. The assessment and load-case tests
			// come first, so the factor lookups only run for a matching case. Each later call
			// reads outputs written by earlier ones, such as the load case id from LC_OK, so the
			// calls must stay in this order.
			retVal_OK = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings && IsLoadCaseOST_OK(rlsdef) && LC_OK( rlsdef, assessment, out LC_OK_LoadCaseId)
				&& y_OK( yl, out y_OK_y )
				&& fxl_OK( shipHM, x_dist, out fxl_OK_fxl )
				&&fT_OK( shipHM, rlsdef, out fT_OK_fT )
				&&fyb_OK( shipHM, yl, rlsdef, out fyb_OK_fyb )
				&&kp_OST_OK( LC_OK_LoadCaseId, y_OK_y, fxl_OK_fxl, fT_OK_fT, fyb_OK_fyb, out kp ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}


			// ExitPredicate runs on both the true and the false path, so the audit always sees the
			// final kp.
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "kp" }, new object[] { kp } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This FSM variant has the same gating as OST but no transverse-position check. The load case
	/// id and the three factors go to kp_FSM_OK.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
	private bool kp_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double kp)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
			}

			kp = 0;
			
			int LC_OK_LoadCaseId = 0;
			double fT_OK_fT = 0;
			double fyb_OK_fyb = 0;
			double fxl_OK_fxl = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM(end)
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSM_Executed = true;
			// The order matters for the same reason as in OST. The three factor lookups run only
			// after the scantlings and FSM load-case tests pass, and LC_OK must supply the id
			// before kp_FSM_OK reads it.
			retVal_OK = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings && IsLoadCaseFSM_OK(rlsdef) && LC_OK( rlsdef, assessment, out LC_OK_LoadCaseId)
				&& fxl_OK( shipHM, x_dist, out fxl_OK_fxl )
				&&fT_OK( shipHM, rlsdef, out fT_OK_fT )
				&&fyb_OK( shipHM, yl, rlsdef, out fyb_OK_fyb )
				&&kp_FSM_OK( LC_OK_LoadCaseId, fxl_OK_fxl, fT_OK_fT, fyb_OK_fyb, out kp ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}


			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "kp" }, new object[] { kp } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This HSA variant has the same structure as FSM and differs only in its load-case test and in
	/// calling kp_HSA_OK.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
	private bool kp_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double kp)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
			}

			kp = 0;
			
			int LC_OK_LoadCaseId = 0;
			double fT_OK_fT = 0;
			double fyb_OK_fyb = 0;
			double fxl_OK_fxl = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA(end)
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSA_Executed = true;
			retVal_OK = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings && IsLoadCaseHSA_OK(rlsdef) && LC_OK( rlsdef, assessment, out LC_OK_LoadCaseId)
				&& fxl_OK( shipHM, x_dist, out fxl_OK_fxl )
				&&fT_OK( shipHM, rlsdef, out fT_OK_fT )
				&&fyb_OK( shipHM, yl, rlsdef, out fyb_OK_fyb )
				&&kp_HSA_OK( LC_OK_LoadCaseId, fxl_OK_fxl, fT_OK_fT, fyb_OK_fyb, out kp ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}


			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "kp" }, new object[] { kp } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This HSM variant has the same structure as FSM and differs only in its load-case test and in
	/// calling kp_HSM_OK.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool kp_OK_Sub8(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double kp)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment } );
			}

			kp = 0;
			
			int LC_OK_LoadCaseId = 0;
			double fT_OK_fT = 0;
			double fyb_OK_fyb = 0;
			double fxl_OK_fxl = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM(end)
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSM_Executed = true;
			retVal_OK = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings && IsLoadCaseHSM_OK(rlsdef) && LC_OK( rlsdef, assessment, out LC_OK_LoadCaseId)
				&& fxl_OK( shipHM, x_dist, out fxl_OK_fxl )
				&&fT_OK( shipHM, rlsdef, out fT_OK_fT )
				&&fyb_OK( shipHM, yl, rlsdef, out fyb_OK_fyb )
				&&kp_HSM_OK( LC_OK_LoadCaseId, fxl_OK_fxl, fT_OK_fT, fyb_OK_fyb, out kp ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}


			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "kp" }, new object[] { kp } );
			}
			return retVal_OK;
		}
#endif

	/// <summary>
	/// Gives fnl for the FSM_2 load case under ballast water exchange in a scantlings assessment.
	/// The value depends only on xFr, which fxl_OK derives from x_dist.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			
			double xFr = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = true;
			// fxl_OK comes last, so xFr is computed only once the load case, assessment and
			// condition all match.
			retVal_OK = (IsLoadCaseFSM_2_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsBallastWaterExchange_OK(rlsdef) &&
				fxl_OK( shipHM, x_dist, out xFr ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			// The table is applied only after a match. On a miss, fnl stays 0.
			if(retVal_OK)
			{
				try
				{
					// The table is piecewise over xFr with breakpoints at 0.3 and 0.7.
					// Neighbouring segments share their end values (0.8 at 0.3 and 1 at 0.7), so
					// fnl does not jump at either breakpoint. A value exactly on a breakpoint
					// takes the lower segment. With the points (0, 1.25) and (0.3, 0.8), linear
					// interpolation gives 1.025 at xFr = 0.15.
					if (xFr <= 0.3)
		                InterpolateValue_OK(0, 0.3, 1.25, 0.8, xFr, out fnl);
		            else if (xFr <= 0.7)
		                InterpolateValue_OK(0.3, 0.7, 0.8, 1, xFr, out fnl);
		            else
		                InterpolateValue_OK(0.7, 1, 1, 1.1, xFr, out fnl);
		            
				}
				catch( Exception ex )
				{
					// A thrown exception is logged, but the method still returns true. fnl then
					// keeps 0 unless the call wrote it before throwing.
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers FSM_2 in extreme operation at sea. It has the same breakpoints as the
	/// ballast-water case but a deeper dip, with 1.5 at the forward end falling to 0.6 at 0.3.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			
			double xFr = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2ExtremeOperationAtSea_Executed = true;
			retVal_OK = (IsLoadCaseFSM_2_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsSeagoingExtremeCondition_OK(rlsdef) &&
				fxl_OK( shipHM, x_dist, out xFr ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
					// The segments meet at 0.6 and 1. On the last segment the points (0.7, 1) and
					// (1, 1.2) give 1.1 at xFr = 0.85.
					if (xFr <= 0.3)
		                InterpolateValue_OK(0, 0.3, 1.5, 0.6, xFr, out fnl);
		            else if (xFr <= 0.7)
		                InterpolateValue_OK(0.3, 0.7, 0.6, 1, xFr, out fnl);
		            else
		                InterpolateValue_OK(0.7, 1, 1, 1.2, xFr, out fnl);
		            
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers HSM_2 in extreme operation at sea. It is the same gating as the FSM_2
	/// case with its own table.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			
			double xFr = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2ExtremeOperationAtSea_Executed = true;
			retVal_OK = (IsLoadCaseHSM_2_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsSeagoingExtremeCondition_OK(rlsdef) &&
				fxl_OK( shipHM, x_dist, out xFr ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
					// The segments meet at 0.4 and 0.9, so the curve is continuous. The points
					// (0.3, 0.4) and (0.7, 0.9) give 0.65 at xFr = 0.5.
					if (xFr <= 0.3)
		                InterpolateValue_OK(0, 0.3, 1, 0.4, xFr, out fnl);
		            else if (xFr <= 0.7)
		                InterpolateValue_OK(0.3, 0.7, 0.4, 0.9, xFr, out fnl);
		            else
		                InterpolateValue_OK(0.7, 1, 0.9, 1.2, xFr, out fnl);
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers HSM_2 under ballast water exchange. Its gating matches the HSM_2 extreme
	/// case and only the scenario test differs.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			
			double xFr = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM2BallastWaterExchange_Executed = true;
			retVal_OK = (IsLoadCaseHSM_2_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsBallastWaterExchange_OK(rlsdef) &&
				fxl_OK( shipHM, x_dist, out xFr ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
					// The segments meet at 0.7 and 0.95. The points (0.3, 0.7) and (0.7, 0.95)
					// give 0.825 at xFr = 0.5.
					if (xFr <= 0.3)
		                InterpolateValue_OK(0, 0.3, 1, 0.7, xFr, out fnl);
		            else if (xFr <= 0.7)
		                InterpolateValue_OK(0.3, 0.7, 0.7, 0.95, xFr, out fnl);
		            else
		                InterpolateValue_OK(0.7, 1, 0.95, 1.1, xFr, out fnl);
		            
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// Only the assessment type is tested here. Load case and scenario are not checked, so any
	/// fatigue assessment matches.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFatigue_Executed = true;
			// This is the only condition here, so fxl_OK is never called and x_dist has no effect.
			retVal_OK = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue);

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
						// The value is fixed and does not depend on position. Callers comparing
						// fnl numerically receive this large magnitude for every fatigue case.
						fnl = 1e66;	
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers HSA in extreme operation at sea. Unlike the FSM and HSM tables, the
	/// curve rises to a flat middle and falls again towards the far end.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			
			double xFr = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSAExtremeOperationAtSea_Executed = true;
			retVal_OK = (IsLoadCaseHSA_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsSeagoingExtremeCondition_OK(rlsdef) &&
				fxl_OK( shipHM, x_dist, out xFr ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
					// The middle segment is the constant 0.9, which matches the ends of both outer
					// segments. The points (0.7, 0.9) and (1, 0.6) give 0.75 at xFr = 0.85.
					if (xFr <= 0.3)
		                InterpolateValue_OK(0, 0.3, 0.7, 0.9, xFr, out fnl);
		            else if (xFr <= 0.7)
		                fnl = 0.9;
		            else
						InterpolateValue_OK(0.7, 1, 0.9, 0.6, xFr, out fnl);
		            
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers BSR in extreme operation at sea. It gives a constant fnl, so fxl_OK is
	/// not called and x_dist has no effect.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRExtremeOperationAtSea_Executed = true;
			// Without fxl_OK in the chain, the result depends only on load case, assessment and
			// scenario.
			retVal_OK = (IsLoadCaseBSR_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsSeagoingExtremeCondition_OK(rlsdef));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
						// This result is 1 along the whole length.
						fnl = 1;	
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers BSR under ballast water exchange. It has the same constant 1 as the
	/// extreme-operation case, and only the scenario test differs.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub8(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSRBallastWaterExchange_Executed = true;
			retVal_OK = (IsLoadCaseBSR_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsBallastWaterExchange_OK(rlsdef));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
						fnl = 1;	
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers BSP in extreme operation at sea. Its table is identical to the BSP
	/// ballast-water case, so both scenarios give the same fnl at any xFr.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub9(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			
			double xFr = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPExtremeOperationAtSea_Executed = true;
			// fxl_OK runs last, so xFr is derived only once BSP, scantlings and the extreme
			// condition all hold.
			retVal_OK = (IsLoadCaseBSP_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsSeagoingExtremeCondition_OK(rlsdef) &&
				fxl_OK( shipHM, x_dist, out xFr ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
					// The curve rises from 0.6 to a flat 0.8 between 0.3 and 0.7, then falls back
					// to 0.6. The points (0, 0.6) and (0.3, 0.8) give 0.7 at xFr = 0.15.
					if (xFr <= 0.3)
		                InterpolateValue_OK(0, 0.3, 0.6, 0.8, xFr, out fnl);
		            else if (xFr <= 0.7)
		                fnl = 0.8;
		            else
						InterpolateValue_OK(0.7, 1, 0.8, 0.6, xFr, out fnl);

				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers BSP under ballast water exchange. Gating and table match the extreme
	/// case, and only the scenario test differs.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub10(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			
			double xFr = 0;


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKBSPBallastWaterExchange_Executed = true;
			retVal_OK = (IsLoadCaseBSP_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsBallastWaterExchange_OK(rlsdef) &&
				fxl_OK( shipHM, x_dist, out xFr ));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
					// This table is the same as in the BSP extreme case. A change to one leaves
					// the two scenarios giving different values.
					if (xFr <= 0.3)
		                InterpolateValue_OK(0, 0.3, 0.6, 0.8, xFr, out fnl);
		            else if (xFr <= 0.7)
		                fnl = 0.8;
		            else
						InterpolateValue_OK(0.7, 1, 0.8, 0.6, xFr, out fnl);

				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers FSM_1 under ballast water exchange. It gives a constant fnl of 1 with no
	/// position lookup, unlike the position-dependent FSM_2 tables.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub11(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1BallastWaterExchange_Executed = true;
			retVal_OK = (IsLoadCaseFSM_1_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsBallastWaterExchange_OK(rlsdef));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
						fnl = 1;	
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif
	/// <summary>
	/// This variant covers FSM_1 in extreme operation at sea. It also gives a constant 1, so for
	/// FSM_1 the scenario only affects which predicate matches, not the value.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.83.cs
	private bool fnl_OK_Sub12(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool retVal_OK = false;
			bool generateActionTrueEvent = rts != null ? rts.ExhaustiveEvaluation : false;
			bool doRuleAuditation = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Discovery;
			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" },
					new object[] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment } );
			}

			fnl = 0;
			


			// HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea(end)
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM1ExtremeOperationAtSea_Executed = true;
			retVal_OK = (IsLoadCaseFSM_1_OK(rlsdef) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Scantlings &&
				IsSeagoingExtremeCondition_OK(rlsdef));

			if( retVal_OK )
			{
				if( doRuleAuditation )
				{
					_TrueLog();
				}
			}
			else
			{
				if( !retVal_OK )
				{
					if( doRuleAuditation )
					{
						_FalseLog();
					}
					
					retVal_OK = false;
				}
			}

			if(retVal_OK)
			{
				try
				{
						fnl = 1;	
				}
				catch( Exception ex )
				{
					_TrueActionExceptionLog( ex );
				}
			}

			if (doRuleAuditation)
			{
				// For RuleAudit
				rts.ExitPredicate( new string[] { "fnl" }, new object[] { fnl } );
			}
			return retVal_OK;
		}
#endif


	}
}
