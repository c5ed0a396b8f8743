// Stand-in for the hull application's RuleInterfaceBuilder (rules runtime): builds the rule-interface rows
// (RuleInterfaces.*, e.g. MultiStepElementInterface) of a list of host objects for the HDF5 writers, each row
// taking the values of the host object's public properties of the same name and type.
using System.Collections.Generic;

namespace GALDALOR.Common
{
    public static class RuleInterfaceBuilder<TInterface> where TInterface : new()
    {
        public static List<TInterface> BuildList<TSource>(IEnumerable<TSource> items)
        {
            var rows = new List<TInterface>();
            if (items == null) return rows;
            foreach (var item in items)
            {
                var row = new TInterface();
                foreach (var target in typeof(TInterface).GetProperties())
                {
                    if (!target.CanWrite) continue;
                    var source = typeof(TSource).GetProperty(target.Name);
                    if (source == null || !source.CanRead || !target.PropertyType.IsAssignableFrom(source.PropertyType)) continue;
                    target.SetValue(row, source.GetValue(item, null), null);
                }
                rows.Add(row);
            }
            return rows;
        }
    }
}
