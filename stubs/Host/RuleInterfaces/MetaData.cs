// Stand-in for the hull application's result-table metadata (GALDALOR.ShipRules.Common.Model.MetaData,
// absent host): the column attributes the rule-interface data types put on their properties, and the
// codes they take. Each attribute keeps the value it was given; the row table reads them.
using System;

namespace GALDALOR.ShipRules.Common.Model.MetaData
{
    /// <summary>Column heading.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class Name : Attribute
    {
        public Name(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>Type of the column values, as a type name ("System.Double") or a type.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ParameterType : Attribute
    {
        public ParameterType(string value) { Value = value; }
        public ParameterType(Type type) { Value = type.FullName; }
        public string Value { get; }
    }

    /// <summary>Column kind code (0..4).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public partial class ColumnType : Attribute
    {
        public const int Input = 0;
        public const int STRING = 0;
        public const int Computed = 1;
        public const int DOUBLE = 1;
        public const int ROE = 3;
        public const int Enum = 4;

        public ColumnType(string value) { Value = int.Parse(value); }
        public ColumnType(int value) { Value = value; }
        public ColumnType(CField.ColumnType value) { Value = (int)value; }
        public ColumnType(EnumColumnType value) { Value = (int)value; }
        public int Value { get; }
    }

    /// <summary>Number of decimals shown.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NumberOfDecimals : Attribute
    {
        public NumberOfDecimals(string value) { Value = int.Parse(value); }
        public NumberOfDecimals(int value) { Value = value; }
        public int Value { get; }
    }

    /// <summary>Column this result column refers to (-1: none).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class TargetColumn : Attribute
    {
        public TargetColumn(string value) { Value = int.Parse(value); }
        public TargetColumn(int value) { Value = value; }
        public int Value { get; }
    }

    /// <summary>Visibility code (0..3). A MetaDataAttribute, as the host edition the RV5 034 metadata pieces use has it
    /// (there the column attributes share that base; the older all-in-one MetaDataAttribute's own columns stay unset).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public partial class ColumnVisible : MetaDataAttribute
    {
        public const int Visible = 0;
        public const int Hidden = 1;
        public const int HiddenAndNoExport = 2;
        public const int HiddenAndExport = 3;

        public ColumnVisible(string value) { Value = int.Parse(value); }
        public ColumnVisible(int value) { Value = value; }
        public ColumnVisible(CField.Visible value) { Value = (int)value; }
        public ColumnVisible(EnumColumnVisible value) { Value = (int)value; }
        public int Value { get; }
    }

    /// <summary>Cell format, e.g. "Yes=Green;No!=Red".</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class CustomFormat : Attribute
    {
        public CustomFormat(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>Column description (tool tip / report text).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class Description : Attribute
    {
        public Description(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>Width of a string column in an HDF5 table.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class NumberCharactersInHDF5 : Attribute
    {
        public NumberCharactersInHDF5(int value) { Value = value; }
        public int Value { get; }
    }

    /// <summary>Whether a string column is stored as UTF-8 in an HDF5 table.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class UseUTF8EncodingInHDF5 : Attribute
    {
        public UseUTF8EncodingInHDF5(bool value) { Value = value; }
        public bool Value { get; }
    }

    /// <summary>All column metadata in one attribute (older data types).</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MetaDataAttribute : Attribute
    {
        public string Name { get; set; }
        public TMetaDataType ParameterType { get; set; }
        public TMetaDataColumnType ColumnType { get; set; }
        public int NumberOfDecimals { get; set; }
        public int TargetColumn { get; set; } = (int)TMetaDataTargetColumn.mc_none;
        public int ColumnVisible { get; set; }
        public string Description { get; set; }
        public string CustomFormat { get; set; }
    }

    public enum TMetaDataType { stString, stDouble, stInt, stBool }

    public enum TMetaDataColumnType { mc_infoonly = 0, mc_Ouput2d = 1, mc_Output = 3, mc_InputSelect = 4 }

    public enum TMetaDataColumnVisible { mc_main = 0, mc_additional = 1, mc_Hidden = 2, mc_Always = 3 }

    public enum TMetaDataTargetColumn
    {
        mc_none = -1,
        mc_tw_loc_gr, mc_tf_min_gr, mc_bf_slend_gr, mc_Z_loc_req, mc_I_loc_req, mc_I_req, mc_I_slend_req, mc_Ash_loc_req
    }

    /// <summary>Column codes by name.</summary>
    public static class CField
    {
        public enum ColumnType { Default = 0, Number = 1, Boolean = 3, String = 0 }
        public enum Visible { Default = 0, Yes = 0, No = 2, Always = 3 }
    }

    public enum EnumColumnType
    {
        Text = 0, String = 0, INFORMATION = 0,
        Number = 1, Numeric = 1, ScriptID = 1, Index = 1, Distance = 1, Link = 2, MDAT_DEI = 2,
        Status = 3, Acceptance = 3, VisibleWhenPresent = 4
    }

    public enum EnumColumnVisible
    {
        Visible = 0, Show = 0, Shown = 0, SHOW = 0, VISIBLE = 0, Default = 0, Both = 0, ColumnAlways = 0,
        BROWSABLE = 0, ShortAndLongList = 0, VisibleInDeliveryReport = 0, Highlighted = 0, Required = 0,
        Info = 1, Optional = 1, Concise = 1, User = 1, Wizard = 1, SelectableUser = 1, SelectableExcel = 1,
        LongListOnly = 1, ListOnly = 1, Schedule = 1, VisibleReadOnly = 1, ReadOnly = 1, UsedByCalculation = 1,
        Show_on_html_only = 1, Visible_for_appdata_file_and_standard_CDO = 1, VisibleWhenResultsArePresent = 1,
        ColumnLast = 1, Last = 1, WARNING = 1,
        Hidden = 2, Hide = 2, HIDDEN = 2, HIDE = 2, DoNotShow = 2, None = 2, Never = 2, ColumnNever = 2,
        NotVisibleNotWriteable = 2, Remove = 2,
        StatusCombination = 3
    }
}
