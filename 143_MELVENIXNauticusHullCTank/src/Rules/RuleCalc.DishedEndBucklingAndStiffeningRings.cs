/*
 * Computes four dished-end and stiffening-ring values through the shared RuleClient. Each method
 * first zeroes its output; if RuleClient is null it posts a red flow message and returns false,
 * otherwise it sets inputs on a dynamic rule object and casts the rule's result to double.
 */
using System.Windows.Media;

using MELVENIX.Nauticus.Hull.CTank.ViewModels;

namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
	public  partial class RuleCalc
	{
		#region RuleAction

		private static int _ruleEdition = 202407;

		public static bool Pc_dished_end_OK(double E, double t, double R, out double Pc)
		{
			// Zeroing first means a false return still leaves the output at a defined 0.
			Pc = 0d;
			if (RuleClient == null)
			{
				FlowMessages.Instance.Add("Pc could not be calculated", Brushes.Red);
				return false;
			}

			// The rule object is late-bound, so a misspelt input name or a non-numeric result
			// fails only at runtime.
			dynamic rule = RuleClient.Rules.Pc_dished_end;
			rule.E = E;
			rule.t = t;
			rule.R = R;
			Pc = (double)rule.Pc;
			return true;
		}

		public static bool Py_dished_end_OK(double Reh, double t, double R, out double Py)
		{
			Py = 0d;
			if (RuleClient == null)
			{
				FlowMessages.Instance.Add("Py could not be calculated", Brushes.Red);
				return false;
			}

			dynamic rule = RuleClient.Rules.Py_dished_end;
			// The rule's input is named ReH, so it differs in casing from the parameter Reh.
			rule.ReH = Reh;
			rule.t = t;
			rule.R = R;
			Py = (double)rule.Py;
			return true;
		}

		public static bool Ix_stiffening_rings_Ls_OK(double D, double t, out double Ls)
		{
			Ls = 0d;
			if (RuleClient == null)
			{
				FlowMessages.Instance.Add("Ls could not be calculated", Brushes.Red);
				return false;
			}

			dynamic rule = RuleClient.Rules.Ix_stiffening_rings_Ls;
			rule.D = D;
			rule.t = t;
			Ls = (double)rule.Ls;
			return true;
		}

		public static bool Ix_stiffening_rings_OK(double D, double Ped, double L, double Ds, double E, out double Ix)
		{
			Ix = 0d;
			if (RuleClient == null)
			{
				FlowMessages.Instance.Add("Ix could not be calculated", Brushes.Red);
				return false;
			}

			dynamic rule = RuleClient.Rules.Ix_stiffening_rings;
			rule.D = D;
			rule.Ped = Ped;
			rule.L = L;
			rule.Ds = Ds;
			rule.E = E;
			Ix = (double)rule.Ix;
			return true;
		}

		#endregion
	}
}
