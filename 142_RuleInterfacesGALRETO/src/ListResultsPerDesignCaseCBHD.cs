using System;
using System.Collections.Generic;


namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Typed list of per-design-case results with converters to and from untyped object lists.
    /// </summary>
    public class ListResultsPerDesignCaseCBHD : System.Collections.Generic.List<ResultsPerDesignCaseCBHD>
    {
        /// <summary>
        /// This lock only orders AddLocked calls. Add and AddObjectList do not take it, so mixing
        /// them across threads gives no ordering.
        /// </summary>
        private Object _addLock = new Object();
        public void AddLocked(object objEntry)
        {
                lock (_addLock)
                {
                    // The cast runs under the lock. A null entry is stored as null, and an entry
                    // of another type throws with the list unchanged.
                    Add((ResultsPerDesignCaseCBHD)objEntry);
                }
        }

        #region Object Converters
        /// <summary>
        /// Static method to convert a list of objects to a List of ResultsPerDesignCaseCBHD
        /// </summary>
        public static ListResultsPerDesignCaseCBHD FromObjectList(List<object> objectList)
        {
            ListResultsPerDesignCaseCBHD newTypeList = new ListResultsPerDesignCaseCBHD();
            foreach (object loopEntry in objectList)
            {
                // If a cast fails, the exception discards the new list, so the caller never sees a
                // partial result.
                newTypeList.Add((ResultsPerDesignCaseCBHD)loopEntry);
            }
            return newTypeList;
        }

        /// <summary>
        /// Add a list of objects to a List of ResultsPerDesignCaseCBHD
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object loopEntry in objectList)
            {
                // Appends without locking. If a cast fails midway, the earlier entries remain in
                // the list.
                Add((ResultsPerDesignCaseCBHD)loopEntry);
            }
        }

        /// <summary>
        /// Static method to convert a list of ResultsPerDesignCaseCBHD to a list of objects
        /// </summary>
        public static object[] ToObjectArray(List<ResultsPerDesignCaseCBHD> typeList)
        {
            // Both Count and the indexer read the live list, so it must not change on another
            // thread while the array is filled.
            object[] objectArray = new object[typeList.Count];
            for(int index = 0; index < typeList.Count; index++)
            {
                // Copies references only, and the records stay shared between the list and the
                // array.
                object loopEntry = (object)typeList[index];
                objectArray[index] = loopEntry;
            }
            return objectArray;
        }

        /// <summary>
        /// Convert a List of ResultsPerDesignCaseCBHD to a list of objects
        /// </summary>
        public object[] ToObjectArray()
        {
            // Delegates to the static overload with this list, so the two overloads give the same
            // result.
            return ToObjectArray(this);
        }
        #endregion Object Converters
    }
}
