/*
 * Rule predicates that compute bow-impact pressure and the supporting-member and bow-door
 * requirements derived from it, plus minimum plate thickness and section modulus for offshore
 * service and standby vessels. Every method follows one pattern: it optionally logs entry, zeroes
 * its out values, sets its executed flag, evaluates a precondition (often by chaining other
 * predicates with &&), computes results in the true branch, logs exit and returns the
 * precondition. Results flow between methods: P_FB from P_FB_bi_OK feeds P_PSM_bi_OK, whose P_PSM
 * feeds Z_min_PSM_bi_OK and Ashr_min_PSM_bi_OK, and alpha_p_bowDoor_OK feeds both plate-thickness
 * methods. Exceptions are caught and logged, never rethrown, so a failed calculation still returns
 * true with its outputs left at zero or partly set.
 */
using System;
using System.Reflection;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;

namespace Scripting
{
    public partial class AllRuleBases
    {
/// <summary>
/// Bow-impact pressure P_FB. It first obtains C and h_0, C_f and fwv_uls from three other
/// predicates, then applies a zero-pressure cut-off for low flare angles aft of the forward region
/// and otherwise the pressure formula. The returned bool reports only whether those three
/// predicates succeeded, not whether P_FB is non-zero.
/// </summary>
public bool P_FB_bi_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, double alpha, double beta, double x_dist, double z_pos, bool isBowDoor, out double C, out double h_0, out double C_f, out double fwv_uls, out double P_FB) 
        { 
		bool predicateTrue = false;
		// Evaluated once so entry and exit logging are both done or both skipped. Logging happens
		// only with a runtime service present at Quality level.
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "ship", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "alpha", "beta", "x_dist", "z_pos", "isBowDoor" },
								new object[] { ship, HSRCommon, rlsdef, HSRDesignLoads, assessment, alpha, beta, x_dist, z_pos, isBowDoor });
		}
		// C# requires every out value to be assigned before return; these zeros are what the
		// caller sees if a precondition fails or the calculation throws.
		C = 0;
		h_0 = 0;
		C_f = 0;
		fwv_uls = 0;
		P_FB = 0;
		double v = 0;
		double L = 0;
		double f_over = 0;
		double L_div_2m = 0;

		 // Set before any check, so the flag records that the rule was attempted even when it
		 // returns false.
		 MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_FB_Bi_OKBowImpactPressure_Executed = true;

        
		try
		{
			// If ship or one of its sub-objects is null, the exception is logged and v and L stay
			// 0, so later formulas run with zero speed and length.
			v = ship.GeneralShipData.V;
			L = ship.MainDimensions.L;
			L_div_2m = L / 2.0;
			// Neutral defaults: f_over stays 1.0 unless the offshore branch replaces it, and
			// fwv_uls stays 1.0 if fWV_ULS_OK is never reached.
			fwv_uls = 1.0;
			f_over = 1.0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
// Short-circuit order matters: if C_bi_OK fails, C_f_bi_OK and fWV_ULS_OK are not called, so C_f
// keeps 0 and fwv_uls keeps 1.0. rlsdef.loadScenario is only read once the first two have
// succeeded.
predicateTrue = C_bi_OK(ship,  HSRCommon, z_pos, isBowDoor, out h_0, out C)
                && C_f_bi_OK(ship,  HSRCommon, rlsdef,  HSRDesignLoads,  assessment, alpha, beta, isBowDoor, out C_f)
                && fWV_ULS_OK(ship, L_div_2m, rlsdef.loadScenario, out fwv_uls);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// x_dist is divided by 1000 before comparison with the ship lengths. Example: Lbp
				// 100 and L 98 give a limit of 90.2; x_dist 80000 gives 80, so with alpha 3 the
				// pressure is 0. Both conditions must hold for the cut-off.
				if (alpha <= 5 && x_dist / 1000.0 < ship.MainDimensions.Lbp - 0.1 * ship.MainDimensions.L)
				{
					P_FB = 0.0;
				}
				else
				{
				    // Only offshore ships get the speed floor and the fwv_uls factor. For other
				    // ships fwv_uls is still computed and logged, but f_over stays 1.0 and does
				    // not scale the pressure.
				    if (ship.ApplicableRules.IsOBBEBEX_Offshore == true)
                    {
						if (v < 8.0)
						{
							// Speeds below 8 are raised to 8, so v = 5 is treated as 8 in the
							// formula.
							v = 8.0;
						}

						if (ship.ApplicableRules.IsWellInterventionUnit == false)
						{
							f_over = fwv_uls;
						}
						else
						{
							// Well intervention units keep f_over at 1.0, and fwv_uls is reset so
							// the logged value matches the factor actually used.
							fwv_uls = 1.0;
						}
					}
				    // beta is converted from degrees to radians. Example: C 1, C_f 0.3, v 10, beta
				    // 30, L 100, f_over 1: 0.4·10·0.5 = 2, plus 0.6·10 = 6, gives 8; squared is
				    // 64; times 2.5 gives P_FB = 160.
				    P_FB = C * (2.2 + C_f) * Math.Pow((0.4 * v * Math.Sin(beta * Math.PI / 180.0) + 0.6 * Math.Sqrt(L)), 2) * f_over;
				}
			}
			catch (Exception e)
			{
				// The exception is logged, P_FB keeps its zero and the method still returns true.
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			// Logs the outputs, including those set by the called predicates, so a trace shows
			// every factor that fed P_FB.
			rts.ExitPredicate(
						 new string[] { "C", "h_0", "C_f", "fwv_uls", "P_FB" },
						 new object[] { C, h_0, C_f, fwv_uls, P_FB });
		}
        return predicateTrue;

} 
/// <summary>
/// Pressure on primary supporting members, taken as 40 % of the bow-impact pressure. It has no
/// precondition and always returns true. Example: P_FB 160 gives P_PSM 64.
/// </summary>
public bool P_PSM_bi_OK(double P_FB, out double P_PSM) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "P_FB" },
								new object[] { P_FB });
		}
		P_PSM = 0;

		 MELVENIX_Pt3_Ch10_Sec1_BowImpact_P_PSM_Bi_OKBowImpactPSMPressure_Executed = true;

predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				P_PSM = 0.4 * P_FB;
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "P_PSM" },
						 new object[] { P_PSM });
		}
        return predicateTrue;

} 
/// <summary>
/// Supplies the fixed shear-force distribution factor 0.7 used by Ashr_min_PSM_bi_OK. It always
/// returns true.
/// </summary>
public bool f_shr_PSM_bi_OK(out double f_shr) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[0], new object[0]);
		}
		f_shr = 0;

		 MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Shr_PSM_Bi_OKBowImpactPSMShearForceDistributionFactor_Executed = true;

predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				f_shr = 0.7;
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "f_shr" },
						 new object[] { f_shr });
		}
        return predicateTrue;

} 
/// <summary>
/// Applies a lower bound of 10 to the bending factor: f_bdg 8 becomes 10, and f_bdg 12 stays 12. It
/// always returns true.
/// </summary>
public bool f_bdg_PSM_bi_OK(double f_bdg, out double f_bdg_bi) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "f_bdg" },
								new object[] { f_bdg });
		}
		f_bdg_bi = 0;

		 MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_Bdg_PSM_Bi_OKBowImpactPSMBendingMomentFactor_Executed = true;

predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				f_bdg_bi = Math.Max(f_bdg, 10);
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "f_bdg_bi" },
						 new object[] { f_bdg_bi });
		}
        return predicateTrue;

} 
/// <summary>
/// Minimum net section modulus from P_PSM, spacing S, bending span l_bdg and yield stress ReH. The
/// bending factor first goes through f_bdg_PSM_bi_OK, so the divisor uses at least 10·ReH.
/// </summary>
public bool Z_min_PSM_bi_OK(double P_PSM, double S, double l_bdg, double f_bdg, double ReH, out double Z_min_net) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "P_PSM", "S", "l_bdg", "f_bdg", "ReH" },
								new object[] { P_PSM, S, l_bdg, f_bdg, ReH });
		}
		Z_min_net = 0;
		double f_bdg_bi = 0;

		 MELVENIX_Pt3_Ch10_Sec1_BowImpact_Z_Min_PSM_Bi_OKBowImpactPSMMinimumElasticSectionModulus_Executed = true;
		
