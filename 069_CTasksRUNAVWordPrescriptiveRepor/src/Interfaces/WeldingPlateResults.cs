/*
 * Holds one plate welding result row as a serializable set of get/set properties, plus a typed
 * list for collecting such rows. Values go in through setters and come back unchanged through
 * getters, with no checks or derived values, so units and ranges are up to whoever fills them.
 * ListWeldingPlateResults works like the stiffener list: it casts elements when converting from
 * object lists, copies references out to arrays, and has a per-instance lock that only AddLocked
 * uses.
 */
using System;
using System.Collections.Generic;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// Runtime serialization writes the private backing fields, including the two metadata fields,
    /// not the properties.
    /// </summary>
    [Serializable]
    public class WeldingPlateResults
    {
        /// <summary>
        /// No member assigns this field after construction, so GetMetaDataReference returns
        /// "RowMetaData" for every instance created here.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        private string _PanelScriptID;
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        private string _Panel;
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        private string _PlateScriptID;
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        private double _Number;
        public double Number
        {
            get { return _Number; }
            set { _Number = value; }
        }

        private string _WeldingName;
        public string WeldingName
        {
            get { return _WeldingName; }
            set { _WeldingName = value; }
        }

        private double _ThicknessOfAbuttingPlate;
        public double ThicknessOfAbuttingPlate
        {
            get { return _ThicknessOfAbuttingPlate; }
            set { _ThicknessOfAbuttingPlate = value; }
        }

        private double _ReHDeposit;
        public double ReHDeposit
        {
            get { return _ReHDeposit; }
            set { _ReHDeposit = value; }
        }

        private double _T_gap;
        public double T_gap
        {
            get { return _T_gap; }
            set { _T_gap = value; }
        }

        private double _F;
        public double F
        {
            get { return _F; }
            set { _F = value; }
        }

        private double _Lw;
        public double Lw
        {
            get { return _Lw; }
            set { _Lw = value; }
        }

        private double _S_ctr;
        public double S_ctr
        {
            get { return _S_ctr; }
            set { _S_ctr = value; }
        }

        private double _L_weld;
        public double L_weld
        {
            get { return _L_weld; }
            set { _L_weld = value; }
        }

        private int _WeldingType;
        public int WeldingType
        {
            get { return _WeldingType; }
            set { _WeldingType = value; }
        }

        private double _F_weld70;
        public double F_weld70
        {
            get { return _F_weld70; }
            set { _F_weld70 = value; }
        }

        private double _F_weldEnds;
        public double F_weldEnds
        {
            get { return _F_weldEnds; }
            set { _F_weldEnds = value; }
        }

        private double _tleg70;
        public double tleg70
        {
            get { return _tleg70; }
            set { _tleg70 = value; }
        }

        private double _tlegEnds;
        public double tlegEnds
        {
            get { return _tlegEnds; }
            set { _tlegEnds = value; }
        }

        private double _tleg_min;
        public double tleg_min
        {
            get { return _tleg_min; }
            set { _tleg_min = value; }
        }

        private double _XPositionInmm;
        public double XPositionInmm
        {
            get { return _XPositionInmm; }
            set { _XPositionInmm = value; }
        }

        #region IMetaDataClass
        /// <summary>
        /// Nothing in the class sets this field, so IsMetaDataClass returns false for every
        /// instance.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        #endregion


    }

    /// <summary>
    /// Typed list of plate rows with helpers for moving them to and from object-based collections.
    /// </summary>
    public class ListWeldingPlateResults : List<WeldingPlateResults>
    {
        /// <summary>
        /// The lock object belongs to each list instance, so AddLocked calls on different lists do
        /// not block one another.
        /// </summary>
        private object _addLock = new object();
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((WeldingPlateResults)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list by casting each element in order. A null element becomes a null entry;
        /// an element of another type throws partway through and no list is returned.
        /// </summary>
        public static ListWeldingPlateResults FromObjectList(List<object> objectList)
        {
            ListWeldingPlateResults returnList = new ListWeldingPlateResults();
            foreach (object o in objectList)
            {
                returnList.Add((WeldingPlateResults)o);
            }
            return returnList;
        }

        /// <summary>
        /// Appends in order with no lock. If a cast fails, the elements already appended stay in
        /// the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                Add((WeldingPlateResults)o);
            }
        }

        /// <summary>
        /// Fills a new array of the same length with element references in index order; an empty
        /// list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<WeldingPlateResults> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for (int j = 0; j < typeList.Count; j++)
            {
                object o = typeList[j];
                returnArray[j] = o;
            }
            return returnArray;
        }
        /// <summary>
        /// Passes this list itself to the static overload.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }



}
