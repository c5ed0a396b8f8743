/*
 * Holds one record of buckling results at a longitudinal position. XPos is the only number, and
 * every other result is kept as a string. The companion list moves records between typed and
 * object collections by casting. Its properties have no checks, so any value, null included, is
 * stored as given. Records enter the list through plain Add, through AddLocked under a per-list
 * lock, or in bulk from a List<object>, and ToObjectArray exports them back in list order.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Marked [Serializable], so the runtime serializer accepts instances; every field is a double,
    /// string or bool, and those types serialize as they are.
    /// </summary>
    [Serializable()]
    public class WaveBendingShearBuckling
    {
	/// <summary>
        /// X-Position
        /// </summary>
        private double _XPos;
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        /// <summary>
        /// The buckling results are strings, not numbers, so no parsing or range check happens in
        /// this class and a value reads back exactly as it was set.
        /// </summary>
        private string _SeaSagBuck;
        /// <summary>
        /// SEA Sagging Buck
        /// </summary>
        public string SeaSagBuck
        {
            get { return _SeaSagBuck; }
            set { _SeaSagBuck = value; }
        }

        private string _SeaHogBuck;
        /// <summary>
        /// SEA Hogging Buck
        /// </summary>
        public string SeaHogBuck
        {
            get { return _SeaHogBuck; }
            set { _SeaHogBuck = value; }
        }

        private string _SeaSagBuckfm;
        /// <summary>
        /// SEA Sagging Buckfm
        /// </summary>
        public string SeaSagBuckfm
        {
            get { return _SeaSagBuckfm; }
            set { _SeaSagBuckfm = value; }
        }

        private string _SeaHogBuckfm;
        /// <summary>
        /// SEA Hogging Buckfm
        /// </summary>
        public string SeaHogBuckfm
        {
            get { return _SeaHogBuckfm; }
            set { _SeaHogBuckfm = value; }
        }

        private string _SeaSagShearPosBuck;
        /// <summary>
        /// SEA Sagging shear Pos Buck
        /// </summary>
        public string SeaSagShearPosBuck
        {
            get { return _SeaSagShearPosBuck; }
            set { _SeaSagShearPosBuck = value; }
        }

        private string _SeaSagShearNegBuck;
        /// <summary>
        /// SEA Sagging shear Neg Buck
        /// </summary>
        public string SeaSagShearNegBuck
        {
            get { return _SeaSagShearNegBuck; }
            set { _SeaSagShearNegBuck = value; }
        }

        private string _SeaSagShearPosBuckfq;
        /// <summary>
        /// SEA Sagging shear Pos Buckfq
        /// </summary>
        public string SeaSagShearPosBuckfq
        {
            get { return _SeaSagShearPosBuckfq; }
            set { _SeaSagShearPosBuckfq = value; }
        }

        private string _SeaSagShearNegBuckfq;
        /// <summary>
        /// SEA Sagging shear Neg Buckfq
        /// </summary>
        public string SeaSagShearNegBuckfq
        {
            get { return _SeaSagShearNegBuckfq; }
            set { _SeaSagShearNegBuckfq = value; }
        }

        private string _SeaHogShearPosBuck;
        /// <summary>
        /// SEA Hogging shear Pos Buck
        /// </summary>
        public string SeaHogShearPosBuck
        {
            get { return _SeaHogShearPosBuck; }
            set { _SeaHogShearPosBuck = value; }
        }

        private string _SeaHogShearNegBuck;
        /// <summary>
        /// SEA Hogging shear Neg Buck
        /// </summary>
        public string SeaHogShearNegBuck
        {
            get { return _SeaHogShearNegBuck; }
            set { _SeaHogShearNegBuck = value; }
        }

        private string _SeaHogShearPosBuckfq;
        /// <summary>
        /// SEA Hogging shear Pos Buckfq
        /// </summary>
        public string SeaHogShearPosBuckfq
        {
            get { return _SeaHogShearPosBuckfq; }
            set { _SeaHogShearPosBuckfq = value; }
        }

        private string _SeaHogShearNegBuckfq;
        /// <summary>
        /// SEA Hogging shear Neg Buckfq
        /// </summary>
        public string SeaHogShearNegBuckfq
        {
            get { return _SeaHogShearNegBuckfq; }
            set { _SeaHogShearNegBuckfq = value; }
        }        
        
        /// <summary>
        /// Starts false, and nothing in the class assigns it, so IsMetaDataClass returns false for
        /// every instance.
        /// </summary>
        private bool _isMetaDataClass = false;
        public bool IsMetaDataClass()
        { return _isMetaDataClass; }

        /// <summary>
        /// GetMetaDataReference returns this initial value, since nothing here reassigns it; the
        /// weight summary classes set "RowMetaData" instead.
        /// </summary>
        private string _metaDataReference = "";
        public string GetMetaDataReference()
        { return _metaDataReference; }

    }

    /// <summary>
    /// Lets code that only holds object or List&lt;object&gt; add and read records; each helper
    /// casts, so an entry of another type throws InvalidCastException.
    /// </summary>
    public class ListWaveBendingShearBuckling : List<WaveBendingShearBuckling>
    {
        /// <summary>
        /// Private to each list instance and taken only by AddLocked, so concurrent AddLocked calls
        /// are serialized against each other but not against Add, AddObjectList or reads.
        /// </summary>
        object _addLock = new object();
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws before anything is added when the object has another type; a
                // null reference passes the cast and is stored as a null entry.
                this.Add((WaveBendingShearBuckling)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list in the input order; a failed cast leaves the method with the exception
        /// and no list is returned, and a null objectList fails at the foreach.
        /// </summary>
        public static ListWaveBendingShearBuckling FromObjectList(List<object> objectList)
        {
            ListWaveBendingShearBuckling li = new ListWaveBendingShearBuckling();
            foreach (var item in objectList)
                li.Add((WaveBendingShearBuckling)item);
            return li;
        }

        /// <summary>
        /// Appends without the lock; a failed cast stops the loop partway, so with three objects
        /// where only the third has another type, the first two stay added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var item in objectList)
                Add((WaveBendingShearBuckling)item);
        }

        /// <summary>
        /// Sizes the array from Count and fills it in enumeration order, so an empty list gives a
        /// zero-length array; adding to the list while this runs can make the enumerator throw
        /// InvalidOperationException.
        /// </summary>
        public static object[] ToObjectArray(List<WaveBendingShearBuckling> typeList)
        {
            object[] arr = new object[typeList.Count];
            int i = 0;
            foreach (var item in typeList)
            {
                object obj = item;
                arr[i++] = obj;
            }
            return arr;
        }

        /// <summary>
        /// Passes this list to the static overload, so the array holds references to the same
        /// record objects, not copies.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }

}
