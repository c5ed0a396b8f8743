/*
 * Collects stiffener buckling summaries in a list with a per-instance locked add, and casts
 * between that element type and untyped object lists and arrays in both directions.
 */
using GALDALOR.ShipRules.Common.Model;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{

    public class ListStiffenerBucklingSummary : List<StiffenerBucklingSummary>
    {
        /// <summary>
        /// Only this method takes the lock; an entry of another type throws InvalidCastException,
        /// while null is stored as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((StiffenerBucklingSummary)objEntry);
            }
        }

        private object _addLock = new object();

        public static ListStiffenerBucklingSummary FromObjectList(List<object> objectList)
        {
            var ret = new ListStiffenerBucklingSummary();
            foreach (object o in objectList)
            {
                ret.Add((StiffenerBucklingSummary)o);
            }
            return ret;
        }

        /// <summary>
        /// A failed cast leaves the earlier elements appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                Add((StiffenerBucklingSummary)o);
            }
        }

        public static object[] ToObjectArray(List<StiffenerBucklingSummary> typeList)
        {
            var ret = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ret[i] = (object)typeList[i];
            }
            return ret;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }

}
