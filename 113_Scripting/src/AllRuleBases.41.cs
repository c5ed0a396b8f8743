/*
 * Rule predicates for steel coil loading, grab loading and bottom slamming: each computes one or
 * more loads, coefficients or minimum scantlings and returns a bool. They all share one shape.
 * Trace flags are read from the shared rts field, outputs are set to zero, the rule's _Executed
 * flag on the instance is set, an optional pre-action block runs, a condition is stored in
 * allSolutions, and the formulas then run inside a try/catch that logs and swallows exceptions.
 * GetK1 calls GetK2 and t_min_net_BottomSlamming calls alpha_p_ForePart_OK for their conditions,
 * while GetK3, GetN2 and GetLlp fall back to table lookups. Values pass between the other
 * predicates only through the callers' arguments.
 */
using System;
using System.Linq;
using System.Reflection;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using OBBEBEX.ShipRules.PanelCalcComponent;
using OBBEBEXShipModel = GALDALOR.Nauticus.Hull.Model;
using System.Diagnostics;

// Disable warnings of unused variables
#pragma warning disable 168 

namespace Scripting
{
	public partial class AllRuleBases
	{
#region RuleBase HSR_Ch4_Sc6_SteelCoil_SteelCoilsCoGM
		/* 
		 Predicate: Scripting.AllRuleBases.GetCoGsc
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool GetCoGsc(GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData theCompartment, GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue theLoad, out System.Double XGsc, out System.Double YGsc, out System.Double ZGsc)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			// Tracing happens only when rts is non-null and its service level is Debug, so with a
			// null rts every EnterPredicate, _TrueLog, _FalseLog and ExitPredicate call is
			// skipped.
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			// The trace entry records this method and its inputs by name; the outputs are reported
			// later through ExitPredicate, in the same name/value array layout.
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "theCompartment", "theLoad" }, new object[] { theCompartment, theLoad });
			// Each out parameter gets a value before any work, so all three are definitely
			// assigned on every path, including when the try block below throws part way.
			XGsc = default(System.Double);
			YGsc = default(System.Double);
			ZGsc = default(System.Double);
			// The executed flag is set before the calculation, so it reads true even if the
			// formulas later throw.
			HSR_Ch4_Sc6_SteelCoil_SteelCoilsCoGM_Executed = true;
			// The condition is set to true with no test, so the coordinates are always computed
			// and the method always returns true.
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// Both casts need theCompartment to be a CompartmentData. A null or a
					// different type throws, the catch logs it, and the outputs not yet assigned
					// stay 0.
					XGsc = ((OBBEBEXShipModel.CompartmentData)theCompartment).xCg;
					// YGsc is a quarter of the bounding breadth: a breadth of 32 gives 8.
					YGsc = ((OBBEBEXShipModel.CompartmentData)theCompartment).BoundingBreadth / ((double)(4));
					// ZGsc is MinZ divided by 1000, plus half of dsc scaled by 1 + (n1 - 1) *
					// sqrt(3) / 2. With MinZ 1500, dsc 2 and n1 2 this gives 1.5 + 1 * 1.866 =
					// 3.366; with n1 1 the scale factor is 1 and the result is 2.5.
					ZGsc = ((OBBEBEXShipModel.CompartmentData)theCompartment).MinZ / 1000d + theLoad.dsc / 2d * (1d + (theLoad.n1 - 1d) * System.Math.Sqrt(3d) / 2d);
				}
				catch (Exception _theException)
				{
					// The exception is only logged. The method still returns true, and outputs
					// keep whatever was assigned before the failure.
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "XGsc", "YGsc", "ZGsc" }, new object[] { XGsc, YGsc, ZGsc });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_SteelCoilsCoGM
#region RuleBase HSR_Ch4_Sc6_SteelCoil_FscHsStatN
		/* 
		 Predicate: Scripting.AllRuleBases.Fsc_hs_s
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool Fsc_hs_s(System.Double HopperAngle, System.Double Msc_hs, out System.Double Fsc_hs_s)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HopperAngle", "Msc_hs" }, new object[] { HopperAngle, Msc_hs });
			Fsc_hs_s = default(System.Double);
			// g is a local constant. It is given its value in the pre-action block, which runs
			// before the condition, so it is ready when the formula uses it.
			System.Double g = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_FscHsStatN_Executed = true;
			try
			{
				Fsc_hs_s = 0d;
				g = 9.81d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			// With no real condition, the static load is always computed and true is returned.
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// HopperAngle is in degrees and is turned into radians. For example, 60
					// degrees and Msc_hs 10 give 0.5 * 9.81 * 10 = 49.05, and near 90 degrees the
					// result falls toward zero.
					Fsc_hs_s = System.Math.Cos(HopperAngle * System.Math.PI / 180d) * g * Msc_hs;
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "Fsc_hs_s" }, new object[] { Fsc_hs_s });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_FscHsStatN
#region RuleBase HSR_Ch4_Sc6_SteelCoil_FscHsDynN
		/* 
		 Predicate: Scripting.AllRuleBases.Fsc_hs_d
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool Fsc_hs_d(System.Double Msc_hs, System.Double CYR, System.Double aR, System.Double R, System.Double HopperAngle, System.Double CYS, System.Double aSway, System.Double epsilon, System.Double YGsc, System.Double ZGsc, out System.Double Fsc_hs_d)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			// YGsc and ZGsc are the transverse and vertical coordinates that GetCoGsc produces
			// under the same names, and R is the reference height that the angle below is measured
			// from.
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Msc_hs", "CYR", "aR", "R", "HopperAngle", "CYS", "aSway", "epsilon", "YGsc", "ZGsc" }, new object[] { Msc_hs, CYR, aR, R, HopperAngle, CYS, aSway, epsilon, YGsc, ZGsc });
			Fsc_hs_d = default(System.Double);
			System.Double theta = default(System.Double);
			System.Double part1 = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_FscHsDynN_Executed = true;
			try
			{
				Fsc_hs_d = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// When ZGsc is at or above R, or within 1e-10 below it, the ratio below would
					// divide by zero or a negative number. theta is then fixed at 90 degrees, and
					// the hopper angle is not subtracted in this case.
					if (R - ZGsc < 0.0000000001d)
					{
						theta = System.Math.PI / 2d;
					}
					else
					{
						// The absolute ratio keeps the arctangent in [0, 90) degrees before the
						// hopper angle is taken off. For example, YGsc 8, R 20, ZGsc 12 give
						// atan(1) = 45 degrees, and with HopperAngle 30 theta is 15 degrees, so
						// sin(theta) is about 0.259.
						theta = System.Math.Abs(YGsc / (R - ZGsc));
						theta = System.Math.Atan(theta) - HopperAngle * System.Math.PI / 180d;
					}
					// part1 is the sway term, projected with sin(HopperAngle). It is subtracted
					// from the roll term, so the dynamic load can come out negative.
					part1 = CYS * aSway * System.Math.Sin(HopperAngle * System.Math.PI / 180d);
					// Continuing the example with CYR 1, aR 2, CYS 1, aSway 1, epsilon 1 and
					// Msc_hs 10: 10 * (0.518 - 0.5) is about 0.18. Negative results are kept here,
					// and only Fsc_ib_Total and Fsc_hs_Total clamp at zero.
					Fsc_hs_d = epsilon * Msc_hs * (CYR * aR * System.Math.Sin(theta) - part1);
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "Fsc_hs_d" }, new object[] { Fsc_hs_d });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_FscHsDynN
#region RuleBase HSR_Ch4_Sc6_SteelCoil_ARMS2
		/* 
		 Predicate: Scripting.AllRuleBases.GetaR
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool GetaR(System.Double YGsc, System.Double ZGsc, System.Double R, System.Double RollAmplitude, System.Double Tr, out System.Double aR)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "YGsc", "ZGsc", "R", "RollAmplitude", "Tr" }, new object[] { YGsc, ZGsc, R, RollAmplitude, Tr });
			aR = default(System.Double);
			System.Double omegar = default(System.Double);
			System.Double zgr = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_ARMS2_Executed = true;
			try
			{
				aR = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// omegar is the squared circular frequency (2π/Tr)². Tr 10 gives 0.628,
					// squared 0.395. A Tr of 0 does not throw for doubles; it yields infinity,
					// which carries into aR.
					omegar = 2d * System.Math.PI / Tr;
					omegar = System.Math.Pow(omegar, 2d);
					// zgr is the straight-line distance in the y-z plane from the point (0, R) to
					// the coil centre of gravity: YGsc 8 and R - ZGsc 6 give 10.
					zgr = System.Math.Pow(YGsc, 2d) + System.Math.Pow(R - ZGsc, 2d);
					zgr = System.Math.Sqrt(zgr);
					// RollAmplitude in degrees becomes radians and is multiplied by omegar and
					// zgr. For example, 20 degrees with the numbers above gives 0.349 * 0.395 *
					// 10, about 1.38.
					aR = RollAmplitude * System.Math.PI / 180d * omegar * zgr;
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "aR" }, new object[] { aR });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_ARMS2
#region RuleBase HSR_Ch4_Sc6_SteelCoil_FscIbTotalKN
		/* 
		 Predicate: Scripting.AllRuleBases.Fsc_ib_Total
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool Fsc_ib_Total(System.Double PitchAmplitude, System.Double RollAmplitude, System.Double CXG, System.Double CYG, System.Double FscIbS, System.Double FscIbD, out System.Double Fsc_ib)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "PitchAmplitude", "RollAmplitude", "CXG", "CYG", "FscIbS", "FscIbD" }, new object[] { PitchAmplitude, RollAmplitude, CXG, CYG, FscIbS, FscIbD });
			Fsc_ib = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_FscIbTotalKN_Executed = true;
			try
			{
				Fsc_ib = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// The static inner-bottom load is scaled by the cosines of the factored pitch
					// and roll angles in radians, and the dynamic load is added unscaled. With CXG
					// and CYG both 0 the cosines are 1, and the result is FscIbS + FscIbD.
					Fsc_ib = System.Math.Cos(CXG * PitchAmplitude * System.Math.PI / 180d) * System.Math.Cos(CYG * RollAmplitude * System.Math.PI / 180d) * FscIbS + FscIbD;
					// A negative sum is clamped to zero: static 100 plus dynamic -130 gives 0, not
					// -30.
					Fsc_ib = System.Math.Max(Fsc_ib, 0d);
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "Fsc_ib" }, new object[] { Fsc_ib });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_FscIbTotalKN
#region RuleBase HSR_Ch4_Sc6_SteelCoil_FscHsTotalKN
		/* 
		 Predicate: Scripting.AllRuleBases.Fsc_hs_Total
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool Fsc_hs_Total(System.Double HopperAngle, System.Double epsilon, System.Double PitchAmplitude, System.Double RollAmplitude, System.Double CXG, System.Double CYG, System.Double FscHsS, System.Double FscHsD, out System.Double Fsc_hs)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "HopperAngle", "epsilon", "PitchAmplitude", "RollAmplitude", "CXG", "CYG", "FscHsS", "FscHsD" }, new object[] { HopperAngle, epsilon, PitchAmplitude, RollAmplitude, CXG, CYG, FscHsS, FscHsD });
			Fsc_hs = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_FscHsTotalKN_Executed = true;
			try
			{
				Fsc_hs = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// The static hopper load is rescaled from the plain hopper angle to the hopper
					// angle plus epsilon * CYG * roll, and multiplied by the pitch cosine.
					// HopperAngle 45, epsilon 1, CYG 1, roll 15 and no pitch give cos 60 / cos 45,
					// about 0.707 of FscHsS. The division by cos(HopperAngle) makes the factor
					// grow sharply as the angle nears 90 degrees.
					Fsc_hs = System.Math.Cos(HopperAngle * System.Math.PI / 180d + epsilon * CYG * RollAmplitude * System.Math.PI / 180d) * System.Math.Cos(CXG * PitchAmplitude * System.Math.PI / 180d) / System.Math.Cos(HopperAngle * System.Math.PI / 180d) * FscHsS + FscHsD;
					// As for the inner bottom, a negative total becomes zero.
					Fsc_hs = System.Math.Max(Fsc_hs, 0d);
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "Fsc_hs" }, new object[] { Fsc_hs });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_FscHsTotalKN
#region RuleBase HSR_Ch4_Sc6_SteelCoil_CoefficientK3
		/* 
		 Predicate: Scripting.AllRuleBases.GetK3
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool GetK3(System.Double l_bdg, System.Int32 n2, System.Double Llp, out System.Double K3)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "l_bdg", "n2", "Llp" }, new object[] { l_bdg, n2, Llp });
			K3 = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_CoefficientK3_Executed = true;
			try
			{
				K3 = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// Above ten load points K3 has the closed form two thirds of l_bdg (l_bdg 3
					// gives 2). For ten or fewer, including zero or negative n2, the value comes
					// from Tbl_K3, which is the only place Llp is used here.
					if (n2 > 10)
					{
						K3 = 2d * l_bdg / 3d;
					}
					else
					{
						// K3 becomes whatever Tbl_K3 writes to its out argument. If the lookup
						// throws, K3 keeps its pre-action value of 0.
						Tbl_K3(l_bdg, n2, Llp, out K3);
					}
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "K3" }, new object[] { K3 });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_CoefficientK3
#region RuleBase HSR_Ch4_Sc6_SteelCoil_CoefficientK1
		/* 
		 Predicate: Scripting.AllRuleBases.GetK1
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool GetK1(System.Double floorSpacing, System.Double s, System.Double Llp, out System.Double K1)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "floorSpacing", "s", "Llp" }, new object[] { floorSpacing, s, Llp });
			K1 = default(System.Double);
			System.Double denominator = default(System.Double);
			System.Double numerator = default(System.Double);
			System.Double L = default(System.Double);
			System.Double K2 = default(System.Double);
			System.Double Sw = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_CoefficientK1_Executed = true;
			try
			{
				K1 = 0d;
				// L is floorSpacing under another name; it is assigned in the pre-action block so
				// the formulas below can use it.
				L = floorSpacing;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			// K1's condition is the result of GetK2, which needs floorSpacing and s above zero.
			// When GetK2 returns false, K1 stays 0 and this method returns false. The K2 it
			// returns feeds the numerator and the denominator.
			allSolutions = GetK2(floorSpacing, s, Llp, out K2);
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// s is divided by 1000 before being combined with L, and GetK2 makes the same
					// conversion, so both methods use the same Sw.
					Sw = s / 1000d;
					// Worked with s 800 (Sw 0.8), L 2, Llp 2 and K2 about 1.178: 1.7 * 0.8 * 2 *
					// 1.178 = 3.204, minus 0.73 * 0.942² = 0.648, minus (2 - 2)² = 0, gives a
					// numerator of about 2.556.
					numerator = 1.7 * Sw * L * K2 - 0.73 * System.Math.Pow(Sw * K2, 2) - System.Math.Pow(L - Llp, 2);
					// Same example: 2 * 2 * (1.6 + 4.712) is about 25.25. An Llp of 0 makes this
					// zero, and the division then gives infinity or NaN instead of an exception.
					denominator = 2 * Llp * (2 * Sw + 2 * L * K2);
					// 2.556 / 25.25 is about 0.101, so K1 is about 0.318. A negative numerator
					// makes Math.Sqrt return NaN silently, and the catch is not reached.
					K1 = System.Math.Sqrt(numerator / denominator);
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "K1" }, new object[] { K1 });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_CoefficientK1
#region RuleBase HSR_Ch4_Sc6_SteelCoil_CoefficientK2
		/* 
		 Predicate: Scripting.AllRuleBases.GetK2
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool GetK2(System.Double floorSpacing, System.Double s, System.Double Llp, out System.Double K2)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "floorSpacing", "s", "Llp" }, new object[] { floorSpacing, s, Llp });
			K2 = default(System.Double);
			System.Double inRoot = default(System.Double);
			System.Double L = default(System.Double);
			System.Double Sw = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_CoefficientK2_Executed = true;
			try
			{
				K2 = 0d;
				L = floorSpacing;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			// Both L and s must be strictly positive, because the formula divides by L and by Sw.
			// Zero or negative inputs return false and leave K2 at 0.
			allSolutions = L > 0d && s > 0d;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					Sw = s / 1000d;
					// Llp enters only through (1 - Llp/L)², so that middle term vanishes when Llp
					// equals L. With Sw 0.8 and L 2 that leaves 0.4² + 2.33 = 2.49.
					inRoot = System.Math.Pow(Sw / L, 2) + 1.37 * System.Math.Pow(L / Sw, 2) * System.Math.Pow((1 - Llp / L), 2) + 2.33;
					// sqrt(2.49) - 0.4 is about 1.178, the K2 value used in the GetK1 example.
					K2 = System.Math.Sqrt(inRoot) - Sw / L;
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "K2" }, new object[] { K2 });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_CoefficientK2
#region RuleBase HSR_Ch4_Sc6_SteelCoil_N2LoadPoints
		/* 
		 Predicate: Scripting.AllRuleBases.GetN2
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool GetN2(System.Boolean isPlate, System.Int32 n3, System.Double length_steelcoil, System.Double floorSpacing, System.Double l, System.Boolean betweenFloors, out System.Int32 n2)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isPlate", "n3", "length_steelcoil", "floorSpacing", "l", "betweenFloors" }, new object[] { isPlate, n3, length_steelcoil, floorSpacing, l, betweenFloors });
			n2 = default(System.Int32);
			System.Double s = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_N2LoadPoints_Executed = true;
			try
			{
				n2 = 0;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			// A coil length above zero is required even when betweenFloors skips the division.
			// Otherwise n2 stays 0 and the method returns false.
			allSolutions = length_steelcoil > 0;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// Between floors the load point count is taken straight from n3, and no table
					// is used.
					if (betweenFloors)
					{
						n2 = n3;
					}
					else
					{
						// s here is a local ratio of floor spacing to coil length, not a spacing.
						// For example, 2.4 / 1.2 gives 2, which Tbl_n2 uses together with n3 to
						// set n2.
						s = floorSpacing / length_steelcoil;
						Tbl_n2(n3, s, out n2);
					}
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "n2" }, new object[] { n2 });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_N2LoadPoints
#region RuleBase HSR_Ch4_Sc6_SteelCoil_LlpDunnageDistance
		/* 
		 Predicate: Scripting.AllRuleBases.GetLlp
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool GetLlp(System.Double Bdun, System.Double lsc, System.Int32 n2, System.Int32 n3, System.Double l_lp, System.Double l, System.Boolean isBetweenFloors, out System.Double Llp)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Bdun", "lsc", "n2", "n3", "l_lp", "l", "isBetweenFloors" }, new object[] { Bdun, lsc, n2, n3, l_lp, l, isBetweenFloors });
			Llp = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_LlpDunnageDistance_Executed = true;
			try
			{
				Llp = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			// lsc must be above zero on both branches, although only the table branch uses it.
			allSolutions = lsc > 0d;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// Between floors the distance is the caller's l_lp as it is. Otherwise
					// Tbl_Dunnage_Llp looks it up from n2, n3, lsc and Bdun.
					if (isBetweenFloors)
					{
						Llp = l_lp;
					}
					else
					{
						Tbl_Dunnage_Llp(n2, n3, lsc, Bdun, out Llp);
					}
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "Llp" }, new object[] { Llp });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_LlpDunnageDistance
#region RuleBase HSR_Ch4_Sc6_SteelCoil_T_Net_Min_Coil_OKMinNetPlateThicknessSteelCoil
		/* 
		 Predicate: Scripting.AllRuleBases.t_net_min_coil_OK
		 Execution: Return at most one solution
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool t_net_min_coil_OK(System.Double K1, System.Double Fsc, System.Double C_a, System.Double R_eH, out System.Double t)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "K1", "Fsc", "C_a", "R_eH" }, new object[] { K1, Fsc, C_a, R_eH });
			t = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_T_Net_Min_Coil_OKMinNetPlateThicknessSteelCoil_Executed = true;
			// No pre-action block runs here, so t stays at its default 0 if the formula throws.
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// Fsc is multiplied by 1000 before dividing by C_a * R_eH. K1 0.318, Fsc 100,
					// C_a 1 and R_eH 235 give sqrt(425.5), about 20.6, so t is about 6.56. A zero
					// C_a or R_eH gives infinity, or NaN when Fsc is also zero, with no exception.
					t = K1 * System.Math.Sqrt((Fsc * 1000d) / (C_a * R_eH));
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "t" }, new object[] { t });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_T_Net_Min_Coil_OKMinNetPlateThicknessSteelCoil
#region RuleBase HSR_Ch4_Sc6_SteelCoil_C_T_SteelCoil_OKPermissibleShearStressCoefficient
		/* 
		 Predicate: Scripting.AllRuleBases.C_t_SteelCoil_OK
		 Execution: Return at most one solution
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool C_t_SteelCoil_OK(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, out System.Double C_t)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "AC" }, new object[] { AC });
			C_t = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_C_T_SteelCoil_OKPermissibleShearStressCoefficient_Executed = true;
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// Every acceptance criteria set gets 0.85 except MaximumAllowable, which
					// raises the coefficient to 1.0.
					C_t = 0.85;
					if (AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.MaximumAllowable)
					{
						C_t = 1.0d;
					}
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "C_t" }, new object[] { C_t });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_C_T_SteelCoil_OKPermissibleShearStressCoefficient
#region RuleBase HSR_Ch4_Sc6_SteelCoil_T_W_Min_Coil_OKMinNetWebThicknessSteelCoil
		/* 
		 Predicate: Scripting.AllRuleBases.t_w_min_coil_OK
		 Execution: Return at most one solution
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool t_w_min_coil_OK(System.Double Fsc, System.Double d_shr, System.Double C_t, System.Double tau_eH, out System.Double t_w_min_ye)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Fsc", "d_shr", "C_t", "tau_eH" }, new object[] { Fsc, d_shr, C_t, tau_eH });
			t_w_min_ye = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_T_W_Min_Coil_OKMinNetWebThicknessSteelCoil_Executed = true;
			try
			{
				t_w_min_ye = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// Fsc 100, d_shr 500, C_t 0.85 and tau_eH 135.7 give 0.5 * 100 / 57672 * 1000,
					// about 0.867. The result is inversely proportional to each factor in the
					// divisor.
					t_w_min_ye = 0.5 * Fsc / (d_shr * C_t * tau_eH) * 1000;
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "t_w_min_ye" }, new object[] { t_w_min_ye });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_T_W_Min_Coil_OKMinNetWebThicknessSteelCoil
#region RuleBase HSR_Ch4_Sc6_SteelCoil_Z_Min_Net_Coil_OKMinNetStiffenerSectionModulusSteelCoil
		/* 
		 Predicate: Scripting.AllRuleBases.Z_min_net_coil_OK
		 Execution: Return at most one solution
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool Z_min_net_coil_OK(System.Double Fsc, System.Double K3, System.Double C_s, System.Double R_eH, out System.Double Z_min)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Fsc", "K3", "C_s", "R_eH" }, new object[] { Fsc, K3, C_s, R_eH });
			Z_min = default(System.Double);
			HSR_Ch4_Sc6_SteelCoil_Z_Min_Net_Coil_OKMinNetStiffenerSectionModulusSteelCoil_Executed = true;
			try
			{
				Z_min = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// K3 comes from GetK3. K3 2, Fsc 100, C_s 0.85 and R_eH 235 give 200000 /
					// 1598, about 125.2.
					Z_min = K3 * Fsc * 1000 / (8 * C_s * R_eH);
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "Z_min" }, new object[] { Z_min });
			return allSolutions;
		}
#endregion // HSR_Ch4_Sc6_SteelCoil_Z_Min_Net_Coil_OKMinNetStiffenerSectionModulusSteelCoil
#region RuleBase HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_InnerBottomPlates_OK
		/* 
		 Predicate: Scripting.AllRuleBases.t_net_Grab_InnerBottomPlates_OK
		 Execution: Return at most one solution
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool t_net_Grab_InnerBottomPlates_OK(System.Double Mgr, System.Double s, System.Double k, out System.Double t_net)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Mgr", "s", "k" }, new object[] { Mgr, s, k });
			t_net = default(System.Double);
			HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_InnerBottomPlates_OK_Executed = true;
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// The mass term is normalised so that an Mgr of 20 gives a factor of 1: s 800,
					// k 1 and Mgr 20 give 0.62 * 28.28, about 17.5. Mgr 35 raises the factor to
					// 1.75^0.25, about 1.15, and a negative Mgr makes Math.Pow return NaN.
					t_net = 0.62 * System.Math.Sqrt(s * k) * System.Math.Pow(Mgr / 20d, 0.25d);
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "t_net" }, new object[] { t_net });
			return allSolutions;
		}
#endregion // HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_InnerBottomPlates_OK
#region RuleBase HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_SidePlates_OK
		/* 
		 Predicate: Scripting.AllRuleBases.t_net_Grab_SidePlates_OK
		 Execution: Return at most one solution
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool t_net_Grab_SidePlates_OK(System.Double Mgr, System.Double s, System.Double k, out System.Double t_net)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "Mgr", "s", "k" }, new object[] { Mgr, s, k });
			t_net = default(System.Double);
			HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_SidePlates_OK_Executed = true;
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// The formula is the same as for the inner bottom, with 0.55 instead of 0.62.
					// The same inputs therefore give about 0.887 of the inner-bottom value: 15.6
					// for s 800, k 1 and Mgr 20.
					t_net = 0.55 * System.Math.Sqrt(s * k) * System.Math.Pow(Mgr/20.0, 0.25d);
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "t_net" }, new object[] { t_net });
			return allSolutions;
		}
#endregion // HSR_Pt2_Ch1_Sec6_Grab_T_Net_Grab_SidePlates_OK
#region RuleBase HSR_Pt2_Ch1_Sec6_Grab_MinimumGrabWeight_OK
		/* 
		 Predicate: Scripting.AllRuleBases.MinimumGrabWeight_OK
		 Execution: Return at most one solution
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = ""
		  ReferencesText = @""
		 }
		*/
		public bool MinimumGrabWeight_OK(GALDALOR.Nauticus.Hull.Model.Ship ship, out System.Double minWeightTon)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "ship" }, new object[] { ship });
			minWeightTon = default(System.Double);
			HSR_Pt2_Ch1_Sec6_Grab_MinimumGrabWeight_OK_Executed = true;
			try
			{
				minWeightTon = 0d;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			// The condition is unconditionally true, so the method returns true even when no
			// weight applies and minWeightTon stays 0.
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// A weight is set only for the two HSR Part 1 bulk carrier rule bases; any
					// other basis leaves 0. A null ship, or null ApplicableRules or
					// MainDimensions, throws into the catch, which also leaves 0.
					if(ship.ApplicableRules.Bulkcarrier == GALDALOR.Nauticus.Hull.Model.ApplicableRuleBases.BulkCarrierHSRPart1 || ship.ApplicableRules.Bulkcarrier == GALDALOR.Nauticus.Hull.Model.ApplicableRuleBases.BulkCarrierHSRPart1LR)
					{
						//(Pt1) Ch. 2, Sec.2 General instructions, 1.1 Loading of liquids in cargo spaces 
						if(ship.MainDimensions.L >= 250d)
						{
							// The brackets are checked from the top down and each lower bound is
							// inclusive: L 250 or more gives 35, L from 200 up to but not
							// including 250 gives 30 (L 225 gives 30), and anything below 200
							// gives 20.
							minWeightTon = 35d;
						}
						else if(ship.MainDimensions.L >= 200d)
						{
							minWeightTon = 30d;
						}
						else
						{
							minWeightTon = 20d;
						}
						
						//(Ch. 4 in HSR) Grab, Pt.2 Ch. 1 Dry cargoes, Sec) 6, 5.1 Minimum grab opening weight for Item (s),
						//(s) ore carriers, bulk carriers of all types, as specified in (Pt.1 Ch. 2) Sec. 2, Table 1, Item 13, column (d)
					}
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "minWeightTon" }, new object[] { minWeightTon });
			return allSolutions;
		}
