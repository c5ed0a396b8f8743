using System;
using System.Collections.Generic;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using CSRHSagHogEnum = GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum;
using fpEnum = RuleInterfaces.MELVENIX_RV5.fpEnum;

namespace Scripting {

	public partial class AllRuleBases {
		
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		GALDALOR.BRIX.Rules.Runtime.IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = false;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = false;
#endif
		/// <summary>
		/// Gives the negative shear distribution factor as a function of position. Forward of 0.6
		/// of L, the local factor is replaced by a piecewise-linear envelope built from samples at
		/// 0.6, 0.7 and 0.85.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		bool fqneg_max_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fqneg_max) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","x_dist","rlsdef","assessment"}, new Object[]{shipHM,x_dist,rlsdef,assessment});
			// Outputs are zeroed first, so callers still get a defined value when the predicate
			// returns false.
			fqneg_max = 0;
			double L = default;
			double x_frac = default;
			double Lbp = default;
			double fqneg_offset = default;
			double x_dist_060 = default;
			double x_dist_0701 = default;
			double x_dist_085 = default;
			double fqneg_0701 = default;
			double fqneg_085 = default;
			double fqneg_060 = default;
			// The executed flag is set on entry, whether or not the predicate later succeeds.
			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Max_OKMaxWaveSFMDistributionFactor_Executed = true;
			try {
				L = shipHM.MainDimensions.L;
				Lbp = shipHM.MainDimensions.Lbp;
				fqneg_max = 0;
			} catch (Exception exc) { _PreActionExceptionLog(exc); }
			result = x_OK(shipHM, x_dist, out x_frac);
			if (result) {
				if (title) _TrueLog();
				// The offset is x over the rule length L. Every branch below compares it against
				// fractions of L.
				try {fqneg_offset = x_frac / L;{
					if ( fqneg_offset < 0.6 ) {
						fqneg_OK(shipHM, x_dist, rlsdef, assessment, out fqneg_max);
					}
					else {
						// The sample points are measured from the same origin as x_dist, which is
						// shifted by Lbp - L. For example, with Lbp 100 and L 98, the 0.6 point is
						// at 2 + 58.8 = 60.8.
						x_dist_060 = Lbp - L + 0.6 * L;
						fqneg_OK(shipHM, x_dist_060, rlsdef, assessment, out fqneg_060);
						x_dist_0701 = Lbp - L + 0.7 * L;
						// The 0.7 and 0.85 samples are raised by 1.2 before interpolating, so the
						// envelope forward of midship is 20% above the local factor there.
						fqneg_OK(shipHM, x_dist_0701, rlsdef, assessment, out fqneg_0701);fqneg_0701 = fqneg_0701 * 1.2;
						x_dist_085 = Lbp - L + 0.85 * L;
						fqneg_OK(shipHM, x_dist_085, rlsdef, assessment, out fqneg_085);fqneg_085 = fqneg_085 * 1.2;
						if ( fqneg_offset < 0.7 ) {
							// An offset of 0.65 gives the mean of the 0.6 value and the raised 0.7
							// value.
							InterpolateValue_OK(0.6, 0.7, fqneg_060, fqneg_0701, fqneg_offset, out fqneg_max);
						}
						else if ( fqneg_offset < 0.85 ) {
							InterpolateValue_OK(0.7, 0.85, fqneg_0701, fqneg_085, fqneg_offset, out fqneg_max);
						}
						else if ( fqneg_offset < 1 ) {
							// Between 0.85 and 1 the envelope tapers linearly to zero. An offset
							// of 0.925 gives half the raised 0.85 value.
							InterpolateValue_OK(0.85, 1, fqneg_085, 0, fqneg_offset, out fqneg_max);
						}
						else {
							// At or beyond L the factor is zero, not extrapolated.
							fqneg_max = 0;
						}
					}
				}}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"fqneg_max"}, new Object[]{fqneg_max});
			return result;
		}
