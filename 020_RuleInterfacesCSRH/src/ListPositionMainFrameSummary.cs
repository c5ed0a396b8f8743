/*
 * Converts between this typed list of PositionMainFrameSummary and untyped object lists or arrays,
 * casting each element on the way in and converting back to object on the way out.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListPositionMainFrameSummary : List<PositionMainFrameSummary>
    {
        /// <summary>
        /// Private to each instance, so only AddLocked calls on the same list wait for each other.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A wrong entry type throws InvalidCastException here, and nothing is added.
                this.Add((PositionMainFrameSummary)objEntry);
            }
        }

        public static ListPositionMainFrameSummary FromObjectList(List<object> objectList)
        {
            ListPositionMainFrameSummary typedList = new ListPositionMainFrameSummary();
            // Order is kept; a wrong element throws partway and the partial list is dropped.
            foreach (object obj in objectList)
                typedList.Add((PositionMainFrameSummary)obj);
            return typedList;
        }

        public void AddObjectList(List<object> objectList)
        {
            // Elements before a wrong one stay appended when the cast throws.
            foreach (object obj in objectList)
                this.Add((PositionMainFrameSummary)obj);
        }

        public static object[] ToObjectArray(List<PositionMainFrameSummary> typeList)
        {
            // Sized to Count so index i maps one to one; an empty list gives an empty array.
            object[] objectArr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                PositionMainFrameSummary typedObj = typeList[i];
                object untyped = (object)typedObj;
                objectArr[i] = untyped;
            }
            return objectArr;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
