/*
 * Converts between untyped object lists or arrays and a typed list of ScantlingTrvStiffenerSummary
 * entries. Each element is cast on the way in, and references are copied out in order. AddLocked
 * lets several threads append through one shared lock object.
 */
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.GlobalULSComponent;
using GALDALOR.Nauticus.Hull.CsisModel;


namespace RuleInterfaces.GALRETO
{
    public class ListScantlingTrvStiffenerSummary : List<ScantlingTrvStiffenerSummary>
    {
        private object _addLock = new object();
        /// <summary>
        /// Only calls made through this method take the lock; a plain Add elsewhere does not wait
        /// on it. An entry of another type throws InvalidCastException before anything is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ScantlingTrvStiffenerSummary)objEntry);
            }
        }
        /// <summary>
        /// A mismatched element throws, and the partly filled new list is discarded.
        /// </summary>
        public static ListScantlingTrvStiffenerSummary FromObjectList(List<object> objectList)
        {
            ListScantlingTrvStiffenerSummary typeList = new ListScantlingTrvStiffenerSummary();
            foreach (object objEntry in objectList)
            {
                typeList.Add((ScantlingTrvStiffenerSummary)objEntry);
            }
            return (typeList);
        }
        /// <summary>
        /// Unlike FromObjectList, elements cast before a failing one stay appended to this list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                this.Add((ScantlingTrvStiffenerSummary)objEntry);
            }
        }
        /// <summary>
        /// The result is a new array of the same length, so an empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<ScantlingTrvStiffenerSummary> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ScantlingTrvStiffenerSummary objEntry = typeList[i];
                objectArray[i] = objEntry;
            }
            return (objectArray);
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
