// Stand-in for the hull application's custom result-table metadata (GALDALOR.ShipRules.Common.CreateMetaData): a list of
// metadata attributes (visibility, name, description, column type) the RV5 aggregation tasks set on a result
// column by property name. Plain data holders.
using System;
using System.Collections.Generic;

namespace GALDALOR.ShipRules.Common.CreateMetaData
{
    public partial class CustomMetaDataAttribute
    {
        public CustomMetaDataAttribute(string propertyName, Attribute attribute) : this(propertyName, new[] { attribute })
        {
        }

        /// <summary>Several metadata attributes for the column (an edition whose column attributes are MetaDataAttributes).</summary>
        public CustomMetaDataAttribute(string propertyName, Attribute[] attributes)
        {
            PropertyName = propertyName;
            Attributes = attributes;
        }

        public string PropertyName { get; }
        public IReadOnlyList<Attribute> Attributes { get; }
    }

    public partial class CustomMetaDataAttributesList : List<CustomMetaDataAttribute>
    {
        public CustomMetaDataAttributesList()
        {
        }

        public CustomMetaDataAttributesList(IEnumerable<CustomMetaDataAttribute> attributes) : base(attributes)
        {
        }
    }
}
