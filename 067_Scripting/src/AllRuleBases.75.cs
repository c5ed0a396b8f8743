using System;
using System.Linq;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Runtime;
using Allegro;
using Allegro.TaskExecution;
using UUID = System.String;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.PanelCalc;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.UtilCmd;
using GALDALOR.Nauticus.Hull.UtilCmd.Hierarchy;
using GALDALOR.Nauticus.Hull.UtilCmd.Common;
using GALDALOR.Nauticus.Hull.UtilCmd.KeyParameterSet;
using GALDALOR.Nauticus.Hull.UtilCmd.Documentation;
using GALDALOR.Nauticus.Hull.UtilCmd.TransversSectionComponent;
using GALDALOR.Nauticus.Hull.UtilCmd.PanelCalc;
using GALDALOR.Nauticus.Hull.UtilCmd.PlatingScantlingsComponent;
using GALDALOR.Nauticus.Hull.UtilCmd.CsisModel;
using GALDALOR.Nauticus.Hull.UtilCmd.RuleRunner;


namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		private IRuleRuntimeServices rts;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithEdgeStiffener_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithoutEdgeStiffener_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Py_Cylindrical_Shell_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Pc_Dished_End_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Py_Dished_End_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Ix_Stiffening_Rings_Ls_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Ix_Stiffening_Rings_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_ShellsAndDishedEndsTmin_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningsNotRequiringReinforcement_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcement_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcementLimitShell_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcementLimitBranch_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_CylindricalShellsTmin_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_DishedEndsTmin_Executed;
#endif
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.cs
		public bool MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_SphericalShellsTmin_Executed;
