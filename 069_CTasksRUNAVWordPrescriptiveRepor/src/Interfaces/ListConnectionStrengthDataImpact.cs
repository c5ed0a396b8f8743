/*
 * A List of ConnectionStrengthDataImpact rows with helpers that take entries from untyped object
 * lists, casting each element, and return them as an object array. AddLocked serialises concurrent
 * adds through its own lock.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Interfaces;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    public class ListConnectionStrengthDataImpact : List<ConnectionStrengthDataImpact>
    {
        public ListConnectionStrengthDataImpact() { }

        /// <summary>
        /// Taken only in AddLocked, so the lock orders AddLocked calls against each other; Add and
        /// AddObjectList run without it.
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
                base.Add((ConnectionStrengthDataImpact)objEntry);
            }
        }        
        /// <summary>
        /// Null entries pass the cast and are stored as null; a non-matching type throws
        /// InvalidCastException and discards the new list.
        /// </summary>
        public static ListConnectionStrengthDataImpact FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListConnectionStrengthDataImpact res = new ListConnectionStrengthDataImpact();
            foreach (object obj in objectList)
            {
                res.Add((ConnectionStrengthDataImpact)obj);
            }
            return res;
        }

        /// <summary>
        /// Appends to this list in input order; if a cast fails partway, the entries added before
        /// it stay in the list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                base.Add((ConnectionStrengthDataImpact)obj);
            }
        }
        /// <summary>
        /// Builds an array with the same length and order as the list, so an empty list yields an
        /// empty array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<ConnectionStrengthDataImpact> typeList)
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
            return ToObjectArray(this as List<ConnectionStrengthDataImpact>);
        }
    }
}