#endif
		/// <summary>
		/// Buckling value of the positive shear factor. It only differs from fqpos for ships with
		/// large flare. Otherwise fqpos_buckling stays equal to fqpos.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool fqpos_buckling_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saghogVBM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fqpos, out double fqpos_buckling) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","dist_AP","saghogVBM","rlsdef","assessment"}, new Object[]{shipHM,dist_AP,saghogVBM,rlsdef,assessment});
			fqpos = 0;
			fqpos_buckling = 0;
			double Cav_ok = default;
			double fqpos_060 = default;
			double CAv_fac = default;
			double fqpos_ff = default;
			double CAF_fac = default;
			HSR_Ch4_Sc3_HullGirderLoads_Fqpos_Buckling_OKWaveSFDistributionFactorBuckling_Executed = true;
			// fqpos_060 is the forward-envelope factor and is the upper target of every blend
			// below. All four inputs must succeed before any blending.
			result = fqpos_max_OK(shipHM, dist_AP, rlsdef, assessment, out fqpos_060) && fqpos_OK(shipHM, dist_AP, rlsdef, assessment, out fqpos) && C_AV_OK(shipHM, out CAv_fac) && C_AF_OK(shipHM, out CAF_fac);
			if (result) {
				if (title) _TrueLog();
				try {fqpos_buckling = fqpos;{
					if ( shipHM.GeneralShipData.HasLargeFlare ) {
						if ( saghogVBM == CSRHSagHogEnum.Hogging ) {
							// In hogging, the flare blend only applies while CAF is below 0.5. At
							// 0.5 or above, the plain factor is kept.
							if ( CAF_fac < 0.5 ) {
								if ( CAv_fac > 0.28 && CAv_fac < 0.32 ) {
									// CAv strictly between 0.28 and 0.32 blends linearly. CAv 0.30
									// gives the mean of fqpos and fqpos_060. Exactly 0.28 falls to
									// the else branch and keeps fqpos.
									InterpolateValue_OK(0.28, 0.32, fqpos, fqpos_060, CAv_fac, out fqpos_buckling);
								}
								else if ( CAv_fac >= 0.32 ) {
									fqpos_buckling = fqpos_060;
								}
								else {
									fqpos_buckling = fqpos;
								}
							}
							else {
								fqpos_buckling = fqpos;
							}
						}
						else {
							// In sagging, two blends are formed, one driven by CAF over 0.4..0.5
							// and one by CAv over 0.28..0.32, and the larger is taken.
							Cav_ok = fqpos;
							// CAF 0.45 gives the mean of fqpos and fqpos_060. CAF of 0.5 or more
							// gives fqpos_060 outright.
							if ( CAF_fac > 0.4 && CAF_fac < 0.5 ) {
								InterpolateValue_OK(0.4, 0.5, fqpos, fqpos_060, CAF_fac, out Cav_ok);
							}
							else if ( CAF_fac >= 0.5 ) {
								Cav_ok = fqpos_060;
							}
							else {
								Cav_ok = fqpos;
							}
							fqpos_ff = fqpos;
							// The CAv blend is only applied while CAF is below 0.5. At CAF 0.5 or
							// more, Cav_ok already equals fqpos_060.
							if ( CAF_fac < 0.5 ) {
								if ( CAv_fac > 0.28 && CAv_fac < 0.32 ) {
									InterpolateValue_OK(0.28, 0.32, fqpos, fqpos_060, CAv_fac, out fqpos_ff);
								}
								else if ( CAv_fac >= 0.32 ) {
									fqpos_ff = fqpos_060;
								}
							}
							// Taking the maximum means the result is never below fqpos when
							// fqpos_060 is at least fqpos.
							fqpos_buckling = Math.Max(Cav_ok, fqpos_ff);
						}
					}
				}}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"fqpos","fqpos_buckling"}, new Object[]{fqpos,fqpos_buckling});
			return result;
		}
