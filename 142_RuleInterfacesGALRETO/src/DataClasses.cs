/*
 * Defines a serializable row type for a plate free-edge fatigue overview table, plus typed list
 * classes that convert between untyped object collections and strongly typed lists. Every row
 * property is a plain get/set over one private field, and its attributes from the
 * GALDALOR.ShipRules.Common.Model.MetaData namespace describe the column it appears in. Callers
 * holding rows as objects build a typed list with FromObjectList, extend one with AddObjectList,
 * or add single rows through AddLocked from concurrent code. They turn it back into an object
 * array with ToObjectArray. The five enum list classes offer only the object-to-typed direction.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// One result row. The attributes on each property carry the column metadata (Name, ColumnType,
    /// ColumnVisible, NumberOfDecimals, CustomFormat) that is read through
    /// GALDALOR.ShipRules.Common.Model.MetaData. The five blocks of Case, FatigueOK, T_F_Min,
    /// Req_FatClass and Permissible_K repeat with suffixes 1 to 5, matching the FAT100, FAT112,
    /// FAT125, FAT140 and FAT150 descriptions, so a change to one block should be made in all five.
    /// </summary>
    [Serializable]
    public class PlateFatigueFreeEdgeOverview
    {
        /// <summary>
        /// Backing fields for the column properties. Each property reads and writes exactly one of
        /// these with no checks, so a new row holds null strings and zero numbers until a caller
        /// sets them.
        /// </summary>
        private string _RowID;
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Plate;
        private string _EPPId;
        private double _XPos;
        private double _y;
        private double _z;
        /// <summary>
        /// The per-case fields run in groups of five, in the order Case, FatigueOK, T_F_Min,
        /// Req_FatClass, Permissible_K. Group n backs the properties with suffix n.
        /// </summary>
        private int _Case1;
        private string _FatigueOK1;
        private double _T_F_Min1;
        private double _Req_FatClass1;
        private double _Permissible_K1;
        private int _Case2;
        private string _FatigueOK2;
        private double _T_F_Min2;
        private double _Req_FatClass2;
        private double _Permissible_K2;
        private int _Case3;
        private string _FatigueOK3;
        private double _T_F_Min3;
        private double _Req_FatClass3;
        private double _Permissible_K3;
        private int _Case4;
        private string _FatigueOK4;
        private double _T_F_Min4;
        private double _Req_FatClass4;
        private double _Permissible_K4;
        private int _Case5;
        private string _FatigueOK5;
        private double _T_F_Min5;
        private double _Req_FatClass5;
        private double _Permissible_K5;

        /// <summary>
        /// Backs IsMetaDataClass. Because the class is marked Serializable, this flag is written
        /// out with the row like every other field.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Each property below is an attribute block followed by a plain accessor pair. The Name
        /// attribute holds the column caption, which need not equal the property name, so a lookup
        /// by caption and a lookup by property name can give different results.
        /// </summary>
        [Name("RowID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string RowID
        {
            get { return _RowID; }
            set { _RowID = value; }
        }
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ScriptID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        [CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ScriptId")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate name")]
        public string Plate
        {
            get { return _Plate; }
            set { _Plate = value; }
        }
        /// <summary>
        /// The caption "EPP id" contains a space, so it differs from the property name EPPId.
        /// Unlike RowID, Panel and the coordinates, this property and the two above it carry no
        /// CustomFormat attribute.
        /// </summary>
        [Name("EPP id")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("EPP for fatigue")]
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId = value; }
        }
        [Name("XPos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        /// <summary>
        /// Property y is published under the caption "YPos" and z under "ZPos", while XPos keeps
        /// its own name. Renaming y or z in code leaves the caption unchanged unless the Name
        /// attribute is edited too.
        /// </summary>
        [Name("YPos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Description("Y coordinate [mm]")]
        public double y
        {
            get { return _y; }
            set { _y = value; }
        }
        [Name("ZPos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Z coordinate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double z
        {
            get { return _z; }
            set { _z = value; }
        }
        /// <summary>
        /// All five Case properties share the caption "Case", and all five FatigueOK properties
        /// share "Fat OK". These captions therefore do not identify a column on their own; the
        /// Description attribute, FAT100 here, is what tells the blocks apart.
        /// </summary>
        [ParameterType("System.Int32")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("FAT100")]
        [Name("Case")]
        [ColumnVisible("1")]

        public int Case1
        {
            get { return _Case1; }
            set { _Case1 = value; }
        }
        /// <summary>
        /// The CustomFormat value pairs the exact strings "Yes" and "No!", including the
        /// exclamation mark, with Green and Red. A value stored here with any other spelling, or
        /// null, equals neither key.
        /// </summary>
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Yes/No! [FAT100]")]
        [Name("Fat OK")]
        public string FatigueOK1
        {
            get { return _FatigueOK1; }
            set { _FatigueOK1 = value; }
        }
        /// <summary>
        /// The setter stores the full double. The NumberOfDecimals value of 1 is attribute metadata
        /// only and does not round anything here, so 23.47 stays 23.47 in the object.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [CustomFormat("Max")]
        [Name("T_F_Min(1)")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [Description("Minimum fatigue life [years, FAT100]")]
        public double T_F_Min1
        {
            get { return _T_F_Min1; }
            set { _T_F_Min1 = value; }
        }
        [ParameterType("System")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("req. fatigue class [FAT100]")]
        [Name("Req_FC(1)")]
        [ColumnVisible("2")]
        public double Req_FatClass1
        {
            get { return _Req_FatClass1; }
            set { _Req_FatClass1 = value; }
        }
        /// <summary>
        /// As with T_F_Min, the value 3 in NumberOfDecimals is only metadata, and a stored 0.81234
        /// is kept unrounded by this property.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [Description("Permissible k- factor [FAT100]")]
        [Name("Perm_K(1)")]
        [ColumnVisible("0")]
        public double Permissible_K1
        {
            get { return _Permissible_K1; }
            set { _Permissible_K1 = value; }
        }
        /// <summary>
        /// Second block, tagged FAT112 in every Description. The captions of T_F_Min, Req_FC and
        /// Perm_K carry the block number in parentheses to match the property suffix, while Case
        /// and Fat OK carry no number.
        /// </summary>
        [ParameterType("System.Int32")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("FAT112")]
        [Name("Case")]
        [ColumnVisible("1")]
        public int Case2
        {
            get { return _Case2; }
            set { _Case2 = value; }
        }
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Yes/No! [FAT112]")]
        [Name("Fat OK")]
        public string FatigueOK2
        {
            get { return _FatigueOK2; }
            set { _FatigueOK2 = value; }
        }
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [CustomFormat("Max")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [Description("Minimum fatigue life [years, FAT112]")]
        [Name("T_F_Min(2)")]
        [ColumnVisible("0")]
        public double T_F_Min2
        {
            get { return _T_F_Min2; }
            set { _T_F_Min2 = value; }
        }
        [ParameterType("System")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("req. fatigue class [FAT112]")]
        [Name("Req_FC(2)")]
        [ColumnVisible("2")]
        public double Req_FatClass2
        {
            get { return _Req_FatClass2; }
            set { _Req_FatClass2 = value; }
        }
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [Description("Permissible k- factor [FAT112]")]
        [Name("Perm_K(2)")]
        [ColumnVisible("0")]
        public double Permissible_K2
        {
            get { return _Permissible_K2; }
            set { _Permissible_K2 = value; }
        }
        /// <summary>
        /// Third block, tagged FAT125. Its numbered captions use (3), in step with the property
        /// suffix 3.
        /// </summary>
        [ParameterType("System.Int32")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("FAT125")]
        [Name("Case")]
        [ColumnVisible("1")]
        public int Case3
        {
            get { return _Case3; }
            set { _Case3 = value; }
        }
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnVisible("0")]
        [ColumnType("1")]
        [Description("Yes/No! [FAT125]")]
        [Name("Fat OK")]
        public string FatigueOK3
        {
            get { return _FatigueOK3; }
            set { _FatigueOK3 = value; }
        }
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [CustomFormat("Max")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [Description("Minimum fatigue life [years, FAT125]")]
        [Name("T_F_Min(3)")]
        [ColumnVisible("0")]
        public double T_F_Min3
        {
            get { return _T_F_Min3; }
            set { _T_F_Min3 = value; }
        }
        [ParameterType("System")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("req. fatigue class [FAT125]")]
        [Name("Req_FC(3)")]
        [ColumnVisible("2")]
        public double Req_FatClass3
        {
            get { return _Req_FatClass3; }
            set { _Req_FatClass3 = value; }
        }
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [Description("Permissible k- factor [FAT125]")]
        [Name("Perm_K(3)")]
        [ColumnVisible("0")]
        public double Permissible_K3
        {
            get { return _Permissible_K3; }
            set { _Permissible_K3 = value; }
        }
        /// <summary>
        /// Fourth block, tagged FAT140. Its numbered captions use (4), in step with the property
        /// suffix 4.
        /// </summary>
        [ParameterType("System.Int32")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("FAT140")]
        [Name("Case")]
        [ColumnVisible("1")]
        public int Case4
        {
            get { return _Case4; }
            set { _Case4 = value; }
        }
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Yes/No! [FAT140]")]
        [Name("Fat OK")]
        public string FatigueOK4
        {
            get { return _FatigueOK4; }
            set { _FatigueOK4 = value; }
        }
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [CustomFormat("Max")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [Description("Minimum fatigue life [years, FAT140]")]
        [Name("T_F_Min(4)")]
        public double T_F_Min4
        {
            get { return _T_F_Min4; }
            set { _T_F_Min4 = value; }
        }
        [ParameterType("System")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("req. fatigue class [FAT140]")]
        [Name("Req_FC(4)")]
        [ColumnVisible("2")]
        public double Req_FatClass4
        {
            get { return _Req_FatClass4; }
            set { _Req_FatClass4 = value; }
        }
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [Description("Permissible k- factor [FAT140]")]
        [Name("Perm_K(4)")]
        [ColumnVisible("0")]
        public double Permissible_K4
        {
            get { return _Permissible_K4; }
            set { _Permissible_K4 = value; }
        }
        /// <summary>
        /// Fifth and last block, tagged FAT150. Its numbered captions use (5), in step with the
        /// property suffix 5.
        /// </summary>
        [ParameterType("System.Int32")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("FAT150")]
        [Name("Case")]
        [ColumnVisible("1")]
        public int Case5
        {
            get { return _Case5; }
            set { _Case5 = value; }
        }
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Yes/No! [FAT150]")]
        [Name("Fat OK")]
        public string FatigueOK5
        {
            get { return _FatigueOK5; }
            set { _FatigueOK5 = value; }
        }
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [CustomFormat("Max")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        [Description("Minimum fatigue life [years, FAT150]")]
        [Name("T_F_Min(5)")]
        public double T_F_Min5
        {
            get { return _T_F_Min5; }
            set { _T_F_Min5 = value; }
        }
        [ParameterType("System")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("req. fatigue class [FAT150]")]
        [Name("Req_FC(5)")]
        [ColumnVisible("2")]
        public double Req_FatClass5
        {
            get { return _Req_FatClass5; }
            set { _Req_FatClass5 = value; }
        }
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [Description("Permissible k- factor [FAT150]")]
        [Name("Perm_K(5)")]
        [ColumnVisible("0")]
        public double Permissible_K5
        {
            get { return _Permissible_K5; }
            set { _Permissible_K5 = value; }
        }
        /// <summary>
        /// Plain read of the flag field; no other member of the row sets it.
        /// </summary>
        public bool IsMetaDataClass() { return _isMetaDataClass; }
        /// <summary>
        /// Fixed string "RowMetaData", initialised per instance and returned unchanged by
        /// GetMetaDataReference. Being an instance field, it is also written out when the row is
        /// serialized.
        /// </summary>
        string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference() { return _metaDataReference; }

    }
    /// <summary>
    /// Typed list of rows that adds conversions to and from object collections, plus one locked
    /// add. Every member other than AddLocked uses the base List methods without the lock.
    /// Concurrent writers must therefore all go through AddLocked, and must not mix it with
    /// AddObjectList or a direct Add.
    /// </summary>
    public class ListPlateFatigueFreeEdgeOverview : List<PlateFatigueFreeEdgeOverview>
    {
        /// <summary>
        /// Casts objEntry to the row type before adding it. A non-row object throws
        /// InvalidCastException inside the lock and nothing is added, while a null entry is added
        /// as a null element. The lock orders AddLocked calls only against each other on the same
        /// list instance.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((PlateFatigueFreeEdgeOverview)objEntry);
            }
        }
        /// <summary>
        /// Builds a new list in the source order. If any element is not a row, the cast throws and
        /// the partly filled list is dropped, so the caller gets either every item or an exception.
        /// An empty source gives an empty list.
        /// </summary>
        public static ListPlateFatigueFreeEdgeOverview FromObjectList(List<object> objectList)
        {
            ListPlateFatigueFreeEdgeOverview typeList = new ListPlateFatigueFreeEdgeOverview();
            foreach (object o in objectList)
            {
                typeList.Add((PlateFatigueFreeEdgeOverview)o);
            }
            return typeList;
        }
        /// <summary>
        /// Appends to this existing list in source order. Unlike FromObjectList, a failing cast
        /// part way through leaves the earlier elements in place: for [row, row, "x"], two rows are
        /// added and then the exception is thrown.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                Add((PlateFatigueFreeEdgeOverview)o);
            }
        }
        /// <summary>
        /// Copies the element references into a new array of the same length and order, so the
        /// array and the list point to the same row objects. An empty list gives a zero-length
        /// array.
        /// </summary>
        public static object[] ToObjectArray(List<PlateFatigueFreeEdgeOverview> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                objectArray[i] = typeList[i];
            }
            return objectArray;
        }
        /// <summary>
        /// Instance form that passes this list to the static overload, so both produce identical
        /// arrays.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        /// <summary>
        /// Lock object private to each list instance, so two different lists never block each
        /// other. It is created together with the list and never replaced.
        /// </summary>
        private object _addLock = new object();
    }
}
namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Typed list of EnumFEMLoadCase values. Like the four classes below it, it offers only the
    /// conversion from a List&lt;object&gt;, with no way back to objects.
    /// </summary>
    public class ListEnumFEMLoadCase : List<EnumFEMLoadCase>
    {
        /// <summary>
        /// Casts each element in order into a new list. An element that cannot be cast to
        /// EnumFEMLoadCase throws, and the partly built list is discarded.
        /// </summary>
        public static ListEnumFEMLoadCase FromObjectList(List<object> objectList)
        {
            ListEnumFEMLoadCase typeList = new ListEnumFEMLoadCase();
            foreach (object o in objectList)
            {
                typeList.Add((EnumFEMLoadCase)o);
            }
            return typeList;
        }
    }
    /// <summary>
    /// Typed list of EnumFEMCases values, built the same way as ListEnumFEMLoadCase.
    /// </summary>
    public class ListEnumFEMCases : List<EnumFEMCases>
    {
        /// <summary>
        /// Keeps the source order; the first element that fails the cast to EnumFEMCases ends the
        /// call with an exception and no list is returned.
        /// </summary>
        public static ListEnumFEMCases FromObjectList(List<object> objectList)
        {
            ListEnumFEMCases typeList = new ListEnumFEMCases();
            foreach (object o in objectList)
            {
                typeList.Add((EnumFEMCases)o);
            }
            return typeList;
        }
    }
    /// <summary>
    /// Typed list of EnumFEMEnvironment values, with the same single conversion as the classes
    /// above.
    /// </summary>
    public class ListEnumFEMEnvironment : List<EnumFEMEnvironment>
    {
        /// <summary>
        /// Keeps the source order; an element that fails the cast to EnumFEMEnvironment throws, and
        /// an empty source returns an empty list.
        /// </summary>
        public static ListEnumFEMEnvironment FromObjectList(List<object> objectList)
        {
            ListEnumFEMEnvironment typeList = new ListEnumFEMEnvironment();
            foreach (object o in objectList)
            {
                typeList.Add((EnumFEMEnvironment)o);
            }
            return typeList;
        }
    }
    /// <summary>
    /// Typed list of EnumElementSide values, with the same single conversion as the classes above.
    /// </summary>
    public class ListEnumElementSide : List<EnumElementSide>
    {
        /// <summary>
        /// Keeps the source order; an element that fails the cast to EnumElementSide throws before
        /// anything is returned.
        /// </summary>
        public static ListEnumElementSide FromObjectList(List<object> objectList)
        {
            ListEnumElementSide typeList = new ListEnumElementSide();
            foreach (object o in objectList)
            {
                typeList.Add((EnumElementSide)o);
            }
            return typeList;
        }
    }
    /// <summary>
    /// Typed list of EnumFEMVesselType values, the last of the enum list wrappers.
    /// </summary>
    public class ListEnumFEMVesselType : List<EnumFEMVesselType>
    {
        /// <summary>
        /// Keeps the source order; an element that fails the cast to EnumFEMVesselType throws, and
        /// the partly built list is discarded.
        /// </summary>
        public static ListEnumFEMVesselType FromObjectList(List<object> objectList)
        {
            ListEnumFEMVesselType typeList = new ListEnumFEMVesselType();
            foreach (object o in objectList)
            {
                typeList.Add((EnumFEMVesselType)o);
            }
            return typeList;
        }
    }
}
