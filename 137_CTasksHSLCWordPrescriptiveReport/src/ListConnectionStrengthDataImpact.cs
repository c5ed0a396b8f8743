/*
 * Extends a generic List of ConnectionStrengthDataImpact with conversions to and from plain object
 * collections. Each incoming object is cast explicitly, so a wrong type throws
 * InvalidCastException and a null is accepted and stored as null.
 */
using CTasks_HSLC_WordPrescriptiveReport.Interfaces;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    public class ListConnectionStrengthDataImpact : System.Collections.Generic.List<ConnectionStrengthDataImpact>
    {
        /// <summary>
        /// The lock is held only around this single add. It orders concurrent AddLocked callers on
        /// the same instance, but not the unlocked Add or AddObjectList paths.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
            base.Add((ConnectionStrengthDataImpact) objEntry);
            }
        }

        /// <summary>
        /// If any cast throws, the exception leaves before the new list is returned, so the caller
        /// never receives a partly filled list.
        /// </summary>
        public static ListConnectionStrengthDataImpact FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListConnectionStrengthDataImpact typeList = new ListConnectionStrengthDataImpact();
            foreach (object obj in objectList)
                typeList.Add((ConnectionStrengthDataImpact) obj);

            return typeList;
        }

        /// <summary>
        /// Appends in input order; a failed cast stops the loop and leaves the earlier entries
        /// added.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList)
                base.Add((ConnectionStrengthDataImpact) obj);
        }

        /// <summary>
        /// The result is a fresh array; changing it does not change the list, though both refer to
        /// the same row objects.
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<ConnectionStrengthDataImpact> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int index = 0; index < typeList.Count; ++index)
                objectArray[index] = (object) typeList[index];
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ListConnectionStrengthDataImpact.ToObjectArray((System.Collections.Generic.List<ConnectionStrengthDataImpact>) this);
        }

        private object _addLock = new object();
    }
}
