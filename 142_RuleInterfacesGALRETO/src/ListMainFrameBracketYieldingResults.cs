namespace RuleInterfaces.GALRETO
{
    using System.Collections.Generic;


    /// <summary>
    /// List class for MainFrameBracketYieldingResults entries.
    /// </summary>
    public class ListMainFrameBracketYieldingResults : List<MainFrameBracketYieldingResults>
    {
        // Used for locking the list update.
        private object _addLock = new object();

        /// <summary>
        /// Adding entry to the list with locking mechanism.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // The lock covers only AddLocked. Plain Add, AddObjectList and the enumeration
            // inherited from List<T> take no lock, so concurrent callers must use only AddLocked
            // while filling the list.
            lock (this._addLock)
            {
                // A cast that fails throws InvalidCastException and nothing is added. A null entry
                // is cast without error and added as null.
                Add((MainFrameBracketYieldingResults)objEntry);
            }
        }

        /// <summary>
        /// Instantiating the list with a list of MainFrameBracketYieldingResults.
        /// </summary>
        public static ListMainFrameBracketYieldingResults FromObjectList(List<object> objectList)
        {
            // A null objectList throws when the loop starts. If any item has the wrong type, the
            // cast throws and the partly filled list is discarded.
            ListMainFrameBracketYieldingResults newList = new ListMainFrameBracketYieldingResults();
            foreach (object item in objectList)
                newList.Add((MainFrameBracketYieldingResults)item);

            return newList;
        }

        /// <summary>
        /// Add contents of object array.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // There is no lock here. Items cast before a bad item stays in the list, so a failure
            // can leave it half extended.
            foreach (object item in objectList)
                Add((MainFrameBracketYieldingResults)item);
        }

        /// <summary>
        /// Get list as object array.
        /// </summary>
        public static object[] ToObjectArray(List<MainFrameBracketYieldingResults> typeList)
        {
            // This makes a shallow copy: the array holds the same row objects, so changes through
            // either one show in both.
            object[] array = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                MainFrameBracketYieldingResults element = typeList[i];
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
