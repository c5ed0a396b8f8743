/*
 * Keeps PlateGrabResults in a typed list for callers that pass plain objects: incoming objects are
 * cast to PlateGrabResults one at a time or in bulk, and entries go back out as an object array in
 * list order.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
    public class ListPlateGrabResults : System.Collections.Generic.List<PlateGrabResults>
    {
        /// <summary>
        /// Only AddLocked takes this lock, so AddObjectList, FromObjectList and the inherited List
        /// members run unguarded.
        /// </summary>
        private object _addLock = new object();
        
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // An object of another type throws InvalidCastException; null passes the cast and
                // is stored.
                Add((PlateGrabResults)objEntry);
            }
        }


        public static ListPlateGrabResults FromObjectList(List<object> objectList)
        {
            ListPlateGrabResults list = new ListPlateGrabResults();
            foreach (object obj in objectList)
            {
                list.Add((PlateGrabResults)obj);
            }
            return list;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                Add((PlateGrabResults)obj);
            }
        }

        public static object[] ToObjectArray(List<PlateGrabResults> typeList)
        {
            object[] arr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                arr[i] = obj;
            }
            return arr;
        }
        
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
