/*
 * A typed list of PolarClassFrameResult. It takes entries from untyped object lists by casting
 * them, and returns its contents as an object[] for untyped callers. Adds through AddLocked are
 * ordered by a per-instance lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    //
    // The Standard Collection class must be derive from a List<T> in order to return object type for Quick Watch
    //
    public class ListPolarClassFrameResult : List<PolarClassFrameResult>
    {
        private object _addLock = new object();

        /// <summary>
        /// Casts the object and adds it inside the lock. A null or wrongly typed entry behaves as
        /// the cast dictates.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((PolarClassFrameResult)objEntry);
            }
        }

        public static ListPolarClassFrameResult FromObjectList(List<object> objectList)
        {
            ListPolarClassFrameResult rtnObjs = new ListPolarClassFrameResult();
            foreach (object objEntry in objectList)
                rtnObjs.Add(((PolarClassFrameResult)objEntry));
            return rtnObjs;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
                Add(((PolarClassFrameResult)objEntry));
        }

        /// <summary>
        /// Fills a new array of length Count, copying index i to index i so the order is kept. An
        /// empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<PolarClassFrameResult> typeList)
        {
            object[] rtnArr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = typeList[i];
                rtnArr[i] = objEntry;
            }
            return (rtnArr);
        }

        public object[] ToObjectArray()
        {
            return (ToObjectArray(this));
        }
    }
}