#endregion // HSR_Pt2_Ch1_Sec6_Grab_MinimumGrabWeight_OK
#region RuleBase HSR_Pt1_Ch10_Sec1_BottomSlamming_IsBottomSlammingApplicable
		/* 
		 Predicate: Scripting.AllRuleBases.isBottomSlammingApplicable
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName = "Bottom/bow slamming loads"
		  ReferencesText = @"
		
		· Pt.1 Ch.10 Other Considerations, Sec.1 Bow and Bottom Slamming, 
		    1   Bottom slamming load implementation
		    
		  · depending on whether non-critical or critical cargo hold condition
			 the slamming load P_SL includes a factor Cd accounting for 
			   -Deck Cargoes                            A
			   -Cargo Holds Empty                       B
			- partially loaded conditions with 0.4 draft
			- ballast conditions with 0.4 draft
			- ore                                       A
			- ballast with 0.4 T draft                  C
		  hence there are differences between U- and D-factors, and also E,F,G-factor in relation
		  to the Ballast limiting draft
		 "
		 }
		*/
		public bool isBottomSlammingApplicable(GALDALOR.Nauticus.Hull.Model.Ship ship, System.Double XPositionInmm)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "ship", "XPositionInmm" }, new object[] { ship, XPositionInmm });
			HSR_Pt1_Ch10_Sec1_BottomSlamming_IsBottomSlammingApplicable_Executed = true;
			// All four terms must hold: both forward drafts positive, the position (converted from
			// millimetres by dividing by 1000) forward of Lbp - 0.3 * L, and at least one draft
			// below 0.045 * L. With L and Lbp both 200, X must exceed 140000 mm and a draft of 6
			// is below 9. There is no try/catch, so a null ship or sub-object throws to the caller
			// after the executed flag is set.
			allSolutions = ship.GeneralShipData.T_Fe > 0 && ship.GeneralShipData.T_Ff > 0 && XPositionInmm / 1000d > (ship.MainDimensions.Lbp - 0.3 * ship.MainDimensions.L) && (ship.GeneralShipData.T_Fe < 0.045 * ship.MainDimensions.L || ship.GeneralShipData.T_Ff < 0.045 * ship.MainDimensions.L);
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			// This predicate has no outputs, so the trace exit gets empty arrays and the bool is
			// the whole result.
			if (doTrace) rts.ExitPredicate(new string[] {  }, new object[] {  });
			return allSolutions;
		}
