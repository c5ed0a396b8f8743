/*
 * A List of ConnectionStrengthData with helpers that bring entries in from untyped object lists,
 * casting each element on the way in, and hand them out as an object array. AddLocked serialises
 * concurrent adds that go through it.
 */
using System;
using System.Collections.Generic;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    public class ListConnectionStrengthData : List<ConnectionStrengthData>
    {
        public ListConnectionStrengthData() { }

        /// <summary>
        /// Each list instance has its own lock object, taken only in AddLocked, so it orders
        /// AddLocked calls against each other but not against Add or AddObjectList.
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
                base.Add((ConnectionStrengthData)objEntry);
            }
        }        
        /// <summary>
        /// A wrong element type throws InvalidCastException, and the partly built list is lost with
        /// it.
        /// </summary>
        public static ListConnectionStrengthData FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListConnectionStrengthData res = new ListConnectionStrengthData();
            foreach (object obj in objectList)
            {
                res.Add((ConnectionStrengthData)obj);
            }
            return res;
        }

        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                base.Add((ConnectionStrengthData)obj);
            }
        }
        /// <summary>
        /// Copies each element in index order into a new array of the same length, so three entries
        /// give a length-3 array and an empty list gives an empty one.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<ConnectionStrengthData> typeList)
        {
            object[] returnObjectArray = new object[typeList.Count];
            for (int idx = 0; idx < typeList.Count; idx++)
            {
                object entry = typeList[idx];
                returnObjectArray[idx] = entry;
            }
            return returnObjectArray;
        }
        /// <summary>
        /// The cast of this to List&lt;ConnectionStrengthData&gt; always succeeds because the class
        /// derives from it.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this as List<ConnectionStrengthData>);
        }
    }
}