#endif
		/// <summary>
		/// Same flare blending as fqpos_buckling_OK, applied to the negative factor and its forward
		/// envelope from fqneg_max_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool fqneg_buckling_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double x_dist, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum saghogVBM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fqneg, out double fqneg_buckling) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","x_dist","saghogVBM","rlsdef","assessment"}, new Object[]{shipHM,x_dist,saghogVBM,rlsdef,assessment});
			fqneg = 0;
			fqneg_buckling = 0;
			double Cav_ok = default;
			double fqneg_060 = default;
			double CAv_fac = default;
			double fqneg_ff = default;
			double CAF_fac = default;
			HSR_Ch4_Sc3_HullGirderLoads_Fqneg_Buckling_OKWaveSFDistributionFactorBuckling_Executed = true;
			result = fqneg_max_OK(shipHM, x_dist, rlsdef, assessment, out fqneg_060) && fqneg_OK(shipHM, x_dist, rlsdef, assessment, out fqneg) && C_AV_OK(shipHM, out CAv_fac) && C_AF_OK(shipHM, out CAF_fac);
			if (result) {
				if (title) _TrueLog();
				// Without large flare, fqneg_buckling stays equal to fqneg.
				try {fqneg_buckling = fqneg;{
					if ( shipHM.GeneralShipData.HasLargeFlare ) {
						if ( saghogVBM == CSRHSagHogEnum.Hogging ) {
							if ( CAF_fac < 0.5 ) {
								if ( CAv_fac > 0.28 && CAv_fac < 0.32 ) {
									InterpolateValue_OK(0.28, 0.32, fqneg, fqneg_060, CAv_fac, out fqneg_buckling);
								}
								else if ( CAv_fac >= 0.32 ) {
									fqneg_buckling = fqneg_060;
								}
								else {
									fqneg_buckling = fqneg;
								}
							}
							else {
								fqneg_buckling = fqneg;
							}
						}
						else {
							Cav_ok = fqneg;
							if ( CAF_fac > 0.4 && CAF_fac < 0.5 ) {
								InterpolateValue_OK(0.4, 0.5, fqneg, fqneg_060, CAF_fac, out Cav_ok);
							}
							else if ( CAF_fac >= 0.5 ) {
								Cav_ok = fqneg_060;
							}
							else {
								Cav_ok = fqneg;
							}
							fqneg_ff = fqneg;
							if ( CAF_fac < 0.5 ) {
								if ( CAv_fac > 0.28 && CAv_fac < 0.32 ) {
									InterpolateValue_OK(0.28, 0.32, fqneg, fqneg_060, CAv_fac, out fqneg_ff);
								}
								else if ( CAv_fac >= 0.32 ) {
									fqneg_ff = fqneg_060;
								}
							}
							// The larger of the CAF-driven and CAv-driven blends is used in
							// sagging.
							fqneg_buckling = Math.Max(Cav_ok, fqneg_ff);
						}
					}
				}}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"fqneg","fqneg_buckling"}, new Object[]{fqneg,fqneg_buckling});
			return result;
		}
#endif
		/// <summary>
		/// Appends one load record and always returns true. A failure while building or adding is
		/// only logged. The list argument must be usable as a List of HullGirderLoad for the cast
		/// to succeed.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool addHullGirderLoadToList(double xPos, string loadScenario, string loadCondition, string loadCase, string loadName, double loadValue, RuleInterfaces.MELVENIX_RV5.ListHullGirderLoad hullGirderLoadsList) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"xPos","loadScenario","loadCondition","loadCase","loadName","loadValue","hullGirderLoadsList"}, new Object[]{xPos,loadScenario,loadCondition,loadCase,loadName,loadValue,hullGirderLoadsList});
			RuleInterfaces.MELVENIX_RV5.HullGirderLoad newHullGirderLoad = default;
			HSR_Ch4_Sc3_HullGirderLoads_AddHullGirderLoadToList_Executed = true;
			result = true;
			if (result) {
				if (title) _TrueLog();
				try {newHullGirderLoad = new RuleInterfaces.MELVENIX_RV5.HullGirderLoad();
				newHullGirderLoad.XPos = xPos;
				newHullGirderLoad.LoadScenario = loadScenario;
				newHullGirderLoad.LoadCondition = loadCondition;
				newHullGirderLoad.LoadCase = loadCase;
				newHullGirderLoad.LoadName = loadName;
				newHullGirderLoad.LoadValue = loadValue;
				((List<RuleInterfaces.MELVENIX_RV5.HullGirderLoad>)hullGirderLoadsList).Add(newHullGirderLoad);
				}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{}, new Object[]{});
			return result;
		}
#endif
		/// <summary>
		/// Operational profile factor. Loading-condition assessment gives 1 for FPSO and 0.76
		/// otherwise. Every other assessment type gives 0.85, regardless of isFPSO.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool f_R_OK(RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, bool isFPSO, out double f_R) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"assessment","isFPSO"}, new Object[]{assessment,isFPSO});
			f_R = 0;
			HSR_Ch4_Sc3_HullGirderLoads_F_R_OKFactorRelatedToTheOperationalProfile_Executed = true;
			result = true;
			if (result) {
				if (title) _TrueLog();
				try {if ( assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LoadingConditionAssessment ) {
					if ( isFPSO ) {
						f_R = 1;
					}
					else {
						f_R = 0.76;
					}
				}
				else {
					f_R = 0.85;
				}
				}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"f_R"}, new Object[]{f_R});
			return result;
		}
