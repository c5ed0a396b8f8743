/*
 * A list of ScantlingStiffenerSummary entries that converts to and from untyped object lists and
 * arrays, and has an Add that takes a per-instance lock.
 */
using System;
using System.Collections.Generic;


namespace RuleInterfaces.GALRETO
{
    public class ListScantlingStiffenerSummary : List<ScantlingStiffenerSummary>
    {
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws InvalidCastException for a non-null entry of another type, and a
                // null entry is added as null.
                Add((ScantlingStiffenerSummary)objEntry);
            }
        }
        private Object _addLock = new Object();

        public static ListScantlingStiffenerSummary FromObjectList(List<object> objectList)
        {
            ListScantlingStiffenerSummary type_list = new ListScantlingStiffenerSummary();
            foreach (object obj in objectList)
            {
                // A single wrong-typed entry stops the whole conversion with an exception.
                type_list.Add((ScantlingStiffenerSummary)obj);
            }
            return type_list;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                Add((ScantlingStiffenerSummary)obj);
            }
        }

        public static object[] ToObjectArray(List<ScantlingStiffenerSummary> typeList)
        {
            object[] object_array = new object[typeList.Count];
            // Copies element references by index, so the array keeps typeList's length and order.
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                object_array[i] = obj;
            }
            return object_array;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }
}
