using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// A plain List of result rows. Only AddLocked takes a lock; every other member is inherited
    /// from List or added here and runs unlocked.
    /// </summary>
    public class ListResultsCSACorrBhdPlatesWeb : List<ResultsCSACorrBhdPlatesWeb>
    {
        private object _addLock = new object();

        /// <summary>
        /// Takes object so that callers working with untyped rows can add directly. The cast throws
        /// InvalidCastException for an entry of another type; a null entry passes the cast and is
        /// added as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // Serialises concurrent adds so that parallel workers do not corrupt the list's
            // internal array. Reads and the other add methods do not take this lock, so do not mix
            // them with AddLocked while threads are still adding.
            lock (_addLock)
            {
                this.Add((ResultsCSACorrBhdPlatesWeb)objEntry);
            }
        }

        /// <summary>
        /// Converts the objectList to list of type
        /// </summary>
        /// <param name="objectList"></param>
        /// <returns>List of specificed type</returns>
        public static ListResultsCSACorrBhdPlatesWeb FromObjectList(List<object> objectList)
        {
            ListResultsCSACorrBhdPlatesWeb myList = new ListResultsCSACorrBhdPlatesWeb();
            foreach (object obj in objectList)
            {
                myList.Add((ResultsCSACorrBhdPlatesWeb)obj);
            }
            return myList;
        }

        /// <summary>
        /// Appends without the lock, so do not call it while other threads may be using AddLocked.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((ResultsCSACorrBhdPlatesWeb)obj);
            }
        }

        /// <summary>
        /// Converts a List of ResultsCSACorrBhdPlatesWeb objects to an array of object 
        /// </summary>
        /// <param name="typeList">List of ResultsCSACorrBhdPlatesWeb objects</param>
        /// <returns>Array of 'object'</returns>
        public static object[] ToObjectArray(List<ResultsCSACorrBhdPlatesWeb> typeList)
        {
            // The array length comes from Count, so the list must not change during the copy, or
            // the index can run past the end or leave trailing nulls.
            object[] objArray = new object[typeList.Count];

            int index = 0;
            foreach (ResultsCSACorrBhdPlatesWeb res in typeList)
            {
                Object tmp = res;
                objArray[index] = tmp;
                index++;
            }

            return objArray;
        }

        /// <summary>
        /// Converts the List of ResultsCSACorrBhdPlatesWeb objects in current list to a array of object 
        /// </summary>
        /// <returns>Array of 'object'</returns>
        public object[] ToObjectArray()
        {
            // Passes this list itself, so the copy keeps the same row order and the same row
            // references.
            return ToObjectArray(this);
        }
    }
}
