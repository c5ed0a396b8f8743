/*
 * Holds three summary numbers, AreaOD, AreaOI and Weight, as a serializable record.
 * ListWSLongitudinalTotal wraps a typed list of these records with cast-based conversions to and
 * from object collections. Nothing here sums WSLongitudinal rows into these values; callers store
 * them directly.
 */
using System;
using System.Collections.Generic;

namespace BriraTor.Interfaces
{
    //--------------------------------------------
    //              WSLongitudinalTotal
    // --------------------------------------------

    [Serializable]
    public class WSLongitudinalTotal
    {
        /// <summary>
        /// Each value defaults to 0 and accepts any double, including negatives or NaN, without
        /// checks.
        /// </summary>
        private double _AreaOD;
        public double AreaOD { get => _AreaOD; set => _AreaOD = value; }

        private double _AreaOI;
        public double AreaOI { get => _AreaOI; set => _AreaOI = value; }

        private double _Weight;
        public double Weight { get => _Weight; set => _Weight = value; }

        /// <summary>
        /// No code here sets the flag, so it reads false on a new instance.
        /// </summary>
        private bool _isMetaDataClass;

        public Boolean IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        private string _metaDataReference = "";

    }
    public class ListWSLongitudinalTotal : List<WSLongitudinalTotal>
    {
        /// <summary>
        /// Guards only AddLocked, not other list operations.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// A wrong type throws InvalidCastException, while null is added as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((WSLongitudinalTotal)objEntry);
            }
        }

        /// <summary>
        /// Returns a new list in input order. A failed cast or a null input throws and discards the
        /// partial list.
        /// </summary>
        public static ListWSLongitudinalTotal FromObjectList(List<object> objectList)
        {
            ListWSLongitudinalTotal typeList = new ListWSLongitudinalTotal();
            foreach (object objEntry in objectList)
            {
                typeList.Add((WSLongitudinalTotal)objEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Appends without locking; entries before a failure stay.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((WSLongitudinalTotal)objEntry);
            }
        }

        /// <summary>
        /// Copies references into an array of equal length; an empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<WSLongitudinalTotal> typeList)
        {
            object[] objectList = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = (object)typeList[i];
                objectList[i] = objEntry;
            }
            return objectList;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
