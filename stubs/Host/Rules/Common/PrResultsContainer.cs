// Stand-in for the hull application's prescriptive results container (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
// .PrResultsContainer): result rows of any row type, filtered by a named column's value. Only the members the RV5
// aggregation tasks call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent
{
    public partial class PrResultsContainer
    {
        private readonly List<object> results = new List<object>();

        public void AddResultsRange<T>(IEnumerable<T> rows)
        {
            if (rows != null) results.AddRange(rows.Cast<object>());
        }

        /// <summary>The rows of type T whose property or field <paramref name="column"/> equals <paramref name="value"/>.</summary>
        public PrResultsContainer Where<T>(string column, object value)
        {
            var filtered = new PrResultsContainer();
            foreach (var row in results.OfType<T>())
            {
                if (Equals(ColumnValue(row, column), value)) filtered.results.Add(row);
            }
            return filtered;
        }

        public List<T> GetResults<T>() => results.OfType<T>().ToList();

        private static object ColumnValue(object row, string column)
        {
            var type = row.GetType();
            var property = type.GetProperty(column);
            if (property != null) return property.GetValue(row);
            var field = type.GetField(column);
            if (field != null) return field.GetValue(row);
            throw new ArgumentException("No column " + column + " on " + type.Name, nameof(column));
        }
    }
}
