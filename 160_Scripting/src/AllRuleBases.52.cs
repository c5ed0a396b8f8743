namespace Scripting
{
	using System;
	using GALDALOR.BRIX.Rules;
	using GALDALOR.BRIX.Rules.Runtime;
	using GALDALOR.BRIX.Rules.Tasks;
	using GALDALOR.Common.MessageHandler;
	using GALDALOR.Nauticus.Hull.Model;
	using System.Reflection;
    

	public partial class AllRuleBases	
	{
		/// <summary>
		/// Runtime services for rule tracing. This may be null, so every use below is guarded by a
		/// null check or by rtsLogRuleML, which is false when rts is null.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif

		/// <summary>
		/// One flag per factor and per assessment type. A flag is set as soon as its predicate body
		/// is entered, before any condition is tested. So true means the rule was reached, not that
		/// it passed.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = false;
#endif

		/// <summary>
		/// Fatigue value of the surge factor CXS for one dynamic load case. Returns false unless
		/// the assessment is Fatigue and LC_OK, fT_OK and LoadCombinationFactorsFatigue_OK all
		/// succeed. The fatigue path never applies a directly calculated override.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CXS)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			// Enter and exit tracing is done only at the Diagnose service level. At any other
			// level the predicate runs silently.
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, assessment	});
			// The out value is cleared first, so a predicate that fails at the assessment check
			// reports 0 and not a stale value.
			CXS = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				// This is set before pred is evaluated, so the flag is true even when the
				// assessment type does not match.
				HSR_Ch4_Sc4_LoadCases_CXS_OKLCFFatigue_Executed = true;
				// The && chain short-circuits in order. The assessment check comes first, so the
				// load case and factor lookups run only for the matching assessment type. LC_OK
				// must come before the factor call because it supplies structureGroupNumber, and
				// fT_OK supplies f_T. The factor call fills every factor, but only CXS leaves this
				// method; the rest are discarded locals.
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& LoadCombinationFactorsFatigue_OK(structureGroupNumber, 0D, 0D, f_T, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
				}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			// The exit trace reports the final CXS value.
			rts.ExitPredicate(new[] { "CXS" }, new object[] {	CXS	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Strength (OKLCF) value of CXS. It follows the fatigue chain, but also needs minThk from
		/// the rule length L. After the rule factors succeed, a directly calculated value for the
		/// load case replaces the rule CXS when one is available.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CXS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CXS)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, assessment	});
			CXS = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				double minThk = 0D;
				HSR_Ch4_Sc4_LoadCases_CXS_OKLCF_Executed = true;
				// minThk depends only on shipHM.MainDimensions.L and is used only by the strength
				// factors, so the fatigue variant does without it.
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.OKLCF
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& L_1_minThk_OK(shipHM.MainDimensions.L, out minThk)
					&& LoadCombinationFactors_OK(structureGroupNumber, 0D, 0D, 0D, f_T, minThk, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
			  // The direct-load lookup runs only after the rule predicate holds. A failed
			  // predicate never reads directly calculated loads and returns the rule-path result
			  // unchanged.
			  try
			  {
				// Without direct data the rule factor from LoadCombinationFactors_OK is kept.
				if (shipHM.DirectCalculatedLoads.HasData)
				{
					// The load case number is cast to int to index the directly calculated loads
					// for this case.
					CXS = shipHM.DirectCalculatedLoads.Cxs((int)(rlsdef.dynLoadCaseNo));
				}
			  }
			  catch (Exception exc)
			  {
					// A failure while reading direct loads is logged and swallowed. pred stays
					// true, and if Cxs throws, the assignment never happens, so CXS keeps the rule
					// value.
					_TrueActionExceptionLog(exc);
			  }
			}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			// The exit trace shows the overridden value whenever direct data replaced the rule
			// factor.
			rts.ExitPredicate(new[] { "CXS" }, new object[] {	CXS	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Fatigue value of CYG. It uses the same chain as CXS_OK_Sub1, and only CYG is returned.
		/// HSRDesignLoads is taken here but not read.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CYG_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYG)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CYG = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CZH = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				// Set before the condition, like the other flags, so it marks that the rule was
				// reached.
				HSR_Ch4_Sc4_LoadCases_CYG_OKLCFFatigue_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& LoadCombinationFactorsFatigue_OK(structureGroupNumber, 0D, 0D, f_T, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
				}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CYG" }, new object[] {	CYG	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Strength value of CYG. Once the rule chain holds, Cyg from directly calculated loads
		/// replaces the rule factor when HasData is true.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.79.cs
		private bool CYG_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYG)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CYG = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CZH = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				double minThk = 0D;
				HSR_Ch4_Sc4_LoadCases_CYG_OKLCF_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.OKLCF
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& L_1_minThk_OK(shipHM.MainDimensions.L, out minThk)
					&& LoadCombinationFactors_OK(structureGroupNumber, 0D, 0D, 0D, f_T, minThk, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
			  // As in CXS_OK_Sub2, an exception here leaves pred true and CYG at the rule value.
			  try
			  {
				if (shipHM.DirectCalculatedLoads.HasData)
				{
					CYG = shipHM.DirectCalculatedLoads.Cyg((int)(rlsdef.dynLoadCaseNo));
				}
			  }
			  catch (Exception exc)
			  {
					_TrueActionExceptionLog(exc);
			  }
			}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CYG" }, new object[] {	CYG	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Fatigue value of CYR. It uses the same chain and ordering as the other fatigue variants,
		/// with no direct-load override.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYR_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYR)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CYR = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				HSR_Ch4_Sc4_LoadCases_CYR_OKLCFFatigue_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& LoadCombinationFactorsFatigue_OK(structureGroupNumber, 0D, 0D, f_T, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
				}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CYR" }, new object[] {	CYR	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Strength value of CYR. The rule factor is replaced by Cyr for this load case when direct
		/// loads have data.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYR_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYR)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CYR = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				double minThk = 0D;
				HSR_Ch4_Sc4_LoadCases_CYR_OKLCF_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.OKLCF
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& L_1_minThk_OK(shipHM.MainDimensions.L, out minThk)
					&& LoadCombinationFactors_OK(structureGroupNumber, 0D, 0D, 0D, f_T, minThk, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
			  // If the direct lookup throws, it is logged only. The result stays true with the
			  // rule CYR.
			  try
			  {
				if (shipHM.DirectCalculatedLoads.HasData)
				{
					CYR = shipHM.DirectCalculatedLoads.Cyr((int)(rlsdef.dynLoadCaseNo));
				}
			  }
			  catch (Exception exc)
			  {
					_TrueActionExceptionLog(exc);
			  }
			}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CYR" }, new object[] {	CYR	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Fatigue value of CYS. Only CYS is exposed from the full factor set.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYS_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYS)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CYS = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				HSR_Ch4_Sc4_LoadCases_CYS_OKLCFFatigue_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& LoadCombinationFactorsFatigue_OK(structureGroupNumber, 0D, 0D, f_T, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
				}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CYS" }, new object[] {	CYS	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Strength value of CYS. The rule factor is overridden by Cys when directly calculated
		/// loads exist.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CYS_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CYS)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CYS = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				double minThk = 0D;
				HSR_Ch4_Sc4_LoadCases_CYS_OKLCF_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.OKLCF
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& L_1_minThk_OK(shipHM.MainDimensions.L, out minThk)
					&& LoadCombinationFactors_OK(structureGroupNumber, 0D, 0D, 0D, f_T, minThk, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
			  // A throw from Cys is logged, and CYS keeps the rule value.
			  try
			  {
				if (shipHM.DirectCalculatedLoads.HasData)
				{
					CYS = shipHM.DirectCalculatedLoads.Cys((int)(rlsdef.dynLoadCaseNo));
				}
			  }
			  catch (Exception exc)
			  {
					_TrueActionExceptionLog(exc);
			  }
			}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CYS" }, new object[] {	CYS	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Fatigue value of CZP. It uses the same chain as the other fatigue variants, with no
		/// override.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CZP_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZP)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CZP = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZR = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				HSR_Ch4_Sc4_LoadCases_CZP_OKLCFFatigue_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& LoadCombinationFactorsFatigue_OK(structureGroupNumber, 0D, 0D, f_T, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
				}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CZP" }, new object[] {	CZP	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Strength value of CZP. When direct data is present, Czp replaces the rule factor for
		/// this load case.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CZP_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZP)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CZP = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZR = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				double minThk = 0D;
				HSR_Ch4_Sc4_LoadCases_CZP_OKLCF_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.OKLCF
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& L_1_minThk_OK(shipHM.MainDimensions.L, out minThk)
					&& LoadCombinationFactors_OK(structureGroupNumber, 0D, 0D, 0D, f_T, minThk, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
			  // A failure reading Czp is logged. pred stays true and CZP stays at the rule value.
			  try
			  {
				if (shipHM.DirectCalculatedLoads.HasData)
				{
					CZP = shipHM.DirectCalculatedLoads.Czp((int)(rlsdef.dynLoadCaseNo));
				}
			  }
			  catch (Exception exc)
			  {
					_TrueActionExceptionLog(exc);
			  }
			}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CZP" }, new object[] {	CZP	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Fatigue value of CZH. It is computed from the fatigue combination factors only.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CZH_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZH)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CZH = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				HSR_Ch4_Sc4_LoadCases_CZH_OKLCFFatigue_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& LoadCombinationFactorsFatigue_OK(structureGroupNumber, 0D, 0D, f_T, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
				}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CZH" }, new object[] {	CZH	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Strength value of CZH. Czh from directly calculated loads overrides the rule factor when
		/// HasData is true.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CZH_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZH)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CZH = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZR = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				double minThk = 0D;
				HSR_Ch4_Sc4_LoadCases_CZH_OKLCF_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.OKLCF
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& L_1_minThk_OK(shipHM.MainDimensions.L, out minThk)
					&& LoadCombinationFactors_OK(structureGroupNumber, 0D, 0D, 0D, f_T, minThk, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
			  // If the direct lookup throws, CZH keeps the rule value and the predicate still
			  // succeeds.
			  try
			  {
				if (shipHM.DirectCalculatedLoads.HasData)
				{
					CZH = shipHM.DirectCalculatedLoads.Czh((int)(rlsdef.dynLoadCaseNo));
				}
			  }
			  catch (Exception exc)
			  {
					_TrueActionExceptionLog(exc);
			  }
			}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CZH" }, new object[] {	CZH	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Fatigue value of CZR. It uses the same chain as the other fatigue variants, with no
		/// direct-load override.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CZR_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZR)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CZR = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				HSR_Ch4_Sc4_LoadCases_CZR_OKLCFFatigue_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& LoadCombinationFactorsFatigue_OK(structureGroupNumber, 0D, 0D, f_T, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
				}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CZR" }, new object[] {	CZR	});
			}

			return pred;
		}
