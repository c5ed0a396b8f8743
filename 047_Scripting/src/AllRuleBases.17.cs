using System;
using GALDALOR.Nauticus.Hull.Model;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5;
using Math = System.Math;

namespace Scripting
{

public partial class AllRuleBases
{
	#region "Class Variables"



	/// <summary>
	/// When rts is null, every method runs without report logging and with exhaustive evaluation
	/// off.
	/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	private GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;		//Nauticus Rule Runtime Services
#endif

#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
	public bool HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed;
#endif


	#endregion

	/// <summary>
	/// Chooses the source and sign of the vertical acceleration for deck cargo by load case: the
	/// pitch envelope, the roll envelope or aZ. xAE and y locate the point.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
	public bool aZ_U_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, double xAE, double y, out double aZ_U)
	{
		//One shall be able to get the design load "aZenv" from the direct seakeeping analysis.

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			// The names array must list the parameters in the same order as the values that
			// follow. Otherwise the report pairs names with the wrong values.
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "xAE", "y" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y);
		}
		// Out parameters get a defined 0 before any check can fail, so callers read 0 on the false
		// path.
		aZ_U = 0;
		double aZenv = 0;
		double aZenv_pitch = 0;
		double aZenv_roll = 0;
		double aZ = 0;
		CSRHLoadCaseEnum loadcase_enum = 0;

		// Set before any check runs, so the flag records that the method was entered, not that it
		// succeeded. The other methods follow the same pattern.
		HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;
		try
		{
			aZ_U = 0;
		}
		catch (Exception PredicateActionException)
		{
			_PreActionExceptionLog(PredicateActionException);
		}
		// The checks are chained with &&, so the first failing one skips the rest. Their outputs
		// stay at 0 and the method goes to the false branch.
		bResult = aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out aZenv);
		bResult = bResult && aZenv_pitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, out aZenv_pitch);
		bResult = bResult && aZenv_roll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y, out aZenv_roll);
		bResult = bResult && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out aZ);
		bResult = bResult && LC_enum_OK(rlsdef, out loadcase_enum);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
			{
				// HLocM, TLocM, HolsCA, TolsCA and the FBlind/FFree cases take the selected
				// acceleration as it is. The matching HLocP, TLocP, HolsCE, TolsCE and
				// MBlind/MFree cases take its negative. A load case not listed leaves aZ_U at 0
				// while the method still returns true.
				if (loadcase_enum == CSRHLoadCaseEnum.HLocM1 || loadcase_enum == CSRHLoadCaseEnum.HLocM3)
				{
					aZ_U = aZenv_pitch;
				}
				else if (loadcase_enum == CSRHLoadCaseEnum.HLocP1 || loadcase_enum == CSRHLoadCaseEnum.HLocP3)
				{
					aZ_U = -aZenv_pitch;
				}
				else if (loadcase_enum == CSRHLoadCaseEnum.TLocM1 || loadcase_enum == CSRHLoadCaseEnum.TLocM3 || loadcase_enum == CSRHLoadCaseEnum.HolsCA || loadcase_enum == CSRHLoadCaseEnum.TolsCA)
				{
					aZ_U = aZenv_roll;
				}
				else if (loadcase_enum == CSRHLoadCaseEnum.TLocP1 || loadcase_enum == CSRHLoadCaseEnum.TLocP3 || loadcase_enum == CSRHLoadCaseEnum.HolsCE || loadcase_enum == CSRHLoadCaseEnum.TolsCE)
				{
					aZ_U = -aZenv_roll;
				}
				else if (loadcase_enum == CSRHLoadCaseEnum.FBlind_SENeg || loadcase_enum == CSRHLoadCaseEnum.FBlind_SEPos || loadcase_enum == CSRHLoadCaseEnum.FFree_SENeg || loadcase_enum == CSRHLoadCaseEnum.FFree_SEPos)
				{
					aZ_U = aZ;
				}
				else if (loadcase_enum == CSRHLoadCaseEnum.MBlind_SENeg || loadcase_enum == CSRHLoadCaseEnum.MBlind_SEPos || loadcase_enum == CSRHLoadCaseEnum.MFree_SENeg || loadcase_enum == CSRHLoadCaseEnum.MFree_SEPos)
				{
					aZ_U = -aZ;
				}
			}
			catch (Exception TrueActionException)
			{
				// Exceptions from the selection are logged and swallowed. bResult stays true, and
				// aZ_U keeps 0 or the value already assigned.
				_TrueActionExceptionLog(TrueActionException);
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			// Reached on both the true and false paths, so each EnterPredicate is matched by one
			// ExitPredicate.
			rts.ExitPredicate(new string[] { "aZ_U" }, aZ_U);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
	public bool LoadCombinationFactors_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, double L1, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
	{
		//Load combination factors for combined design loads are given in (3), (4), (5), (6), (7) and (8). Possible values of factors /Flp/, /Flp,OST/, /Flp,OSA/, /fT/ and /fLI/ are given in [ 2.6.4. The case specified in [ 2.6.5] is particularly for the container ship cargo hold structure and to be applied to primary supporting members if applicable.

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "flp_OSA", "fT", "L1" }, LC, flp, flp_OST, flp_OSA, fT, L1);
		}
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

		HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed = true;
		// All thirteen factors come from LCF_Jul2018_OK. This wrapper only adds the Executed flag
		// and report logging.
		bResult = LCF_Jul2018_OK(LC, flp, flp_OST, flp_OSA, fT, L1, out CWV, out CQW, out CWH, out CWT, out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool LoadCombinationFactorsFatigue_OK(int LC, double flp, double flp_OST, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
	{
		//Load combination factors given in (3), (4), (5), (6), (7) and (8) shall be taken from Table 5.

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "fT" }, LC, flp, flp_OST, fT);
		}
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

		HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed = true;
		// The fatigue factors take no flp_OSA or L1, unlike LoadCombinationFactors_OK.
		bResult = LCFFatigue_Jan2018_OK(LC, flp, flp_OST, fT, out CWV, out CQW, out CWH, out CWT, out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool Fr2_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, out double Fr2)
	{
		//Vertical acceleration loads shall be established by either using the below simplified formulae for default values, or by the direct calculations based on long-term distribution.

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon" }, shipHM, HSRCommon);
		}
		Fr2 = 0;
		double L = 0;
		double g = 0;
		double v = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = true;
		try
		{
			Fr2 = 0;
		}
		catch (Exception PredicateActionException)
		{
			_PreActionExceptionLog(PredicateActionException);
		}
		bResult = L_OK(shipHM, out L);
		bResult = bResult && g_OK(HSRCommon, out g);
		bResult = bResult && V_OK(shipHM, out v);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
			{
				// Example: v = 20, g = 9.81 and L = 200 give sqrt(1962) ≈ 44.29, so Fr2 ≈ 7.72 /
				// 44.29 ≈ 0.174. When g·L is 0 the double division yields infinity rather than
				// throwing, so the catch does not fire.
				Fr2 = 0.386 * v / Math.Sqrt(g * L);
			}
			catch (Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "Fr2" }, Fr2);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool Fr1_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, out double Fr1)
	{
		//Vertical acceleration loads shall be established by either using the below simplified formulae for default values, or by the direct calculations based on long-term distribution.

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon" }, shipHM, HSRCommon);
		}
		Fr1 = 0;
		double L = 0;
		double g = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = true;
		try
		{
			Fr1 = 0;
		}
		catch (Exception PredicateActionException)
		{
			_PreActionExceptionLog(PredicateActionException);
		}
		bResult = L_OK(shipHM, out L);
		bResult = bResult && g_OK(HSRCommon, out g);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
			{
				// Example: g = 9.81 and L = 200 give Fr1 ≈ 2.572 / 44.29 ≈ 0.058. When g·L is 0
				// the result is infinity, not an exception.
				Fr1 = 2.572 / Math.Sqrt(g * L);
			}
			catch (Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "Fr1" }, Fr1);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool aX_Param_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, double z, double aSurge, out double aX)
	{
		//Reference horizontal accelerations with custom aSurge longitudinal acceleration

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "aSurge" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, aSurge);
		}
		aX = 0;
		double CXG = 0;
		double CXS = 0;
		double CXP = 0;
		double g = 0;
		double a_pitch = 0;
		double a_pitchRad = 0;
		double PitchAmp = 0;
		double R = 0;
		double fBeta = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = true;
		bResult = CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG);
		bResult = bResult && CXS_OK(shipHM, rlsdef, HSRCommon, assessment, out CXS);
		bResult = bResult && CXP_OK(shipHM, rlsdef, HSRCommon, assessment, out CXP);
		bResult = bResult && g_OK(HSRCommon, out g);
		bResult = bResult && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out a_pitch);
		bResult = bResult && R_OK(shipHM, rlsdef, out R);
		bResult = bResult && fBeta_OK(shipHM, rlsdef, assessment, out fBeta);
		bResult = bResult && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out PitchAmp);
		// Math.Sin expects radians, so the pitch amplitude is converted before use.
		bResult = bResult && DegreesToRadians_OK(HSRCommon, PitchAmp, out a_pitchRad);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
			{
				// (z - R) is the lever arm of the pitch acceleration measured from R. The gravity
				// term enters with a negative sign here, while in aY it is positive.
				aX = fBeta * (-CXG * g * Math.Sin(a_pitchRad) + CXS * aSurge + CXP * a_pitch * (z - R));
			}
			catch (Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "aX" }, aX);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool aY_Param_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, double z, double aSway, out double aY)
	{
		//Reference horizontal accelerations with custom aSway transverse acceleration

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "aSway" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, aSway);
		}
		aY = 0;
		double CYG = 0;
		double CYS = 0;
		double CYR = 0;
		double g = 0;
		double a_roll = 0;
		double a_rollRad = 0;
		double RollAmp = 0;
		double R = 0;
		double fBeta = 0;

		HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = true;
		bResult = CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG);
		bResult = bResult && CYS_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS);
		bResult = bResult && CYR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR);
		bResult = bResult && g_OK(HSRCommon, out g);
		bResult = bResult && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out a_roll);
		bResult = bResult && R_OK(shipHM, rlsdef, out R);
		bResult = bResult && fBeta_OK(shipHM, rlsdef, assessment, out fBeta);
		bResult = bResult && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out RollAmp);
		// The roll amplitude is converted to radians because Math.Sin expects radians.
		bResult = bResult && DegreesToRadians_OK(HSRCommon, RollAmp, out a_rollRad);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
			{
				// Unlike aX, the gravity component is added and the rotational term is subtracted.
				aY = fBeta * (CYG * g * Math.Sin(a_rollRad) + CYS * aSway - CYR * a_roll * (z - R));
			}
			catch (Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "aY" }, aY);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool Mswh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, MELVENIX_RV5.AssessmentType assessment, out double Mswh)
	{
		//Calculate the vertical still water bending moment in hogging amidships

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment);
		}
		Mswh = 0;
		double dist_amidship = 0;

		HSR_Ch4_Sc3_HullGirderLoads_Mswh_OKVerticalStillWaterBendingMomentSeagoingHoggingAmidships_Executed = true;
		// There are no prerequisite checks here, so the method returns true on every path. Mswh is
		// whatever Mswhmin_OK assigned, or 0 if it threw.
		bResult = true;
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
			{
				// Amidships is taken at half the rule length L. For example, L = 200 gives 100.
				dist_amidship = shipHM.MainDimensions.L / 2;
				Mswhmin_OK(shipHM, HSRCommon, dist_amidship, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Mswh);
			}
			catch (Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "Mswh" }, Mswh);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool Msws_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, MELVENIX_RV5.AssessmentType assessment, out double Msws)
	{
		//Calculate the vertical still water bending moment in sagging amidships

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "bucklinginf", "assessment" }, shipHM, HSRCommon, rlsdef, HSRDesignLoads, bucklinginf, assessment);
		}
		Msws = 0;
		double dist_amidship = 0;

		HSR_Ch4_Sc3_HullGirderLoads_Msws_OKVerticalStillWaterBendingMomentSeagoingSaggingAmidships_Executed = true;
		bResult = true;
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
			{
				dist_amidship = shipHM.MainDimensions.L / 2;
				Mswsmin_OK(shipHM, HSRCommon, dist_amidship, rlsdef, HSRDesignLoads, bucklinginf, assessment, out Msws);
			}
			catch (Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "Msws" }, Msws);
		}
		return bResult;
	}
