/*
 * A typed list of ConnectionAreaOutput. It fills itself from untyped object lists by casting each
 * entry, and hands its contents back as an object[] for callers that work with plain objects.
 * AddLocked is the only add that takes the lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    //
    // The Standard Collection class must be derive from a List<T> in order to return object type for Quick Watch
    //
    public class ListConnectionAreaOutput : List<ConnectionAreaOutput>
    {
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((ConnectionAreaOutput)objEntry);
            }
        }

        public static ListConnectionAreaOutput FromObjectList(List<object> objectList)
        {
            ListConnectionAreaOutput rtnObjs = new ListConnectionAreaOutput();
            foreach (object objEntry in objectList)
                rtnObjs.Add(((ConnectionAreaOutput)objEntry));
            return rtnObjs;
        }

        /// <summary>
        /// Appends the entries in source order without taking the lock. If a later entry fails the
        /// cast, the entries already appended stay in this list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
                Add(((ConnectionAreaOutput)objEntry));
        }

        /// <summary>
        /// Copies each reference into a new array of the same length and order. An empty list gives
        /// a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<ConnectionAreaOutput> typeList)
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
