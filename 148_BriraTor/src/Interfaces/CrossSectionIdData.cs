/*
 * Stores identification data for one cross section as a serializable record of settable
 * properties, and collects such records in a list that converts to and from untyped object lists
 * and arrays. Records enter through Add, AddLocked, AddObjectList or FromObjectList, and leave as
 * object arrays through ToObjectArray.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace BriraTor.Interfaces
{
    #region CrossSectionIdData class
    [Serializable]
    public class CrossSectionIdData
    {
        private string _Frame;
        /// <summary>
        /// Starts at 0.0 when never set, while the string fields start as null.
        /// </summary>
        private double _DistFromAP;
        private string _Date;
        private string _Sign;
        private string _DrawingNo;
        private string _DrawingRevision;
        private string _Analysed;
        /// <summary>
        /// Readonly and set only here, since the class has no constructor, so IsMetaDataClass
        /// always returns false.
        /// </summary>
        private readonly bool _isMetaDataClass = false;
        private readonly string _metaDataReference = "";

        public string Frame
        {
            get { return _Frame; }
            set { _Frame = value; }
        }

        public double DistFromAP
        {
            get { return _DistFromAP; }
            set { _DistFromAP = value; }
        }

        public string Date
        {
            get { return _Date; }
            set { _Date = value; }
        }

        public string Sign
        {
            get { return _Sign; }
            set { _Sign = value; }
        }

        public string DrawingNo
        {
            get { return _DrawingNo; }
            set { _DrawingNo = value; }
        }

        public string DrawingRevision
        {
            get { return _DrawingRevision; }
            set { _DrawingRevision = value; }
        }

        public string Analysed
        {
            get { return _Analysed; }
            set { _Analysed = value; }
        }

        public bool IsMetaDataClass()
        { return _isMetaDataClass; }
        public string GetMetaDataReference()
        { return _metaDataReference; }
    }
    #endregion
    #region  CrossSectionIdData list class
    public class ListCrossSectionIdData : List<CrossSectionIdData>
    {
        /// <summary>
        /// The lock is shared only with other AddLocked calls on this list; Add, AddObjectList and
        /// reads take no lock. An entry of another type throws InvalidCastException, while a null
        /// entry passes the cast and is stored.
        /// </summary>
        public void AddLocked(Object objEntry)
        { lock (_addLock) { Add((CrossSectionIdData)objEntry); } }
        public static ListCrossSectionIdData FromObjectList(List<object> objectList)
        {
            ListCrossSectionIdData objList = new ListCrossSectionIdData();
            foreach (object objEntry in objectList)
            { objList.Add((CrossSectionIdData)objEntry); }
            return objList;
        }

        /// <summary>
        /// Entries are appended in order, so if the third of five entries fails its cast, the first
        /// two stay in the list and the rest are not added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            { Add((CrossSectionIdData)objEntry); }
        }

        /// <summary>
        /// Copies references, not objects: three entries give a three-slot array of the same
        /// instances, and an empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<CrossSectionIdData> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = typeList[i];
                objArray[i] = objEntry;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        /// <summary>
        /// Each list instance has its own lock, created by the field initializer before any method
        /// can run.
        /// </summary>
        private readonly Object _addLock = new Object();
    }
    #endregion
}
