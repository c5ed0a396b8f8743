/*
 * Holds the results of a vertical shear force check, one row per plate position and load case, and
 * a list type that collects these rows. ShearStressRequirement stores the identifiers, plate
 * coordinates, load case labels, an OK status string and shear force values in kN. It never
 * computes or checks any of these values, so the code that fills a row is responsible for keeping
 * them consistent. Each public property carries MetaData attributes that give a display name,
 * value type, column settings and a description. ListShearStressRequirement converts between
 * untyped object lists or arrays and typed rows, casting each element as it goes.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Binary serialization copies the private fields listed below. Property-based serializers can
    /// also use the public getter/setter pairs and the implicit parameterless constructor.
    /// </summary>
    [Serializable()]
    public class ShearStressRequirement
    {
        /// <summary>
        /// The string fields start as null and stay null until a caller assigns them, so readers of
        /// a fresh row must be ready for null identifiers and labels.
        /// </summary>
        private string _PanelScriptID = null;
        private string _Panel = null;
        private string _PlateScriptID = null;
        private string _Plate = null;
        /// <summary>
        /// The double fields start at 0.0, so an unset coordinate or force reads exactly like a
        /// real zero. Nothing in the class marks whether a value was ever assigned.
        /// </summary>
        private double _XPos = 0.0;
        private double _StartY = 0.0;
        private double _StartZ = 0.0;
        private double _EndY = 0.0;
        private double _EndZ = 0.0;
        /// <summary>
        /// The scenario, condition and sign labels are free text. No property limits them to a
        /// fixed set of values.
        /// </summary>
        private string _LoadScenario = null;
        private string _LoadCondition = null;
        private string _PosNeg = null;
        /// <summary>
        /// The status is kept as a string rather than a bool. Its property's Description says
        /// Yes/No, but the setter accepts any text, including null.
        /// </summary>
        private string _PermVertShearForceOK = null;
        /// <summary>
        /// The five force fields are independent. Changing one, for example Q_R, never updates
        /// Qmargin or the OK status, so a caller that edits one value must recompute the others
        /// itself.
        /// </summary>
        private double _Qsw_perm = 0.0;
        private double _Q_sw = 0.0;
        private double _Q_R = 0.0;
        private double _Q_wv = 0.0;
        private double _Qmargin = 0.0;

        /// <summary>
        /// Every property below follows the same pattern: a plain getter and setter over its
        /// backing field, with no validation or change notification. The attributes only describe
        /// the value; their Name text can differ from the C# property name.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            get
            {
                return this._PanelScriptID;
            }

            set
            {
                this._PanelScriptID = value;
            }
        }

        /// <summary>
        /// This property and Plate carry ColumnVisible "0", while the matching script ID properties
        /// carry "2". The two kinds of identifier therefore take different display settings even
        /// though both are strings.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Panel
        {
            get
            {
                return this._Panel;
            }

            set
            {
                this._Panel = value;
            }
        }

        /// <summary>
        /// This is the plate-level counterpart of PanelScriptID. Its attribute settings are
        /// identical except for Name and Description.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PlateScriptID
        {
            get
            {
                return this._PlateScriptID;
            }

            set
            {
                this._PlateScriptID = value;
            }
        }

        /// <summary>
        /// This property mirrors Panel with the same column settings. Nothing ties the plate name
        /// to PlateScriptID, so the two can be set to unrelated values.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Plate
        {
            get
            {
                return this._Plate;
            }

            set
            {
                this._Plate = value;
            }
        }

        /// <summary>
        /// This property is the only coordinate with ColumnType "4"; StartY, StartZ, EndY and EndZ
        /// all use "1". NumberOfDecimals "0" is set here as it is on the other numeric properties.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("X Position")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double XPos
        {
            get
            {
                return this._XPos;
            }

            set
            {
                this._XPos = value;
            }
        }

        /// <summary>
        /// StartY, StartZ, EndY and EndZ describe the plate's start and end points in millimetres,
        /// as their Descriptions state. No ordering is enforced, so StartY may be greater than
        /// EndY.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y-position for start point of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double StartY
        {
            get
            {
                return this._StartY;
            }

            set
            {
                this._StartY = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z-position for start point of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double StartZ
        {
            get
            {
                return this._StartZ;
            }

            set
            {
                this._StartZ = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y-position for end point of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double EndY
        {
            get
            {
                return this._EndY;
            }

            set
            {
                this._EndY = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z-position for end point of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double EndZ
        {
            get
            {
                return this._EndZ;
            }

            set
            {
                this._EndZ = value;
            }
        }

        /// <summary>
        /// This property and LoadCondition together identify the load case a row belongs to. Both
        /// are stored exactly as given, with no trimming or case handling.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public string LoadScenario
        {
            get
            {
                return this._LoadScenario;
            }

            set
            {
                this._LoadScenario = value;
            }
        }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public string LoadCondition
        {
            get
            {
                return this._LoadCondition;
            }

            set
            {
                this._LoadCondition = value;
            }
        }

        /// <summary>
        /// The Description reads Positive/Negative, but the setter takes any string.
        /// PermVertShearForceOK's CustomFormat refers to this property by the name PosNeg, so
        /// renaming it leaves that text pointing at the old name.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Pos Neg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Positive/Negative")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public string PosNeg
        {
            get
            {
                return this._PosNeg;
            }

            set
            {
                this._PosNeg = value;
            }
        }

        /// <summary>
        /// The CustomFormat "Status;StatusGroupedBy(PosNeg)" names the PosNeg property inside a
        /// string literal. That link is not checked when the code is built.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Q sw OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible vertical stillwater shear force OK [Yes/No]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Status;StatusGroupedBy(PosNeg)")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public string PermVertShearForceOK
        {
            get
            {
                return this._PermVertShearForceOK;
            }

            set
            {
                this._PermVertShearForceOK = value;
            }
        }

        /// <summary>
        /// The display Name is a formula-style label, while the Description calls the value a
        /// stillwater shear force capacity in kN. The property only stores a number that the caller
        /// has already worked out.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Q R - | fβ Q vw |")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical stillwater shear force capacity [kN]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public double Qsw_perm
        {
            get
            {
                return this._Qsw_perm;
            }

            set
            {
                this._Qsw_perm = value;
            }
        }

        /// <summary>
        /// This property's Description calls it the permissible stillwater shear force in kN, while
        /// Qsw_perm's Description calls its value a capacity. The two are separate fields and must
        /// be set separately.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Q_sw")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Permissible vertical stillwater shear force [kN]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public double Q_sw
        {
            get
            {
                return this._Q_sw;
            }

            set
            {
                this._Q_sw = value;
            }
        }

        /// <summary>
        /// The Description gives this value as the total vertical hull girder shear capacity in kN.
        /// It is stored as given, with no sign or range check.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Q_R")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Total vertical hull girder shear capacity [kN]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public double Q_R
        {
            get
            {
                return this._Q_R;
            }

            set
            {
                this._Q_R = value;
            }
        }

        /// <summary>
        /// The property is named Q_wv, but its MetaData Name is "Q_vw". Code that looks the value
        /// up by display name and code that uses the C# property name will see different strings.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Q_vw")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave shear force [kN]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public double Q_wv
        {
            get
            {
                return this._Q_wv;
            }

            set
            {
                this._Q_wv = value;
            }
        }

        /// <summary>
        /// This margin is stored, not computed. If Q_R or Q_sw changes after it has been set, this
        /// value keeps its old number until the caller assigns it again.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Qmargin")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Qmargin [kN]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        public double Qmargin
        {
            get
            {
                return this._Qmargin;
            }

            set
            {
                this._Qmargin = value;
            }
        }

        /// <summary>
        /// This private field is only ever set by its initializer and has no setter, so its value
        /// stays false for every instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        /// <summary>
        /// Because _isMetaDataClass is never reassigned, this method always returns false for this
        /// class.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// This reference name is fixed at "RowMetaData" and cannot be changed through any member
        /// of the class.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// This method returns the same string, "RowMetaData", for every instance.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }

    }

    /// <summary>
    /// The list adds typed helpers on top of List&lt;ShearStressRequirement&gt;. All of the
    /// inherited List members stay available, and those inherited members take no lock.
    /// </summary>
    public class ListShearStressRequirement : System.Collections.Generic.List<ShearStressRequirement>
    {
        /// <summary>
        /// Each list instance has its own lock object, so locking one list does not block additions
        /// to another.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// The lock serializes only calls made through AddLocked. Calls to Add, AddObjectList or
        /// enumeration on the same list do not take this lock and are not coordinated with it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // The cast sits inside the lock, so a failed cast exits the lock and leaves the list
            // unchanged.
            lock (_addLock)
            {
                // Passing an object of another type throws InvalidCastException. A null argument
                // casts to null and is added as a null entry.
                this.Add((ShearStressRequirement)objEntry);
            }
        }

        /// <summary>
        /// This method builds a new typed list from an untyped one, keeping the original order. If
        /// objectList is null, the foreach throws NullReferenceException before anything is built.
        /// </summary>
        public static ListShearStressRequirement FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListShearStressRequirement typedList = new ListShearStressRequirement();
            // If an element cannot be cast, the exception leaves this method and the partly filled
            // typedList is discarded, so the caller gets either a complete list or no list.
            foreach (object obj in objectList)
            {
                // Null elements pass the cast and are kept as null rows.
                typedList.Add((ShearStressRequirement)obj);
            }
            return typedList;
        }

        /// <summary>
        /// Elements are appended to the end of this list, after any entries already present.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                // Unlike FromObjectList, a cast failure here leaves behind the rows added before
                // it. For example, if the third of five objects has the wrong type, two rows have
                // already been appended.
                this.Add((ShearStressRequirement)obj);
            }
        }

        /// <summary>
        /// This method works on any List&lt;ShearStressRequirement&gt;, not only on this derived
        /// type. It returns an array of the same length, in the same order.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<ShearStressRequirement> typeList)
        {
            // The array is sized from Count before the loop. For a list of 3 rows it has length 3
            // and is filled at indexes 0, 1 and 2.
            object[] objArr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ShearStressRequirement item = typeList[i];
                // The row objects are not copied; only references are. Editing a row through the
                // array changes the same object that the list holds.
                objArr[i] = item;
            }
            return objArr;
        }

        /// <summary>
        /// This instance method passes the list itself to the static overload, so it returns the
        /// same reference-sharing array.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
