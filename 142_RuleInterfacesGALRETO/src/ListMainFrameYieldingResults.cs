namespace RuleInterfaces.GALRETO
{
    using System.Collections.Generic;


    /// <summary>
    /// List class for MainFrameYieldingResults entries.
    /// </summary>
    public class ListMainFrameYieldingResults : List<MainFrameYieldingResults>
    {
        // Used for locking the list update.
        private object _addLock = new object();

        /// <summary>
        /// Adding entry to the list with locking mechanism.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // Only AddLocked takes the lock. Any other change to the list running at the same time
            // can still break the inner List<T>.
            lock (this._addLock)
            {
                Add((MainFrameYieldingResults)objEntry);
            }
        }

        /// <summary>
        /// Instantiating the list with a list of MainFrameYieldingResults.
        /// </summary>
        public static ListMainFrameYieldingResults FromObjectList(List<object> objectList)
        {
            ListMainFrameYieldingResults newList = new ListMainFrameYieldingResults();
            // The casts throw InvalidCastException on the first item of the wrong type. Null items
            // are stored as null.
            foreach (object item in objectList)
                newList.Add((MainFrameYieldingResults)item);

            return newList;
        }

        /// <summary>
        /// Add contents of object array.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // No lock, and no roll-back on a failed cast. Items before the bad one stay added.
            foreach (object item in objectList)
                Add((MainFrameYieldingResults)item);
        }

        /// <summary>
        /// Get list as object array.
        /// </summary>
        public static object[] ToObjectArray(List<MainFrameYieldingResults> typeList)
        {
            // The array has the same length and order as the list and refers to the same element
            // objects.
            object[] array = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                MainFrameYieldingResults element = typeList[i];
                array[i] = element;
            }

            return array;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }
}
