using System;
using System.Linq;
using System.Reflection;
using Allegro.TaskExecution;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.RuleServices;
using GALDALOR.MessageHandling;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces;
using GALDALOR.Brix.Units;
using GALDALOR.BRIX.Rules.PredicateLogic;
using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		private bool ft2_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, out double ft2)
		{
			bool result = false;
			// Tracing happens only at the Runtime service level. ExitPredicate reports the out
			// values as they stand, including 0 after a failure.
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist" }, new object[] { shipHM, HSRCommon, x_dist });
			}
			ft2 = 0.0;
			double x = 0.0;
			double targetPi = 0.0;
			double length = 0.0;
			// The executed flag is set before the prerequisites are checked, so it is true even
			// when the predicate returns false.
			HSR_Ch4_Sc3_HullGirderLoads_Ft2_OKWaveTorsionalMomentDistributionFactor_Executed = true;
			try
			{
				length = shipHM.MainDimensions.L;
				ft2 = 0.0;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			// && short-circuits, so once one prerequisite fails the later ones are not evaluated
			// and their out values remain 0.
			result = ((x_OK(shipHM, x_dist, out x) && pi_OK(HSRCommon, out targetPi)) ? true : false);
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// Outside 0 ≤ x ≤ L the factor stays 0 while the predicate still returns true.
					if (x >= 0.0 && x <= length)
					{
						// If pi_OK yields π, then x = L/2 gives sin²(π/2) = 1 and x = L/4 gives
						// sin²(π/4) = 0.5, so the factor peaks amidships and falls to zero at both
						// ends.
						ft2 = Math.Pow(Math.Sin(targetPi * x / length), 2.0);
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "ft2" }, new object[] { ft2 });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		private bool Mwt1_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Mwt1)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads });
			}
			Mwt1 = 0.0;
			double cw_2024 = 0.0;
			double targetTlc = 0.0;
			double targetB = 0.0;
			double targetD = 0.0;
			double cb = 0.0;
			double ft = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_Mwt1_OKWaveTorsionalMomentComponent_Executed = true;
			result = ((Cw_2024_OK(shipHM, HSRCommon, out cw_2024) && Tlc_OK(rlsdef, out targetTlc) && B_OK(shipHM, out targetB) && D_OK(shipHM, out targetD) && Cb_OK(shipHM, out cb) && ft1_OK(shipHM, HSRCommon, x_dist, out ft)) ? true : false);
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// Dividing by targetTlc in double arithmetic gives infinity or NaN when Tlc is
					// zero, not an exception, so the catch does not trigger.
					Mwt1 = 0.4 * ft * cw_2024 * Math.Sqrt(shipHM.MainDimensions.L / targetTlc) * Math.Pow(targetB, 2.0) * targetD * cb;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "Mwt1" }, new object[] { Mwt1 });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		private bool Mwt2_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, out double Mwt2)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "x_dist", "rlsdef", "HSRDesignLoads" }, new object[] { shipHM, HSRCommon, x_dist, rlsdef, HSRDesignLoads });
			}
			Mwt2 = 0.0;
			double cw_2024 = 0.0;
			double targetB = 0.0;
			double cb = 0.0;
			double ft = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_Mwt2_OKWaveTorsionalMomentComponent_Executed = true;
			result = ((Cw_2024_OK(shipHM, HSRCommon, out cw_2024) && B_OK(shipHM, out targetB) && Cb_OK(shipHM, out cb) && ft2_OK(shipHM, HSRCommon, x_dist, out ft)) ? true : false);
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// Unlike Mwt1, this term uses L directly and has no draught or depth factor:
					// 0.22 · ft · Cw · L · B² · Cb.
					Mwt2 = 0.22 * ft * cw_2024 * shipHM.MainDimensions.L * Math.Pow(targetB, 2.0) * cb;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "Mwt2" }, new object[] { Mwt2 });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.25.cs
		public bool Mwt_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double Mwt)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
			}
			Mwt = 0.0;
			double xPrime_wtm = 0.0;
			double fax = 0.0;
			double fmx = 0.0;
			double ffx = 0.0;
			double mwt_aft = 0.0;
			double fp = 0.0;
			CSRHLoadScenarioEnum loadScenario = default(CSRHLoadScenarioEnum);
			bool isLSTORBELOW = false;
			double relationUserVersusRuleCurve_WaveTorsionMomentFA = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_Mwt_OKWaveTorsionalMoment_Executed = true;
			try
			{
				// If this cast throws, loadScenario stays at its default value, and that default
				// is what the user-specified checks below receive.
				loadScenario = (CSRHLoadScenarioEnum)rlsdef.loadScenario;
				isLSTORBELOW = false;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = ((xPrime_wtm_OK(shipHM, dist_AP, rlsdef, out xPrime_wtm) && fax_OK(xPrime_wtm, HSRCommon, out fax) && fmx_OK(xPrime_wtm, HSRCommon, out fmx) && ffx_OK(xPrime_wtm, HSRCommon, out ffx) && Mwt_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out mwt_aft) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, (fpEnum)10, out fp)) ? true : false);
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// User-specified torsion moments apply only to ULS, and only when a loading
					// condition is current and the scenario accepts them. Every other case falls
					// back to the rule formula and sets isLSTORBELOW.
					if (shipHM.Loads.CurrentLoadingCondition != null && shipHM.HullGirderLoads.IsUserSpecifiedWaveTorsionMomentApplicable(loadScenario) && assessment == AssessmentType.ULS)
					{
						Mwt = shipHM.Loads.CurrentLoadingCondition.GetUserSpecifiedWaveTorsionMomentSA(loadScenario, dist_AP);
					}
					else
					{
						// The three distribution factors are weighted 1, 0.25 and 0.76. For
						// example, fax = 0.5, fmx = 0.4 and ffx = 0.2 give a bracket of 0.5 + 0.1
						// + 0.152 = 0.752, so Mwt = 0.752 · fp · mwt_aft.
						Mwt = fp * mwt_aft * (fax + 0.25 * fmx + 0.76 * ffx);
						isLSTORBELOW = true;
					}
					if (shipHM.ApplicableRules.IsOBBEBEX_Offshore)
					{
						// Each offshore factor passes through Math.Min(1.0, …), so this adjustment
						// can lower Mwt but never raise it.
						if (isLSTORBELOW)
						{
							if (assessment == AssessmentType.ULS)
							{
								Mwt *= Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
							}
							else if (assessment == AssessmentType.FLS && shipHM.Loads.CurrentLoadingCondition != null)
							{
								relationUserVersusRuleCurve_WaveTorsionMomentFA = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveTorsionMomentFA(dist_AP);
								Mwt = Mwt * relationUserVersusRuleCurve_WaveTorsionMomentFA * Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
							}
							else
							{
								Mwt *= Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorFLS(dist_AP));
							}
						}
						else
						{
							// This branch is reached only when the user-specified moment was
							// applied, which required a non-null CurrentLoadingCondition. The user
							// value is discarded here and the rule formula is recomputed, then
							// scaled by the user-to-rule ratio.
							relationUserVersusRuleCurve_WaveTorsionMomentFA = shipHM.Loads.CurrentLoadingCondition.GetRelationUserVersusRuleCurve_WaveTorsionMomentSA(loadScenario, dist_AP);
							Mwt = fp * mwt_aft * (fax + 0.25 * fmx + 0.76 * ffx);
							Mwt = Mwt * relationUserVersusRuleCurve_WaveTorsionMomentFA * Math.Min(1.0, shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(dist_AP, rlsdef.loadScenario));
						}
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "Mwt" }, new object[] { Mwt });
			}
			return result;
		}
