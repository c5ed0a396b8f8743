// Stand-in for the hull application's result-table metadata builder input (GALDALOR.ShipRules.Common.CreateMetaData,
// absent host): the per-column attributes (such as ColumnVisible) a task hands to CreateMetaData for a results table.
using System;
using System.Collections.Generic;

namespace GALDALOR.ShipRules.Common.CreateMetaData
{
    /// <summary>An attribute given to one column (by its name) of a results table.</summary>
    public class CustomMetaDataAttribute
    {
        public CustomMetaDataAttribute(string columnName, Attribute attribute)
        {
            ColumnName = columnName;
            Attribute = attribute;
        }

        public string ColumnName { get; }
        public Attribute Attribute { get; }
    }

    public class CustomMetaDataAttributesList : List<CustomMetaDataAttribute>
    {
    }
}
