/*
 * Converts stiffener buckling results between this typed list and untyped object lists or arrays,
 * and offers an add that holds a lock for callers on several threads. Every conversion casts each
 * entry, so a wrong type throws InvalidCastException partway through.
 */
using System.Collections.Generic;
namespace RuleInterfaces.RU_NAV
{
    public class ListStiffenerBucklingResults : List<StiffenerBucklingResults>
    {
        public void AddLocked(object objEntry)
        {
            // The lock only serializes AddLocked calls with each other; other members of this list
            // do not take it.
            lock (_addLock)
            {
                Add((StiffenerBucklingResults)objEntry);
            }
        }

        public static ListStiffenerBucklingResults FromObjectList(List<object> objectList)
        {
            ListStiffenerBucklingResults typeList = new ListStiffenerBucklingResults();

            foreach (object oEntry in objectList)
            {
                typeList.Add((StiffenerBucklingResults)oEntry);
            }
            return typeList;
        }

        /// <summary>
        /// Entries added before a failed cast stay in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object oEntry in objectList)
            {
                Add((StiffenerBucklingResults)oEntry);
            }
        }

        /// <summary>
        /// Static, so it accepts any List of results. References are copied in order, and an empty
        /// list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<StiffenerBucklingResults> typeList)
        {
            object[] objectArray = new object[typeList.Count];

            for (int index = 0; index < typeList.Count; index++)
            {
                object oEntry = typeList[index];
                objectArray[index] = oEntry;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        private object _addLock = new();
    }
}