#endif
		/// <summary>
		/// Tries the first rule variant. The second runs when the first fails, or always under
		/// exhaustive evaluation. Its Cw is used only when the first failed. The result is true if
		/// either variant succeeded.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool Cw_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double Cw) {
			bool result;
			bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
			bool title = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;
			result = Cw_OK_Sub1(shipHM, Lref, assessment, out Cw);if (!result || exhaustive) {
				if (Cw_OK_Sub2(shipHM, Lref, assessment, out var Cw2) && !result) { Cw = Cw2; result = true; }
			}
			return result;
		}
#endif
		/// <summary>
		/// Same two-variant dispatch as Cw_OK. The second variant's fx is used only when the first failed.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool fx_shipOperationFactor_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double Lref, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double fx) {
			bool result;
			bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
			bool title = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;
			result = fx_shipOperationFactor_OK_Sub1(shipHM, Lref, assessment, out fx);if (!result || exhaustive) {
				if (fx_shipOperationFactor_OK_Sub2(shipHM, Lref, assessment, out var fx2) && !result) { fx = fx2; result = true; }
			}
			return result;
		}
#endif
		/// <summary>
		/// Same two-variant dispatch. The result is the normalised position used by the shear force
		/// distribution factors.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool xPrime_vwsf_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double dist_AP, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double xPrime_vwsf) {
			bool result;
			bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
			bool title = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;
			result = xPrime_vwsf_OK_Sub1(shipHM, rlsdef, assessment, dist_AP, sagHog, out xPrime_vwsf);if (!result || exhaustive) {
				if (xPrime_vwsf_OK_Sub2(shipHM, rlsdef, assessment, dist_AP, sagHog, out var xPrime_vwsf2) && !result) { xPrime_vwsf = xPrime_vwsf2; result = true; }
			}
			return result;
		}
#endif
		/// <summary>
		/// Same two-variant dispatch for the bending moment position.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool xPrime_vwbm_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, out double xPrime_vwbm) {
			bool result;
			bool exhaustive = rts != null ? rts.ExhaustiveEvaluation : false;
			bool title = rts != null ? rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug : false;
			result = xPrime_vwbm_OK_Sub1(shipHM, dist_AP, rlsdef, assessment, sagHog, out xPrime_vwbm);if (!result || exhaustive) {
				if (xPrime_vwbm_OK_Sub2(shipHM, dist_AP, rlsdef, assessment, sagHog, out var xPrime_vwbm2) && !result) { xPrime_vwbm = xPrime_vwbm2; result = true; }
			}
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.27.cs
		public bool xPrime_wtm_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double xPrime_wtm) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","dist_AP","rlsdef"}, new Object[]{shipHM,dist_AP,rlsdef});
			xPrime_wtm = 0;
			double L = default;
			double MinFactor = default;
			double MaxFactor = default;
			double x = default;
			HSR_Ch4_Sc3_HullGirderLoads_XPrime_Wtm_OKXPrimeForWaveTorsionalMoment_Executed = true;
			try {
				// These bounds are fixed here, so they are set before the inputs are fetched.
				MinFactor = -0.05;
				MaxFactor = 1.07;
			} catch (Exception exc) { _PreActionExceptionLog(exc); }
			result = L_OK(shipHM, out L) && x_OK(shipHM, dist_AP, out x);
			if (result) {
				if (title) _TrueLog();
				// Maps x/L from the span -0.05..1.07 onto 0..1. For example, x/L 0.5 gives 0.55 /
				// 1.12 ≈ 0.491. Ends of the hull fall slightly inside 0 and 1.
				try {xPrime_wtm = ((x / L) - MinFactor) / (MaxFactor - MinFactor);
				}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"xPrime_wtm"}, new Object[]{xPrime_wtm});
			return result;
		}
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool xPrime_hwbm_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, double dist_AP, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, out double xPrime_hwbm) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","dist_AP","rlsdef"}, new Object[]{shipHM,dist_AP,rlsdef});
			xPrime_hwbm = 0;
			double L = default;
			double Cb = default;
			double x = default;
			double MaxFactor = default;
			double MinFactor = default;
			HSR_Ch4_Sc3_HullGirderLoads_XPrime_Hwbm_OKXPromeForHorizontalWaveBendingMoment_Executed = true;
			result = Cb_LC_OK(shipHM, rlsdef, out Cb) && L_OK(shipHM, out L) && x_OK(shipHM, dist_AP, out x);
			if (result) {
				if (title) _TrueLog();
				try {MaxFactor = 1;
				// The lower bound depends on the loading-condition block coefficient. Cb 0.5 gives
				// -0.11, so x/L 0.5 maps to 0.61 / 1.11 ≈ 0.55.
				MinFactor = -0.31 + 0.4 * Cb;
				xPrime_hwbm = ((x / L) - MinFactor) / (MaxFactor - MinFactor);
				}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"xPrime_hwbm"}, new Object[]{xPrime_hwbm});
			return result;
		}
