/*
 * Provides a List<WetDeckSlamming> that can be filled from object lists and read back as an object
 * array, with each incoming entry cast and each outgoing one widened to object.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListWetDeckSlamming : List<WetDeckSlamming>
    {
        /// <summary>
        /// The lock is taken only in AddLocked, so mixing AddLocked with Add or AddObjectList from
        /// other threads is not synchronized.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add(((WetDeckSlamming)objEntry));
            }
        }

        public static ListWetDeckSlamming FromObjectList(List<object> objectList)
        {
            ListWetDeckSlamming returnList = new ListWetDeckSlamming();

            foreach (var obj in objectList)
            {
                // A failing cast stops the loop and the exception propagates, so no partly
                // converted list is returned.
                returnList.Add(((WetDeckSlamming)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add(((WetDeckSlamming)obj));
            }
        }

        public static object[] ToObjectArray(List<WetDeckSlamming> typeList)
        {
            object[] objList = new object[typeList.Count];
            // An empty list gives a zero-length array; otherwise index i of the array holds the
            // same instance as index i of the list.
            for (int idx = 0; (idx < typeList.Count); idx = (idx + 1))
            {
                object elm = typeList[idx];
                objList[idx] = elm;
            }

            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListWetDeckSlamming.ToObjectArray(this);
        }
    }
}
