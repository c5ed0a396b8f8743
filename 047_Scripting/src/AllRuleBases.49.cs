using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Null when no runtime services are attached. Every trace call below is guarded by
		/// doTrace, which is then false, so the steps run without tracing.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private IRuleRuntimeServices rts = null;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Start_ExternalPressure_OK
		// rule base ExternalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Start_ExternalPressure_OK
		// rule base ExternalPressure
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
		private bool pExternalPressure_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double yl, double zl, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, bool isFEA, out double p, out double pStatic, out double pDynamic, out double p_position)
		{
			// Begin predicate decl \\
			bool rslt = false;
			// Case with no external pressure. The condition is always true, so whenever this step
			// is chosen it reports zero total, static, dynamic and position pressure.
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			// The name array must match the values that follow it, in both order and count, or the
			// trace pairs names with the wrong values.
			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "level1Pos", "level2Pos", "rlsdef", "HSRDesignLoads", "assessment", "isFEA"},
										  shipHM, HSRCommon, x_dist, yl, zl, level1Pos, level2Pos, rlsdef, HSRDesignLoads, assessment, isFEA);

			// declare results \\
			p = 0;
			// All out values are zeroed first because C# requires them to be set on every path,
			// and callers then read 0 if the step is false.
			pStatic = 0;
			pDynamic = 0;
			p_position = 0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_PExternalPressure_OKNoExternalPressure_Executed = true;
			// execute predicate
			 rslt = true;


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // These assignments are the rule's result for this case. They restate the
					 // zeros set above, so the outputs are 0 whichever path is taken.
					 p_position = 0;
      p = 0;
      pStatic = 0;
      pDynamic = 0;
				}
				catch (Exception e)
				{
					// The exception is logged and not rethrown, so rslt stays true and the outputs
					// keep the values they held when it was thrown.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					// Exit is traced on both outcomes, so a false step still shows its zero
					// outputs in the trace.
					if (doTrace) rts.ExitPredicate(new string[] {"p", "pStatic", "pDynamic", "p_position"}, p, pStatic, pDynamic, p_position);
			// Begin predicate return
			return rslt;
		}
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLength
		// rule base externalPressure
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
		private bool lambda_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			// Design wave length for the BSP load case in fatigue assessment. The Executed flag
			// below is set before the condition is tested, so it shows that the step was tried,
			// not that it applied.
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double fT=0;
// fT and L2 are filled only if the condition gets as far as fT_OK and L2_OK. && stops at the first
// false term, so for another case or assessment they stay 0 and are never read.
double L2=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSPFatigue_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Fatigue) && IsLoadCaseBSP_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L2_OK(shipHM, out L2);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // Example: with fT = 0.5 and L2 = 100, lambda = 0.2 * (1 + 1) * 100 = 40.
					 lambda = 0.2 * (1 + 2 * fT) * L2 ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				// On false, lambda keeps its initial 0 and the method returns false.
				if(doTrace) _FalseLog();
        rslt = false;
			}
					// Traced on both outcomes, like the other steps.
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// Strength version of lambda_OK_Sub1. It uses the same inputs and formula and is selected
		/// only when assessment is Strength.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.81.cs
		private bool lambda_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double fT=0;
