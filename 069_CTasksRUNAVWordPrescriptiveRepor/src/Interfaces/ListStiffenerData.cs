/*
 * A List of StiffenerData with helpers that fill it from untyped object lists, casting each
 * element, and return its contents as an object array. AddLocked makes concurrent adds through it
 * take turns under a per-instance lock.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Interfaces;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    public class ListStiffenerData : List<StiffenerData>
    {
        public ListStiffenerData() { }

        /// <summary>
        /// Used only by AddLocked, so Add and AddObjectList are not ordered against it.
        /// </summary>
        private object _addLock = new object();
        /// <summary>
        /// Add the objEntry to the list in a locked manner
        /// </summary>
        /// <param name="objEntry">The data element the list holds</param>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                base.Add((StiffenerData)objEntry);
            }
        }        
        /// <summary>
        /// Null entries are kept as null; an element of any other type throws InvalidCastException
        /// and the new list is discarded.
        /// </summary>
        public static ListStiffenerData FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListStiffenerData res = new ListStiffenerData();
            foreach (object obj in objectList)
            {
                res.Add((StiffenerData)obj);
            }
            return res;
        }

        /// <summary>
        /// If a cast fails partway, the entries added before it remain in this list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                base.Add((StiffenerData)obj);
            }
        }
        /// <summary>
        /// Copies elements in index order into an array of matching length, so four entries give
        /// indexes 0 to 3.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<StiffenerData> typeList)
        {
            object[] returnObjectArray = new object[typeList.Count];
            for (int idx = 0; idx < typeList.Count; idx++)
            {
                object entry = typeList[idx];
                returnObjectArray[idx] = entry;
            }
            return returnObjectArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this as List<StiffenerData>);
        }
    }
}
