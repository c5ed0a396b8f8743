/*
 * Evaluates rule predicates that each pick one case of a compartment calculation: internal
 * pressure, the hC height, or an ullage factor. When its case applies, each one computes the value
 * into out parameters. Every method follows one shape: zero its outputs, set a shared _Executed
 * field for its case, test a guard built from short-circuit && and || of other predicates, then,
 * only if the guard holds, compute the value in a try block whose exceptions go to
 * _TrueActionExceptionLog. Inputs needed before the guard are read in their own try block, logged
 * by _PreActionExceptionLog. When the shared runtime service rts reports full service level, entry
 * arguments and final outputs are traced around the work.
 */
using GALDALOR.BRIX.Rules.Runtime;
using System;
using System.Reflection;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Matches when the cargo hold counts as loaded to the upper deck and hDB_OK accepts the
		/// inner bottom height at centreline, then gives hC as the filling height above hDB.
		/// </summary>
		private bool hC_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double hC)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			// Tracing happens only at RuntimeServiceLevel.Full; a null rts makes serviceLevel
			// null, so isTracing is false and rts is never dereferenced in any method here.
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				// The name array and the value array are matched by position, so a parameter added
				// to the signature must go into both at the same index.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[8]
				{
					"shipHM",
					"HSRCommon",
					"compData",
					"compLoad",
					"innerBottomHeightAtCL",
					"yl",
					"rlsdef",
					"HSRDesignLoads"
				}, new object[8] { shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads });
			}
			// Outputs are zeroed first so a false return hands the caller 0.0.
			hC = 0.0;
			double hDB = 0.0;
			// Set before the guard, so it records that this case was tried, not that it matched.
			HSR_Ch4_Sc6_InternalPressuresAndForces_HC_OKFullCargoHold_Executed = true;
			// Short-circuit &&: hDB_OK runs only when the hold is loaded to the upper deck;
			// otherwise hDB keeps 0.0.
			result = IsCargoHoldLoadedToUpperDeck_OK(shipHM, compLoad.LoadType, HSRDesignLoads) && hDB_OK(innerBottomHeightAtCL, out hDB);
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					// Example: a filling height of 12.0 and hDB of 1.8 give 10.2; a filling height
					// of 1.0 gives -0.8, which the next line clamps to 0.0.
					hC = compLoad.FillingHeight - hDB;
					hC = Math.Max(hC, 0.0);
				}
				catch (Exception e)
				{
					// An exception here is logged but the method still returns true, with hC
					// holding whatever was assigned before the throw.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				// Only hC is traced on exit; hDB stays internal.
				rts.ExitPredicate(new string[1] { "hC" }, new object[1] { hC });
			}
			return result;
		}

		/// <summary>
		/// Static internal pressure for a liquid load, or a testing-and-overfilling tank, in a
		/// testing condition during a hull assessment.
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[15]
				{
					"shipHM",
					"compData",
					"compLoad",
					"prCSDimensions",
					"x",
					"yl",
					"zl",
					"isWaterTight",
					"level1Pos",
					"slope",
					"level2Pos",
					"HSRCommon",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[15]
				{
					shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope,
					level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment
				});
			}
			pI = 0.0;
			double pI_ls_ = 0.0;
			double pI_int_ = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoTestingAndOverfilling_Executed = true;
			// Non-liquefied-gas holds are excluded even when the other tests pass. P_ls_ST_OK is
			// the last term, so it runs and supplies pI_int_ only when every earlier term holds.
			result = IsTestingCondition_OK(rlsdef) && (compData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TankOrHoldForLiquidCargoTestingAndOverfilling || IsLiquidLoad_OK(compLoad.LoadType)) && assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Hull && compData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.TankOrHoldForNonLiquefiedGasCargo && P_ls_ST_OK(shipHM, compData, compLoad.LoadType, compLoad.PressureValveSettingS, zl, isWaterTight, rlsdef, assessment, out pI_int_);
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					// Water ballast and sea water take the larger of the extra P_ls_4_OK pressure
					// and pI_int_; other liquids use pI_int_ alone. Example: pI_ls_ 120 and
					// pI_int_ 95 give 120.
					if (IsWaterBallast_OK(compLoad.LoadType) || compLoad.LoadType == GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.SeaWater)
					{
						if (P_ls_4_OK(HSRCommon, compData, compLoad, zl, isWaterTight, assessment, out pI_ls_))
						{
							pI = Math.Max(pI_ls_, pI_int_);
						}
						else
						{
							// When P_ls_4_OK does not match, its out value is ignored and only
							// pI_int_ counts.
							pI = Math.Max(pI_int_, 0.0);
						}
					}
					else
					{
						pI = Math.Max(pI_int_, 0.0);
					}
					// Needed after the two-value Max, where pI_ls_ and pI_int_ could both be
					// negative; the other branches are already clamped.
					pI = Math.Max(pI, 0.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
			}
			return result;
		}

		/// <summary>
		/// Static internal pressure for a liquid load in harbour condition S.
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[15]
				{
					"shipHM",
					"compData",
					"compLoad",
					"prCSDimensions",
					"x",
					"yl",
					"zl",
					"isWaterTight",
					"level1Pos",
					"slope",
					"level2Pos",
					"HSRCommon",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[15]
				{
					shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope,
					level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment
				});
			}
			pI = 0.0;
			double pI_ls_ = 0.0;
			double pI_int_ = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKLiquidCargoHarbourS_Executed = true;
			// Only the condition and the load type are tested here; the pressure helpers are tried
			// after the guard.
			result = IsHarbourSCondition_OK(rlsdef) && IsLiquidLoad_OK(compLoad.LoadType);
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					// P_ls_3_OK takes priority and P_int_OK is tried only if it does not match. If
					// neither matches, the method still returns true with pI at 0.0.
					if (P_ls_3_OK(shipHM, compData, compLoad, zl, isWaterTight, HSRCommon, rlsdef, assessment, out pI_ls_))
					{
						pI = Math.Max(pI_ls_, 0.0);
					}
					else if (P_int_OK(compLoad.LoadType, isWaterTight, out pI_int_))
					{
						pI = Math.Max(pI_int_, 0.0);
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
			}
			return result;
		}

		/// <summary>
		/// Static internal pressure for dry bulk cargo in harbour condition S.
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[15]
				{
					"shipHM",
					"compData",
					"compLoad",
					"prCSDimensions",
					"x",
					"yl",
					"zl",
					"isWaterTight",
					"level1Pos",
					"slope",
					"level2Pos",
					"HSRCommon",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[15]
				{
					shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope,
					level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment
				});
			}
			pI = 0.0;
			double pI_bs_ = 0.0;
			double innerBottomHeightCL = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKDryBulkCargoHarbourS_Executed = true;
			try
			{
				// Read before the guard because Pbs_OK needs it. If the read throws, for example
				// on a null prCSDimensions, the exception is logged and Pbs_OK receives 0.0.
				innerBottomHeightCL = prCSDimensions.InnerBottomHeightCL;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// Pbs_OK runs last and fills pI_bs_ only when the condition and cargo tests pass.
			result = IsHarbourSCondition_OK(rlsdef) && IsDryBulkCargo_OK(compLoad.LoadType) && Pbs_OK(shipHM, compData, compLoad, level1Pos, level2Pos, slope, innerBottomHeightCL, yl, zl, HSRCommon, rlsdef, HSRDesignLoads, out pI_bs_);
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					// A negative pressure from Pbs_OK is clipped to zero.
					pI = Math.Max(pI_bs_, 0.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
			}
			return result;
		}

		/// <summary>
		/// Static internal pressure in a flooded condition.
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[15]
				{
					"shipHM",
					"compData",
					"compLoad",
					"prCSDimensions",
					"x",
					"yl",
					"zl",
					"isWaterTight",
					"level1Pos",
					"slope",
					"level2Pos",
					"HSRCommon",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[15]
				{
					shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope,
					level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment
				});
			}
			pI = 0.0;
			double pI_fs_ = 0.0;
			double xInMm = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKFlooded_Executed = true;
			try
			{
				// Example: x = 25.5 becomes 25500.0, the value passed as xInMm to P_fs_OK; yl and
				// zl are passed unscaled.
				xInMm = x * 1000.0;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// P_fs_OK is evaluated only in a flooded condition and supplies pI_fs_.
			result = IsFloodedSCondition_OK(rlsdef) && P_fs_OK(shipHM, HSRCommon, compData, compLoad, xInMm, yl, zl, isWaterTight, out pI_fs_);
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					pI = Math.Max(pI_fs_, 0.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
			}
			return result;
		}

		/// <summary>
		/// Matches with no condition and gives zero internal pressure.
		/// </summary>
		private bool pInternalPressureStatic_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compData, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, double slope, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double pI)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[15]
				{
					"shipHM",
					"compData",
					"compLoad",
					"prCSDimensions",
					"x",
					"yl",
					"zl",
					"isWaterTight",
					"level1Pos",
					"slope",
					"level2Pos",
					"HSRCommon",
					"rlsdef",
					"HSRDesignLoads",
					"assessment"
				}, new object[15]
				{
					shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope,
					level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment
				});
			}
			pI = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_PInternalPressureStatic_OKEmptyHold_Executed = true;
			// The guard is the constant true, so every call returns true with pI at 0.0.
			result = true;
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					pI = 0.0;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[1] { "pI" }, new object[1] { pI });
			}
			return result;
		}

		/// <summary>
		/// Sets the longitudinal ullage factor to 1.0. This applies in fatigue assessments of
		/// compartments that are not cargo tanks and are not bulk cargo holds unless flooded, and
		/// in any assessment when the compartment is partially filled.
		/// </summary>
		private bool full_l_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[10]
				{
					"shipHM",
					"compartment",
					"compLoad",
					"HSRCommon",
					"zl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment",
					"z0",
					"isPartiallyFilled"
				}, new object[10]
				{
					shipHM, compartment, compLoad, HSRCommon, zl, rlsdef,
					HSRDesignLoads, assessment, z0, isPartiallyFilled
				});
			}
			// l_fs and phi are outputs of this case but are never set above 0.0 here; only full_l
			// carries a result.
			l_fs = 0.0;
			phi = 0.0;
			full_l = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOtherFatigue_Executed = true;
			try
			{
				phi = 0.0;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// The trailing || isPartiallyFilled stands on its own, so a partially filled
			// compartment matches even outside a fatigue assessment.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && IsNotCargoTank_OK(compartment.Type, compLoad.LoadType) && (IsNotBulkCargoHold_OK(compartment.Type) || IsFloodedCondition_OK(rlsdef))) || isPartiallyFilled;
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					full_l = 1.0;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[3] { "l_fs", "phi", "full_l" }, new object[3] { l_fs, phi, full_l });
			}
			return result;
		}

		/// <summary>
		/// Computes the longitudinal ullage factor for a full, non-flooded cargo tank or bulk cargo
		/// hold in a fatigue assessment, from height difference, tank top length and pitch
		/// amplitude.
		/// </summary>
		private bool full_l_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[10]
				{
					"shipHM",
					"compartment",
					"compLoad",
					"HSRCommon",
					"zl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment",
					"z0",
					"isPartiallyFilled"
				}, new object[10]
				{
					shipHM, compartment, compLoad, HSRCommon, zl, rlsdef,
					HSRDesignLoads, assessment, z0, isPartiallyFilled
				});
			}
			l_fs = 0.0;
			phi = 0.0;
			full_l = 0.0;
			// Filled by z_OK during the guard and used only in the formula.
			double z_top = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargoFatigue_Executed = true;
			try
			{
				// Read before the guard, so l_fs keeps the tank top length even when the guard
				// fails; an exception in the read is logged and leaves l_fs at 0.0.
				l_fs = compartment.TankTopLength;
				phi = 0.0;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// z_OK and PitchAmplitude_OK come last, so z_top and phi hold computed values only
			// when all earlier terms pass. phi is the method's own out parameter, so whatever
			// PitchAmplitude_OK writes stays visible even if it returns false.
			result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && !IsFloodedCondition_OK(rlsdef) && !isPartiallyFilled && (IsCargoTank_OK(compartment.Type, compLoad.LoadType) || IsBulkCargoHold_OK(compartment.Type)) && z_OK(zl, out z_top) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out phi);
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					// The factor 180/(phi·π) treats phi as degrees and divides the ratio |z0 −
					// z_top| / l_fs by the pitch angle in radians. Example: z0 20.0, z_top 19.5,
					// l_fs 40.0, phi 5 gives 0.5/40 = 0.0125. Dividing 0.0125 by 0.0873 gives
					// 0.143, so full_l is 0.643.
					full_l = 0.5 + Math.Abs(z0 - z_top) / l_fs * 180.0 / (phi * Math.PI);
					// Clamped to [0, 1]; a height difference of 2.0 in the example gives a raw
					// 1.073, which becomes 1.0. Double division does not throw, so a zero l_fs or
					// phi gives infinity, clamped to 1.0. A zero phi with equal heights gives NaN
					// instead, which passes through Max and Min unchanged.
					full_l = Math.Max(0.0, full_l);
					full_l = Math.Min(full_l, 1.0);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[3] { "l_fs", "phi", "full_l" }, new object[3] { l_fs, phi, full_l });
			}
			return result;
		}

		/// <summary>
		/// Sets the longitudinal ullage factor to 1.0 in a hull assessment unless the compartment
		/// is a full cargo tank outside a flooded condition.
		/// </summary>
		private bool full_l_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[10]
				{
					"shipHM",
					"compartment",
					"compLoad",
					"HSRCommon",
					"zl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment",
					"z0",
					"isPartiallyFilled"
				}, new object[10]
				{
					shipHM, compartment, compLoad, HSRCommon, zl, rlsdef,
					HSRDesignLoads, assessment, z0, isPartiallyFilled
				});
			}
			l_fs = 0.0;
			phi = 0.0;
			full_l = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccOther_Executed = true;
			try
			{
				phi = 0.0;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// Within a hull assessment this guard is the exact negation of the one in
			// full_l_OK_Sub4, so for Hull exactly one of the two matches and full_l is 1.0 or
			// 0.62.
			result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Hull && ((!IsCargoTank_OK(compartment.Type, compLoad.LoadType) || IsFloodedCondition_OK(rlsdef)) || isPartiallyFilled);
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					full_l = 1.0;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[3] { "l_fs", "phi", "full_l" }, new object[3] { l_fs, phi, full_l });
			}
			return result;
		}

		/// <summary>
		/// Gives a fixed longitudinal ullage factor of 0.62 for a full, non-flooded cargo tank in a
		/// hull assessment.
		/// </summary>
		private bool full_l_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double zl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double l_fs, out double phi, out double full_l)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[10]
				{
					"shipHM",
					"compartment",
					"compLoad",
					"HSRCommon",
					"zl",
					"rlsdef",
					"HSRDesignLoads",
					"assessment",
					"z0",
					"isPartiallyFilled"
				}, new object[10]
				{
					shipHM, compartment, compLoad, HSRCommon, zl, rlsdef,
					HSRDesignLoads, assessment, z0, isPartiallyFilled
				});
			}
			l_fs = 0.0;
			phi = 0.0;
			full_l = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_L_OKUllageFactorLongAccCargo_Executed = true;
			try
			{
				phi = 0.0;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			result = assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Hull && IsCargoTank_OK(compartment.Type, compLoad.LoadType) && !isPartiallyFilled && !IsFloodedCondition_OK(rlsdef);
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					// A fixed value with no geometry, so l_fs and phi stay 0.0.
					full_l = 0.62;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				rts.ExitPredicate(new string[3] { "l_fs", "phi", "full_l" }, new object[3] { l_fs, phi, full_l });
			}
			return result;
		}

		/// <summary>
		/// Transverse counterpart of full_l_OK_Sub1: the same guard, with full_t set to 1.0 and
		/// b_top and theta left at 0.0.
		/// </summary>
		private bool full_t_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartment, GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double zl, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z0, bool isPartiallyFilled, out double b_top, out double theta, out double full_t)
		{
			bool result = false;
			bool exhaustiveEvaluation = rts?.ExhaustiveEvaluation ?? false;
			RuntimeServiceLevel? serviceLevel = rts?.ServiceLevel;
			bool isTracing = serviceLevel == RuntimeServiceLevel.Full;
			if (isTracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[10]
				{
					"shipHM",
					"compartment",
					"compLoad",
					"zl",
					"HSRCommon",
					"rlsdef",
					"HSRDesignLoads",
					"assessment",
					"z0",
					"isPartiallyFilled"
				}, new object[10]
				{
					shipHM, compartment, compLoad, zl, HSRCommon, rlsdef,
					HSRDesignLoads, assessment, z0, isPartiallyFilled
				});
			}
			b_top = 0.0;
			theta = 0.0;
			full_t = 0.0;
			HSR_Ch4_Sc6_InternalPressuresAndForces_Full_T_OKUllageFactorTransAccOtherFatigue_Executed = true;
			try
			{
				theta = 0.0;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// Identical to the longitudinal fatigue guard, including the standalone
			// isPartiallyFilled term that matches in any assessment type.
			result = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && IsNotCargoTank_OK(compartment.Type, compLoad.LoadType) && (IsNotBulkCargoHold_OK(compartment.Type) || IsFloodedCondition_OK(rlsdef))) || isPartiallyFilled;
			if (result)
			{
				if (isTracing)
				{
					_TrueLog();
				}
				try
				{
					full_t = 1.0;
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!result)
			{
				if (isTracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (isTracing)
			{
				// All three outputs are traced, though only full_t is changed by a match.
				rts.ExitPredicate(new string[3] { "b_top", "theta", "full_t" }, new object[3] { b_top, theta, full_t });
			}
			return result;
		}
	}
}
