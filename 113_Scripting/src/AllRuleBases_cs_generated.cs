/*
 * Computes alternative rule branches for internal pressures in flooded and harbour conditions, the
 * dynamic pressure in a flooded watertight segment, a partly filled hold's cargo height at
 * centreline, and a centre-of-gravity height. Every method has the same shape: it opens a trace
 * when the runtime service rts is at level 2, zeroes its out values, sets a shared _Executed flag,
 * and evaluates a short-circuit chain of helper predicates whose out values feed later terms. Only
 * when the whole chain is true does it run its formula, inside a try block that logs exceptions
 * instead of rethrowing them. The bool result says whether that branch applied. Out values stay at
 * zero, or at whatever the chain set before it stopped.
 */
using System;
using System.Runtime.Serialization.Json;
using System.Reflection;

using GALDALOR.BRIX.Rules;

using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using static System.Math;

namespace Scripting {
	public partial class AllRuleBases {

		/// <summary>
		/// Branch for a segment that IsSegmentOpen_OK accepts: it returns true with Pfs at zero, so
		/// no static flooding pressure is assigned. When that check fails it returns false, and Pfs
		/// is still the 0.0 set on entry.
		/// </summary>
		private bool Pfs_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double hDamage, double zl, bool isWatertight, out double Pfs) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			// Tracing happens only when a runtime service exists and its ServiceLevel casts to 2.
			// With rts null, every trace call below is skipped, so the predicate still evaluates
			// without a runtime.
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				// The name array and the value array are parallel and must stay in parameter
				// order. Out values are reported separately by ExitPredicate at the end.
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "HSRCommon", "hDamage", "zl", "isWatertight",], [shipHM, HSRCommon, hDamage, zl, isWatertight,]);
			}
			Pfs = 0.0d;

			// The flag is set before the condition is tested, so it records that this branch was
			// tried, not that it matched.
			HSR_Ch4_Sc6_InternalPressuresAndForces_Pfs_OKStaticPressureInFloodedCondition2_Executed = true;
			pCond = IsSegmentOpen_OK(isWatertight);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					Pfs = 0.0d;
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			// Reached on both outcomes, so when tracing is on every EnterPredicate is paired with
			// an exit that shows the final Pfs.
			if (__traceIsEnabled) {rts.ExitPredicate(["Pfs",], [Pfs,]);}
			return pCond;
		}

		/// <summary>
		/// Static pressure in a flooded watertight segment: rho_l times g times the height from z
		/// up to D. Example: rho_l 1.025, g 9.81, D 20 and z 5 give 1.025 × 9.81 × 15 ≈ 150.83.
		/// </summary>
		private bool Pfs_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, double hDamage, double zl, bool isWatertight, out double Pfs) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "HSRCommon", "hDamage", "zl", "isWatertight",], [shipHM, HSRCommon, hDamage, zl, isWatertight,]);
			}
			Pfs = 0.0d;
			double rho_l = 0.0d;
			double g = 0.0d;
			double D = 0.0d;
			double z = 0.0d;

			HSR_Ch4_Sc6_InternalPressuresAndForces_Pfs_OKStaticPressureInFloodedCondition_Executed = true;
			try {
				// Read before the condition so the formula can use it. If the read fails, the
				// exception is logged, D stays 0.0 and the condition chain still runs.
				D = shipHM.MainDimensions.Dll;
			}catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// The && chain stops at the first false helper, which leaves later out values such as
			// g or z at 0.0. Their values are only used when all four helpers succeed.
			pCond = IsSegmentWatertight_OK(isWatertight) && rho_seawater_OK(HSRCommon, out rho_l) && g_OK(HSRCommon, out g) && z_OK(zl, out z);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					Pfs = rho_l * g * (D - z);
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["Pfs",], [Pfs,]);}
			return pCond;
		}

		/// <summary>
		/// Counterpart of Pfs_OK_Sub1 for the dynamic term: a segment that IsSegmentOpen_OK accepts
		/// yields true with Pfd equal to zero.
		/// </summary>
		private bool Pfd_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double x_dist, double yl, double zl, double hDamage, double deckHeightAtCL, bool isWatertight, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double Pfd) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "hDamage", "deckHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank",], [shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, hDamage, deckHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank,]);
			}
			Pfd = 0.0d;


			HSR_Ch4_Sc6_InternalPressuresAndForces_Pfd_OKDynamicPressureInFloodedCondition2_Executed = true;
			pCond = IsSegmentOpen_OK(isWatertight);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					Pfd = 0.0d;
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["Pfd",], [Pfd,]);}
			return pCond;
		}

		/// <summary>
		/// Dynamic pressure in a flooded watertight segment. The condition chain depends on its
		/// order: zg, xg and yg must exist before the accelerations, and the accelerations before
		/// ReferencePoint_OK. Its zRP must then exist before z0 and the two full_*_flooded factors.
		/// Each of these reads an out value set earlier in the same chain.
		/// </summary>
		private bool Pfd_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double x_dist, double yl, double zl, double hDamage, double innerBottomHeightAtCL, bool isWatertight, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double Pfd) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "compartment", "HSRCommon", "compLoad", "x_dist", "yl", "zl", "hDamage", "innerBottomHeightAtCL", "isWatertight", "rlsdef", "HSRDesignLoads", "pressureData", "assessment", "k", "isCurrentTank",], [shipHM, compartment, HSRCommon, compLoad, x_dist, yl, zl, hDamage, innerBottomHeightAtCL, isWatertight, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank,]);
			}
			Pfd = 0.0d;
			double rho_l = 0.0d;
			double a_x = 0.0d;
			double x = 0.0d;
			double a_y = 0.0d;
			double y = 0.0d;
			double a_z = 0.0d;
			double zg = 0.0d;
			double x0 = 0.0d;
			double y0 = 0.0d;
			double z0 = 0.0d;
			double fbeta = 0.0d;
			double B = 0.0d;
			double f_ull_l = 0.0d;
			double f_ull_t = 0.0d;
			double xg = 0.0d;
			double yg = 0.0d;
			double z = 0.0d;
			double zRP = 0.0d;

			HSR_Ch4_Sc6_InternalPressuresAndForces_Pfd_OKDynamicPressureInFloodedCondition_Executed = true;
			try {
				// Read before the chain because z_0FD_OK and both full_*_flooded_OK helpers take B
				// as input. A failed read is logged and B stays 0.0.
				B = shipHM.MainDimensions.Dll;
			}catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			// The compartment is cast to CompartmentData, and its yCg and zCg are multiplied by
			// 1000 before going to yG_OK and zG_OK. These reads sit outside any try, so an
			// exception raised while making them propagates to the caller instead of being logged.
			pCond = IsSegmentWatertight_OK(isWatertight) && fBeta_OK(shipHM, rlsdef, assessment, out fbeta) && rho_seawater_OK(HSRCommon, out rho_l) && x_OK(shipHM, x_dist, out x) && y_OK(yl, out y) && z_OK(zl, out z) && xG_OK(shipHM, ((CompartmentData)compartment).xCg, out xg) && yG_OK(((CompartmentData)compartment).yCg * 1000.0d, out yg) && zG_OK(compLoad, innerBottomHeightAtCL, ((CompartmentData)compartment).zCg * 1000.0d, out zg) && aX_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zg, out a_x) && aY_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, zg, out a_y) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xg, yg, out a_z) && ReferencePoint_OK(compartment, a_x, a_y, a_z, out x0, out y0, out zRP) && z_0FD_OK(B, zRP, out z0) && full_l_flooded_OK(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, zRP, B, out f_ull_l) && full_t_flooded_OK(shipHM, compartment, HSRCommon, zl, rlsdef, HSRDesignLoads, assessment, zRP, B, out f_ull_t);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					// Each axis adds acceleration times the distance from the load point to the
					// reference point, and the longitudinal and transverse terms are scaled by
					// their factors. Example: fbeta 1, rho_l 1.025, a_z 2, z0 10, z 4, f_ull_l
					// 0.5, a_x 1, x0 3, x 1, f_ull_t 0.5, a_y 2, y0 −2 and y 1 give 1.025 × (12 +
					// 1 − 3) = 10.25.
					Pfd = fbeta * rho_l * (a_z * (z0 - z) + f_ull_l * a_x * (x0 - x) + f_ull_t * a_y * (y0 - y));
					// The intermediate terms are copied into one of four slot sets in
					// pressureData, chosen by isCurrentTank and k (current or adjacent tank, k
					// equal to 1 or 2). Any other k stores nothing, and Pfd is still returned. Pfd
					// is assigned before this, so an exception while storing is logged and the
					// method still returns true with Pfd set.
					if (isCurrentTank && k == 1){
						pressureData.a_x_curr_1 = a_x;
						pressureData.a_y_curr_1 = a_y;
						pressureData.a_z_curr_1 = a_z;
						pressureData.f_ull_l_curr_1 = f_ull_l;
						pressureData.f_ull_t_curr_1 = f_ull_t;
						pressureData.x0_curr_1 = x0;
						pressureData.y0_curr_1 = y0;
						pressureData.z0_curr_1 = z0;
						pressureData.fbeta_curr_1 = fbeta;
						pressureData.rho_l_curr_1 = rho_l;
					}else if (isCurrentTank && k == 2){
						pressureData.a_x_curr_2 = a_x;
						pressureData.a_y_curr_2 = a_y;
						pressureData.a_z_curr_2 = a_z;
						pressureData.f_ull_l_curr_2 = f_ull_l;
						pressureData.f_ull_t_curr_2 = f_ull_t;
						pressureData.x0_curr_2 = x0;
						pressureData.y0_curr_2 = y0;
						pressureData.z0_curr_2 = z0;
						pressureData.fbeta_curr_2 = fbeta;
						pressureData.rho_l_curr_2 = rho_l;
					}else if (!isCurrentTank && k == 1){
						pressureData.a_x_adj_1 = a_x;
						pressureData.a_y_adj_1 = a_y;
						pressureData.a_z_adj_1 = a_z;
						pressureData.f_ull_l_adj_1 = f_ull_l;
						pressureData.f_ull_t_adj_1 = f_ull_t;
						pressureData.x0_adj_1 = x0;
						pressureData.y0_adj_1 = y0;
						pressureData.z0_adj_1 = z0;
						pressureData.fbeta_adj_1 = fbeta;
						pressureData.rho_l_adj_1 = rho_l;
					}else if (!isCurrentTank && k == 2){
						pressureData.a_x_adj_2 = a_x;
						pressureData.a_y_adj_2 = a_y;
						pressureData.a_z_adj_2 = a_z;
						pressureData.f_ull_l_adj_2 = f_ull_l;
						pressureData.f_ull_t_adj_2 = f_ull_t;
						pressureData.x0_adj_2 = x0;
						pressureData.y0_adj_2 = y0;
						pressureData.z0_adj_2 = z0;
						pressureData.fbeta_adj_2 = fbeta;
						pressureData.rho_l_adj_2 = rho_l;
					}
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["Pfd",], [Pfd,]);}
			return pCond;
		}

		/// <summary>
		/// Harbour static case for liquid cargo: the pressure is pls from Pls_OK, floored at zero.
		/// Example: pls −5 gives pI 0.
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pI) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment",], [shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment,]);
			}
			pI = 0.0d;
			double pls = 0.0d;
			double pST = 0.0d;

			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = true;
			pCond = IsHarbourSCondition_OK(rlsdef) && IsLiquidCargo_OK(((CompartmentLoad)compLoad).LoadType) && Pls_OK(shipHM, HSRCommon, compartment, compLoad, zl, isWaterTight, rlsdef, assessment, out pls);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					pI = Max(pls, 0.0d);
					// Only for assessment type 0 is pST also evaluated, and the larger of the two
					// values is kept; for example, pI 0 and pST 12 give 12. The bool returned by
					// pST_OK is not checked, and its out value is taken as written. If pST_OK
					// throws, pI keeps the floored pls.
					if (assessment == (RuleInterfaces.CSRH.AssessmentType)0){
						pST_OK(shipHM, compartment, compLoad, zl, isWaterTight, rlsdef, HSRDesignLoads, assessment, out pST);
						pI = Max(pI, pST);
					}
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["pI",], [pI,]);}
			return pCond;
		}

		/// <summary>
		/// Flooded static pressure: the larger of pfs from Pfs_OK and, for a watertight
		/// compartment, rho_l × g × Db with Db from D0_OK. Example: rho_l 1.025, g 9.81 and Db 10
		/// give about 100.55, so with pfs 150.83 the result is 150.83. For a non-watertight
		/// compartment the second term is zero, so pI is max(pfs, 0).
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pI) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment",], [shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment,]);
			}
			pI = 0.0d;
			double pfs = 0.0d;
			double rho_l = 0.0d;
			double g = 0.0d;
			double hDamage = 0.0d;
			double Db = 0.0d;

			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = true;
			try {
				// prCSDimensions is dereferenced inside a try. A failure here is logged, hDamage
				// stays 0.0, and the condition chain still runs.
				hDamage = prCSDimensions.hDamage;
			}catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			pCond = IsFloodedCondition_OK(rlsdef) && Pfs_OK(shipHM, HSRCommon, hDamage, zl, isWaterTight, out pfs) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_l) && D0_OK(shipHM, out Db);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					if (isWaterTight){
						pI = rho_l * g * Db;
					}else{
						pI = 0.0d;
					}
					pI = Max(pfs, pI);
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["pI",], [pI,]);}
			return pCond;
		}

		/// <summary>
		/// Harbour static case for dry bulk: pbs from Pbs_OK floored at zero, with the inner-bottom
		/// height at centreline passed in as hDB.
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pI) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment",], [shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment,]);
			}
			pI = 0.0d;
			double pbs = 0.0d;
			double hDB = 0.0d;

			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = true;
			try {
				hDB = prCSDimensions.InnerBottomHeightCL;
			}catch (Exception ex) {
				_PreActionExceptionLog(ex);
			}
			pCond = IsHarbourSCondition_OK(rlsdef) && IsDryBulkCargo_OK(((CompartmentLoad)compLoad).LoadType) && Pbs_OK(shipHM, compartment, compLoad, level1Pos, level2Pos, slope, hDB, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out pbs);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					pI = Max(pbs, 0.0d);
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["pI",], [pI,]);}
			return pCond;
		}

		/// <summary>
		/// Empty-hold branch: its condition is the constant true, so it matches any input and
		/// returns pI equal to 0.
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pI) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "compartment", "compLoad", "prCSDimensions", "x", "yl", "zl", "isWaterTight", "level1Pos", "slope", "level2Pos", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment",], [shipHM, compartment, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment,]);
			}
			pI = 0.0d;

			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = true;
			pCond = true;
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					pI = 0.0d;
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["pI",], [pI,]);}
			return pCond;
		}

		/// <summary>
		/// Centreline cargo height for a partly filled hold when h1 from h1_pfch_OK is negative:
		/// hC_CL = h11_pfch + h2, with h2 from h22_pfch_OK and the width B2 from B2_pfch_OK.
		/// Example: h11_pfch 4 and h2 1 give 5.
		/// </summary>
		private bool hC_CL_pfch_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double B2, out double hC_CL) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads",], [shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads,]);
			}
			B2 = 0.0d;
			hC_CL = 0.0d;
			double h1 = 0.0d;
			double h11_pfch = 0.0d;
			double h2 = 0.0d;

			HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1LessThan0_Executed = true;
			// h1 is tested right after it is produced. When h1 is zero or positive, the chain
			// stops there and both outputs stay 0.0; hC_CL_pfch_OK_Sub2 tests the opposite sign on
			// the same inputs. A NaN h1 fails both tests.
			pCond = h1_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h1) && h1 < 0.0d && h11_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h11_pfch) && h22_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h2) && B2_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out B2);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					hC_CL = h11_pfch + h2;
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["B2", "hC_CL",], [B2, hC_CL,]);}
			return pCond;
		}

		/// <summary>
		/// When h1 is zero or positive, the height is the hopper height plus h1 plus h2, and B2
		/// becomes the mean hold width from Bh_OK. Example: hHPL 1.5, h1 2 and h2 3 give 6.5.
		/// </summary>
		private bool hC_CL_pfch_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, RuleInterfaces.CSRH.CrossSectionDimensions csDimensions, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double B2, out double hC_CL) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "rlsdef", "HSRDesignLoads",], [shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads,]);
			}
			B2 = 0.0d;
			hC_CL = 0.0d;
			double h1 = 0.0d;
			double hHPL = 0.0d;
			double h2 = 0.0d;

			HSR_Ch4_Sc6_InternalPressuresAndForces_HC_CL_Pfch_OKHCAtCLPartlyFilledCargoHoldH1GreaterOrEqualTo0_Executed = true;
			// hHPL is derived from the hopper's bottom and top z values. Unlike the negative-h1
			// branch, h2 comes from h2_pfch_OK with a shorter argument list.
			pCond = h1_pfch_OK(shipHM, HSRCommon, compData, compLoad, csDimensions, rlsdef, HSRDesignLoads, out h1) && h1 >= 0.0d && hHPL_OK(csDimensions.ZBotHopper, csDimensions.ZTopHopper, out hHPL) && h2_pfch_OK(shipHM, HSRCommon, compLoad, csDimensions, HSRDesignLoads, out h2) && Bh_OK(csDimensions.bHoldMean, out B2);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					hC_CL = hHPL + h1 + h2;
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["B2", "hC_CL",], [B2, hC_CL,]);}
			return pCond;
		}

		/// <summary>
		/// Centre of gravity for a dry bulk load whose type casts to 7 or 8: the midpoint between
		/// the inner bottom hDB and the filling height. zCg is ignored here. Example: hDB 2 and
		/// FillingHeight 10 give hB 8 and zg 6.
		/// </summary>
		private bool zG_OK_Sub1(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double innerBottomHeightAtCL, double zCg, out double zg) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["compLoad", "innerBottomHeightAtCL", "zCg",], [compLoad, innerBottomHeightAtCL, zCg,]);
			}
			zg = 0.0d;
			double hDB = 0.0d;
			double hB = 0.0d;

			HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityPartlyFilledBulkCargoHold_Executed = true;
			// The load type is checked twice, by IsDryBulkCargo_OK and by the explicit 7-or-8
			// test. zG_OK_Sub2 negates exactly these two tests, so on load type alone only one of
			// the pair can match, though this branch can still fail on hDB_OK.
			pCond = IsDryBulkCargo_OK(((CompartmentLoad)compLoad).LoadType) && (((CompartmentLoad)compLoad).LoadType == (CompLoadTypeEnum)7 || ((CompartmentLoad)compLoad).LoadType == (CompLoadTypeEnum)8) && hDB_OK(innerBottomHeightAtCL, out hDB);
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					// hB is the filled depth above the inner bottom, and half of it is added to
					// hDB to reach the midpoint of that depth.
					hB = ((CompartmentLoad)compLoad).FillingHeight - hDB;
					zg = hDB + hB / 2.0d;
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["zg",], [zg,]);}
			return pCond;
		}

		/// <summary>
		/// Every load not covered by the 7-or-8 bulk case uses the given centre of gravity divided
		/// by 1000; for example, zCg 8500 gives zg 8.5. Pfd_OK_Sub2 hands zG_OK the compartment zCg
		/// multiplied by 1000, which this division reverses if the value arrives unchanged.
		/// </summary>
		private bool zG_OK_Sub2(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double innerBottomHeightAtCL, double zCg, out double zg) {
			bool pCond = false;
			if (rts != null) {
				_ = rts.ExhaustiveEvaluation;
			}
			bool __traceIsEnabled = rts != null && rts.ServiceLevel == (GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel)2;
			if (__traceIsEnabled) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), ["compLoad", "innerBottomHeightAtCL", "zCg",], [compLoad, innerBottomHeightAtCL, zCg,]);
			}
			zg = 0.0d;

			HSR_Ch4_DesignLoads_GetFromLocalStruct_ZG_OKCentreOfGravityGeneral_Executed = true;
			// && binds tighter than ||, so this reads: not dry bulk, or dry bulk with a type other
			// than 7 and 8.
			pCond = !IsDryBulkCargo_OK(((CompartmentLoad)compLoad).LoadType) || ((CompartmentLoad)compLoad).LoadType != (CompLoadTypeEnum)7 && ((CompartmentLoad)compLoad).LoadType != (CompLoadTypeEnum)8;
			if (pCond) {
				if (__traceIsEnabled) {
					_TrueLog();
				}
				try {
					zg = zCg / 1000.0d;
				}catch (Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}else if(!pCond) {
				if (__traceIsEnabled) {
					_FalseLog();
				}
				pCond = false;
			}
			if (__traceIsEnabled) {rts.ExitPredicate(["zg",], [zg,]);}
			return pCond;
		}
	}
}
