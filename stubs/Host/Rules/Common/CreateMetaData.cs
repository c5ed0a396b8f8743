// Stand-in for the hull application's summary metadata writer (GALDALOR.ShipRules.Common.CreateMetaData; absent
// host), the custom column attributes the CSR-H aggregation and ultimate strength tasks hand it: a column name and
// the metadata attribute (visibility, unit, ...) it gets.
using System;
using System.Collections.Generic;

namespace GALDALOR.ShipRules.Common
{
    public partial class CreateMetaData
    {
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

        public class CustomMetaDataAttributesList : List<CustomMetaDataAttribute> { }
    }
}
