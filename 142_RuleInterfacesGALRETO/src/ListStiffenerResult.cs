/*
 * A List of StiffenerResult rows that converts between untyped object lists or arrays and typed
 * rows, with a locked add for callers on several threads.
 */
namespace RuleInterfaces.GALRETO
{
    using System.Collections.Generic;
    public class ListStiffenerResult : List<StiffenerResult>
    {
        private object _addLock = new object();
        /// <summary>
        /// Only AddLocked takes _addLock, so it excludes other AddLocked calls but not Add,
        /// AddObjectList or enumeration. A wrong entry type throws InvalidCastException, and null
        /// is stored as a null row.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((StiffenerResult)objEntry);
            }
        }
        public static ListStiffenerResult FromObjectList(List<object> objectList)
        {
            var lNew = new ListStiffenerResult();
            foreach (var o in objectList)
                lNew.Add((StiffenerResult)o);
            return lNew;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (var o in objectList)
                this.Add((StiffenerResult)o);
        }
        /// <summary>
        /// Copies references in order, so a three-row list gives a length-3 array holding the same
        /// objects; an empty list gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<StiffenerResult> typeList)
        {
            object[] arrayRows = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                StiffenerResult r = typeList[i];

                arrayRows[i] = r;
            }
            return arrayRows;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
