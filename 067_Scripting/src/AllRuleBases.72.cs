/*
 * Implements hull rule checks as bool-returning methods that pass their results through out
 * parameters. The checks compute material factors and permissible stress, pick imposed load
 * values, derive minimum thicknesses and buckling acceptance sets, and dispatch coefficient
 * lookups over seven sub-rules. The validated rules first set their outputs to a 1e99 sentinel,
 * sum the error counts from OBBEBEX_Check_Parameter into oNumErr, and compute only when that sum
 * is zero or less. Apart from the coefficient dispatchers, each rule traces its inputs, branch and
 * outputs through rts when tracing is on, and catches exceptions in each phase into the matching
 * log helper. The permissible-stress rule calls the Gamma rule and takes over its error count, so
 * both share one validation.
 */
using System;
using GALDALOR.Common;
using GALDALOR.BRIX.Rules.Runtime;
using System.Reflection;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.MELVENIX_RV5;



namespace Scripting
{
	public partial class AllRuleBases
	{
		#region OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma

		/// <summary>The .Net instrumented version of OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma.</summary>
		public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma(int iMode, int iType, bool iRSD, double iXbL, double iReH, double ik, out double oGamma1, out double oGamma2, out int oNumErr, MessageLog uMessageLog)
		{
			// The rule's truth value: true means validation passed and the calculation branch ran,
			// even if that branch then threw.
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            // Tracing happens only when a runtime service exists and runs at the TruthValues
            // level; every Enter/Exit and True/False log call below is gated on this flag.
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				// Inputs are reported as parallel name and value arrays that must stay in the same
				// order; the out parameters are left out because they have no values yet.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"iMode","iType","iRSD","iXbL","iReH","ik","uMessageLog"}, new object[]{ iMode, iType, iRSD, iXbL, iReH, ik, uMessageLog});
			}
			oGamma1 = 0;
			oGamma2 = 0;
			oNumErr = 0;
			int oNumErr1 = 0;
			int num_err;
            // The executed flag is set on every call before any validation, so it records that the
            // rule was reached even when its inputs are rejected.
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma_Executed = true;
			#pragma warning restore 0219
			try
			{
				// Begin PreAction of Gamma
				{
					oNumErr = 0;
					// The 1e99 sentinel stays in both factors whenever validation fails, so
					// callers can tell a rejected evaluation from a computed factor.
					oGamma1 = 1e99;
					oGamma2 = 1e99;
					// Each check receives a label, the value, a lower bound and an upper bound,
					// and its error count is added to the total, so one rejected parameter is
					// enough to fail the rule; iMode and iRSD are not checked.
					OBBEBEX_Check_Parameter("S11ACalcType", iType, 0, 1, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
					OBBEBEX_Check_Parameter("XbL", iXbL, -0.001, 1.001, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
					OBBEBEX_Check_Parameter("ReH", iReH, 100, 1000, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
					OBBEBEX_Check_Parameter("K", ik, 0, 1, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
                    // End PreAction of Gamma
				}
			}
			
			catch (Exception e)
			{
				// An exception here leaves oNumErr at the count gathered so far; if it was thrown
				// before any count was added, the total is still 0 and the calculation branch
				// runs.
				_PreActionExceptionLog(e);
			}
			// A total of zero or less passes; any positive count sends the rule to the false
			// branch with both outputs left at 1e99.
			_ret_ = (oNumErr <= 0) ? true : false;
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					// Gamma1 scales the yield stress by the factor ik against 235; for example ik
					// = 0.78 and iReH = 315 give 0.78 × 315 / 235 ≈ 1.046, while ik = 1 and iReH =
					// 235 give exactly 1.
					oGamma1 = ik * iReH / 235;
					// iType 0 yields 1.240 and any other value takes the else branch and yields
					// 1.130.
					if (iType == 0)
					{
						if (iRSD)
						{
							oGamma2 = 1.240;
						}
						else
						{
							oGamma2 = 1.240;
						}
					}
					else
					{
						oGamma2 = 1.130;
					}
					// When iMode is 1 and a log is supplied, the rule reference is recorded
					// together with the names of the outputs it produced, separated by semicolons.
					if (iMode == 1 && uMessageLog != null)
					{
						uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.4.2];S11AGamma1;S11AGamma2", null);
					}
				}
				catch (Exception e)
				{
                    // A failure in the calculation is logged but not rethrown; the method still
                    // returns true, and any output not yet assigned keeps its 1e99 sentinel.
                    _TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				try
				{
					oNumErr = oNumErr + oNumErr1;
				}
				catch (Exception e)
				{
                    _FalseActionExceptionLog(e);
				}
				_ret_ = false;
			}
			if (sl2) {
                // Outputs are reported after either branch, so the trace shows the sentinel values
                // when validation failed.
                rts.ExitPredicate(new string[]{"oGamma1","oGamma2","oNumErr"}, new object[]{oGamma1, oGamma2, oNumErr});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm

		/// <summary>The .Net instrumented version of OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm.</summary>
		public bool OBBEBEX_Pt5_Ch2_Sec4_2_4_2_perm(int iMode, int iType, bool iRSD, double iXbL, double iReH, double ik, double iSigX, double iTau, out double oSigTauEq, out double oSigTauPerm, out int oNumErr, MessageLog uMessageLog)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"iMode","iType","iRSD","iXbL","iReH","ik","iSigX","iTau","uMessageLog"}, new object[]{ iMode, iType, iRSD, iXbL, iReH, ik, iSigX, iTau, uMessageLog});
			}
			oSigTauEq = 0;
			oSigTauPerm = 0;
			oNumErr = 0;
			int oNumErr1 = 0;
			// These locals receive the two factors from the Gamma rule, which they need as input
			// to the permissible stress.
			double oGamma1 = 0;
			double oGamma2 = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Perm_Executed = true;
			#pragma warning restore 0219
			try
			{
				// Begin PreAction of Perm
				{
					oNumErr = 0;
					// As in the Gamma rule, the 1e99 sentinel remains in both results if the
					// nested Gamma rule fails.
					oSigTauEq = 1e99;
					oSigTauPerm = 1e99;
                    // End PreAction of Perm
				}
			}
			
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// The && skips the Gamma call only if the count here is already positive. Because
			// Gamma writes its own error total into oNumErr, its validation failures become this
			// rule's count and result, and when tracing is on Gamma logs its own nested Enter/Exit
			// pair.
			_ret_ = (oNumErr <= 0) && OBBEBEX_Pt5_Ch2_Sec4_2_4_2_Gamma(iMode, iType, iRSD, iXbL, iReH, ik, out oGamma1, out oGamma2, out oNumErr, uMessageLog);
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					// The permissible stress divides the yield stress by both factors; for iReH =
					// 235 and ik = 1, type 0 gives 235 / (1 × 1.24) ≈ 189.5 and type 1 gives 235 /
					// 1.13 ≈ 208.0.
					oSigTauPerm = iReH / (oGamma1 * oGamma2);
					// Type 0 uses the absolute normal stress and ignores iTau; any other type uses
					// only the shear stress and ignores iSigX.
					if (iType == 0)
					{
						oSigTauEq = Math.Abs(iSigX);
					}
					else
					{
						// sqrt(3τ²) equals √3·|τ|, so the sign of iTau does not matter; τ = 100
						// gives about 173.2.
						oSigTauEq = Math.Sqrt(3 * iTau * iTau);
					}
					if (iMode == 1 && uMessageLog != null)
					{
						// The rule reference is recorded only when iMode is 1 and a log is
						// supplied, after both results are set.
						uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.4.2];SigEq;SigPerm", null);
					}
				}
				catch (Exception e)
				{
                    _TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				try
				{
					oNumErr = oNumErr + oNumErr1;
				}
				catch (Exception e)
				{
                    _FalseActionExceptionLog(e);
				}
				_ret_ = false;
			}
			if (sl2) {
                // Both the equivalent and the permissible stress are traced, so a caller can
                // compare them in the log.
                rts.ExitPredicate(new string[]{"oSigTauEq","oSigTauPerm","oNumErr"}, new object[]{oSigTauEq, oSigTauPerm, oNumErr});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2

		/// <summary>The .Net instrumented version of OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2.</summary>
		public bool OBBEBEX_Pt5_Ch2_Sec4_2_2(int iMode, double iXdL, bool iHogging, double iMSWhog, double iMSWsag, double iMWVhog, double iMWVsag, double iQSWmax, double iQSWmin, double iQWVmax, double iQWVmin, out double oMSW_lc, out double oMWV_lc, out double oQSW_lc, out double oQWV_lc, out int oNumErr, MessageLog uMessageLog)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				// The inputs include all eight candidate load values, although the rule returns
				// only four of them.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"iMode","iXdL","iHogging","iMSWhog","iMSWsag","iMWVhog","iMWVsag","iQSWmax","iQSWmin","iQWVmax","iQWVmin","uMessageLog"}, new object[]{ iMode, iXdL, iHogging, iMSWhog, iMSWsag, iMWVhog, iMWVsag, iQSWmax, iQSWmin, iQWVmax, iQWVmin, uMessageLog});
			}
			oMSW_lc = 0;
			oMWV_lc = 0;
			oQSW_lc = 0;
			oQWV_lc = 0;
			oNumErr = 0;
			int oNumErr1 = 0;
            OBBEBEX_Pt5_Ch2_S11A_OBBEBEX_Pt5_Ch2_Sec4_2_2_Executed = true;
			#pragma warning restore 0219
			try
			{
				// Begin PreAction of ImposedLoads
				{
					// This rule has no parameter checks, and its outputs start at 0 instead of the
					// 1e99 sentinel.
					oNumErr = 0;
					oMSW_lc = 0;
					oMWV_lc = 0;
					oQSW_lc = 0;
					oQWV_lc = 0;
                    // End PreAction of ImposedLoads
				}
			}
			
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// With no checks, oNumErr is still 0 here, so this rule always takes the true branch.
			_ret_ = (oNumErr <= 0) ? true : false;
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					// The moments depend only on iHogging, while the shear forces also depend on
					// which side of 0.5 the position iXdL falls.
					if (iHogging)
					{
						oMSW_lc = iMSWhog;
						oMWV_lc = iMWVhog;
						// The comparison is inclusive, so iXdL = 0.5 is grouped with the lower
						// half; in hogging, iXdL = 0.3 picks the maximum shear values and iXdL =
						// 0.7 picks the minimum ones.
						if (iXdL <= 0.5)
						{
							oQSW_lc = iQSWmax;
							oQWV_lc = iQWVmax;
						}
						else
						{
							oQSW_lc = iQSWmin;
							oQWV_lc = iQWVmin;
						}
					}
					else
					{
						oMSW_lc = iMSWsag;
						oMWV_lc = iMWVsag;
						// Sagging reverses the shear choice: iXdL = 0.3 picks the minimum shear
						// values and iXdL = 0.7 picks the maximum ones.
						if (iXdL <= 0.5)
						{
							oQSW_lc = iQSWmin;
							oQWV_lc = iQWVmin;
						}
						else
						{
							oQSW_lc = iQSWmax;
							oQWV_lc = iQWVmax;
						}
					}
					if (iMode == 1 && uMessageLog != null)
					{
						// The rule reference is logged only when iMode is 1 and a log is supplied.
						uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.4 [2.2]", null);
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				try
				{
					oNumErr = oNumErr + oNumErr1;
				}
				catch (Exception e)
				{
                    _FalseActionExceptionLog(e);
				}
				_ret_ = false;
			}
			if (sl2) {
                // All four chosen load values are traced on exit together with the error count.
                rts.ExitPredicate(new string[]{"oMSW_lc","oMWV_lc","oQSW_lc","oQWV_lc","oNumErr"}, new object[]{oMSW_lc, oMWV_lc, oQSW_lc, oQWV_lc, oNumErr});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_2_Tmc

		/// <summary>The .Net instrumented version of MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_2_Tmc.</summary>
		public bool OBBEBEX_Pt5_Ch2_Sec5_2_1_2_tmc(int iMode, double iB, double il, double iha, double ik, bool iFE, out double oftCG, out double otmc, out int oNumErr, MessageLog uMessageLog)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"iMode","iB","il","iha","ik","iFE","uMessageLog"}, new object[]{ iMode, iB, il, iha, ik, iFE, uMessageLog});
			}
			oftCG = 0;
			otmc = 0;
			oNumErr = 0;
			int oNumErr1 = 0;
			int num_err = 0;
			// These intermediates hold the governing length and the derived reference value that
			// the thickness formula uses.
			double _ref_m;
			double _ref_req;
            MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_2_Tmc_Executed = true;
			#pragma warning restore 0219
			try
			{
				// Begin PreAction of t_mc
				{
					oNumErr = 0;
					otmc = 1e99;
					// oftCG starts at 1, so it acts as a neutral multiplier when iFE is false, and
					// it is also the value returned when validation fails.
					oftCG = 1;
					// B and ha must be at least 0.001 and k must lie between 0.001 and 2; il is
					// not checked.
					OBBEBEX_Check_Parameter("B", iB, 0.001, 1e99, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
					OBBEBEX_Check_Parameter("ha", iha, 0.001, 1e99, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
					OBBEBEX_Check_Parameter("k", ik, 0.001, 2, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
                    // End PreAction of t_mc
				}
			}
			
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			_ret_ = (oNumErr <= 0) ? true : false;
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					// The governing length is the larger of il and 0.8·B; for il = 10 and B = 15
					// it is max(10, 12) = 12.
					_ref_m = Math.Max(il, 0.8 * iB);
					// The reference value never falls below 600: m = 12 gives 350 + 540 = 890,
					// while any m below about 5.56, such as m = 5 (575), is raised to 600.
					_ref_req = Math.Max(350 + 45 * _ref_m, 600);
					if (iFE)
					{
						// Because the reference value is at least 600, the divisor is at least
						// 240, so oftCG lies between 1 and about 3.13; a reference value of 890
						// gives 1 + 512/530 ≈ 1.966.
						oftCG = 1 + 512 / (_ref_req - 360);
					}
					// Tracing ref = 890, iha = 500 and ik = 1: min(1, 1.78) = 1, then 890/120 +
					// 1.3 ≈ 8.717, so otmc ≈ 8.717 × oftCG; with iha = 1000 the first factor drops
					// to 0.89.
					otmc = Math.Min(1, _ref_req / iha) * (_ref_req / 120 + 1.3) * Math.Sqrt(ik) * oftCG;
					if (iMode == 1 && uMessageLog != null)
					{
						uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.5 [2.1.2];tmc", null);
					}
				}
				catch (Exception e)
				{
					// An exception here is logged and the rule still returns true, with otmc
					// possibly still at 1e99.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				try
				{
					oNumErr = oNumErr + oNumErr1;
				}
				catch (Exception e)
				{
                    _FalseActionExceptionLog(e);
				}
				_ret_ = false;
			}
			if (sl2) {
                // oftCG is traced alongside the thickness, so a trace shows whether the iFE
                // correction was applied.
                rts.ExitPredicate(new string[]{"oftCG","otmc","oNumErr"}, new object[]{oftCG, otmc, oNumErr});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_3_Tms

		/// <summary>The .Net instrumented version of MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_3_Tms.</summary>
		public bool OBBEBEX_Pt5_Ch2_Sec5_2_1_3_tms(int iMode, double iB, double il, double iha, double ik, out double otms, out int oNumErr, MessageLog uMessageLog)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"iMode","iB","il","iha","ik","uMessageLog"}, new object[]{ iMode, iB, il, iha, ik, uMessageLog});
			}
			otms = 0;
			oNumErr = 0;
			int oNumErr1 = 0;
			int num_err = 0;
			double _ref_m;
			double _ref_req;
            MELVENIX_Pt5_Ch2_OBBEBEX_Pt5_Ch2_Sec5_2_1_3_Tms_Executed = true;
			#pragma warning restore 0219
			try
			{
				// Begin PreAction of t_ms
				{
					oNumErr = 0;
					otms = 1e99;
					// The checks and bounds match the t_mc rule, and il again goes unchecked.
					OBBEBEX_Check_Parameter("B", iB, 0.001, 1e99, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
					OBBEBEX_Check_Parameter("has", iha, 0.001, 1e99, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
					OBBEBEX_Check_Parameter("k", ik, 0.001, 2, out num_err, uMessageLog);
					oNumErr = oNumErr + num_err;
                    // End PreAction of t_ms
				}
			}
			
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			_ret_ = (oNumErr <= 0) ? true : false;
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					// The same governing length and 600 floor as the t_mc rule, recomputed here.
					_ref_m = Math.Max(il, 0.8 * iB);
					_ref_req = Math.Max(350 + 45 * _ref_m, 600);
					// The constant is −3 instead of +1.3 and there is no iFE correction; for ref =
					// 890, iha = 500 and ik = 1 this gives 890/120 − 3 ≈ 4.417, and the 600 floor
					// keeps the middle factor at 2 or more.
					otms = Math.Min(1, _ref_req / iha) * (_ref_req / 120 - 3) * Math.Sqrt(ik);
					if (iMode == 1 && uMessageLog != null)
					{
						uMessageLog.AddInformation("RULE", "Pt.5 Ch.2 Sec.5 [2.1.3];tms", null);
					}
				}
				catch (Exception e)
				{
					// A failure is logged, and the rule still returns true with otms possibly left
					// at 1e99.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				try
				{
					oNumErr = oNumErr + oNumErr1;
				}
				catch (Exception e)
				{
                    _FalseActionExceptionLog(e);
				}
				_ret_ = false;
			}
			if (sl2) {
                rts.ExitPredicate(new string[]{"otms","oNumErr"}, new object[]{otms, oNumErr});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK

		/// <summary>The .Net instrumented version of OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK.</summary>
		public bool HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK( CsisShip csisShip, CSRHLoadScenarioEnum loadScenario, out bool hasPermLoads)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				// Only the ship object and the scenario are traced; the result is reported on
				// exit.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"csisShip","loadScenario"}, new object[]{ csisShip, loadScenario});
			}
			hasPermLoads = false;
            OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_Executed = true;
			#pragma warning restore 0219
			// There is no validation phase, so this rule always takes the true branch and reports
			// its answer through hasPermLoads.
			_ret_ = true;
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					hasPermLoads = false;
					// The harbour or special-operations scenario always has permissible loads,
					// whatever the ship.
					if (loadScenario == CSRHLoadScenarioEnum.HarbourOrSpecialOperations)
					{
						hasPermLoads = true;
					}
					else if (loadScenario == CSRHLoadScenarioEnum.FullLoad || loadScenario == CSRHLoadScenarioEnum.FullLoadForwardDraftForReducedLoadCondition)
					{
						// For either full-load scenario, a null ship leaves hasPermLoads false,
						// and only a ship whose data reports dry cargo sets it true; every other
						// scenario stays false.
						if (csisShip != null)
						{
							if (csisShip.ShipData.IsDryCargo())
							{
								hasPermLoads = true;
							}
						}
					}
				}
				catch (Exception e)
				{
					// If reading the ship data throws, for example because ShipData is null, the
					// exception is logged, hasPermLoads stays false, and the method still returns
					// true.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				_ret_ = false;
			}
			if (sl2) {
                rts.ExitPredicate(new string[]{"hasPermLoads"}, new object[]{hasPermLoads});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region AcceptanceCriteriaForBuckling_OK

		/// <summary>The .Net instrumented version of OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_AcceptanceCriteriaForBuckling_OK.</summary>
		public bool AcceptanceCriteriaForBuckling_OK( CSRHLoadScenarioEnum loadScenario, bool isCollisionBulkhead, out EnumAcceptanceCriteriaSet AC)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"loadScenario","isCollisionBulkhead"}, new object[]{ loadScenario, isCollisionBulkhead});
			}
			// Plating is only the value assigned before the try; the first line inside it replaces
			// that value.
			AC = EnumAcceptanceCriteriaSet.Plating;
            OBBEBEX_Pt3_Ch8_Sec1_Buckling_General_AcceptanceCriteriaForBuckling_OK_Executed = true;
			#pragma warning restore 0219
			_ret_ = true;
			if (_ret_)
			{
				if (sl2)
				{
					_TrueLog();
				}
				try
				{
					// PlatingAndStiffeners is the result for any scenario not named in the tests
					// below.
					AC = EnumAcceptanceCriteriaSet.PlatingAndStiffeners;
					// The harbour and the two full-load scenarios give PlateOnly, and
					// isCollisionBulkhead has no effect for them.
					if (loadScenario == CSRHLoadScenarioEnum.HarbourOrSpecialOperations || loadScenario == CSRHLoadScenarioEnum.FullLoad || loadScenario == CSRHLoadScenarioEnum.FullLoadForwardDraftForReducedLoadCondition)
					{
						AC = EnumAcceptanceCriteriaSet.PlateOnly;
					}
					else
					{
						// For these four scenarios the result is PlateAndEEF, unless the element
						// is a collision bulkhead, which lowers it to PlateOnly.
						if (loadScenario == CSRHLoadScenarioEnum.FullLoadSymmetricalIowedCargoTwice || loadScenario == CSRHLoadScenarioEnum.FullLoadAsymmetricalIowedCargoTwice || loadScenario == CSRHLoadScenarioEnum.AsymmetricBallastTwice || loadScenario == CSRHLoadScenarioEnum.BallastCondition)
						{
							AC = EnumAcceptanceCriteriaSet.PlateAndEEF;
							if (isCollisionBulkhead)
							{
								AC = EnumAcceptanceCriteriaSet.PlateOnly;
							}
						}
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				_ret_ = false;
			}
			if (sl2) {
                // The chosen criteria set is the only value traced on exit.
                rts.ExitPredicate(new string[]{"AC"}, new object[]{AC});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region MinThicknessFishingVessel_OK

		/// <summary>The .Net instrumented version of MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessFishingVessel_OK.</summary>
		public bool MinThicknessFishingVessel_OK( double L, double k, out double t_min_req)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				// Unlike the stress rules, the inputs L and k are not range-checked.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"L","k"}, new object[]{ L, k});
			}
			t_min_req = 0;
            MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessFishingVessel_OK_Executed = true;
			#pragma warning restore 0219
			try
			{
				// Begin PreAction of MinThicknessFishingVessel
				{
					t_min_req = 0;
                    // End PreAction of MinThicknessFishingVessel
				}
			}
			
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// With no checks this rule always returns true; a negative k gives NaN from Math.Sqrt,
			// and Math.Min passes that NaN through.
			_ret_ = true;
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					// For k = 1 and L = 50 the result is 4 + 3 = 7; the 8 cap is reached when L
					// passes about 66.7, so L = 100 gives 8.
					t_min_req = Math.Min((4 + 0.06 * L) * Math.Sqrt(k), 8);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				_ret_ = false;
			}
			if (sl2) {
                rts.ExitPredicate(new string[]{"t_min_req"}, new object[]{t_min_req});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region MinThicknessSternTrawler_OK

		/// <summary>The .Net instrumented version of MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_OK.</summary>
		public bool MinThicknessSternTrawler_OK( double L, double k, out double t_min_req)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"L","k"}, new object[]{ L, k});
			}
			t_min_req = 0;
            MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_OK_Executed = true;
			#pragma warning restore 0219
			try
			{
				// Begin PreAction of MinThicknessSternTrawler
				{
					t_min_req = 0;
                    // End PreAction of MinThicknessSternTrawler
				}
			}
			
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			_ret_ = true;
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					// For k = 1 and L = 50 the result is 4 + 2 + 0.5 = 6.5; the 8.5 cap is reached
					// when L reaches 100 with k = 1.
					t_min_req = Math.Min((4 + 0.04 * L) * Math.Sqrt(k) + 0.5, 8.5);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				_ret_ = false;
			}
			if (sl2) {
                rts.ExitPredicate(new string[]{"t_min_req"}, new object[]{t_min_req});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region MinThicknessSternTrawler_TrawlRamp_OK

		/// <summary>The .Net instrumented version of MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_TrawlRamp_OK.</summary>
		public bool MinThicknessSternTrawler_TrawlRamp_OK( double L, double k, out double t_min_req)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

            if (sl2) {
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[]{"L","k"}, new object[]{ L, k});
			}
			t_min_req = 0;
            MELVENIX_Pt5_Ch12_FishingVessels_MinThicknessSternTrawler_TrawlRamp_OK_Executed = true;
			#pragma warning restore 0219
			try
			{
				// Begin PreAction of MinThicknessTrawlRamp
				{
					t_min_req = 0;
                    // End PreAction of MinThicknessTrawlRamp
				}
			}
			
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			_ret_ = true;
			if (_ret_)
			{
				if (sl2)
				{                                                                                                          
					_TrueLog();
				}
				try
				{
					// Math.Max makes 10.5 a lower bound: for k = 1, L = 40 gives 5 + 4.8 + 0.5 =
					// 10.3, which is raised to 10.5, and L = 100 gives 17.5.
					t_min_req = Math.Max((5 + 0.12 * L) * Math.Sqrt(k) + 0.5, 10.5);
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!_ret_)
			{
				if (sl2)
				{
					_FalseLog();
				}
				_ret_ = false;
			}
			if (sl2) {
                rts.ExitPredicate(new string[]{"t_min_req"}, new object[]{t_min_req});
            }
			#pragma warning disable 162, 1522
			return _ret_;
		}
	#endregion
	#region a_coeff_OK

		/// <summary>The .Net instrumented version of MELVENIX_RV5.a_coeff_OK.</summary>
		public bool a_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double a1, out double a2, out double a3, out double a4, out double a5)
		{
			// Unlike the rule methods above, the coefficient dispatchers emit no Enter/Exit trace
			// and have no try/catch, so an exception from a sub-rule propagates to the caller.
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

			// Sub1 to Sub7 are tried in order and the first that returns true ends the chain,
			// unless ExhaustiveEvaluation is on, when every sub runs. The out values are taken
			// from the first match only, so a1..a5 are the same under exhaustive evaluation. A true
			// result is kept once any sub succeeded.
			_ret_ = a_coeff_OK_Sub1( posEnum, rlsdef, assessment, out a1, out a2, out a3, out a4, out a5);
			// If Sub1 returned true and exhaustive evaluation is off, none of the later subs are
			// called.
			if (!_ret_ || ET)
			{
				// The sub is called before the && !_ret_ test, so under exhaustive evaluation it
				// still runs after an earlier match; only the copy into a1..a5 is skipped. If no
				// sub returns true, a1..a5 keep whatever Sub1 wrote and the method returns false.
				if (a_coeff_OK_Sub2( posEnum, rlsdef, assessment, out var a12, out var a22, out var a32, out var a42, out var a52) && !_ret_) { a1 = a12; a2 = a22; a3 = a32; a4 = a42; a5 = a52; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (a_coeff_OK_Sub3( posEnum, rlsdef, assessment, out var a13, out var a23, out var a33, out var a43, out var a53) && !_ret_) { a1 = a13; a2 = a23; a3 = a33; a4 = a43; a5 = a53; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (a_coeff_OK_Sub4( posEnum, rlsdef, assessment, out var a14, out var a24, out var a34, out var a44, out var a54) && !_ret_) { a1 = a14; a2 = a24; a3 = a34; a4 = a44; a5 = a54; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (a_coeff_OK_Sub5( posEnum, rlsdef, assessment, out var a15, out var a25, out var a35, out var a45, out var a55) && !_ret_) { a1 = a15; a2 = a25; a3 = a35; a4 = a45; a5 = a55; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (a_coeff_OK_Sub6( posEnum, rlsdef, assessment, out var a16, out var a26, out var a36, out var a46, out var a56) && !_ret_) { a1 = a16; a2 = a26; a3 = a36; a4 = a46; a5 = a56; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (a_coeff_OK_Sub7( posEnum, rlsdef, assessment, out var a17, out var a27, out var a37, out var a47, out var a57) && !_ret_) { a1 = a17; a2 = a27; a3 = a37; a4 = a47; a5 = a57; _ret_ = true; }
			}
			return _ret_;
		}
	#endregion
	#region b_coeff_OK

		/// <summary>The .Net instrumented version of MELVENIX_RV5.b_coeff_OK.</summary>
		public bool b_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double b1, out double b2, out double b3, out double b4, out double b5)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

			// Same dispatch as a_coeff_OK: the first true sub supplies b1..b5, even when
			// ExhaustiveEvaluation forces all seven to run.
			_ret_ = b_coeff_OK_Sub1( posEnum, rlsdef, assessment, out b1, out b2, out b3, out b4, out b5);
			// As with a_coeff_OK, if every sub returns false, b1..b5 keep Sub1's values.
			if (!_ret_ || ET)
			{
				if (b_coeff_OK_Sub2( posEnum, rlsdef, assessment, out var b12, out var b22, out var b32, out var b42, out var b52) && !_ret_) { b1 = b12; b2 = b22; b3 = b32; b4 = b42; b5 = b52; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (b_coeff_OK_Sub3( posEnum, rlsdef, assessment, out var b13, out var b23, out var b33, out var b43, out var b53) && !_ret_) { b1 = b13; b2 = b23; b3 = b33; b4 = b43; b5 = b53; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (b_coeff_OK_Sub4( posEnum, rlsdef, assessment, out var b14, out var b24, out var b34, out var b44, out var b54) && !_ret_) { b1 = b14; b2 = b24; b3 = b34; b4 = b44; b5 = b54; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (b_coeff_OK_Sub5( posEnum, rlsdef, assessment, out var b15, out var b25, out var b35, out var b45, out var b55) && !_ret_) { b1 = b15; b2 = b25; b3 = b35; b4 = b45; b5 = b55; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (b_coeff_OK_Sub6( posEnum, rlsdef, assessment, out var b16, out var b26, out var b36, out var b46, out var b56) && !_ret_) { b1 = b16; b2 = b26; b3 = b36; b4 = b46; b5 = b56; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (b_coeff_OK_Sub7( posEnum, rlsdef, assessment, out var b17, out var b27, out var b37, out var b47, out var b57) && !_ret_) { b1 = b17; b2 = b27; b3 = b37; b4 = b47; b5 = b57; _ret_ = true; }
			}
			return _ret_;
		}
	#endregion
	#region c_coeff_OK

		/// <summary>The .Net instrumented version of MELVENIX_RV5.c_coeff_OK.</summary>
		public bool c_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double c1, out double c2, out double c3, out double c4, out double c5)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

			// Same dispatch as a_coeff_OK: the first true sub supplies c1..c5, even when
			// ExhaustiveEvaluation forces all seven to run.
			_ret_ = c_coeff_OK_Sub1( posEnum, rlsdef, assessment, out c1, out c2, out c3, out c4, out c5);
			// Sub1 writes directly into c1..c5; later subs write into temporaries that are copied
			// only on the first success.
			if (!_ret_ || ET)
			{
				if (c_coeff_OK_Sub2( posEnum, rlsdef, assessment, out var c12, out var c22, out var c32, out var c42, out var c52) && !_ret_) { c1 = c12; c2 = c22; c3 = c32; c4 = c42; c5 = c52; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (c_coeff_OK_Sub3( posEnum, rlsdef, assessment, out var c13, out var c23, out var c33, out var c43, out var c53) && !_ret_) { c1 = c13; c2 = c23; c3 = c33; c4 = c43; c5 = c53; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (c_coeff_OK_Sub4( posEnum, rlsdef, assessment, out var c14, out var c24, out var c34, out var c44, out var c54) && !_ret_) { c1 = c14; c2 = c24; c3 = c34; c4 = c44; c5 = c54; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (c_coeff_OK_Sub5( posEnum, rlsdef, assessment, out var c15, out var c25, out var c35, out var c45, out var c55) && !_ret_) { c1 = c15; c2 = c25; c3 = c35; c4 = c45; c5 = c55; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (c_coeff_OK_Sub6( posEnum, rlsdef, assessment, out var c16, out var c26, out var c36, out var c46, out var c56) && !_ret_) { c1 = c16; c2 = c26; c3 = c36; c4 = c46; c5 = c56; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (c_coeff_OK_Sub7( posEnum, rlsdef, assessment, out var c17, out var c27, out var c37, out var c47, out var c57) && !_ret_) { c1 = c17; c2 = c27; c3 = c37; c4 = c47; c5 = c57; _ret_ = true; }
			}
			return _ret_;
		}
	#endregion
	#region d_coeff_OK

		/// <summary>The .Net instrumented version of MELVENIX_RV5.d_coeff_OK.</summary>
		public bool d_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double d1, out double d2, out double d3, out double d4, out double d5)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

			// Same dispatch as a_coeff_OK: the first true sub supplies d1..d5, even when
			// ExhaustiveEvaluation forces all seven to run.
			_ret_ = d_coeff_OK_Sub1( posEnum, rlsdef, assessment, out d1, out d2, out d3, out d4, out d5);
			// The order Sub1 to Sub7 sets precedence: when two subs both match, the lower-numbered
			// one supplies d1..d5.
			if (!_ret_ || ET)
			{
				if (d_coeff_OK_Sub2( posEnum, rlsdef, assessment, out var d12, out var d22, out var d32, out var d42, out var d52) && !_ret_) { d1 = d12; d2 = d22; d3 = d32; d4 = d42; d5 = d52; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (d_coeff_OK_Sub3( posEnum, rlsdef, assessment, out var d13, out var d23, out var d33, out var d43, out var d53) && !_ret_) { d1 = d13; d2 = d23; d3 = d33; d4 = d43; d5 = d53; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (d_coeff_OK_Sub4( posEnum, rlsdef, assessment, out var d14, out var d24, out var d34, out var d44, out var d54) && !_ret_) { d1 = d14; d2 = d24; d3 = d34; d4 = d44; d5 = d54; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (d_coeff_OK_Sub5( posEnum, rlsdef, assessment, out var d15, out var d25, out var d35, out var d45, out var d55) && !_ret_) { d1 = d15; d2 = d25; d3 = d35; d4 = d45; d5 = d55; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (d_coeff_OK_Sub6( posEnum, rlsdef, assessment, out var d16, out var d26, out var d36, out var d46, out var d56) && !_ret_) { d1 = d16; d2 = d26; d3 = d36; d4 = d46; d5 = d56; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (d_coeff_OK_Sub7( posEnum, rlsdef, assessment, out var d17, out var d27, out var d37, out var d47, out var d57) && !_ret_) { d1 = d17; d2 = d27; d3 = d37; d4 = d47; d5 = d57; _ret_ = true; }
			}
			return _ret_;
		}
	#endregion
	#region e_coeff_OK

		/// <summary>The .Net instrumented version of MELVENIX_RV5.e_coeff_OK.</summary>
		public bool e_coeff_OK( PressureCoefficientPositionEnum posEnum, RLOAD_SCENARIO rlsdef, AssessmentType assessment, out double e1, out double e2, out double e3, out double e4, out double e5)
		{
			bool _ret_ = false;
			bool ET = (rts != null) ? rts.ExhaustiveEvaluation : false;
            bool sl2 = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.TruthValues);

			// Same dispatch as a_coeff_OK: the first true sub supplies e1..e5, even when
			// ExhaustiveEvaluation forces all seven to run.
			_ret_ = e_coeff_OK_Sub1( posEnum, rlsdef, assessment, out e1, out e2, out e3, out e4, out e5);
			// Like the other dispatchers, this one returns false only when all seven subs returned
			// false.
			if (!_ret_ || ET)
			{
				if (e_coeff_OK_Sub2( posEnum, rlsdef, assessment, out var e12, out var e22, out var e32, out var e42, out var e52) && !_ret_) { e1 = e12; e2 = e22; e3 = e32; e4 = e42; e5 = e52; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (e_coeff_OK_Sub3( posEnum, rlsdef, assessment, out var e13, out var e23, out var e33, out var e43, out var e53) && !_ret_) { e1 = e13; e2 = e23; e3 = e33; e4 = e43; e5 = e53; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (e_coeff_OK_Sub4( posEnum, rlsdef, assessment, out var e14, out var e24, out var e34, out var e44, out var e54) && !_ret_) { e1 = e14; e2 = e24; e3 = e34; e4 = e44; e5 = e54; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (e_coeff_OK_Sub5( posEnum, rlsdef, assessment, out var e15, out var e25, out var e35, out var e45, out var e55) && !_ret_) { e1 = e15; e2 = e25; e3 = e35; e4 = e45; e5 = e55; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (e_coeff_OK_Sub6( posEnum, rlsdef, assessment, out var e16, out var e26, out var e36, out var e46, out var e56) && !_ret_) { e1 = e16; e2 = e26; e3 = e36; e4 = e46; e5 = e56; _ret_ = true; }
			}
			if (!_ret_ || ET)
			{
				if (e_coeff_OK_Sub7( posEnum, rlsdef, assessment, out var e17, out var e27, out var e37, out var e47, out var e57) && !_ret_) { e1 = e17; e2 = e27; e3 = e37; e4 = e47; e5 = e57; _ret_ = true; }
			}
			return _ret_;
		}
	#endregion
	}
}
