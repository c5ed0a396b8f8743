using System;
using System.Xml.Serialization;
using System.Reflection;
using GALDALOR.Shared.Messaging;
using GALDALOR.BRIX;
using GALDALOR.BRIX.Rules.Attribute;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.IO;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.KernelModel;
using GALDALOR.ShipRules.RuleInterfaces.MELVENIX_RV5;
using System.Runtime.CompilerServices;


namespace Scripting
{
    public partial class AllRuleBases
    {
		/// <summary>
		/// Envelope transverse acceleration for deck cargo and heavy equipment at a point (xAE, y,
		/// z), selected by the load case of rlsdef. Returns false when any input predicate fails.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
		public bool aY_U_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, double y, double z, out double aY_U)
		{
			bool result;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "xAE", "y", "z" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, z });
			aY_U = default(double);
			var lateral_env_acc = default(double);
			var vertical_env_acc = default(double);
			CSRHLoadCaseEnum LC_enum = default(CSRHLoadCaseEnum);
			HSR_Ch4_Sc2_MotionsAndAccelerations_AY_U_OKEnvelopetRansverseAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;
			try
			{
				// Gives the out value a defined 0.0 before the dependency chain runs, so callers
				// see zero rather than a partial value when the predicate fails.
				aY_U = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			// All three inputs must evaluate; && short-circuits, so if aYenv_OK fails, aZ_OK and
			// LC_enum_OK never run and aY_U stays 0.0. The vertical result is fetched but not used
			// below.
			result = (aYenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, out lateral_env_acc) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out vertical_env_acc) && LC_enum_OK(rlsdef, out LC_enum));
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{

					// Odd cases 7–13 and even cases 8–14 both take the full lateral envelope;
					// cases 15–22 take 60 % of it. Any other load case leaves aY_U at 0.0 while
					// still returning true. Example: lateral_env_acc = 2.5 gives 2.5 for case 9
					// and 1.5 for case 17.
					if (LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase7 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase9 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase11 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase13)
						aY_U = lateral_env_acc;
					else if (LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase8 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase10 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase12 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase14)
						aY_U = lateral_env_acc;
					else if (LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase15 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase17 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase19 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase21)
						aY_U = 0.6 * lateral_env_acc;
					else if (LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase16 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase18 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase20 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase22)
						aY_U = 0.6 * lateral_env_acc;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}

			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "aY_U" }, new object[] { aY_U });
			return result;
		}
#endif

		/// <summary>
		/// Envelope vertical acceleration for deck cargo and heavy equipment at (xAE, y), signed by
		/// load case.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
		public bool aZ_U_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double xAE, double y, out double aZ_U)
		{
			bool result;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "xAE", "y" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y });
			aZ_U = default(double);
			double aZenv = 0;
			double pitchRadians = 0;
			double rollRadians = 0;
			double vertical_env_acc = default(double);
			CSRHLoadCaseEnum LC_enum = default(CSRHLoadCaseEnum);
			HSR_Ch4_Sc2_MotionsAndAccelerations_AZ_U_OKEnvelopeVerticalAccelerationForDeckCargoUnitsAndHeavyEquipment_Executed = true;
			try
			{
				// Same reset as in aY_U_OK: a failed or unmatched case reports 0.0.
				aZ_U = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}


			// Every component is evaluated before the switch, so a failure in any one of them,
			// even one the current load case does not use, makes the whole predicate false.
			result = (aZenv_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out aZenv) && aZenv_pitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, out pitchRadians) && aZenv_roll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, y, out rollRadians) && aZ_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, xAE, y, out vertical_env_acc) && LC_enum_OK(rlsdef, out LC_enum));
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					// Sign alternates by load case pair: odd cases take the positive component,
					// even cases the negative. Cases 1–4 use the pitch term, 7–14 the roll term,
					// 15–22 the vertical envelope. Other cases, including 5 and 6, leave aZ_U at
					// 0.0 with a true result.
					if (LC_enum == CSRHLoadCaseEnum.CSRHLoadCase1 || LC_enum == CSRHLoadCaseEnum.CSRHLoadCase3)
						aZ_U = pitchRadians;
					else if (LC_enum == CSRHLoadCaseEnum.CSRHLoadCase2 || LC_enum == CSRHLoadCaseEnum.CSRHLoadCase4)
						aZ_U = -pitchRadians;
					else if (LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase7 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase9 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase11 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase13)
						aZ_U = rollRadians;
					else if (LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase8 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase10 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase12 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase14)
						aZ_U = -rollRadians;
					else if (LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase15 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase17 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase19 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase21)
						aZ_U = aZenv;
					else if (LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase16 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase18 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase20 || LC_enum == GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum.CSRHLoadCase22)
						aZ_U = -aZenv;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "aZ_U" }, new object[] { aZ_U });
			return result;
		}
