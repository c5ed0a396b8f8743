using System;
using System.Linq;
using System.Reflection;

using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Rules.Tasks.Runtime;

using GALDALOR.Brix.Units;
using GALDALOR.ShipRules.Library;

using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

using GALDALOR.Nauticus.Hull.Component.CrossSection;

using GALDALOR.Nauticus.Hull.Component.HullGirder;

using GALDALOR.Common.MessageHandler;

using RuleInterfaces.MELVENIX_RV5;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using OBBEBEX.ShipRules.PanelCalcComponent;

namespace Scripting
{
	public partial class AllRuleBases
	{
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		public bool C_fT_HSM_HSA_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double C_fT)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","rlsdef"}, new object[]{shipHM, rlsdef});
			}
			C_fT = 0.0;
			double Cb = 0.0;
			double fT = 0.0;
			// This flag is set before the inputs are checked, so it records the attempt even when
			// the conclusion is false.
			HSR_Ch4_Sc5_ExternalPressure_C_FT_HSM_HSA_OKCorrectionFactorHSMandHSA_Executed = true;
			// The && chain short-circuits, so fT_OK runs only when Cb_OK succeeds. On failure C_fT
			// stays 0.
			conclusion = Cb_OK(shipHM, out Cb) && fT_OK(shipHM, rlsdef, out fT);
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				// An exception here is logged, but the conclusion stays true, so C_fT can come
				// back as 0 with a true result. The same holds for every formula block in this
				// file.
				try
				{
					// Example: fT 1 and Cb 0.8 give 1 + 0.5 - 0.5 * 0.8 = 1.1. At fT = 2/7 the Cb
					// term vanishes and C_fT is fT + 0.5.
					C_fT = fT + 0.5 - (0.7 * fT -0.2) * Cb;
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"C_fT"}, new object[]{C_fT});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		private bool SetWaterLinePosition_OK(double yl_in, RLOAD_SCENARIO rlsdef, out double yl, out double zl)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"yl_in","rlsdef"}, new object[]{yl_in, rlsdef});
			}
			yl = 0.0;
			zl = 0.0;
			double Tlci = 0.0;
			double Bx = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_SetWaterLinePosition_OK_Executed = true;
			conclusion = Bx_OK(rlsdef, out Bx) && Tlci_OK(rlsdef, out Tlci);
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// Zero counts as the positive side, so a point with yl_in 0 is placed at
					// +Bx/2.
					if(yl_in >= 0.0)
					{
						// Scaled by 1000, the same scale as zl. Example: Bx 20 gives yl of 10000,
						// or -10000 for a negative yl_in.
						yl = Bx / 2.0 * 1000.0;
					}
					else
					{
						yl = -Bx / 2.0 * 1000;
					}
					zl = Tlci * 1000.0;
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"yl","zl"}, new object[]{yl, zl});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		private bool C_x_OK(Ship shipHM, double x_dist, out double C_x)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","x_dist"}, new object[]{shipHM, x_dist});
			}
			C_x = 0.0;
			double x = 0.0;
			double L = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_C_X_OKCoeff_ForGirthDistr_ForHSMAndHSA_Executed = true;
			try
			{
				// If this read throws, L stays 0. Double division by zero does not throw, so C_x
				// becomes non-finite instead of reaching the catch.
				L = shipHM.MainDimensions.L;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			conclusion = x_OK(shipHM, x_dist, out x);
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// C_x peaks at 1.5 at x = 0.5L and falls linearly to 1.0 at x = 0 and x = L.
					// Example: L 100 and x 20 give 1.5 - 30/100 = 1.2.
					C_x = 1.5 - Math.Abs(x - 0.5 * L) / L;
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"C_x"}, new object[]{C_x});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		private bool dOfCh4Sc5ExposedDeck_OK(Ship shipHM, out double d)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM"}, new object[]{shipHM});
			}
			d = 0.0;
			double L = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_DOfCh4Sc5ExposedDeck_OK_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			// There is no precondition, so d is always produced. If the read of L failed, L is 0
			// and the first branch gives -1.
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					if(L < 150.0)
					{
						// At L = 150 the subtracted term is zero, so this branch meets the next
						// one. Example: L 100 gives 10 * e^(-1/3) - (1 - 0.444), about 7.165 -
						// 0.556 = 6.61.
						d = L / 10.0 * Math.Pow(Math.E, -L / 300.0) - (1.0 - Math.Pow(L / 150.0, 2.0));
					}
					else if(L < 300.0)
					{
						d = L / 10.0 * Math.Pow(Math.E, -L / 300.0);
					}
					else
					{
						// At L = 300 the middle branch gives 30 * e^-1, about 11.036, so this
						// fixed value keeps d nearly continuous and constant beyond that length.
						d = 11.03;
					}
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"d"}, new object[]{d});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		private bool IsDeckhouseEndBulkhead_OK(MEnumLevel1 level1Pos, MEnumLevel2 level2Pos)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"level1Pos","level2Pos"}, new object[]{level1Pos, level2Pos});
			}
			HSR_Ch4_Sc5_ExternalPressure_IsDeckhouseEndBulkhead_OK_Executed = true;
			// This is true only for a forward or aft bulkhead with level-2 position LEVEL2_NONE;
			// any other level-2 position makes it false.
			conclusion = (level1Pos == MEnumLevel1.LEVEL1_FORWARD_BULKHEAD || level1Pos == MEnumLevel1.LEVEL1_AFT_BULKHEAD) && level2Pos == MEnumLevel2.LEVEL2_NONE;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{}, new object[]{});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		private bool ka1_OSA_OK(double fxl, double fT, double fyb, out double ka1)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"fxl","fT","fyb"}, new object[]{fxl, fT, fyb});
			}
			ka1 = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Ka1_OSA_OKOSA_Executed = true;
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// The sine is 1 at fxl 0.275 and -1 at fxl 0.7. Example: with fT 1 and fyb 1,
					// ka1 is 1 + 0.2 * 1.09 = 1.218 at fxl 0.275 and 1 - 0.2 * 0.91 = 0.818 at fxl
					// 0.7. ka1 is 1 whenever fT is 2 or fyb is 0.
					ka1 = 1.0 + 0.2 * (2.0 - fT) * fyb * (Math.Sin(Math.PI * (0.5 + (fxl - 0.275) / 0.425)) + 0.09);
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"ka1"}, new object[]{ka1});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		private bool ka2_OSA_OK(double fxl, double fT, double fyb, out double ka2)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"fxl","fT","fyb"}, new object[]{fxl, fT, fyb});
			}
			ka2 = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Ka2_OSA_OKOSA_Executed = true;
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// ka2 is 1 when fT is 0.75 or fyb is 0. It is also 1 at fxl 0.5, where the
					// sine is zero, and at fxl 0.75, where the linear term is zero. Example: fT 1,
					// fyb 1 and fxl 0.65 give 1 - 2 * 0.25 * 0.5 * 1 = 0.75.
					ka2 = 1.0 - 2.0 * (fT - 0.75) * fyb * (3.75 - 5.0 * fxl) * Math.Sin(Math.PI * (10.0 * fxl - 5.0) / 3.0);
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"ka2"}, new object[]{ka2});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		public bool corr_BSR_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double corr)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","rlsdef"}, new object[]{shipHM, rlsdef});
			}
			corr = 0.0;
			double L = 0.0;
			double GM = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Corr_BSR_OKCorrectionFactorBSR_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
				GM = rlsdef.GM;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			// This is always true, so corr is computed even if L or GM could not be read.
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// Example: GM 2 and L 160 give (0.22 + 1.1 * 0.607) / (1 - 0.135), about 0.887
					// / 0.865 = 1.03. A GM of exactly 0 makes e^(-1/GM) equal 0 in double
					// arithmetic, leaving 0.22 in the numerator.
					corr = (0.22 + 1.1 * Math.Pow(Math.E, -1.0 / GM)) / (1.0 - Math.Pow(Math.E, -L / 80.0));
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"corr"}, new object[]{corr});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		public bool corr_OST_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, out double corr)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","rlsdef"}, new object[]{shipHM, rlsdef});
			}
			corr = 0.0;
			double L2 = 0.0;
			double fT = 0.0;
			double L = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Corr_OST_OKCorrectionFactorOST_Executed = true;
			try
			{
				L = shipHM.MainDimensions.L;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			conclusion = L2_OK(shipHM, out L2) && fT_OK(shipHM, rlsdef, out fT);
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// The branch tests L, while the length term uses L2 from L2_OK. Example: fT 1
					// and L2 110 give 0.85 * (1 + 1.55 * 40 / 80), about 1.509.
					if(L <= 150.0)
					{
						corr = (1.15 - 0.3 * fT) * (1.0 + (fT + 0.55) * (150.0 - L2) / 80.0);
					}
					else
					{
						// Above 150 the length term drops out, leaving 0.85 for fT 1. The two
						// branches meet at L 150 only when L2 also equals 150.
						corr = 1.15 - 0.3 * fT;
					}
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"corr"}, new object[]{corr});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		public bool SetPlateRecessVariables_OK(PrEPP prEPP, HSRDesignLoadsType HSRDesignLoads)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"prEPP","HSRDesignLoads"}, new object[]{prEPP, HSRDesignLoads});
			}
			HSR_Ch4_Sc5_ExternalPressure_SetPlateRecessVariables_OKGreenSeaPressure_Executed = true;
			// HSRDesignLoads is written in place, so the recess values are reset first. Otherwise
			// a recess set by an earlier call would carry over to an element that has none.
			try
			{
				HSRDesignLoads.isRecessUppDeck = false;
				HSRDesignLoads.yRecessUppDeck = 0.0;
				HSRDesignLoads.isRecessLowDeck = false;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					if(prEPP.IsRecessUppDeck)
					{
						HSRDesignLoads.isRecessUppDeck = true;
						// Only the upper-deck recess carries a y position; the lower-deck recess
						// is a flag alone.
						HSRDesignLoads.yRecessUppDeck = prEPP.YRecessUppDeck;
					}
					if(prEPP.IsRecessLowDeck)
					{
						HSRDesignLoads.isRecessLowDeck = true;
					}
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{}, new object[]{});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		public bool SetStiffenerRecessVariables_OK(PrStiffener prStiffener, HSRDesignLoadsType HSRDesignLoads)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"prStiffener","HSRDesignLoads"}, new object[]{prStiffener, HSRDesignLoads});
			}
			HSR_Ch4_Sc5_ExternalPressure_SetStiffenerRecessVariables_OKGreenSeaPressure_Executed = true;
			try
			{
				// This is the same reset as for plates, so no earlier recess carries over.
				HSRDesignLoads.isRecessUppDeck = false;
				HSRDesignLoads.yRecessUppDeck = 0.0;
				HSRDesignLoads.isRecessLowDeck = false;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					if(prStiffener.IsRecessUppDeck)
					{
						HSRDesignLoads.isRecessUppDeck = true;
						HSRDesignLoads.yRecessUppDeck = prStiffener.YRecessUppDeck;
					}
					if(prStiffener.IsRecessLowDeck)
					{
						HSRDesignLoads.isRecessLowDeck = true;
					}
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{}, new object[]{});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.37.cs
		public bool SetTrvStiffenerRecessVariables_OK(IPcStiffenerSpan pcStiffenerSpan, HSRDesignLoadsType HSRDesignLoads)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"pcStiffenerSpan","HSRDesignLoads"}, new object[]{pcStiffenerSpan, HSRDesignLoads});
			}
			HSR_Ch4_Sc5_ExternalPressure_SetTrvStiffenerRecessVariables_OKGreenSeaPressure_Executed = true;
			try
			{
				// This is the same reset as for plates, so no earlier recess carries over.
				HSRDesignLoads.isRecessUppDeck = false;
				HSRDesignLoads.yRecessUppDeck = 0.0;
				HSRDesignLoads.isRecessLowDeck = false;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					if(pcStiffenerSpan.IsRecessUppDeck)
					{
						HSRDesignLoads.isRecessUppDeck = true;
						HSRDesignLoads.yRecessUppDeck = pcStiffenerSpan.YRecessUppDeck;
					}
					if(pcStiffenerSpan.IsRecessLowDeck)
					{
						HSRDesignLoads.isRecessLowDeck = true;
					}
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{}, new object[]{});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public bool IsExposedDeckRet_OK(MEnumLevel1 level1Pos, out bool isExposed)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"level1Pos"}, new object[]{level1Pos});
			}
			isExposed = false;
			HSR_Ch4_Sc5_ExternalPressure_IsExposedDeckRet_OK_Executed = true;
			try
			{
				isExposed = false;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			// The out value mirrors the returned conclusion, and both are false when
			// IsExposedDeck_OK is false.
			conclusion = IsExposedDeck_OK(level1Pos);
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					isExposed = true;
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"isExposed"}, new object[]{isExposed});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public bool pMoonpoolPressure_OK(Ship shipHM, HSRCommonType HSRCommon, double x_dist, double zl, double zmax, RLOAD_SCENARIO rlsdef, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double p, out double pStatic, out double pDynamic)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","HSRCommon","x_dist","zl","zmax","rlsdef","HSRDesignLoads","assessment"}, new object[]{shipHM, HSRCommon, x_dist, zl, zmax, rlsdef, HSRDesignLoads, assessment});
			}
			p = 0.0;
			pStatic = 0.0;
			pDynamic = 0.0;
			double pW_IACS = 0.0;
			double Tlci = 0.0;
			double ps = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_PMoonpoolPressure_OKMoonpoolPressure_Executed = true;
			// Order matters: ps_OK needs Tlci, so Tlci_OK must come before it in the chain. Any
			// failing step skips the rest and leaves p, pStatic and pDynamic at 0.
			conclusion = pW_IACS_OK(shipHM, HSRCommon, x_dist, 0.0, 0.0, rlsdef, HSRDesignLoads, assessment, out pW_IACS) && Tlci_OK(rlsdef, out Tlci) && ps_OK(HSRCommon, zl, Tlci, out ps);
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// zl is on a scale 1000 times that of Tlci, hence the division. A point
					// exactly at the waterline takes the lower branch, with static plus dynamic
					// pressure.
					if(zl / 1000.0 > Tlci)
					{
						// p is only external wave-induced pressure above the waterline.
						pStatic = 0.0;
						// Dynamic pressure is interpolated at zl over the span from the waterline
						// (Tlci * 1000) to zmax, with pW_IACS and 0.0 as the end values. The clamp
						// below keeps it from going negative.
						InterpolateValue_OK(Tlci * 1000.0, zmax, pW_IACS, 0.0, zl, out pDynamic);
						pDynamic = Math.Max(pDynamic, 0.0);
						p = pDynamic;
					}
					else
					{
						pStatic = ps;
						pDynamic = pW_IACS;
						// Only the total is clamped at zero; pStatic and pDynamic keep their
						// separate unclamped values.
						p = Math.Max(ps + pW_IACS, 0.0);
					}
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"p","pStatic","pDynamic"}, new object[]{p, pStatic, pDynamic});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public bool fA_ULS_OK(Ship shipHM, double xAPInm, short loadScenario, out double fA_ULS)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","xAPInm","loadScenario"}, new object[]{shipHM, xAPInm, loadScenario});
			}
			fA_ULS = 0.0;
			double fWV_ULS = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_FAULS_OK_Executed = true;
			try
			{
				// This is only a starting value; in offshore mode it is overwritten before use.
				fWV_ULS = 1.0;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// Dynamic amplification is taken into account in offshore mode by applying the fA factor.
					if(shipHM.ApplicableRules.IsOffshoreBenignRestictedTransit || shipHM.ApplicableRules.IsOffshoreHarshEnvironment)
					{
						fWV_ULS = shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, loadScenario);
						if(fWV_ULS <= 1.0)
						{
							// At or below 1.0 the factor passes through unchanged, including
							// values under 1.
							fA_ULS = fWV_ULS;
						}
						else if(fWV_ULS >= 1.2)
						{
							fA_ULS = 1.5;
						}
						else
						{
							// This is a linear bridge between the two clamps, 1.0 at fWV_ULS 1.0
							// and 1.5 at 1.2, so fA_ULS has no jumps. Example: fWV_ULS 1.1 gives
							// 2.75 - 1.5 = 1.25.
							fA_ULS = 2.5 * fWV_ULS - 1.5;
						}
					}
					else
					{
						// Outside the two offshore modes the factor is always 1.0, and the hull
						// girder loads are not queried.
						fA_ULS = 1.0;
					}
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"fA_ULS"}, new object[]{fA_ULS});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public bool fWV_ULS_OK(Ship shipHM, double xAPInm, short loadScenario, out double fWV_ULS)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","xAPInm","loadScenario"}, new object[]{shipHM, xAPInm, loadScenario});
			}
			fWV_ULS = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_FWVULS_OK_Executed = true;
			conclusion = true;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// Unlike fA_ULS_OK, this returns the raw factor regardless of offshore mode
					// and without any clamping.
					fWV_ULS = shipHM.HullGirderLoads.OffshoreDynamicHullLoadsFactorULS(xAPInm, loadScenario);
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"fWV_ULS"}, new object[]{fWV_ULS});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public bool Coefficient_n_IncreaseTier_OfCh4Sc5_OK(Ship shipHM, MEnumLevel1 level1Pos, int tier, out int increased_tier)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","level1Pos","tier"}, new object[]{shipHM, level1Pos, tier});
			}
			increased_tier = 0;
			double h_tier = 0.0;
			double DNetUp = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_Coefficient_N_IncreaseTier_OfCh4Sc5_OK_Executed = true;
			try
			{
				// DNetUp is depth minus draught. If this read throws, it stays 0 for the guard
				// below.
				DNetUp = shipHM.MainDimensions.D - shipHM.MainDimensions.T;
			}
			catch (Exception _X_ex_X_) { _PreActionExceptionLog(_X_ex_X_); };
			// When DNetUp does not exceed Dll + h_tier, increased_tier stays 0 rather than tier,
			// so callers must check the returned conclusion.
			conclusion = StdHeightOfSuperstructure_OK(shipHM, out h_tier) && DNetUp > shipHM.MainDimensions.Dll + h_tier;
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					if(IsSideBulkhead_OK(level1Pos))
					{
						// The cast truncates toward zero. The guard makes (DNetUp - Dll) / h_tier
						// exceed 1, so this acts as a floor and the result is at least tier.
						// Example: DNetUp 10, Dll 2 and h_tier 2.5 give 3.2, which truncates to 3,
						// so the result is tier + 2.
						increased_tier = tier + (int)((DNetUp - shipHM.MainDimensions.Dll) / h_tier) - 1;
					}
					else
					{
						increased_tier = tier + 1;
					}
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"increased_tier"}, new object[]{increased_tier});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public bool CP_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, double x1, double x2, double x3, double x4, double x5, out double CP)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","rlsdef","HSRCommon","HSRDesignLoads","assessment","x1","x2","x3","x4","x5"}, new object[]{shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1, x2, x3, x4, x5});
			}
			CP  = 0.0;
			double L  = 0.0;
			double B  = 0.0;
			double Cb_LC  = 0.0;
			double Lref  = 0.0;
			double Cw  = 0.0;
			double Cwp_LC  = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_CP_OK_Executed = true;
			// All six predicates must succeed before CP is computed. The first failure skips the
			// rest and leaves CP at 0.
			conclusion = L_OK(shipHM, out L) && B_OK(shipHM, out B) && Cb_LC_OK(shipHM, rlsdef, out Cb_LC) && Lref_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, out Lref) && Cw_OK(shipHM, Lref, assessment, out Cw) && Cwp_LC_OK(shipHM, rlsdef, out Cwp_LC);
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
				try
				{
					// CP is linear in the five coefficients, with B and the draught Tlc made
					// non-dimensional by L. Tlc is read straight from rlsdef. Example: x1 0.5, x2
					// 1 and B/L 0.15, with the other coefficients zero, give 0.65.
					CP  = x1+x2* B /L+x3*rlsdef.Tlc/L+x4* Cb_LC +x5* Cwp_LC ;
				}
				catch (Exception _X_ex_X_) { _TrueActionExceptionLog(_X_ex_X_); };
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"CP"}, new object[]{CP});
			}
			return conclusion;
		}
