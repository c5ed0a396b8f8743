/*
 * A list of PositionMainFrameSummary entries that converts to and from untyped object lists and
 * arrays, casting each element on the way in. Only AddLocked takes the instance's private lock, so
 * it keeps concurrent AddLocked calls from overlapping but does not coordinate them with the other
 * members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RuleInterfaces.GALRETO;

namespace RuleInterfaces.GALRETO
{
    public class ListPositionMainFrameSummary: List<PositionMainFrameSummary>
    {
        /// <summary>
        /// The cast runs inside the lock, so an entry of another type throws InvalidCastException,
        /// and the lock is released as the exception leaves the block.
        /// </summary>
        public void AddLocked(object objEntry) {
           lock (this._addLock)
           {
             this.Add((PositionMainFrameSummary)objEntry);
           }
        }
        
        /// <summary>
        /// A wrong-typed element throws before anything is returned, so the caller gets no partial
        /// list.
        /// </summary>
        public static ListPositionMainFrameSummary FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListPositionMainFrameSummary newList = new ListPositionMainFrameSummary();
            foreach (object obj in objectList) {
                newList.Add((PositionMainFrameSummary) obj);
            }
            return newList;
        }
        
        /// <summary>
        /// Items are appended one at a time, so elements before a failing cast stay in this list.
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (object obj in objectList) {
                this.Add((PositionMainFrameSummary) obj);
            }
        }
        
        public static object[] ToObjectArray(System.Collections.Generic.List<PositionMainFrameSummary> typeList)
        {
            // The array has the same length and order as the list, so an empty list gives an empty
            // array.
            object[] objects = new object[typeList.Count];
            int i;
            for (i = 0; (i < typeList.Count); i = (i + 1))
            {
                object boxed = typeList[i];
                objects[i] = boxed;
            }
            return objects;
        }
        
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        
        /// <summary>
        /// Each instance gets its own lock object when it is constructed.
        /// </summary>
        private object _addLock = new object();
    }
}

#pragma warning restore 1591