#endif


		/// <summary>
		/// Strength load combination factors for load case LC; a thin traced wrapper whose result
		/// and out values come entirely from LCF_Jul2018_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.22.cs
		public bool LoadCombinationFactors_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, double L1, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "LC", "flp", "flp_OST", "flp_OSA", "fT", "L1" }, new object[] { LC, flp, flp_OST, flp_OSA, fT, L1 });
			CWV = default(double);
			CQW = default(double);
			CWH = default(double);
			CWT = default(double);
			CXS = default(double);
			CXP = default(double);
			CXG = default(double);
			CYS = default(double);
			CYR = default(double);
			CYG = default(double);
			CZH = default(double);
			CZR = default(double);
			CZP = default(double);
			HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactors_OK_Executed = true;
			// The out parameters are overwritten here, so the defaults above only matter if the
			// call throws before assigning them.
			result = LCF_Jul2018_OK(LC, flp, flp_OST, flp_OSA, fT, L1, out CWV, out CQW, out CWH, out CWT, out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			if (result)
			{
				if (DoLog)
					_TrueLog();
			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
			return result;
		}
#endif

		/// <summary>
		/// Fatigue counterpart of LoadCombinationFactors_OK; it takes no flp_OSA or L1 and
		/// delegates to LCFFatigue_Jan2018_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool LoadCombinationFactorsFatigue_OK(int LC, double flp, double flp_OST, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "LC", "flp", "flp_OST", "fT" }, new object[] { LC, flp, flp_OST, fT });
			CWV = default(double);
			CQW = default(double);
			CWH = default(double);
			CWT = default(double);
			CXS = default(double);
			CXP = default(double);
			CXG = default(double);
			CYS = default(double);
			CYR = default(double);
			CYG = default(double);
			CZH = default(double);
			CZR = default(double);
			CZP = default(double);
			HSR_Ch4_Sc2_MotionsAndAccelerations_LoadCombinationFactorsFatigue_OK_Executed = true;
			result = LCFFatigue_Jan2018_OK(LC, flp, flp_OST, fT, out CWV, out CQW, out CWH, out CWT, out CXS, out CXP, out CXG, out CYS, out CYR, out CYG, out CZH, out CZR, out CZP);
			if (result)
			{
				if (DoLog)
					_TrueLog();
			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
			return result;
		}
#endif


		/// <summary>
		/// Froude number from ship speed: Fr2 = 0.386·V/√(g·L). With V = 30, g = 9.81, L = 40:
		/// 0.386·30/√392.4 ≈ 0.585.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Fr2_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double Fr2)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });
			Fr2 = default(double);
			var L = default(double);
			var g = default(double);
			var V = default(double);
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fr2_OK_Executed = true;
			try
			{
				Fr2 = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = (L_OK(shipHM, out L) && g_OK(HSRCommon, out g) && V_OK(shipHM, out V));
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					// L or g of zero gives division by zero and yields Infinity or NaN, not an
					// exception, so the catch does not trap it and the result stays true.
					Fr2 = 0.386 * V / Math.Sqrt(g * L);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}

			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "Fr2" }, new object[] { Fr2 });
			return result;
		}
#endif
		/// <summary>
		/// Speed-independent reference: Fr1 = 2.572/√(g·L). With g = 9.81 and L = 40, Fr1 ≈
		/// 2.572/19.81 ≈ 0.130.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool Fr1_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, out double Fr1)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon" }, new object[] { shipHM, HSRCommon });
			Fr1 = default(double);
			var L = default(double);
			var g = default(double);
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fr1_OK_Executed = true;
			try
			{
				Fr1 = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}

			result = (L_OK(shipHM, out L) && g_OK(HSRCommon, out g));
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					Fr1 = 2.572 / Math.Sqrt(g * L);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}

			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "Fr1" }, new object[] { Fr1 });
			return result;
		}
