using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// Typed list of ResultsCBHD summaries with converters to and from untyped object lists. The
    /// file name ends in ListResultCBHD, but the class name does not.
    /// </summary>
    public class ListResultsCBHD : System.Collections.Generic.List<ResultsCBHD>
    {
        /// <summary>
        /// This lock guards only AddLocked calls. Add and AddObjectList bypass it.
        /// </summary>
        private Object _addLock = new Object();
        public void AddLocked(object objEntry)
        {
                lock (_addLock)
                {
                    // The cast runs inside the lock. A wrong type throws and the list stays
                    // unchanged.
                    Add((ResultsCBHD)objEntry);
                }
        }

        #region Object Converters
        /// <summary>
        /// Static method to convert a list of objects to a List of ResultsCBHD
        /// </summary>
        public static ListResultsCBHD FromObjectList(List<object> objectList)
        {
            ListResultsCBHD newTypeList = new ListResultsCBHD();
            foreach (object loopEntry in objectList)
            {
                // A null entry is kept as null. A wrong type aborts the call and discards the new
                // list.
                newTypeList.Add((ResultsCBHD)loopEntry);
            }
            return newTypeList;
        }

        /// <summary>
        /// Add a list of objects to a List of ResultsCBHD
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object loopEntry in objectList)
            {
                // Unlocked append. If a cast fails, the entries added before it stay in the list.
                Add((ResultsCBHD)loopEntry);
            }
        }

        /// <summary>
        /// Static method to convert a list of ResultsCBHD to a list of objects
        /// </summary>
        public static object[] ToObjectArray(List<ResultsCBHD> typeList)
        {
            // An empty list gives a zero-length array.
            object[] objectArray = new object[typeList.Count];
            for(int index = 0; index < typeList.Count; index++)
            {
                // Only references are copied, not the records.
                object loopEntry = (object)typeList[index];
                objectArray[index] = loopEntry;
            }
            return objectArray;
        }

        /// <summary>
        /// Convert a List of ResultsCBHD to a list of objects
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        #endregion Object Converters
    }
}
