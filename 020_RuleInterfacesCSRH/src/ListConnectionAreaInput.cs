/*
 * A typed list of ConnectionAreaInput that converts to and from untyped data. Entries come in by
 * casting adds from object or List<object>, and leave as an object[] from ToObjectArray. Only
 * AddLocked takes the instance lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    //
    // The Standard Collection class must be derive from a List<T> in order to return object type for Quick Watch
    //
    public class ListConnectionAreaInput : List<ConnectionAreaInput>
    {
        /// <summary>
        /// One lock object per list instance. It orders calls to AddLocked only, because the
        /// inherited List methods and AddObjectList never take it.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws InvalidCastException when the entry is not a
                // ConnectionAreaInput. A null entry passes the cast and is stored as a null
                // element.
                Add((ConnectionAreaInput)objEntry);
            }
        }

        public static ListConnectionAreaInput FromObjectList(List<object> objectList)
        {
            ListConnectionAreaInput rtnObjs = new ListConnectionAreaInput();
            foreach (object objEntry in objectList)
                rtnObjs.Add(((ConnectionAreaInput)objEntry));
            return rtnObjs;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
                Add(((ConnectionAreaInput)objEntry));
        }

        public static object[] ToObjectArray(List<ConnectionAreaInput> typeList)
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