#endif

#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.38.cs
		public bool CPA_OK(Ship shipHM, RLOAD_SCENARIO rlsdef, PressureCoefficientPositionEnum pressCoeffPos, HSRCommonType HSRCommon, HSRDesignLoadsType HSRDesignLoads, AssessmentType assessment, out double CPA)
		{
			bool conclusion = false;
			if(rts != null && rts.ExhaustiveEvaluation)
			{
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[]{"shipHM","rlsdef","pressCoeffPos","HSRCommon","HSRDesignLoads","assessment"}, new object[]{shipHM, rlsdef, pressCoeffPos, HSRCommon, HSRDesignLoads, assessment});
			}
			CPA  = 0.0;
			double x1  = 0.0;
			double x2  = 0.0;
			double x3  = 0.0;
			double x4  = 0.0;
			double x5  = 0.0;
			HSR_Ch4_Sc5_ExternalPressure_CPA_OK_Executed = true;
			// The coefficient set comes from a_coeff_OK for the given position, and CPA is CP_OK's
			// output passed straight through. If a_coeff_OK fails, CP_OK does not run and CPA
			// stays 0.
			conclusion = a_coeff_OK(pressCoeffPos, rlsdef, assessment, out x1, out x2, out x3, out x4, out x5) && CP_OK(shipHM, rlsdef, HSRCommon, HSRDesignLoads, assessment, x1, x2, x3, x4, x5, out CPA);
			if(conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_TrueLog();
				}
			}
			else if(!conclusion)
			{
				if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
				{
					_FalseLog();
				}
				conclusion = false;
			}
			if(rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug)
			{
				rts.ExitPredicate(new string[]{"CPA"}, new object[]{CPA});
			}
			return conclusion;
		}
#endif
	} // END OF AllRuleBases
}