#endif
		/// <summary>
		/// Longitudinal reference acceleration combining a gravity component from pitch angle,
		/// surge and pitch acceleration about the height zCorr, all scaled by fBeta.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool aX_Param_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, double aSurge, out double aX)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "aSurge" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, aSurge });
			aX = default(double);
			var CXG = default(double);
			var CXS = default(double);
			var CXP = default(double);
			var g = default(double);
			var pitchAmplitudeRadians = default(double);
			var pitchAmplitudeDeg = default(double);
			var pitchAmplitudeRad = default(double);
			var zCorr = default(double);
			var fBeta = default(double);
			HSR_Ch4_Sc2_MotionsAndAccelerations_AX_Param_OKReferenceAccelerationLongitudinal_Executed = true;
			// Pitch appears twice: aPitch_OK supplies the acceleration-like term for the lever
			// arm, while PitchAmplitude_OK (in degrees, converted here) feeds the sine. Their
			// order in the chain only affects which failure stops evaluation.
			result = (CXG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CXG) && CXS_OK(shipHM, rlsdef, HSRCommon, assessment, out CXS) && CXP_OK(shipHM, rlsdef, HSRCommon, assessment, out CXP) && g_OK(HSRCommon, out g) && aPitch_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out pitchAmplitudeRadians) && R_OK(shipHM, rlsdef, out zCorr) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && PitchAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, false, out pitchAmplitudeDeg) && DegreesToRadians_OK(HSRCommon, pitchAmplitudeDeg, out pitchAmplitudeRad));
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					// The gravity term is negative for the longitudinal direction; z below zCorr
					// reverses the sign of the pitch contribution. Example: fBeta = 1, CXG = 1,
					// angle 0.1 rad, g = 9.81, others 0 gives aX ≈ -0.979.
					aX = fBeta * (-CXG * g * Math.Sin(pitchAmplitudeRad) + CXS * aSurge + CXP * pitchAmplitudeRadians * (z - zCorr));
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}

			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "aX" }, new object[] { aX });
			return result;
		}
#endif

		/// <summary>
		/// Transverse reference acceleration from roll angle, sway and roll acceleration about
		/// zCorr, scaled by fBeta.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.23.cs
		public bool aY_Param_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double z, double aSway, out double aY)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "z", "aSway" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, z, aSway });
			aY = default(double);
			var CYG = default(double);
			var CYS = default(double);
			var CYR = default(double);
			var g = default(double);
			var rollAmplitudeRadians = default(double);
			var rollAmplitudeDeg = default(double);
			var rollAmplitudeRad = default(double);
			var zCorr = default(double);
			var fBeta = default(double);
			HSR_Ch4_Sc2_MotionsAndAccelerations_AY_Param_OKReferenceAccelerationTransverse_Executed = true;
			result = (CYG_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYG) && CYS_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYS) && CYR_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, out CYR) && g_OK(HSRCommon, out g) && aRoll_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out rollAmplitudeRadians) && R_OK(shipHM, rlsdef, out zCorr) && fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && RollAmplitude_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, out rollAmplitudeDeg) && DegreesToRadians_OK(HSRCommon, rollAmplitudeDeg, out rollAmplitudeRad));
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					// Unlike aX, the gravity term is positive and the rotational term is
					// subtracted, so the two formulas must not be unified by copying signs.
					aY = fBeta * (CYG * g * Math.Sin(rollAmplitudeRad) + CYS * aSway - CYR * rollAmplitudeRadians * (z - zCorr));
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}

			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "aY" }, new object[] { aY });
			return result;
		}
#endif
		/// <summary>
		/// Converts a distance from the aft perpendicular into the rule x coordinate by removing
		/// the Lbp − L offset. Example: dist_AP = 50, Lbp = 42, L = 40 gives x = 48. Uses
		/// shipHM.MainDimensions directly rather than L_OK/Lbp_OK, so it can never return false.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool x_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, out double x)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "dist_AP" }, new object[] { shipHM, dist_AP });
			x = default(double);
			HSR_Ch4_DesignLoads_GetFromLocalStruct_X_OKReferenceCoordinateX_Executed = true;
			result = true;
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					x = dist_AP - (double)(shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "x" }, new object[] { x });
			return result;
		}
