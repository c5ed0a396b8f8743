/*
 * Collects SlamRes records in a typed list and converts between it and untyped object lists and
 * arrays. Each incoming object is cast to SlamRes, and each outgoing array shares the list's
 * references.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListSlamRes : List<SlamRes>
    {
        /// <summary>
        /// Per-instance lock. Only AddLocked takes it, so plain Add calls are not serialized
        /// against AddLocked.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((SlamRes)objEntry);
            }
        }

        /// <summary>
        /// A mistyped element throws InvalidCastException and the new list is lost. A null
        /// objectList throws at the loop.
        /// </summary>
        public static ListSlamRes FromObjectList(List<object> objectList)
        {
            ListSlamRes lst = new ListSlamRes();
            foreach (var obj in objectList)
            {
                lst.Add((SlamRes)obj);
            }
            return lst;
        }

        /// <summary>
        /// Keeps input order. On a cast failure, earlier elements stay appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((SlamRes)obj);
            }
        }

        /// <summary>
        /// Copies into a new array of equal length, so an empty list returns a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<SlamRes> typeList)
        {
            object[] array = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; ++i)
            {
                object v = typeList[i];
                array[i] = v;
            }

            return array;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
