/*
 * Boolean predicates for a rule base on internal pressures and forces. Each one checks a load
 * type, a compartment type, a structural code, a plate geometry value or a hatch dimension, and
 * some also return a derived number through an out parameter. Most predicates share one shape:
 * they check whether the rts runtime is present at Full service level, wrap their work in
 * EnterPredicate and ExitPredicate when it is, set their own Executed field, and call _TrueLog or
 * _FalseLog for the outcome. Composite predicates call simpler ones, such as the heavy-ballast
 * check, which chains the dry-bulk, liquid and water-ballast checks. GetPanelAlpha (reached
 * through PanelAngle), hC_OK and pInternalPressureStatic_OK try numbered sub-rules in a fixed
 * order and keep the first match.
 */
using System;
using System.Reflection;

using Allegro.Core;
using Allegro.DataModel;
using Allegro.TaskExecution;

using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Basis; // For CSRCompartmentTypeEnum.
using GALDALOR.Nauticus.Hull.Basis.Core;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model; // For DNVRV5CompartmentData etc.
using GALDALOR.Nauticus.Hull.CsisModel.Enums; // For MEnumLevel1 etc.

using Scripting;

using RUL = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Rules;
using RULCommon = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Rules.Common;
using CMD = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Rules.Commands;
using ABS = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Rules.Abstractions;
using SHARED = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Rules.Shared;
using CRITERIA = GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Rules.Criterion;

using HSRCommonType = RuleInterfaces.MELVENIX_RV5.HSRCommonType;
using HSRDesignLoadsType = RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType;
using SluiceType = RuleInterfaces.MELVENIX_RV5.ModelInterfaceTypes.UTNSluiceType;
using UtilityTanksBallastTankType = RuleInterfaces.MELVENIX_RV5.ModelInterfaceTypes.UtilityTanksBallastTankType;

using RLOAD_SCENARIO = RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO; 
using scenarioCriteria = RuleInterfaces.MELVENIX_RV5.PanelScenarios.scenarioCriteria;



namespace Scripting
{
	/// <summary>
	/// Class containing all rule base logic statements.<br />
	/// Rule bases are collected together in task classes.<br />
	/// <b>This file will be overwritten, so do not store class information here</b><br />
	/// </summary>
	public partial class AllRuleBases 
    {
		///<summary>
		/// Wrapper for vertical upper stool plate
		///</summary>
		private bool IsVerticalUpperStoolPlate_OK(MEnumLevel1 level1Pos, double slope)
		{
			// _ret starts false and is set only by the predicate expression below, so the method
			// returns exactly that expression's result.
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			// Tracing is on only when a runtime object exists and its ServiceLevel is Full. With
			// rts null, every rts call below is skipped and the predicate still evaluates
			// normally.
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			// EnterPredicate gets this method's reflection handle plus two parallel arrays of
			// parameter names and values. Those arrays must keep the same order and length if a
			// parameter is added or renamed.
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos", "slope" }, new object[] { level1Pos, slope });
			// Receives the angle from Slope_OK. It is compared only after Slope_OK has been called
			// and returned true, because the && chain below stops at the first false operand.
			double slopāngle = 0;
			// The Executed flag is set before the condition is evaluated and whatever the result,
			// and also when rts is null. It therefore records that the predicate was reached, not
			// that it passed.
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticalUpperStoolPlate_OK_Executed = true;
			#region Predicate VerticalUpperStoolPlate_OK

			// There are three conditions in order: IsUpperStoolPlate_OK must accept the position,
			// Slope_OK must accept slope and yield an angle, and that angle must lie in the closed
			// range 70 to 90. For example, an angle of 70.0 or 90.0 passes and 69.9 fails. A
			// position that IsUpperStoolPlate_OK rejects returns false without Slope_OK being
			// called.
			_ret = (IsUpperStoolPlate_OK(level1Pos) && Slope_OK(slope, out slopāngle) && ((slopāngle >= 70.0) && (slopāngle <= 90.0)));
			if (_ret)
			{
				// The log call happens only at Full service level; the returned value does not
				// depend on it.
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			// ExitPredicate is reached on both branches because the method has no early return, so
			// each EnterPredicate is paired with one exit. This predicate reports no outputs,
			// hence the empty arrays.
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for lower stool plate
		///</summary>
		private bool IsLowerStoolPlate_OK(MEnumLevel1 level1Pos)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "level1Pos" }, new object[] { level1Pos });
			// Each predicate has its own Executed field, so this flag is separate from the one set
			// by IsVerticalUpperStoolPlate_OK.
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsLowerStoolPlate_OK_Executed = true;
			#region Predicate LowerStoolPlate_OK

