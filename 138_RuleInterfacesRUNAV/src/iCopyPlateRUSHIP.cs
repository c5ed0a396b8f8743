/*
 * Pairs a PlateBucklingResults source with a PlateBucklingSummary target and a Panel string, and
 * collects such pairings in a typed list with the same object conversion helpers as the buckling
 * summary list. The properties store and return their fields without checks, so any of them may be
 * null.
 */
using System;
using System.Collections.Generic;


namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// Serialization covers every field, including the meta-data flag and reference, which have no
    /// setters here.
    /// </summary>
    [Serializable]
    public class ICopyPlateRUSHIP
    {
        #region Fields
        private PlateBucklingResults _fromObj;
        private PlateBucklingSummary _toObj;
        private string _Panel;
        private bool _isMetaDataClass;
        #endregion

        #region Properties
        public PlateBucklingResults fromObj
        {
            get { return _fromObj; }
            set { _fromObj = value; }
        }
        public PlateBucklingSummary toObj
        {
            get { return _toObj; }
            set { _toObj = value; }
        }
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        #endregion Properties

        #region Functions

        public bool IsMetaDataClass()
        { return _isMetaDataClass; }

        public string GetMetaDataReference()
        { return _metaDataReference; }


        #endregion Functions

        #region private member variables
        private string _metaDataReference = "";
        #endregion

    }

    public class ListICopyPlateRUSHIP : List<ICopyPlateRUSHIP>
    {
        private object _addLock = new object();  // per-list lock object

        /// <summary>
        /// The cast runs inside the lock; if it throws, the lock statement still releases the lock
        /// and nothing is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ICopyPlateRUSHIP)objEntry);
            }
        }

        public static ListICopyPlateRUSHIP FromObjectList(List<object> objectList)
        {
            ListICopyPlateRUSHIP temp = new ListICopyPlateRUSHIP();
            foreach (object tempObj in objectList)
                temp.Add((ICopyPlateRUSHIP)tempObj);
            return temp;
        }
        /// <summary>
        /// Appends in list order; if a cast fails partway, the entries added before it stay in the
        /// list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object tempObj in objectList)
                this.Add((ICopyPlateRUSHIP)tempObj);
        }

        public static object[] ToObjectArray(List<ICopyPlateRUSHIP> typeList)
        {
            object[] tempArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object tempObj = typeList[i];
                tempArray[i] = tempObj;
            }
            return tempArray;
        }
        /// <summary>
        /// Returns a new array on each call, so assigning into the array does not change the list.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListICopyPlateRUSHIP.ToObjectArray(this);
        }

    }

}
