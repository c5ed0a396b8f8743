using System;
using System.Reflection;
using System.Collections.Generic;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Serialization;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules.PredicatesASTNodes;
using CS2 = System.Collections.Generic.HashSet<System.Double>;
using System2 = System;
namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Rule check for the strength case: it applies only to a global cargo hold strength
		/// assessment, and it takes fp unchanged from fps_OK. It returns true only when both
		/// conditions hold. When it returns false, fp is left at 0 and the caller must treat that
		/// as "no value", not as a zero factor.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub6(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub6_temp0 = default;
			
			// The executed flag is set before the condition is tested, so it records that this
			// rule was tried, not that it matched.
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKStrengthAssessment_Executed = true;
			// The && operators short-circuit, so fps_OK is never called for other assessment
			// types. sub6_temp0 then keeps its default.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.GlobalCargoHoldStrength) && (fps_OK(shipHM, rlsdef, out sub6_temp0));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				// If the assignment throws, the exception is only logged. The method still returns
				// true, with fp at whatever it held when the throw happened.
				try
				{
					fp = sub6_temp0;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// Fatigue fp for sway acceleration: fp = fR * (0.24 - (6 - 2*fT) * B * 1e-4). For example,
		/// with fR = 1, fT = 0.5 and B = 40, fp = 0.24 - 5 * 40e-4 = 0.22.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub7(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub7_temp0 = 0.0;
			double sub7_temp1 = 0.0;
			double sub7_temp2 = 0.0;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSwayAcc_Executed = true;
			// Each out value is filled only if every condition to its left held. The formula reads
			// them only on the true path, where all of them were set.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.SwayAcc) && (fT_OK(shipHM, rlsdef, out sub7_temp0)) && (B_OK(shipHM, out sub7_temp1)) && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out sub7_temp2));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub7_temp2 * (0.24 - ((6.0 - (2 * sub7_temp0))) * sub7_temp1 * Math.Pow(10.0, -4.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// FSM-case fatigue fp for sea pressure: fp = fR * (0.21 + 0.02*fT + (6 - 4*fT) * L *
		/// 1e-5). For example, with fR = 1, fT = 0.5 and L = 250, fp = 0.22 + 4 * 250e-5 = 0.23.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub8(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub8_temp0 = 0.0;
			double sub8_temp1 = 0.0;
			
			HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureFSM_Executed = true;
			// The load case test comes before fT_OK, so fT_OK is not evaluated for scenarios
			// outside the FSM case.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.FSMPressure) && (IsLoadCaseFSM_OK(rlsdef)) && (fT_OK(shipHM, rlsdef, out sub8_temp0)) && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out sub8_temp1));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub8_temp1 * (0.21 + (0.02 * sub8_temp0) + ((6.0 - (4 * sub8_temp0))) * shipHM.MainDimensions.L * Math.Pow(10.0, -5.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// OST-case fatigue fp for sea pressure. It depends on the block coefficient rather than on
		/// fT: fp = fR * (0.28*Cb + 0.01). For example, with Cb = 0.8 and fR = 1, fp = 0.234.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub9(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub9_temp0 = 0.0;
			double sub9_temp1 = 0.0;
			
			HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureOST_Executed = true;
			// This is gated by the same FSMPressure selector as the other sea-pressure rules. The
			// load case test alone decides which pressure formula applies.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.FSMPressure) && (IsLoadCaseOST_OK(rlsdef)) && (Cb_OK(shipHM, out sub9_temp0)) && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out sub9_temp1));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub9_temp1 * ((0.28 * sub9_temp0) + (0.01));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// BSP-case fatigue fp for sea pressure: fp = fR * (0.2 + (8 + 16*fT) * 1e-3). For example,
		/// with fT = 0.5 and fR = 1, fp = 0.2 + 16e-3 = 0.216.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub10(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub10_temp0 = 0.0;
			double sub10_temp1 = 0.0;
			
			HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSP_Executed = true;
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.FSMPressure) && (IsLoadCaseBSP_OK(rlsdef)) && (fT_OK(shipHM, rlsdef, out sub10_temp0)) && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out sub10_temp1));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub10_temp1 * (0.2 + ((8.0 + (16.0 * sub10_temp0))) * Math.Pow(10.0, -3.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// BSR-case fatigue fp for sea pressure: fp = fR * (0.21 + 0.04*fT - (12*fT - 2) * B *
		/// 1e-4). For example, with fT = 0.5, B = 40 and fR = 1, fp = 0.23 - 4 * 40e-4 = 0.214.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub11(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub11_temp0 = 0.0;
			double sub11_temp1 = 0.0;
			double sub11_temp2 = 0.0;
			
			HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureBSR_Executed = true;
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.FSMPressure) && (IsLoadCaseBSR_OK(rlsdef)) && (fT_OK(shipHM, rlsdef, out sub11_temp0)) && (B_OK(shipHM, out sub11_temp1)) && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out sub11_temp2));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub11_temp2 * (0.21 + (0.04 * sub11_temp0) - (((12.0 * sub11_temp0) - 2.0)) * sub11_temp1 * Math.Pow(10.0, -4.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// HSM-case fatigue fp for sea pressure. It uses the same expression as the FSM case, fp =
		/// fR * (0.21 + 0.02*fT + (6 - 4*fT) * L * 1e-5), and differs only in the load case test.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub12(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub12_temp0 = 0.0;
			double sub12_temp1 = 0.0;
			
			HSR_Ch4_Sc5_ExternalPressure_Fp_OKFatigueSeaPressureHSM_Executed = true;
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.FSMPressure) && (IsLoadCaseHSM_OK(rlsdef)) && (fT_OK(shipHM, rlsdef, out sub12_temp0)) && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out sub12_temp1));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub12_temp1 * (0.21 + (0.02 * sub12_temp0) + ((6.0 - (4 * sub12_temp0))) * shipHM.MainDimensions.L * Math.Pow(10.0, -5.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// Fatigue fp for vertical acceleration. It is scaled by ffa, not by fR: fp = ffa * (0.27 -
		/// (17 - 8*fT) * L * 1e-5). For example, with ffa = 1, fT = 0.5 and L = 250, fp = 0.27 - 13
		/// * 250e-5 = 0.2375.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub13(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub13_temp0 = 0.0;
			double sub13_temp1 = 0.0;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWSF_Executed = true;
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.AccVertical) && (fT_OK(shipHM, rlsdef, out sub13_temp0)) && (ffa_OK(out sub13_temp1));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub13_temp1 * (0.27 - ((17.0 - (8.0 * sub13_temp0))) * shipHM.MainDimensions.L * Math.Pow(10.0, -5.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// Fatigue fp for the torsional case, scaled by ffa: fp = ffa * (0.2 + (5*fT - 4.25) * B *
		/// 1e-4). For example, with fT = 0.5 and B = 40, the bracket is -1.75, so fp = 0.2 - 0.007
		/// = 0.193.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub14(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub14_temp0 = 0.0;
			double sub14_temp1 = 0.0;
			double sub14_temp2 = 0.0;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueTorsionalWM_Executed = true;
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.GMTorsionalWM) && (fT_OK(shipHM, rlsdef, out sub14_temp0)) && (B_OK(shipHM, out sub14_temp1)) && (ffa_OK(out sub14_temp2));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub14_temp2 * (0.2 + (((5.0 * sub14_temp0) - 4.25)) * sub14_temp1 * Math.Pow(10.0, -4.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// Fatigue fp for roll acceleration: fp = fR * (0.23 - 4 * fT * B * 1e-4). For example,
		/// with fT = 0.5, B = 40 and fR = 1, fp = 0.23 - 0.008 = 0.222.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub15(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub15_temp0 = 0.0;
			double sub15_temp1 = 0.0;
			double sub15_temp2 = 0.0;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollAcc_Executed = true;
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.RollAcc) && (fT_OK(shipHM, rlsdef, out sub15_temp0)) && (B_OK(shipHM, out sub15_temp1)) && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out sub15_temp2));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub15_temp2 * (0.23 - (4.0 * sub15_temp0 * sub15_temp1 * Math.Pow(10.0, -4.0)));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// Fatigue fp for pitch acceleration: fp = fR * (0.28 - (5 + 6*fT) * L * 1e-5). For
		/// example, with fT = 0.5, L = 250 and fR = 1, fp = 0.28 - 8 * 250e-5 = 0.26.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub16(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub16_temp0 = 0.0;
			double sub16_temp1 = 0.0;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchAcc_Executed = true;
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.PitchAcc) && (fT_OK(shipHM, rlsdef, out sub16_temp0)) && (f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out sub16_temp1));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub16_temp1 * (0.28 - ((5.0 + (6.0 * sub16_temp0))) * shipHM.MainDimensions.L * Math.Pow(10.0, -5.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// Fatigue fp for vertical wave bending moment. It is the product of ffa, f_vib and the
		/// bracket: fp = ffa * fvib * (0.27 - (6 + 4*fT) * L * 1e-5). For example, with both
		/// factors at 1, fT = 0.5 and L = 250, fp = 0.27 - 8 * 250e-5 = 0.25.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fp_OK_Sub17(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, fpEnum calc, out double fp)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","calc"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,calc});
			
			fp = default;
			double sub17_temp0 = 0.0;
			double sub17_temp1 = 0.0;
			double sub17_temp2 = 0.0;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueVerticalWBM_Executed = true;
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue) && (calc == fpEnum.VBM1) && (fT_OK(shipHM, rlsdef, out sub17_temp0)) && (f_vib_OK(shipHM, out sub17_temp1)) && (ffa_OK(out sub17_temp2));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fp = sub17_temp2 * sub17_temp1 * (0.27 - ((6.0 + (4.0 * sub17_temp0))) * shipHM.MainDimensions.L * Math.Pow(10.0, -5.0));
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fp"},new object[]{fp});
			
			return result;
		}
