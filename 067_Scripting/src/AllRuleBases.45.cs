using System;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases {
		
		/// <summary>
		/// When this is null, every method skips tracing and runs the rule logic unchanged.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private IRuleRuntimeServices rts;
#endif
				
		
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed;
#endif
		/// <summary>
		/// Flooded-side pressure on a transverse bulkhead. It comes from compLoadFlooded and
		/// compDataFlooded, and only then is it combined with the non-flooded side. Returns false
		/// with P_R = 0 when the flooded load is neither dry bulk with all its inputs available nor
		/// flooding water.
		/// </summary>
		public bool P_R_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataFlooded, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataNonFlooded, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoadFlooded, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoadNonFlooded, double yl, double zl, double innerBottomHeightAtCL, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, double D1, out double P_R) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			// Tracing happens only at the ReSTS service level. Each EnterPredicate must be matched
			// by the ExitPredicate below, and its name and value arrays must stay aligned by
			// index.
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "loadingCondition", "HSRCommon", "compDataFlooded", "compDataNonFlooded", "compLoadFlooded", "compLoadNonFlooded", "yl", "zl", "innerBottomHeightAtCL", "rlsdef", "HSRDesignLoads", "D1"}, new object[] {shipHM, loadingCondition, HSRCommon, compDataFlooded, compDataNonFlooded, compLoadFlooded, compLoadNonFlooded, yl, zl, innerBottomHeightAtCL, rlsdef, HSRDesignLoads, D1});
			}
			P_R = 0;
			double z_ = 0;
			double P_bs_trvbhd = 0;
			double K_C_f_ = 0;
			double hC_ = 0;
			double rhoC = 0;
			double h_bdb = 0;
			double z_bf_s_trvbhd = 0;
			double gv = 0;
			double angleOfRepose = 0;
			double permeability = 0;
			double P_bf_s_trvbhd = 0;
			// The executed flag is set on entry, before any input is read, so it records that the
			// method was called and not that it succeeded.
			HSR_Ch4_Sc6_InternalPressuresAndForces_P_R_OKResultantPressureFloodingTrvBHD_Executed = true;
			try {
				// These defaults must be set before the gate, because the flooding-water path
				// skips the calls that would set angleOfRepose, permeability and hC_. If the
				// Density read throws, rhoC stays 0 and evaluation still continues.
				gv = 1.025;
				angleOfRepose = 0;
				hC_ = 0;
				permeability = 1;
				P_R = 0;
				rhoC = compLoadFlooded.Density;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// && binds tighter than ||, so flooding water is an alternative to the whole dry bulk
			// chain, not just to its last step. The K_C_f_, hDB, z, z_F and P_bf_s steps must
			// succeed on both paths. On the flooding path, angleOfRepose, permeability and hC_
			// keep the values set above, since those calls are skipped. A dry bulk step that runs
			// and fails has still assigned its out value before IsFlooded_OK is tried.
			if ((IsDryBulkCargo_OK(compLoadFlooded.LoadType) && AngleOfRepose_OK(compLoadFlooded, out angleOfRepose) && Permeability_OK(compLoadFlooded, out permeability) && hC_OK(shipHM, HSRCommon, compDataFlooded, compLoadFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC_) || IsFlooded_OK(compLoadFlooded.LoadType)) && (K_C_f_OK(angleOfRepose, out K_C_f_) && hDB_OK(innerBottomHeightAtCL, out h_bdb) && z_OK(zl, out z_)) && (z_F_trvbhd_OK(shipHM.GeneralShipData.deadWeightLessThan50000t && shipHM.GeneralShipData.freeboardType == FreeboardTypeEnum.A, shipHM.GeneralShipData.BulkCargoLessThan1p78, IsForemostTransverseCorrugatedBulkhead_OK(HSRDesignLoads), D1, out z_bf_s_trvbhd) && P_bf_s_trvbhd_OK(hC_ + h_bdb, z_bf_s_trvbhd, h_bdb, z_, rhoC, gv, K_C_f_, permeability, out P_bf_s_trvbhd))) {
				returnValue = true;
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					// The non-flooded side is evaluated only after the flooded side passed. Its
					// own return value is not checked. P_R depends on loadingCondition.Condition,
					// so the same pressures can give different results in different conditions.
					P_bs_trvbhd_OK(shipHM, HSRCommon, compDataNonFlooded, compLoadNonFlooded, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out P_bs_trvbhd);
					P_R_trvbhd_OK(loadingCondition.Condition, P_bf_s_trvbhd, P_bs_trvbhd, out P_R);
				} catch(Exception ex2) {
					_TrueActionExceptionLog(ex2);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"P_R"}, new object[] {P_R});
			}
			return returnValue;
		}
		
		/// <summary>
		/// compDataNonFlooded comes before compDataFlooded here, the reverse of P_R_OK. Callers
		/// must match this order, because both have the same type and a swap compiles silently.
		/// </summary>
		public bool F_R_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataNonFlooded, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compDataFlooded, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoadFlooded, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoadNonFlooded, double yl, double zl, double innerBottomHeightAtCL, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, double s_C, double h_LS, double D1, out double F_R) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "loadingCondition", "HSRCommon", "compDataNonFlooded", "compDataFlooded", "compLoadFlooded", "compLoadNonFlooded", "yl", "zl", "innerBottomHeightAtCL", "rlsdef", "HSRDesignLoads", "s_C", "h_LS", "D1"}, new object[] {shipHM, loadingCondition, HSRCommon, compDataNonFlooded, compDataFlooded, compLoadFlooded, compLoadNonFlooded, yl, zl, innerBottomHeightAtCL, rlsdef, HSRDesignLoads, s_C, h_LS, D1});
			}
			F_R = 0;
			double z_ = 0;
			double z_bf_s_trvbhd = 0;
			double h_bdb = 0;
			double hC_ = 0;
			double K_C_f_ = 0;
			double P_bf_s_trvbhd = 0;
			double rhoC = 0;
			double gv = 0;
			double angleOfRepose = 0;
			double permeability = 0;
			double F_bf_s_trvbhd = 0;
			double F_bs_trvbhd = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_F_R_OKResultantForceFloodingTrvBHD_Executed = true;
			try {
				gv = 1.025;
				angleOfRepose = 0;
				hC_ = 0;
				permeability = 1;
				F_R = 0;
				rhoC = compLoadFlooded.Density;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// Same gate as P_R_OK, except that the depth passed to P_bf_s_trvbhd_OK is h_LS +
			// h_bdb instead of the z_OK result. z_OK still has to succeed for the gate to pass.
			if ((IsDryBulkCargo_OK(compLoadFlooded.LoadType) && AngleOfRepose_OK(compLoadFlooded, out angleOfRepose) && Permeability_OK(compLoadFlooded, out permeability) && hC_OK(shipHM, HSRCommon, compDataFlooded, compLoadFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC_) || IsFlooded_OK(compLoadFlooded.LoadType)) && (K_C_f_OK(angleOfRepose, out K_C_f_) && hDB_OK(innerBottomHeightAtCL, out h_bdb) && z_OK(zl, out z_)) && (z_F_trvbhd_OK(shipHM.GeneralShipData.deadWeightLessThan50000t && shipHM.GeneralShipData.freeboardType == FreeboardTypeEnum.A, shipHM.GeneralShipData.BulkCargoLessThan1p78, IsForemostTransverseCorrugatedBulkhead_OK(HSRDesignLoads), D1, out z_bf_s_trvbhd) && P_bf_s_trvbhd_OK(hC_ + h_bdb, z_bf_s_trvbhd, h_bdb, h_LS + h_bdb, rhoC, gv, K_C_f_, permeability, out P_bf_s_trvbhd))) {
				// Unlike P_R_OK, the method result here also depends on the force step itself. If
				// the force step fails, the non-flooded force and F_R are never computed.
				returnValue = F_bf_s_trvbhd_OK(hC_ + h_bdb, z_bf_s_trvbhd, s_C, rhoC, gv, K_C_f_, P_bf_s_trvbhd, h_bdb, h_LS, out F_bf_s_trvbhd);
			} else {
				returnValue = false;
			}
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					// F_bs_trvbhd_OK takes s_C and h_LS but no zl, so the non-flooded force does
					// not depend on the panel height.
					F_bs_trvbhd_OK(shipHM, HSRCommon, compDataNonFlooded, compLoadNonFlooded, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, s_C, h_LS, out F_bs_trvbhd);
					F_R_trvbhd_OK(loadingCondition.Condition, F_bf_s_trvbhd, F_bs_trvbhd, out F_R);
				} catch(Exception ex2) {
					_TrueActionExceptionLog(ex2);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"F_R"}, new object[] {F_R});
			}
			return returnValue;
		}
		
		private bool IsFlooded_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum load_type) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"load_type"}, new object[] {load_type});
			}
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsFlooded_OK_Executed = true;
			// Only clt_FloodingWater counts. Other load types fall through to the dry bulk checks
			// in the callers.
			returnValue = load_type == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.clt_FloodingWater;
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {}, new object[] {});
			}
			return returnValue;
		}
		
		private bool IsLiquidCargo_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"loadType"}, new object[] {loadType});
			}
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed = true;
			// Three load types count as liquid: clt_Liquid, clt_LiquidGas and clt_OilFuel.
			returnValue = loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.clt_Liquid || loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.clt_LiquidGas || loadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.clt_OilFuel;
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {}, new object[] {});
			}
			return returnValue;
		}
		
		public bool pInternalDeckDistributedLoad_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isDynamicLoadScenario, bool useEnvelopeAcc, out double xG, out double yG, out double aZ, out double p_dl_s, out double p_dl_d) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "level1Pos", "rlsdef", "HSRDesignLoads", "assessment", "isDynamicLoadScenario", "useEnvelopeAcc"}, new object[] {shipHM, HSRCommon, level1Pos, rlsdef, HSRDesignLoads, assessment, isDynamicLoadScenario, useEnvelopeAcc});
			}
			xG = 0;
			yG = 0;
			aZ = 0;
			p_dl_s = 0;
			p_dl_d = 0;
			double aZenv_ = 0;
			double g = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDeckDistributedLoad_OKLoadCarriedOnInternalDeck_Executed = true;
			// aZenv_OK and g_OK must succeed even when the envelope value or the dynamic part is
			// not used later.
			if (IsDistributedLoad_OK(HSRDesignLoads) && pInternalDistributedLoad_OK(HSRDesignLoads, level1Pos, out p_dl_s) && xG_DistributedLoad_OK(shipHM, HSRDesignLoads, out xG) && yG_DistributedLoad_OK(HSRDesignLoads, out yG) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZ) && aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xG, yG, out aZenv_) && g_OK(HSRCommon, out g)) {
				returnValue = true;
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					if (isDynamicLoadScenario) {
						if (useEnvelopeAcc) {
							// Dynamic pressure scales the static pressure by aZ / g. For example,
							// aZ = 4.905, g = 9.81 and p_dl_s = 10 give p_dl_d = 5. A g of 0 gives
							// infinity or NaN here, not an exception.
							p_dl_d = aZenv_ / g * p_dl_s;
							// aZ is overwritten so that the reported acceleration is the one
							// actually used for p_dl_d.
							aZ = aZenv_;
						} else {
							p_dl_d = aZ / g * p_dl_s;
						}
					} else {
						// In a static scenario only p_dl_d is zeroed. aZ is still reported from
						// aZ_OK.
						p_dl_d = 0;
					}
				} catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"xG", "yG", "aZ", "p_dl_s", "p_dl_d"}, new object[] {xG, yG, aZ, p_dl_s, p_dl_d});
			}
			return returnValue;
		}
		
		/// <summary>
		/// Always returns true. If reading HSRDesignLoads throws, pS stays 0 and the result is
		/// still true.
		/// </summary>
		private bool pInternalDistributedLoad_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, out double pS) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRDesignLoads", "level1Pos"}, new object[] {HSRDesignLoads, level1Pos});
			}
			pS = 0;
			double pS_ = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalDistributedLoad_OKStaticPressureForDistributedLoadDefinedByDesigner_Executed = true;
			try {
				pS_ = 0;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			returnValue = true;
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsLongitudinalCollisionBulkheadAftSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsLongitudinalCollisionBulkheadForwardSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsLongitudinalCollisionBulkheadPort || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsLongitudinalCollisionBulkheadStarBoardside || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsLongitudinalBoundaryBulkheadForwardSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsLongitudinalBoundaryBulkheadAftSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsAccentTransverseBulkheadAftSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsAccentTransverseBulkheadForwardSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsAccentTransverseBulkheadPort || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsAccentTransverseBulkheadStarBoardside || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsWashBulkheadForwardSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsWashBulkheadAftSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsBulkheadPlatingPlanelTransverseBulkheadAftSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsBulkheadPlatingPlanelTransverseBulkheadForwardSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsBulkheadPlatingPlanelTransverseBulkheadPort || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsBulkheadPlatingPlanelTransverseBulkheadStarBoardside) {
						pS_ = 2.5;
					} else if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsFrameDeckPanelAftSide || level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsPlatingDeckPanelForwardSide) {
						pS_ = 2.5;
					} else if (level1Pos == GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.stcsPlatingStrengthDeckPanelForwardSide) {
						// Only the forward-side strength deck panel gets the higher minimum of 8.
						pS_ = 8;
					}
					// The designer's value is raised to a position-dependent minimum. For example,
					// 1.8 on a listed bulkhead position gives 2.5. Positions not listed keep pS_ =
					// 0, so the designer's value is used as it is.
					pS = Math.Max(HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck, pS_);
				} catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"pS"}, new object[] {pS});
			}
			return returnValue;
		}
		
		public bool Pls_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Pls) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "compData", "compLoad", "zl", "isWaterTight", "HSRCommon", "rlsdef", "assessment"}, new object[] {shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment});
			}
			Pls = 0;
			double hp_mm = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Pls_OKFatigue_Executed = true;
			try {
				// Filling height is scaled by 1000 to millimetres, so 12.5 becomes 12500. If the
				// read throws, 0 is passed on.
				hp_mm = compLoad.FillingHeight * 1000.0;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			returnValue = Pls_Param_OK(shipHM, compLoad, zl, isWaterTight, HSRCommon, assessment, hp_mm, out Pls);
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"Pls"}, new object[] {Pls});
			}
			return returnValue;
		}
		
		private bool IsTankForLiquifiedGas_OK(GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum CSRCompType) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"CSRCompType"}, new object[] {CSRCompType});
			}
			HSR_Ch4_Sc6_InternalPressuresAndForces_IsTankForLiquifiedGas_OK_Executed = true;
			returnValue = CSRCompType == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TankForLiquifiedGas;
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {}, new object[] {});
			}
			return returnValue;
		}
		
		public bool zST_FromTable_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"ship", "compData", "pressureValveSettingS"}, new object[] {ship, compData, pressureValveSettingS});
			}
			z_ST = 0;
			double zBulkheadDeck = 0;
			bool isLfl = false;
			bool noBoundaryToSea = false;
			HSR_Ch4_Sc6_InternalPressuresAndForces_ZST_FromTable_OKTestingLoadHeight_Executed = true;
			try {
				// If these reads throw, isLfl and noBoundaryToSea stay false and the table lookup
				// runs with those values.
				isLfl = compData.IsCompartmentWithLFL_Prescriptive();
				noBoundaryToSea = compData.NoBoundaryToSea;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			returnValue = zBulkheadDeck_OK(ship, out zBulkheadDeck) && z_ST_OK_July2023(zBulkheadDeck, compData, pressureValveSettingS, isLfl, noBoundaryToSea, out z_ST);
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					// A user-defined testing height replaces the table value. This happens only
					// when the table calculation succeeded; otherwise the user value is ignored
					// and the method returns false.
					if (compData.IsmTestHeightUserInpDefined) {
						z_ST = compData.TestingLoadHeightUserInp;
					}
				} catch(Exception ex2) {
					_TrueActionExceptionLog(ex2);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"z_ST"}, new object[] {z_ST});
			}
			return returnValue;
		}
		
		public bool P_0_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, out double P_0) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "compData"}, new object[] {shipHM, compData});
			}
			P_0 = 0;
			double L = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_P_0BasicStaticPressure_Executed = true;
			try {
				L = shipHM.MainDimensions.L;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			returnValue = true;
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					// The air-overpressure check comes first, so it overrides the zero pressure
					// for cargo holds.
					if (compData.IsTankDesignedForEmptyingWithAirOverpressure) {
						P_0 = compData.P0_TanksDesignedForEmptyingWithAirOverpressure;
					} else if (IsBulkCargoHold_OK(compData.Type) || IsCargoHold_OK(compData.Type)) {
						P_0 = 0;
					} else if (L <= 50.0) {
						P_0 = 10.0;
					} else if (L < 100.0) {
						// This is linear between the two bounds and continuous at both ends: L =
						// 50 gives 10, L = 80 gives 19, L = 100 gives 25. If the L read threw, L
						// stays 0 and a non-hold compartment gets 10.
						P_0 = 0.3 * L - 5.0;
					} else {
						P_0 = 25.0;
					}
				} catch(Exception ex2) {
					_TrueActionExceptionLog(ex2);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"P_0"}, new object[] {P_0});
			}
			return returnValue;
		}
		
		public bool P_ls_4_OK(RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, bool isWaterTight, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double P_ls_4) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"HSRCommon", "compData", "compLoad", "zl", "isWaterTight", "assessment"}, new object[] {HSRCommon, compData, compLoad, zl, isWaterTight, assessment});
			}
			P_ls_4 = 0;
			double hp_mm = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_P_Ls_4_OKBallastWaterTanksOverfilling_Executed = true;
			try {
				// Same millimetre scaling as in Pls_OK.
				hp_mm = compLoad.FillingHeight * 1000.0;
			} catch(Exception ex) {
				_PreActionExceptionLog(ex);
			}
			returnValue = P_ls_4_Param_OK(HSRCommon, compData, compLoad, zl, isWaterTight, assessment, hp_mm, out P_ls_4);
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"P_ls_4"}, new object[] {P_ls_4});
			}
			return returnValue;
		}
		
		private bool h_fs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double xPosInmm, double yl, double zl, out double h_fs) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"shipHM", "compData", "compLoad", "xPosInmm", "yl", "zl"}, new object[] {shipHM, compData, compLoad, xPosInmm, yl, zl});
			}
			h_fs = 0;
			double Dll = 0;
			double dfs = 0;
			double y_fs = 0;
			double z_fs = 0;
			double alpha_heel = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_H_Fs_OKPressureHeightInFloodedCondition_Executed = true;
			returnValue = y_OK(yl, out y_fs) && z_OK(zl, out z_fs);
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					// Passenger ships use the bulkhead deck height in place of Dll.
					if (!shipHM.ApplicableRules.IsPassenger) {
						Dll = shipHM.MainDimensions.Dll;
					} else {
						Dll = shipHM.GeneralShipData.ZBulkheadDeck;
					}
					dfs = UtilityMethods.GetDeepestEqWLDamageInCL(shipHM, xPosInmm, yl);
					// GetHeelAngle is converted from degrees to radians before Sin and Cos are
					// applied.
					alpha_heel = UtilityMethods.GetHeelAngle(shipHM, xPosInmm, yl) * Math.PI / 180.0;
					// Takes the larger of the upright head (Dll - z) and the heeled head. Abs(y)
					// makes port and starboard give the same value. Example: Dll = 20, z = 5, y =
					// 10, dfs = 15, heel 10°: the heeled head is 10·0.174 + 10·0.985 = 11.58, so
					// h_fs = 15.
					h_fs = Math.Max(Dll - z_fs, Math.Abs(y_fs) * Math.Sin(alpha_heel) + (dfs - z_fs) * Math.Cos(alpha_heel));
				} catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"h_fs"}, new object[] {h_fs});
			}
			return returnValue;
		}
		
		public bool P_int_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType, bool isWaterTight, out double P_int) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"loadType", "isWaterTight"}, new object[] {loadType, isWaterTight});
			}
			P_int = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_P_Int_OKPressureInternalStructureInTanks_Executed = true;
			// isWaterTight is passed to IsSegmentOpen_OK. The fixed 12 applies only to a liquid
			// load in an open segment; otherwise the result is false and P_int stays 0.
			returnValue = IsLiquidLoad_OK(loadType) && IsSegmentOpen_OK(isWaterTight);
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					P_int = 12.0;
				} catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"P_int"}, new object[] {P_int});
			}
			return returnValue;
		}
		
		/// <summary>
		/// Always returns true.
		/// </summary>
		private bool P_drop_1_OK(double P_drop_1_in, out double P_drop_1) {
			bool returnValue = default(bool);
			if (rts != null) {
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool isInstrumented = rts != null && rts.ServiceLevel == RuntimeServiceLevel.ReSTS;
			if (isInstrumented) {
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] {"P_drop_1_in"}, new object[] {P_drop_1_in});
			}
			P_drop_1 = 0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_P_Drop_1_OKOverpressure_Executed = true;
			returnValue = true;
			if (returnValue) {
				if (isInstrumented) {
					_TrueLog();
				}
				try {
					// Floor of 25: an input of 18 gives 25, and 40 stays 40. A NaN input stays
					// NaN, because Math.Max propagates NaN.
					P_drop_1 = Math.Max(P_drop_1_in, 25);
				} catch(Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			} else if (!returnValue) {
				if (isInstrumented) {
					_FalseLog();
				}
				returnValue = false;
			}
			if (isInstrumented) {
				rts.ExitPredicate(new string[] {"P_drop_1"}, new object[] {P_drop_1});
			}
			return returnValue;
		}
		
	}
}
