/*
 * Holds one deck load record for a report: a vertical position, a load intensity, a flag and four
 * bounds kept as strings. It also defines a list type that moves such records to and from untyped
 * object lists. Records go in one at a time through AddLocked, or in bulk through FromObjectList
 * or AddObjectList, and come back out as object arrays through ToObjectArray. Every path into the
 * list casts each element, so an element of any other type throws InvalidCastException.
 */
using System.Collections.Generic;

namespace BriraTor.Interfaces
{

    /// <summary>
    /// Data structure for ReportDeckLoad
    /// </summary>
    [System.Serializable]
    public class ReportDeckLoad
    {
        #region Members
        private double _mZPos;
        private double _mLoadIntensity;
        private bool _mUserSpecifiedLoadArea;
        /// <summary>
        /// The four bounds are strings rather than numbers, so no parsing or range check happens
        /// here, and each stays null until set.
        /// </summary>
        private string _mXMin;
        private string _mXMax;
        private string _mYMin;
        private string _mYMax;

        #endregion
        /// <summary>
        /// Gets or sets  mZPos
        /// </summary>
        public double mZPos
        {
            get { return _mZPos; }
            set { _mZPos = value; }
        }
        /// <summary>
        /// Gets or sets  mLoadIntensity
        /// </summary>
        public double mLoadIntensity
        {
            get { return _mLoadIntensity; }
            set { _mLoadIntensity = value; }
        }
        /// <summary>
        /// Gets or sets  mUserSpecifiedLoadArea
        /// </summary>
        public bool mUserSpecifiedLoadArea
        {
            get { return _mUserSpecifiedLoadArea; }
            set { _mUserSpecifiedLoadArea = value; }
        }
        /// <summary>
        /// Gets or sets  mXMin
        /// </summary>
        public string mXMin
        {
            get { return _mXMin; }
            set { _mXMin = value; }
        }
        /// <summary>
        /// Gets or sets  mXMax
        /// </summary>
        public string mXMax
        {
            get { return _mXMax; }
            set { _mXMax = value; }
        }
        /// <summary>
        /// Gets or sets  mYMin
        /// </summary>
        public string mYMin
        {
            get { return _mYMin; }
            set { _mYMin = value; }
        }
        /// <summary>
        /// Gets or sets  mYMax
        /// </summary>
        public string mYMax
        {
            get { return _mYMax; }
            set { _mYMax = value; }
        }
        #region from IReadMetaData
        /// <summary>
        /// Never assigned in this class, so IsMetaDataClass returns false for every instance.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Get reference to data source
        /// </summary>
        /// <returns>reference as string</returns>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        private string _metaDataReference = "";

        #endregion
    }

    /// <summary>
    /// Strongly typed list class for ReportDeckLoad
    /// </summary>
    public class ListReportDeckLoad : List<ReportDeckLoad>
    {
        public void AddLocked(object objEntry)
        {
            // Locks on an object owned by this list, so only concurrent AddLocked calls on the
            // same list are serialized; Add and AddObjectList do not take this lock.
            lock (_addLock)
            {
                base.Add((ReportDeckLoad)objEntry);
	        }
        }

        public static ListReportDeckLoad FromObjectList(List<object> objectList)
        {
            ListReportDeckLoad rt = new ListReportDeckLoad();
            foreach (object o in objectList)
            {
                rt.Add((ReportDeckLoad)o);
            }
            return rt;
        }


        /// <summary>
        /// Casts and adds in order, so if an element fails the cast, the elements before it stay in
        /// this list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((ReportDeckLoad)o);
            }
        }


        /// <summary>
        /// Returns an array of the same length holding the same references in the same order; an
        /// empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<ReportDeckLoad> typeList)
        {
            object[] rt = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object o = typeList[i];
                rt[i] = o;
            }
            return rt;
        }

        public object[] ToObjectArray()
        {
            return ListReportDeckLoad.ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
