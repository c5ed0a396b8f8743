/*
 * Evaluates external-pressure sub-rules. Each private method tests a condition on the load
 * scenario, the assessment type, the ship or a structural position. If the condition holds, it
 * writes a coefficient or pressure to its out parameter and returns true; if not, the out value
 * stays 0.0 and it returns false. Every method runs the same sequence: optional trace entry
 * through rts, setting its _Executed field, evaluating the short-circuited condition, logging the
 * outcome, producing the value and tracing the exit with that value. Tracing is active only when
 * rts is non-null and its ServiceLevel equals 2.
 */
using System;
using System.Reflection;
using System.Web;
using System.Xml.Serialization;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Tasks.Runner;
using GALDALOR.BRIX.Rules.Tasks.Source.SourceObject;
using GALDALOR.BRIX.Rules.Tasks.Source.ActionObject;
using GALDALOR.BRIX.Rules.Tasks.Source.BrixXml;
using GALDALOR.BRIX.Rules.Tasks.Source.BrixXml.LHSemanticAnalysis;
using GALDALOR.BRIX.Rules.Tasks.Source.BrixCommon;
using GALDALOR.Brix.Rules.Tasks.Build;
using GALDALOR.BRIX.Rules.Tasks.Source.FunctionalRules;
using GALDALOR.BRIX.Rules.Tasks.Source.SourceObject.FunctionalRules;
using GALDALOR.BRIX.Rules.Tasks.IO;
using GALDALOR.BRIX.Rules.Tasks.RuleLibrary;
using GALDALOR.BRIX.Rules.Tasks.Runtime;
using GALDALOR.Brix.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks.RuntimeEnforce;
using Allegro;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Structure;
using GALDALOR.Nauticus.Hull.Model.Tank;
using GALDALOR.Nauticus.Hull.Model.Equipment;

namespace Scripting
{
	public partial class AllRuleBases
	{

