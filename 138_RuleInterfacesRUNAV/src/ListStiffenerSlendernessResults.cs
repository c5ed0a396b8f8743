using System.Collections.Generic;
using System.Linq;
//GALDALOR referenced libraries
using GALDALOR.ShipRules.RuleServiceLibrary;

/********************************************************************************************
 * === MELVENIX.ShipRules.RuleInterfaces.RU_NAV File: ListStiffenerSlendernessResults.cs ===
 * 
 * Description: List wrapping of StiffenerSlendernessResults
 */

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// List wrapping of StiffenerSlendernessResults.
    /// AddLocked is used to solve threading issue.
    /// If AddLocked is called concurrently, a user
    /// risk to get multiple of the same item and/or
    /// a corrupt list and hence system crash.
    /// </summary>
    public class ListStiffenerSlendernessResults : List<StiffenerSlendernessResults>
    {
        /// <summary>
        /// One lock object per list instance, so AddLocked calls on different lists never wait on
        /// each other.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// ListStiffenerSlendernessResults Constructor
        /// </summary>
        public ListStiffenerSlendernessResults()
            : base() { }

        /// <summary>
        /// This method is created to solve threading issue.
        /// </summary>
        /// <param name="objEntry">entry object</param>
        public void AddLocked(object objEntry)
        {
            // Only calls that go through AddLocked are serialized against each other. Add,
            // AddObjectList and reads on the same list take no lock.
            lock (_addLock)
            {
                // The cast throws InvalidCastException for an entry of another type, and nothing
                // is added. A null entry passes the cast and is stored as null.
                Add((StiffenerSlendernessResults)objEntry);
            }
        }

        /// <summary>
        /// Create a ListStiffenerSlendernessResults from a generic object list
        /// </summary>
        /// <param name="objectList">The generic object list</param>
        /// <returns>A typed list of type ListStiffenerSlendernessResults</returns>
        public static ListStiffenerSlendernessResults FromObjectList(List<object> objectList)
        {
            // A fresh list is built, so a bad item leaves no partial result behind. The exception
            // is thrown and the new list is dropped.
            ListStiffenerSlendernessResults typedList = new ListStiffenerSlendernessResults();
            // A null objectList throws NullReferenceException. An empty one gives an empty typed
            // list.
            foreach (object iListItem in objectList)
            {
                // Items keep their order and are stored by reference, not copied. A null item is
                // added as null.
                typedList.Add((StiffenerSlendernessResults)iListItem);
            }
            return typedList;
        }

        /// <summary>
        /// Add items in an object list to itself
        /// </summary>
        /// <param name="objectList">The object list containing items of correct type</param>
        public void AddObjectList(List<object> objectList)
        {
            // Items are appended to the existing contents in order. If a cast fails part way, the
            // items before it stay in this list.
            foreach (object iListItem in objectList)
            {
                Add((StiffenerSlendernessResults)iListItem);
            }
        }

        /// <summary>
        /// Create an object[] array from a list
        /// </summary>
        /// <param name="typeList">The ListStiffenerSlendernessResults to convert</param>
        /// <returns>An object[] array where each item of the object[] is of type ListStiffenerSlendernessResults.ItemType</returns>
        public static object[] ToObjectArray(List<StiffenerSlendernessResults> typeList)
        {
            // The array is sized from Count before copying. An empty list gives a zero-length
            // array, and a null typeList throws.
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object item = typeList[i];
                // This is a shallow copy: each slot holds the same object as the list, so changes
                // to an item show through both.
                objArray[i] = item;
            }
            return objArray;
        }

        /// <summary>
        /// Create an object[] array from this list
        /// </summary>
        /// <returns>An object[] array where each item of the object[] is of type ListStiffenerSlendernessResults.ItemType</returns>
        public object[] ToObjectArray()
        {
            // Wraps this list's items in a new array. Later Add calls do not change an array
            // already returned.
            return ToObjectArray(this);
        }
    }
}