#endregion // HSR_Pt1_Ch10_Sec1_BottomSlamming_IsBottomSlammingApplicable
#region RuleBase HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Min_Net_BottomSlamming
		/* 
		 Predicate: Scripting.AllRuleBases.t_min_net_BottomSlamming
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName =""
		  ReferencesText = @""
		 }
		*/
		public bool t_min_net_BottomSlamming(System.Double P_SL, System.Double s, System.Double l_epp, System.Double ReH, out System.Double alpha_p, out System.Double Ca, out System.Double Cd, out System.Double t_min_net)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "P_SL", "s", "l_epp", "ReH" }, new object[] { P_SL, s, l_epp, ReH });
			alpha_p = default(System.Double);
			Ca = default(System.Double);
			Cd = default(System.Double);
			t_min_net = default(System.Double);
			HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Min_Net_BottomSlamming_Executed = true;
			try
			{
				// Cd and Ca are fixed constants, not inputs. They are outputs so that callers and
				// the trace can see the values used in the thickness formula.
				Cd = 1.3;
				Ca = 1.0;
			}
			catch (Exception _theException)
			{
				_PreActionExceptionLog(_theException);
			}
			// The condition delegates to alpha_p_ForePart_OK, which returns true and fills
			// alpha_p. The thickness is computed only after alpha_p is known.
			allSolutions = alpha_p_ForePart_OK(s, l_epp, out alpha_p);
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// t = 0.0158 * alpha_p * s * sqrt(P_SL / (Cd * Ca * ReH)). For example,
					// alpha_p = 1, s = 800, P_SL = 500 and ReH = 235 give 0.0158 * 800 * 1.279,
					// which is about 16.2.
					t_min_net = 0.0158 * alpha_p * s * System.Math.Sqrt(P_SL / (Cd * Ca * ReH));
				}
				catch (Exception _theException)
				{
					// A thrown exception leaves t_min_net at 0, while alpha_p, Ca and Cd keep
					// their already assigned values.
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			// All four outputs are reported, including the two constants set in the pre-action
			// block.
			if (doTrace) rts.ExitPredicate(new string[] { "alpha_p", "Ca", "Cd", "t_min_net" }, new object[] { alpha_p, Ca, Cd, t_min_net });
			return allSolutions;
		}
