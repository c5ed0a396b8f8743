/*
 * A List of CrossSectionIdData with helpers that fill it from untyped object lists, casting each
 * element, and return its contents as an object array. AddLocked lets several threads add through
 * it one at a time.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Interfaces;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    public class ListCrossSectionIdData : List<CrossSectionIdData>
    {
        public ListCrossSectionIdData() { }

        /// <summary>
        /// The lock is private to each instance and used only by AddLocked, so other add paths are
        /// not ordered against it.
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
                base.Add((CrossSectionIdData)objEntry);
            }
        }        
        /// <summary>
        /// Each element is cast as it is added: null entries are kept as null, and any other type
        /// throws InvalidCastException before the list is returned.
        /// </summary>
        public static ListCrossSectionIdData FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListCrossSectionIdData res = new ListCrossSectionIdData();
            foreach (object obj in objectList)
            {
                res.Add((CrossSectionIdData)obj);
            }
            return res;
        }

        /// <summary>
        /// Entries added before a failed cast remain in this list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                base.Add((CrossSectionIdData)obj);
            }
        }
        /// <summary>
        /// Fills a new array of matching length in list order; for example, two entries land at
        /// indexes 0 and 1.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<CrossSectionIdData> typeList)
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
            return ToObjectArray(this as List<CrossSectionIdData>);
        }
    }
}