double L2=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSP_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Strength) && IsLoadCaseBSP_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L2_OK(shipHM, out L2);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 lambda = 0.2 * (1 + 2 * fT) * L2 ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// OST load case in fatigue. Lambda depends only on the main-dimension L, and
		/// lambda_OK_Sub8 gives the same value for strength.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub3(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSTFatigue_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Fatigue) && IsLoadCaseOST_OK(rlsdef);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // Example: L = 80 gives lambda = 0.45 * 80 = 36.
					 lambda = 0.45 * shipHM.MainDimensions.L ;
				}
				catch (Exception e)
				{
					// A null shipHM or MainDimensions throws in the line above. The exception is
					// logged here, and the step still returns true with lambda at 0.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// BSR load case in fatigue. Lambda comes from the period Tr instead of a ship length, and
		/// g and pi are taken from HSRCommon, not from constants.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub4(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double Tr=0;
double pi=0;
double g=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSRFatigue_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Fatigue) && IsLoadCaseBSR_OK(rlsdef) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) && pi_OK(HSRCommon, out pi) && g_OK(HSRCommon, out g);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // Deep-water relation lambda = g * Tr^2 / (2 * pi). Example: g = 9.81, pi =
					 // 3.1416 and Tr = 8 give 9.81 / 6.2832 * 64, about 99.9.
					 lambda = g / (2 * pi) * Math.Pow ( Tr , 2 )  ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// FSM load case in fatigue. Its factor on fT is smaller than the one used for HSM.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub5(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double fT=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSMFatigue_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Fatigue) && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // 0.6666666666666666 is 2/3 as a double. Example: fT = 0.6 and L = 60 give
					 // 0.6 * (1 + 0.4) * 60 = 50.4.
					 lambda = 0.6 * ( 1 + 0.6666666666666666 * fT ) * shipHM.MainDimensions.L ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// HSM load case in fatigue. It uses the same formula as the HSM and HSA strength steps
		/// (lambda_OK_Sub11 and lambda_OK_Sub12).
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double fT=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSMFatigue_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Fatigue) && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // Example: fT = 0.5 and L = 60 give 0.6 * 1.5 * 60 = 54.
					 lambda = 0.6 * ( 1 + fT ) * shipHM.MainDimensions.L ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// OSA load case in strength. Lambda is a fixed fraction of the main-dimension L.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub7(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOSA_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Strength) && IsLoadCaseOSA_OK(rlsdef);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // Example: L = 80 gives lambda = 0.7 * 80 = 56.
					 lambda = 0.7 * shipHM.MainDimensions.L ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// OST load case in strength. It gives the same value as the fatigue version,
		/// lambda_OK_Sub3.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub8(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthOST_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Strength) && IsLoadCaseOST_OK(rlsdef);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 lambda = 0.45 * shipHM.MainDimensions.L ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// FSM load case in strength. It has the same form as the fatigue step, but L comes from
		/// L_OK, and the step is false if L_OK fails.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub9(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double fT=0;
double L=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthFSM_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Strength) && IsLoadCaseFSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT) && L_OK(shipHM, out L);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // Same 2/3 factor as the FSM fatigue step. Example: fT = 0.6 and L = 60 give
					 // 50.4.
					 lambda = 0.6 * ( 1 + 0.6666666666666666 * fT ) * L ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// BSR load case in strength. It uses the same period-based formula as lambda_OK_Sub4.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub10(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double Tr=0;
