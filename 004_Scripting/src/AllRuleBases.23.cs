/*
 * Computes static and dynamic loads and tank pressures for ship rule checks, plus the helper
 * values they need (a static pressure by type, a ratio f, a heel angle). Every method follows one
 * pattern: trace inputs when the runtime service is verbose, zero all outputs, validate inputs by
 * counting messages added to the shared MessageLog, optionally chain prerequisite rules with
 * short-circuit &&, then evaluate its formula only if that all succeeded. The load and pressure
 * methods combine a static and a dynamic part as GammaS times static plus GammaW times dynamic.
 * The partial factors come from the Gamma rule, and the vertical acceleration, where one enters,
 * comes from the ax_ay_az rule. In dialog mode a successful calculation adds an information
 * message citing its rule paragraph.
 */
using System;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using MELVENIX.ShipRules;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Common;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// Returns a factored force FE built from a given static force iFEstat and the vertical
		/// acceleration az at height iz. It returns false and leaves all outputs at zero if the
		/// ax_ay_az or Gamma prerequisite fails. oaz passes on the acceleration used and ofQ comes
		/// from the Gamma rule.
		/// </summary>
		public bool
		OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_1_FE(
			int iMode, GALDALOR.Nauticus.Hull.Model.Ship shipHM, double iL, double iXdL, double iCB, double iV0, string iRSA, double iz, int iFQType, double iDelta, int iN, double iFEstat, out double oFE, out double oFEdyn, out double oaz, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, MessageLog uMessageLog)
		{
			bool br_flag = false;
			// exhaustiveeval and verbose both fall back to false when no runtime service (rts) is
			// attached, so tracing is skipped entirely in that case.
			bool exhaustiveeval = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool verbose = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Verbose : false);
			if (verbose)
			{
				// Parameter names and values are passed as parallel arrays, so their order must
				// match the signature order.
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "shipHM", "iL", "iXdL", "iCB", "iV0", "iRSA", "iz", "iFQType", "iDelta", "iN", "iFEstat", "uMessageLog"}, new object[] { iMode, shipHM, iL, iXdL, iCB, iV0, iRSA, iz, iFQType, iDelta, iN, iFEstat, uMessageLog});
			}
			// Outputs are assigned before the try block to satisfy definite assignment, because
			// the try could throw before its own assignments run.
			oFE = 0.0d;
			oFEdyn = 0.0d;
			oaz = 0.0d;
			ofQ = 0.0d;
			oGammaS = 0.0d;
			oGammaW = 0.0d;
			oGammaM = 0.0d;
			oNumErr = 0;
			int numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = default(int);
			double Xd = default(double);
			double fQTemp = default(double);
			double ensureAxAyAzTemp1308432 = default(double);
			double ensureAzTemp1308436 = default(double);
			// This flag field is set on entry, before any validation, so it records that the rule
			// was reached even when the method later returns false.
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_1_FE_Executed = true;
			
			try
			{
				oNumErr = 0;
				oFE = 0.0d;
				oFEdyn = 0.0d;
				ofQ = 0.0d;
				oGammaS = 0.0d;
				oGammaW = 0.0d;
				oGammaM = 0.0d;
				oaz = 0.0d;
				// No parameter checks run between these two reads of the log count, so nothing is
				// logged in between and the resulting oNumErr starts at zero. The ax_ay_az and
				// Gamma chain below then decides the result.
				numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = uMessageLog.Count;
				oNumErr = uMessageLog.Count - numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin;
			}
			catch (Exception e)
			{
				// The exception is handed to the logger and not rethrown here, so evaluation
				// continues with whatever oNumErr held when the throw happened.
				_PreActionExceptionLog(e);
			}
			// Because && short-circuits, Gamma runs only if ax_ay_az succeeded. Each call
			// overwrites oNumErr through its out parameter, so on failure oNumErr holds the count
			// from the last call reached. The az value arrives in ensureAzTemp1308436, and the fQ
			// from ax_ay_az goes to fQTemp and is not returned.
			br_flag = oNumErr <= 0 &&
			OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az(
			iMode, shipHM, iXdL, iL, iCB, /* Fn_Actual */1.0d, iV0, iDelta, iN, iRSA, iFQType, iz, out ensureAxAyAzTemp1308432, out Xd, out ensureAzTemp1308436, out fQTemp, out oNumErr, uMessageLog) &&
			OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, EnumPartialSaftyFactors.LoadSafetyFactorGammaG, iN, out ofQ, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog);
			if (br_flag)
			{
				if (verbose)
				{
					_TrueLog();
				}
				try
				{
					// Example: with iFEstat = 100 and az = 0.5, FEdyn = 50. With GammaS = 1.0 and
					// GammaW = 1.2, the next line gives FE = 100 + 60 = 160.
					oFEdyn = iFEstat * ensureAzTemp1308436;
					oFE = oGammaS * iFEstat + oGammaW * oFEdyn;
					oaz = ensureAzTemp1308436;
					if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
					{
						uMessageLog.AddInformation(@"RULE", "RUNAV_Pt.3 Ch.4 Sec.2 [2.3];FE", null);
					}
				}
				catch (Exception e)
				{
					// br_flag is not changed in this catch, so the method still returns true even
					// if the formula step threw part way through.
					_TrueActionExceptionLog(e);
				}
			}
			else
			{
				if (verbose)
				{
					_FalseLog();
				}
				br_flag = false;
			}
			if (verbose)
			{
				// Outputs are traced at exit on both paths, so a failed evaluation shows its
				// zeroed results.
				rts.ExitPredicate(new string[] { "oFE", "oFEdyn", "oaz", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[] { oFE, oFEdyn, oaz, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
			}
			return br_flag;
		}
		
		/// <summary>
		/// Maps a static pressure type to a fixed value: type 1 gives 8, 2 gives 6, 3 gives 3.5, 5
		/// gives 3 and 6 gives 2. Type 4 scales with iH, and any other value that passes the type
		/// check gives 3.5.
		/// </summary>
		public bool
		OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PDstat(
			int iMode, int iPDStatType, double iH, out double oPDstat, out int oNumErr, MessageLog uMessageLog)
		{
			bool br_flag = false;
			bool exhaustiveeval = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool verbose = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Verbose : false);
			if (verbose)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iPDStatType", "iH", "uMessageLog"}, new object[] { iMode, iPDStatType, iH, uMessageLog});
			}
			oPDstat = 0.0d;
			oNumErr = 0;
			int numErrPre_OBBEBEX_Check_Parameter_StrictWithin = default(int);
			int numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = default(int);
			// Set on entry regardless of whether the type check later passes.
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_1_PDstat_Executed = true;
			
			try
			{
				oNumErr = 0;
				oPDstat = 0.0d;
				numErrPre_OBBEBEX_Check_Parameter_StrictWithin = uMessageLog.Count;
				// The check covers the range 0 to 6, the types the selection below handles.
				OBBEBEX_Check_Parameter_NotStrictWithin(@"Type", iPDStatType, 0.0d, 6.0d, out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				// The error count is the number of messages the check added to the log, measured
				// against the count taken just before it.
				oNumErr = uMessageLog.Count - numErrPre_OBBEBEX_Check_Parameter_StrictWithin;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			br_flag = oNumErr <= 0;
			if (br_flag)
			{
				if (verbose)
				{
					_TrueLog();
				}
				try
				{
					// This if-chain is evaluated only after the range check passed, so the final
					// else is reached by type 0 (or any other value the check let through).
					if (iPDStatType == 1)
					{
						oPDstat = 8.0d;
					}
					else if (iPDStatType == 2)
					{
						oPDstat = 6.0d;
					}
					else if (iPDStatType == 3)
					{
						oPDstat = 3.5d;
					}
					else if (iPDStatType == 4)
					{
						// Example: iH = 1.5 gives 10.5, which the next line raises to the floor of
						// 15. iH = 3 gives 21, which stays.
						oPDstat = 7.0d * iH;
						oPDstat = Math.Max(oPDstat, 15.0d);
					}
					else if (iPDStatType == 5)
					{
						oPDstat = 3.0d;
					}
					else if (iPDStatType == 6)
					{
						oPDstat = 2.0d;
					}
					else
					{
						oPDstat = 3.5d;
					}
					// The conditions in this block and the next are complementary, so exactly one
					// rule reference is logged per dialog run: [5.1] for types other than 5 and 6,
					// and [7.3] for types 5 and 6.
					if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
					{
						if (iPDStatType != 5 && iPDStatType != 6)
						{
							uMessageLog.AddInformation(@"RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [5.1];PDstat", null);
						}
					}
					if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
					{
						if (iPDStatType == 5 || iPDStatType == 6)
						{
							uMessageLog.AddInformation(@"RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [7.3];PDstat", null);
						}
					}
				}
				catch (Exception e)
				{
					// Any exception in the selection is logged and the method still returns true
					// with oPDstat as last assigned.
					_TrueActionExceptionLog(e);
				}
			}
			else
			{
				if (verbose)
				{
					_FalseLog();
				}
				br_flag = false;
			}
			if (verbose)
			{
				rts.ExitPredicate(new string[] { "oPDstat", "oNumErr"}, new object[] { oPDstat, oNumErr});
			}
			return br_flag;
		}
		
		/// <summary>
		/// Computes the ratio f = FEstat / (100 * Ptyre) after range checks on both inputs. FEstat
		/// uses the non-strict check and Ptyre the strict one, both with lower bound 0.
		/// </summary>
		public bool
		OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_f(
			int iMode, double iFEstat, double iPtyre, out double of, out int oNumErr, MessageLog uMessageLog)
		{
			bool br_flag = false;
			bool exhaustiveeval = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool verbose = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Verbose : false);
			if (verbose)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iFEstat", "iPtyre", "uMessageLog"}, new object[] { iMode, iFEstat, iPtyre, uMessageLog});
			}
			// Both outputs are zeroed first so that every return path, including an exception,
			// leaves them assigned.
			of = 0.0d;
			oNumErr = 0;
			int numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = default(int);
			int numErrPre_OBBEBEX_Check_Parameter_StrictWithin = default(int);
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_5_2_2_F_Executed = true;
			
			try
			{
				oNumErr = 0;
				of = 0.0d;
				// The log count is captured before the checks so that the difference taken inside
				// the true branch counts only messages the two checks add.
				numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = uMessageLog.Count;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// Nothing has been validated yet at this point, so this test passes unless an
			// exception left a nonzero count.
			br_flag = oNumErr <= 0;
			if (br_flag)
			{
				if (verbose)
				{
					_TrueLog();
				}
				try
				{
					// Unlike the other methods here, these checks run after the true branch has
					// already been taken. On failure the error count is set, f stays zero and the
					// method returns false.
					OBBEBEX_Check_Parameter_NotStrictWithin(@"FEstat", iFEstat, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_StrictWithin, uMessageLog);
					OBBEBEX_Check_Parameter_StrictWithin(@"Ptyre", iPtyre, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_StrictWithin, uMessageLog);
					// The out values from the check calls are not used; the error count comes only
					// from the growth of the log.
					oNumErr = uMessageLog.Count - numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin;
					if (oNumErr <= 0)
					{
						// Example: iFEstat = 50 and iPtyre = 0.5 give 50 / (100 * 0.5) = 1.0.
						of = iFEstat / (100.0d * iPtyre);
						if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
						{
							uMessageLog.AddInformation(@"RULE", "RUNAVAL_Pt.3 Ch.1 Sec.5 [5.2.2];f", null);
						}
					}
					else
					{
						br_flag = false;
					}
				}
				catch (Exception e)
				{
					// An exception here is logged and br_flag keeps its current value, which is
					// true unless the error branch above already cleared it.
					_TrueActionExceptionLog(e);
				}
			}
			else
			{
				if (verbose)
				{
					_FalseLog();
				}
				br_flag = false;
			}
			if (verbose)
			{
				rts.ExitPredicate(new string[] { "of", "oNumErr"}, new object[] { of, oNumErr});
			}
			return br_flag;
		}
		
		/// <summary>
		/// Computes the tank pressure PT1up from the liquid head above height iz, an added pressure
		/// term iDeltaP and the vertical acceleration. The prerequisites are, in order: the range
		/// checks, ax_ay_az, gravity and Gamma with the PT1/PT2 factor set.
		/// </summary>
		public bool
		OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1up(
			int iMode, GALDALOR.Nauticus.Hull.Model.Ship shipHM, double iL, double iXdL, double iCB, double iV0, double iB, double iH, string iRSA, double iz, int iFQType, double iDelta, int iN, double iH1slash, double iRhoTank, double iDeltaP, out double oPT1up, out double oPT1upstat, out double oPT1updyn, out double oAz, out double oH1, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, MessageLog uMessageLog)
		{
			bool br_flag = false;
			bool exhaustiveeval = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool verbose = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Verbose : false);
			if (verbose)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "shipHM", "iL", "iXdL", "iCB", "iV0", "iB", "iH", "iRSA", "iz", "iFQType", "iDelta", "iN", "iH1slash", "iRhoTank", "iDeltaP", "uMessageLog"}, new object[] { iMode, shipHM, iL, iXdL, iCB, iV0, iB, iH, iRSA, iz, iFQType, iDelta, iN, iH1slash, iRhoTank, iDeltaP, uMessageLog});
			}
			oPT1up = 0.0d;
			oPT1upstat = 0.0d;
			oPT1updyn = 0.0d;
			oAz = 0.0d;
			oH1 = 0.0d;
			ofQ = 0.0d;
			oGammaS = 0.0d;
			oGammaW = 0.0d;
			oGammaM = 0.0d;
			oNumErr = 0;
			int numErrPre_OBBEBEX_Check_Parameter_StrictWithin = default(int);
			int numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = default(int);
			double Xd = default(double);
			double fQTemp = default(double);
			double g = default(double);
			double ensureAxAyAzTemp1308432 = default(double);
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1up_Executed = true;
			
			try
			{
				oNumErr = 0;
				oPT1up = 0.0d;
				oPT1updyn = 0.0d;
				oPT1upstat = 0.0d;
				oAz = 0.0d;
				oH1 = 0.0d;
				ofQ = 0.0d;
				oGammaS = 0.0d;
				oGammaW = 0.0d;
				oGammaM = 0.0d;
				// All three checks add to the same log, so one difference from this starting count
				// covers all of them.
				numErrPre_OBBEBEX_Check_Parameter_StrictWithin = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin(@"H1", iH1slash, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				// The density check has a lower bound of 0.8, not 0, so lighter tank contents fail
				// validation.
				OBBEBEX_Check_Parameter_NotStrictWithin(@"Rho", iRhoTank, 0.8d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin(@"DeltaP", iDeltaP, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				oNumErr = uMessageLog.Count - numErrPre_OBBEBEX_Check_Parameter_StrictWithin;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// In this method oAz and ofQ are taken straight from ax_ay_az. The fQ produced by
			// Gamma goes to fQTemp and is not returned, which is the reverse of the FE method.
			br_flag = oNumErr <= 0 &&
			OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az(
			iMode, shipHM, iXdL, iL, iCB, /* Fn_Actual */1.0d, iV0, iDelta, iN, iRSA, iFQType, iz, out ensureAxAyAzTemp1308432, out Xd, out oAz, out ofQ, out oNumErr, uMessageLog) &&
			OBBEBEX_Gravity(out g) &&
			OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, EnumPartialSaftyFactors.SafetyFactorPressureHeadPT1PT2, iN, out fQTemp, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog);
			if (br_flag)
			{
				if (verbose)
				{
					_TrueLog();
				}
				try
				{
					// Clamped at zero so that a point above iH1slash gets no head instead of a
					// negative one.
					oH1 = Math.Max(0.0d, iH1slash - iz);
					// Example, assuming g = 9.81: with rho 1.025, iH1slash 10 and iz 4, H1 = 6 and
					// rho*g*H1 is about 60.33. With iDeltaP 0.25, 100*DeltaP adds 25, giving about
					// 85.33.
					oPT1upstat = iRhoTank * g * oH1 + 100.0 * iDeltaP;
					// The dynamic part scales only the head term by az and leaves out the iDeltaP
					// term. With az 0.4 in the example above it is about 24.13.
					oPT1updyn = iRhoTank * g * oH1 * oAz;
					// With GammaS 1.0 and GammaW 1.0 the example gives about 85.33 + 24.13 =
					// 109.46.
					oPT1up = oGammaS * oPT1upstat + oGammaW * oPT1updyn;
					if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
					{
						uMessageLog.AddInformation(@"RULE", "RUNAVAL_Pt.3 Ch.4 Sec.5 [2.1];PT1up", null);
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else
			{
				if (verbose)
				{
					_FalseLog();
				}
				br_flag = false;
			}
			if (verbose)
			{
				rts.ExitPredicate(new string[] { "oPT1up", "oPT1upstat", "oPT1updyn", "oAz", "oH1", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[] { oPT1up, oPT1upstat, oPT1updyn, oAz, oH1, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
			}
			return br_flag;
		}
		
		/// <summary>
		/// Computes the tank pressure PT1heel for a heeled condition using the heel angle from the
		/// PT1Phi rule. The static head is reduced by cos(Phi), and the dynamic part acts on the
		/// transverse lever 0.3*ib + iy through sin(Phi).
		/// </summary>
		public bool
		OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1heel(
			int iMode, GALDALOR.Nauticus.Hull.Model.Ship shipHM, bool iIsBilgeKeel, double iL, double iXdL, double iCB, double iV0, double iB, double iH, string iRSA, double iz, int iFQType, double iDelta, int iN, double iH1slash, double iRhoTank, double ib, double iy, double iDeltaP, out double oPT1heel, out double oPT1heelstat, out double oPT1heeldyn, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, MessageLog uMessageLog)
		{
			bool br_flag = false;
			bool exhaustiveeval = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool verbose = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Verbose : false);
			if (verbose)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "shipHM", "iIsBilgeKeel", "iL", "iXdL", "iCB", "iV0", "iB", "iH", "iRSA", "iz", "iFQType", "iDelta", "iN", "iH1slash", "iRhoTank", "ib", "iy", "iDeltaP", "uMessageLog"}, new object[] { iMode, shipHM, iIsBilgeKeel, iL, iXdL, iCB, iV0, iB, iH, iRSA, iz, iFQType, iDelta, iN, iH1slash, iRhoTank, ib, iy, iDeltaP, uMessageLog});
			}
			oPT1heel = 0.0d;
			oPT1heelstat = 0.0d;
			oPT1heeldyn = 0.0d;
			ofQ = 0.0d;
			oGammaS = 0.0d;
			oGammaW = 0.0d;
			oGammaM = 0.0d;
			oNumErr = 0;
			int numErrPre_OBBEBEX_Check_Parameter_StrictWithin = default(int);
			int numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = default(int);
			double Xd = default(double);
			double fQTemp = default(double);
			double g = default(double);
			double Phi = default(double);
			double ensureAxAyAzTemp1308432 = default(double);
			double ensureAzTemp1308436 = default(double);
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_PT1heel_Executed = true;
			
			try
			{
				oNumErr = 0;
				oPT1heel = 0.0d;
				oPT1heeldyn = 0.0d;
				oPT1heelstat = 0.0d;
				ofQ = 0.0d;
				oGammaS = 0.0d;
				oGammaW = 0.0d;
				oGammaM = 0.0d;
				numErrPre_OBBEBEX_Check_Parameter_StrictWithin = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin(@"H1", iH1slash, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin(@"Rho", iRhoTank, 0.8d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin(@"DeltaP", iDeltaP, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				oNumErr = uMessageLog.Count - numErrPre_OBBEBEX_Check_Parameter_StrictWithin;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// The chain order matters only for which failure is reported, since each call
			// overwrites oNumErr and && stops at the first false. ofQ comes from ax_ay_az and the
			// Gamma fQ goes to fQTemp.
			br_flag = oNumErr <= 0 &&
			OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az(
			iMode, shipHM, iXdL, iL, iCB, /* Fn_Actual */1.0d, iV0, iDelta, iN, iRSA, iFQType, iz, out ensureAxAyAzTemp1308432, out Xd, out ensureAzTemp1308436, out ofQ, out oNumErr, uMessageLog) &&
			OBBEBEX_Gravity(out g) &&
			OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_1_PT1Phi(iMode, iIsBilgeKeel, iB, iH, out Phi, out oNumErr, uMessageLog) &&
			OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, EnumPartialSaftyFactors.SafetyFactorPressureHeadPT1PT2, iN, out fQTemp, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog);
			if (br_flag)
			{
				if (verbose)
				{
					_TrueLog();
				}
				try
				{
					// Phi is in radians, as Math.Atan returns in PT1Phi and as Math.Cos expects.
					// The head is clamped at zero as in PT1up, and iDeltaP is added only to the
					// static part.
					oPT1heelstat = iRhoTank * g * Math.Max(0.0d, iH1slash - iz) * Math.Cos(Phi) + 100.0 * iDeltaP;
					// Example: with Phi about 0.2915 rad, sin(Phi) is about 0.287, so ib = 20 and
					// iy = 2 give a lever of 8 and a dynamic value of about rho*g*8*0.287.
					oPT1heeldyn = iRhoTank * g * (0.3 * ib + iy) * Math.Sin(Phi);
					oPT1heel = oGammaS * oPT1heelstat + oGammaW * oPT1heeldyn;
					if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
					{
						uMessageLog.AddInformation(@"RULE", "RUNAV_Pt.3 Ch.4 Sec.5 [2.1];PT1heel", null);
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else
			{
				if (verbose)
				{
					_FalseLog();
				}
				br_flag = false;
			}
			if (verbose)
			{
				rts.ExitPredicate(new string[] { "oPT1heel", "oPT1heelstat", "oPT1heeldyn", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[] { oPT1heel, oPT1heelstat, oPT1heeldyn, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
			}
			return br_flag;
		}
		
		/// <summary>
		/// Computes a heel angle Phi = atan(p * iH / iB), with p = 0.5 when iIsBilgeKeel is true
		/// and 0.6 otherwise. The result is in radians.
		/// </summary>
		public bool
		OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_1_PT1Phi(
			int iMode, bool iIsBilgeKeel, double iB, double iH, out double oPhi, out int oNumErr, MessageLog uMessageLog)
		{
			bool br_flag = false;
			bool exhaustiveeval = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool verbose = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Verbose : false);
			if (verbose)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iIsBilgeKeel", "iB", "iH", "uMessageLog"}, new object[] { iMode, iIsBilgeKeel, iB, iH, uMessageLog});
			}
			oPhi = 0.0d;
			oNumErr = 0;
			int numErrPre_OBBEBEX_Check_Parameter_StrictWithin = default(int);
			int numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = default(int);
			double p = default(double);
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_1_1_PT1Phi_Executed = true;
			
			try
			{
				oNumErr = 0;
				oPhi = 0.0d;
				numErrPre_OBBEBEX_Check_Parameter_StrictWithin = uMessageLog.Count;
				// iB gets the strict check and is the divisor below; iH, logged under the name T,
				// gets the non-strict check.
				OBBEBEX_Check_Parameter_StrictWithin(@"B", iB, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin(@"T", iH, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				oNumErr = uMessageLog.Count - numErrPre_OBBEBEX_Check_Parameter_StrictWithin;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			br_flag = oNumErr <= 0;
			if (br_flag)
			{
				if (verbose)
				{
					_TrueLog();
				}
				try
				{
					if (iIsBilgeKeel)
					{
						p = 0.5;
					}
					else
					{
						p = 0.6;
					}
					// Example: iH = 20, iB = 40 and no bilge keel give 0.6 * 20 / 40 = 0.3, and
					// the next line turns that into atan(0.3), about 0.2915 rad.
					oPhi = p * iH / iB;
					oPhi = Math.Atan(oPhi);
					if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
					{
						uMessageLog.AddInformation(@"RULE", "RUNAV_Pt.3 Ch.4 Sec.5 [2.1.1];Phi", null);
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else
			{
				if (verbose)
				{
					_FalseLog();
				}
				br_flag = false;
			}
			if (verbose)
			{
				rts.ExitPredicate(new string[] { "oPhi", "oNumErr"}, new object[] { oPhi, oNumErr});
			}
			return br_flag;
		}
		
		/// <summary>
		/// Computes the tank pressure PT2 from the head between iz and the top of the tank plus an
		/// overflow height H2. It has no dynamic part and calls no acceleration rule.
		/// </summary>
		public bool
		OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_2_PT2(
			int iMode, double iz, double iTopOfTank, double iTopOfAirPipe, double iRhoTank, double iDeltaP, out double oPT2, out double oPT2stat, out double oPT2dyn, out double oH2, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, MessageLog uMessageLog)
		{
			bool br_flag = false;
			bool exhaustiveeval = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool verbose = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Verbose : false);
			if (verbose)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "iz", "iTopOfTank", "iTopOfAirPipe", "iRhoTank", "iDeltaP", "uMessageLog"}, new object[] { iMode, iz, iTopOfTank, iTopOfAirPipe, iRhoTank, iDeltaP, uMessageLog});
			}
			oPT2 = 0.0d;
			oPT2stat = 0.0d;
			oPT2dyn = 0.0d;
			oH2 = 0.0d;
			ofQ = 0.0d;
			oGammaS = 0.0d;
			oGammaW = 0.0d;
			oGammaM = 0.0d;
			oNumErr = 0;
			int numErrPre_OBBEBEX_Check_Parameter_StrictWithin = default(int);
			int numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = default(int);
			double g = default(double);
			double HTmz = default(double);
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_2_PT2_Executed = true;
			
			try
			{
				oNumErr = 0;
				oPT2 = 0.0d;
				oPT2stat = 0.0d;
				oPT2dyn = 0.0d;
				oH2 = 0.0d;
				ofQ = 0.0d;
				oGammaS = 0.0d;
				oGammaW = 0.0d;
				oGammaM = 0.0d;
				numErrPre_OBBEBEX_Check_Parameter_StrictWithin = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin(@"Rho", iRhoTank, 0.8d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin(@"DeltaP", iDeltaP, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				oNumErr = uMessageLog.Count - numErrPre_OBBEBEX_Check_Parameter_StrictWithin;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// Gamma is called with a fixed 25 in place of a caller-supplied iN, and ofQ is taken
			// from this call.
			br_flag = oNumErr <= 0 &&
			OBBEBEX_Gravity(out g) &&
			OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, EnumPartialSaftyFactors.SafetyFactorPressureHeadPT2, 25, out ofQ, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog);
			if (br_flag)
			{
				if (verbose)
				{
					_TrueLog();
				}
				try
				{
					// Not clamped, so a point above the top of the tank gives a negative value
					// that reduces the total head.
					HTmz = iTopOfTank - iz;
					// H2 is the largest of three values: the air pipe height above the tank top,
					// 2.5, and 10*iDeltaP (next line). Example: an air pipe 1.5 above the tank top
					// is raised to 2.5, and iDeltaP 0.3 then raises it to 3.
					oH2 = Math.Max(iTopOfAirPipe - iTopOfTank, 2.5);
					oH2 = Math.Max(oH2, 10.0 * iDeltaP);
					// Example: iTopOfTank 12, iz 4 and H2 3 give a head of 8 + 3 = 11, so PT2stat
					// = rho*g*11.
					oPT2stat = iRhoTank * g * (HTmz + oH2);
					// With a zero dynamic part, PT2 reduces to GammaS times the static value.
					oPT2dyn = 0.0d;
					oPT2 = oGammaS * oPT2stat + oGammaW * oPT2dyn;
					if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
					{
						uMessageLog.AddInformation(@"RULE", "RUNAVAL_Pt.3 Ch.4 Sec.5 [2.2];PT2", null);
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else
			{
				if (verbose)
				{
					_FalseLog();
				}
				br_flag = false;
			}
			if (verbose)
			{
				rts.ExitPredicate(new string[] { "oPT2", "oPT2stat", "oPT2dyn", "oH2", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[] { oPT2, oPT2stat, oPT2dyn, oH2, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
			}
			return br_flag;
		}
		
		/// <summary>
		/// Computes the tank pressure PT3 from the head above iz to iH3slash and the vertical
		/// acceleration. It follows PT1up except that it uses the PT3 factor set and adds no
		/// iDeltaP term.
		/// </summary>
		public bool
		OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_3_PT3(
			int iMode, GALDALOR.Nauticus.Hull.Model.Ship shipHM, double iL, double iXdL, double iCB, double iV0, double iB, double iH, string iRSA, double iz, int iFQType, double iDelta, int iN, double iH3slash, double iRhoTank, double iDeltaP, out double oPT3, out double oPT3stat, out double oPT3dyn, out double oAz, out double oH3, out double ofQ, out double oGammaS, out double oGammaW, out double oGammaM, out int oNumErr, MessageLog uMessageLog)
		{
			bool br_flag = false;
			bool exhaustiveeval = ((rts != null) ? rts.ExhaustiveEvaluation : false);
			bool verbose = (rts != null ? rts.ServiceLevel == RuntimeServiceLevel.Verbose : false);
			if (verbose)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "iMode", "shipHM", "iL", "iXdL", "iCB", "iV0", "iB", "iH", "iRSA", "iz", "iFQType", "iDelta", "iN", "iH3slash", "iRhoTank", "iDeltaP", "uMessageLog"}, new object[] { iMode, shipHM, iL, iXdL, iCB, iV0, iB, iH, iRSA, iz, iFQType, iDelta, iN, iH3slash, iRhoTank, iDeltaP, uMessageLog});
			}
			oPT3 = 0.0d;
			oPT3stat = 0.0d;
			oPT3dyn = 0.0d;
			oAz = 0.0d;
			oH3 = 0.0d;
			ofQ = 0.0d;
			oGammaS = 0.0d;
			oGammaW = 0.0d;
			oGammaM = 0.0d;
			oNumErr = 0;
			int numErrPre_OBBEBEX_Check_Parameter_StrictWithin = default(int);
			int numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin = default(int);
			double Xd = default(double);
			double fQTemp = default(double);
			double g = default(double);
			double ensureAxAyAzTemp1308432 = default(double);
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec5_5_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_6_3_PT3_Executed = true;
			
			try
			{
				oNumErr = 0;
				oPT3 = 0.0d;
				oPT3dyn = 0.0d;
				oPT3stat = 0.0d;
				oAz = 0.0d;
				oH3 = 0.0d;
				ofQ = 0.0d;
				oGammaS = 0.0d;
				oGammaW = 0.0d;
				oGammaM = 0.0d;
				numErrPre_OBBEBEX_Check_Parameter_StrictWithin = uMessageLog.Count;
				OBBEBEX_Check_Parameter_NotStrictWithin(@"H3", iH3slash, 0.0d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin(@"Rho", iRhoTank, 0.8d, (double.MaxValue / 10), out numErrPre_OBBEBEX_Check_Parameter_NotStrictWithin, uMessageLog);
				oNumErr = uMessageLog.Count - numErrPre_OBBEBEX_Check_Parameter_StrictWithin;
			}
			catch (Exception e)
			{
				_PreActionExceptionLog(e);
			}
			// As in PT1up, oAz and ofQ come from ax_ay_az and the Gamma fQ is discarded into
			// fQTemp.
			br_flag = oNumErr <= 0 &&
			OBBEBEX_RUNAVAL_Pt3_Ch1_Sec5_2_ax_ay_az(
			iMode, shipHM, iXdL, iL, iCB, /* Fn_Actual */1.0d, iV0, iDelta, iN, iRSA, iFQType, iz, out ensureAxAyAzTemp1308432, out Xd, out oAz, out ofQ, out oNumErr, uMessageLog) &&
			OBBEBEX_Gravity(out g) &&
			OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, EnumPartialSaftyFactors.SafetyFactorPressureHeadPT3, iN, out fQTemp, out oGammaS, out oGammaW, out oGammaM, out oNumErr, uMessageLog);
			if (br_flag)
			{
				if (verbose)
				{
					_TrueLog();
				}
				try
				{
					// Clamped at zero for points above iH3slash. Example: iH3slash 8 and iz 5 give
					// H3 = 3, and iz 9 gives 0.
					oH3 = Math.Max(0.0d, iH3slash - iz);
					oPT3stat = iRhoTank * g * oH3;
					// The dynamic part is the static value scaled by az. Example: a static value
					// of 30 with az 0.5 gives 15, and with GammaS 1.0 and GammaW 1.1 PT3 = 30 +
					// 16.5 = 46.5.
					oPT3dyn = oPT3stat * oAz;
					oPT3 = oGammaS * oPT3stat + oGammaW * oPT3dyn;
					if (iMode == MELVENIX.ShipRules.Library.EnumVerificationMode.Dialog)
					{
						uMessageLog.AddInformation(@"RULE", "RUNAVAL_Pt.3 Ch.4 Sec.5 [2.3];PT3", null);
					}
				}
				catch (Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else
			{
				if (verbose)
				{
					_FalseLog();
				}
				br_flag = false;
			}
			if (verbose)
			{
				rts.ExitPredicate(new string[] { "oPT3", "oPT3stat", "oPT3dyn", "oAz", "oH3", "ofQ", "oGammaS", "oGammaW", "oGammaM", "oNumErr"}, new object[] { oPT3, oPT3stat, oPT3dyn, oAz, oH3, ofQ, oGammaS, oGammaW, oGammaM, oNumErr});
			}
			return br_flag;
		}
	}
}