// That predicate always succeeds, so the true branch always runs here.
predicateTrue = f_bdg_PSM_bi_OK(f_bdg, out f_bdg_bi);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// Example: P_PSM 64, S 2, l_bdg 3, f_bdg 12, ReH 355: 1000·64·2·9 = 1,152,000,
				// divided by 12·355 = 4260, gives about 270.4.
				Z_min_net = 1000 * P_PSM * S * Math.Pow(l_bdg, 2) / (f_bdg_bi * ReH);
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "Z_min_net" },
						 new object[] { Z_min_net });
		}
        return predicateTrue;

} 
/// <summary>
/// Minimum net shear area from P_PSM, spacing S, shear span l_shr and R_eH. The shear stress limit
/// tau is derived before the precondition, and f_shr comes from f_shr_PSM_bi_OK.
/// </summary>
public bool Ashr_min_PSM_bi_OK(double P_PSM, double S, double l_shr, double R_eH, out double Ashr_min_net) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "P_PSM", "S", "l_shr", "R_eH" },
								new object[] { P_PSM, S, l_shr, R_eH });
		}
		Ashr_min_net = 0;
		double f_shr = 0;
		double tau = 0;

		 MELVENIX_Pt3_Ch10_Sec1_BowImpact_Ashr_Min_PSM_Bi_OKBowImpactPSMMinimumEffectiveShearArea_Executed = true;

        
		try
		{
			// tau is the yield stress divided by √3; R_eH 355 gives about 204.96.
			tau = R_eH / Math.Sqrt(3);
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = f_shr_PSM_bi_OK(out f_shr);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// Example: f_shr 0.7, P_PSM 64, S 2, l_shr 3, tau 204.96: 10·0.7·64·2·3 = 2688,
				// divided by tau gives about 13.1.
				Ashr_min_net = 10 * f_shr * P_PSM * S * l_shr / tau;
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "Ashr_min_net" },
						 new object[] { Ashr_min_net });
		}
        return predicateTrue;

} 
/// <summary>
/// Selects the bow-door service-range factor. Offshore ships get 1 whatever the service code.
/// COAST_A to COAST_F floor f_r at 1, 1, 0.9, 0.8, 0.7 and 0.6 respectively. Any other service code
/// keeps the preset 1 and ignores f_r.
/// </summary>
public bool f_r_bowDoor_OK(bool isOBBEBEX_Offshore, GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes serviceCode, double f_r, out double f_r_bowDoor) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "isOBBEBEX_Offshore", "serviceCode", "f_r" },
								new object[] { isOBBEBEX_Offshore, serviceCode, f_r });
		}
		f_r_bowDoor = 0;

		 MELVENIX_Pt3_Ch10_Sec1_BowImpact_F_R_BowDoor_OK_Executed = true;

        
		try
		{
			// Preset so that service codes not matched below end with a factor of 1.
			f_r_bowDoor = 1;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				if (isOBBEBEX_Offshore == true)
				{
					f_r_bowDoor = 1;
				}
				else if (serviceCode == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.COAST_A)
				{
					f_r_bowDoor = Math.Max(f_r, 1);
				}
				else if (serviceCode == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.COAST_B)
				{
					f_r_bowDoor = Math.Max(f_r, 1);
				}
				else if (serviceCode == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.COAST_C)
				{
					f_r_bowDoor = Math.Max(f_r, 0.9);
				}
				else if (serviceCode == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.COAST_D)
				{
					// Example: COAST_D with f_r 0.75 gives 0.8, while f_r 0.85 gives 0.85.
					f_r_bowDoor = Math.Max(f_r, 0.8);
				}
				else if (serviceCode == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.COAST_E)
				{
					f_r_bowDoor = Math.Max(f_r, 0.7);
				}
				else if (serviceCode == GALDALOR.Nauticus.Hull.CsisModel.RestrictedServiceTypes.COAST_F)
				{
					f_r_bowDoor = Math.Max(f_r, 0.6);
				}
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "f_r_bowDoor" },
						 new object[] { f_r_bowDoor });
		}
        return predicateTrue;

} 
/// <summary>
/// Panel aspect-ratio correction from panel dimensions a and b, capped at 1 with no lower bound. It
/// always returns true.
/// </summary>
public bool alpha_p_bowDoor_OK(double a, double b, out double alpha_p) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "a", "b" },
								new object[] { a, b });
		}
		alpha_p = 0;

		 MELVENIX_Pt3_Ch12_Sec5_BowDoor_Alpha_P_BowDoor_OKCorrectionFactorForPanelAspectRatioBowDoor_Executed = true;

predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// Example: a 1000 and b 700 give 700/2100 ≈ 0.333, so alpha_p ≈ 0.867. With a
				// 2000, 1.2 − 0.167 ≈ 1.033 is capped to 1.
				alpha_p = 1.2 - b / (2.1 * a);
				alpha_p = Math.Min(alpha_p, 1);
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "alpha_p" },
						 new object[] { alpha_p });
		}
        return predicateTrue;

} 
/// <summary>
/// Gross bow-door plate thickness under bow-impact pressure P_FB. alpha_p is obtained first and
/// also returned to the caller.
/// </summary>
public bool t_gr_bowDoor_bi_OK(double a, double b, double P_FB, double R_eH, out double alpha_p, out double t_gr) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "a", "b", "P_FB", "R_eH" },
								new object[] { a, b, P_FB, R_eH });
		}
		alpha_p = 0;
		t_gr = 0;

		 MELVENIX_Pt3_Ch12_Sec5_BowDoor_T_Gr_BowDoor_Bi_OKGrossPlateThicknessRequirementBowImpactBowDoor_Executed = true;
predicateTrue = alpha_p_bowDoor_OK(a, b, out alpha_p);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// Example: alpha_p 0.867, b 700, P_FB 160, R_eH 355: √(0.451) ≈ 0.671, so t_gr ≈
				// 0.0138·0.867·700·0.671 ≈ 5.62.
				t_gr = 0.0138 * alpha_p * b * Math.Sqrt(P_FB / R_eH);
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "alpha_p", "t_gr" },
						 new object[] { alpha_p, t_gr });
		}
        return predicateTrue;

} 
/// <summary>
/// Gross thickness for inner and outer bow doors under design pressure P, with the stress limit
/// expressed as 160/k. alpha_p comes from the same aspect-ratio predicate.
/// </summary>
public bool t_gr_bowDoor_OK(double a, double b, double P, double k, out double alpha_p, out double t_1_gr) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "a", "b", "P", "k" },
								new object[] { a, b, P, k });
		}
		alpha_p = 0;
		t_1_gr = 0;

		 MELVENIX_Pt3_Ch12_Sec5_BowDoor_T_Gr_BowDoor_OKGrossPlateThicknessRequirementInnerAndOuterBowDoors_Executed = true;
