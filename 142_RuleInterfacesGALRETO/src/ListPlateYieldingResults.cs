/*
 * Holds PlateYieldingResults entries and converts between this typed list and untyped object lists
 * or arrays. Entries passed in as object are cast on the way in, so an entry of another type
 * throws InvalidCastException partway through the loop. On the way out, each element is placed
 * into a new object array of the same length.
 */
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    /// <summary>
    /// ListPlateYieldingResults type
    /// </summary>
    public class ListPlateYieldingResults : List<PlateYieldingResults>
    {
        /// <summary>
        /// Only AddLocked takes this lock. Add, AddObjectList and the inherited list methods do
        /// not, so concurrent writers must all go through AddLocked.
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Add with lock
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((PlateYieldingResults)objEntry);
            }
        }

        /// <summary>
        /// From object list
        /// </summary>
        public static ListPlateYieldingResults FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            var retList = new ListPlateYieldingResults();

            foreach (var objEntry in objectList)
            {
                retList.Add((PlateYieldingResults)objEntry);
            }

            return retList;
        }

        /// <summary>
        /// Add object list
        /// </summary>
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach (var objEntry in objectList)
            {
                this.Add((PlateYieldingResults)objEntry);
            }
        }

        /// <summary>
        /// To object array
        /// </summary>
        public static object[] ToObjectArray(System.Collections.Generic.List<PlateYieldingResults> typeList)
        {
            // An empty input list yields an empty array, not null.
            var objList = new object[typeList.Count];

            for (var i = 0; i < typeList.Count; i++)
            {
                var element = typeList[i];
                objList[i] = element;
            }

            return objList;
        }

        /// <summary>
        /// To object array
        /// </summary>
        public object[] ToObjectArray()
        {
            // Passes this instance itself, which works because the class derives from
            // List<PlateYieldingResults>.
            return ToObjectArray(this);
        }
    }
}
