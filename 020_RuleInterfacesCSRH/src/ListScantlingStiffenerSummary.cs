/*
 * Stores ScantlingStiffenerSummary entries in a typed list and converts between it and untyped
 * object lists or arrays, casting each element on the way in.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

using GALDALOR.ShipRules.RuleServiceLibrary;

namespace RuleInterfaces.CSRH
{
    public class ListScantlingStiffenerSummary : List<ScantlingStiffenerSummary>
    {
        /// <summary>
        /// Only adds made through this method are serialized by _addLock; Add and AddObjectList do
        /// not take the lock.
        /// </summary>
        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                Add((ScantlingStiffenerSummary)objEntry);
            }
        }
        public static ListScantlingStiffenerSummary FromObjectList(List<Object> objectList)
        {
            var stypeList = new ListScantlingStiffenerSummary();
            foreach (var entry in objectList)
            {
                // The cast throws InvalidCastException for an entry of another type, while null
                // entries pass and are added as null.
                stypeList.Add((ScantlingStiffenerSummary)entry);
            }
            return stypeList;
        }

        public void AddObjectList(List<Object> objectList)
        {
            foreach (var entry in objectList)
            {
                Add((ScantlingStiffenerSummary)entry);
            }
        }
        public static Object[] ToObjectArray(List<ScantlingStiffenerSummary> typeList)
        {
            // References are copied in list order into an array of equal length, so an empty list
            // yields an empty array.
            Object[] objArray = new Object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                ScantlingStiffenerSummary entry = typeList[i];
                objArray[i] = entry;
            }
            return objArray;
        }
        public Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        /// <summary>
        /// Each instance has its own lock object.
        /// </summary>
        private Object _addLock = new Object();   
    }
}
