/*
 * Describes one row of plate-level shear results, plus a list type that gathers such rows. A row
 * holds panel and plate identifiers and labels, plate start and end coordinates, load scenario,
 * condition and sign, a pass string and several shear forces in kN. The row class computes
 * nothing: each value sits in a private field behind a plain property decorated with MetaData
 * attributes. ListShearStressRequirementPlateLevel converts between List<object> and the typed
 * list, casting element by element, and adds a lock-guarded add that protects concurrent writers
 * only if all of them use it. A caller can build a list from objects, append more, and turn it
 * back into an object[] in the same order.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System.Collections.Generic;
using System;

namespace RuleInterfaces.CSRH
{
    [System.Serializable]
    public class ShearStressRequirementPlateLevel
    {
        /// <summary>
        /// Script IDs and display names come in pairs, PanelScriptID with Panel and PlateScriptID
        /// with Plate. The class does not link the two halves of a pair, so whoever fills a row
        /// must keep each pair consistent.
        /// </summary>
        private string _PanelScriptID;
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]

        public string PanelScriptID
        {
            get { return this._PanelScriptID; }
            set { this._PanelScriptID = value; }
        }

        private string _Panel;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]  // Should be hidden because it can be resolved based on PanelID
        [TargetColumn("-1")]
        [Description("Panel")]
        [CustomFormat(" ")]

        public string Panel
        {
            get { return this._Panel; }
            set { this._Panel = value; }
        }

        private string _PlateScriptID;
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("2")]  // There is an empty column between Panels and Stresses. For now, PlateScriptIDs are not required for the table, so hide them.
        [TargetColumn("-1")]
        [Description("Plate ID")]
        [CustomFormat(" ")]

        public string PlateScriptID
        {
            get { return this._PlateScriptID; }
            set { this._PlateScriptID = value; }
        }

        private string _Plate;
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]  // Should be hidden because it can be resolved based on PlateID
        [TargetColumn("-1")]
        [Description("Plate")]
        [CustomFormat(" ")]

        public string Plate
        {
            get { return this._Plate; }
            set { this._Plate = value; }
        }

        private double _XPos;
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("X Position")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("X Pos")]

        public double XPos
        {
            get { return this._XPos; }
            set { this._XPos = value; }
        }

        /// <summary>
        /// The start and end coordinates locate the plate within the section at XPos. Nothing here
        /// checks that the start and end points differ or are ordered in any way.
        /// </summary>
        private double _StartY;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("Start Y")]
        [ColumnType("1")] // Not a type in metadata, but in this case the result is formatted as a number, and not added to a calculated column.
        [Description("Y-position for start point of plate [mm]")]
        public double StartY
        {
            get { return this._StartY; }
            set { this._StartY = value; }
        }

        private double _StartZ;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("Start Z")]
        [ColumnType("1")] // Not a type in metadata, but in this case the result is formatted as a number, and not added to a calculated column.
        [Description("Z-position for start point of plate [mm]")]
        public double StartZ
        {
            get { return this._StartZ; }
            set { this._StartZ = value; }
        }

        private double _EndY;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("End Y")]
        [ColumnType("1")] // Not a type in metadata, but in this case the result is formatted as a number, and not added to a calculated column.
        [Description("Y-position for end point of plate [mm]")]
        public double EndY
        {
            get { return this._EndY; }
            set { this._EndY = value; }
        }

        private double _EndZ;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("End Z")]
        [ColumnType("1")] // Not a type in metadata, but in this case the result is formatted as a number, and not added to a calculated column.
        [Description("Z-position for end point of plate [mm]")]
        public double EndZ
        {
            get { return this._EndZ; }
            set { this._EndZ = value; }
        }

        /// <summary>
        /// LoadScenario, LoadCondition and PosNeg are free text. No value is validated here, and a
        /// null stays null.
        /// </summary>
        private string _LoadScenario;
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("Load scenario")]
        [Description("Load scenario")]
        public string LoadScenario
        {
            get { return this._LoadScenario; }
            set { this._LoadScenario = value; }
        }

        private string _LoadCondition;
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("Load condition")]
        [Description("Load condition")]
        [ColumnVisible("0")]
        public string LoadCondition
        {
            get { return this._LoadCondition; }
            set { this._LoadCondition = value; }
        }

        private string _PosNeg;
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("Pos Neg")]
        [Description("Positive/Negative")]
        public string PosNeg
        {
            get { return this._PosNeg; }
            set { this._PosNeg = value; }
        }

        /// <summary>
        /// The format text lists only "Yes" and "No!", so producers should write exactly those
        /// strings. The property itself accepts any text.
        /// </summary>
        private string _PermVertShearForceOK;
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Permissible vertical stillwater shear force OK [Yes/No]")]
        [Name("Q sw OK")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("3")] // Not a type in metadata, but in this case the result is considered as a string that can trigger calculated column
        [ColumnVisible("3")]
        public string PermVertShearForceOK
        {
            get { return this._PermVertShearForceOK; }
            set { this._PermVertShearForceOK = value; }
        }

        /// <summary>
        /// The display name writes this quantity in terms of Q_R and Q_wv, but the property only
        /// stores what is set. Changing Q_R or Q_wv does not update it.
        /// </summary>
        private double _Qsw_perm;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [Description("Vertical stillwater shear force capacity [kN]")]
        [Name("Q R - | fβ Q vw |")]
        public double Qsw_perm
        {
            get { return this._Qsw_perm; }
            set { this._Qsw_perm = value; }
        }

        /// <summary>
        /// All the shear forces are stored as given, including their sign. No property relates Q_sw
        /// to Qsw_perm or to PermVertShearForceOK.
        /// </summary>
        private double _Q_sw;
        [Name("Q_sw")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Permissible vertical stillwater shear force [kN]")]
        [ColumnType("0")]
        public double Q_sw
        {
            get { return this._Q_sw; }
            set { this._Q_sw = value; }
        }

        private double _Q_R;
        [Name("Q_R")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Total vertical hull girder shear capacity [kN]")]
        [ColumnType("0")]
        public double Q_R
        {
            get { return this._Q_R; }
            set { this._Q_R = value; }
        }

        private double _Q_wv;
        [Name("Q_vw")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Vertical wave shear force [kN]")]
        [ColumnType("0")]
        public double Q_wv
        {
            get { return this._Q_wv; }
            set { this._Q_wv = value; }
        }

        /// <summary>
        /// Qmargin is also a stored value, not derived from the other forces. It is the only force
        /// with ColumnVisible "1"; the others use "0".
        /// </summary>
        private double _Qmargin;
        [Name("Qmargin")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Qmargin [kN]")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        public double Qmargin
        {
            get { return this._Qmargin; }
            set { this._Qmargin = value; }
        }

        private bool _isMetaDataClass;
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// The parameterless constructor leaves every field at its default: 0 for doubles, null for
        /// strings and false for the flag. The only exception is _metaDataReference, which its
        /// initializer sets.
        /// </summary>
        public ShearStressRequirementPlateLevel()
        {

        }

        /// <summary>
        /// Returns the flag as stored. Nothing in this class writes it, so a newly constructed row
        /// returns false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Returns "RowMetaData" unless deserialization has restored another value into the field.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

    /// <summary>
    /// A List&lt;T&gt; subclass, so every List method is available on it. Only AddLocked takes
    /// _addLock; all other members of the list run unsynchronized.
    /// </summary>
    public class ListShearStressRequirementPlateLevel : List<ShearStressRequirementPlateLevel>
    {
        /// <summary>
        /// One lock object per list instance, so two different lists never block each other. Reads,
        /// and calls to Add or AddObjectList, do not take this lock even while AddLocked is
        /// running.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Casts the entry before adding it. A null adds a null element, and an object of another
        /// type throws InvalidCastException inside the lock; the lock statement still releases the
        /// lock when that happens.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (this._addLock)
            {
                this.Add((ShearStressRequirementPlateLevel)objEntry);
            }
        }
        /// <summary>
        /// Builds a new list in the input's order. An element of the wrong type throws
        /// InvalidCastException and the partly filled list is lost, and a null objectList throws as
        /// soon as the foreach starts.
        /// </summary>
        public static ListShearStressRequirementPlateLevel FromObjectList(List<object> objectList)
        {
            ListShearStressRequirementPlateLevel instance
                = new ListShearStressRequirementPlateLevel();
            foreach (var item in objectList)
            {
                instance.Add((ShearStressRequirementPlateLevel)item);
            }
            return instance;
        }

        /// <summary>
        /// Appends to this list in input order. If a cast fails partway through, the elements
        /// already added stay in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
            {
                this.Add((ShearStressRequirementPlateLevel)item);
            }
        }

        /// <summary>
        /// Copies references, not rows, so the array and the list share the same row objects and an
        /// edit made through either is visible in both. For example, a list of 3 rows gives an
        /// object[3] whose index i holds typeList[i].
        /// </summary>
        public static object[] ToObjectArray(List<ShearStressRequirementPlateLevel> typeList)
        {
            var objectArray = new object[typeList.Count];
            for (var i = 0; i < typeList.Count; i++)
            {
                var entry = typeList[i];
                objectArray[i] = entry;
            }
            return objectArray;
        }

        /// <summary>
        /// Passes this list to the static overload, which accepts it because this type derives from
        /// List&lt;ShearStressRequirementPlateLevel&gt;.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

}
