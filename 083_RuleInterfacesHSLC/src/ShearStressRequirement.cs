/*
 * Holds one row of a shear-force check for a plate of a panel under one load scenario and sign,
 * and a list type that gathers such rows. Each public property only wraps a private field and
 * carries metadata attributes giving its column name, value type, column type, decimals,
 * description, custom format and visibility; the class computes nothing. The list adds rows from
 * untyped object lists by casting each element, and converts back to an object array in the same
 * order. Any element that is not a ShearStressRequirement throws InvalidCastException at the cast.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// No setter validates its input, so until assigned the doubles read 0 and the strings read
    /// null.
    /// </summary>
    [Serializable]
    public class ShearStressRequirement
    {
        #region Properties

        /// <summary>
        /// Kept apart from Panel so that the identifier is not translated; the two differ in name,
        /// description and ColumnVisible value.
        /// </summary>
        private string _Panel_ScriptID;
        /// <summary>
        /// Ensure untranslatable IDs used by the tool or excel sheet are not translated
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public string Panel_ScriptID
        {
            get { return _Panel_ScriptID; }
            set { _Panel_ScriptID = value; }
        }
        private string _Panel;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Panel")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        /// <summary>
        /// Same pairing as Panel_ScriptID and Panel: the untranslated identifier beside a display
        /// value.
        /// </summary>
        private string _Plate_ScriptID;
        /// <summary>
        /// Ensure untranslatable IDs used by the tool or excel sheet are not translated
        /// </summary>
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public string Plate_ScriptID
        {
            get { return _Plate_ScriptID; }
            set { _Plate_ScriptID = value; }
        }
        private string _Plate;
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Plate")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public string Plate
        {
            get { return _Plate; }
            set { _Plate = value; }
        }
        /// <summary>
        /// The only property with column type "4"; every other property uses "1" or "0".
        /// </summary>
        private double _XPos;
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("X Position")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        /// <summary>
        /// Start and end coordinates are stored as given in mm; nothing checks that start and end
        /// differ or come in any order.
        /// </summary>
        private double _StartY;
        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Y-position for start point of plate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }
        private double _StartZ;
        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Z-position for start point of plate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }
        private double _EndY;
        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Y-position for end point of plate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }
        private double _EndZ;
        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Z-position for end point of plate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }
        private string _LoadScenario;
        [Name("Load scenario")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Load scenario")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public string LoadScenario
        {
            get { return _LoadScenario; }
            set { _LoadScenario = value; }
        }
        /// <summary>
        /// Its property name appears inside the custom format of PermVertShearForceOK, so renaming
        /// it means updating that string as well.
        /// </summary>
        private string _PosNeg;
        [Name("Pos Neg")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Positive/Negative")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public string PosNeg
        {
            get { return _PosNeg; }
            set { _PosNeg = value; }
        }
        /// <summary>
        /// The value is stored as set, not derived from Qsw, Qsw_perm or Q_R. The custom format
        /// keys on the literal texts, so callers must use exactly the spellings "Yes" and "No" that
        /// the description gives.
        /// </summary>
        private string _PermVertShearForceOK;
        /// <summary>
        /// Use [Status;StatusGroupedBy(PosNeg)] to group result columns
        /// </summary>
        [Name("Q sw OK")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Permissible vertical stillwater shear force OK [Yes/No]")]
        [CustomFormat("Yes=Green;No!=Red;Status;StatusGroupedBy(PosNeg)")]
        [ColumnVisible("0")]
        public string PermVertShearForceOK
        {
            get { return _PermVertShearForceOK; }
            set { _PermVertShearForceOK = value; }
        }
        /// <summary>
        /// The column label reads as Q_R minus Qw, but the field is independent and nothing keeps
        /// it in step. For example, Q_R = 5000 and Qw = 1200 leave Qsw_perm at whatever was last
        /// assigned, not at 3800.
        /// </summary>
        private double _Qsw_perm;
        [Name("Q R - Q w")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Vertical stillwater shear force capacity [kN]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double Qsw_perm
        {
            get { return _Qsw_perm; }
            set { _Qsw_perm = value; }
        }
        /// <summary>
        /// A plain stored value in kN; no code here compares it with Qsw_perm or sets
        /// PermVertShearForceOK from it.
        /// </summary>
        private double _Qsw;
        /// <summary>
        /// Ensure untranslatable IDs used by the tool or excel sheet are not translated
        /// </summary>
        [Name("Q_sw")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Permissible vertical stillwater shear force [kN]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double Qsw
        {
            get { return _Qsw; }
            set { _Qsw = value; }
        }
        private double _Qw;
        /// <summary>
        /// Ensure untranslatable IDs used by the tool or excel sheet are not translated
        /// </summary>
        [Name("Q_w")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Vertical wave shear force [kN]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double Qw
        {
            get { return _Qw; }
            set { _Qw = value; }
        }
        /// <summary>
        /// Stored alongside Qw and Qsw_perm; changing it does not update either of them.
        /// </summary>
        private double _Q_R;
        [Name("Q_R")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Total vertical hull girder shear capacity [kN]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double Q_R
        {
            get { return _Q_R; }
            set { _Q_R = value; }
        }
        #endregion

        #region Meta Data Class Data

        /// <summary>
        /// No code in the class assigns this field after its initializer, so IsMetaDataClass
        /// returns false on every instance. As a private field it is also not written by
        /// XmlSerializer.
        /// </summary>
        private bool _isMetaDataClass = false;
        /// <summary>
        ///  Method to check whether a XML file describes an instance of MetaDataClass.
        /// </summary>
        /// <returns>True if the XML file describes an instance of MetaDataClass, false if not</returns>
        public bool IsMetaDataClass() { return _isMetaDataClass; }

        /// <summary>
        /// For XML Serialization: Reference to the RowMetaData instance stored at RawMetaData element.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Returns the fixed text from the field above unchanged; being a method rather than a
        /// property, it is not part of XML output.
        /// </summary>
        public string GetMetaDataReference() { return _metaDataReference; }
        #endregion
        
    }

    /// <summary>
    /// Inherits List&lt;ShearStressRequirement&gt;, so the plain Add, indexer and Count behave as
    /// in the base list.
    /// </summary>
    public class ListShearStressRequirement : List<ShearStressRequirement>
    {
        /// <summary>
        /// One lock per list instance. Only AddLocked takes it; Add and AddObjectList run without
        /// it, so the lock does not cover those calls when they run concurrently with AddLocked.
        /// </summary>
        private Object _addLock = new Object();

        /// <summary>
        /// The cast runs inside the lock. A wrong type throws, the lock statement releases the
        /// lock, and the list is left unchanged.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ShearStressRequirement)objEntry);
            }
        }

        /// <summary>
        /// Builds a fresh list in input order. Null entries pass the cast and are added as null,
        /// while a null objectList throws at the foreach. On a bad element the partly built list is
        /// discarded with the exception.
        /// </summary>
        public static ListShearStressRequirement FromObjectList(List<Object> objectList)
        {
            ListShearStressRequirement typeList = new ListShearStressRequirement();

            foreach (object o in objectList)
            {
                typeList.Add((ShearStressRequirement)o);
            }

            return typeList;
        }

        /// <summary>
        /// Appends to the existing contents. If an element fails its cast, the elements before it
        /// stay added and the ones after it are not.
        /// </summary>
        public void AddObjectList(List<Object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((ShearStressRequirement)obj);
            }
        }

        /// <summary>
        /// The elements are already typed, so the cast cannot fail. The array has the same length
        /// and order and holds the same references, not copies; an empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<ShearStressRequirement> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ShearStressRequirement typeObject = (ShearStressRequirement)typeList[i];
                object obj = typeObject;
                objectArray[i] = obj;
            }
            return objectArray;
        }

        /// <summary>
        /// Passes itself to the static overload, which is valid because the list is a
        /// List&lt;ShearStressRequirement&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListShearStressRequirement.ToObjectArray(this);
        }
    }
}
