/*
 * Holds PositionTrvStiffenerSummary entries and converts them to and from untyped object lists and
 * arrays. Incoming objects are cast, so an entry of another type throws InvalidCastException.
 */
using System.Collections.Generic;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    public class ListPositionTrvStiffenerSummary : List<PositionTrvStiffenerSummary>
    {
        /// <summary>
        /// This lock object belongs to each instance, so AddLocked serialises adds only on the same
        /// list.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                //Allow duplicates to be added (for spherical shaped cargo holds where the first and last stiffener positions may go outside the hull)
                Add((PositionTrvStiffenerSummary)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list that keeps the input's order; an empty input gives an empty list.
        /// </summary>
        public static ListPositionTrvStiffenerSummary FromObjectList(List<object> objectList)
        {
            ListPositionTrvStiffenerSummary newList = new ListPositionTrvStiffenerSummary();

            foreach (object obj in objectList)
            {
                newList.Add((PositionTrvStiffenerSummary)obj);
            }
            return newList;
        }

        /// <summary>
        /// Appends the entries to this list without taking _addLock.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((PositionTrvStiffenerSummary)obj);
            }
        }

        public static object[] ToObjectArray(List<PositionTrvStiffenerSummary> typeList)
        {
            object[] objArray = new object[typeList.Count];
            // Each element goes to the same index, so the array keeps the list's order; an empty
            // list gives an empty array.
            for (int i = 0; i < typeList.Count; i++)
            {
                PositionTrvStiffenerSummary obj = typeList[i];
                objArray[i] = obj;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            return ListPositionTrvStiffenerSummary.ToObjectArray(this);
        }
    }
}
