namespace Scripting
{
	/// <summary>
	/// Holds the rule predicates for external wave pressure. Each returns true only when its rule
	/// applies and its value is computed. The out value means something only when the return is
	/// true.
	/// </summary>
	public partial class AllRuleBases
	{
		/// <summary>
		/// Runtime services used only for tracing. Every use checks for null first, so the
		/// predicates also run without a runtime.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif

		
		/// <summary>
		/// Each flag is set on entry to its predicate, before any condition is tested. True
		/// therefore means the rule was evaluated, not that it applied. Nothing here resets them.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed;
#endif
		/// <summary>
		/// Fatigue wave pressure for the OST load case. The chain stops at the first failing step.
		/// The assessment test comes first, so nothing is computed for other assessment types. On
		/// false, pW stays 0 unless the final formula step ran and failed; then pW holds whatever
		/// that step assigned.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
		private bool pW_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			// Tracing happens only at the MinimumRequired service level. Enter and Exit are both
			// gated on this one flag, so they always come in pairs.
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_OST_FAT = 0;
			double lbWLss = 0d;
			double g = 0d;
			double rho_seawater = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			// Set before the conditions run, so it is true even when the result is false.
			HSR_Ch4_Sc5_ExternalPressure_PW_OKOSTFatigue_Executed = true;
			// Each step fills locals that only later steps read, and && skips the rest after a
			// failure. Moving the formula call earlier would feed it the initial zeros. hW_OK
			// supplies both h and ixWLss. The output of POST_OK goes into lbWLss and is passed
			// where the other load cases pass their pressure term.
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
			&& IsLoadCaseOST_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_OST_FAT) == true
			&& POST_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out lbWLss) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pWFatigue_OST_OK(C_lc_OST_FAT, z, Tlci, h, lbWLss, rho_seawater, g, ixWLss, out pW) == true;
			// Only logging depends on the outcome here. pW was already set inside the chain.
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			// Exit records pW for both outcomes. A traced false result shows 0 or the value left
			// by a failed final step.
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Fatigue wave pressure for the BSP load case. It has the same chain shape and failure
        /// rules as the OST fatigue case. The pressure from PBSP_OK feeds pWFatigue_BSP_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
        private bool pW_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_BSP_FAT = 0;
			double pBSP = 0d;
			double g = 0d;
			double rho_seawater = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKBSPFatigue_Executed = true;
			// PBSP_OK receives zl, so its pressure can vary with the point height.
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
			&& IsLoadCaseBSP_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_BSP_FAT) == true
			&& PBSP_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pBSP) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pWFatigue_BSP_OK(C_lc_BSP_FAT, z, Tlci, h, pBSP, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Fatigue wave pressure for the BSR load case. The chain and failure behaviour match the
        /// other fatigue cases.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.88.cs
        private bool pW_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_BSR_FAT = 0;
			double pBSR = 0d;
			double g = 0d;
			double rho_seawater = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKBSRFatigue_Executed = true;
			// Unlike the BSP case, PBSR_OK is not given zl. The point height reaches the result
			// only through z and the final formula.
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
			&& IsLoadCaseBSR_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_BSR_FAT) == true
			&& PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pBSR) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pWFatigue_BSR_OK(C_lc_BSR_FAT, z, Tlci, h, pBSR, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Fatigue wave pressure for the FSM load case. The pressure from PFS_OK feeds
        /// pWFatigue_FSM_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_FSM_FAT = 0;
			double pFS = 0d;
			double g = 0d;
			double rho_seawater = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKFSMFatigue_Executed = true;
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
			&& IsLoadCaseFSM_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_FSM_FAT) == true
			&& PFS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pFS) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pWFatigue_FSM_OK(C_lc_FSM_FAT, z, Tlci, h, pFS, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Fatigue wave pressure for the HSM load case. The pressure from PHS_OK feeds
        /// pWFatigue_HSM_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_HSM_FAT = 0;
			double pHS = 0d;
			double g = 0d;
			double rho_seawater = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKHSMFatigue_Executed = true;
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue
			&& IsLoadCaseHSM_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_HSM_FAT) == true
			&& PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pHS) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pWFatigue_HSM_OK(C_lc_HSM_FAT, z, Tlci, h, pHS, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Extreme wave pressure for the OSA load case. Its pressure term comes from POSA_OK, not
        /// POST_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub6(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_OSA = 0;
			double lbWLss = 0d;
			double rho_seawater = 0d;
			double g = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKOSA_Executed = true;
			// Sub6 to Sub12 require ExtremeStill and Sub1 to Sub5 require Fatigue. An assessment
			// of any other type makes all twelve return false with pW at 0.
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ExtremeStill
			&& IsLoadCaseOSA_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_OSA) == true
			&& POSA_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out lbWLss) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pW_OSA_OK(C_lc_OSA, z, Tlci, h, lbWLss, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Extreme wave pressure for the OST load case. Its inputs are the same as the OST fatigue
        /// case. The two differ only in the assessment test, the LC_OK coefficient for that
        /// assessment, and the final formula pW_OST_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub7(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_OST = 0;
			double lbWLss = 0d;
			double rho_seawater = 0d;
			double g = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKOST_Executed = true;
			// LC_OK is given the assessment, so the same load case can give a different
			// coefficient here than in the fatigue chain.
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ExtremeStill
			&& IsLoadCaseOST_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_OST) == true
			&& POST_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out lbWLss) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pW_OST_OK(C_lc_OST, z, Tlci, h, lbWLss, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Extreme wave pressure for the BSP load case. The pressure from PBSP_OK feeds pW_BSP_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub8(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_BSP = 0;
			double pBSP = 0d;
			double rho_seawater = 0d;
			double g = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKBSP_Executed = true;
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ExtremeStill
			&& IsLoadCaseBSP_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_BSP) == true
			&& PBSP_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pBSP) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pW_BSP_OK(C_lc_BSP, z, Tlci, h, pBSP, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Extreme wave pressure for the BSR load case. As in the fatigue chain, PBSR_OK is called
        /// without zl.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub9(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_BSR = 0;
			double pBSR = 0d;
			double rho_seawater = 0d;
			double g = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKBSR_Executed = true;
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ExtremeStill
			&& IsLoadCaseBSR_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_BSR) == true
			&& PBSR_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out pBSR) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pW_BSR_OK(C_lc_BSR, z, Tlci, h, pBSR, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Extreme wave pressure for the FSM load case. The pressure from PFS_OK feeds pW_FSM_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub10(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_FSM = 0;
			double pFS = 0d;
			double rho_seawater = 0d;
			double g = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = true;
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ExtremeStill
			&& IsLoadCaseFSM_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_FSM) == true
			&& PFS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pFS) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pW_FSM_OK(C_lc_FSM, z, Tlci, h, pFS, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Extreme wave pressure for the HSA load case. The load case test is HSA-specific, but the
        /// pressure term comes from PHS_OK, as in the HSM cases.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub11(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_HSA = 0;
			double pHS = 0d;
			double rho_seawater = 0d;
			double g = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = true;
			// The final step is pW_HSA_OK, so HSA and HSM share their pressure input but not their
			// formula.
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ExtremeStill
			&& IsLoadCaseHSA_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_HSA) == true
			&& PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pHS) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pW_HSA_OK(C_lc_HSA, z, Tlci, h, pHS, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Extreme wave pressure for the HSM load case. It has the same inputs as the HSM fatigue
        /// case but uses the extreme coefficient and pW_HSM_OK.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pW_OK_Sub12(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pW)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment });
			pW = 0d;
			int C_lc_HSM = 0;
			double pHS = 0d;
			double rho_seawater = 0d;
			double g = 0d;
			double Tlci = 0d;
			double z = 0d;
			double h = 0d;
			double ixWLss = 0d;

			HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = true;
			__result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.ExtremeStill
			&& IsLoadCaseHSM_OK(rlsdef) == true
			&& LC_OK(rlsdef, assessment, out C_lc_HSM) == true
			&& PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pHS) == true
			&& g_OK(HSRCommon, out g) == true
			&& rho_seawater_OK(HSRCommon, out rho_seawater) == true
			&& Tlci_OK(rlsdef, out Tlci) == true
			&& z_OK(zl, out z) == true
			&& hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out h, out ixWLss) == true
			&& pW_HSM_OK(C_lc_HSM, z, Tlci, h, pHS, rho_seawater, g, ixWLss, out pW) == true;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pW" }, new object[] { pW });
			return __result;
		}