			// True for exactly four MEnumLevel1 members: Width_B2, Depth_D2, Length_L2 and
			// XDefaultMinusOne_ED1A. Any other position returns false.
			_ret = ((level1Pos == MEnumLevel1.Width_B2) || (level1Pos == MEnumLevel1.Depth_D2) || (level1Pos == MEnumLevel1.Length_L2) || (level1Pos == MEnumLevel1.XDefaultMinusOne_ED1A));
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for sea or empty
		///</summary>
		private bool IsSeaEmptyOrNone_OK(CompLoadTypeEnum loadType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsSeaEmptyOrNone_OK_Executed = true;
			#region Predicate SeaEmptyOrNone_OK

			// True for None, QQ and SS, and false for any other member; for example, WaterBallast
			// gives false. This set is the exact complement of the one tested in
			// IsNotSeaEmptyOrNone_OK, which reads an int field from RLOADS instead of taking the
			// enum.
			_ret = ((loadType == CompLoadTypeEnum.None) || (loadType == CompLoadTypeEnum.QQ) || (loadType == CompLoadTypeEnum.SS));
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for not sea empty or none
		///</summary>
		private bool IsNotSeaEmptyOrNone_OK(RLOADS lo)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			// The whole RLOADS object is traced, not only the load_type field the check reads.
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotSeaEmptyOrNone_OK_Executed = true;
			#region Predicate NotSeaEmptyOrNone_OK

			// load_type is an int, so each enum member is cast to int for the comparison. Any
			// integer that equals none of the three values passes, even one that matches no
			// CompLoadTypeEnum member. All three inequalities must hold, so a load_type equal to
			// (int)CompLoadTypeEnum.SS gives false.
			_ret = ((lo.load_type != (int)CompLoadTypeEnum.None) && (lo.load_type != (int)CompLoadTypeEnum.QQ) && (lo.load_type != (int)CompLoadTypeEnum.SS));
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for not taking ballast in normal ballast condition (type 2)
		///</summary>
		private bool IsNotTakingBallastInNormalBallastCondition_OK(CompLoadTypeEnum loadType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInNormalBallastCondition_OK_Executed = true;
			#region Predicate NotTakingBallastInNormalBallastCondition_OK

			// Delegates entirely to IsNotWaterBallast_OK. At Full service level the trace shows a
			// nested Enter/Exit pair for that call inside this one, and both Executed flags are
			// set.
			_ret = (IsNotWaterBallast_OK(loadType));
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for water ballast
		///</summary>
		private bool IsWaterBallast_OK(CompLoadTypeEnum loadType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsWaterBallast_OK_Executed = true;
			#region Predicate WaterBallast_OK

			// Exact match on a single member. For every input the result is the opposite of
			// IsNotWaterBallast_OK.
			_ret = (loadType == CompLoadTypeEnum.WaterBallast);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for not water ballast
		///</summary>
		private bool IsNotWaterBallast_OK(CompLoadTypeEnum loadType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotWaterBallast_OK_Executed = true;
			#region Predicate NotWaterBallast_OK

			// Any load type other than WaterBallast passes, None included.
			_ret = (loadType != CompLoadTypeEnum.WaterBallast);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for not dry or bulk cargo
		///</summary>
		private bool IsNotDryBulkCargo_OK(CompLoadTypeEnum loadType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotDryBulkCargo_OK_Executed = true;
			#region Predicate NotDryBulkCargo_OK

			// True only when loadType differs from all eight dry-bulk members listed. For example,
			// Grain gives false and CrudeOil gives true. Any enum member not named here, existing
			// or added later, returns true.
			_ret = ((loadType != CompLoadTypeEnum.Coal) && (loadType != CompLoadTypeEnum.Ore) && (loadType != CompLoadTypeEnum.Grain) && (loadType != CompLoadTypeEnum.MixedDrybulk) && (loadType != CompLoadTypeEnum.IronOre) && (loadType != CompLoadTypeEnum.BauxiteRedMud) && (loadType != CompLoadTypeEnum.Seeds) && (loadType != CompLoadTypeEnum.Drybulk));
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for not liquid load
		///</summary>
		private bool IsNotLiquidLoad_OK(CompLoadTypeEnum load_type)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			// The parameter is spelled load_type here, unlike loadType in the neighbouring
			// predicates, and the trace name array uses the same spelling.
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "load_type" }, new object[] { load_type });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotLiquidLoad_OK_Executed = true;
			#region Predicate NotLiquidLoad_OK

			// Eight members are rejected, WaterBallast among them, so this predicate returns false
			// for WaterBallast as well as for DieselOil or LNG. Coal or None return true.
			_ret = ((load_type != CompLoadTypeEnum.WaterBallast) && (load_type != CompLoadTypeEnum.DieselOil) && (load_type != CompLoadTypeEnum.LubricatingOil) && (load_type != CompLoadTypeEnum.HydraulicOil) && (load_type != CompLoadTypeEnum.Chemicals) && (load_type != CompLoadTypeEnum.LNG) && (load_type != CompLoadTypeEnum.LPG) && (load_type != CompLoadTypeEnum.CrudeOil));
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for not taking ballast in heavy ballast condition (type1)
		///</summary>
		private bool IsNotTakingBallastInHeavyBallastCondition_OK(CompLoadTypeEnum loadType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "loadType" }, new object[] { loadType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotTakingBallastInHeavyBallastCondition_OK_Executed = true;
			#region Predicate NotTakingBallastInHeavyBallastCondition_OK

			// The three calls are evaluated left to right and stop at the first false one. For
			// example, Coal stops after the first call, so the later two are neither traced nor
			// flagged as executed; LNG stops at the second; None passes all three and returns
			// true.
			_ret = (IsNotDryBulkCargo_OK(loadType) && IsNotLiquidLoad_OK(loadType) && IsNotWaterBallast_OK(loadType));
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for isWaterTight
		///</summary>
		private bool IsSegmentWatertight_OK(bool isWaterTight)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isWaterTight" }, new object[] { isWaterTight });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentWatertight_OK_Executed = true;
			#region Predicate SegmentWatertight_OK

			// Passes the flag through unchanged. Beyond that, the method's only effects are the
			// trace calls and the Executed flag.
			_ret = isWaterTight ;
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper fo isSegmentOpen
		///</summary>
		private bool IsSegmentOpen_OK(bool isWaterTight)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isWaterTight" }, new object[] { isWaterTight });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsSegmentOpen_OK_Executed = true;
			#region Predicate SegmentOpen_OK

			// Negates the same watertight flag, so for any given input exactly one of
			// IsSegmentWatertight_OK and IsSegmentOpen_OK returns true.
			_ret = !isWaterTight;
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for panel angle
		///</summary>
		public bool PanelAngle(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions csDimensions, MEnumLevel1 lvl1, MEnumLevel2 lvl2, double slope, out double PanelAngle)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			// Eight inputs are traced. The three hopper and breadth values read from csDimensions
			// below appear only as part of that object, not as separate entries.
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "compData", "compLoad", "csDimensions", "lvl1", "lvl2", "slope" }, new object[] { shipHM, HSRCommon, compData, compLoad, csDimensions, lvl1, lvl2, slope });
			PanelAngle = 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_PanelAngle_Executed = true;
			#region Predicate PanelAngle

			// Unpacks ZBotHopper, ZTopHopper and InnerBottomBreadth from csDimensions and passes
			// lvl1 and lvl2 as the level positions, so csDimensions must be non-null. Both the
			// bool result and PanelAngle come from the first GetPanelAlpha sub-rule that matches.
			_ret = GetPanelAlpha(shipHM, HSRCommon, compData, compLoad, lvl1, lvl2, slope, csDimensions.ZBotHopper, csDimensions.ZTopHopper, csDimensions.InnerBottomBreadth, out PanelAngle);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			// Unlike the pure checks, the exit call records the computed output, so a trace shows
			// PanelAngle next to the true or false result.
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { "PanelAngle" }, new object[] { PanelAngle });
			return _ret;

		}

