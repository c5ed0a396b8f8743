using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model;

/// <summary>
/// ListPositionPlateSummary
/// </summary>
namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// List of PositionPlateSummary
    /// </summary>
    public class ListPositionPlateSummary : List<PositionPlateSummary>
    {
        /// <summary>
        /// Thread safe add of object to list
        /// </summary>
        private object _addLock = new object();

        /// <summary>
        /// Thread safe add of object to list
        /// </summary>
        /// <param name="objEntry">Object to add</param>
        public void AddLocked(object objEntry)
        {
            // Only calls to AddLocked are serialized; the inherited Add and AddRange take no lock,
            // so mixing them across threads is not covered.
            lock (_addLock)
            {
                // The cast throws InvalidCastException for any other type; a null entry passes the
                // cast and is added.
                Add((PositionPlateSummary)objEntry);
            }
        }

        /// <summary>
        /// Initialize from ObjectList
        /// </summary>
        /// <param name="objectList">List of Objects</param>
        /// <returns>List</returns>
        public static ListPositionPlateSummary FromObjectList(List<object> objectList)
        {
            ListPositionPlateSummary obj = new ListPositionPlateSummary();
            foreach (object item in objectList)
            {
                // Each item is cast, so a wrong type throws partway through and the list being
                // built is discarded.
                obj.Add((PositionPlateSummary)item);
            }

            return obj;
        }

        /// <summary>
        /// Add ObjectList
        /// </summary>
        /// <param name="objectList">List of Objects</param>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object item in objectList)
            {
                // Not locked, and items cast before the failing one stay in the list if a later
                // cast throws.
                this.Add((PositionPlateSummary)item);
            }
        }

        /// <summary>
        /// Convert to array of objects
        /// </summary>
        /// <param name="typeList">List of Objects</param>
        /// <returns>Array of objects</returns>
        public static object[] ToObjectArray(List<PositionPlateSummary> typeList)
        {
            // Builds a new array, so changing the list later does not change the array, though the
            // rows are the same objects.
            object[] objectArray = new object[typeList.Count];
            for (int idx = 0; idx < typeList.Count; idx++)
            {
                object typedObject = typeList[idx];
                objectArray[idx] = typedObject;
            }

            return objectArray;
        }

        /// <summary>
        /// Convert list to array of objects.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