#endif
		/// <summary>
		/// Strength value of CZR. Once the rule chain succeeds, Czr from directly calculated loads
		/// replaces the rule factor when data is present.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.80.cs
		private bool CZR_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double CZR)
		{
			bool pred = false;
			var rtsEE = rts != null && rts.ExhaustiveEvaluation;
			var rtsLogRuleML = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Diagnose;
			if (rtsLogRuleML)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new[] { "shipHM", "rlsdef", "HSRCommon", "HSRDesignLoads", "assessment" }, new object[] {	shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment	});
			CZR = 0D;

			{
				double PSI_0_sea = 0D;
				double PSI_0_cargo = 0D;
				double PSI_0_stress = 0D;
				double CXS = 0D;
				double CXP = 0D;
				double CXG = 0D;
				double CYS = 0D;
				double CYR = 0D;
				double CYG = 0D;
				double CZH = 0D;
				double CZP = 0D;
				int structureGroupNumber = 0;
				double f_T = 0D;
				double PSI_0_fat = 0D;
				double minThk = 0D;
				HSR_Ch4_Sc4_LoadCases_CZR_OKLCF_Executed = true;
				pred = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.OKLCF
					&& LC_OK(rlsdef, assessment, out structureGroupNumber)
					&& fT_OK(shipHM, rlsdef, out f_T)
					&& L_1_minThk_OK(shipHM.MainDimensions.L, out minThk)
					&& LoadCombinationFactors_OK(structureGroupNumber, 0D, 0D, 0D, f_T, minThk, out PSI_0_sea, out PSI_0_cargo, out PSI_0_stress, out PSI_0_fat,
						out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			}

			if (pred)
				{
					if (rtsLogRuleML)
						_TrueLog();
			  // A throw from Czr is logged only. The result stays true with the rule CZR.
			  try
			  {
				if (shipHM.DirectCalculatedLoads.HasData)
				{
					CZR = shipHM.DirectCalculatedLoads.Czr((int)(rlsdef.dynLoadCaseNo));
				}
			  }
			  catch (Exception exc)
			  {
					_TrueActionExceptionLog(exc);
			  }
			}
			else
				{
					if (rtsLogRuleML)
						_FalseLog();
					pred = false;
				}
			if (rtsLogRuleML) {
			rts.ExitPredicate(new[] { "CZR" }, new object[] {	CZR	});
			}

			return pred;
		}
#endif
	}
}