#endif
		/// <summary>
		/// Every check follows one pattern: outputs are zeroed, the Executed flag is set, the guard
		/// decides the return value, and the formula runs only when the guard holds. On a false
		/// return the output keeps its preset value.
		/// </summary>
		public bool Py_cylindrical_shell(double ReH, double t, double R, out double Py)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "ReH", "t", "R" }, new object[] { ReH, t, R });
			Py = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Py_Cylindrical_Shell_Executed = true;
			try
			{
				Py = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			// R > 0 guards the division; on false Py stays 0. Example: ReH = 235, t = 10, R = 1000
			// gives Py = 2.35.
			__retval = R > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					Py = ReH * t / R;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "Py" }, new object [] { Py });
			return __retval;
		}
		public bool Pc_dished_end(double E, double t, double R, out double Pc)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "E", "t", "R" }, new object[] { E, t, R });
			Pc = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Pc_Dished_End_Executed = true;
			try
			{
				Pc = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = R > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// Pc grows with the square of t/R: E = 206000, t = 10, R = 1000 gives 0.24 *
					// 206000 * 1e-4 = 4.944.
					Pc = 0.24 * E * Math.Pow(t / R, 2);
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "Pc" }, new object [] { Pc });
			return __retval;
		}
		public bool Py_dished_end(double ReH, double t, double R, out double Py)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "ReH", "t", "R" }, new object[] { ReH, t, R });
			Py = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Py_Dished_End_Executed = true;
			try
			{
				Py = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = R > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// A dished end gets twice the cylindrical-shell value for the same inputs:
					// 235, 10, 1000 gives 4.7.
					Py = 2 * ReH * t / R;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "Py" }, new object [] { Py });
			return __retval;
		}
		public bool Ix_stiffening_rings_Ls(double D, double t, out double Ls)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "D", "t" }, new object[] { D, t });
			Ls = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Ix_Stiffening_Rings_Ls_Executed = true;
			try
			{
				Ls = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			// Both factors are checked non-negative so the square root never sees a negative
			// product. Example: D = 4000, t = 16 gives 0.75 * 253 = 189.7.
			__retval = D >= 0 && t >= 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					Ls = 0.75 * Math.Sqrt(D * t);
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "Ls" }, new object [] { Ls });
			return __retval;
		}
		public bool Ix_stiffening_rings(double D, double Ped, double L, double Ds, double E, out double Ix)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "D", "Ped", "L", "Ds", "E" }, new object[] { D, Ped, L, Ds, E });
			Ix = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_Ix_Stiffening_Rings_Executed = true;
			try
			{
				Ix = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			// E >= 0 still admits E = 0, which divides to infinity or NaN in the formula below
			// rather than failing the check.
			__retval = E >= 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					Ix = 0.18 * D * Ped * L * Math.Pow(Ds, 2) / E;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "Ix" }, new object [] { Ix });
			return __retval;
		}
		public bool ShellsAndDishedEndsTmin(double Da, double c, out double tmin)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Da", "c" }, new object[] { Da, c });
			tmin = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_ShellsAndDishedEndsTmin_Executed = true;
			try
			{
				tmin = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			// No guard here; this always returns true. Example: Da = 3000, c = 1 gives 2 + 1 + 2 =
			// 5.
			__retval = true;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					tmin = 2 + c + Da / 1500;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "tmin" }, new object [] { tmin });
			return __retval;
		}
		public bool OpeningsNotRequiringReinforcement(double Di, double da, double ssa, out double di_max)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Di", "da", "ssa" }, new object[] { Di, da, ssa });
			di_max = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningsNotRequiringReinforcement_Executed = true;
			try
			{
				di_max = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			// Di and ssa must be positive so the root argument is positive.
			__retval = Di > 0 && ssa > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					di_max = 0.3 * Math.Sqrt((Di + ssa) * ssa);
					// The result is capped at 150. Example: Di = 4000, ssa = 20 gives 0.3 *
					// sqrt(80400) = 85.1, which is under the cap.
					di_max = Math.Min(di_max, 150);
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "di_max" }, new object [] { di_max });
			return __retval;
		}
		public bool OpeningRequiredReinforcement(bool has_cover, double di, double k, double sb, double ss, out double A)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "has_cover", "di", "k", "sb", "ss" }, new object[] { has_cover, di, k, sb, ss });
			A = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcement_Executed = true;
			try
			{
				A = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = true;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// Without a cover the reinforced width adds sb to half the opening. With a
					// cover only half the opening counts: k = 1, di = 200, ss = 10 gives 1000 with
					// a cover, or (100 + sb) * 10 without.
					if (!has_cover)
						A = k * (di / 2 + sb) * ss;
					else
						A = k * di * ss / 2;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "A" }, new object [] { A });
			return __retval;
		}
		public bool OpeningRequiredReinforcementLimitShell(double Di, double ssa, out double Ls)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Di", "ssa" }, new object[] { Di, ssa });
			Ls = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcementLimitShell_Executed = true;
			try
			{
				Ls = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = Di > 0 && ssa > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// This is the same root as in the opening limit without the 0.3 factor or the
					// 150 cap: 4000 and 20 give about 283.6.
					Ls = Math.Sqrt((Di + ssa) * ssa);
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "Ls" }, new object [] { Ls });
			return __retval;
		}
		public bool OpeningRequiredReinforcementLimitBranch(double di, double sba, out double Lb)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "di", "sba" }, new object[] { di, sba });
			Lb = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_OpeningRequiredReinforcementLimitBranch_Executed = true;
			try
			{
				Lb = 0.0;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = di > 0 && sba > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// Example: di = 200, sba = 10 gives 0.8 * sqrt(2100) = 36.7.
					Lb = 0.8 * Math.Sqrt((di + sba) * sba);
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "Lb" }, new object [] { Lb });
			return __retval;
		}
		public bool CylindricalShellsTmin(double pc, double D0, double sigma_t, double v, double c, out double tmin)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "pc", "D0", "sigma_t", "v", "c" }, new object[] { pc, D0, sigma_t, v, c });
			tmin = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_CylindricalShellsTmin_Executed = true;
			try
			{
				// tmin is preset to c, so a failed guard returns just the corrosion allowance
				// rather than 0.
				tmin = c;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = pc > 0 && sigma_t > 0 && v > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// pc is added in the denominator, so the result stays below D0 + c. Example:
					// pc = 5, D0 = 2000, sigma_t = 150, v = 1, c = 1 gives 10000 / 3005 + 1 =
					// 4.33.
					tmin = pc * D0 / (20 * sigma_t * v + pc) + c;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "tmin" }, new object [] { tmin });
			return __retval;
		}
		public bool DishedEndsTmin(double pc, double D0, double beta, double sigma_t, double v, double c, out double tmin)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "pc", "D0", "beta", "sigma_t", "v", "c" }, new object[] { pc, D0, beta, sigma_t, v, c });
			tmin = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_DishedEndsTmin_Executed = true;
			try
			{
				tmin = c;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = pc > 0 && sigma_t > 0 && v > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// Unlike the shells, pc is absent from the denominator, and beta scales the
					// result linearly. With the values above and beta = 1 it gives 3.33 + 1 =
					// 4.33.
					tmin = pc * D0 * beta / (20 * sigma_t * v) + c;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "tmin" }, new object [] { tmin });
			return __retval;
		}
		public bool SphericalShellsTmin(double pc, double D0, double sigma_t, double v, double c, out double tmin)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "pc", "D0", "sigma_t", "v", "c" }, new object[] { pc, D0, sigma_t, v, c });
			tmin = 0.0;
			MELVENIX_Pt5_Ch7_Sc21_DesignWithMembraneTanks_SphericalShellsTmin_Executed = true;
			try
			{
				tmin = c;
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = pc > 0 && sigma_t > 0 && v > 0;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// The factor is 40 instead of 20, so a sphere needs about half the cylinder
					// thickness: the values above give 10000 / 6005 + 1 = 2.67.
					tmin = pc * D0 / (40 * sigma_t * v + pc) + c;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "tmin" }, new object [] { tmin });
			return __retval;
		}

		private bool BucklingCoefficientBrackets_OK_Sub1(bool withEdgeStiff, double d_b, double l_b, out string dbOnlb_status, out double C)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "withEdgeStiff", "d_b", "l_b" }, new object[] { withEdgeStiff, d_b, l_b });
			dbOnlb_status = default(string);
			C = 0.0;
			// This sets the with-edge-stiffener flag even when withEdgeStiff is false and the
			// method returns false. Sub1 and Sub2 are mutually exclusive on withEdgeStiff, so
			// exactly one of them returns true per call.
			HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithEdgeStiffener_Executed = true;
			try
			{
				C = 0.0;
				dbOnlb_status = "";
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			// With an edge stiffener C is fixed at 70 and d_b, l_b are ignored; dbOnlb_status
			// stays empty, not "OK".
			__retval = withEdgeStiff;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					C = 70;
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "dbOnlb_status", "C" }, new object [] { dbOnlb_status, C });
			return __retval;
		}

		private bool BucklingCoefficientBrackets_OK_Sub2(bool withEdgeStiff, double d_b, double l_b, out string dbOnlb_status, out double C)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "withEdgeStiff", "d_b", "l_b" }, new object[] { withEdgeStiff, d_b, l_b });
			dbOnlb_status = default(string);
			C = 0.0;
			HSR_Ch8_Sc2_SlendernessRequirements_BucklingCoefficientBrackets_OKWithoutEdgeStiffener_Executed = true;
			try
			{
				C = 0.0;
				dbOnlb_status = "";
			}
			catch (System.Exception __action1) { _PreActionExceptionLog(__action1); }
			__retval = !withEdgeStiff;
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// Outside the ratio range C stays 0 but the method still returns true; callers
					// must read dbOnlb_status to tell a failed ratio from a valid C. l_b = 0 gives
					// an infinite or NaN ratio, which fails both comparisons and lands in the NOT
					// OK branch.
					if (0.25 <= d_b / l_b && d_b / l_b <= 1)
					{
						// C runs from 21 at d_b/l_b = 0.25 to 36 at 1; for example, 0.5 gives 26.
						C = 20 * d_b / l_b + 16;
						dbOnlb_status = "OK";
					}
					else
					{
						dbOnlb_status = "db/lb NOT OK";
					}
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "dbOnlb_status", "C" }, new object [] { dbOnlb_status, C });
			return __retval;
		}

		private bool fp_OK_Sub1(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, RuleInterfaces.MELVENIX_RV5.fpEnum calc, out double fp)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
			fp = 0.0;
			double ft = 0;
			double B = 0;
			double f_R = 0;
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueRollMotion_Executed = true;
			// Both flag and fp are set before the condition, so the flag records that this roll
			// branch was tried even when it returns false. The && chain short-circuits: ft, B and
			// f_R are filled only up to the first failing call, and B_OK is skipped unless fT_OK
			// succeeds.
			__retval = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.Roll && fT_OK(shipHM, rlsdef, out ft) && B_OK(shipHM, out B) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// Math.Pow(10, -4) scales the ft*B term: with ft = 1 and B = 10 the bracket is
					// 0.23 - 0.004 = 0.226, then multiplied by f_R.
					fp = f_R * (0.23 - 4 * ft * B * Math.Pow(10, -4));
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "fp" }, new object [] { fp });
			return __retval;
		}

		private bool fp_OK_Sub2(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, RuleInterfaces.MELVENIX_RV5.fpEnum calc, out double fp)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
			fp = 0.0;
			double ft = 0;
			double f_R = 0;
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatiguePitchMotion_Executed = true;
			__retval = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.Pitch && fT_OK(shipHM, rlsdef, out ft) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// The L term is scaled by 1e-5: with ft = 1 and L = 100 the bracket is 0.27 -
					// 0.02 - 8 * 100e-5 = 0.242.
					fp = f_R * (0.27 - 0.02 * ft - (13 - 5 * ft) * shipHM.MainDimensions.L * Math.Pow(10, -5));
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "fp" }, new object [] { fp });
			return __retval;
		}

		private bool fp_OK_Sub3(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, RuleInterfaces.MELVENIX_RV5.fpEnum calc, out double fp)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
			fp = 0.0;
			double ft = 0;
			double f_R = 0;
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueSurgeAcc_Executed = true;
			__retval = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.SurgeAcc && fT_OK(shipHM, rlsdef, out ft) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// With ft = 1 and L = 100 the bracket is 0.27 - 19 * 100e-5 = 0.251; the
					// result is not clamped, so a long enough L makes fp negative.
					fp = f_R * (0.27 - (15 + 4 * ft) * shipHM.MainDimensions.L * Math.Pow(10, -5));
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "fp" }, new object [] { fp });
			return __retval;
		}

		private bool fp_OK_Sub4(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, RuleInterfaces.MELVENIX_RV5.fpEnum calc, out double fp)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
			fp = 0.0;
			double ft = 0;
			double f_R = 0;
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHeaveAcc_Executed = true;
			__retval = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.HeaveAcc && fT_OK(shipHM, rlsdef, out ft) && f_R_OK(assessment, shipHM.ApplicableRules.IsProductionAndStorageUnit, out f_R));
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// With ft = 1 and L = 100 the bracket is 0.27 + 0.02 - 0.017 = 0.273.
					fp = f_R * (0.27 + 0.02 * ft - 17 * shipHM.MainDimensions.L * Math.Pow(10, -5));
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "fp" }, new object [] { fp });
			return __retval;
		}

		private bool fp_OK_Sub5(GALDALOR.Nauticus.Hull.Model.Ship shipHM, RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, RuleInterfaces.MELVENIX_RV5.AssessmentType assessment, RuleInterfaces.MELVENIX_RV5.fpEnum calc, out double fp)
		{
			bool __retval = default;
			if ((object)rts != null)
			{
				var __exhaustiveEvaluation = rts.ExhaustiveEvaluation;
			}
			var logEnabled = (object)rts != null && (rts.ServiceLevel == RuntimeServiceLevel.LogEvaluation);
			if (logEnabled)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "shipHM", "HSRCommon", "rlsdef", "HSRDesignLoads", "assessment", "calc" }, new object[] { shipHM, HSRCommon, rlsdef, HSRDesignLoads, assessment, calc });
			fp = 0.0;
			double ft = 0;
			double ffa = 0;
			HSR_Ch4_Sc2_MotionsAndAccelerations_Fp_OKFatigueHorizontalWBM_Executed = true;
			// This branch scales by ffa instead of f_R, so it does not depend on the
			// production-and-storage flag.
			__retval = (assessment == RuleInterfaces.MELVENIX_RV5.AssessmentType.Fatigue && calc == RuleInterfaces.MELVENIX_RV5.fpEnum.HorizontalWBM && fT_OK(shipHM, rlsdef, out ft) && ffa_OK(out ffa));
			if (__retval)
			 { if (logEnabled) { _TrueLog(); }
				try
				{
					// With ft = 1 and L = 100 the bracket is 0.2 + 0.04 + 3 * 100e-5 = 0.243.
					fp = ffa * (0.2 + 0.04 * ft + (11 - 8 * ft) * shipHM.MainDimensions.L * Math.Pow(10, -5));
				}
				catch (System.Exception __action2) { _TrueActionExceptionLog(__action2); }
			 }
			 else if (!__retval) { if (logEnabled) { _FalseLog(); } __retval = false; } 
 
			if (logEnabled)
				rts.ExitPredicate(new string [] { "fp" }, new object [] { fp });
			return __retval;
		}

	}

}