#endif
		/// <summary>
		/// Bilge keel factor for a ship without bilge keels: fBK = 1.2. This rule and the next are
		/// picked only by their own predicates. If neither predicate holds, no fBK is produced.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fBK_OK_Sub1(Ship shipHM, out double fBK)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			
			fBK = default;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithoutBilgeKeel_Executed = true;
			result = (IsNotShipWithBilgeKeel_OK(shipHM));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fBK = 1.2;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fBK"},new object[]{fBK});
			
			return result;
		}
#endif
		/// <summary>
		/// Bilge keel factor for a ship with bilge keels: fBK = 1.0.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fBK_OK_Sub2(Ship shipHM, out double fBK)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			
			fBK = default;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_FBK_OKCoefficientWithBilgeKeel_Executed = true;
			result = (IsShipWithBilgeKeel_OK(shipHM));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fBK = 1.0;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fBK"},new object[]{fBK});
			
			return result;
		}
#endif
		/// <summary>
		/// Roll period computed from kr and GM, used only when the scenario gives Tr as exactly 0:
		/// Tr = 2.3 * pi * kr / sqrt(g * GM). For example, with kr = 15, GM = 2, pi = 3.1416 and g
		/// = 9.81, Tr = 108.38 / 4.429 ≈ 24.5.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool Tr_OK_Sub1(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads});
			
			Tr = default;
			double sub1_temp0 = 0.0;
			double sub1_temp1 = 0.0;
			double sub1_temp2 = 0.0;
			double sub1_temp3 = 0.0;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodFromGMAndKr_Executed = true;
			// The test is exact equality on a double, so a tiny nonzero Tr does not select this
			// rule. A negative Tr matches neither this rule nor the specified-period rule.
			result = (rlsdef.Tr == 0) && (kr_OK(rlsdef, out sub1_temp0)) && (GM_OK(rlsdef, out sub1_temp1)) && (pi_OK(HSRCommon, out sub1_temp2)) && (g_OK(HSRCommon, out sub1_temp3));
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					// In double arithmetic, GM = 0 gives an infinite Tr and a negative GM gives
					// NaN. Neither throws, so the catch below does not see them.
					Tr = (2.3 * sub1_temp2 * sub1_temp0) / Math.Sqrt(sub1_temp3 * sub1_temp1);
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"Tr"},new object[]{Tr});
			
			return result;
		}
