/*
 * A List of ICopyPlate with helpers that fill it from untyped object lists, casting each element
 * on the way in, and return its contents as an object array. AddLocked guards adds made through it
 * with a per-instance lock.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Interfaces;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    public class ListICopyPlate : List<ICopyPlate>
    {
        public ListICopyPlate() { }

        /// <summary>
        /// Only AddLocked takes this lock, so it orders AddLocked calls against each other but not
        /// against Add or AddObjectList.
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
                base.Add((ICopyPlate)objEntry);
            }
        }        
        /// <summary>
        /// A null entry is added as null, and any non-ICopyPlate element throws
        /// InvalidCastException, dropping the list built so far.
        /// </summary>
        public static ListICopyPlate FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListICopyPlate res = new ListICopyPlate();
            foreach (object obj in objectList)
            {
                res.Add((ICopyPlate)obj);
            }
            return res;
        }

        /// <summary>
        /// Appends in input order; a failed cast leaves earlier entries in place.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                base.Add((ICopyPlate)obj);
            }
        }
        /// <summary>
        /// Returns a new array of the same length and order; an empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<ICopyPlate> typeList)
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
            return ToObjectArray(this as List<ICopyPlate>);
        }
    }
}