		/// <summary>
		/// Yields fnl = 0.95 for load case FSM-2 under an HM assessment with ballast water
		/// exchange. The three checks short-circuit in that order, so IsBallastWaterExchange_OK
		/// runs only if the first two pass; otherwise the method returns false with fnl at 0.0.
		/// </summary>
		private bool fnl_OK_Sub17(Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			// Starts false, so a condition that is not met returns false.
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			// Tracing switch guarding every log call below; EnterPredicate and ExitPredicate are
			// both tied to this one flag so they stay paired.
			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[5] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[5] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
			}
			// Default set before the condition, so any false result reports 0.0.
			fnl = 0.0;
			// Set before the condition, so the field records that the rule was reached whether or
			// not it applies.
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKFSM2BallastWaterExchange_Executed = true;
			_ruleBaseFlag = (IsLoadCaseFSM_2_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HM) && IsBallastWaterExchange_OK(rlsdef));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				// An exception in the action is logged but does not clear the flag, so the method
				// still returns true.
				try
				{
					fnl = 0.95;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				// Reports the output to the trace; on the false path this is the 0.0 default.
				rts.ExitPredicate(new string[1] { "fnl" }, new object[1] { fnl });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Same shape as fnl_OK_Sub17, but for load case OST in the seagoing extreme condition
		/// under HM, giving fnl = 0.8.
		/// </summary>
		private bool fnl_OK_Sub18(Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[5] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[5] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
			}
			fnl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKOSTExtremeOperationAtSea_Executed = true;
			_ruleBaseFlag = (IsLoadCaseOST_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HM) && IsSeagoingExtremeCondition_OK(rlsdef));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					fnl = 0.8;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "fnl" }, new object[1] { fnl });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Varies fnl with fxl from fxl_OK. That call is last in the condition, so fxl is computed
		/// only after the HSM-1, HM and ballast-exchange checks pass.
		/// </summary>
		private bool fnl_OK_Sub19(Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fnl)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[5] { "shipHM", "x_dist", "rlsdef", "HSRDesignLoads", "assessment" }, new object[5] { shipHM, x_dist, rlsdef, HSRDesignLoads, assessment });
			}
			fnl = 0.0;
			// Stays 0.0 unless fxl_OK runs; it is read only when the whole condition holds.
			double fxl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Fnl_OKHSM1BallastWaterExchange_Executed = true;
			_ruleBaseFlag = (IsLoadCaseHSM_1_OK(rlsdef) && (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.HM) && IsBallastWaterExchange_OK(rlsdef) && fxl_OK(shipHM, x_dist, out fxl));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Three bands picked by fxl. Up to 0.3, InterpolateValue_OK is given 0.0..0.3
					// and 0.85..0.95. Above 0.3 up to 0.7, fnl is a flat 0.95. Above 0.7, the call
					// is given 0.7..1.0 and 0.95..0.8. Because the tests use <=, fxl = 0.3 takes
					// the first band, fxl = 0.7 the flat band and fxl = 0.5 gives 0.95.
					if (fxl <= 0.3)
					{
						// The bool result of InterpolateValue_OK is not used; fnl is whatever that
						// call writes.
						InterpolateValue_OK(0.0, 0.3, 0.85, 0.95, fxl, out fnl);
					}
					else if (fxl <= 0.7)
					{
						fnl = 0.95;
					}
					else
					{
						InterpolateValue_OK(0.7, 1.0, 0.95, 0.8, fxl, out fnl);
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "fnl" }, new object[1] { fnl });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Computes pressure p for load case OSA at waterline position yl, and the condition chain
		/// does the computing. SetWaterLinePosition_OK yields hydrostaticPressureWl and depthWl,
		/// LC_OK the load case index and POSA_OK the case pressure. g, seawater density and Tlci
		/// follow, then pW_OSA_OK writes p. Any link returning false stops the chain and leaves p
		/// at 0.0.
		/// </summary>
		private bool pWWL_OK_Sub1(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
			}
			// All locals start at zero, so each is defined even when the chain stops before the
			// helper that sets it runs.
			p = 0.0;
			int LC = 0;
			double POSA = 0.0;
			double rho_seawater = 0.0;
			double g = 0.0;
			double Tlci = 0.0;
			double hydrostaticPressureWl = 0.0;
			double depthWl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOSA_Executed = true;
			// The first two numeric arguments to pW_OSA_OK are Tlci - 1E-07 and Tlci, a span of
			// 1E-07 ending at Tlci; for Tlci = 12.0 they are 11.9999999 and 12.0. Reordering the
			// chain changes which helpers run when an earlier one fails.
			_ruleBaseFlag = (IsLoadCaseOSA_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out hydrostaticPressureWl, out depthWl) && LC_OK(rlsdef, assessment, out LC) && POSA_OK(shipHM, HSRCommon, x_dist, hydrostaticPressureWl, depthWl, rlsdef, HSRDesignLoads, assessment, out POSA) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && pW_OSA_OK(LC, Tlci - 1E-07, Tlci, 0.0, POSA, rho_seawater, g, 0.0, out p));
			// No try block here: p was already set inside the condition, so the true branch only
			// logs.
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "p" }, new object[1] { p });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// OST counterpart of pWWL_OK_Sub1, using POST_OK and pW_OST_OK with the same argument
		/// layout and chain order.
		/// </summary>
		private bool pWWL_OK_Sub2(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
			}
			p = 0.0;
			int LC = 0;
			double POST = 0.0;
			double rho_seawater = 0.0;
			double g = 0.0;
			double Tlci = 0.0;
			double hydrostaticPressureWl = 0.0;
			double depthWl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PWWL_OKOST_Executed = true;
			_ruleBaseFlag = (IsLoadCaseOST_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out hydrostaticPressureWl, out depthWl) && LC_OK(rlsdef, assessment, out LC) && POST_OK(shipHM, HSRCommon, x_dist, hydrostaticPressureWl, depthWl, rlsdef, HSRDesignLoads, assessment, out POST) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && pW_OST_OK(LC, Tlci - 1E-07, Tlci, 0.0, POST, rho_seawater, g, 0.0, out p));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "p" }, new object[1] { p });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// BSP counterpart of pWWL_OK_Sub1, using PBSP_OK and pW_BSP_OK with the same argument
		/// layout.
		/// </summary>
		private bool pWWL_OK_Sub3(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
			}
			p = 0.0;
			int LC = 0;
			double PBSP = 0.0;
			double rho_seawater = 0.0;
			double g = 0.0;
			double Tlci = 0.0;
			double hydrostaticPressureWl = 0.0;
			double depthWl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSP_Executed = true;
			_ruleBaseFlag = (IsLoadCaseBSP_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out hydrostaticPressureWl, out depthWl) && LC_OK(rlsdef, assessment, out LC) && PBSP_OK(shipHM, HSRCommon, x_dist, hydrostaticPressureWl, depthWl, rlsdef, HSRDesignLoads, assessment, out PBSP) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && pW_BSP_OK(LC, Tlci - 1E-07, Tlci, 0.0, PBSP, rho_seawater, g, 0.0, out p));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "p" }, new object[1] { p });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// BSR counterpart of pWWL_OK_Sub1, using PBSR_OK and pW_BSR_OK. Unlike the other
		/// case-pressure helpers in this file, PBSR_OK is called with hydrostaticPressureWl but
		/// without depthWl.
		/// </summary>
		private bool pWWL_OK_Sub4(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
			}
			p = 0.0;
			int LC = 0;
			double PBSR = 0.0;
			double rho_seawater = 0.0;
			double g = 0.0;
			double Tlci = 0.0;
			double hydrostaticPressureWl = 0.0;
			double depthWl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PWWL_OKBSR_Executed = true;
			_ruleBaseFlag = (IsLoadCaseBSR_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out hydrostaticPressureWl, out depthWl) && LC_OK(rlsdef, assessment, out LC) && PBSR_OK(shipHM, HSRCommon, x_dist, hydrostaticPressureWl, rlsdef, HSRDesignLoads, assessment, out PBSR) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && pW_BSR_OK(LC, Tlci - 1E-07, Tlci, 0.0, PBSR, rho_seawater, g, 0.0, out p));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "p" }, new object[1] { p });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// FSM counterpart of pWWL_OK_Sub1, using PFS_OK and pW_FSM_OK. The locals are declared in
		/// a different order, but the chain order matches.
		/// </summary>
		private bool pWWL_OK_Sub5(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
			}
			p = 0.0;
			double PFS = 0.0;
			double rho_seawater = 0.0;
			double g = 0.0;
			int LC = 0;
			double Tlci = 0.0;
			double hydrostaticPressureWl = 0.0;
			double depthWl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PWWL_OKFSM_Executed = true;
			_ruleBaseFlag = (IsLoadCaseFSM_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out hydrostaticPressureWl, out depthWl) && LC_OK(rlsdef, assessment, out LC) && PFS_OK(shipHM, HSRCommon, x_dist, hydrostaticPressureWl, depthWl, rlsdef, HSRDesignLoads, assessment, out PFS) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && pW_FSM_OK(LC, Tlci - 1E-07, Tlci, 0.0, PFS, rho_seawater, g, 0.0, out p));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "p" }, new object[1] { p });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// HSA counterpart of pWWL_OK_Sub1, using PHS_OK for the case pressure and pW_HSA_OK for p.
		/// </summary>
		private bool pWWL_OK_Sub6(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
			}
			p = 0.0;
			int LC = 0;
			double PHS = 0.0;
			double rho_seawater = 0.0;
			double g = 0.0;
			double Tlci = 0.0;
			double hydrostaticPressureWl = 0.0;
			double depthWl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSA_Executed = true;
			_ruleBaseFlag = (IsLoadCaseHSA_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out hydrostaticPressureWl, out depthWl) && LC_OK(rlsdef, assessment, out LC) && PHS_OK(shipHM, HSRCommon, x_dist, hydrostaticPressureWl, depthWl, rlsdef, HSRDesignLoads, assessment, out PHS) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && pW_HSA_OK(LC, Tlci - 1E-07, Tlci, 0.0, PHS, rho_seawater, g, 0.0, out p));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "p" }, new object[1] { p });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// HSM counterpart. It shares PHS_OK with pWWL_OK_Sub6 and differs only in the load-case
		/// test and the final pW_HSM_OK call.
		/// </summary>
		private bool pWWL_OK_Sub7(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, double yl, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double p)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[7] { "shipHM", "HSRCommon", "x_dist", "yl", "rlsdef", "HSRDesignLoads", "assessment" }, new object[7] { shipHM, HSRCommon, x_dist, yl, rlsdef, HSRDesignLoads, assessment });
			}
			p = 0.0;
			double PHS = 0.0;
			double Tlci = 0.0;
			double rho_seawater = 0.0;
			double g = 0.0;
			int LC = 0;
			double hydrostaticPressureWl = 0.0;
			double depthWl = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PWWL_OKHSM_Executed = true;
			_ruleBaseFlag = (IsLoadCaseHSM_OK(rlsdef) && SetWaterLinePosition_OK(yl, rlsdef, out hydrostaticPressureWl, out depthWl) && LC_OK(rlsdef, assessment, out LC) && PHS_OK(shipHM, HSRCommon, x_dist, hydrostaticPressureWl, depthWl, rlsdef, HSRDesignLoads, assessment, out PHS) && g_OK(HSRCommon, out g) && rho_seawater_OK(HSRCommon, out rho_seawater) && Tlci_OK(rlsdef, out Tlci) && pW_HSM_OK(LC, Tlci - 1E-07, Tlci, 0.0, PHS, rho_seawater, g, 0.0, out p));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "p" }, new object[1] { p });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Gives a = 0.356 when the ship is a type B-60, B-100 or A freeboard ship. The || chain
		/// stops at the first match, so later type checks are skipped.
		/// </summary>
		private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub1(Ship shipHM, out double a)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "shipHM" }, new object[1] { shipHM });
			}
			a = 0.0;
			// This variant sets its own executed field, separate from the one set in Sub2, so each
			// variant's reach is tracked on its own.
			HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK2_Executed = true;
			_ruleBaseFlag = (IsTypeB60FreeboardShip_OK(shipHM) || IsTypeB100FreeboardShip_OK(shipHM) || IsTypeAFreeboardShip_OK(shipHM));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					a = 0.356;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "a" }, new object[1] { a });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Gives a = 0.0726 for a type B freeboard ship; otherwise returns false with a = 0.0.
		/// </summary>
		private bool CoefficientaInTableForExternalPressureOnExposedDecks_OK_Sub2(Ship shipHM, out double a)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[1] { "shipHM" }, new object[1] { shipHM });
			}
			a = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_CoefficientaInTableForExternalPressureOnExposedDecks_OK_Executed = true;
			_ruleBaseFlag = IsTypeBFreeboardShip_OK(shipHM);
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					a = 0.0726;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "a" }, new object[1] { a });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Coefficient n for an aft end bulkhead forward of amidships: n = 5 + L_2/100 - 4x/L_2. x
		/// comes from x_OK, and L_2 from L_2_minThk_OK applied to the ship length L.
		/// </summary>
		private bool Coefficient_n_OfCh4Sc5_OK_Sub1(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[5] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[5] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0.0;
			double x = 0.0;
			double L_2 = 0.0;
			double L = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK5_Executed = true;
			// L is read before and outside the condition. If reading MainDimensions fails, the
			// exception is logged and L stays 0.0, which is then the value L_2_minThk_OK receives.
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// The position checks come first, so x_OK and L_2_minThk_OK run only for an aft end
			// bulkhead forward of amidships.
			_ruleBaseFlag = (IsAftEndBulkhead_OK(level1Pos) && IsForwardOfAmidships_OK(shipHM, x_dist) && x_OK(shipHM, x_dist, out x) && L_2_minThk_OK(L, out L_2));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Example: L_2 = 200 and x = 50 give 5 + 2 - 1 = 6; n falls as x grows.
					n = 5.0 + L_2 / 100.0 - 4.0 * x / L_2;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "n" }, new object[1] { n });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Variant of Sub1 for an aft end bulkhead abaft of amidships, with larger constant and x
		/// terms in the formula.
		/// </summary>
		private bool Coefficient_n_OfCh4Sc5_OK_Sub2(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[5] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[5] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0.0;
			double x = 0.0;
			double L_2 = 0.0;
			double L = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK4_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// IsAbaftOfAmidships_OK replaces the forward check, and x and L_2 are again produced
			// only after both position checks pass.
			_ruleBaseFlag = (IsAftEndBulkhead_OK(level1Pos) && IsAbaftOfAmidships_OK(shipHM, x_dist) && x_OK(shipHM, x_dist, out x) && L_2_minThk_OK(L, out L_2));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Example: L_2 = 200 and x = 50 give 7 + 2 - 2 = 7; each unit of x lowers n by
					// 8/L_2.
					n = 7.0 + L_2 / 100.0 - 8.0 * x / L_2;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "n" }, new object[1] { n });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Three bulkhead cases sharing one formula that depends only on L_2.
		/// </summary>
		private bool Coefficient_n_OfCh4Sc5_OK_Sub3(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[5] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[5] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0.0;
			double L_2 = 0.0;
			double L = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK3_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// Grouping: (unprotected front bulkhead AND third tier or higher) OR protected front
			// bulkhead OR side bulkhead, and L_2_minThk_OK must succeed in every case.
			// HSRDesignLoads must be non-null, since its IsProtectedFrontBulkhead is read as an
			// argument of the first check.
			_ruleBaseFlag = (((IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is3rdOrAboveTierOfDeckhouse_OK(HSRDesignLoads)) || (IsProtectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) || IsSideBulkhead_OK(level1Pos))) && L_2_minThk_OK(L, out L_2));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Example: L_2 = 150 gives n = 5 + 10 = 15. x_dist takes no part in the value.
					n = 5.0 + L_2 / 15.0;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "n" }, new object[1] { n });
			}
			return _ruleBaseFlag;
		}

		/// <summary>
		/// Unprotected front bulkhead on the second deckhouse tier, a case not covered by the
		/// unprotected branch of Sub3, which needs the third tier or above.
		/// </summary>
		private bool Coefficient_n_OfCh4Sc5_OK_Sub4(Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, double x_dist, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, out double n)
		{
			bool _ruleBaseFlag = false;

if (rts != null && rts.ExhaustiveEvaluation)
			{
			}

			bool flag = (rts != null && (rts.ServiceLevel == (RuntimeServiceLevel)2));
			if (flag)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[5] { "shipHM", "HSRCommon", "x_dist", "level1Pos", "HSRDesignLoads" }, new object[5] { shipHM, HSRCommon, x_dist, level1Pos, HSRDesignLoads });
			}
			n = 0.0;
			double L_2 = 0.0;
			double L = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_OfCh4Sc5_OK2_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (System.Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// As in Sub3, HSRDesignLoads is read as an argument of the first check, so it must be
			// non-null.
			_ruleBaseFlag = (IsUnprotectedFrontBulkhead_OK(level1Pos, HSRDesignLoads.IsProtectedFrontBulkhead) && Is2ndTierOfDeckhouse_OK(HSRDesignLoads) && L_2_minThk_OK(L, out L_2));
			if (_ruleBaseFlag)
			{
				if (flag)
				{
					_TrueLog();
				}
				try
				{
					// Example: L_2 = 120 gives n = 10 + 10 = 20.
					n = 10.0 + L_2 / 12.0;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!_ruleBaseFlag)
			{
				if (flag)
				{
					_FalseLog();
				}
				_ruleBaseFlag = false;
			}
			if (flag)
			{
				rts.ExitPredicate(new string[1] { "n" }, new object[1] { n });
			}
			return _ruleBaseFlag;
		}
	}

}
