/*
 * Wraps List<WeldingStiffenerResults> with converters to and from untyped object lists and arrays.
 * Each element is cast to WeldingStiffenerResults when it comes in and returned as object when it
 * goes out. A per-instance lock guards AddLocked only.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
  
    public class ListWeldingStiffenerResults : List<WeldingStiffenerResults>
    {
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((WeldingStiffenerResults)objEntry);
            }
        }

        /// <summary>
        /// An empty input gives an empty list. A failing cast throws before the new list is
        /// returned, so the caller gets no partial result.
        /// </summary>
        public static ListWeldingStiffenerResults FromObjectList(List<object> objectList)
        {
            ListWeldingStiffenerResults list = new ListWeldingStiffenerResults();
            foreach (object tmp in objectList)
            {
                list.Add((WeldingStiffenerResults)tmp);
            }
            return list;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object tmp in objectList)
            {
                Add((WeldingStiffenerResults)tmp);
            }
        }

        /// <summary>
        /// Copies the references in order into an array of the same length. An empty list yields an
        /// empty array.
        /// </summary>
        public static object[] ToObjectArray(List<WeldingStiffenerResults> typeList)
        {
            object[] outputArray = new object[typeList.Count];
            for (int i=0; i < typeList.Count; i++)
            {
                object tmp = (object)typeList[i];
                outputArray[i] = tmp;
            }
            return outputArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }
}