#endif
		/// <summary>
		/// Scales the input by 1/1000; 2500 becomes 2.5. Always returns true.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool y_OK(double yl_in, out double y)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "yl_in" }, new object[] { yl_in });
			y = default(double);
			HSR_Ch4_DesignLoads_GetFromLocalStruct_Y_OKReferenceCoordinateY_Executed = true;
			result = true;
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					y = yl_in / (double)1000;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "y" }, new object[] { y });
			return result;
		}
#endif

		/// <summary>
		/// Same /1000 scaling as y_OK for the vertical coordinate.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool z_OK(double zl, out double z)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "zl" }, new object[] { zl });
			z = default(double);
			HSR_Ch4_DesignLoads_GetFromLocalStruct_Z_OKReferenceCoordinateZ_Executed = true;
			result = true;
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					z = zl / (double)1000;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "z" }, new object[] { z });
			return result;
		}
#endif
		/// <summary>
		/// Same Lbp − L shift as x_OK, but via L_OK and Lbp_OK, so a failure there makes this
		/// false. No /1000 scaling, unlike yG_OK, so xCg_in must already be in the same unit as L.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool xG_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double xCg_in, out double xCg)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "xCg_in" }, new object[] { shipHM, xCg_in });
			xCg = default(double);
			var L = default(double);
			var Lbp = default(double);
			HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_OKCentreOfGravityReferenceCoordinateX_Executed = true;
			result = (L_OK(shipHM, out L) && Lbp_OK(shipHM, out Lbp));
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					xCg = xCg_in - (Lbp - L);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}

			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "xCg" }, new object[] { xCg });
			return result;
		}
#endif
		/// <summary>
		/// Transverse centre of gravity, divided by 1000 like y_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool yG_OK(double yCg_in, out double yCg)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "yCg_in" }, new object[] { yCg_in });
			yCg = default(double);
			HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_OKCentreOfGravityReferenceCoordinateY_Executed = true;
			result = true;
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					yCg = yCg_in / (double)1000;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "yCg" }, new object[] { yCg });
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.46.cs
		public bool zG_OK(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, double innerBottomHeightAtCL, double zCg, out double zg)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			// Alternatives: Sub2 is tried only when Sub1 fails, or always under exhaustive
			// evaluation. When both run, Sub2's zg overwrites Sub1's, and the result is true if
			// either succeeded.
			result = zG_OK_Sub1(compLoad, innerBottomHeightAtCL, zCg, out zg);
			if (!result | ExhaustiveEvaluation)
				result = zG_OK_Sub2(compLoad, innerBottomHeightAtCL, zCg, out zg) | result;
			return result;
		}
#endif
		/// <summary>
		/// Longitudinal centre of gravity of the distributed load, shifted by Lbp − L with no unit
		/// scaling, matching xG_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
		public bool xG_DistributedLoad_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double xCg)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "shipHM", "HSRDesignLoads" }, new object[] { shipHM, HSRDesignLoads });
			xCg = default(double);
			var L = default(double);
			var Lbp = default(double);
			HSR_Ch4_DesignLoads_GetFromLocalStruct_XG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateX_Executed = true;

			result = (L_OK(shipHM, out L) && Lbp_OK(shipHM, out Lbp));
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					xCg = HSRDesignLoads.xCg_DistributedLoad - (Lbp - L);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}

			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "xCg" }, new object[] { xCg });
			return result;
		}
#endif
		/// <summary>
		/// Transverse centre of gravity of the distributed load, divided by 1000 like yG_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.47.cs
		public bool yG_DistributedLoad_OK(RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double yCg)
		{
			bool result = false;
			bool ExhaustiveEvaluation = rts != null ? rts.ExhaustiveEvaluation : false;
			bool DoLog;
			if (rts != null)
				DoLog = rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.ScriptDebug;
			else
				DoLog = false;
			if (DoLog)
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new [] { "HSRDesignLoads" }, new object[] { HSRDesignLoads });
			yCg = default(double);
			HSR_Ch4_DesignLoads_GetFromLocalStruct_YG_DistributedLoad_OKCentreOfGravityOfDistributedLoadReferenceCoordinateY_Executed = true;
			result = true;
			if (result)
			{
				if (DoLog)
					_TrueLog();
				try
				{
					yCg = HSRDesignLoads.yCg_DistributedLoad / (double)1000;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (DoLog)
					_FalseLog();
				result = false;
			}
			if (DoLog)
				rts.ExitPredicate(new [] { "yCg" }, new object[] { yCg });
			return result;
		}
#endif
    }
}
