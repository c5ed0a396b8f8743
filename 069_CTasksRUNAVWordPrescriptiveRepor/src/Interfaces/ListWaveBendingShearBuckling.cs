/*
 * A List of WaveBendingShearBuckling with helpers that fill it from untyped object lists, casting
 * each element on the way in, and return its contents as an object array. AddLocked serialises
 * concurrent adds made through it.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Interfaces;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    public class ListWaveBendingShearBuckling : List<WaveBendingShearBuckling>
    {
        public ListWaveBendingShearBuckling() { }

        /// <summary>
        /// The lock belongs to each list instance and is taken only in AddLocked, so plain Add and
        /// AddObjectList calls are not ordered against it.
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
                base.Add((WaveBendingShearBuckling)objEntry);
            }
        }        
        /// <summary>
        /// A null entry is added as null; any element of another type throws InvalidCastException
        /// and the partly built list is lost.
        /// </summary>
        public static ListWaveBendingShearBuckling FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListWaveBendingShearBuckling res = new ListWaveBendingShearBuckling();
            foreach (object obj in objectList)
            {
                res.Add((WaveBendingShearBuckling)obj);
            }
            return res;
        }

        /// <summary>
        /// Appends in input order, and entries added before a failed cast stay in the list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                base.Add((WaveBendingShearBuckling)obj);
            }
        }
        /// <summary>
        /// Produces a new array of the same length and order; an empty list yields an empty array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<WaveBendingShearBuckling> typeList)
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
            return ToObjectArray(this as List<WaveBendingShearBuckling>);
        }
    }
}
