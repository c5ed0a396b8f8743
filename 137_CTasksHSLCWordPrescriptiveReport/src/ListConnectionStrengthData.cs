/*
 * Extends a generic List of ConnectionStrengthData with helpers that convert to and from untyped
 * object collections. Entries pass through explicit casts: an element of another type throws
 * InvalidCastException, while a null passes the cast and is stored as null.
 */
using CTasks_HSLC_WordPrescriptiveReport.Interfaces;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    public class ListConnectionStrengthData : System.Collections.Generic.List<ConnectionStrengthData>
    {
        /// <summary>
        /// Takes the per-instance _addLock, so concurrent AddLocked calls on one list add one at a
        /// time. Add, AddObjectList and FromObjectList do not take this lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
            base.Add((ConnectionStrengthData) objEntry);
            }
        }

        public static ListConnectionStrengthData FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListConnectionStrengthData typeList = new ListConnectionStrengthData();
            foreach (object obj in objectList)
                typeList.Add((ConnectionStrengthData) obj);

            return typeList;
        }

        /// <summary>
        /// Casts and appends in order; if a cast fails part way, the entries before it remain in
        /// the list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
                base.Add((ConnectionStrengthData) obj);
        }

        /// <summary>
        /// Copies element references into a new array of the same length and order; an empty list
        /// gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<ConnectionStrengthData> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int index = 0; index < typeList.Count; ++index)
                objectArray[index] = (object) typeList[index];
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ListConnectionStrengthData.ToObjectArray((System.Collections.Generic.List<ConnectionStrengthData>) this);
        }

        private object _addLock = new object();
    }
}