#endif
		/// <summary>
		/// Roll period taken directly from the scenario whenever it is positive. This rule and the
		/// computed one exclude each other for any Tr other than a negative value.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool Tr_OK_Sub2(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Tr)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads"}, new object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads});
			
			Tr = default;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Tr_OKRollPeriodSpecified_Executed = true;
			result = (rlsdef.Tr > 0);
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					Tr = rlsdef.Tr;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"Tr"},new object[]{Tr});
			
			return result;
		}
#endif
		/// <summary>
		/// fps rule for the case where loadApplication equals 3, which returns the fixed value
		/// 1E66. The strength fp rule copies this value into fp unchanged when it applies.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.76.cs
		private bool fps_OK_Sub1(Ship shipHM, RLOAD_SCENARIO rlsdef, out double fps)
		{
			bool result = false;
			bool serviceRulesLogging = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.AdvancedLogging);
			if ((rts != null) && rts.ExhaustiveEvaluation) { }
			if (serviceRulesLogging) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"shipHM","rlsdef"}, new object[]{shipHM,rlsdef});
			
			fps = default;
			
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fps_OKFatigue_Executed = true;
			// Only the value 3 matches here. Any other loadApplication makes this rule false and
			// leaves fps at 0.
			result = (rlsdef.loadApplication == 3);
			if (result)
			{
				if (serviceRulesLogging) _TrueLog();
				
				try
				{
					fps = 1E66;
				}
				catch(Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (serviceRulesLogging) _FalseLog();
				result = false;
			}
			
			if (serviceRulesLogging) rts.ExitPredicate(new string[]{"fps"},new object[]{fps});
			
			return result;
		}
#endif
	}
}