predicateTrue = alpha_p_bowDoor_OK(a, b, out alpha_p);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// Math.Abs makes a negative P give the same thickness as a positive one. Example:
				// alpha_p 0.867, b 700, P 100, k 1: √(100/160) ≈ 0.791, so t_1_gr ≈ 7.58.
				t_1_gr = 0.0158 * alpha_p * b * Math.Sqrt(Math.Abs(P) / (160 / k));
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "alpha_p", "t_1_gr" },
						 new object[] { alpha_p, t_1_gr });
		}
        return predicateTrue;

} 
/// <summary>
/// Net side-plating thickness for offshore service vessels. It needs the length capped at 90 and
/// the standard frame spacing, both obtained from other predicates before the formula runs.
/// </summary>
public bool t_net_min_OSV_Side_OK(double L, double b, double k, bool noSteelFender, out double t) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L", "b", "k", "noSteelFender" },
								new object[] { L, b, k, noSteelFender });
		}
		t = 0;
		double L_90 = 0;
		double s_s = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSV_Side_OKNetThicknessOfSidePlatingForOSV_Executed = true;

        
		try
		{
			t = 0; L_90 = 0;
			s_s = 0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
// Both called predicates always return true, so this only orders the two calls that supply L_90
// and s_s.
predicateTrue = L_90_OK(L, out L_90)
                && s_s_OK(L, out s_s);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// Spacing below standard does not reduce thickness (the ratio is floored at 1),
				// and the result is floored at 7. Example: L 80, b 700, k 1: s_s 640, ratio ≈
				// 1.094, so (4.5 + 4)·1.094 ≈ 9.30.
				t = Math.Max((4.5 + 0.05 * L_90) * Math.Max(b / s_s, 1) * Math.Sqrt(k), 7);
				if (noSteelFender == true)
				{
					// Doubling happens after the floor, so without a steel fender the minimum
					// becomes 14, and the example above becomes ≈ 18.59.
					t = 2 * t;
				}
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "t" },
						 new object[] { t });
		}
        return predicateTrue;

} 
/// <summary>
/// Standard frame spacing grows linearly with rule length and is scaled by 1000. Example: L 100
/// gives (0.48 + 0.2)·1000 = 680. It always returns true.
/// </summary>
public bool s_s_OK(double L, out double s_s) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L" },
								new object[] { L });
		}
		s_s = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_S_S_OKStandardFrameSpacing_Executed = true;

        
		try
		{
			s_s = 0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
			    s_s = 0.48 + 0.002 * L;
				
				s_s = s_s * 1000;
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "s_s" },
						 new object[] { s_s });
		}
        return predicateTrue;

} 
/// <summary>
/// Caps rule length at 90: L 120 gives 90, and L 80 stays 80. It always returns true.
/// </summary>
public bool L_90_OK(double L, out double L_90) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L" },
								new object[] { L });
		}
		L_90 = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_L_90_OKRuleLengthNotGreaterThan90M_Executed = true;

        
		try
		{
			L_90 = 0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				L_90 = Math.Min(L, 90.0);
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "L_90" },
						 new object[] { L_90 });
		}
        return predicateTrue;

} 
/// <summary>
/// Net thickness for superstructure and deckhouse plating. A base value t_0 is chosen from the
/// position enums, then scaled by length, material factor k and a spacing factor C_u. If no
/// position test matches, t_0 and t stay 0.
/// </summary>
public bool t_net_min_SuperstructureDeckhouse_OSV_OK(double L, double k, double b, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 Level1Position, GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 Level2Position, out double t, out double t_0) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L", "k", "b", "Level1Position", "Level2Position" },
								new object[] { L, k, b, Level1Position, Level2Position });
		}
		t = 0;
		t_0 = 0;
		double C_u = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_SuperstructureDeckhouse_OSV_OKNetThicknessInSuperstructureAndDeckhouseForOSV_Executed = true;

        
		try
		{
			C_u = 0; t_0 = 0;
			t = 0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// C_u is at least 1 and exceeds it only when b is above 650; b 700 gives ≈ 1.077.
				C_u = Math.Max((b / 650), 1);
				
				if (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsSuperstructureDeck(Level1Position, Level2Position)
					 || GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsDeckhouseDeck(Level1Position, Level2Position)
					 || GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsAccommodationDeck(Level1Position, Level2Position))
				{
					if (!GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsExposedDeck(Level1Position, Level2Position))
					{
						t_0 = 3;
					}
				}
				// The position checks run in sequence and later matches overwrite earlier ones.
				// Front bulkheads (4.5) take precedence over aft bulkheads, sides and exposed
				// decks (3.5), which take precedence over unexposed decks (3).
				if (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsSuperstructureAftEndBulkhead(Level1Position, Level2Position) || GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsDeckhouseAftEndBulkhead(Level1Position, Level2Position)
					|| GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsSuperstructureSide_(Level1Position, Level2Position) || GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsDeckhouseSide_(Level1Position, Level2Position) || GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsExposedDeck(Level1Position, Level2Position))
				{
					t_0 = 3.5;
				}
				if (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsSuperstructureFrontBulkhead(Level1Position, Level2Position) || GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrUtils.IsDeckhouseFrontBulkhead(Level1Position, Level2Position))
				{
					t_0 = 4.5;
				}
				if (t_0 > 0)
				{
					// Example: front bulkhead, L 60, k 1, b 700: (4.5 + 1.2)·1·1.077 ≈ 6.14.
					t = (t_0 + 0.02 * L) * Math.Sqrt(k) * C_u;
				}
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "t", "t_0" },
						 new object[] { t, t_0 });
		}
        return predicateTrue;

} 
/// <summary>
/// Net plate thickness in the fender area of standby vessels. It uses the unclipped length L and
/// the standard frame spacing, with no material factor and no minimum floor.
/// </summary>
public bool t_net_min_STBV_FenderArea_OK(double L, double b, bool noSteelFender, out double t) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L", "b", "noSteelFender" },
								new object[] { L, b, noSteelFender });
		}
		t = 0;
		double s_s = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_FenderArea_OKNetThicknessOfPlateInFenderAreaForStandbyVessel_Executed = true;

        
		try
		{
			t = 0; s_s = 0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = s_s_OK(L, out s_s);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// Example: L 100 gives s_s 680; b 600 gives a ratio of 0.88, which is floored to
				// 1, so t = 9.5. Without a steel fender it becomes 14.25.
				t = (4.5 + 0.05 * L) * Math.Max(b / s_s, 1);
				if (noSteelFender == true)
				{
					t = 1.5 * t;
				}
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "t" },
						 new object[] { t });
		}
        return predicateTrue;

} 
/// <summary>
/// Net side-plating thickness in the rescue zone of standby vessels, using the spacing ratio
/// floored at 1 and a minimum of 6.5.
/// </summary>
public bool t_net_min_STBV_RescueZone_OK(double L, double b, out double t) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L", "b" },
								new object[] { L, b });
		}
		t = 0;
		double s_s = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_RescueZone_OKNetThicknessOfSidePlatingIwoRescueZoneForStandbyVessel_Executed = true;

        
		try
		{
			t = 0; s_s = 0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = s_s_OK(L, out s_s);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				// Example: L 40 gives s_s 560; with b 500 the ratio is floored to 1, so 4.5 + 1.6
				// = 6.1 is raised to 6.5.
				t = Math.Max((4.5 + 0.04 * L) * Math.Max(b / s_s, 1), 6.5);
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "t" },
						 new object[] { t });
		}
        return predicateTrue;

} 
/// <summary>
/// Net deck-plating thickness in the rescue zone, linear in L with no cap. L 100 gives 8. It always
/// returns true.
/// </summary>
public bool t_net_min_STBV_DeckRescueZone_OK(double L, out double t) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L" },
								new object[] { L });
		}
		t = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_STBV_DeckRescueZone_OKNetThicknessOfDeckPlatingIwoRescueZoneForStandbyVessel_Executed = true;

        
		try
		{
			t = 0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				t = 6 + 0.02 * L;
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "t" },
						 new object[] { t });
		}
        return predicateTrue;

} 
/// <summary>
/// Net section modulus for side stiffeners on OSV+ vessels, based on length capped at 90.
/// </summary>
public bool Z_min_net_OSVplus_Side_OK(double L, double l_bdg, double s, double k, bool noSteelFender, out double Z_1) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L", "l_bdg", "s", "k", "noSteelFender" },
								new object[] { L, l_bdg, s, k, noSteelFender });
		}
		Z_1 = 0;
		double L_90 = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_Z_Min_Net_OSVplus_Side_OKNetSectionModulusOfSidePlatingForOSVPlus_Executed = true;

        
		try
		{
			Z_1 = 0; L_90 = 0;
		}
		catch (Exception e)
		{
			_PreActionExceptionLog(e);
		}
		
