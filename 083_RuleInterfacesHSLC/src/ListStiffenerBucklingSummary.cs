/*
 * Extends List of StiffenerBucklingSummary with helpers that convert between this typed list and
 * untyped object lists or arrays. Each object added is cast, so a wrong type throws
 * InvalidCastException and null is added as a null entry.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
    public class ListStiffenerBucklingSummary : List<StiffenerBucklingSummary>
    {
        private object _addLock = new object();

        /// <summary>
        /// Concurrent calls to this method are serialized through _addLock, but inherited Add,
        /// AddObjectList and FromObjectList run without it, so mixing them with AddLocked across
        /// threads is not covered.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((StiffenerBucklingSummary)objEntry);
            }
        }
        public static ListStiffenerBucklingSummary FromObjectList(List<object> objectList)
        {
            var newList = new ListStiffenerBucklingSummary();
            foreach (object obj in objectList)
            {
                newList.Add((StiffenerBucklingSummary) obj);
            }
            return newList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((StiffenerBucklingSummary) obj);
            }
        }

        /// <summary>
        /// Returns a new array holding the same element references in list order; a list of zero
        /// items gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<StiffenerBucklingSummary> typeList)
        {
            var objArray = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var T = typeList[i];
                objArray[i] = (T);
            }
            return objArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
