/*
 * A list of IceClassFrameResult entries that converts to and from untyped object lists and arrays,
 * casting each element on the way in.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    public class ListIceClassFrameResult : List<IceClassFrameResult>
    {
        /// <summary>
        /// Per-instance lock: AddLocked calls on the same list serialize only with each other, not
        /// with the other add methods.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock) 
            {
                // A non-IceClassFrameResult entry throws InvalidCastException; null passes the
                // cast and is added.
                Add((IceClassFrameResult)objEntry);
            }
        }

        public static ListIceClassFrameResult FromObjectList(List<object> objectList)
        {
            ListIceClassFrameResult objList = new ListIceClassFrameResult();
            foreach (object objEntry in objectList)
            {
                // A bad entry throws midway, so no list is returned.
                objList.Add((IceClassFrameResult)objEntry);
            }

            return objList;

        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                // Entries before a failing cast stay added.
                Add((IceClassFrameResult)objEntry);
            }
        }
        
        public static object[] ToObjectArray(List<IceClassFrameResult> typeList)
        {
            // Sized to the list count, so an empty list yields an empty array.
            object[] objArray = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objectEntry = typeList[i];
                objArray[i] = objectEntry;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
