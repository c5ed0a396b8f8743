// Stand-in for the hull application's prescriptive results store (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// PrResultsContainer, absent host; the contract is 109's IPcResultsContainer): result rows of any type, chosen
// by their runtime type, filtered by a property's value.
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrResultsContainer
    {
        private readonly List<object> results = new List<object>();

        public void AddResult<T>(T result) where T : class
        {
            results.Add(result);
        }

        public void AddResultsRange<T>(IEnumerable<T> resultsRange) where T : class
        {
            results.AddRange(resultsRange);
        }

        public List<T> GetResults<T>() where T : class
        {
            return results.OfType<T>().ToList();
        }

        /// <summary>The result of type T with the largest value the getter picks; null when there is none.</summary>
        public T GetMax<T>(System.Func<T, double> propertyGetter) where T : class
        {
            return GetResults<T>().OrderByDescending(propertyGetter).FirstOrDefault();
        }

        /// <summary>The results of type T whose property (by name) equals the value.</summary>
        public PrResultsContainer Where<T>(string propertyName, object propertyValue) where T : class
        {
            var property = typeof(T).GetProperty(propertyName);
            var filtered = new PrResultsContainer();
            filtered.results.AddRange(GetResults<T>().Where(r => Equals(property.GetValue(r), propertyValue)));
            return filtered;
        }
    }
}
