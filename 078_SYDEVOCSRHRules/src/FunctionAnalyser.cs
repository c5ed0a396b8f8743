/*
 * Finds sign changes in a sampled function keyed by position and returns the crossing key nearest
 * to a reference point, or null when there is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYDEVO.Base;

namespace SYDEVO.CSRH.Rules;

public static class FunctionAnalyser
{
	public static double? FindPositionCrossingZero(IDictionary<double, double> function, double closestTo, out int numberOfCrossings, double? rangeFrom = null, double? rangeTo = null)
	{
		double? ret = null;
		// The starting sign comes from the first entry of the whole function, even when a range is
		// given. An empty function makes First throw.
		int initialSign = Math.Sign(function.First().Value);
		numberOfCrossings = 0;

		IEnumerable<double> keys;
		if (rangeFrom != null && rangeTo != null)
		{
			keys = function.Where(item => item.Key >= rangeFrom && item.Key <= rangeTo).Select(item => item.Key);
		}
		else
		{
			keys = function.Select(item => item.Key);
		}

		foreach (double key in keys)
		{
			// Values within Env.Precision of zero are skipped. Example: keys 0 to 3 with values 2,
			// -1, -3, 4 give crossings at 1 and 3, so the count is 2; with closestTo 2.6 the
			// result is 3.
			if (Math.Abs(function[key] - 0) > Env.Precision)
			{
				if (initialSign + Math.Sign(function[key]) == 0)
				{
					if (ret != null)
					{
						if (Math.Abs(key - closestTo) < Math.Abs(ret.Value - closestTo))
							ret = key;
					}
					else
					{
						ret = key;
					}

					numberOfCrossings++;
					initialSign = Math.Sign(function[key]);
				}
				else
				{
					initialSign = Math.Sign(function[key]);
				}
			}
		}

		return ret;
	}
}