#endif

		/// <summary>
		/// Sag and hog scaling factors are passed straight through to both sub-predicates.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		public bool MwvLC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double scalingFactorSag, double scalingFactorHog, out double MwvLC)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			result = MwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog, out MwvLC);
			// Sub2 runs when Sub1 fails or when exhaustive evaluation is on. In the second case
			// Sub2 overwrites MwvLC even if Sub1 succeeded, and the result is true if either
			// succeeded.
			if (!result || exhaustiveEvaluation)
			{
				result = (MwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, scalingFactorSag, scalingFactorHog, out MwvLC) || result);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		public bool QwvLC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double QwvLC)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			result = QwvLC_OK_Sub1(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out QwvLC);
			// Sub2 runs under the same rule as in MwvLC_OK: if it runs, its QwvLC replaces Sub1's
			// value, and either success makes the result true.
			if (!result || exhaustiveEvaluation)
			{
				result = (QwvLC_OK_Sub2(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out QwvLC) || result);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		public bool MwhLC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwhLC)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
			}
			MwhLC = 0.0;
			double fBeta = 0.0;
			double cWH = 0.0;
			double mwh = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_MwhLC_OK_Executed = true;
			// cWH and Mwh must both succeed even when direct-calculated loads are used and neither
			// value is read. A failure in either one makes the predicate false.
			result = ((fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CWH_OK(shipHM, dist_AP, rlsdef, assessment, out cWH) && Mwh_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out mwh)) ? true : false);
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// Direct-calculated loads replace the cWH · mwh product, but fBeta is still
					// applied to them.
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						MwhLC = fBeta * shipHM.DirectCalculatedLoads.Mwh((int)rlsdef.dynLoadCaseNo, dist_AP);
					}
					else
					{
						MwhLC = fBeta * cWH * mwh;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "MwhLC" }, new object[] { MwhLC });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		public bool MwtLC_OK(Ship shipHM, HSRCommonType HSRCommon, double dist_AP, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double MwtLC)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "dist_AP", "rlsdef", "HSRDesignLoads", "assessment" }, new object[] { shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment });
			}
			MwtLC = 0.0;
			double fBeta = 0.0;
			double mwt = 0.0;
			double cWT = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_MwtLC_OK_Executed = true;
			result = ((fBeta_OK(shipHM, rlsdef, assessment, out fBeta) && CWT_OK(shipHM, dist_AP, rlsdef, assessment, out cWT) && Mwt_OK(shipHM, HSRCommon, dist_AP, rlsdef, HSRDesignLoads, assessment, out mwt)) ? true : false);
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// As in MwhLC_OK, fBeta scales the direct-calculated moment, and the unused
					// cWT and Mwt prerequisites must still succeed.
					if (shipHM.DirectCalculatedLoads.HasData)
					{
						MwtLC = fBeta * shipHM.DirectCalculatedLoads.Mwt((int)rlsdef.dynLoadCaseNo, dist_AP);
					}
					else
					{
						MwtLC = fBeta * cWT * mwt;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "MwtLC" }, new object[] { MwtLC });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		private bool IsHarbourSDCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
			}
			HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSDCondition_OK_Executed = true;
			// The scenario is compared as a raw integer, so renumbering the scenario values
			// changes which cases match.
			result = rlsdef.loadScenario == 5;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		private bool IsSeagoingExtremeCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
			}
			HSR_Ch4_Sc3_HullGirderLoads_IsSeagoingExtremeCondition_OK_Executed = true;
			// Five separate scenario codes count as seagoing extreme. A code added elsewhere is
			// not picked up until it is listed here.
			result = rlsdef.loadScenario == 2 || rlsdef.loadScenario == 10 || rlsdef.loadScenario == 12 || rlsdef.loadScenario == 13 || rlsdef.loadScenario == 15;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		private bool IsHarbourSCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
			}
			HSR_Ch4_Sc3_HullGirderLoads_IsHarbourSCondition_OK_Executed = true;
			result = rlsdef.loadScenario == 1 || rlsdef.loadScenario == 17;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		private bool fnlvh_2024_OK(out double fnlvh)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[0], new object[0]);
			}
			fnlvh = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_Fnlvh_2024_OKNonlinearEffectsHog_Executed = true;
			result = true;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// Constant 1.0. The hogging coefficient takes no input and cannot fail.
					fnlvh = 1.0;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "fnlvh" }, new object[] { fnlvh });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		private bool fnlvs_2024_OK(Ship shipHM, AssessmentType assessment, out double fnlvs)
		{
			bool result = false;
			bool exhaustiveEvaluation = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			result = fnlvs_2024_OK_Sub1(shipHM, assessment, out fnlvs);
			// If Sub2 runs, its fnlvs replaces Sub1's value, even after Sub1 succeeded under
			// exhaustive evaluation.
			if (!result || exhaustiveEvaluation)
			{
				result = (fnlvs_2024_OK_Sub2(shipHM, assessment, out fnlvs) || result);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		private bool IsFloodedSCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
			}
			HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSCondition_OK_Executed = true;
			result = rlsdef.loadScenario == 4 || rlsdef.loadScenario == 18;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		private bool IsFloodedSDCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
			}
			HSR_Ch4_Sc3_HullGirderLoads_IsFloodedSDCondition_OK_Executed = true;
			result = rlsdef.loadScenario == 6;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		private bool fnlh_OK(AssessmentType assessment, out double fnlh)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "assessment" }, new object[] { assessment });
			}
			fnlh = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_Fnlh_OKCoefficientForNonlinearEffects_Executed = true;
			try
			{
				// 0.9 is set before the check, so every assessment type other than FLS keeps 0.9.
				fnlh = 0.9;
			}
			catch (Exception ex)
			{
				_PreActionExceptionLog(ex);
			}
			result = true;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					if (assessment == AssessmentType.FLS)
					{
						fnlh = 1.0;
					}
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "fnlh" }, new object[] { fnlh });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		public bool IsTestingCondition_OK(RLOAD_SCENARIO rlsdef)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "rlsdef" }, new object[] { rlsdef });
			}
			HSR_Ch4_Sc3_HullGirderLoads_IsTestingCondition_OK_Executed = true;
			result = rlsdef.loadScenario == 7 || rlsdef.loadScenario == 19;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[0], new object[0]);
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		public bool fm_buckling_OK(Ship shipHM, double dist_AP, CSRHSagHogEnum saghogVBM, RLOAD_SCENARIO rlsdef, out double fm, out double fm_buckling)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM", "dist_AP", "saghogVBM", "rlsdef" }, new object[] { shipHM, dist_AP, saghogVBM, rlsdef });
			}
			fm = 0.0;
			fm_buckling = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_Fm_Buckling_OKWaveVBMDistributionFactorBuckling_Executed = true;
			// fm is always evaluated as ULS, whatever assessment the caller is running, and
			// fm_buckling is an exact copy of it.
			result = ((fm_OK(shipHM, dist_AP, rlsdef, AssessmentType.ULS, saghogVBM, out fm)) ? true : false);
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					fm_buckling = fm;
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "fm", "fm_buckling" }, new object[] { fm, fm_buckling });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		public bool c_v_OK(Ship shipHM, out double c_v)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
			}
			c_v = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_C_V_OKFactor_Executed = true;
			result = true;
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// √L / 50 reaches the 0.2 cap at L = 100. For example, L = 64 gives 8 / 50 =
					// 0.16, and any L ≥ 100 gives 0.2.
					c_v = Math.Min(Math.Sqrt(shipHM.MainDimensions.L) / 50.0, 0.2);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "c_v" }, new object[] { c_v });
			}
			return result;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.26.cs
		public bool C_AV_OK(Ship shipHM, out double C_AV)
		{
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Runtime;
			if (tracing)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "shipHM" }, new object[] { shipHM });
			}
			C_AV = 0.0;
			double c_v = 0.0;
			double v = 0.0;
			HSR_Ch4_Sc3_HullGirderLoads_C_AV_OKFactor_Executed = true;
			result = ((c_v_OK(shipHM, out c_v) && V_OK(shipHM, out v)) ? true : false);
			if (result)
			{
				if (tracing)
				{
					_TrueLog();
				}
				try
				{
					// For example, L = 100, c_v = 0.2 and v = 15 give 0.2 · 15 / 10 = 0.3. A zero
					// L yields NaN or infinity here, not an exception.
					C_AV = c_v * v / Math.Sqrt(shipHM.MainDimensions.L);
				}
				catch (Exception ex)
				{
					_TrueActionExceptionLog(ex);
				}
			}
			else if (!result)
			{
				if (tracing)
				{
					_FalseLog();
				}
				result = false;
			}
			if (tracing)
			{
				rts.ExitPredicate(new string[] { "C_AV" }, new object[] { C_AV });
			}
			return result;
		}
#endif
	}
}