#endregion // HSR_Pt1_Ch10_Sec1_BottomSlamming_T_Min_Net_BottomSlamming
#region RuleBase HSR_Pt1_Ch10_Sec1_BottomSlamming_Alpha_P_ForePart_OKCorrectionFactorForPanelAspectRatio
		/* 
		 Predicate: Scripting.AllRuleBases.alpha_p_ForePart_OK
		 Execution: Return all solutions
		 Documentation: RuleInterfaces.Documentation {
		  RuleName =""
		  ReferencesText = @""
		 }
		*/
		public bool alpha_p_ForePart_OK(System.Double s, System.Double l_epp, out System.Double alpha_p)
		{
			bool allSolutions = false;
			bool exhaustiveEval = (rts != null && rts.ExhaustiveEvaluation == true);
			bool doTrace = (rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Debug);
			if (doTrace) rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "s", "l_epp" }, new object[] { s, l_epp });
			alpha_p = default(System.Double);
			HSR_Pt1_Ch10_Sec1_BottomSlamming_Alpha_P_ForePart_OKCorrectionFactorForPanelAspectRatio_Executed = true;
			// The factor is computed for any input, and the method returns true without a range
			// check on s or l_epp.
			allSolutions = true;
			if (allSolutions )
			{
				if (doTrace) _TrueLog();
				try
				{
					// s 800 and l_epp 2 give 1.2 - 800 / 4200, about 1.010. s 800 and l_epp 0.5
					// give 1.2 - 0.762, about 0.438. An l_epp of 0 makes the fraction infinite, so
					// the result is negative infinity.
					alpha_p = 1.2 - s / (2100 * l_epp);
					// Only the upper end is capped: 1.010 becomes 1.0, and smaller values,
					// including negative ones, pass through unchanged into the slamming thickness.
					alpha_p = System.Math.Min(alpha_p, 1.0d);
				}
				catch (Exception _theException)
				{
					_TrueActionExceptionLog(_theException);
				}
			}
			else if (allSolutions == false)
			{
				if (doTrace) _FalseLog();
				allSolutions = false;
			}
			if (doTrace) rts.ExitPredicate(new string[] { "alpha_p" }, new object[] { alpha_p });
			return allSolutions;
		}
#endregion // HSR_Pt1_Ch10_Sec1_BottomSlamming_Alpha_P_ForePart_OKCorrectionFactorForPanelAspectRatio
	}
}
