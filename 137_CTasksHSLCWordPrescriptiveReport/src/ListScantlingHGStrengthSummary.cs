/*
 * Extends a generic List of ScantlingHGStrengthSummary with methods that move rows between it and
 * untyped object lists or arrays. Explicit casts mean a wrong element type raises
 * InvalidCastException, while null entries are accepted.
 */
using CTasks_HSLC_WordPrescriptiveReport.Interfaces;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    public class ListScantlingHGStrengthSummary : System.Collections.Generic.List<ScantlingHGStrengthSummary>
    {
        /// <summary>
        /// Serialises concurrent AddLocked calls through _addLock; other adding methods on this
        /// list bypass the lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
            base.Add((ScantlingHGStrengthSummary) objEntry);
            }
        }

        public static ListScantlingHGStrengthSummary FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListScantlingHGStrengthSummary typeList = new ListScantlingHGStrengthSummary();
            foreach (object obj in objectList)
                typeList.Add((ScantlingHGStrengthSummary) obj);

            return typeList;
        }

        /// <summary>
        /// Entries are added in input order, and a failing cast leaves the items before it in the
        /// list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
                base.Add((ScantlingHGStrengthSummary) obj);
        }

        /// <summary>
        /// Builds an array of equal length holding the same references in the same order; zero
        /// elements give a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<ScantlingHGStrengthSummary> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int index = 0; index < typeList.Count; ++index)
                objectArray[index] = (object) typeList[index];
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ListScantlingHGStrengthSummary.ToObjectArray((System.Collections.Generic.List<ScantlingHGStrengthSummary>) this);
        }

        /// <summary>
        /// One lock object per list instance, so separate lists never block each other.
        /// </summary>
        private object _addLock = new object();
    }
}