		///<summary>
		/// Wrapper
		///</summary>
		private bool GetPanelAlpha(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, MEnumLevel1 level1Pos, MEnumLevel2 level2Pos, double slope, double zBotHopper, double zTopHopper, double innerBottomBreadth, out double PanelAlpha)
		{
			// This dispatcher makes no EnterPredicate call and sets no Executed flag; it only
			// combines the sub-rule results.
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;

			// Sub-rules run in this order, and the first one that returns true wins, so the order
			// sets which panel angle formula has priority. When ExhaustiveEvaluation is set, all
			// three run so each can be traced, and PanelAlpha still comes from the first sub that
			// returns true.
			_ret = GetPanelAlpha_Sub1(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out PanelAlpha);
			// The sub call sits left of "&& !_ret", so it is always evaluated once this line is
			// reached. Swapping the operands would skip it in exhaustive mode as soon as an
			// earlier sub succeeded, while _ret would still stay true.
			if (!_ret || IfCPCpredicateExhaustive) 
				if (GetPanelAlpha_Sub2(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out var PanelAlpha2) && !_ret) { PanelAlpha = PanelAlpha2; _ret = true; }
			// Sub3 has the lowest priority. It can set PanelAlpha only when neither Sub1 nor Sub2
			// returned true.
			if (!_ret || IfCPCpredicateExhaustive) 
				if (GetPanelAlpha_Sub3(shipHM, HSRCommon, compData, compLoad, level1Pos, level2Pos, slope, zBotHopper, zTopHopper, innerBottomBreadth, out var PanelAlpha3) && !_ret) { PanelAlpha = PanelAlpha3; _ret = true; }
			// When no sub-rule returns true, the result is false and PanelAlpha holds what Sub1
			// wrote to it. Sub2 and Sub3 write only to their own locals, which are copied only on
			// a match.
			return _ret;

		}

