// Stand-in for the hull application's report-column metadata (GALDALOR.ShipRules.Common.Model.MetaData; absent
// host): the alignment and visibility values the report row types give their columns.
namespace GALDALOR.ShipRules.Common.Model.MetaData
{
    public enum _ColumnType
    {
        Left, Center, Right
    }

    /// <summary>Column visibility with its reason; the values are the EnumColumnVisible codes.</summary>
    public enum _ColumnVisible
    {
        True_because_SpecifiedByTag = 0,
        True_because_notSpecifiedByTag = 0,
        False_because_notDefined = 2,
        False_because_notSpecifiedByTag = 2
    }

    public partial class ColumnType
    {
        public ColumnType(_ColumnType value) { Value = (int)value; }
    }

    public partial class ColumnVisible
    {
        public ColumnVisible(_ColumnVisible value) { Value = (int)value; }
    }
}
