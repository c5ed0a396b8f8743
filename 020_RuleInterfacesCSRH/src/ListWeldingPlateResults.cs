/*
 * Holds WeldingPlateResults in a typed list and converts between it and untyped object lists and
 * arrays. Elements are cast on the way in and upcast on the way out. AddLocked is the only member
 * that takes this instance's lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
  
    public class ListWeldingPlateResults : List<WeldingPlateResults>
    {
        private object _addLock = new object();

        /// <summary>
        /// Only calls made through AddLocked are serialized against each other. An entry of another
        /// type throws InvalidCastException inside the lock, and nothing is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((WeldingPlateResults)objEntry);
            }
        }

        public static ListWeldingPlateResults FromObjectList(List<object> objectList)
        {
            ListWeldingPlateResults list = new ListWeldingPlateResults();
            foreach (object tmp in objectList)
            {
                list.Add((WeldingPlateResults)tmp);
            }
            return list;
        }

        /// <summary>
        /// Elements are cast and appended in order. If index 3 fails, elements 0 to 2 are already
        /// in the list when the exception escapes.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object tmp in objectList)
            {
                Add((WeldingPlateResults)tmp);
            }
        }

        public static object[] ToObjectArray(List<WeldingPlateResults> typeList)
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
