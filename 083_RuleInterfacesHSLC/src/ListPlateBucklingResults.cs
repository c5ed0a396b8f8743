using System.Collections.Generic;


namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// A type-safe strongly-typed list of objects.
    /// Gets around problems in handling generics across Mono/.NET remoting boundaries.
    /// </summary>
    public class ListPlateBucklingResults : List<PlateBucklingResults>
    {
        /// <summary>
        /// Only AddLocked takes this lock; Add, the conversions and reads do not, so concurrent
        /// callers must all go through AddLocked.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Add a 'PlateBucklingResults' object to the strongly typed list (locking version)
        /// </summary>
        /// <param name="objEntry">A plate buckling result.</param>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws InvalidCastException for a non-PlateBucklingResults entry and
                // the list is left unchanged; a null entry passes the cast and is stored as null.
                Add((PlateBucklingResults)objEntry);
            }
        }

        #region Object List conversions
        /// <summary>
        /// A failed cast part way through throws and discards the partly built list, so the caller
        /// gets no result.
        /// </summary>
        public static ListPlateBucklingResults FromObjectList(List<object> objectList)
        {
            ListPlateBucklingResults strongList = new ListPlateBucklingResults();
            foreach (object entry in objectList)
            {
                strongList.Add((PlateBucklingResults)entry);
            }
            return strongList;
        }

        /// <summary>
        /// Transfer from a weak type list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // Entries before a failing cast stay added, so a failure can leave this list partly
            // extended.
            foreach (object entry in objectList)
            {
                Add((PlateBucklingResults)entry);
            }
        }

        /// <summary>
        /// Create an array of generic objects from a typed List.
        /// Used for marshalling across AppDomains.
        /// </summary>
        public static object[] ToObjectArray(List<PlateBucklingResults> typeList)
        {
            // Sized once from Count, so typeList must not change while copying.
            object[] newList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object entry = typeList[i];
                newList[i] = entry;
            }
            return newList;
        }

        /// <summary>
        /// Converts this list into an obj array.
        /// Used for marshalling.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListPlateBucklingResults.ToObjectArray(this);
        }
        #endregion
    }

}
