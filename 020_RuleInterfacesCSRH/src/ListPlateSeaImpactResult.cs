/*
 * Holds PlateSeaImpactResult entries and converts between them and untyped object lists or arrays,
 * casting each entry on the way in, with one add method guarded by a per-instance lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListPlateSeaImpactResult : List<PlateSeaImpactResult>
    {
        /// <summary>
        /// The lock only serializes calls to AddLocked itself, since the other add methods and the
        /// list's own members take no lock. A non-matching entry throws InvalidCastException, while
        /// null is added.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((PlateSeaImpactResult) objEntry);
            }
        }

        public static ListPlateSeaImpactResult FromObjectList(List<object> objectList)
        {
            var ret = new ListPlateSeaImpactResult();
            foreach (var objEntry in objectList)
            {
                ret.Add((PlateSeaImpactResult) objEntry);
            }

            return ret;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var objEntry in objectList)
            {
                Add((PlateSeaImpactResult) objEntry);
            }
        }

        /// <summary>
        /// Copies references in order into an array of equal length, so an empty list gives an
        /// empty array.
        /// </summary>
        public static object[] ToObjectArray(List<PlateSeaImpactResult> typeList)
        {
            var ret = new object[typeList.Count];
            for (var i = 0; i < typeList.Count; i++)
            {
                var type = typeList[i];
                ret[i] = type;
            }

            return ret;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        /// <summary>
        /// Each list has its own lock object, so separate lists never block each other.
        /// </summary>
        private object _addLock = new object();
    }
}
