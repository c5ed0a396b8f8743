/*
 * Each method evaluates one alternative rule for a single quantity (pW, pExmax, pE, Kc, hair or
 * pPV). It returns true only when all its conditions hold, and only then does it compute its out
 * value. On false, that out value keeps the 0 assigned at the start. Conditions are short-circuit
 * && or || chains of helper _OK methods, which both test a condition and hand intermediate values
 * to later steps through out parameters. When rts is non-null and its ServiceLevel is Workflow,
 * the work is wrapped in rts.EnterPredicate and rts.ExitPredicate, with _TrueLog or _FalseLog
 * between them. Each method also sets an instance _Executed flag as soon as its body runs.
 */
namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// pW for the FSM load case under ULTIMATE assessment. Order in the chain matters: LC, pFS,
		/// g, rho_seawater, Tlci, z, hW and point_y are all produced by earlier calls and consumed
		/// only by the last call, pW_FSM_OK, which writes pW. A failing step skips every later
		/// call, so pW stays 0.
		/// </summary>
		bool pW_OK_Sub10(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW)
		{
		bool __bool = false;
			// Names and values are parallel arrays in the same order and are only consumed by
			// EnterPredicate, so a new parameter must be added to both at the same position.
			string[] __paramNames = {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"};
			object[] __paramValues = {shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			// Workflow mode is decided once here and reused for both the enter/exit calls and the
			// logging; with rts null nothing is traced and only the computation runs.
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				// pW is an out parameter, so it must be assigned on every path; 0 is what callers
				// see whenever the method returns false.
				pW = 0;
		    
				int LC = 0;
				double pFS = 0;
				double rho_seawater = 0;
				double g = 0;
				double z = 0;
				double Tlci = 0;
				double hW = 0;
				double point_y = 0;
				// The flag is set before any condition is tested, so it records that this
				// alternative was tried, not that it succeeded.
				this.HSR_Ch4_Sc5_ExternalPressure_PW_OKFSM_Executed = (true);
				// ULTIMATE and the load-case test come first so the costlier pressure helpers run
				// only for matching scenarios. PFS_OK takes every input the method received, while
				// the later helpers each take only a subset.
				__bool = (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE) && (IsLoadCaseFSM_OK(rlsdef)) && (LC_OK(rlsdef, assessment, out LC)) && (PFS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pFS)) && (g_OK(HSRCommon, out g)) && (rho_seawater_OK(HSRCommon, out rho_seawater)) && (Tlci_OK(rlsdef, out Tlci)) && (z_OK(zl, out z)) && (hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out point_y)) && (pW_FSM_OK(LC, z, Tlci, hW, pFS, rho_seawater, g, point_y, out pW));
				// Only in workflow mode is the outcome logged, and exactly one of the two log
				// calls runs.
				if (__IsInWorkflowMode__) 
				{
					if (__bool)
					{
						_TrueLog();
					}
					if (!__bool)
					{
						_FalseLog();
					}
				}
			
			// The exit trace reports pW on both outcomes, so a false result shows up as pW = 0.
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Same chain as Sub10 but for the HSA load case: PHS_OK supplies pHS in place of pFS, and
		/// pW_HSA_OK produces the final pW from the same intermediate values.
		/// </summary>
		bool pW_OK_Sub11(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"};
			object[] __paramValues = {shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pW = 0;
		    
				int LC = 0;
				double pHS = 0;
				double rho_seawater = 0;
				double g = 0;
				double z = 0;
				double Tlci = 0;
				double hW = 0;
				double point_y = 0;
				// Distinct flag from Sub10 and Sub12, so each alternative's attempt is recorded
				// separately.
				this.HSR_Ch4_Sc5_ExternalPressure_PW_OKHSA_Executed = (true);
				// Every step before the last receives the same arguments as in Sub12; only
				// IsLoadCaseHSA_OK and pW_HSA_OK differ.
				__bool = (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE) && (IsLoadCaseHSA_OK(rlsdef)) && (LC_OK(rlsdef, assessment, out LC)) && (PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pHS)) && (g_OK(HSRCommon, out g)) && (rho_seawater_OK(HSRCommon, out rho_seawater)) && (Tlci_OK(rlsdef, out Tlci)) && (z_OK(zl, out z)) && (hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out point_y)) && (pW_HSA_OK(LC, z, Tlci, hW, pHS, rho_seawater, g, point_y, out pW));
				if (__IsInWorkflowMode__) 
				{
					if (__bool)
					{
						_TrueLog();
					}
					if (!__bool)
					{
						_FalseLog();
					}
				}
			
			// Reported on both outcomes; 0 on false.
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});}
			return __bool;
		
			}
		}


		/// <summary>
		/// HSM variant of pW. Shares PHS_OK with Sub11 but uses IsLoadCaseHSM_OK as the gate and
		/// pW_HSM_OK for the final value.
		/// </summary>
		bool pW_OK_Sub12(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pW)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "assessment"};
			object[] __paramValues = {shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pW = 0;
		    
				int LC = 0;
				double pHS = 0;
				double rho_seawater = 0;
				double g = 0;
				double z = 0;
				double Tlci = 0;
				double hW = 0;
				double point_y = 0;
				this.HSR_Ch4_Sc5_ExternalPressure_PW_OKHSM_Executed = (true);
				// If LC_OK or any later helper fails, the method returns false even though the
				// load case matched, and pW stays 0.
				__bool = (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE) && (IsLoadCaseHSM_OK(rlsdef)) && (LC_OK(rlsdef, assessment, out LC)) && (PHS_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pHS)) && (g_OK(HSRCommon, out g)) && (rho_seawater_OK(HSRCommon, out rho_seawater)) && (Tlci_OK(rlsdef, out Tlci)) && (z_OK(zl, out z)) && (hW_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment, out hW, out point_y)) && (pW_HSM_OK(LC, z, Tlci, hW, pHS, rho_seawater, g, point_y, out pW));
				if (__IsInWorkflowMode__) 
				{
					if (__bool)
					{
						_TrueLog();
					}
					if (!__bool)
					{
						_FalseLog();
					}
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pW"}, new object[]{pW});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Upper band of the pExmax envelope, for z strictly above Tlc + tenth_part / 10, where
		/// pExmax is 0. Example: Tlc = 10, tenth_part = 20 gives a bound of 12; z = 13 passes and
		/// yields 0, while z = 12 falls to Sub2.
		/// </summary>
		bool pExmax_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.RULEST stiffener, RuleInterfaces.CSRH.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.CSRH.AssessmentType assessment, out double pExmax)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"};
			object[] __paramValues = {shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pExmax = 0;
		    
				double z = 0;
				double Tlc = 0;
				double tenth_part = 0;
				this.HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure3_Executed = (true);
				{
					// tenth_part is the out value of pExdynWL_OK; it is divided by 10 to get the
					// height band above Tlc. The z comparison only runs once z_OK, Tlc_OK and
					// pExdynWL_OK have all succeeded.
					__bool = (((z_OK(zl, out z)) && (Tlc_OK(rlsdef, out Tlc))) && (pExdynWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out tenth_part))) && (z > (Tlc + (tenth_part / 10)));
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					// An exception thrown by the action is logged and swallowed, so the method
					// still returns true with pExmax at whatever it held.
					try {
						pExmax = 0;
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pExmax"}, new object[]{pExmax});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Middle band, Tlc &lt; z &lt;= Tlc + tenth_part / 10. pExmax falls linearly from
		/// tenth_part just above Tlc to 0 at the band's top, matching Sub1's 0 at the boundary.
		/// </summary>
		bool pExmax_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.RULEST stiffener, RuleInterfaces.CSRH.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.CSRH.AssessmentType assessment, out double pExmax)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"};
			object[] __paramValues = {shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pExmax = 0;
		    
				double z = 0;
				double Tlc = 0;
				double tenth_part = 0;
				this.HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure2_Executed = (true);
				{
					// Both bounds are needed: the lower excludes z <= Tlc, which belongs to Sub3,
					// and the upper excludes Sub1's band, so for given inputs at most one of the
					// three z tests holds.
					__bool = ((((z_OK(zl, out z)) && (Tlc_OK(rlsdef, out Tlc))) && (pExdynWL_OK(shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out tenth_part))) && (Tlc < z)) && (z <= (Tlc + (tenth_part / 10)));
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						// Example: Tlc = 10, tenth_part = 20, z = 11 gives 20 - 10 * 1 = 10; at z
						// = 12 it gives 20 - 20 = 0.
						pExmax = (tenth_part - (10 * (z - Tlc)));
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pExmax"}, new object[]{pExmax});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Lower band, z at or below Tlc, where pExmax comes straight from pExdyn_OK. pExdynWL_OK
		/// is not called on this path.
		/// </summary>
		bool pExmax_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double x_dist, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.RULEST stiffener, RuleInterfaces.CSRH.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, RuleInterfaces.CSRH.AssessmentType assessment, out double pExmax)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "x_dist", "yl", "zl", "rlsdef", "HSRDesignLoads", "stiffener", "bucklinginf", "assessment"};
			object[] __paramValues = {shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pExmax = 0;
		    
				double z = 0;
				double Tlc = 0;
				this.HSR_Ch4_Sc5_ExternalPressure_PExmax_OKEnvelopeOfHydrodynamicPressure_Executed = (true);
				{
					// The return value depends only on z_OK, Tlc_OK and the z <= Tlc comparison.
					__bool = (((z_OK(zl, out z)) && (Tlc_OK(rlsdef, out Tlc))) && (z <= Tlc));
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						// pExdyn_OK writes pExmax directly through its out parameter. Its own bool
						// result is not stored, so it cannot turn this method's true into false.
						// stiffener and bucklinginf are not passed on.
						pExdyn_OK(shipHM, HSRCommon, x_dist, yl, zl, rlsdef, HSRDesignLoads, assessment, out pExmax);
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pExmax"}, new object[]{pExmax});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Static external pressure in a flooded condition. The draught T comes from the ship via
		/// T_OK rather than from the load scenario. ps_OK combines zl with T, and the result is
		/// clipped at 0.
		/// </summary>
		bool pExternalPressureStatic_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double pE)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef"};
			object[] __paramValues = {shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pE = 0;
		    
				double T = 0;
				double ps = 0;
				this.HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureFlooded_Executed = (true);
				{
					// Each && step guards the next: T is only read after T_OK succeeds, and ps_OK
					// only runs with that T.
					__bool = (((IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos)) && (IsFloodedCondition_OK(rlsdef))) && (T_OK(shipHM, out T))) && (ps_OK(HSRCommon, zl, T, out ps));
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						// Negative ps is clipped to 0; e.g. ps = -5 gives pE = 0, while ps = 12
						// gives 12.
						pE = System.Math.Max(ps, 0);
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pE"}, new object[]{pE});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Position-only rule: when the position is neither an exposed deck nor one where sea
		/// pressure is to be calculated, pE is 0. rlsdef, zl and HSRCommon play no part.
		/// </summary>
		bool pExternalPressureStatic_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double pE)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef"};
			object[] __paramValues = {shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pE = 0;
		    this.HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKNoExternalPressure_Executed = (true);
				{
					// Both tests look only at level1Pos, with level2Pos added for the second.
					__bool = IsNotExposedDeck_OK(level1Pos) && IsNotExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos);
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						pE = 0;
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pE"}, new object[]{pE});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Static external pressure for a non-flooded condition. It mirrors Sub1, but the draught
		/// is Tlci taken from the load scenario instead of T from the ship.
		/// </summary>
		bool pExternalPressureStatic_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double pE)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef"};
			object[] __paramValues = {shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pE = 0;
		    
				double Tlci = 0;
				double ps = 0;
				this.HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExternalStaticSeaPressureGeneral_Executed = (true);
				{
					// IsNotFloodedCondition_OK is the counterpart of Sub1's IsFloodedCondition_OK,
					// and both share the IsExternalSeaPressureToBeCalculated_OK gate.
					__bool = (((IsExternalSeaPressureToBeCalculated_OK(level1Pos, level2Pos)) && (IsNotFloodedCondition_OK(rlsdef))) && (Tlci_OK(rlsdef, out Tlci))) && (ps_OK(HSRCommon, zl, Tlci, out ps));
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						// Same clipping as Sub1: a negative ps becomes 0.
						pE = System.Math.Max(ps, 0);
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pE"}, new object[]{pE});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Exposed-deck rule: pE is 0 whenever IsExposedDeck_OK accepts level1Pos, with no pressure
		/// computed.
		/// </summary>
		bool pExternalPressureStatic_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double zl, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, out double pE)
		{
		bool __bool = false;
			string[] __paramNames = {"shipHM", "HSRCommon", "zl", "level1Pos", "level2Pos", "rlsdef"};
			object[] __paramValues = {shipHM, HSRCommon, zl, level1Pos, level2Pos, rlsdef};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pE = 0;
		    		this.HSR_Ch4_Sc5_ExternalPressure_PExternalPressureStatic_OKExposedDeck_Executed = (true);
				{
					__bool = IsExposedDeck_OK(level1Pos);
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						pE = 0;
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pE"}, new object[]{pE});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Kc is 0 for the positions listed here. The || chain stops at the first position test
		/// that accepts; slope only matters for the sloped upper stool test.
		/// </summary>
		bool Kc_OK_Sub1(RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, out double Kc)
		{
		bool __bool = false;
			string[] __paramNames = {"HSRCommon", "compLoad", "level1Pos", "level2Pos", "slope"};
			object[] __paramValues = {HSRCommon, compLoad, level1Pos, level2Pos, slope};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				Kc = 0;
		    this.HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient2_Executed = (true);
				{
					// Only IsSlopedUpperStoolPlate_OK uses slope; the other three tests decide
					// from level1Pos alone.
					__bool = (((IsTopsideTankBottomPlate_OK(level1Pos)) || (IsUpperDeck_OK(level1Pos))) || (IsTransverseUpperStoolBottomPlate_OK(level1Pos))) || (IsSlopedUpperStoolPlate_OK(level1Pos, slope));
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						Kc = 0;
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"Kc"}, new object[]{Kc});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Kc from the slope of the plate and the cargo's angle of repose, for the positions in the
		/// || group. The group is fully parenthesised, so one position match is required before the
		/// angle steps run.
		/// </summary>
		bool Kc_OK_Sub2(RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, out double Kc)
		{
		bool __bool = false;
			string[] __paramNames = {"HSRCommon", "compLoad", "level1Pos", "level2Pos", "slope"};
			object[] __paramValues = {HSRCommon, compLoad, level1Pos, level2Pos, slope};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				
				Kc = 0;
		    
				// Theta_v and theta_v are different variables: the first holds the angle of repose
				// in the form returned by AngleOfRepose_OK, the second its radian form from
				// DegreesToRadians_OK.
				double Theta_v = 0;
				double theta_v = 0;
				// ThetaS is the form returned by Slope_OK; ThetaSRad is its radian conversion and
				// is what the cosine and sine use.
				double ThetaS = 0;
				double ThetaSRad = 0;
				this.HSR_Ch4_Sc6_InternalPressuresAndForces_Kc_OKCoefficient_Executed = (true);
				{
					// The angle steps are chained with && so each conversion only runs after its
					// input was produced; a failure in any of them returns false with Kc = 0.
					__bool = ((((((((((((IsInnerBottomPlating_OK(level1Pos)) || (IsHopperTankTop_OK(level1Pos))) || (IsTransverseBulkhead_OK(level1Pos))) || (IsLongitudinalBulkhead_OK(level1Pos))) || (IsLowerStoolPlate_OK(level1Pos))) || (IsVerticalTransverseUpperStoolPlate_OK(level1Pos, slope))) || (IsTransverseLowerStoolTopPlate_OK(level1Pos))) || (IsInnerSidePlate_OK(level1Pos))) || (IsSideShellPlating_OK(level1Pos, level2Pos))) && (AngleOfRepose_OK(compLoad, out Theta_v))) && (DegreesToRadians_OK(HSRCommon, Theta_v, out theta_v))) && (Slope_OK(slope, out ThetaS))) && (DegreesToRadians_OK(HSRCommon, ThetaS, out ThetaSRad));
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						// Since cos² + sin² = 1, this equals 1 - sin(theta_v) * sin²(ThetaSRad).
						// Example: a slope of 90 degrees with repose 30 degrees gives 0 + (1 -
						// 0.5) * 1 = 0.5; a slope of 0 gives 1 whatever the repose.
						Kc = (System.Math.Pow(System.Math.Cos(ThetaSRad), 2) + ((1 - System.Math.Sin(theta_v)) * System.Math.Pow(System.Math.Sin(ThetaSRad), 2)));
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"Kc"}, new object[]{Kc});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Under FATIGUE assessment hair is 0, decided from assessment alone.
		/// </summary>
		bool hair_OK_Sub1(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.AssessmentType assessment, out double hair)
		{
		bool __bool = false;
			string[] __paramNames = {"compData", "compLoad", "assessment"};
			object[] __paramValues = {compData, compLoad, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				hair = 0;
		    this.HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartmentFatigue_Executed = (true);
				{
					__bool = (assessment == RuleInterfaces.CSRH.AssessmentType.FATIGUE);
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						hair = 0;
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"hair"}, new object[]{hair});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Under ULTIMATE assessment hair is the height of the air pipe top above the compartment
		/// top, floored at 0, and 0 for bulk cargo holds.
		/// </summary>
		bool hair_OK_Sub2(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.AssessmentType assessment, out double hair)
		{
		bool __bool = false;
			string[] __paramNames = {"compData", "compLoad", "assessment"};
			object[] __paramValues = {compData, compLoad, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				hair = 0;
		    
				double zB0 = 0;
				double zTop = 0;
				this.HSR_Ch4_Sc6_InternalPressuresAndForces_Hair_OKDistanceFromTopOfAirPipeToTopOfCompartment_Executed = (true);
				{
					// compData.TopOfAirPipe is scaled by 1000 before zB0_OK sees it. Because this
					// is read in the condition and outside the try, a null compData throws to the
					// caller; with a non-ULTIMATE assessment it is never read.
					__bool = (((assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE) && (zB0_OK((compData.TopOfAirPipe * 1000), out zB0))) && (zTop_OK(compData, compLoad, out zTop)));
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						// The hold-type check happens inside the action, after zB0 and zTop are
						// computed, so a bulk cargo hold still needs zB0_OK and zTop_OK to succeed
						// before it gets 0.
						if (IsBulkCargoHold_OK(compData.Type)) {
		hair = 0;
	} else {
		// Example: zB0 = 25000 and zTop = 24000 give 1000; if zTop exceeds zB0 the result is 0.
		hair = System.Math.Max((zB0 - zTop), 0);
	}
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"hair"}, new object[]{hair});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Under FATIGUE assessment pPV is 0 regardless of pv_valve.
		/// </summary>
		bool Ppv_OK_Sub1(double pv_valve, RuleInterfaces.CSRH.AssessmentType assessment, out double pPV)
		{
		bool __bool = false;
			string[] __paramNames = {"pv_valve", "assessment"};
			object[] __paramValues = {pv_valve, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pPV = 0;
		    this.HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValvesFatigue_Executed = (true);
				{
					__bool = (assessment == RuleInterfaces.CSRH.AssessmentType.FATIGUE);
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						pPV = 0;
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pPV"}, new object[]{pPV});}
			return __bool;
		
			}
		}


		/// <summary>
		/// Under ULTIMATE assessment pPV is the valve setting raised to at least 25.
		/// </summary>
		bool Ppv_OK_Sub2(double pv_valve, RuleInterfaces.CSRH.AssessmentType assessment, out double pPV)
		{
		bool __bool = false;
			string[] __paramNames = {"pv_valve", "assessment"};
			object[] __paramValues = {pv_valve, assessment};
			if (rts != null && rts.ExhaustiveEvaluation);
			bool __IsInWorkflowMode__ = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Workflow);
			if (__IsInWorkflowMode__) { rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), __paramNames, __paramValues); }
			{
				pPV = 0;
		    
				this.HSR_Ch4_Sc6_InternalPressuresAndForces_Ppv_OKSettingPressureOfSafetyValves_Executed = (true);
				{
					// A negative pv_valve fails the test and returns false with pPV = 0; NaN also
					// fails, since any comparison with NaN is false.
					__bool = (assessment == RuleInterfaces.CSRH.AssessmentType.ULTIMATE) && (pv_valve >= 0);
					if (__bool)
					{
				if (__IsInWorkflowMode__) { _TrueLog(); };
					try {
						pPV = pv_valve;
						// Floor of 25: pv_valve = 10 gives 25, pv_valve = 40 stays 40.
						pPV = System.Math.Max(pPV, 25);
					} catch (System.Exception e) {
					_TrueActionExceptionLog(e);
					}			}
				}
				if (!__bool)
				{
				if (__IsInWorkflowMode__) { _FalseLog(); };
				}
			
			// The exit trace reports the final pPV, including the raised value.
			if(__IsInWorkflowMode__) {rts.ExitPredicate(new string[]{"pPV"}, new object[]{pPV});}
			return __bool;
		
			}
		}
	}
}
