// Stand-in for the hull application's result-table row metadata (GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData)
// and its item wrapper (GALDALOR.ShipRules.RuleServiceLibrary.ItemData<T>), absent host.
using System;

namespace GALDALOR.ShipRules.Common.Model.MetaData
{
    /// <summary>Metadata of one result-table column.</summary>
    [Serializable]
    public class RowMetaData
    {
        public string Name { get; set; }
        public string ParameterType { get; set; }
        public EnumColumnType ColumnType { get; set; }
        public int NumberOfDecimals { get; set; }
        public int TargetColumn { get; set; } = -1;
        public EnumColumnVisible ColumnVisible { get; set; }
        public string Description { get; set; }
        public string CustomFormat { get; set; }
    }
}

namespace GALDALOR.ShipRules.RuleServiceLibrary
{
    /// <summary>A rule data item with its metadata.</summary>
    public class ItemData<T>
    {
    }
}
