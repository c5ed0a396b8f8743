/*
 * Quantity arithmetic for scripts using dynamic dispatch, so operators resolve at runtime on
 * whatever quantity or number values are passed in. Unit names are looked up in the default unit
 * provider.
 */
using OBBEBEX.Sigma.Scripting.Core;

using QuantityTypes;


namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class QuantityProvider : IScriptableQuantityProvider
	{
		public dynamic Divide(dynamic q1, dynamic q2)
		{
			return (q1 / q2);
		}

		public dynamic FindUnit(string unit)
		{
			return UnitProvider.Default.GetUnit(unit);
		}

		public dynamic Multiply(dynamic q1, dynamic q2)
		{
			return (q1 * q2);
		}

		public dynamic Pow(dynamic q, int n)
		{
			dynamic v = q;
			dynamic result = v;
			for (int i = 1; i < n; ++i)
			{
				result *= v;
			}

			// For n <= 0, q is raised to the power 1 - n and then divided into q. For n = -2 this
			// gives q^3 and then q / q^3 = q^-2, and n = 0 gives q / q.
			if (n <= 0)
			{
				for (int i = 0; i < -n; ++i)
				{
					result *= v;
				}

				result = v / result;
			}

			return result;
		}

		public dynamic Scale(dynamic q, double f)
		{
			return (f * q);
		}
	}
}
