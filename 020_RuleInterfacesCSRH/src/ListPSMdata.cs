/*
 * A typed list of PSMdata. It is built from or extended with untyped object lists through casts,
 * and exported as an object[]. Only AddLocked takes the per-instance lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    //
    // The Standard Collection class must be derive from a List<T> in order to return object type for Quick Watch
    //
    public class ListPSMdata : List<PSMdata>
    {
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((PSMdata)objEntry);
            }
        }

        /// <summary>
        /// Returns a new ListPSMdata in the order of objectList. An entry that is not a PSMdata
        /// throws InvalidCastException, and an empty input gives an empty list.
        /// </summary>
        public static ListPSMdata FromObjectList(List<object> objectList)
        {
            ListPSMdata rtnObjs = new ListPSMdata();
            foreach (object objEntry in objectList)
                rtnObjs.Add(((PSMdata)objEntry));
            return rtnObjs;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
                Add(((PSMdata)objEntry));
        }

        public static object[] ToObjectArray(List<PSMdata> typeList)
        {
            object[] rtnArr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = typeList[i];
                rtnArr[i] = objEntry;
            }
            return (rtnArr);
        }

        /// <summary>
        /// Delegates to the static overload with this list as the argument.
        /// </summary>
        public object[] ToObjectArray()
        {
            return (ToObjectArray(this));
        }
    }
}
