/*
 * Defines one row of plate fatigue results and a typed list that holds such rows.
 * PlateFinalResults is a passive record: each value lives in a private field that carries the
 * metadata attributes, and a public property reads and writes that field with no checks or
 * computation. ListPlateFinalResults moves rows between loosely typed object collections and the
 * typed list by casting each entry in turn, and offers one add that is serialized through a
 * per-list lock. No call order is required, and the only state a list keeps beyond its entries is
 * that lock object.
 */
using GALDALOR.ShipRules.Common.Model;
using System.Collections.Generic;
using Common = GALDALOR.ShipRules.Common;

namespace RuleInterfaces.GALRETO
{
    #region class PlateFinalResults
    /// <summary>
    /// Serializable lets runtime formatters write the private fields of a row. Every metadata
    /// attribute sits on a field rather than on its property, so code reading the metadata by
    /// reflection must inspect fields; a property-only lookup finds none.
    /// </summary>
    [System.Serializable]
    public class PlateFinalResults
    {
        #region IMetaDataClass
        /// <summary>
        /// Starts as false and is never assigned anywhere in this class, so IsMetaDataClass returns
        /// false for every instance.
        /// </summary>
        private bool _isMetaDataClass = false;
        /// <summary>
        /// Attribute arguments are all strings, numeric-looking ones such as ColumnType,
        /// NumberOfDecimals and TargetColumn included, so new values must be written as quoted
        /// text.
        /// </summary>
        [Common.Model.MetaData.Name("RowID")]
        [Common.Model.MetaData.ParameterType("System.String")]
        [Common.Model.MetaData.ColumnType("0")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("2")]
        [Common.Model.MetaData.Description("Panel ID")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private string _RowID;
        public string RowID
        {
            get { return _RowID; }
            set { _RowID = value; }
        }
        [Common.Model.MetaData.Name("PanelScriptID")]
        [Common.Model.MetaData.ParameterType("System.String")]
        [Common.Model.MetaData.ColumnType("0")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("2")]
        [Common.Model.MetaData.Description("Panel ScriptID")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private string _PanelScriptID;
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        [Common.Model.MetaData.Name("Panel")]
        [Common.Model.MetaData.ParameterType("System.String")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Panel name")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private string _Panel;
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        /// <summary>
        /// Unlike the three string fields above, this one carries no CustomFormat attribute, and
        /// neither do several later fields; the attribute set is not uniform across the class.
        /// </summary>
        [Common.Model.MetaData.Name("PlateScriptID")]
        [Common.Model.MetaData.ParameterType("System.String")]
        [Common.Model.MetaData.ColumnType("0")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("2")]
        [Common.Model.MetaData.Description("Plate ScriptId")]
        private string _PlateScriptID;
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }
        [Common.Model.MetaData.Name("Plate")]
        [Common.Model.MetaData.ParameterType("System.String")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Plate name")]
        private string _Plate;
        public string Plate
        {
            get { return _Plate; }
            set { _Plate = value; }
        }
        [Common.Model.MetaData.Name("EPP id")]
        [Common.Model.MetaData.ParameterType("System.String")]
        [Common.Model.MetaData.ColumnType("0")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("1")]
        [Common.Model.MetaData.Description("EPP for fatigue")]
        private string _EPPId;
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId = value; }
        }
        /// <summary>
        /// Values are stored as given; the class does not convert units or check ranges, so a
        /// position is whatever number the last assignment set.
        /// </summary>
        [Common.Model.MetaData.Name("XPos")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("4")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("1")]
        [Common.Model.MetaData.Description("x-position [mm]")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private double _XPos;
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        /// <summary>
        /// The Name attribute says YPos while the field is _y and the property is y. Renaming the
        /// property does not change the metadata name, and the reverse also holds.
        /// </summary>
        [Common.Model.MetaData.Name("YPos")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("1")]
        [Common.Model.MetaData.Description("Y coordinate [mm]")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private double _y;
        public double y
        {
            get { return _y; }
            set { _y = value; }
        }
        /// <summary>
        /// Same split as y: the metadata name is ZPos while the member is z, so a lookup by
        /// property name and one by metadata name use different strings.
        /// </summary>
        [Common.Model.MetaData.Name("ZPos")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("1")]
        [Common.Model.MetaData.Description("Z coordinate [mm]")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private double _z;
        public double z
        {
            get { return _z; }
            set { _z = value; }
        }
        /// <summary>
        /// Being an int, this cannot be null; a row whose case was never assigned reads 0, which is
        /// indistinguishable from an explicit 0.
        /// </summary>
        [Common.Model.MetaData.Name("Case")]
        [Common.Model.MetaData.ParameterType("System.Int32")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("1")]
        [Common.Model.MetaData.Description("Welding case")]
        private int _Case;
        public int Case
        {
            get { return _Case; }
            set { _Case = value; }
        }
        /// <summary>
        /// Kept separately from Case: setting Case does not update this text, so the two can
        /// disagree unless both are assigned together.
        /// </summary>
        [Common.Model.MetaData.Name("CaseDescr")]
        [Common.Model.MetaData.ParameterType("System.String")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Welding case description")]
        private string _CaseDescription;
        public string CaseDescription
        {
            get { return _CaseDescription; }
            set { _CaseDescription = value; }
        }
        [Common.Model.MetaData.Name("t-exponent")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("3")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Thickness exponent")]
        private double _ThicknessExponent;
        public double ThicknessExponent
        {
            get { return _ThicknessExponent; }
            set { _ThicknessExponent = value; }
        }
        /// <summary>
        /// Like every double here, an unset width reads 0.0 rather than signalling a missing value.
        /// </summary>
        [Common.Model.MetaData.Name("WeldWidth_d")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("3")]
        [Common.Model.MetaData.TargetColumn("0")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Welding width d")]
        private double _WeldWidth_d;
        public double WeldWidth_d
        {
            get { return _WeldWidth_d; }
            set { _WeldWidth_d = value; }
        }
        [Common.Model.MetaData.Name("Eff.Thickness")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("1")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Effective thickness")]
        private double _EffectiveThickness;
        public double EffectiveThickness
        {
            get { return _EffectiveThickness; }
            set { _EffectiveThickness = value; }
        }
        [Common.Model.MetaData.Name("f_thick")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("3")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Thickness factor ft")]
        private double _f_thick;
        public double f_thick
        {
            get { return _f_thick; }
            set { _f_thick = value; }
        }
        /// <summary>
        /// The property accepts any text, so nothing here holds it to one of the two spellings
        /// listed in CustomFormat; "No" without the exclamation mark or a null would be stored
        /// unchanged.
        /// </summary>
        [Common.Model.MetaData.Name("Fat OK")]
        [Common.Model.MetaData.ParameterType("System.String")]
        [Common.Model.MetaData.ColumnType("3")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("3")]
        [Common.Model.MetaData.Description("Yes/No!")]
        [Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        private string _FatigueOK;
        public string FatigueOK
        {
            get { return _FatigueOK; }
            set { _FatigueOK = value; }
        }
        /// <summary>
        /// The class does not compute a minimum from T_F or any other field; it keeps whatever
        /// value was last assigned.
        /// </summary>
        [Common.Model.MetaData.Name("T_F_Min")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("3")]
        [Common.Model.MetaData.NumberOfDecimals("1")]
        [Common.Model.MetaData.TargetColumn("14")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Minimum fatigue life [years]")]
        [Common.Model.MetaData.CustomFormat("Max")]
        private double _T_F_Min;
        public double T_F_Min
        {
            get { return _T_F_Min; }
            set { _T_F_Min = value; }
        }
        /// <summary>
        /// Declared as double even though its metadata describes a class value, so whole numbers
        /// are stored as doubles and unset reads 0.0.
        /// </summary>
        [Common.Model.MetaData.Name("Req_FC_HS1")]
        [Common.Model.MetaData.ParameterType("System")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("req. fatigue class")]
        private double _Req_FatClass;
        public double Req_FatClass
        {
            get { return _Req_FatClass; }
            set { _Req_FatClass = value; }
        }
        [Common.Model.MetaData.Name("Perm_K")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("3")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("2")]
        [Common.Model.MetaData.Description("Permissible k- factor")]
        private double _Permissible_K;
        public double Permissible_K
        {
            get { return _Permissible_K; }
            set { _Permissible_K = value; }
        }
        [Common.Model.MetaData.Name("T_DF")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("1")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Design life [years]")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private double _T_DF;
        public double T_DF
        {
            get { return _T_DF; }
            set { _T_DF = value; }
        }
        /// <summary>
        /// Stored on its own; the class does not compare it with T_DF, so a corrosive time longer
        /// than the design life is accepted.
        /// </summary>
        [Common.Model.MetaData.Name("T_C_25")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("1")]
        [Common.Model.MetaData.NumberOfDecimals("1")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Time in corrosive environment during the design life [years]")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private double _T_C_25;
        public double T_C_25
        {
            get { return _T_C_25; }
            set { _T_C_25 = value; }
        }
        /// <summary>
        /// Held separately from D; the class derives neither damage value from the other and does
        /// not compare them.
        /// </summary>
        [Common.Model.MetaData.Name("D air aft HS")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("0")]
        [Common.Model.MetaData.NumberOfDecimals("3")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("1")]
        [Common.Model.MetaData.Description("Damage in air environment, aft hot spot")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private double _D_air;
        public double D_air
        {
            get { return _D_air; }
            set { _D_air = value; }
        }
        [Common.Model.MetaData.Name("D aft HS")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("0")]
        [Common.Model.MetaData.NumberOfDecimals("3")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Total damage, aft hot spot")]
        [Common.Model.MetaData.CustomFormat(" ")]
        private double _D;
        public double D
        {
            get { return _D; }
            set { _D = value; }
        }
        /// <summary>
        /// Assigning this leaves T_F_Min and Rel_T_F unchanged, since no property here recomputes
        /// another.
        /// </summary>
        [Common.Model.MetaData.Name("T F aft HS")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("3")]
        [Common.Model.MetaData.NumberOfDecimals("1")]
        [Common.Model.MetaData.TargetColumn("14")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("Fatigue life, aft hot spot [years]")]
        [Common.Model.MetaData.CustomFormat("Max")]
        private double _T_F;
        public double T_F
        {
            get { return _T_F; }
            set { _T_F = value; }
        }
        /// <summary>
        /// Nothing in the class applies the formula in the description; the value is stored as
        /// assigned. Following that formula, T_F 30 years over T_DF 25 years gives 30 / 25 * 100 =
        /// 120, and updating T_F or T_DF later leaves the stored 120 stale until Rel_T_F is set
        /// again.
        /// </summary>
        [Common.Model.MetaData.Name("Rel T life aft HS")]
        [Common.Model.MetaData.ParameterType("System.Double")]
        [Common.Model.MetaData.ColumnType("0")]
        [Common.Model.MetaData.NumberOfDecimals("0")]
        [Common.Model.MetaData.TargetColumn("-1")]
        [Common.Model.MetaData.ColumnVisible("0")]
        [Common.Model.MetaData.Description("T F aft HS / T DF * 100 [%]")]
        [Common.Model.MetaData.CustomFormat("")]
        private double _Rel_T_F;
        public double Rel_T_F
        {
            get { return _Rel_T_F; }
            set { _Rel_T_F = value; }
        }
        /// <summary>
        /// Fixed text that nothing in the class reassigns, so GetMetaDataReference returns
        /// "RowMetaData" for every row.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Reports the private flag; with the flag never changed, the answer is false for every
        /// row.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return (_isMetaDataClass);
        }
        /// <summary>
        /// Returns the constant reference string; the method takes no input and has no side
        /// effects.
        /// </summary>
        public string GetMetaDataReference()
        {
            return (_metaDataReference);
        }
        #endregion IMetaDataClass
    }
    #endregion class
    #region class List<PlateFinalResults>
    /// <summary>
    /// Inherits all of List&lt;PlateFinalResults&gt;, so ordinary Add, Remove and indexing remain
    /// available alongside these helpers, and only AddLocked takes the lock.
    /// </summary>
    public class ListPlateFinalResults : List<PlateFinalResults>
    {
        /// <summary>
        /// One lock object per list instance, created with the list; two different lists never
        /// block each other.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Casts before adding, so a wrong type throws InvalidCastException inside the lock and the
        /// lock statement releases it; a null entry casts to null and is stored as a null row. The
        /// lock only orders AddLocked calls among themselves: Add, AddObjectList or enumeration on
        /// another thread do not take it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((PlateFinalResults)objEntry);
            }
        }
        /// <summary>
        /// Builds a fresh list by casting each entry in order. A null objectList throws from the
        /// foreach, and one wrong-typed entry throws InvalidCastException and discards the partly
        /// built list, so the caller gets either every entry or an exception.
        /// </summary>
        public static ListPlateFinalResults FromObjectList(List<object> objectList)
        {
            ListPlateFinalResults typeList = new ListPlateFinalResults();
            foreach (var objEntry in objectList)
            {
                typeList.Add((PlateFinalResults)objEntry);
            }
            return (typeList);
        }
        /// <summary>
        /// Appends to this list without the lock. Casting happens entry by entry, so a failure
        /// keeps what came before it: for [row, row, "x"] the two rows are appended, then the
        /// string throws and the list stays two entries longer.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var objEntry in objectList)
            {
                this.Add((PlateFinalResults)objEntry);
            }
        }
        /// <summary>
        /// Allocates the array at typeList.Count up front and copies each element reference by
        /// index, so an empty list yields an empty array and a null list throws on Count. The array
        /// holds the same row instances as the list, so changing a row through one is visible
        /// through the other, while adding or removing list entries later does not change the
        /// array.
        /// </summary>
        public static object[] ToObjectArray(List<PlateFinalResults> typeList)
        {
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var entry = typeList[i];
                objectList[i] = entry;
            }
            return (objectList);
        }
        /// <summary>
        /// Passes this list to the static overload, so the result follows the same rules: same
        /// length, same order, shared row instances.
        /// </summary>
        public object[] ToObjectArray()
        {
            return (ToObjectArray(this));
        }
    }
    #endregion class
}