#endif
		/// <summary>
		/// Hogging wave shear force. The aft, mid and fore base forces are weighted by their
		/// distribution factors at the hogging position and scaled by fp.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool Qwvh_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double dist_AP, out double Qwvh) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","dist_AP"}, new Object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,dist_AP});
			Qwvh = 0;
			double xPrime_vwsf = default;
			double VSF_aft = default;
			double VSF_mid = default;
			double VSF_fore = default;
			double fax_HOG = default;
			double fmx_HOG = default;
			double ffx_HOG = default;
			double fp = default;
			double fnlvh = default;
			HSR_Ch4_Sc3_HullGirderLoads_Qwvh_OKWaveShearForceHogging_Executed = true;
			// Every input must succeed, and they are fetched in order. The first failure stops the
			// chain and leaves Qwvh at 0.
			result = xPrime_vwsf_OK(shipHM, rlsdef, assessment, dist_AP, CSRHSagHogEnum.Hogging, out xPrime_vwsf) && VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_aft) && VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_mid) && VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_fore) && fax_waveShearForce_OK(xPrime_vwsf, HSRCommon, out fax_HOG) && fmx_waveShearForce_OK(xPrime_vwsf, HSRCommon, out fmx_HOG) && ffx_waveShearFore_OK(xPrime_vwsf, HSRCommon, out ffx_HOG) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.LongBudShearForce, out fp) && fnlvh_OK(shipHM, rlsdef, assessment, out fnlvh);
			if (result) {
				if (title) _TrueLog();
				// The aft and fore terms carry a nonlinearity correction. With fnlvh 1 their
				// weights are 1.06 and 1.08. With fnlvh 0 the fore weight is negative (-0.27). The
				// mid term is uncorrected.
				try {Qwvh = fp * (VSF_aft * fax_HOG * (0.53 + 0.53 * fnlvh) + VSF_mid * fmx_HOG + VSF_fore * ffx_HOG * (-0.27 + 1.35 * fnlvh));
				}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"Qwvh"}, new Object[]{Qwvh});
			return result;
		}
#endif
		/// <summary>
		/// Sagging counterpart of Qwvh_OK. It uses the sagging position and fnlvs.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool Qwvs_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double dist_AP, out double Qwvs) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","HSRCommon","rlsdef","HSRDesignLoads","assessment","dist_AP"}, new Object[]{shipHM,HSRCommon,rlsdef,HSRDesignLoads,assessment,dist_AP});
			Qwvs = 0;
			double xPrime_vwsf = default;
			double VSF_aft = default;
			double VSF_mid = default;
			double VSF_fore = default;
			double fax_SAG = default;
			double fmx_SAG = default;
			double ffx_SAG = default;
			double fp = default;
			double fnlvs = default;
			HSR_Ch4_Sc3_HullGirderLoads_Qwvs_OKWaveShearForceSagging_Executed = true;
			result = xPrime_vwsf_OK(shipHM, rlsdef, assessment, dist_AP, CSRHSagHogEnum.Sagging, out xPrime_vwsf) && VSF_aft_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_aft) && VSF_mid_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_mid) && VSF_fore_OK(shipHM, HSRCommon, rlsdef, assessment, out VSF_fore) && fax_waveShearForce_OK(xPrime_vwsf, HSRCommon, out fax_SAG) && fmx_waveShearForce_OK(xPrime_vwsf, HSRCommon, out fmx_SAG) && ffx_waveShearFore_OK(xPrime_vwsf, HSRCommon, out ffx_SAG) && fp_OK(shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, fpEnum.LongBudShearForce, out fp) && fnlvs_OK(shipHM, rlsdef, assessment, out fnlvs);
			if (result) {
				if (title) _TrueLog();
				// With fnlvs 1 the aft and fore weights are 0.97 and 1.02. With fnlvs 0 they are
				// 0.12 and 0.38.
				try {Qwvs = fp * (VSF_aft * fax_SAG * (0.12 + 0.85 * fnlvs) + VSF_mid * fmx_SAG + VSF_fore * ffx_SAG * (0.38 + 0.64 * fnlvs));
				}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"Qwvs"}, new Object[]{Qwvs});
			return result;
		}
