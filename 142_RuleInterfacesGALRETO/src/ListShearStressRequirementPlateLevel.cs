/*
 * A typed list of ShearStressRequirementPlateLevel that converts to and from untyped object lists
 * and arrays, casting each incoming object, so an entry of any other type throws
 * InvalidCastException.
 */
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    public class ListShearStressRequirementPlateLevel : List<ShearStressRequirementPlateLevel>
    {
        /// <summary>
        /// Only AddLocked takes this lock, so adds are serialized only among callers that all use
        /// AddLocked.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
                Add((ShearStressRequirementPlateLevel) objEntry);
        }
        public static ListShearStressRequirementPlateLevel FromObjectList(List<object> objectList)
        {
            var listTarget = new ListShearStressRequirementPlateLevel();
            foreach (var objEntry in objectList)
                listTarget.Add((ShearStressRequirementPlateLevel) objEntry);
            return listTarget;
        }
        /// <summary>
        /// Appends after the existing entries, keeping the input order.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var objEntry in objectList)
                Add((ShearStressRequirementPlateLevel) objEntry);
        }
        public static object[] ToObjectArray(List<ShearStressRequirementPlateLevel> typeList)
        {
            // The array has the list's length, and index i holds entry i.
            var objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var objEntry = typeList[i];
                objList[i] = objEntry;
            }
            return objList;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
