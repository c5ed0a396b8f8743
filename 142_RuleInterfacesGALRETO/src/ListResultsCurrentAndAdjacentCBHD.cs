using System;
using System.Collections.Generic;


namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Typed list of current and adjacent frame result pairs with converters to and from untyped
    /// object lists.
    /// </summary>
    public class ListResultsCurrentAndAdjacentCBHD : System.Collections.Generic.List<ResultsCurrentAndAdjacentCBHD>
    {
        /// <summary>
        /// Only AddLocked calls take this lock. Add and AddObjectList do not.
        /// </summary>
        private Object _addLock = new Object();
        public void AddLocked(object objEntry)
        {
                lock (_addLock)
                {
                    // The cast runs under the lock. A null entry is stored as null, and any other
                    // type throws with the list unchanged.
                    Add((ResultsCurrentAndAdjacentCBHD)objEntry);
                }
        }

        #region Object Converters
        /// <summary>
        /// Static method to convert a list of objects to a List of ResultsCurrentAndAdjacentCBHD
        /// </summary>
        public static ListResultsCurrentAndAdjacentCBHD FromObjectList(List<object> objectList)
        {
            ListResultsCurrentAndAdjacentCBHD newTypeList = new ListResultsCurrentAndAdjacentCBHD();
            foreach (object loopEntry in objectList)
            {
                // If a cast fails, the exception discards the partial list.
                newTypeList.Add((ResultsCurrentAndAdjacentCBHD)loopEntry);
            }
            return newTypeList;
        }

        /// <summary>
        /// Add a list of objects to a List of ResultsCurrentAndAdjacentCBHD
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object loopEntry in objectList)
            {
                // Not locked. If a cast fails, the entries added before it remain.
                Add((ResultsCurrentAndAdjacentCBHD)loopEntry);
            }
        }

        /// <summary>
        /// Static method to convert a list of ResultsCurrentAndAdjacentCBHD to a list of objects
        /// </summary>
        public static object[] ToObjectArray(List<ResultsCurrentAndAdjacentCBHD> typeList)
        {
            // An empty list gives an empty array, and a null list throws NullReferenceException.
            object[] objectArray = new object[typeList.Count];
            for(int index = 0; index < typeList.Count; index++)
            {
                // The array shares the same pair instances, and through them the same Current and
                // Adjacent records.
                object loopEntry = (object)typeList[index];
                objectArray[index] = loopEntry;
            }
            return objectArray;
        }

        /// <summary>
        /// Convert a List of ResultsCurrentAndAdjacentCBHD to a list of objects
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        #endregion Object Converters
    }
}
