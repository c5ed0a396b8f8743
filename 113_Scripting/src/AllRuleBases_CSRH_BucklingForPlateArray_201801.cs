/*
 * Computes bulk cargo and liquid load quantities for hull rule checks, such as angle of repose,
 * static and dynamic shear pressure on sloped plating, and the force on a corrugation. Most
 * methods are predicates: they return true when their rule applies and pass the computed value out
 * through an out parameter. The computing predicates join smaller _OK predicates with
 * short-circuit && chains, so each step's out value is ready before the next step uses it. The
 * wrapper methods pick between a Sub1 and a Sub2 variant. The state they share is the rts runtime
 * service and the per-rule _Executed fields of the partial class.
 */
using System;
using System.Reflection;

using System.Data.Sql;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;

using GALDALOR.BRIX.Rules;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.CSRH;
using Allegro.TaskExecution;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Always succeeds and sets psi. A positive AngleOfRepose on the load wins. Otherwise psi
		/// falls back to a value chosen by load type.
		/// </summary>
		public bool AngleOfRepose_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, out double psi)
		{
			bool _Result = false;
			// Both flags are false when rts is null, so with no runtime service the method skips
			// every profiling and logging call.
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			// Profiling is on only when the service level is ExplicitDependencyTracking. That
			// level governs every EnterPredicate, _TrueLog, _FalseLog and ExitPredicate call
			// below.
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				// Opens a profiling frame with the inputs by name. The method has one return at
				// the end, so the ExitPredicate below always closes this frame.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"compLoad"
				}, new object[] {
					compLoad
				});
			}

			// An out parameter must be assigned on every path. Zero stays the result if the action
			// below throws.
			psi = 0.0;

			// Set on every call before any condition is checked, so the flag shows that the rule
			// ran, not that it succeeded.
			HSR_Ch4_Sc6_InternalPressuresAndForces_AngleOfRepose_OK_Executed = true;

			// No precondition applies here, so the else branch below is never taken and the method
			// returns true on every call that completes.
			_Result = true;

			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// A zero or negative stored angle counts as unspecified and falls through to
					// the defaults. For example, 25 gives psi = 25 whatever the load type.
					if (compLoad.AngleOfRepose > 0)
					{
						psi = compLoad.AngleOfRepose;

					}
					else if (compLoad.LoadType != CompLoadTypeEnum.Ore_Or_Ore_Oil & compLoad.LoadType != CompLoadTypeEnum.Bulk_Cement_Iron_Ore)
					{
						// Reached for every load type other than the two ore types. The
						// non-short-circuit & is harmless because both comparisons are plain enum
						// tests.
						psi = 30;

					}
					else
					{
						// Only Ore_Or_Ore_Oil or Bulk_Cement_Iron_Ore reach this branch. With no
						// stored angle, the first gives 35 and the second gives 30.
						if (compLoad.LoadType == CompLoadTypeEnum.Ore_Or_Ore_Oil)
						{
							psi = 35;
						}
						if (compLoad.LoadType == CompLoadTypeEnum.Bulk_Cement_Iron_Ore)
						{
							psi = 30;
						}
					}
				}
				catch (Exception _ActionException)
				{
					// The exception is logged and swallowed. psi keeps whatever it held when the
					// throw happened, and the method still returns true.
					_TrueActionExceptionLog(_ActionException);
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				// Reports the out value when the frame closes, so the profile records psi as it is
				// returned.
				rts.ExitPredicate(new string[] {
					"psi"
				}, new object[] {
					psi
				});
			}

			return _Result;

		}

		/// <summary>
		/// Sub1 runs first. Sub2 runs when Sub1 fails, or always under exhaustive evaluation.
		/// Sub2's out value is used only when Sub1 failed, and the result is true if either
		/// succeeded.
		/// </summary>
		public bool Pbs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double p)
		{
			bool _Result = false;
			bool rltstmp1 = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool rltstmp2 = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			// The order matters because p holds the value from the first sub-rule that
			// succeeds.
			_Result = Pbs_OK_Sub1(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out p);
			// If Sub1 and Sub2 both fail, p keeps whatever Sub1 wrote and the method returns
			// false.
			if (!_Result || rltstmp1)
			{
				// The && !_Result test means a Sub2 success during exhaustive evaluation never
				// overwrites a value that Sub1 already produced.
				if (Pbs_OK_Sub2(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out var p2) && !_Result) { p = p2; _Result = true; }
			}

			return (_Result);
		}

		/// <summary>
		/// This is the same Sub1-then-Sub2 dispatch as Pbs_OK. Under exhaustive evaluation too, Pbd
		/// is Sub2's value only when Sub1 failed.
		/// </summary>
		public bool Pbd_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double x_dist, double yl, double zl, RuleInterfaces.CSRH.HSRCommonType HSRCommon, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.PressureData pressureData, RuleInterfaces.CSRH.AssessmentType assessment, int k, bool isCurrentTank, out double Pbd)
		{
			bool _Result = false;
			bool rltstmp1 = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool rltstmp2 = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			// Pbd comes from Sub1 unless Sub1 failed and Sub2 succeeded.
			_Result = Pbd_OK_Sub1(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out Pbd);
			// With exhaustive evaluation off, Sub2 is not called once Sub1 succeeds.
			if (!_Result || rltstmp1)
			{
				if (Pbd_OK_Sub2(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, x_dist, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, pressureData, assessment, k, isCurrentTank, out var Pbd2) && !_Result) { Pbd = Pbd2; _Result = true; }
			}

			return (_Result);
		}

		/// <summary>
		/// Computes a static shear pressure for dry bulk cargo. It needs the gravity term, Kc, hC,
		/// hDB, z, the slope value and its converted angle. The result is nonzero only below the
		/// cargo surface height hDB + hC.
		/// </summary>
		private bool PcsSSBase_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double p)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"shipHM",
 "HSRCommon",
 "compData",
 "compLoad",
 "level1Pos",
 "level2Pos",
 "slope",
 "innerBottomHeightAtCL",
 "yl",
 "zl",
 "rlsdef",
 "HSRDesignLoads"
				}, new object[] {
					shipHM,
 HSRCommon,
 compData,
 compLoad,
 level1Pos,
 level2Pos,
 slope,
 innerBottomHeightAtCL,
 yl,
 zl,
 rlsdef,
 HSRDesignLoads
				});
			}

			p = 0.0;
			double rho = 0.0;
			double g = 0.0;
			double Kc = 0.0;
			double hC = 0.0;
			double hDB = 0.0;
			double z = 0.0;
			double k = 0.0;
			double Deg = 0.0;

			HSR_Ch4_Sc6_InternalPressuresAndForces_PcsSSBase_OKDryBulkCargoStaticShearLoad_Executed = true;

			// Density is read inside its own try. A failing read is logged and leaves rho at 0.0,
			// which makes p zero if the chain below still succeeds.
			try
			{
				rho = compLoad.Density;
			}
			catch (Exception _PreActionException)
			{
				_PreActionExceptionLog(_PreActionException);
			}

			// The && chain stops at the first false predicate. The locals after that point keep
			// their 0.0 start values, and p stays 0.0. The slope value k goes through
			// DegreesToRadians_OK before Math.Tan uses it, and Math.Tan works in radians.
			_Result = IsDryBulkCargo_OK(compLoad.LoadType) && g_OK(HSRCommon, out g) && Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) && hDB_OK(innerBottomHeightAtCL, out hDB) && z_OK(zl, out z) && Slope_OK(slope, out k) && DegreesToRadians_OK(HSRCommon, k, out Deg);
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// The comparison is strict, so a point exactly at hDB + hC gets p = 0. For
					// example, hDB = 2 and hC = 10 give a threshold of 12.
					if (z < hDB + hC)
					{
						// Worked numbers: hDB = 2, hC = 10, z = 5 give a head of 7, and p = rho *
						// g * (1 - Kc) * 7 / tan(Deg). Kc = 1 gives zero. A zero angle makes the
						// double division return infinity instead of throwing.
						p = rho * g * (1 - Kc) * (hC + hDB - z) / Math.Tan(Deg);

					}
					else
					{
						// At or above the surface no cargo column presses on the point.
						p = 0;
					}
				}
				catch (Exception _ActionException)
				{
					_TrueActionExceptionLog(_ActionException);
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
					"p"
				}, new object[] {
					p
				});
			}

			return _Result;

		}

		/// <summary>
		/// Classifies a load type as liquid-bearing. It tests for membership in a fixed set of
		/// eight enum values, and no other value qualifies.
		/// </summary>
		private bool IsLiquidCargo_OK(GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum loadType)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"loadType"
				}, new object[] {
					loadType
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsLiquidCargo_OK_Executed = true;

			// The || chain stops at the first match. The ballast-only and water-exchange types
			// count here as well as the pure liquid cargo types.
			_Result = loadType == CompLoadTypeEnum.Ballast_Only || loadType == CompLoadTypeEnum.Ballast_abnd_Liquid_cargo || loadType == CompLoadTypeEnum.Liquid_Cargo_Only || loadType == CompLoadTypeEnum.Liquid_Cargo_Ballast || loadType == CompLoadTypeEnum.Liquid_Cargo || loadType == CompLoadTypeEnum.Liquid_Cargo_BW_Exchange || loadType == CompLoadTypeEnum.point2Cargo_Ballast_BW_Exchange || loadType == CompLoadTypeEnum.point2Cargo_Liquid_Cargo_BW_Exchange;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				// A classifier has no out values, so the exit frame gets empty name and value
				// arrays.
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		private bool IsBallastWaterExchange_OK(RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"rlsdef"
				}, new object[] {
					rlsdef
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastWaterExchange_OK_Executed = true;

			// True only when loadScenario equals 3 exactly. Any other value, including 0, gives
			// false.
			_Result = rlsdef.loadScenario == 3;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		/// <summary>
		/// This uses the same Sub1/Sub2 dispatch as Pbs_OK. Under exhaustive evaluation too, D0 is
		/// Sub2's value only when Sub1 failed.
		/// </summary>
		private bool D0_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double D0)
		{
			bool _Result = false;
			bool rltstmp1 = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool rltstmp2 = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			_Result = D0_OK_Sub1(shipHM, out D0);
			if (!_Result || rltstmp1)
			{
				// If both variants fail, D0 keeps Sub1's out value and the method returns false.
				if (D0_OK_Sub2(shipHM, out var D02) && !_Result) { D0 = D02; _Result = true; }
			}

			return (_Result);
		}

		/// <summary>
		/// Computes the force on one corrugation span in a hold loaded with bulk cargo. The method
		/// applies only when the plate is corrugated, and it draws on the angle of repose from
		/// AngleOfRepose_OK.
		/// </summary>
		public bool FB_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, double innerBottomHeightAtCL, double yl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.RULEPL rpldef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double fB)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"shipHM",
 "HSRCommon",
 "compData",
 "compLoad",
 "innerBottomHeightAtCL",
 "yl",
 "rlsdef",
 "rpldef",
 "HSRDesignLoads"
				}, new object[] {
					shipHM,
 HSRCommon,
 compData,
 compLoad,
 innerBottomHeightAtCL,
 yl,
 rlsdef,
 rpldef,
 HSRDesignLoads
				});
			}

			fB = 0.0;
			double rho = 0.0;
			double g = 0.0;
			double hC = 0.0;
			double hLS = 0.0;
			double s = 0.0;
			double psi = 0.0;
			double Deg = 0.0;

			HSR_Ch4_Sc6_InternalPressuresAndForces_FB_OKForceOnACorrugationInNoneFloodedBulkCargoLoadedHold_Executed = true;

			try
			{
				// A failing read is logged and leaves rho at 0.0, so fB comes out zero if the
				// chain still succeeds.
				rho = compLoad.Density;
			}
			catch (Exception _PreActionException)
			{
				_PreActionExceptionLog(_PreActionException);
			}

			// AngleOfRepose_OK always succeeds, so the angle fed on is 45 - psi / 2. For example,
			// psi = 30 gives 30 and psi = 35 gives 27.5. IsCorrugated_OK comes first, so a flat
			// plate stops the chain before any other input is read.
			_Result = IsCorrugated_OK(rpldef) && g_OK(HSRCommon, out g) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) && hLS_OK(HSRDesignLoads, out hLS) && Sc_OK(rpldef, out s) && AngleOfRepose_OK(compLoad, out psi) && DegreesToRadians_OK(HSRCommon, 45 - (psi / 2), out Deg);
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// The head hC - hLS is squared, so its sign drops out. For example, rho = 1, g
					// = 9.81, s = 0.8, hC = 10, hLS = 2 and tan(Deg)^2 = 1/3 give 9.81 * 0.8 * 32
					// / 3 ≈ 83.7.
					fB = rho * g * s * (Math.Pow(hC - hLS, 2) / 2) * Math.Pow(Math.Tan(Deg), 2);
				}
				catch (Exception _ActionException)
				{
					_TrueActionExceptionLog(_ActionException);
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
					"fB"
				}, new object[] {
					fB
				});
			}

			return _Result;

		}

		/// <summary>
		/// The dynamic counterpart of PcsSSBase_OK. It uses the acceleration az at the
		/// compartment's centre of gravity and a factor fb in place of the gravity term. It applies
		/// only to sloped plating that is not a zero-pressure lower stool top plate.
		/// </summary>
		public bool PcwS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.CSRH.AssessmentType assessment, out double pCW)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"shipHM",
 "HSRCommon",
 "compData",
 "compLoad",
 "level1Pos",
 "level2Pos",
 "slope",
 "innerBottomHeightAtCL",
 "yl",
 "zl",
 "rlsdef",
 "HSRDesignLoads",
 "assessment"
				}, new object[] {
					shipHM,
 HSRCommon,
 compData,
 compLoad,
 level1Pos,
 level2Pos,
 slope,
 innerBottomHeightAtCL,
 yl,
 zl,
 rlsdef,
 HSRDesignLoads,
 assessment
				});
			}

			pCW = 0.0;
			double rho = 0.0;
			double az = 0.0;
			double xg = 0.0;
			double yg = 0.0;
			double Kc = 0.0;
			double hC = 0.0;
			double hDB = 0.0;
			double z = 0.0;
			double k = 0.0;
			double Deg = 0.0;
			double fb = 0.0;

			HSR_Ch4_Sc6_InternalPressuresAndForces_PcwS_OKDryBulkCargoDynamicShearLoad_Executed = true;

			try
			{
				// A failing density read is logged and leaves rho at 0.0, so pCW comes out zero if
				// the chain still succeeds.
				rho = compLoad.Density;
			}
			catch (Exception _PreActionException)
			{
				_PreActionExceptionLog(_PreActionException);
			}

			// xg and yg must be computed before aZ_OK uses them, so their order in the chain
			// matters. yCg is multiplied by 1000 before it is passed on, while xCg is passed as
			// is. The negated zero-pressure test makes that case fail the whole rule.
			_Result = IsDryBulkCargo_OK(compLoad.LoadType) && !IsZeroPressureForLowerStoolTopPlate_OK(level1Pos, HSRDesignLoads) && IsSloped_OK(slope) && xG_OK(shipHM, compData.xCg, out xg) && yG_OK((compData.yCg * 1000), out yg) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xg, yg, out az) && Kc_OK(HSRCommon, compLoad, level1Pos, level2Pos, slope, out Kc) && hC_OK(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC) && hDB_OK(innerBottomHeightAtCL, out hDB) && z_OK(zl, out z) && Slope_OK(slope, out k) && DegreesToRadians_OK(HSRCommon, k, out Deg) && fBeta_OK(shipHM, rlsdef, assessment, out fb);
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// The same strict surface test as the static case, so a point at or above hDB
					// + hC gets zero.
					if (z < hDB + hC)
					{
						// The numbers work as in the static formula, with fb * az in place of g.
						// For example, fb = 1, az = 2, rho = 1.5, Kc = 0.2 and a head of 4 give 1
						// * 1.5 * 2 * 0.8 * 4 / tan(Deg) = 9.6 / tan(Deg).
						pCW = fb * rho * az * (1 - Kc) * (hC + hDB - z) / Math.Tan(Deg);

					}
					else
					{
						pCW = 0;
					}
				}
				catch (Exception _ActionException)
				{
					_TrueActionExceptionLog(_ActionException);
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
					"pCW"
				}, new object[] {
					pCW
				});
			}

			return _Result;

		}

		/// <summary>
		/// This is the same Sub1/Sub2 dispatch as Pbs_OK. Under exhaustive evaluation too, pCS is
		/// Sub2's value only when Sub1 failed.
		/// </summary>
		public bool PcsS_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.CSRH.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, double slope, double innerBottomHeightAtCL, double yl, double zl, RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, out double pCS)
		{
			bool _Result = false;
			bool rltstmp1 = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool rltstmp2 = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			_Result = PcsS_OK_Sub1(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out pCS);
			if (!_Result || rltstmp1)
			{
				// If both variants fail, pCS keeps Sub1's out value.
				if (PcsS_OK_Sub2(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightAtCL, yl, zl, rlsdef, HSRDesignLoads, out var pCS2) && !_Result) { pCS = pCS2; _Result = true; }
			}

			return (_Result);
		}

		/// <summary>
		/// True only when ApplicableRules.Bulkcarrier equals 13. The three notation checks below
		/// each test this one field for a different value, so at most one of them is true for a
		/// given ship.
		/// </summary>
		private bool IsBulkCarrierNotation_BC_A_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"shipHM"
				}, new object[] {
					shipHM
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_A_OK_Executed = true;

			// A null shipHM or ApplicableRules would throw here, outside any try, before profiling
			// reaches ExitPredicate.
			_Result = shipHM.ApplicableRules.Bulkcarrier == 13;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		private bool IsBulkCarrierNotation_BC_B_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"shipHM"
				}, new object[] {
					shipHM
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_B_OK_Executed = true;

			// Matches value 12 only.
			_Result = shipHM.ApplicableRules.Bulkcarrier == 12;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		private bool IsBulkCarrierNotation_BC_C_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"shipHM"
				}, new object[] {
					shipHM
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCarrierNotation_BC_C_OK_Executed = true;

			// Matches value 11 only.
			_Result = shipHM.ApplicableRules.Bulkcarrier == 11;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		/// <summary>
		/// Passes mh_in through as Mh when it is zero or positive. A negative input fails the rule
		/// and leaves Mh at 0.0.
		/// </summary>
		private bool Mh_OK(double mh_in, out double Mh)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"mh_in"
				}, new object[] {
					mh_in
				});
			}

			Mh = 0.0;

			HSR_Ch4_Sc6_InternalPressuresAndForces_Mh_OK_Executed = true;

			// NaN compares false, so a NaN input also fails and yields 0.0.
			_Result = mh_in >= 0;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
				try
				{
					Mh = mh_in;
				}
				catch (Exception _ActionException)
				{
					_TrueActionExceptionLog(_ActionException);
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
					"Mh"
				}, new object[] {
					Mh
				});
			}

			return _Result;

		}

		/// <summary>
		/// The same pass-through rule as Mh_OK. A negative or NaN input returns false and leaves
		/// Mhd at 0.0.
		/// </summary>
		private bool Mhd_OK(double mhd_in, out double Mhd)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"mhd_in"
				}, new object[] {
					mhd_in
				});
			}

			Mhd = 0.0;

			HSR_Ch4_Sc6_InternalPressuresAndForces_Mhd_OK_Executed = true;

			_Result = mhd_in >= 0;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
				try
				{
					Mhd = mhd_in;
				}
				catch (Exception _ActionException)
				{
					_TrueActionExceptionLog(_ActionException);
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
					"Mhd"
				}, new object[] {
					Mhd
				});
			}

			return _Result;

		}

		/// <summary>
		/// Works out a cargo mass for a fully filled hold from its volume, the volume vh up to
		/// zDeckHatch, and the mass mh held in that volume.
		/// </summary>
		private bool Mfull_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData, double zDeckHatch, out double Mfull)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"compData",
 "zDeckHatch"
				}, new object[] {
					compData,
 zDeckHatch
				});
			}

			Mfull = 0.0;
			double mh = 0.0;
			double vFull = 0.0;
			double vh = 0.0;

			HSR_Ch4_Sc6_InternalPressuresAndForces_Mfull_OK_Executed = true;

			// The inputs come from compData, and Mh_OK rejects a negative mass, so Mfull is only
			// computed for mh >= 0.
			_Result = Vfull_OK(compData.Volume, out vFull) && Vh_OK(compData, zDeckHatch, out vh) && Mh_OK(compData.Mh, out mh);
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
				try
				{
					// The density ratio mh / vh is never taken below 1. For example, vFull = 1000,
					// vh = 100 and mh = 150 give 1500, while mh = 80 gives max(0.8, 1) = 1 and
					// Mfull = 1000.
					Mfull = vFull * Math.Max(mh / vh, 1);
				}
				catch (Exception _ActionException)
				{
					_TrueActionExceptionLog(_ActionException);
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
					"Mfull"
				}, new object[] {
					Mfull
				});
			}

			return _Result;

		}

		private bool IsBulkCargoDensitySpecified_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"compLoad"
				}, new object[] {
					compLoad
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoDensitySpecified_OK_Executed = true;

			// A zero, negative or NaN density counts as not specified.
			_Result = compLoad.Density > 0;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		private bool IsCorrugated_OK(RuleInterfaces.CSRH.RULEPL rpldef)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"rpldef"
				}, new object[] {
					rpldef
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsCorrugated_OK_Executed = true;

			// Short-circuit ||, so the vertical check runs only when the horizontal one fails.
			_Result = IsHorizontallyCorrugated_OK(rpldef) || IsVerticallyCorrugated_OK(rpldef);
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		private bool IsForemostTransverseCorrugatedBulkhead_OK(RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads)
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
					"HSRDesignLoads"
				}, new object[] {
					HSRDesignLoads
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsForemostTransverseCorrugatedBulkhead_OK_Executed = true;

			// Only the value 1 counts as true. Any other flag value, including 0, gives false.
			_Result = HSRDesignLoads.IsForemostTransverseCorrugatedBulkhead == 1;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		/// <summary>
		/// Takes no inputs and returns false on every call. The _FalseLog branch is the only
		/// logging path it reaches.
		/// </summary>
		private bool IsBoundaryOfCompartmentIntendedToCarryLiquids_OK()
		{
			bool _Result = false;
			bool _VarUserExhaustiveEvaluation = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool _VarProfileEvaluation = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			if (_VarProfileEvaluation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
				}, new object[] {
				});
			}

			HSR_Ch4_Sc6_InternalPressuresAndForces_IsBoundaryOfCompartmentIntendedToCarryLiquids_OK_Executed = true;

			_Result = false;
			if (_Result)
			{
				if (_VarProfileEvaluation)
				{
					_TrueLog();
				}
			}
			else if (!_Result)
			{
				if (_VarProfileEvaluation)
				{
					_FalseLog();
				}
				_Result = false;
			}

			if (_VarProfileEvaluation)
			{
				rts.ExitPredicate(new string[] {
				}, new object[] {
				});
			}

			return _Result;

		}

		/// <summary>
		/// This is the same Sub1/Sub2 dispatch as Pbs_OK. Under exhaustive evaluation too, perm is
		/// Sub2's value only when Sub1 failed.
		/// </summary>
		public bool Permeability_OK(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad, out double perm)
		{
			bool _Result = false;
			bool rltstmp1 = (bool)(rts == null ? false : rts.ExhaustiveEvaluation);
			bool rltstmp2 = (bool)(rts == null ? false : (rts.ServiceLevel == RuntimeServiceLevel.ExplicitDependencyTracking ? true : false));

			_Result = Permeability_OK_Sub1(compLoad, out perm);
			if (!_Result || rltstmp1)
			{
				// If both variants fail, perm keeps Sub1's out value and the method returns false.
				if (Permeability_OK_Sub2(compLoad, out var perm2) && !_Result) { perm = perm2; _Result = true; }
			}

			return (_Result);
		}
	}

}
