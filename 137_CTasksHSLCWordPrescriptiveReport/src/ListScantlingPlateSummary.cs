/*
 * Holds ScantlingPlateSummary rows and converts them to and from untyped object lists and arrays.
 * Each conversion casts every element, so a non-ScantlingPlateSummary element throws
 * InvalidCastException, while a null element is stored as null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// ListScantlingPlateSummary class
    /// </summary>
    public class ListScantlingPlateSummary : List<ScantlingPlateSummary>
    {
        #region Locks
        /// <summary>
        /// Only AddLocked takes this lock; Add, AddObjectList and the inherited List members do
        /// not, so concurrent writers must all use AddLocked.
        /// </summary>
        private Object _addLock = new Object();
        #endregion
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                Add((ScantlingPlateSummary)objEntry);
            }
        }
        #region Conversions
        /// <summary>
        /// A null objectList throws at the foreach before anything is added.
        /// </summary>
        public static ListScantlingPlateSummary FromObjectList(List<Object> objectList)
        {
            ListScantlingPlateSummary newList = new ListScantlingPlateSummary();
            foreach (Object obj in objectList)
            { newList.Add((ScantlingPlateSummary)obj); }
            return newList;
        }
        public void AddObjectList(List<Object> objectList)
        {
            // If a cast fails partway through, the items already added stay in the list.
            foreach (Object obj in objectList)
            { Add((ScantlingPlateSummary)obj); }
        }
        /// <summary>
        /// Copies the references in order; an empty list gives an empty array.
        /// </summary>
        public static Object[] ToObjectArray(List<ScantlingPlateSummary> typeList)
        {
            Object[] objArray = new Object[typeList.Count()];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object obj = (Object)typeList[i];
                objArray[i] = obj;
            }
            return objArray;
        }
        public Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        #endregion Conversions
    }
}