predicateTrue = L_90_OK(L, out L_90);

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				Z_1 = 0.0014 * L_90 * l_bdg * s * k;
				if (noSteelFender == true)
				{
					// Without a steel fender the coefficient is replaced, not multiplied. Example:
					// L_90 90, l_bdg 3, s 600, k 1 give 226.8 normally and 372.6 without a fender.
					Z_1 = 0.0023 * L_90 * l_bdg * s * k;
				}
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "Z_1" },
						 new object[] { Z_1 });
		}
        return predicateTrue;

} 
/// <summary>
/// Net side-plating thickness for OSV+ vessels, linear in the uncapped rule length. L 50 gives 8 +
/// 10 = 18. It always returns true.
/// </summary>
public bool t_net_min_OSVPlus_Side_OK(double L, out double t_min_net) 
        { 
		bool predicateTrue = false;
		bool qualityLog = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Quality;
		
		if (qualityLog)
		{
			rts.EnterPredicate(MethodInfo.GetCurrentMethod(),
								new string[] { "L" },
								new object[] { L });
		}
		t_min_net = 0;

		 MELVENIX_RV5_Pt5_Ch9_OffshoreServiceVessels_T_Net_Min_OSVPlus_Side_Executed = true;

predicateTrue = true;

		if (predicateTrue == true)
		{
			if (qualityLog)
			{
                _TrueLog();
			}
			try
			{
				t_min_net = 8 + 0.2 * L;
			}
			catch (Exception e)
			{
				_TrueActionExceptionLog(e);
			}
        }
        else if (predicateTrue == false)
        {
            if (qualityLog)
            {
                _FalseLog();
            }
            predicateTrue = false;
        }
		if (qualityLog)
		{
			rts.ExitPredicate(
						 new string[] { "t_min_net" },
						 new object[] { t_min_net });
		}
        return predicateTrue;

} 
    }
}
