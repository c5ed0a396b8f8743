/*
 * Does for PlateYieldingResults what the grab-results list does for its type: plain objects are
 * cast on the way in, one at a time under a lock or as a whole list, and copied out to an object
 * array on the way out.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
    public class ListPlateYieldingResults : System.Collections.Generic.List<PlateYieldingResults>
    {
        private object _addLock = new object();
        
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((PlateYieldingResults)objEntry);
            }
        }


        public static ListPlateYieldingResults FromObjectList(List<object> objectList)
        {
            ListPlateYieldingResults list = new ListPlateYieldingResults();
            foreach (object obj in objectList)
            {
                list.Add((PlateYieldingResults)obj);
            }
            return list;
        }

        /// <summary>
        /// A bad cast part way through leaves the entries before it already added, since each item
        /// is added as soon as it is cast.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                Add((PlateYieldingResults)obj);
            }
        }

        public static object[] ToObjectArray(List<PlateYieldingResults> typeList)
        {
            // An empty list yields a zero-length array, and each index in the array matches the
            // same index in the list.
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
