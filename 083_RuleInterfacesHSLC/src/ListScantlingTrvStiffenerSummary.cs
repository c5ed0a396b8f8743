/*
 * Keeps a typed list of ScantlingTrvStiffenerSummary entries and converts it to and from untyped
 * object lists and arrays. It also offers an add that locks a per-instance object, so concurrent
 * writers using it don't overlap. Each incoming object is cast to the entry type as it is added,
 * so an object of the wrong type fails at that point.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
    public class ListScantlingTrvStiffenerSummary : List<ScantlingTrvStiffenerSummary>
    {
        #region Public Methods
        /// <summary>
        /// Only callers that go through this method exclude one another; Add, AddObjectList and
        /// FromObjectList take no lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ScantlingTrvStiffenerSummary)objEntry);
            }
        }
        #endregion

        #region Public Static Methods
        public static ListScantlingTrvStiffenerSummary FromObjectList(List<object> objectList)
        {
            ListScantlingTrvStiffenerSummary typedList = new ListScantlingTrvStiffenerSummary();
            foreach (object obj in objectList)
            {
                typedList.Add((ScantlingTrvStiffenerSummary)obj);
            }

            return typedList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((ScantlingTrvStiffenerSummary)obj);
            }
        }

        /// <summary>
        /// Copies element references into a new array in list order; an empty list yields a
        /// zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<ScantlingTrvStiffenerSummary> typeList)
        {
            object[] outputArray = new object[(typeList.Count)];
            for (int index = 0; index < typeList.Count; index++)
            {
                object obj = typeList[index];
                outputArray[index] = obj;
            }

            return outputArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        #endregion

        #region Private Fields
        private object _addLock = new object();
        #endregion
    }
}