#endif

	/// <summary>
	/// dist_AP is the longitudinal position, measured from AP, at which Mwvh is evaluated.
	/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool Mwvh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.AssessmentType assessment, out double Mwvh)
	{
		//Calculate vertical wave bending moment Mwv for the intact cross-section.

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment);
		}
		Mwvh = 0;
		double Cw = 0;
		double fm = 0;
		double fp = 0;
		double Cwp = 0;
		double tmpCwp = 0;
		double B_single = 0;
		double rho_seawater = 0;
		double g = 0;
		double fnlvh = 0;
		double f_R = 0;
		double f_r = 0;
		CSRHLoadScenarioEnum eloadscenario = 0;
		double f_alpha = 0;
		double gamma = 0;
		double gamma_a = 0;
		int iEdition = 0;
		int iListNumber = 0;
		GALDALOR.Common.MessageLog msglog =null; 

		HSR_Ch4_Sc3_HullGirderLoads_Mwvh_OKVerticalWaveBendingMomentHogging_Executed = true;
		try
		{
			// This runs in the pre-action block, so a failed cast or Cwp_OK call is only logged.
			// eloadscenario and tmpCwp then stay 0, and the checks below still run.
			eloadscenario = (CSRHLoadScenarioEnum)rlsdef.loadScenario;
			Cwp_OK(shipHM, out tmpCwp);
			// Example: tmpCwp = 0.8 gives 0.8^-1.3 ≈ 1.3365, so Cwp ≈ 478.5. A tmpCwp of 0 gives
			// positive infinity rather than an exception.
			Cwp = 358 * Math.Pow(tmpCwp, -1.3);
		}
		catch (Exception PredicateActionException)
		{
			_PreActionExceptionLog(PredicateActionException);
		}
		bResult = Cw_OK(shipHM, Cwp, assessment, out Cw);
		bResult = bResult && B_OK(shipHM, out B_single);
		bResult = bResult && rho_seawater_OK(HSRCommon, out rho_seawater);
		bResult = bResult && g_OK(HSRCommon, out g);
		bResult = bResult && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.Fp1amidships, out fp);
		bResult = bResult && fm_OK(shipHM, dist_AP, rlsdef, assessment, CSRHSagHogEnum.Hogging, out fm);
		bResult = bResult && fnlvh_OK(shipHM, rlsdef, assessment, out fnlvh);
		bResult = bResult && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R);
		bResult = bResult && f_r_OK(shipHM.ApplicableRules.IsOBBEBEX_Offshore, shipHM, out f_r);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
	        {
				// The sources of Mwvh are tried in a fixed order, and reordering them changes
				// which value wins. First comes a user wave bending moment curve, used only with a
				// current loading condition and a Global assessment. Then come direct calculated
				// loads, then the container S11A route, and last the rule formula.
				if ((shipHM.Loads.CurrentLoadingCondition != null) && (shipHM.HullGirderLoads.IsUserSpecifiedVerticalWaveBendingMomentApplicable (eloadscenario)) &&
                    (shipHM.HullGirderLoads.WaveBendingMomentUserCurveExist(shipHM, eloadscenario, CSRHSagHogEnum.Hogging, dist_AP)) &&
                    (assessment == AssessmentType.Global))
				{
					// The user curve value is scaled by fp / f_r. An f_r of 0 gives infinity or
					// NaN rather than an exception.
					Mwvh =  fp / f_r * shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveBendingMomentSA(eloadscenario, CSRHSagHogEnum.Hogging, dist_AP);
				}
                else if (shipHM.DirectCalculatedLoads.HasData)
                {
                    // Switches the ship model's current condition to LongTerm before reading Mwv.
                    // The change stays on shipHM after this method returns.
                    shipHM.Loads.CurrentCondition = GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.LongTerm;
                    Mwvh = shipHM.DirectCalculatedLoads.Mwv(GALDALOR.Nauticus.Hull.CsisModel.Enums.HSRLoadCaseEnum.HOG, dist_AP);
                }
				else if (shipHM.ApplicableRules.IsContainerWithS11A)
				{
					// iEdition is overwritten by the out argument of OBBEBEX_Pt5_Ch2_Sec3_2_2_3
					// below.
					iEdition = 0;					// 3.8.1-2. Wave loads Values for Fp and Cw shall be taken according to Sec.3.2.2 and Sec.3.2.3.
			
					iListNumber = 0;			//	use wave loads for calculation point 'Fp1 and 'hogging'
                                                // x here is caculated from AP
					x_OK(shipHM, dist_AP, out gamma);
					// gamma is the position from AP returned by x_OK, divided by mLrule to give a
					// fraction of rule length. For example, 50 / 200 = 0.25.
					gamma_a = gamma / shipHM.CsisShip.ShipData.CVesselPrincipleDataAttr.mLrule;
					OBBEBEX_Pt5_Ch2_Sec3_2_2_3(
						iListNumber,
						shipHM,
						shipHM.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, 
						shipHM.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, 
						shipHM.CsisShip.ShipData.CVesselFlareAttr.mWLArea,
						(shipHM.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000), 
						gamma_a, 
						assessment, 
						fp, 
						out Mwvh, 
						out f_alpha, 
						out iEdition, 
						msglog
					);
				}
				else
				{
				
					// For a Local assessment, Cwp and Cw are recomputed from Cwp_LC_OK, replacing
					// the values from the checks above. The new tmpCwp also feeds the Pow(tmpCwp,
					// 1.4) term below.
					if (assessment == AssessmentType.Local)
					{
						Cwp_LC_OK(shipHM, rlsdef, out tmpCwp);

						Cwp = 358 * Math.Pow(tmpCwp, -1.3);
						Cw_OK(shipHM, Cwp, assessment, out Cw);
					}

					// The rule formula uses L^2.3, B^0.7 and tmpCwp^1.4, so Mwvh grows fastest
					// with length. Doubling L multiplies it by about 4.92.
					Mwvh = Mwvh = 0.118 * fnlvh * fm * fp * rho_seawater * g * Cw * Math.Pow(shipHM.MainDimensions.L, 2.3) * Math.Pow(B_single, 0.7) * Math.Pow(tmpCwp, 1.4);
				}
            }
        	catch (Exception TrueActionException)
        	{
            	_TrueActionExceptionLog(TrueActionException);
        	}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "Mwvh" }, Mwvh);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool AFQ_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, out double AFQ)
	{
		//Alternatively, AFQ may be defined as:	

		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		if (bReportEvaluation)
		{
			rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "shipHM" }, shipHM);
		}
		AFQ = 0;
		double Cb = 0;

		HSR_Ch4_Sc3_HullGirderLoads_AFQ_OKAInTableForDistributionFactorFQ_Executed = true;
		bResult = Cb_OK(shipHM, out Cb);
		if (bResult)
		{
			if (bReportEvaluation)
			{
				_TrueLog();
			}
			try
			{
				// Evaluated left to right, so 190·Cb is divided by 110 before the division by (Cb
				// + 0.7). Example: Cb = 0.8 gives 152 / 110 ≈ 1.382, and 1.382 / 1.5 ≈ 0.921.
				AFQ = 190 * Cb / 110 / (Cb + 0.7);
			}
			catch (Exception TrueActionException)
			{
				_TrueActionExceptionLog(TrueActionException);
			}
		}
		else if (!bResult)
		{
			if (bReportEvaluation)
			{
				_FalseLog();
			}
			bResult = false;
		}
		if (bReportEvaluation)
		{
			rts.ExitPredicate(new string[] { "AFQ" }, AFQ);
		}
		return bResult;
	}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
	public bool QWV_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, MELVENIX_RV5.HSRCommonType HSRCommon, double dist_AP, MELVENIX_RV5.RLOAD_SCENARIO rlsdef, MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, MELVENIX_RV5.RULEST stiffener, MELVENIX_RV5.HSR_Ch6_Sc3_Buckling_Interface bucklinginf, MELVENIX_RV5.AssessmentType assessment, out double Qwv)
	{
		// This method sets no Executed flag and makes no EnterPredicate or ExitPredicate call of
		// its own.
		bool bResult = false;
		bool bExhaustiveEvaluation = (rts != null)? rts.ExhaustiveEvaluation : false;
		bool bReportEvaluation = (rts != null)? (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Evaluate) : false;
		// QWV_OK_Sub1 is tried first. QWV_OK_Sub2 runs only when Sub1 fails or exhaustive
		// evaluation is on, and its Qwv is taken only when Sub1 failed.
		bResult = QWV_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out Qwv);
		if (!bResult || bExhaustiveEvaluation)
		{
			// Sub2 is called before bResult is read, so it always runs in this branch. The method
			// returns true if either sub returned true.
			if (QWV_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, stiffener, bucklinginf, assessment, out var Qwv2) && !bResult) { Qwv = Qwv2; bResult = true; }
		}
		return bResult;
	}
#endif


}

}
