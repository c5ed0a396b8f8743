/*
 * Defines one result row of a plate slenderness check and a list type that collects such rows.
 * Each property is a plain field-backed value with no validation, and its attributes attach
 * metadata that is available to reflection: a display name, value type, column type, decimal
 * count, target column, visibility level, description and format string. Rows are filled in
 * property by property and then gathered into ListPlateSlendernessResults, which converts to and
 * from untyped object lists and arrays by casting each element. IsMetaDataClass and
 * GetMetaDataReference return fixed field values.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

// Disable warnings: The constructor ... hides inherited member
#pragma warning disable 109

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Serializable lets runtime serializers that honour the attribute write the private backing
    /// fields, so renaming one of them changes the serialized form even when the public property
    /// name stays the same.
    /// </summary>
    [Serializable]
    public class PlateSlendernessResults
    {
        private string _PanelScriptID;
        /// <summary>
        /// The getter and setter store whatever string is assigned, including null, with no checks.
        /// Across this class ColumnVisible takes the values 0, 1, 2 and 3, and this ID property
        /// uses 2.
        /// </summary>
        [Name("PanelScriptID"), ParameterType(typeof(String)), ColumnType(ColumnType.STRING), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(2), Description("Panel ID"), CustomFormat(" ")]
        public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } // Set Value
    }

        private string _Panel;
        [Name("Panel"), ParameterType(typeof(String)), ColumnType(ColumnType.STRING), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(0), Description("Panel name"), CustomFormat(" ")]
        public string Panel { get { return _Panel; } set { _Panel = value; } // Set Value
    }

        private string _PlateScriptID;
        [Name("PlateScriptID"), ParameterType(typeof(String)), ColumnType(ColumnType.STRING), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(2), Description("Plate identification"), CustomFormat(" ")]
        public string PlateScriptID { get { return _PlateScriptID; } set { _PlateScriptID = value; } // Set Value
    }

        private string _Name;
        /// <summary>
        /// The attribute name Plate and the property name Name differ, so anything matching columns
        /// by attribute name sees Plate while code using the property sees Name.
        /// </summary>
        [Name("Plate"), ParameterType(typeof(String)), ColumnType(ColumnType.STRING), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(0), Description("Plate name"), CustomFormat(" ")]
        public string Name { get { return _Name; } set { _Name = value; } // Set Value
    }

        private string _EPPId;
        [Name("EPP id"), ParameterType(typeof(String)), ColumnType(ColumnType.STRING), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(1), Description("EPP for slenderness"), CustomFormat(" ")]
        public string EPPId { get { return _EPPId; } set { _EPPId = value; } // Set Value
    }

        private double _XPos;
        /// <summary>
        /// Coordinates are plain doubles that default to 0 when never set, so an unset position
        /// cannot be told apart from a real zero.
        /// </summary>
        [Name("X Pos"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(1), Description("x-position [mm]"), CustomFormat(" ")]
        public double XPos { get { return _XPos; } set { _XPos = value; } // Set Value
    }

        private double _StartY;
        [Name("Start Y"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(1), Description("Start Y coorinate [mm]"), CustomFormat(" ")]
        public double StartY { get { return _StartY; } set { _StartY = value; } // Set Value
    }

        private double _StartZ;
        [Name("Start Z"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(1), Description("Start Z coordinate [mm]"), CustomFormat(" ")]
        public double StartZ { get { return _StartZ; } set { _StartZ = value; } // Set Value
    }

        private double _EndY;
        [Name("End Y"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(1), Description("End Y coorinate [mm]"), CustomFormat(" ")]
        public double EndY { get { return _EndY; } set { _EndY = value; } // Set Value
    }

        private double _EndZ;
        [Name("End Z"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(1), Description("End Z coordinate [mm]"), CustomFormat(" ")]
        public double EndZ { get { return _EndZ; } set { _EndZ = value; } // Set Value
    }

        private string _isOK;
        /// <summary>
        /// The result is kept as text, not as a bool. Its CustomFormat pairs the values Yes and No!
        /// with the colours Green and Red, so setters should write those exact strings, including
        /// the exclamation mark in No!.
        /// </summary>
        [Name("t slend OK"), ParameterType(typeof(String)), ColumnType(ColumnType.STRING), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(0), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red")]
        public string isOK { get { return _isOK; } set { _isOK = value; } // Set Value
    }

        private double _tc;
        [Name("tc"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(1), TargetColumn(-1), ColumnVisible(0), Description("Corrosion addition [mm]"), CustomFormat(" ")]
        public double tc { get { return _tc; } set { _tc = value; } // Set Value
    }

        private double _tp_act;
        [Name("tp_act"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(1), TargetColumn(-1), ColumnVisible(2), Description("Net thickness, actual [mm]"), CustomFormat(" ")]
        public double tp_act { get { return _tp_act; } set { _tp_act = value; } // Set Value
    }

        private double _tp_act_gr;
        [Name("t act gr"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(1), TargetColumn(-1), ColumnVisible(0), Description("Actual gross thickness of plate [mm]"), CustomFormat(" ")]
        public double tp_act_gr { get { return _tp_act_gr; } set { _tp_act_gr = value; } // Set Value
    }

        private double _tp_min;
        /// <summary>
        /// tp_min and tp_min_gr are the only properties in this class whose TargetColumn is not -1.
        /// They use 12 and 13, and they keep one decimal like the other thickness values.
        /// </summary>
        [Name("t_min"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(1), TargetColumn(12), ColumnVisible(2), Description("Minimum required net thickness of plate [mm]"), CustomFormat(" ")]
        public double tp_min { get { return _tp_min; } set { _tp_min = value; } // Set Value
    }

        private double _tp_min_gr;
        [Name("t slend gr"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(1), TargetColumn(13), ColumnVisible(3), Description("Required gross thickness of plate (slenderness) [mm]"), CustomFormat(" ")]
        public double tp_min_gr { get { return _tp_min_gr; } set { _tp_min_gr = value; } // Set Value
    }

        private double _s;
        /// <summary>
        /// The field and property are named s, but the attribute name is b, so both names refer to
        /// this one value.
        /// </summary>
        [Name("b"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(0), Description("Distance between stiffeners at mid length of plate field [mm]"), CustomFormat(" ")]
        public double s { get { return _s; } set { _s = value; } // Set Value
    }

        private double _C;
        [Name("C"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(0), Description("Slenderness coefficient"), CustomFormat(" ")]
        public double C { get { return _C; } set { _C = value; } // Set Value
    }

        private double _ReH;
        [Name("ReH"), ParameterType(typeof(double)), ColumnType(ColumnType.DOUBLE), NumberOfDecimals(0), TargetColumn(-1), ColumnVisible(0), Description("Minimum yield stress for plate [N/mm^2]"), CustomFormat(" ")]
        public double ReH { get { return _ReH; } set { _ReH = value; } // Set Value
    }

        bool _isMetaDataClass = false;
        /// <summary>
        /// No member assigns _isMetaDataClass after its initializer, so this method always returns
        /// false for rows of this type.
        /// </summary>
        public bool IsMetaDataClass() { return _isMetaDataClass; }

        String _metaDataReference = "RowMetaData";
        /// <summary>
        /// Returns the fixed reference RowMetaData, because nothing in the class reassigns the
        /// field.
        /// </summary>
        public String GetMetaDataReference() { return _metaDataReference; }
    } // End of class PlateSlendernessResults
    /// <summary>
    /// A typed list of plate rows with helpers that move rows to and from untyped object
    /// collections. Every conversion casts, so an element of the wrong type throws
    /// InvalidCastException.
    /// </summary>
    public class ListPlateSlendernessResults : List<PlateSlendernessResults>
    {
        /// <summary>
        /// Each list instance has its own lock object. AddLocked therefore serialises adds only on
        /// the same list and only against other AddLocked calls, because Add, AddObjectList and
        /// reads do not take this lock.
        /// </summary>
        object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A null entry passes the cast and is stored as null. An entry of another type
                // throws before anything is added.
                Add((PlateSlendernessResults)objEntry);
            }
        } // End of AddLocked()

        
        /// <summary>
        /// Builds a new list in input order. An empty input gives an empty list, and a null input
        /// throws as the loop starts. If any element fails its cast, the exception escapes and no
        /// list is returned.
        /// </summary>
        public static ListPlateSlendernessResults FromObjectList(List<object> objectList)
        {
            var typeList = new ListPlateSlendernessResults();
            
            foreach (object obj in objectList)
            {
                typeList.Add((PlateSlendernessResults)obj);
            }
            return (typeList);
        } // End of FromObjectList()


        /// <summary>
        /// Appends to this list without taking the lock. If a cast fails partway, the elements
        /// before it stay added: for a three-element input whose second item has the wrong type,
        /// only the first is appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                Add((PlateSlendernessResults)obj);
            }
        } // End of AddObjectList()

        
        /// <summary>
        /// Copies references, not rows, into a new array of the same length and order. For example,
        /// a list of 3 rows gives an object[3] whose slots point to the same objects, and an empty
        /// list gives a zero-length array.
        /// </summary>
        public static Object[] ToObjectArray(List<PlateSlendernessResults> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i=0; i<typeList.Count; i++)
            {
                object obj = (object)typeList[i];
                objArray[i] = obj;
            }

            return (objArray);
        } // End of ToObjectArray()


        public Object[] ToObjectArray()
        {
            // Passes this list to the static overload, so both overloads share one copying
            // routine.
            return (ToObjectArray(this));
        } // End of ToObjectArray()
    } // End of class ListPlateSlendernessResults
} // End of namespace
