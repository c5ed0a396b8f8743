/*
 * Holds ScantlingStiffenerSummary entries and converts them to and from untyped object lists and
 * arrays. AddLocked serializes appends through a per-instance lock, while the other adds and
 * conversions take no lock.
 */
using System.Collections.Generic;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    public class ListScantlingStiffenerSummary :List<ScantlingStiffenerSummary>
    {
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A wrong-typed entry throws here, and the lock is still released.
                this.Add((ScantlingStiffenerSummary)objEntry);
            }
        }

        public static ListScantlingStiffenerSummary FromObjectList(List<object> objectList)
        {
            var returnStiffenerScantlingSummaryList = new ListScantlingStiffenerSummary();
            foreach (var objectedType in objectList)
            {
                returnStiffenerScantlingSummaryList.Add((ScantlingStiffenerSummary)objectedType);
            }
            return returnStiffenerScantlingSummaryList;
        }

        /// <summary>
        /// Each element is cast in order, so a wrong-typed element throws midway and leaves the
        /// earlier elements already added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var objectedType in objectList)
            {
                this.Add((ScantlingStiffenerSummary)objectedType);
            }
        }

        public static object[] ToObjectArray(List<ScantlingStiffenerSummary> typeList)
        {
            // Sized to the list, so an empty list yields an empty array.
            var returnObjectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object typedObject = typeList[i];
                returnObjectArray[i] = typedObject;
            }
            return returnObjectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
         }

        /// <summary>
        /// One lock per instance, so only calls on the same list wait for each other.
        /// </summary>
        private object _addLock = new object();
    }
}
