// Stand-in for the hull application's prescriptive results container (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrResultsContainer; absent host): the row with the smallest value, as the CSR-H result writers pick it.
using System;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrResultsContainer
    {
        /// <summary>The row of type <typeparamref name="T"/> with the smallest <paramref name="value"/> (the first of equals),
        /// or null when there is none.</summary>
        public T GetMin<T>(Func<T, double> value) where T : class
            => results.OfType<T>().Aggregate((T)null, (best, r) => best == null || value(r) < value(best) ? r : best);
    }
}
