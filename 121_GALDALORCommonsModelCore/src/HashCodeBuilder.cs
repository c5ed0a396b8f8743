/*
 * Folds hash codes into one value, starting at 27: current*13 + hash for each object.
 */
using System.Collections;
using System.Linq;

namespace GALDALOR.Commons.ModelCore
{
	public static class HashCodeBuilder
	{
		public static int GetHashCode(params object[] objects)
		{
			return objects.Cast<object>().Aggregate(27, (current, o) => current*13 + o.GetHashCode());
		}
	}
}
