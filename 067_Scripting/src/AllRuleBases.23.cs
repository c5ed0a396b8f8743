/*
 * Computes rule quantities for hull girder and motion checks: fatigue load combination factors,
 * Fr1 and Fr2, longitudinal and transverse accelerations, still water and wave bending moments,
 * AFQ, and a classification of the load scenario. Most methods share one predicate shape. Each
 * reads the shared rts runtime service for its flags, sets its own Executed flag and zeroes its
 * out values. It then evaluates a chain of other _OK predicates joined by &&, so the first false
 * one stops the chain and leaves later inputs at 0. Only a true chain leads to the result being
 * computed inside a try block; exceptions there are logged and do not change the returned bool, so
 * a true return can come with an out value still at 0.
 */
using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.HullModel.Entities;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Common.Utilities;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.CsisModel.Defs;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting {
public partial class AllRuleBases {
	/// <summary>
	/// Thin wrapper: all thirteen factors come from the single delegated predicate called below,
	/// and its bool is what is returned. Unlike its neighbours it has no try block, so an exception
	/// thrown by that call leaves this method instead of being logged.
	/// </summary>
	public bool LoadCombinationFactorsFatigue_OK(int LC, double flp, double flp_OST, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		// Debug tracing runs only when a runtime service is attached and set to Debug level. With
		// rts null, every rts call below is skipped and the predicate still evaluates normally.
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"LC", "flp", "flp_OST", "fT"}, new object[] {LC, flp, flp_OST, fT});
		}
		// The delegated call must assign each of these as out arguments, so these zeros are
		// overwritten whenever it returns normally.
		CWV = 0;
		CQW = 0;
		CWH = 0;
		CWT = 0;
		CXS = 0;
		CXP = 0;
		CXG = 0;
		CYS = 0;
		CYR = 0;
		CYG = 0;
		CZH = 0;
		CZR = 0;
		CZP = 0;
		// The Executed flag is set before any input is checked, so it records that the predicate
		// was entered, not that it succeeded.
		HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed = true;
		success = LCFFatigue_Jan2018_OK(LC, flp, flp_OST, fT, out CWV, out CQW, out CWH, out CWT, out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP"}, new object[] {CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP});
		}
		return success;
	}
	/// <summary>
	/// Needs L, g and V; if any is unavailable the chain stops, Fr2 stays 0 and false is returned.
	/// Example: V = 15, g = 9.81, L = 200 gives sqrt(1962) ≈ 44.29 and Fr2 = 0.386 × 15 / 44.29 ≈
	/// 0.131.
	/// </summary>
	public bool Fr2_OK(Ship shipHM, HSRCommonType HSRCommon, out double Fr2) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon"}, new object[] {shipHM, HSRCommon});
		}
		Fr2 = 0;
		double L = 0.0;
		double g = 0.0;
		double V = 0.0;
		HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = true;
		try {
			Fr2 = 0.0;
		} catch(System.Exception __debug) {
			_PreActionExceptionLog(__debug);
		}
		success = L_OK(shipHM, out L) && g_OK(HSRCommon, out g) && V_OK(shipHM, out V);
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				// Double arithmetic does not throw here. A g × L of 0 yields an infinite or NaN
				// Fr2 instead of reaching the catch, and a negative product gives NaN from Sqrt.
				Fr2 = 0.386 * V / System.Math.Sqrt(g * L);
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"Fr2"}, new object[] {Fr2});
		}
		return success;
	}
	/// <summary>
	/// Same inputs as Fr2_OK without V, and a fixed numerator: with g = 9.81 and L = 200 the result
	/// is 2.572 / 44.29 ≈ 0.058.
	/// </summary>
	public bool Fr1_OK(Ship shipHM, HSRCommonType HSRCommon, out double Fr1) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon"}, new object[] {shipHM, HSRCommon});
		}
		Fr1 = 0;
		double L = 0.0;
		double g = 0.0;
		HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = true;
		try {
			Fr1 = 0.0;
		} catch(System.Exception __debug) {
			_PreActionExceptionLog(__debug);
		}
		success = L_OK(shipHM, out L) && g_OK(HSRCommon, out g);
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				Fr1 = 2.572 / System.Math.Sqrt(g * L);
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"Fr1"}, new object[] {Fr1});
		}
		return success;
	}
	/// <summary>
	/// Adds a gravity component from the pitch angle, the given surge acceleration and a pitch term
	/// scaled by the lever arm z − R, then multiplies the sum by fBeta.
	/// </summary>
	public bool aX_Param_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, double aSurge, out double aX) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "aSurge"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, aSurge});
		}
		aX = 0;
		double CXG = 0.0;
		double CXS = 0.0;
		double CXP = 0.0;
		double g = 0.0;
		double aPitch = 0.0;
		double aPitch_rad = 0.0;
		double pitch_amplitude = 0.0;
		double R = 0.0;
		double fBeta = 0.0;
		HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = true;
		// Nine predicates run in fixed order; the first false one ends the chain, the rest are not
		// called and their locals stay 0. The pitch amplitude is converted to radians because Sin
		// below takes radians, while aPitch is used exactly as returned.
		success = CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG) && CXS_OK(shipHM, rlsdef, HSRCommon, assessment, out CXS) && CXP_OK(shipHM, rlsdef, HSRCommon, assessment, out CXP) && g_OK(HSRCommon, out g) && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aPitch) && R_OK(shipHM, rlsdef, out R) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out pitch_amplitude) && DegreesToRadians_OK(HSRCommon, pitch_amplitude, out aPitch_rad);
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				// The gravity term is subtracted here, while aY_Param_OK adds its counterpart. A z
				// below R turns the pitch term negative when CXP and aPitch are positive.
				aX = fBeta * (-CXG * g * System.Math.Sin(aPitch_rad) + CXS * aSurge + CXP * aPitch * (z - R));
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"aX"}, new object[] {aX});
		}
		return success;
	}
	public bool aY_Param_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double z, double aSway, out double aY) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "aSway"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, aSway});
		}
		aY = 0;
		double CYG = 0.0;
		double CYS = 0.0;
		double CYR = 0.0;
		double g = 0.0;
		double aRoll = 0.0;
		double aRoll_rad = 0.0;
		double roll_amplitude = 0.0;
		double R = 0.0;
		double fBeta = 0.0;
		HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = true;
		// Mirrors aX_Param_OK with the Y factors, roll in place of pitch and sway in place of
		// surge. RollAmplitude_OK takes no extra flag, unlike the false passed to
		// PitchAmplitude_OK.
		success = CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG) && CYS_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS) && CYR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR) && g_OK(HSRCommon, out g) && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out aRoll) && R_OK(shipHM, rlsdef, out R) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out roll_amplitude) && DegreesToRadians_OK(HSRCommon, roll_amplitude, out aRoll_rad);
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				// Signs are the reverse of aX: gravity adds and the roll term is subtracted.
				// Example: fBeta = 1, CYG = 1, g = 9.81, roll 0.5 rad (sin ≈ 0.479), CYS = 0, CYR
				// = 1, aRoll = 0.1 and z − R = 5 give 4.70 − 0.5 = 4.20.
				aY = fBeta * (CYG * g * System.Math.Sin(aRoll_rad) + CYS * aSway - CYR * aRoll * (z - R));
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"aY"}, new object[] {aY});
		}
		return success;
	}
	public bool Mswh_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Mswh) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment});
		}
		Mswh = 0;
		double position_i_AP = 0.0;
		HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = true;
		// No input predicates are checked, so success is true and stays true. The bool from
		// Mswhmin_OK is not consulted, and an exception inside the try is only logged; Mswh then
		// holds whatever that call wrote, or 0.
		success = true;
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				// The position passed on is half of shipHM.MainDimensions.L; with L = 200 it is
				// 100.
				position_i_AP = shipHM.MainDimensions.L / 2;
				Mswhmin_OK(shipHM, HSRCommon, position_i_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswh);
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"Mswh"}, new object[] {Mswh});
		}
		return success;
	}
	public bool Msws_OK(Ship shipHM, HSRCommonType HSRCommon, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Msws) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment"}, new object[] {shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment});
		}
		Msws = 0;
		double position_i_AP = 0.0;
		HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = true;
		// Same shape as Mswh_OK, but the value comes from Mswsmin_OK. The result is likewise
		// reported true whatever that call returns.
		success = true;
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				position_i_AP = shipHM.MainDimensions.L / 2;
				Mswsmin_OK(shipHM, HSRCommon, position_i_AP, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msws);
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"Msws"}, new object[] {Msws});
		}
		return success;
	}
	public bool Mwvh_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwvh) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});
		}
		Mwvh = 0;
		double fp = 0.0;
		double fm = 0.0;
		double Cw = 0.0;
		double B = 0.0;
		double Cb = 0.0;
		double fnl = 0.0;
		double f_R = 0.0;
		double f_r = 0.0;
		CSRHLoadScenarioEnum loadScenario = default(CSRHLoadScenarioEnum);
		double Mwv = 0.0;
		double x = 0.0;
		double zbm = 0.0;
		int side = 0;
		int quad = 0;
		GALDALOR.Common.MessageLog msglog = null;
		HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = true;
		try {
			// The scenario code is cast through int to the enum. If reading it throws, the
			// exception is logged, loadScenario keeps its default and evaluation continues.
			loadScenario = (CSRHLoadScenarioEnum)(System.Int32)rlsdef.loadScenario;
		} catch(System.Exception __debug) {
			_PreActionExceptionLog(__debug);
		}
		// All eight factors are gathered before any branch is chosen, although only the last
		// branch uses all of them; a failure in any one returns false with Mwvh at 0.
		success = Cw_2024_OK(shipHM, HSRCommon, out Cw) && B_OK(shipHM, out B) && Cb_OK(shipHM, out Cb) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.positiveVerticalWaveBendingMomentHogging, out fp) && fm_2024_OK(shipHM, dist_AP, assessment, out fm) && fnlvh_2024_OK(out fnl) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R) && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out f_r);
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				// Sources are tried in fixed priority. A user-specified moment is used for ULS
				// when a current loading condition exists and applies to this scenario; after that
				// come directly calculated loads, then the container method, and only last the
				// rule formula.
				if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable(loadScenario) && assessment == AssessmentType.UltimateLimitStatesSafetyLimitStates) {
					// The user value is scaled by fp and divided by f_r; an f_r of 0 gives an
					// infinite moment, not an exception.
					Mwvh = fp / f_r * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(loadScenario, CSRHSagHogEnum.HoggingNeutral, dist_AP);
				}
				else if (shipHM.DirectCalculatedLoads.HasData) {
					// The current condition is reset to UNKNOWN before the direct loads are read,
					// and this write to shipHM.Loads remains after the method returns.
					shipHM.Loads.CurrentCondition = LoadingTypeEnum.UNKNOWN;
					Mwvh = shipHM.DirectCalculatedLoads.Mwv(HSRLoadCaseEnum.HogeNeutral, dist_AP);
				}
				else if (shipHM.ApplicableRules.IsContainerWithS11A) {
					side = 0;
					x_OK(shipHM, dist_AP, out x);
					// zbm is x as a fraction of mLrule: x = 100 with mLrule = 200 gives 0.5.
					// mZDeckFP is divided by 1000 before it is passed on.
					zbm = x / (shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule);
					// Mwvh is taken from the out argument of this call; side is fixed at 0 and
					// msglog is passed as null.
					OBBEBEX_Pt5_Ch2_Sec3_2_2_3(side, shipHM, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea, shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP/1000, zbm, assessment, fp, out Mwvh, out Mwv, out quad, msglog);
				}
				else {
					// Rule formula: 0.19 × f_R / 0.85 × fnl × fm × fp × L² × Cw × B × Cb. With f_R
					// = 0.85, L = 200 and every other factor at 1, it gives 0.19 × 40000 = 7600.
					Mwvh = 0.19 * f_R/0.85 * fnl * fm * fp * System.Math.Pow((shipHM.MainDimensions.L), 2) * Cw * B * Cb;
				}
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"Mwvh"}, new object[] {Mwvh});
		}
		return success;
	}
	public bool AFQ_OK(Ship shipHM, out double AFQ) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM"}, new object[] {shipHM});
		}
		AFQ = 0;
		double Cb = 0.0;
		HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = true;
		success = Cb_OK(shipHM, out Cb);
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				// Example: Cb = 0.8 gives 152 / 165 ≈ 0.921. A Cb of −0.7 makes the denominator 0
				// and yields an infinite or NaN value, not an exception.
				AFQ = (190 * Cb) / (110 * (Cb + 0.7));
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"AFQ"}, new object[] {AFQ});
		}
		return success;
	}
	public bool QWV_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, RULEST stiffener, HSR_Ch6_Sc3_Buckling_Interface bucklinginf, AssessmentType assessment, out double Qwv) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		success = QWV_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out Qwv);
		// Sub2 is reached when Sub1 fails or when the runtime requests exhaustive evaluation, so
		// in exhaustive mode both variants are evaluated. This method does no EnterPredicate or
		// ExitPredicate tracing of its own.
		if (!success || __exhaustive) {
			// Sub2 sits left of && so it always runs once reached. Its Qwv is used only when Sub1
			// had not succeeded.
			if (QWV_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Qwv2) && !success) { Qwv = Qwv2; success = true; }
		}
		return success;
	}
	public bool Mwh_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwh) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment"}, new object[] {shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment});
		}
		Mwh = 0;
		double fp = 0.0;
		double L = 0.0;
		double fm = 0.0;
		double Cw = 0.0;
		double Tlc = 0.0;
		double Cb = 0.0;
		CSRHLoadScenarioEnum loadScenario = default(CSRHLoadScenarioEnum);
		bool userSpecifiedScaling = false;
		double rck_Scaling = 0.0;
		HSR_Ch4_Sc3_HullGirderLoads_Mwh_OKHorizontalWaveBendingMoment_Executed = true;
		// userSpecifiedScaling starts false and becomes true only when the rule formula below is
		// used instead of a user-specified moment.
		try {
			L = shipHM.MainDimensions.L;
			loadScenario = (CSRHLoadScenarioEnum)(System.Int32)rlsdef.loadScenario;
			userSpecifiedScaling = false;
		} catch(System.Exception __debug) {
			_PreActionExceptionLog(__debug);
		}
		// Tlc comes from the load scenario, so Mwh depends on the scenario as well as on the
		// position dist_AP.
		success = fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.horizontalWaveBendingMoment, out fp) && fm_2024_OK(shipHM, dist_AP, assessment, out fm) && Cw_2024_OK(shipHM, HSRCommon, out Cw) && Tlc_OK(rlsdef, out Tlc) && Cb_OK(shipHM, out Cb);
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
			try {
				// A user-specified horizontal moment is used only for ULS with a current loading
				// condition present; otherwise the rule formula applies. For the rule term, L =
				// 200 gives 0.31 + 200/2800 ≈ 0.381.
				if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedHorizontallWaveBendingMomentApplicable(loadScenario) && assessment == AssessmentType.UltimateLimitStatesSafetyLimitStates) {
					Mwh = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveHorizontalMomentSA(loadScenario, dist_AP);
				}
				else {
					Mwh = fp * (0.31 + (L/2800)) * fm * Cw * System.Math.Pow((L), 2) * Tlc * Cb;
					userSpecifiedScaling = true;
				}
				// Offshore scaling applies after either source. Min(1, factor) lets the dynamic
				// hull loads factor reduce Mwh but never raise it: 0.8 scales by 0.8, while 1.2
				// scales by 1.
				if (shipHM.ApplicableRules.IsOBBEBEX_Offshore) {
					if (userSpecifiedScaling) {
						if (assessment == AssessmentType.UltimateLimitStatesSafetyLimitStates) {
							Mwh = Mwh * System.Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
						}
						else if (assessment == AssessmentType.FatigueLimitState && shipHM.Loads.CurrentLoadingCondition != null) {
							// For fatigue with a current loading condition, the rule-formula
							// moment is also scaled by the ratio of the user curve to the rule
							// curve at dist_AP. Without a loading condition the next branch
							// applies the capped FLS factor alone.
							rck_Scaling = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveHorizontalMomentFA(dist_AP);
							Mwh = Mwh * rck_Scaling * System.Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
						}
						else {
							Mwh = Mwh * System.Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
						}
					}
					else {
						// The user-specified moment taken above is replaced here. The rule formula
						// is recomputed and multiplied by the user-versus-rule ratio for this
						// scenario and by the capped ULS factor.
						rck_Scaling = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveHorizontalMomentSA(loadScenario, dist_AP);
						Mwh = fp * (0.31 + (L/2800)) * fm * Cw * System.Math.Pow((L), 2) * Tlc * Cb;
						Mwh = Mwh * rck_Scaling * System.Math.Min(1, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
					}
				}
			}
			catch(System.Exception __debug) {
				_TrueActionExceptionLog(__debug);
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {"Mwh"}, new object[] {Mwh});
		}
		return success;
	}
	private bool IsSaggingCondition_OK(RLOAD_SCENARIO rlsdef) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {rlsdef});
		}
		HSR_Ch4_Sc3_HullGirderLoads_IsSaggingCondition_OK_Executed = true;
		// True only when swBendingState equals 10; IsHoggingCondition_OK tests 20, so a state with
		// any other value is neither.
		success = rlsdef.swBendingState == 10;
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			// There are no out values, so ExitPredicate gets empty arrays; it is still called to
			// close the trace opened by EnterPredicate.
			rts.ExitPredicate(new string[] {}, new object[] {});
		}
		return success;
	}
	private bool IsHoggingCondition_OK(RLOAD_SCENARIO rlsdef) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {rlsdef});
		}
		HSR_Ch4_Sc3_HullGirderLoads_IsHoggingCondition_OK_Executed = true;
		success = rlsdef.swBendingState == 20;
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {}, new object[] {});
		}
		return success;
	}
	private bool IsIntactCondition_OK(RLOAD_SCENARIO rlsdef) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {rlsdef});
		}
		HSR_Ch4_Sc3_HullGirderLoads_IsIntactCondition_OK_Executed = true;
		// The intact, flooded and harbour code sets are disjoint, so at most one of the three
		// predicates is true. Codes in none of them, such as 0 or 7, make all three false.
		success = rlsdef.loadScenario == 2 || rlsdef.loadScenario == 3 || rlsdef.loadScenario == 13 || rlsdef.loadScenario == 16;
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {}, new object[] {});
		}
		return success;
	}
	private bool IsFloodedCondition_OK(RLOAD_SCENARIO rlsdef) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {rlsdef});
		}
		HSR_Ch4_Sc3_HullGirderLoads_IsFloodedCondition_OK_Executed = true;
		success = rlsdef.loadScenario == 4 || rlsdef.loadScenario == 6 || rlsdef.loadScenario == 18;
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {}, new object[] {});
		}
		return success;
	}
	private bool IsHarbourCondition_OK(RLOAD_SCENARIO rlsdef) {
		bool success = false;
		bool __exhaustive = false;
		if (rts != null) {
			__exhaustive = rts.ExhaustiveEvaluation;
		}
		bool __debugFlag = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug;
		if (__debugFlag) {
			rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] {"rlsdef"}, new object[] {rlsdef});
		}
		HSR_Ch4_Sc3_HullGirderLoads_IsHarbourCondition_OK_Executed = true;
		success = rlsdef.loadScenario == 1 || rlsdef.loadScenario == 5 || rlsdef.loadScenario == 14 || rlsdef.loadScenario == 17;
		if (success) {
			if (__debugFlag) {
				_TrueLog();
			}
		}
		else if (!success) {
			if (__debugFlag) {
				_FalseLog();
			}
			success = false;
		}
		if (__debugFlag) {
			rts.ExitPredicate(new string[] {}, new object[] {});
		}
		return success;
	}
}
}