#endif
		/// <summary>
		/// Aft base wave shear force. Cw is taken with CwpMin as its reference length argument, so
		/// Cw depends on the waterplane coefficient.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool VSF_aft_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double VSF_aft) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","HSRCommon","rlsdef","assessment"}, new Object[]{shipHM,HSRCommon,rlsdef,assessment});
			VSF_aft = 0;
			double rho = default;
			double g_st = default;
			double L = default;
			double Cwp = default;
			double Cw = default;
			double B = default;
			double CwpMin = default;
			HSR_Ch4_Sc3_HullGirderLoads_VSF_Aft_OKAftWaveShearForce_Executed = true;
			// Computed from the design Cwp before the predicate. The loading-condition branch may
			// replace it.
			try {L_OK(shipHM, out L);
			Cwp_OK(shipHM, out Cwp);
			// CwpMin is 375 times Cwp to the power -1.3. With Cwp 1 it is 375, and it grows as Cwp
			// falls.
			CwpMin = 375 * Math.Pow(Cwp, -1.3);
			}
			catch (Exception exc) { _PreActionExceptionLog(exc); }
			result = rho_seawater_OK(HSRCommon, out rho) && g_OK(HSRCommon, out g_st) && B_OK(shipHM, out B) && Cw_OK(shipHM, CwpMin, assessment, out Cw);
			if (result) {
				if (title) _TrueLog();
				// For loading-condition assessment, Cwp, CwpMin and Cw are recomputed from the
				// loading-condition waterplane. The design values only serve the other assessment
				// types.
				try {if ( assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LoadingConditionAssessment ) {
					Cwp_LC_OK(shipHM, rlsdef, out Cwp);
					CwpMin = 375 * Math.Pow(Cwp, -1.3);
					Cw_OK(shipHM, CwpMin, assessment, out Cw);
				}
				// The force grows with L to the power 1.3 and B to the power 0.7. With Cw and Cwp
				// of 1, it scales with 0.395·rho·g.
				VSF_aft = 0.395 * rho * g_st * Cw * Math.Pow(L, 1.3) * Math.Pow(B, 0.7) * Math.Pow(Cwp, 1.1);
				}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"VSF_aft"}, new Object[]{VSF_aft});
			return result;
		}
#endif
		/// <summary>
		/// Midship base wave shear force. It follows the same Cwp and Cw sequence as VSF_aft_OK.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.28.cs
		public bool VSF_mid_OK(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, out double VSF_mid) {
			bool result;
			bool exhaustive;
			exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool title;
			title = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug;
			if (title) rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new String[]{"shipHM","HSRCommon","rlsdef","assessment"}, new Object[]{shipHM,HSRCommon,rlsdef,assessment});
			VSF_mid = 0;
			double rho = default;
			double g_st = default;
			double L = default;
			double Cwp = default;
			double Cw = default;
			double B = default;
			double CwpMin = default;
			HSR_Ch4_Sc3_HullGirderLoads_VSF_Mid_OKMidWaveShearForce_Executed = true;
			try {L_OK(shipHM, out L);
			Cwp_OK(shipHM, out Cwp);
			CwpMin = 375 * Math.Pow(Cwp, -1.3);
			}
			catch (Exception exc) { _PreActionExceptionLog(exc); }
			result = rho_seawater_OK(HSRCommon, out rho) && g_OK(HSRCommon, out g_st) && B_OK(shipHM, out B) && Cw_OK(shipHM, CwpMin, assessment, out Cw);
			if (result) {
				if (title) _TrueLog();
				// Loading-condition assessment replaces the design waterplane values, as in
				// VSF_aft_OK.
				try {if ( assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.LoadingConditionAssessment ) {
					Cwp_LC_OK(shipHM, rlsdef, out Cwp);
					CwpMin = 375 * Math.Pow(Cwp, -1.3);
					Cw_OK(shipHM, CwpMin, assessment, out Cw);
				}
				// The exponents differ from the aft part: L to 1.7, B to 0.3 and Cwp to 1.2, so
				// the midship part is more length-dominated.
				VSF_mid = 0.09 * rho * g_st * Cw * Math.Pow(L, 1.7) * Math.Pow(B, 0.3) * Math.Pow(Cwp, 1.2);
				}
				catch (Exception  exc) { _TrueActionExceptionLog(exc); }
			} else if (!result) {
					if (title) _FalseLog();
					result = false;
			}
			if(title) rts.ExitPredicate(new String[]{"VSF_mid"}, new Object[]{VSF_mid});
			return result;
		}
#endif
		
	}
}