		///<summary>
		/// Wrapper for hC_OK
		///</summary>
		public bool hC_OK(Ship shipHM, HSRCommonType HSRCommon, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double yl, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double hC)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;

			// This is the same first-match dispatch as GetPanelAlpha, over two hC formulas. In
			// exhaustive mode both run, and hC comes from the first that matches.
			_ret = hC_OK_Sub1(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out hC);
			// Sub2 runs when Sub1 failed, or in every exhaustive run. hC2 is copied into hC only
			// if Sub1 did not match. For example, Sub1 false and Sub2 true with hC2 = 1.5 gives
			// true and hC = 1.5.
			if (!_ret || IfCPCpredicateExhaustive) 
				if (hC_OK_Sub2(shipHM, HSRCommon, compData, compLoad, innerBottomHeightAtCL, yl, rlsdef, HSRDesignLoads, out var hC2) && !_ret) { hC = hC2; _ret = true; }
			// If neither formula matches, the result is false and hC is the value Sub1 assigned to
			// its out parameter.
			return _ret;

		}

		///<summary>
		/// Wrapper for ballast tank
		///</summary>
		private bool IsBallastTank_OK(CSRCompartmentTypeEnum compDataType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsBallastTank_OK_Executed = true;
			#region Predicate BallastTank_OK

			// Exact match on BallastTank; every other compartment type, bulk cargo holds included,
			// gives false.
			_ret = (compDataType == CSRCompartmentTypeEnum.BallastTank);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for transverse stiffener
		///</summary>
		private bool IsTransverseStiffener_OK(RLOADS lo)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsTransverseStiffener_OK_Executed = true;
			#region Predicate TransverseStiffener_OK

			// True only when lo.element equals the single literal code 303. No other field of lo
			// is consulted.
			_ret = (lo.element == 303);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for hatch coaming
		///</summary>
		private bool IsHatchCoaming_OK(RLOADS lo)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "lo" }, new object[] { lo });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsHatchCoaming_OK_Executed = true;
			#region Predicate HatchCoaming_OK

			// True when position equals either 123 or 124. The element field plays no part, so
			// this check is independent of IsTransverseStiffener_OK, and both can be true for the
			// same lo.
			_ret = ((lo.position == 123) || (lo.position == 124));
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for bulk cargo hold
		///</summary>
		private bool IsBulkCargoHold_OK(CSRCompartmentTypeEnum compDataType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsBulkCargoHold_OK_Executed = true;
			#region Predicate BulkCargoHold_OK

			// Exact match on BulkCargoHold. This is the direct complement of IsNotBulkCargoHold_OK
			// for the same input.
			_ret = (compDataType == CSRCompartmentTypeEnum.BulkCargoHold);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper
		///</summary>
		private bool IsNotBulkCargoHold_OK(CSRCompartmentTypeEnum compDataType)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compDataType" }, new object[] { compDataType });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsNotBulkCargoHold_OK_Executed = true;
			#region Predicate NotBulkCargoHold_OK

			// Any compartment type other than BulkCargoHold passes, including BallastTank.
			_ret = (compDataType != CSRCompartmentTypeEnum.BulkCargoHold);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for pInternalPressureStatic_OK
		///</summary>
		public bool pInternalPressureStatic_OK(Ship shipHM, DNVRV5CompartmentData compData, DNVRV5CompartmentLoad compLoad, CrossSectionDimensions prCSDimensions, double x, double yl, double zl, bool isWaterTight, MEnumLevel1 level1Pos, double slope, MEnumLevel2 level2Pos, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double pI)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;

			// Five static pressure formulas are tried in priority order. Evaluation stops at the
			// first that returns true, unless ExhaustiveEvaluation is set; then all five run and
			// pI still holds the value written by the first that returns true. The result is true
			// if any of them succeeded.
			_ret = pInternalPressureStatic_OK_Sub1(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out pI);
			// Sub2 through Sub5 use the same guard, so their order below is their priority. For
			// example, if Sub1 is false, Sub3 is true with pI3 = 25 and Sub4 is true with pI4 =
			// 30, the result is pI = 25 in both normal and exhaustive mode.
			if (!_ret || IfCPCpredicateExhaustive) 
				if (pInternalPressureStatic_OK_Sub2(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI2) && !_ret) { pI = pI2; _ret = true; }
			// Sub3 can supply pI only when Sub1 and Sub2 both returned false.
			if (!_ret || IfCPCpredicateExhaustive) 
				if (pInternalPressureStatic_OK_Sub3(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI3) && !_ret) { pI = pI3; _ret = true; }
			// Sub4 can supply pI only when Sub1 through Sub3 all returned false.
			if (!_ret || IfCPCpredicateExhaustive) 
				if (pInternalPressureStatic_OK_Sub4(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI4) && !_ret) { pI = pI4; _ret = true; }
			// Sub5 is the last candidate. Its pI5 is used only when every earlier formula returned
			// false.
			if (!_ret || IfCPCpredicateExhaustive) 
				if (pInternalPressureStatic_OK_Sub5(shipHM, compData, compLoad, prCSDimensions, x, yl, zl, isWaterTight, level1Pos, slope, level2Pos, HSRCommon, rlsdef, HSRDesignLoads, assessment, out var pI5) && !_ret) { pI = pI5; _ret = true; }
			// True if any of the five formulas matched. Otherwise false, with pI as Sub1 left it.
			return _ret;

		}

		///<summary>
		/// Wrapper
		///</summary>
		private bool zDeckHatch_OK(double zDeckHatch, out double zDH)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "zDeckHatch" }, new object[] { zDeckHatch });
			// zDH is zeroed before the test, so a rejected input leaves 0 in the out value
			// reported at exit.
			zDH = 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_ZDeckHatch_OK_Executed = true;
			#region Predicate ZDeckHatch_OK

			// The test is strictly greater than zero, so 0 and negative values fail. NaN also
			// fails, because a comparison with NaN is false.
			_ret = (zDeckHatch > 0);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
				#region Actionlist 
				// If the action list throws, the exception goes to _TrueActionExceptionLog, and
				// _ret stays true with zDH at whatever value it held.
				try
				{
					// Divides by 1000; for example, zDeckHatch = 18500 gives zDH = 18.5.
					zDH = zDeckHatch / 1000;

				}

				catch (Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}

				#endregion
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			// The exit call reports the scaled zDH, or 0 when the input was not positive.
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { "zDH" }, new object[] { zDH });
			return _ret;

		}

		///<summary>
		/// Wrapper
		///</summary>
		private bool BreadthOfHatch_OK(double bHatch_in, out double BHatch)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "bHatch_in" }, new object[] { bHatch_in });
			// BHatch is zeroed first, so a non-positive bHatch_in returns false with BHatch still
			// 0.
			BHatch = 0;
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_BreadthOfHatch_OK_Executed = true;
			#region Predicate BreadthOfHatch_OK

			// Same strict positivity guard as zDeckHatch_OK: 0, negatives and NaN all give false.
			_ret = (bHatch_in > 0);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
				#region Actionlist 
				try
				{
					// Divides by 1000; for example, bHatch_in = 32000 gives BHatch = 32.
					BHatch = bHatch_in / 1000;

				}

				catch (Exception exception)
				{
					this._TrueActionExceptionLog(exception);
				}

				#endregion
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			// Reports the scaled BHatch in the trace, next to the predicate's result.
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { "BHatch" }, new object[] { BHatch });
			return _ret;

		}

		///<summary>
		/// Wrapper for horizontal corrugation
		///</summary>
		private bool IsHorizontallyCorrugated_OK(RULEPL rpldef)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rpldef" }, new object[] { rpldef });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsHorizontallyCorrugated_OK_Executed = true;
			#region Predicate HorizontallyCorrugated_OK

			// True only for stiffening code 5. Because the vertical check tests 6, the same rpldef
			// can pass at most one of the two corrugation predicates.
			_ret = (rpldef.stiffening == 5);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

		///<summary>
		/// Wrapper for verticallyCorrugated
		///</summary>
		private bool IsVerticallyCorrugated_OK(RULEPL rpldef)
		{
			bool _ret = false;
			bool IfCPCpredicateExhaustive = this.rts != null ? this.rts.ExhaustiveEvaluation : false;
			bool ifCPCpredicateOpt = this.rts != null ? this.rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Full : false;
			if (ifCPCpredicateOpt) this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rpldef" }, new object[] { rpldef });
			this.HSR_Ch4_Sc6_InternalPressuresAndForces_IsVerticallyCorrugated_OK_Executed = true;
			#region Predicate VerticallyCorrugated_OK

			// True only for stiffening code 6. Any other code fails both this check and the
			// horizontal one.
			_ret = (rpldef.stiffening == 6);
			if (_ret)
			{
				if (ifCPCpredicateOpt) this._TrueLog();
			}
			else if (!_ret)
			{
				if (ifCPCpredicateOpt) this._FalseLog();
				_ret = false;
			}

			#endregion
			if (ifCPCpredicateOpt) this.rts.ExitPredicate(new string[] { }, new object[] { });
			return _ret;

		}

	}

    
}
