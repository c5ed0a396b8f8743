/*
 * Computes hull-strength and steel-coil loading quantities as rule predicates on the partial
 * AllRuleBases class. Each method runs the same sequence. It decides whether to log from the
 * shared rts runtime service and records its inputs with EnterPredicate. It zeroes its out values,
 * sets its own _Executed flag field and evaluates a predicate into callSucceeded. It then computes
 * the outputs inside a try whose exception goes to a logging helper, records the outputs with
 * ExitPredicate and returns callSucceeded. Every predicate here is the constant true except in
 * GetKs and GetCk, which test n1, and in Msc_ib and Msc_hs, which take their predicate from those
 * two.
 */
using System;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CrossSection;

namespace Scripting
{
	public partial class AllRuleBases
	{
		#region Methods
		/// <summary>
		/// Tests whether the point (y_T, z_T) lies strictly above a straight line that is z_D at y
		/// = y_D and z_D + (z_D - z_n)/9 at y = 0. The answer goes to overLine, while the return
		/// value only reports the predicate. Example: z_D = 20, z_n = 11, y_D = 10, y_T = 5 gives
		/// z_clearance = 20 + 1 * 0.5 = 20.5, so z_T = 21 sets overLine true and z_T = 20.5 leaves
		/// it false.
		/// </summary>
		private bool IsMemberAboveLine(
			double y_T, 
			double z_T, 
			double y_D, 
			double z_D, 
			double z_n, 
			out bool overLine
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			// Logging calls run only when a runtime service exists and is set to RecordLogs. With
			// a null rts every rts call is skipped and the calculation still runs.
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				// Passes the current method plus parallel arrays of parameter names and values;
				// both arrays must keep the same order and length when a parameter is added or
				// removed.
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"y_T",
						"z_T",
						"y_D",
						"z_D",
						"z_n"},
					new object[] {	y_T,
						z_T,
						y_D,
						z_D,
						z_n});
			}
			//output
			overLine = false;
			// Holds the line height at the member's y position and stays 0 unless the calculation
			// below completes.
			double z_clearance = 0;
			// The executed flag is a field that outlives the call and is set before any
			// computation, so it is true even when the calculation later throws.
			StrengthCarachteristics_Ch5_Sec1_IsMemberAboveLine_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				// _TrueLog records that the predicate branch was taken and is called only when
				// logging is on.
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					// A zero y_D gives an infinite or NaN clearance in double arithmetic instead
					// of an exception. A NaN clearance makes the comparison below false, so
					// overLine is then false.
					z_clearance = z_D + ((z_D - z_n)/9.0) * (1 - (y_T / y_D));
					// The comparison is strict, so a point exactly on the line counts as not above
					// it.
					if(z_T > z_clearance)
					{
						overLine = true;
					}
					else
					{
						overLine = false;
					}
				}
				catch (System.Exception e)
				{
					// An exception here is logged and swallowed; callSucceeded stays true and
					// overLine keeps whatever value it last had.
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				// ExitPredicate receives output names and values in matching order, mirroring the
				// EnterPredicate call at the start.
				rts.ExitPredicate(new string[] {"overLine"}, 
					new object[] { overLine 	});
			}
			// The return value is the predicate result, not overLine; callers must read the out
			// parameter for the answer.
			return callSucceeded;
		}
		/// <summary>
		/// Divides the inertia value by the distance from z_bottom up to neutralAxis. Example:
		/// I_y_n50 = 100, neutralAxis = 5, z_bottom = 1 gives 100 / 4 = 25. A z_bottom above
		/// neutralAxis gives a negative result, and equal heights give Infinity or NaN rather than
		/// an exception.
		/// </summary>
		public bool SectionModulusAtBottom(
			double I_y_n50, 
			double neutralAxis, 
			double z_bottom, 
			out double Z_B_n50
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"I_y_n50",
						"neutralAxis",
						"z_bottom"},
					new object[] {	I_y_n50,
						neutralAxis,
						z_bottom});
			}
			//output
			Z_B_n50 = 0;
			StrengthCarachteristics_Ch5_Sec1_SectionModulusAtBottom_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					Z_B_n50 = I_y_n50/(neutralAxis - z_bottom);
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Z_B_n50"}, 
					new object[] { Z_B_n50 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Divides I_y_n50 by V_D as given, unlike SectionModulusAtBottom, which derives its
		/// divisor from two heights. Example: 100 / 4 = 25. A zero V_D yields Infinity or NaN,
		/// which the catch does not see.
		/// </summary>
		public bool SectionModulusAtDeck(
			double I_y_n50, 
			double V_D, 
			out double Z_D_n50
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"I_y_n50",
						"V_D"},
					new object[] {	I_y_n50,
						V_D});
			}
			//output
			Z_D_n50 = 0;
			StrengthCarachteristics_Ch5_Sec1_SectionModulusAtDeck_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					Z_D_n50 = I_y_n50/V_D;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Z_D_n50"}, 
					new object[] { Z_D_n50 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Returns the larger of l and a quarter of D as l_SF. Example: l = 3, D = 16 gives max(3,
		/// 4) = 4, while l = 5 keeps 5. A NaN in either input yields NaN.
		/// </summary>
		public bool l_SF_OK(
			double l, 
			double D, 
			out double l_SF
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"l",
						"D"},
					new object[] {	l,
						D});
			}
			//output
			l_SF = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_L_SF_OKSideFrameSpan_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					l_SF = Math.Max(l , 0.25*D);
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"l_SF"}, 
					new object[] { l_SF 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Sets alpha_m in two steps. The pre-action try assigns the default 0.36, then the true
		/// branch raises it to 0.42 only for CSI_ESP, so every other class notation keeps 0.36.
		/// </summary>
		public bool alpha_m_OK(
			EnumClassNotationsBulk classNotation, 
			out double alpha_m
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"classNotation"},
					new object[] {	classNotation});
			}
			//output
			alpha_m = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Alpha_M_OKCoefficient_Executed = true;
			// The default is assigned before the predicate, so alpha_m has a value whenever the
			// notation check below does not match.
			try
			{
				alpha_m = 0.36;
			}
			catch (System.Exception e)
			{
				// _PreActionExceptionLog handles failures before the predicate, separately from
				// _TrueActionExceptionLog, which is used after it.
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					if(classNotation == EnumClassNotationsBulk.CSI_ESP)
					{
						alpha_m = 0.42;
					}
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"alpha_m"}, 
					new object[] { alpha_m 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Outputs the constant 10 from no inputs; it still goes through the logging steps, so the
		/// value appears in the record when logging is on.
		/// </summary>
		public bool f_bdg_mf_OK(
			out double f_bdg
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	},
					new object[] {	});
			}
			//output
			f_bdg = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_F_Bdg_Mf_OKBendingCoefficient_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					f_bdg = 10;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"f_bdg"}, 
					new object[] { f_bdg 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Chooses C_s by acceptance criteria set: 0.9 for TotalAC and the default 0.75 for every
		/// other value.
		/// </summary>
		public bool C_s_mf_OK(
			RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, 
			out double C_s
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"AC"},
					new object[] {	AC});
			}
			//output
			C_s = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_C_S_Mf_OKPermissibleBendingStressCoefficient_Executed = true;
			try
			{
				C_s = 0.75;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					if(AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.TotalAC)
					{
						C_s = 0.9;
					}
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"C_s"}, 
					new object[] { C_s 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// alpha_S becomes 1.1 only when emptyHold is true and the notation is CSI_ESP together;
		/// either condition alone keeps the default 1.
		/// </summary>
		public bool alpha_S_mf_OK(
			bool emptyHold, 
			EnumClassNotationsBulk classNotation, 
			out double alpha_S
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"emptyHold",
						"classNotation"},
					new object[] {	emptyHold,
						classNotation});
			}
			//output
			alpha_S = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Alpha_S_Mf_OKCoefficient_Executed = true;
			try
			{
				alpha_S = 1;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					if(emptyHold && classNotation == EnumClassNotationsBulk.CSI_ESP)
					{
						alpha_S = 1.1;
					}
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"alpha_S"}, 
					new object[] { alpha_S 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Applies the same selection as C_s_mf_OK to C_t: 0.9 under TotalAC, otherwise 0.75.
		/// </summary>
		public bool C_t_mf_OK(
			RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, 
			out double C_t
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"AC"},
					new object[] {	AC});
			}
			//output
			C_t = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_C_T_Mf_OKPermissibleShearStressCoefficient_Executed = true;
			try
			{
				C_t = 0.75;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					if(AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.TotalAC)
					{
						C_t = 0.9;
					}
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"C_t"}, 
					new object[] { C_t 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Computes 1.125 * alpha_m * |P_BC| * s * l_SF^2 / (f_bdg * C_s * R_eH). Math.Abs makes
		/// the sign of P_BC irrelevant. Example: alpha_m = 0.36, P_BC = 100, s = 0.8, l_SF = 4,
		/// f_bdg = 10, C_s = 0.75, R_eH = 235 gives 518.4 / 1762.5 ≈ 0.294. The parameters alpha_m,
		/// l_SF, f_bdg and C_s share names with the outputs of alpha_m_OK, l_SF_OK, f_bdg_mf_OK and
		/// C_s_mf_OK.
		/// </summary>
		public bool Z_min_net_mf_OK(
			double alpha_m, 
			double P_BC, 
			double s, 
			double l_SF, 
			double f_bdg, 
			double C_s, 
			double R_eH, 
			out double Z_min
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"alpha_m",
						"P_BC",
						"s",
						"l_SF",
						"f_bdg",
						"C_s",
						"R_eH"},
					new object[] {	alpha_m,
						P_BC,
						s,
						l_SF,
						f_bdg,
						C_s,
						R_eH});
			}
			//output
			Z_min = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_Mf_OKMinimumSectionModulusMainFrame_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					// A zero in any factor of the denominator gives Infinity or NaN, not an
					// exception, so the catch below does not fire for it.
					Z_min =  1.125 * alpha_m * Math.Abs(P_BC) * s * Math.Pow(l_SF,2) /(f_bdg * C_s * R_eH);
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Z_min"}, 
					new object[] { Z_min 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Multiplies 5 * alpha_S * |P_BC| * s * l_SF by the factor (l_SF - 2 * l_B) / l_SF. It
		/// divides that by C_t * tau_eH * sin(phi) and scales the result by 1/1000. phi is taken in
		/// degrees and converted to radians for Math.Sin.
		/// </summary>
		public bool A_sh_min_mf_OK(
			double alpha_S, 
			double P_BC, 
			double s, 
			double l_SF, 
			double C_t, 
			double tau_eH, 
			double phi, 
			double l_B, 
			out double A_sh_min
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"alpha_S",
						"P_BC",
						"s",
						"l_SF",
						"C_t",
						"tau_eH",
						"phi",
						"l_B"},
					new object[] {	alpha_S,
						P_BC,
						s,
						l_SF,
						C_t,
						tau_eH,
						phi,
						l_B});
			}
			//output
			A_sh_min = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_A_Sh_Min_Mf_OKMinimumNetShearAreaMainFrame_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					// Example: alpha_S = 1, P_BC = 100, s = 0.8, l_SF = 4, C_t = 0.75, tau_eH =
					// 100, phi = 90, l_B = 0.5 gives 1600 / 75 ≈ 21.33, times 3/4 = 16, divided by
					// 1000 = 0.016. An l_B above half of l_SF makes the result negative, phi = 0
					// makes it infinite, and l_SF = 0 gives NaN.
					A_sh_min = 5.0 * alpha_S * Math.Abs(P_BC) * s * l_SF/(C_t * tau_eH * Math.Sin(phi * Math.PI/180) ) * ((l_SF - 2 * l_B)/l_SF) / 1000;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"A_sh_min"}, 
					new object[] { A_sh_min 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Doubles the main-frame value. Z_min_net_UB_OK applies the same factor of 2, so lower and
		/// upper results are equal for the same input.
		/// </summary>
		public bool Z_min_net_LB_OK(
			double Z_min_net_MF, 
			out double Z_min_net_LB
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"Z_min_net_MF"},
					new object[] {	Z_min_net_MF});
			}
			//output
			Z_min_net_LB = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_LB_OKMinimumNetSectionModulusLowerBracket_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					Z_min_net_LB = Z_min_net_MF * 2.0;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Z_min_net_LB"}, 
					new object[] { Z_min_net_LB 	});
			}
			return callSucceeded;
		}
		public bool Z_min_net_UB_OK(
			double Z_min_net_MF, 
			out double Z_min_net_UB
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"Z_min_net_MF"},
					new object[] {	Z_min_net_MF});
			}
			//output
			Z_min_net_UB = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_Z_Min_Net_UB_OKMinimumNetSectionModulusUpperBracket_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					Z_min_net_UB = Z_min_net_MF * 2.0;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Z_min_net_UB"}, 
					new object[] { Z_min_net_UB 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Picks the divisor 87 for a symmetrical flange or 73 otherwise, and divides h_LB by that
		/// divisor times sqrt(k). It then raises the result to at least t_w_net_MF + 1.5.
		/// </summary>
		public bool t_min_net_LB_OK(
			double t_w_net_MF, 
			double h_LB, 
			double k, 
			bool symmetricalFlange, 
			out double t_min_net_LB
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"t_w_net_MF",
						"h_LB",
						"k",
						"symmetricalFlange"},
					new object[] {	t_w_net_MF,
						h_LB,
						k,
						symmetricalFlange});
			}
			//output
			t_min_net_LB = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_LB_OKMinimumNetThicknessLowerBracket_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					if(symmetricalFlange)
					{
						t_min_net_LB = h_LB / (87.0 * Math.Sqrt(k));
					}
					else
					{
						t_min_net_LB = h_LB / (73.0 * Math.Sqrt(k));
					}
					
					// Example: h_LB = 500, k = 1, t_w_net_MF = 6. The symmetrical case gives 500 /
					// 87 ≈ 5.75 and the other 500 / 73 ≈ 6.85, both below 7.5, so the result is
					// 7.5 either way. k = 0 makes the first value infinite, and a negative k makes
					// it NaN, which Math.Max passes through.
					t_min_net_LB = Math.Max(t_min_net_LB, t_w_net_MF + 1.5);
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"t_min_net_LB"}, 
					new object[] { t_min_net_LB 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Copies t_w_net_MF unchanged, with none of the 1.5 floor used in t_min_net_LB_OK.
		/// </summary>
		public bool t_min_net_UB_OK(
			double t_w_net_MF, 
			out double t_min_net_UB
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"t_w_net_MF"},
					new object[] {	t_w_net_MF});
			}
			//output
			t_min_net_UB = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_UB_OKMinimumNetThicknessUpperBracket_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					t_min_net_UB = t_w_net_MF;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"t_min_net_UB"}, 
					new object[] { t_min_net_UB 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Computes 0.18 * |P_BC| * l_SF^4 / n. The expression is already a double when it reaches
		/// n, so the int n is divided in floating point without truncation. Example: P_BC = 100,
		/// l_SF = 4, n = 2 gives 0.18 * 100 * 256 / 2 = 2304, and n = 0 gives Infinity.
		/// </summary>
		public bool I_min_net_mf_OK(
			double P_BC, 
			double l_SF, 
			int n, 
			out double I_min
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"P_BC",
						"l_SF",
						"n"},
					new object[] {	P_BC,
						l_SF,
						n});
			}
			//output
			I_min = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_I_Min_Net_Mf_OKMinimumMomentOfInertiaMainFrame_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					I_min = 0.18 * Math.Abs(P_BC) * Math.Pow(l_SF,4)/n;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"I_min"}, 
					new object[] { I_min 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Takes the cube root of t_LB^2 * t_w_net_Ashr, a geometric mean that weights t_LB twice.
		/// Example: t_LB = 4 with t_w_net_Ashr = 4, and t_LB = 8 with t_w_net_Ashr = 1, both give
		/// 64^(1/3) = 4. A negative product makes Math.Pow return NaN.
		/// </summary>
		public bool t_min_net_LB_CollBhd_OK(
			double t_w_net_Ashr, 
			double t_LB, 
			out double t_min_net_LB
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"t_w_net_Ashr",
						"t_LB"},
					new object[] {	t_w_net_Ashr,
						t_LB});
			}
			//output
			t_min_net_LB = 0;
			HSR_Pt2_Ch1_Sc5_HullLocalScantlings_T_Min_Net_LB_CollBhd_OKMinimumNetThicknessLowerBracketImmediatelyAbaftTheCollisionBulkhead_Executed = true;
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					t_min_net_LB = Math.Pow(  Math.Pow(t_LB, 2) * t_w_net_Ashr ,(1.0/3.0) );
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"t_min_net_LB"}, 
					new object[] { t_min_net_LB 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Chooses Ks from n1 and nkey: 1.4 when n1 is within MConst.TOLERANCE of 1 and nkey is
		/// positive, otherwise 1.0. Here the predicate is a real test: an n1 within tolerance of
		/// zero returns false and leaves Ks at 0.
		/// </summary>
		private bool GetKs(
			double n1, 
			int nkey, 
			out double Ks
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"n1",
						"nkey"},
					new object[] {	n1,
						nkey});
			}
			//output
			Ks = 0;
			HSR_Ch4_Sc6_SteelCoil_CoefficientKs_Executed = true;
			try
			{
				Ks = 0;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = Math.Abs(n1) > MConst.TOLERANCE	;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try 
				{
					// Example: n1 = 1 with nkey = 2 gives 1.4, while n1 = 1 with nkey = 0, or n1 =
					// 2 with any nkey, gives 1.0.
					if(Math.Abs(n1 - 1) < MConst.TOLERANCE && nkey>0) 
					{
						Ks = 1.4;
					}
					else
					{
						Ks = 1.00;
					}
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				// Reached when n1 is near zero. Ks stays at the 0 set above, and the false branch
				// is logged when logging is on.
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Ks"}, 
					new object[] { Ks 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Ck is 3.2 when n1 is about 2 or more, or when n1 is about 1 and nkey is 2 or 3; every
		/// other accepted n1 gives 2.0. Example: n1 = 1 with nkey = 1 gives 2.0, n1 = 1 with nkey =
		/// 3 gives 3.2, and n1 = 2.5 gives 3.2 for any nkey. An n1 near zero fails the predicate
		/// and leaves Ck at 0.
		/// </summary>
		private bool GetCk(
			double n1, 
			int nkey, 
			out double Ck
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"n1",
						"nkey"},
					new object[] {	n1,
						nkey});
			}
			//output
			Ck = 0;
			HSR_Ch4_Sc6_SteelCoil_CoefficientCk_Executed = true;
			try
			{
				Ck = 0;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = Math.Abs(n1) > MConst.TOLERANCE	;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try 
				{
					// Subtracting TOLERANCE lets an n1 up to that amount below 2 take the 3.2
					// branch.
					if(n1 > (2 - MConst.TOLERANCE) || (Math.Abs(n1 - 1) < MConst.TOLERANCE && (nkey == 2 || nkey == 3))) 
					{
						Ck = 3.2;
					}
					else
					{
						Ck = 2.00;
					}
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Ck"}, 
					new object[] { Ck 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Produces both Ks, via GetKs, and Msc_ib. GetKs's return value becomes this method's
		/// predicate, so an n1 near zero returns false with both outputs left at 0. With Ks known,
		/// an n2 above 10 selects Ks * W * n1 * l / l_st, and an n2 of 10 or less selects Ks * W *
		/// n1 * n2 / n3.
		/// </summary>
		public bool Msc_ib(
			double n1, 
			int n2, 
			int n3, 
			int nKey, 
			double l_st, 
			double l, 
			double W, 
			out double Ks, 
			out double Msc_ib
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"n1",
						"n2",
						"n3",
						"nKey",
						"l_st",
						"l",
						"W"},
					new object[] {	n1,
						n2,
						n3,
						nKey,
						l_st,
						l,
						W});
			}
			//output
			Ks = 0;
			Msc_ib = 0;
			HSR_Ch4_Sc6_SteelCoil_MscIbT_Executed = true;
			try
			{
				Msc_ib = 0;
				Ks = 0;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = GetKs(n1, nKey, out  Ks);
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					// Example with Ks = 1.4, W = 10, n1 = 1: n2 = 12, l = 6, l_st = 2 gives 14 * 6
					// / 2 = 42, while n2 = 4, n3 = 2 gives 14 * 4 / 2 = 28.
					if (n2 > 10) 
					{
						Msc_ib = Ks * W * n1 * l/l_st;
					}
					else
					{	
						// Evaluation runs left to right, so n2 and n3 join an existing double and
						// no integer division occurs; n3 = 0 gives Infinity.
						Msc_ib = Ks * W * n1 * n2/n3;
					}
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Ks", "Msc_ib"}, 
					new object[] { Ks, Msc_ib 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Follows Msc_ib, but with GetCk and Ck, and neither branch multiplies by n1. An n2 above
		/// 10 gives Ck * Wsc * l / l_st, and otherwise the result is Ck * Wsc * n2 / n3. Example:
		/// Ck = 2, Wsc = 10, n2 = 4, n3 = 2 gives 40.
		/// </summary>
		public bool Msc_hs(
			double n1, 
			int n2, 
			int n3, 
			int nKey, 
			double l_st, 
			double l, 
			double Wsc, 
			out double Ck, 
			out double Msc_hs
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"n1",
						"n2",
						"n3",
						"nKey",
						"l_st",
						"l",
						"Wsc"},
					new object[] {	n1,
						n2,
						n3,
						nKey,
						l_st,
						l,
						Wsc});
			}
			//output
			Ck = 0;
			Msc_hs = 0;
			HSR_Ch4_Sc6_SteelCoil_MscHsT_Executed = true;
			try
			{
				Msc_hs = 0;
				Ck = 0;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = GetCk(n1, nKey, out  Ck);
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					if (n2 > 10) 
					{
						Msc_hs = ( Ck * Wsc * l ) / l_st;
					}
					else
					{
						// Ck * Wsc is already a double before n2 is applied, so n2 / n3 is not
						// truncated as integers; n3 = 0 gives Infinity.
						Msc_hs = (Ck * Wsc * n2)/ n3;
					}
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Ck", "Msc_hs"}, 
					new object[] { Ck, Msc_hs 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Multiplies Msc_ib by g. g starts at 0 and is set to 9.81 in the pre-action try, so a
		/// normal run uses 9.81. Example: Msc_ib = 42 gives 412.02.
		/// </summary>
		public bool Fsc_ib_s(
			double Msc_ib, 
			out double Fsc_ib_s
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"Msc_ib"},
					new object[] {	Msc_ib});
			}
			//output
			Fsc_ib_s = 0;
			double g = 0;
			HSR_Ch4_Sc6_SteelCoil_FscIbStatN_Executed = true;
			try
			{
				Fsc_ib_s = 0;
				g = 9.81;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					Fsc_ib_s = g*Msc_ib;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Fsc_ib_s"}, 
					new object[] { Fsc_ib_s 	});
			}
			return callSucceeded;
		}
		/// <summary>
		/// Multiplies Msc_ib by the supplied aZ rather than the fixed 9.81 used in Fsc_ib_s.
		/// Example: Msc_ib = 42 with aZ = 2 gives 84.
		/// </summary>
		public bool Fsc_ib_d(
			double Msc_ib, 
			double aZ, 
			out double Fsc_ib_d
		)
		{
			bool callSucceeded = false;
			if (rts != null) { bool predicateLog = rts.ExhaustiveEvaluation; }
			bool logRecordLevel = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.RecordLogs);
			
			if (logRecordLevel) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[] {	"Msc_ib",
						"aZ"},
					new object[] {	Msc_ib,
						aZ});
			}
			//output
			Fsc_ib_d = 0;
			HSR_Ch4_Sc6_SteelCoil_FscIbDynN_Executed = true;
			try
			{
				Fsc_ib_d = 0;
			}
			catch (System.Exception e)
			{
				_PreActionExceptionLog(e);
			}
			//predicate
			callSucceeded  = true;
			if (callSucceeded) 
			{
				if (logRecordLevel) { _TrueLog(); }
				try
				{
					Fsc_ib_d = aZ*Msc_ib;
				}
				catch (System.Exception e)
				{
					_TrueActionExceptionLog(e);
				}
			}
			else if (!callSucceeded)
			{
				if (logRecordLevel) { _FalseLog();}
				callSucceeded = false;
			}
			if (logRecordLevel) 
			{
				rts.ExitPredicate(new string[] {"Fsc_ib_d"}, 
					new object[] { Fsc_ib_d 	});
			}
			return callSucceeded;
		}
		#endregion Methods
	}
}
