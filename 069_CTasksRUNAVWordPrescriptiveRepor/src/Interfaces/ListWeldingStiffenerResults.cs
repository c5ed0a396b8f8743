/*
 * Collects WeldingStiffenerResults in a typed list and converts between it and untyped object
 * lists or arrays. Each conversion casts every element, so an element of another type throws
 * InvalidCastException. Only AddLocked takes the private lock; FromObjectList, AddObjectList and
 * the inherited List members add without it.
 */
using System.Collections.Generic;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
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

        public static ListWeldingStiffenerResults FromObjectList(List<object> objectList)
        {
            ListWeldingStiffenerResults returnList = new ListWeldingStiffenerResults();
            foreach (object o in objectList)
            {
                returnList.Add((WeldingStiffenerResults)o);
            }
            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                Add((WeldingStiffenerResults)o);
            }
        }

        /// <summary>
        /// Copies references into a new array sized to Count, keeping index order; an empty list
        /// yields a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<WeldingStiffenerResults> typeList)
        {
            object[] returnArray = new object[typeList.Count];
            for (int j = 0; j < typeList.Count; j++)
            {
                object o = typeList[j];
                returnArray[j] = o;
            }
            return returnArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
