/*
 * Holds ScantlingTrvStiffenerSummary entries and converts between them and untyped object
 * collections. Entries come in as plain objects and are cast on the way in, so an entry of another
 * type throws InvalidCastException. The lock applies only to AddLocked calls.
 */
using System.Collections.Generic;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    ///  Class to create a generic list of data entries containing the Scantling Calc Results objects
    /// </summary>
    public class ListScantlingTrvStiffenerSummary : List<ScantlingTrvStiffenerSummary>
    {
        /// <summary>
        /// Shared by every AddLocked call on this instance.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Thread safe way of adding data entry to list
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((ScantlingTrvStiffenerSummary)objEntry);
            }
        }

        /// <summary>
        /// Keeps the order of objectList; a failed cast throws, and the partial list is not
        /// returned.
        /// </summary>
        public static ListScantlingTrvStiffenerSummary FromObjectList(List<object> objectList)
        {
            ListScantlingTrvStiffenerSummary typelist = new ListScantlingTrvStiffenerSummary();
            foreach (object obj in objectList)
            {
                typelist.Add((ScantlingTrvStiffenerSummary)obj);
            }
            return typelist;
        }
        /// <summary>
        /// Appends in order; entries added before a failed cast stay in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                Add((ScantlingTrvStiffenerSummary)obj);
            }
        }

        /// <summary>
        /// Copies entries in order into an array of equal length; an empty list gives an empty
        /// array.
        /// </summary>
        public static object[] ToObjectArray(List<ScantlingTrvStiffenerSummary> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = (object)typeList[i];
                objArray[i] = obj;
            }
            return objArray;
        }
        public object[] ToObjectArray()
        {
            // Works because this class is itself a List<ScantlingTrvStiffenerSummary>.
            return ToObjectArray(this);
        }

        
    }
}