double pi=0;
double g=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthBSR_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Strength) && IsLoadCaseBSR_OK(rlsdef) && Tr_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, out Tr) && pi_OK(HSRCommon, out pi) && g_OK(HSRCommon, out g);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 // Example: g = 9.81, pi = 3.1416 and Tr = 8 give about 99.9.
					 lambda = g / (2 * pi) * Math.Pow ( Tr , 2 )  ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// HSM load case in strength.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub11(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double fT=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSM_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Strength) && IsLoadCaseHSM_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 lambda = 0.6 * ( 1 + fT ) * shipHM.MainDimensions.L ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// HSA load case in strength. It uses the same formula as HSM.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool lambda_OK_Sub12(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double lambda)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			lambda = 0;

			// local variables
			double fT=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Lambda_OKWaveLengthHSA_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Strength) && IsLoadCaseHSA_OK(rlsdef) && fT_OK(shipHM, rlsdef, out fT);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
				try
				{
					 lambda = 0.6 * ( 1 + fT ) * shipHM.MainDimensions.L ;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"lambda"}, lambda);
			// Begin predicate return
			return rslt;
		}
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Kp_OK
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Kp_OK
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Kp_OK
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Kp_OK
		// rule base externalPressure
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed;
#endif
		//HSR_Ch4_Sc5_ExternalPressure_Kp_OK
		// rule base externalPressure
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool kp_OK_Sub1(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
		{
			// Begin predicate decl \\
			bool rslt = false;
			// Pressure distribution factor kp for the OST load case in fatigue. kp is worked out
			// inside the condition chain, and the step has no action block of its own.
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			kp = 0;

			// local variables
			int LC=0;
double dy=0;
double fxl=0;
double fT=0;
double fyb=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSTFatigue_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Fatigue) && IsLoadCaseOST_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out dy) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_OST_OK(LC, dy, fxl, fT, fyb, out kp);


			// subpred sel
			if (rslt)
			{
				// kp is set only by kpFatigue_OST_OK, the last term of the condition. If an
				// earlier term fails, && skips that call and kp stays 0.
				if (doTrace) _TrueLog();
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"kp"}, kp);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// FSM load case in fatigue. Unlike OST and OSA, it needs no transverse term, so y_OK is
		/// not called and kpFatigue_FSM_OK takes no dy.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool kp_OK_Sub2(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			kp = 0;

			// local variables
			int LC=0;
double fxl=0;
double fT=0;
double fyb=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKFSMFatigue_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Fatigue) && IsLoadCaseFSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_FSM_OK(LC, fxl, fT, fyb, out kp);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"kp"}, kp);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// HSM load case in fatigue. It has the same inputs as FSM but ends in kpFatigue_HSM_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool kp_OK_Sub3(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			kp = 0;

			// local variables
			int LC=0;
double fxl=0;
double fT=0;
double fyb=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKHSMFatigue_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Fatigue) && IsLoadCaseHSM_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kpFatigue_HSM_OK(LC, fxl, fT, fyb, out kp);


			// subpred sel
			if (rslt)
			{
				if (doTrace) _TrueLog();
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"kp"}, kp);
			// Begin predicate return
			return rslt;
		}
#endif
		/// <summary>
		/// OSA load case in strength. It gathers the same inputs as OST fatigue, including dy, and
		/// ends in kp_OSA_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.82.cs
		private bool kp_OK_Sub4(Ship shipHM, double x_dist, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double kp)
		{
			// Begin predicate decl \\
			bool rslt = false;
			bool doExhaustive = (rts != null) && rts.ExhaustiveEvaluation;
			bool doTrace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.ServiceLevel_Trace);

			if (doTrace) rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
										  new string[] {"shipHM", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment"},
										  shipHM, x_dist, yl, rlsdef, HSRDesignLoads, assessment);

			// declare results \\
			kp = 0;

			// local variables
			int LC=0;
double dy=0;
double fxl=0;
double fT=0;
double fyb=0;

			// mark subpredicate as executed
			HSR_Ch4_Sc5_ExternalPressure_Kp_OKOSA_Executed = true;
			// execute predicate
			 rslt = (assessment == AssessmentType.Strength) && IsLoadCaseOSA_OK(rlsdef) && LC_OK(rlsdef, assessment, out LC) && y_OK(yl, out dy) && fxl_OK(shipHM, x_dist, out fxl) && fT_OK(shipHM, rlsdef, out fT) && fyb_OK(shipHM, yl, rlsdef, out fyb) && kp_OSA_OK(LC, dy, fxl, fT, fyb, out kp);


			// subpred sel
			if (rslt)
			{
				// As in the other kp steps, kp holds whatever kp_OSA_OK wrote to it, or 0 if the
				// chain stopped before that call.
				if (doTrace) _TrueLog();
			}
			else if (!rslt)
			{
				if(doTrace) _FalseLog();
        rslt = false;
			}
					if (doTrace) rts.ExitPredicate(new string[] {"kp"}, kp);
			// Begin predicate return
			return rslt;
		}
#endif
	}

}
