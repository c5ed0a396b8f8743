/*
 * A list of PositionStiffenerSummary entries that converts to and from untyped object lists and
 * arrays, with a single-entry add guarded by a lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO {
    
     public class ListPositionStiffenerSummary : List<PositionStiffenerSummary>
    {
        /// <summary>
        /// Only AddLocked takes this lock; the other members of the list do not.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws InvalidCastException when the entry has another type.
                this.Add((PositionStiffenerSummary) objEntry);
            }
        }

        
        public static ListPositionStiffenerSummary FromObjectList(List<object> objectList)
        {
            var ret = new ListPositionStiffenerSummary();
            foreach (var obj in objectList)
            {
                // A single element of the wrong type throws here, and the partly filled list is
                // never returned.
                ret.Add((PositionStiffenerSummary) obj);
            }
            return ret;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                // If a cast fails, the elements added before it stay in this list.
                Add((PositionStiffenerSummary) obj);
            }
        }

       
        public static object[] ToObjectArray(List<PositionStiffenerSummary> typeList)
        {
            // The array keeps the order of typeList; an empty list gives an empty array.
            object[] ret = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object obj = typeList[i];
                ret[i] = obj;
            }
            return ret;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

}