#endif
        /// <summary>
        /// Envelope rule that sets pExmax to zero for a point above the load case draught plus the
        /// dynamic waterline rise. It returns false when the point is at or below that level, and
        /// this rule then gives no value.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.89.cs
        private bool pExmax_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.RULEST stiffener, RuleInterfaces.MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pExmax)
		
		{
			bool __result = false;
			if (rts != null && rts.ExhaustiveEvaluation) { }
			bool __traceBlock = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.MinimumRequired;
			if (__traceBlock == true)
				rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment" }, new object[] { shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment });
			// pExmax is 0 both when the rule applies and when it does not. Only the return value
			// tells the two apart.
			pExmax = 0d;
			double z = 0d;
			double Tlc = 0d;
			double pExdynWL = 0d;

			// Set before the conditions, so it is true even for points below the limit.
			HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = true;
			// z_OK and Tlc_OK must succeed before the comparison reads z and Tlc. If any step
			// fails, the comparison is skipped and the result is false.
			__result = z_OK(zl, out z) == true
			&& Tlc_OK(rlsdef, out Tlc) == true
			&& pExdynWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out pExdynWL) == true
			&& z > Tlc + pExdynWL / 10d;
			if (__result == true)
			{
				if (__traceBlock == true)
				{
					_TrueLog();
				}
				// An exception thrown by the action is logged and the result stays true.
				try
				{
					pExmax = 0d;
				}
				catch (System.Exception _an_exception)
				{
					// The exception is not rethrown, so the predicate still returns true with
					// pExmax at its current value.
					_TrueActionExceptionLog(_an_exception);
				}
			}
			else
			if (__result == false)
			{
				if (__traceBlock == true)
				{
					_FalseLog();
				}
				__result = false;
			}
			if (__traceBlock == true)
				rts.ExitPredicate(new string[] { "pExmax" }, new object[] { pExmax });
			return __result;
		}
#endif
	}
}
