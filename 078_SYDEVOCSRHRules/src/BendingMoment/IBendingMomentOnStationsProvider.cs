/*
 * Returns position-keyed results and reports an end value through mend.
 */
using System.Collections.Generic;

namespace SYDEVO.CSRH.Rules.BendingMoment
{
    public interface IBendingMomentOnStationsProvider
    {
        IDictionary<double, double> GetResults(out double mend);
    }
}
