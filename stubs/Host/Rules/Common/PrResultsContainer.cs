// Stand-in for the hull application's prescriptive results container (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrResultsContainer; absent host), as the CSR-H aggregation scans use it: result rows are added, then picked by row
// type and by the value of a named property (chained), e.g. Where<T>("XPos", x).GetResults<T>(), or the row with the
// largest value.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrResultsContainer
    {
        private readonly List<object> results;

        public PrResultsContainer() : this(new List<object>()) { }

        private PrResultsContainer(List<object> results) { this.results = results; }

        public void AddResult<T>(T result) where T : class => results.Add(result);

        public void AddResultsRange<T>(IEnumerable<T> items) => results.AddRange(items.Cast<object>());

        public void AddResultsRange(IEnumerable items) => results.AddRange(items.Cast<object>());

        public void Clear() => results.Clear();

        /// <summary>The rows of type <typeparamref name="T"/> whose property <paramref name="propertyName"/> equals
        /// <paramref name="value"/> (numbers compared by value, so 1 matches 1.0).</summary>
        public PrResultsContainer Where<T>(string propertyName, object value)
        {
            var property = typeof(T).GetProperty(propertyName);
            var field = property == null ? typeof(T).GetField(propertyName) : null;
            if (property == null && field == null)
                throw new ArgumentException($"{typeof(T).Name} has no member {propertyName}", nameof(propertyName));
            return new PrResultsContainer(results.OfType<T>()
                .Where(r => SameValue(property != null ? property.GetValue(r) : field.GetValue(r), value))
                .Cast<object>().ToList());
        }

        public List<T> GetResults<T>() => results.OfType<T>().ToList();

        /// <summary>The row of type <typeparamref name="T"/> with the largest <paramref name="value"/> (the first of equals),
        /// or null when there is none.</summary>
        public T GetMax<T>(Func<T, double> value) where T : class
            => results.OfType<T>().Aggregate((T)null, (best, r) => best == null || value(r) > value(best) ? r : best);

        /// <summary>The row of type <typeparamref name="T"/> with the smallest <paramref name="value"/> (the first of equals),
        /// or null when there is none.</summary>
        public T GetMin<T>(Func<T, double> value) where T : class
            => results.OfType<T>().Aggregate((T)null, (best, r) => best == null || value(r) < value(best) ? r : best);

        private static bool SameValue(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
            return Equals(a, b) || string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        private static bool IsNumber(object o) => o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint
            || o is long || o is ulong || o is float || o is double || o is decimal;
    }
}
