/*
 * A list of PositionPlateSummary entries that converts to and from untyped object collections,
 * with one add path guarded by a per-instance lock.
 */
using System;
using System.Collections.Generic;	//List<T>

namespace RuleInterfaces.CSRH
{
    public class ListPositionPlateSummary : List<RuleInterfaces.CSRH.PositionPlateSummary>
    {
        /// <summary>
        /// Casts and appends while holding _addLock, so concurrent AddLocked calls are serialized
        /// with each other only, not with Add, AddObjectList or enumeration.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            //To avoid multithreading lock mechanism
            lock (_addLock)
            {
                Add((RuleInterfaces.CSRH.PositionPlateSummary)objEntry);
            }
            return;
        }

        /// <summary>
        /// Each element is cast; a non-PositionPlateSummary element throws InvalidCastException.
        /// </summary>
        public static ListPositionPlateSummary FromObjectList(List<object> objectList)
        {
            ListPositionPlateSummary tList = new ListPositionPlateSummary();
            foreach (object myObject in objectList)
                tList.Add((RuleInterfaces.CSRH.PositionPlateSummary)myObject);
            return tList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object myObject in objectList)
                Add((RuleInterfaces.CSRH.PositionPlateSummary)myObject);
            return;
        }

        /// <summary>
        /// Copies element references in order into a new array of equal length; an empty list gives
        /// an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<RuleInterfaces.CSRH.PositionPlateSummary> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object myObject = (object)typeList[i];
                objectArray[i] = myObject;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
