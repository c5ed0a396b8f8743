using System;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.CSRH;

namespace Scripting
{
	/// <summary>
	/// Rule Task Model
	/// </summary>
	[Serializable]
	public class CCSRHPrescriptive_BucklingCurvedPlateIntercationTaksModel : TaskDiagramBase
	{
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}

		/// <summary>
		/// Starting values only; the upper and lower limit steps below overwrite gamma_c_upper,
		/// gamma_c_lower, currentLoop and max_term before the search begins.
		/// </summary>
		public static bool Variables4c2bd7cc_1f2c_418e_a176_dcbc45b60fd5(ref int currentLoop, ref int maxLoop, ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, ref double max_term, IRuleService Service = null)
		{
			   //AssignValue

			currentLoop = 0;
			//Call the iteration loop max 100 times
			maxLoop = 100;
			//Set the iteration lower limit to 0
			gamma_c_lower = 0.0;
			//Set initial upper iteration limit to a hundred (just for safety will update later)
			gamma_c_upper = 100.0;
			//Current gamma_c to test
			gamma_c_curr = 0.0;
			//Results from formula
			max_term = 0.0;

			return true;
		}
		/// <summary>
		/// Upper search bound is 3 * R_eH_P / stressEqv. Example: R_eH_P = 235 and stressEqv = 100
		/// give gamma_c_upper = 7.05.
		/// </summary>
		public static bool Set_upper_iteration_limitfdfaddb2_4779_403e_9240_71ddc833d729(ref IBucklingPlateInteraction IBPI, ref double gamma_c_upper, ref double stressEqv, IRuleService Service = null)
		{
			//Set loop upper limit to theoretically a very high value
			gamma_c_upper = 10000000000.0;
			//Set-up equivalent stresses, negative sigma_x and sigma_y are set to zero
			stressEqv = Math.Max(0, IBPI.sigma_x) + Math.Max(0, IBPI.sigma_y) + 1.7 * Math.Abs(IBPI.tau);
			//If the equivalent stress is less than 0.001 * R_eH_P (material yield strength) then set it to 0.001 * R_eH_P
			if (stressEqv < 0.001 * IBPI.R_eH_P)
			{
				// The floor keeps the divisor above zero when all stresses are compressive or
				// zero. It also caps the upper bound at 3 / 0.001 = 3000.
				stressEqv = 0.001 * IBPI.R_eH_P;
			}
			//Calculating the upper limit from 3 * R_eH_P (material yield strength)
			//It is the maximum upper limit allowed.
			gamma_c_upper = 3.0 * IBPI.R_eH_P / stressEqv;

			return true;
		}
		/// <summary>
		/// Lower search bound is 1% of R_eH_P / stressEqv. Example: 235 and 100 give 0.0235. The
		/// 0.01 floor caps this bound at 1.0.
		/// </summary>
		public static bool Set_lower_iteration_limit2a606554_2ad1_41fa_86fd_39915314a790(ref IBucklingPlateInteraction IBPI, ref int currentLoop, ref double gamma_c_lower, ref double max_term, ref double stressEqv, IRuleService Service = null)
		{
			//Assign values on used variables
			gamma_c_lower = 0.0;
			// max_term must start away from 1 so the while condition holds on entry and the loop
			// runs at least once.
			max_term = 0.0;
			currentLoop = 0;
			//Set-up equivalent stresses, negative sigma_x and sigma_y are set to zero
			stressEqv = Math.Max(0, IBPI.sigma_x) + Math.Max(0, IBPI.sigma_y) + 1.7 * Math.Abs(IBPI.tau);
			//If the equivalent stress is less than 0.01 * R_eH_P (material yield strength) then set it to 0.01 * R_eH_P
			if (stressEqv < 0.01 * IBPI.R_eH_P)
			{
				stressEqv = 0.01 * IBPI.R_eH_P;
			}
			//Calculate current lower limit based on 1% of the yield
			gamma_c_lower = 0.01 * (IBPI.R_eH_P / stressEqv);

			return true;
		}
		public static bool Prepare_step4c293e44_e6b5_4856_933a_b27b275b2ca1(ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, IRuleService Service = null)
		{		   //IntervalSearch

			//Try the midpoint of the current interval
			gamma_c_curr = (gamma_c_lower + gamma_c_upper) / 2.0;

			return true;
		}
		public static bool Calculate_limit_state5abbdd4e_342f_452a_92f0_63d3dc5fe902(ref IBucklingPlateInteraction IBPI, ref double gamma_c_curr, ref double max_term, IRuleService Service = null)
		{
			//Call rule function
			Rules.CurvedPlateInteractionFormula_OK(
			    gamma_c_curr,
			    IBPI.S,
			    IBPI.sigma_x,
			    IBPI.sigma_y,
			    IBPI.tau,
			    IBPI.C_x,
			    IBPI.C_y,
			    IBPI.C_tau,
			    IBPI.R_eH_P,
			    out max_term
			);

			return true;
		}
		/// <summary>
		/// A max_term above 1 or below 0 counts as failing at gamma_c_curr, so that value becomes
		/// the new upper bound. Otherwise it becomes the lower bound. Each step halves the
		/// interval.
		/// </summary>
		public static bool Prepare_next_step7c1dc50e_f3b3_43b2_af9f_52adfec4f8d7(ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, ref double max_term, IRuleService Service = null)
		{
			   //IntervalSearch

			//Checking if max_term
			if (max_term > 1.0 || max_term < 0.0)
			{
			    gamma_c_upper = gamma_c_curr;
			}
			else
			{
			    gamma_c_lower = gamma_c_curr;
			}

			return true;
		}
		public static bool Increment_loop_counter6e817703_7579_48b7_8082_3313643c1ccf(ref int currentLoop, IRuleService Service = null)
		{		   //ViolationIncrementer

			//Increment iteration
			currentLoop = currentLoop + 1;

			return true;
		}
		public static bool Save_resultsd5ae2465_f741_45af_a27e_520e323c22f9(ref IBucklingPlateInteraction IBPI, ref int currentLoop, ref int maxLoop, ref double gamma_c_lower, ref double gamma_c_upper, ref double gamma_c_curr, IRuleService Service = null)
		{
			//Save result gamma_c and beta_p, if values does not converge within the loop, then set to zero
			if (currentLoop < maxLoop || Math.Abs(gamma_c_lower - gamma_c_upper) < 0.01)
			{
				IBPI.beta_p = 0.0;
				IBPI.gamma_c = gamma_c_curr;
			}
			else
			{
				IBPI.beta_p = 0.0;
				IBPI.gamma_c = 0.0;
			}

			return true;
		}
		[EntryPointLink("RunLinkCompiled")]
		public static bool RunLinkCompiled(ref IBucklingPlateInteraction IBPI, IRuleService Service = null)
		{			 
			if (Service == null)
                Service = GlobalService;

			int currentLoop = 0;
			int maxLoop = 0;
			double gamma_c_lower = 0.0;
			double gamma_c_upper = 0.0;
			double gamma_c_curr = 0.0;
			double max_term = 0.0;
			double stressEqv = 0.0;

			Variables4c2bd7cc_1f2c_418e_a176_dcbc45b60fd5(ref currentLoop, ref maxLoop, ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, ref max_term , Service);
			Set_upper_iteration_limitfdfaddb2_4779_403e_9240_71ddc833d729(ref IBPI, ref gamma_c_upper, ref stressEqv , Service);
			// Must run after the upper limit step. Both write stressEqv with different floors
			// (0.001 vs 0.01), and this call leaves the 0.01-floored value.
			Set_lower_iteration_limit2a606554_2ad1_41fa_86fd_39915314a790(ref IBPI, ref currentLoop, ref gamma_c_lower, ref max_term, ref stressEqv , Service);
				

				// Stops when max_term is within 1e-5 of 1 or after maxLoop (100) halvings.
				while (Math.Abs(max_term - 1) > 0.00001 && currentLoop < maxLoop)
				{

					Prepare_step4c293e44_e6b5_4856_933a_b27b275b2ca1(ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr , Service);
					Calculate_limit_state5abbdd4e_342f_452a_92f0_63d3dc5fe902(ref IBPI, ref gamma_c_curr, ref max_term , Service);
					Prepare_next_step7c1dc50e_f3b3_43b2_af9f_52adfec4f8d7(ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr, ref max_term , Service);
					Increment_loop_counter6e817703_7579_48b7_8082_3313643c1ccf(ref currentLoop , Service);

				} // ENDWHILE

			Save_resultsd5ae2465_f741_45af_a27e_520e323c22f9(ref IBPI, ref currentLoop, ref maxLoop, ref gamma_c_lower, ref gamma_c_upper, ref gamma_c_curr , Service);

			return true;
		} // End of RunLinkCompiled(...)

	} // End of CCSRHPrescriptive_BucklingCurvedPlateIntercationTaksModel
} // End of namespace Scripting
