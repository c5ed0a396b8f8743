/*
 * Rule predicates that each test one guard condition on their arguments and, when it holds,
 * compute the out values for that case; the bool return says whether the guard held. Sibling
 * methods with the same stem test conditions that exclude one another, so for any input at most
 * one sibling returns true, though for some stems an input can make every sibling return false.
 * Each method resets its outputs to defaults, sets its own _Executed field before testing the
 * guard, and reports entry, branch and exit to rts only when rts is present at the Evaluate
 * service level. Exceptions thrown while computing outputs are logged and swallowed, so the method
 * still returns true with its outputs as last assigned.
 */
using System;
using RuleInterfaces.CSRH;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Linq;


namespace Scripting
{
public partial class AllRuleBases
    {
        //###### PredicateBase_P95 ######
        private bool C_tg_cpp_OK_Sub1(
			double sigma_tg,
			EnumCurvedPlateBucklingCase Case,
			bool curvedSingleField,
			double lambda,
			out double C_tg)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			// The flag is computed once and guards both EnterPredicate and ExitPredicate, so an
			// exit is reported only when an entry was, even if ServiceLevel changes during the
			// call.
			bool isMyProbe4 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe4)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sigma_tg", "Case", "curvedSingleField", "lambda" }, new object[] { sigma_tg, Case, curvedSingleField, lambda });
			// C_tg must be assigned before any return, and 0 is what the caller receives when the
			// guard fails. The _Executed field below is set before the guard is tested, so it
			// records that this predicate ran, not that it matched.
			C_tg = 0;
			// ExecutedAssignment
			HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCaseNot2A2BAnd3_Executed = true;
			// True for every case except 2a, 2b and 3, the exact complement of the test in
			// C_tg_cpp_OK_Sub2, so exactly one of the pair returns true for any Case value.
			result = !(Case == EnumCurvedPlateBucklingCase._2a) && !(Case == EnumCurvedPlateBucklingCase._2b) && !(Case == EnumCurvedPlateBucklingCase._3);
			if (result) {

				if (isMyProbe4)
					_TrueLog();
				try {
				C_tg = 1;
				}
				catch (Exception exc) {
				// A throw in the true action is logged but result stays true, so the caller sees
				// true together with whatever C_tg held at that point.
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe4)
					_FalseLog();
				result = false;}
			// Reports the final out value, which is the default 0 on the false branch.
			if (isMyProbe4)
				rts.ExitPredicate(new string[] { "C_tg" }, new object[] { C_tg });
			return result;
		}

        //###### PredicateBase_P96 ######
        private bool C_tg_cpp_OK_Sub2(
			double sigma_tg,
			EnumCurvedPlateBucklingCase Case,
			bool curvedSingleField,
			double lambda,
			out double C_tg)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe5 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe5)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "sigma_tg", "Case", "curvedSingleField", "lambda" }, new object[] { sigma_tg, Case, curvedSingleField, lambda });
			C_tg = 0;
			// ExecutedAssignment
			HSR_Ch8_Sc5_BucklingCapacity_C_Tg_Cpp_OKCase2A2BAnd3_Executed = true;
			// Complement of the test in C_tg_cpp_OK_Sub1; only these three cases get a
			// lambda-dependent factor.
			result = Case == EnumCurvedPlateBucklingCase._2a || Case == EnumCurvedPlateBucklingCase._2b || Case == EnumCurvedPlateBucklingCase._3;
			if (result) {

				if (isMyProbe5)
					_TrueLog();
				// For a field that is not curved, a three-piece curve in lambda applies: 1.0 up to
				// 0.4, then linear, then inverse-square. At 0.4 the line gives 0.9996, and at 1.2
				// it gives 0.4508 against 0.4514 from 0.65/1.44, so the pieces nearly meet; lambda
				// 1.0 gives 0.588.
				try {
				// A curved single field skips the piecewise curve: lambda 1.0 gives 0.8, and
				// lambda 0.8 gives 1.25, which the Min below caps at 1.0. lambda 0 gives 0.8/0 =
				// +Infinity in double arithmetic, with no exception, and the cap again yields 1.0.
				if(curvedSingleField)
				{
				C_tg = 0.8/Math.Pow(lambda,2);
				C_tg = Math.Min(C_tg ,1.0);
				}
				else if(lambda<=0.4)
				C_tg = 1.0;
				else if(lambda<=1.2)
				C_tg = (1.274-0.686*lambda);
				else
				C_tg = 0.65/Math.Pow(lambda,2);
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe5)
					_FalseLog();
				result = false;}
			if (isMyProbe5)
				rts.ExitPredicate(new string[] { "C_tg" }, new object[] { C_tg });
			return result;
		}

        //###### PredicateBase_P97 ######
        private bool C_tau_cpp_OK_Sub1(
			EnumCurvedPlateBucklingCase Case,
			double lambda,
			out double C_tau)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe6 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe6)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Case", "lambda" }, new object[] { Case, lambda });
			C_tau = 0;
			// ExecutedAssignment
			HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCaseNot4_Executed = true;
			// Every case except 4 gets C_tau = 1; Case 4 is handled by C_tau_cpp_OK_Sub2, whose
			// test is the exact complement.
			result = !(Case == EnumCurvedPlateBucklingCase._4);
			if (result) {

				if (isMyProbe6)
					_TrueLog();
				try {
				C_tau = 1;
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe6)
					_FalseLog();
				result = false;}
			if (isMyProbe6)
				rts.ExitPredicate(new string[] { "C_tau" }, new object[] { C_tau });
			return result;
		}

        //###### PredicateBase_P98 ######
        private bool C_tau_cpp_OK_Sub2(
			EnumCurvedPlateBucklingCase Case,
			double lambda,
			out double C_tau)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe7 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe7)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "Case", "lambda" }, new object[] { Case, lambda });
			C_tau = 0;
			// ExecutedAssignment
			HSR_Ch8_Sc5_BucklingCapacity_C_Tau_Cpp_OKCase4_Executed = true;
			result = Case == EnumCurvedPlateBucklingCase._4;
			if (result) {

				if (isMyProbe7)
					_TrueLog();
				try {
				// Same piecewise curve as the non-curved branch of C_tg_cpp_OK_Sub2: lambda 0.3
				// gives 1.0, 1.0 gives 0.588, and 2.0 gives 0.65/4 = 0.1625. lambda is not
				// range-checked, so a negative value takes the first branch and gives 1.0.
				if(lambda<=0.4)
				C_tau = 1.0;
				else if(lambda<=1.2)
				C_tau = (1.274-0.686*lambda);
				else
				C_tau = 0.65/Math.Pow(lambda,2);
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe7)
					_FalseLog();
				result = false;}
			if (isMyProbe7)
				rts.ExitPredicate(new string[] { "C_tau" }, new object[] { C_tau });
			return result;
		}

        //###### PredicateBase_P523 ######
        private bool K_3_OK_Sub1(
			int numBhd,
			int n,
			double f_3,
			double r,
			out double K_3)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe8 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe8)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "numBhd", "n", "f_3", "r" }, new object[] { numBhd, n, f_3, r });
			K_3 = 0;
			// ExecutedAssignment
			HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OKCorrectionFactor2LongBhd_Executed = true;
			// Only exactly two bulkheads match; K_3_OK_Sub2 handles one, and any other count makes
			// both return false with K_3 = 0.
			result = numBhd == 2;
			if (result) {

				if (isMyProbe8)
					_TrueLog();
				try {
				// 1.0/(1+n) uses double division, so with n = 3 it is 0.25 rather than the 0
				// integer division would give. Example n = 3, r = 1, f_3 = 0.1: 0.5 × 0.75 × 0.5 −
				// 0.1 = 0.0875. n = −1 or r = −1 divides by zero and yields an infinity rather
				// than an exception.
				K_3 = 0.5*(1-1.0/(1+n))*(1/(r+1))-f_3;
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe8)
					_FalseLog();
				result = false;}
			if (isMyProbe8)
				rts.ExitPredicate(new string[] { "K_3" }, new object[] { K_3 });
			return result;
		}

        //###### PredicateBase_P524 ######
        private bool K_3_OK_Sub2(
			int numBhd,
			int n,
			double f_3,
			double r,
			out double K_3)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe9 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe9)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "numBhd", "n", "f_3", "r" }, new object[] { numBhd, n, f_3, r });
			K_3 = 0;
			// ExecutedAssignment
			HSR_Ch5_Sc1_HullGirderYieldingStrength_K_3_OKCorrectionFactor1LongBhd_Executed = true;
			result = numBhd == 1;
			if (result) {

				if (isMyProbe9)
					_TrueLog();
				try {
				// Same (1 − 1/(1+n)) term without the r factor: n = 3, f_3 = 0.1 gives 0.4 × 0.75
				// − 0.1 = 0.2. f_3 arrives as an argument; the f_3_SFC_OK methods below compute a
				// value of that name.
				K_3 = 0.4*(1-1.0/(1+n))-f_3;
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe9)
					_FalseLog();
				result = false;}
			if (isMyProbe9)
				rts.ExitPredicate(new string[] { "K_3" }, new object[] { K_3 });
			return result;
		}

        //###### PredicateBase_P550 ######
        private bool f_3_SFC_OK_Sub1(
			bool inCargoRegion,
			int numBhd,
			double A_1_net50,
			double A_2_net50,
			double A_3_net50,
			out double f_3)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe10 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe10)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "inCargoRegion", "numBhd", "A_1_net50", "A_2_net50", "A_3_net50" }, new object[] { inCargoRegion, numBhd, A_1_net50, A_2_net50, A_3_net50 });
			f_3 = 0;
			// ExecutedAssignment
			HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactor2LongBhd_Executed = true;
			// Inside the cargo region the bulkhead count picks the formula; Sub2 covers one
			// bulkhead and Sub3 everything outside the region whatever numBhd is. Inside the
			// region with a count other than 1 or 2, all three return false.
			result = inCargoRegion && numBhd == 2;
			if (result) {

				if (isMyProbe10)
					_TrueLog();
				try {
				// A_1 = 1, A_2 = 2, A_3 = 4 gives 0.353 − 0.0245 − 0.0475 = 0.281. These are
				// double divisions, so a zero A_2_net50 or A_3_net50 yields Infinity or NaN
				// instead of throwing, and the catch never sees it.
				f_3 = 0.353 - 0.049 * A_1_net50 / A_2_net50 - 0.095 * A_2_net50 / A_3_net50;
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe10)
					_FalseLog();
				result = false;}
			if (isMyProbe10)
				rts.ExitPredicate(new string[] { "f_3" }, new object[] { f_3 });
			return result;
		}

        //###### PredicateBase_P551 ######
        private bool f_3_SFC_OK_Sub2(
			bool inCargoRegion,
			int numBhd,
			double A_1_net50,
			double A_2_net50,
			double A_3_net50,
			out double f_3)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe11 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe11)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "inCargoRegion", "numBhd", "A_1_net50", "A_2_net50", "A_3_net50" }, new object[] { inCargoRegion, numBhd, A_1_net50, A_2_net50, A_3_net50 });
			f_3 = 0;
			// ExecutedAssignment
			HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactor1LongBhd_Executed = true;
			result = inCargoRegion && numBhd == 1;
			if (result) {

				if (isMyProbe11)
					_TrueLog();
				try {
				// With the same areas 1, 2 and 4: 0.504 − 0.038 − 0.078 = 0.388.
				f_3 = 0.504 - 0.076 * A_1_net50 / A_2_net50 - 0.156 * A_2_net50 / A_3_net50;
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe11)
					_FalseLog();
				result = false;}
			if (isMyProbe11)
				rts.ExitPredicate(new string[] { "f_3" }, new object[] { f_3 });
			return result;
		}

        //###### PredicateBase_P552 ######
        private bool f_3_SFC_OK_Sub3(
			bool inCargoRegion,
			int numBhd,
			double A_1_net50,
			double A_2_net50,
			double A_3_net50,
			out double f_3)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe12 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe12)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "inCargoRegion", "numBhd", "A_1_net50", "A_2_net50", "A_3_net50" }, new object[] { inCargoRegion, numBhd, A_1_net50, A_2_net50, A_3_net50 });
			f_3 = 0;
			// ExecutedAssignment
			HSR_Ch5_Sc1_HullGirderYieldingStrength_F_3_SFC_OKShearForceDistributionFactorOutsideCargoRegion_Executed = true;
			result = !inCargoRegion;
			if (result) {

				if (isMyProbe12)
					_TrueLog();
				try {
				// Only the ratio A_1/A_3 enters here: A_1 = 1, A_3 = 4 gives 0.538 − 0.038 = 0.5.
				f_3 = 0.538 - 0.152 * A_1_net50 / A_3_net50;
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe12)
					_FalseLog();
				result = false;}
			if (isMyProbe12)
				rts.ExitPredicate(new string[] { "f_3" }, new object[] { f_3 });
			return result;
		}

        //###### PredicateBase_P1180 ######
        private bool DesignLoadSetForPSM_Bulker_OK_Sub1(
			bool isBulker,
			bool isExternal,
			CompLoadTypeEnum loadType,
			CSRCompartmentTypeEnum compType,
			bool dynamic,
			LoadingTypeEnum condition,
			CSRHLoadScenarioEnum scenario,
			bool isCompartmentNotCarryingLiquids,
			bool isCargoHoldWithWaterBallastLoad,
			out bool subtractPex,
			out string designLoadSet)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe13 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe13)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isBulker", "isExternal", "loadType", "compType", "dynamic", "condition", "scenario", "isCompartmentNotCarryingLiquids", "isCargoHoldWithWaterBallastLoad" }, new object[] { isBulker, isExternal, loadType, compType, dynamic, condition, scenario, isCompartmentNotCarryingLiquids, isCargoHoldWithWaterBallastLoad });
			subtractPex = false;
			designLoadSet = null;
			// ExecutedAssignment
			HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Bulker_OKFlooded_Executed = true;
			// This pre-action runs before the guard, so designLoadSet is "-" rather than null both
			// on a false return and on a true return where no branch below assigns a set.
			try
			{
			designLoadSet = "-";
			subtractPex = false;
			}
			catch (Exception exc)
			{
			_PreActionExceptionLog(exc);
			}
			// Bulkers in either flooded scenario only; Sub2 takes the other scenarios except
			// MaximumNetHeelEquilibriumBalanced, for which both return false.
			result = isBulker && (scenario == CSRHLoadScenarioEnum.Flooded1 || scenario == CSRHLoadScenarioEnum.Flooded2);
			if (result) {

				if (isMyProbe13)
					_TrueLog();
				try {
				// Only internal compartments not carrying liquids get a set; any other compartment
				// keeps "-" although the method returns true. dynamic picks FD-1 over FD-2, and
				// subtractPex stays false either way.
				if((isCompartmentNotCarryingLiquids) && !isExternal)
				{
				if(dynamic)
				designLoadSet="FD-1";
				else
				designLoadSet="FD-2";

				subtractPex=false;
				}
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe13)
					_FalseLog();
				result = false;}
			if (isMyProbe13)
				rts.ExitPredicate(new string[] { "subtractPex", "designLoadSet" }, new object[] { subtractPex, designLoadSet });
			return result;
		}

        //###### PredicateBase_P1181 ######
        private bool DesignLoadSetForPSM_Bulker_OK_Sub2(
			bool isBulker,
			bool isExternal,
			CompLoadTypeEnum loadType,
			CSRCompartmentTypeEnum compType,
			bool dynamic,
			LoadingTypeEnum condition,
			CSRHLoadScenarioEnum scenario,
			bool isCompartmentNotCarryingLiquids,
			bool isCargoHoldWithWaterBallastLoad,
			out bool subtractPex,
			out string designLoadSet)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe14 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe14)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isBulker", "isExternal", "loadType", "compType", "dynamic", "condition", "scenario", "isCompartmentNotCarryingLiquids", "isCargoHoldWithWaterBallastLoad" }, new object[] { isBulker, isExternal, loadType, compType, dynamic, condition, scenario, isCompartmentNotCarryingLiquids, isCargoHoldWithWaterBallastLoad });
			subtractPex = false;
			designLoadSet = null;
			// ExecutedAssignment
			HSR_Pt2_DesignLoadSetsPSM_DesignLoadSetForPSM_Bulker_OKNotFlooded_Executed = true;
			try
			{
			designLoadSet = "-";
			subtractPex = false;
			}
			catch (Exception exc)
			{
			_PreActionExceptionLog(exc);
			}
			// Flooded scenarios belong to Sub1, and MaximumNetHeelEquilibriumBalanced is excluded
			// here as well, so a bulker in that scenario gets false from both.
			result = isBulker && scenario != CSRHLoadScenarioEnum.Flooded1 && scenario != CSRHLoadScenarioEnum.Flooded2 && !(scenario == CSRHLoadScenarioEnum.MaximumNetHeelEquilibriumBalanced);
			if (result) {

				if (isMyProbe14)
					_TrueLog();
				try {
				// Only TankFwOrWb compartments are assigned a set; every other compartment type
				// returns true with "-" and subtractPex false.
				if(compType == CSRCompartmentTypeEnum.TankFwOrWb)
				{
				// Extreme loads: dynamic gives WB-4 with subtractPex true, but only in the Ballast
				// condition; static gives WB-6 with subtractPex false in the Normal or
				// ServiceOrPort scenario. Other combinations leave "-".
				if(loadType == CompLoadTypeEnum.Extreme)
				{
				if(dynamic)
				{
				if(condition == LoadingTypeEnum.Ballast)
				{
				designLoadSet="WB-4";
				subtractPex=true;
				}
				}
				else
				{
				if( scenario == CSRHLoadScenarioEnum.Normal || scenario == CSRHLoadScenarioEnum.ServiceOrPort)
				{
				designLoadSet="WB-6";
				subtractPex=false;
				}
				}
				}
				else
				{
				// For non-extreme loads, these four loading conditions jump to label x and keep
				// "-"; any other condition goes on to the BC sets below. Example: a dynamic load
				// in a condition outside this list gives BC-9 with subtractPex true.
				switch (condition)
				{
				case (LoadingTypeEnum.BulkCarrierHoldLoaded):
				case (LoadingTypeEnum.BulkCarrierHoldLoadedHolds3Loaded):
				case (LoadingTypeEnum.Ballast):
				case (LoadingTypeEnum.BulkCarrierBallast):
				{
				subtractPex = false;
				goto x;
				}
				}

				// Both BC sets subtract Pex; a static load gets BC-10 only in the Normal scenario
				// and otherwise keeps "-".
				if(dynamic) {
				designLoadSet="BC-9";
				subtractPex=true;
				}
				else
				{
				if(scenario ==CSRHLoadScenarioEnum.Normal)
				{
				designLoadSet="BC-10";
				subtractPex=true;
				}


				}
				}
				}
				// A label must precede a statement, hence the empty statement; reaching here
				// leaves the outputs as the branches above set them.
				x:
				;
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe14)
					_FalseLog();
				result = false;}
			if (isMyProbe14)
				rts.ExitPredicate(new string[] { "subtractPex", "designLoadSet" }, new object[] { subtractPex, designLoadSet });
			return result;
		}

        //###### PredicateBase_P2199 ######
        private bool ActualSectionModulusOfCorrugations_OK_Sub1(
			bool isWebcontinuityEnsuredAtEnds,
			double t_f,
			double t_w,
			double a,
			double c,
			double d,
			out double z)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe15 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe15)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isWebcontinuityEnsuredAtEnds", "t_f", "t_w", "a", "c", "d" }, new object[] { isWebcontinuityEnsuredAtEnds, t_f, t_w, a, c, d });
			z = 0;
			// ExecutedAssignment
			MELVENIX_RV5_CorrugatedBulkhead_ActualSectionModulusOfCorrugations_OKWebContinuityNotEnsuredAtEnds_Executed = true;
			// Sub1 and Sub2 split on the same flag, so exactly one of the pair returns true.
			result = !isWebcontinuityEnsuredAtEnds;
			if (result) {

				if (isMyProbe15)
					_TrueLog();
				try {
				// Uses only the flange term: a = 1000, t_f = 10, d = 500 gives 0.5 × 1000 × 10 ×
				// 500 / 1000 = 2500.
				z = (0.5 * a * t_f * d / 1.0e3);
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe15)
					_FalseLog();
				result = false;}
			if (isMyProbe15)
				rts.ExitPredicate(new string[] { "z" }, new object[] { z });
			return result;
		}

        //###### PredicateBase_P2200 ######
        private bool ActualSectionModulusOfCorrugations_OK_Sub2(
			bool isWebcontinuityEnsuredAtEnds,
			double t_f,
			double t_w,
			double a,
			double c,
			double d,
			out double z)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe16 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe16)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "isWebcontinuityEnsuredAtEnds", "t_f", "t_w", "a", "c", "d" }, new object[] { isWebcontinuityEnsuredAtEnds, t_f, t_w, a, c, d });
			z = 0;
			// ExecutedAssignment
			MELVENIX_RV5_CorrugatedBulkhead_ActualSectionModulusOfCorrugations_OKWebContinuityEnsuredAtEnds_Executed = true;
			result = isWebcontinuityEnsuredAtEnds;
			if (result) {

				if (isMyProbe16)
					_TrueLog();
				try {
				// Adds the web term c·t_w to three flange terms: with a = 1000, t_f = 10, c = 800,
				// t_w = 8, d = 500 the sum is 36400, and times 500 over 6000 it gives about
				// 3033.3. That exceeds the Sub1 value for the same inputs by d·c·t_w/6000 ≈ 533.3.
				z = (d * (3 * a * t_f + c * t_w) / 6.0 / 1.0e3);
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe16)
					_FalseLog();
				result = false;}
			if (isMyProbe16)
				rts.ExitPredicate(new string[] { "z" }, new object[] { z });
			return result;
		}

        //###### PredicateBase_P2202 ######
        private bool Values_of_C_i_OK_Sub1(
			string CalculationPoint,
			bool isTransverseBulkhead,
			bool isLowerStool,
			bool isUpperStool,
			double A_bt,
			double A_bl,
			double A_dt,
			double A_dl,
			double b_dk,
			double b_ib,
			double b_av_t,
			double b_av_l,
			double l_ib,
			double l_dk,
			double h_st,
			double h_sl,
			out double R_bl,
			out double a_m3,
			out double b_m3,
			out double C_u)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe17 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe17)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk", "h_st", "h_sl" }, new object[] { CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl });
			R_bl = 0;
			a_m3 = 0;
			b_m3 = 0;
			C_u = 0;
			double u_CorrugationValues1 = 0;
			// ExecutedAssignment
			CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadUpperEndOfCorrugations_Executed = true;
			// String == is ordinal and case-sensitive, so only "Upper" matches, and a null
			// CalculationPoint compares false without throwing. Middle and Lower go to Sub2 and
			// Sub3; transverse bulkheads match none of the three.
			result = CalculationPoint == "Upper" && !isTransverseBulkhead;
			if (result) {

				if (isMyProbe17)
					_TrueLog();
				try {
				if(isLowerStool)
				{
				// R_bl is filled by R_bl_OK only on the lower-stool path; otherwise it stays 0 and
				// is reported as 0. An R_bl of 0 makes 0.24/R_bl infinite rather than throwing.
				R_bl_OK(A_bl,b_ib,l_ib,b_av_l,h_sl,out R_bl);
				// Example R_bl = 2: a_m3 = 0.44 and b_m3 = −0.17, which is negative and so is
				// added. With an upper stool and A_dl/l_dk = 4, 0.44 − 0.34 = 0.10 is raised to
				// the floor 0.55; without one, max(0.44, 0.55) is 0.55 too.
				a_m3=0.32+0.24/R_bl;
				b_m3=-0.12-0.10/R_bl;
				if(isUpperStool)
				u_CorrugationValues1=Math.Max(a_m3+b_m3*Math.Sqrt(A_dl/l_dk),0.55);
				else
				u_CorrugationValues1=Math.Max(a_m3,0.55);
				}
				else
				{
				// Without a lower stool the coefficients are fixed and b_m3 is positive, so it is
				// subtracted; with A_dl/l_dk = 4, 0.85 − 0.38 = 0.47 is raised to the floor 0.60.
				a_m3=0.85;
				b_m3=0.19;
				if(isUpperStool)
				u_CorrugationValues1=Math.Max(a_m3-b_m3*Math.Sqrt(A_dl/l_dk),0.60);
				else
				u_CorrugationValues1=Math.Max(a_m3,0.60);
				}
				// Only this Upper variant scales the floored value by 0.65: 0.55 gives C_u =
				// 0.3575 and 0.60 gives 0.39. A negative A_dl/l_dk makes Math.Sqrt return NaN, and
				// Math.Max passes NaN through.
				C_u=0.65*u_CorrugationValues1;
				}
				catch (Exception exc) {
				// If R_bl_OK or a later step throws, the outputs assigned so far are kept and
				// result stays true.
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe17)
					_FalseLog();
				result = false;}
			if (isMyProbe17)
				rts.ExitPredicate(new string[] { "R_bl", "a_m3", "b_m3", "C_u" }, new object[] { R_bl, a_m3, b_m3, C_u });
			return result;
		}

        //###### PredicateBase_P2260 ######
        private bool Values_of_C_i_OK_Sub2(
			string CalculationPoint,
			bool isTransverseBulkhead,
			bool isLowerStool,
			bool isUpperStool,
			double A_bt,
			double A_bl,
			double A_dt,
			double A_dl,
			double b_dk,
			double b_ib,
			double b_av_t,
			double b_av_l,
			double l_ib,
			double l_dk,
			double h_st,
			double h_sl,
			out double R_bl,
			out double a_m3,
			out double b_m3,
			out double C_m3)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe18 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe18)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk", "h_st", "h_sl" }, new object[] { CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl });
			R_bl = 0;
			a_m3 = 0;
			b_m3 = 0;
			C_m3 = 0;
			// ExecutedAssignment
			CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadMidLengthOfCorrugations_Executed = true;
			// Same guard shape as Sub1, but for the "Middle" point.
			result = CalculationPoint == "Middle" && !isTransverseBulkhead;
			if (result) {

				if (isMyProbe18)
					_TrueLog();
				try {
				// Same coefficients and floors as the Upper case, but the floored value is C_m3
				// itself with no 0.65 factor: R_bl = 2 without an upper stool gives 0.55.
				if(isLowerStool)
				{
				R_bl_OK(A_bl,b_ib,l_ib,b_av_l,h_sl,out R_bl);
				a_m3=0.32+0.24/R_bl;
				b_m3=-0.12-0.10/R_bl;
				if(isUpperStool)
				C_m3=Math.Max(a_m3+b_m3*Math.Sqrt(A_dl/l_dk),0.55);
				else
				C_m3=Math.Max(a_m3,0.55);
				}
				else
				{
				a_m3=0.85;
				b_m3=0.19;
				if(isUpperStool)
				C_m3=Math.Max(a_m3-b_m3*Math.Sqrt(A_dl/l_dk),0.60);
				else
				C_m3=Math.Max(a_m3,0.60);
				}
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe18)
					_FalseLog();
				result = false;}
			if (isMyProbe18)
				rts.ExitPredicate(new string[] { "R_bl", "a_m3", "b_m3", "C_m3" }, new object[] { R_bl, a_m3, b_m3, C_m3 });
			return result;
		}

        //###### PredicateBase_P2303 ######
        private bool Values_of_C_i_OK_Sub3(
			string CalculationPoint,
			bool isTransverseBulkhead,
			bool isLowerStool,
			bool isUpperStool,
			double A_bt,
			double A_bl,
			double A_dt,
			double A_dl,
			double b_dk,
			double b_ib,
			double b_av_t,
			double b_av_l,
			double l_ib,
			double l_dk,
			double h_st,
			double h_sl,
			out double R_bl,
			out double a_3,
			out double b_3,
			out double C_3)
		{
			bool result = false;
			_ = rts?.ExhaustiveEvaluation;
			bool isMyProbe19 = rts != null && rts.ServiceLevel == RuntimeServiceLevel.Evaluate;
			if (isMyProbe19)
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "CalculationPoint", "isTransverseBulkhead", "isLowerStool", "isUpperStool", "A_bt", "A_bl", "A_dt", "A_dl", "b_dk", "b_ib", "b_av_t", "b_av_l", "l_ib", "l_dk", "h_st", "h_sl" }, new object[] { CalculationPoint, isTransverseBulkhead, isLowerStool, isUpperStool, A_bt, A_bl, A_dt, A_dl, b_dk, b_ib, b_av_t, b_av_l, l_ib, l_dk, h_st, h_sl });
			R_bl = 0;
			a_3 = 0;
			b_3 = 0;
			C_3 = 0;
			// ExecutedAssignment
			CSRH_Pt2_Ch2_Sec3_HullLocalScantling_Values_Of_C_I_OKLongitudinalBulkheadLowerEndOfCorrugations_Executed = true;
			// Lower end of the corrugations on a bulkhead that is not transverse.
			result = CalculationPoint == "Lower" && !isTransverseBulkhead;
			if (result) {

				if (isMyProbe19)
					_TrueLog();
				try {
				if(isLowerStool)
				{
				R_bl_OK(A_bl,b_ib,l_ib,b_av_l,h_sl,out R_bl);
				// Coefficients differ from the Upper and Middle cases: R_bl = 2 gives a_3 = 0.685
				// and b_3 = −0.12, and with A_dl/l_dk = 4 the value 0.685 − 0.24 = 0.445 is raised
				// to the floor 0.6.
				a_3=0.86-0.35/R_bl;
				b_3=-0.17+0.1/R_bl;
				if(isUpperStool)
				C_3=Math.Max(a_3+b_3*Math.Sqrt(A_dl/l_dk),0.6);
				else
				C_3=Math.Max(a_3,0.6);
				}
				else
				{
				// Here the floors are swapped relative to the other two cases: 0.55 without a
				// lower stool and 0.6 with one. With A_dl/l_dk = 4, 1.0 − 0.26 = 0.74 stays above
				// 0.55.
				a_3=1.0;
				b_3=0.13;
				if(isUpperStool)
				C_3=Math.Max(a_3-b_3*Math.Sqrt(A_dl/l_dk),0.55);
				else
				C_3=Math.Max(a_3,0.55);
				}
				}
				catch (Exception exc) {
				_TrueActionExceptionLog(exc);
				}
			}
			else if (result == false) {

				if (isMyProbe19)
					_FalseLog();
				result = false;}
			if (isMyProbe19)
				rts.ExitPredicate(new string[] { "R_bl", "a_3", "b_3", "C_3" }, new object[] { R_bl, a_3, b_3, C_3 });
			return result;
		}
    }
}
