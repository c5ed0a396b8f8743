/*
 * Collects StiffenerSeaImpactResult values in a typed list and converts between it and untyped
 * object lists and arrays. Every incoming object is cast to StiffenerSeaImpactResult, and exports
 * build a fresh object array in list order.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListStiffenerSeaImpactResult : List<StiffenerSeaImpactResult>
    {
        /// <summary>
        /// Lock per list instance. Only AddLocked uses it, so Add and AddObjectList run without it
        /// even when AddLocked is active.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((StiffenerSeaImpactResult)objEntry);
            }
        }

        /// <summary>
        /// An element of the wrong type throws InvalidCastException and the partly filled list is
        /// discarded. A null objectList throws at the foreach.
        /// </summary>
        public static ListStiffenerSeaImpactResult FromObjectList(List<object> objectList)
        {
            ListStiffenerSeaImpactResult lst = new ListStiffenerSeaImpactResult();
            foreach (var obj in objectList)
            {
                lst.Add((StiffenerSeaImpactResult)obj);
            }
            return lst;
        }

        /// <summary>
        /// Appends in order. If a cast fails partway, the elements added before it stay in the
        /// list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((StiffenerSeaImpactResult)obj);
            }
        }

        /// <summary>
        /// Allocates typeList.Count slots and fills them in index order, so a list of 0 elements
        /// gives an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<StiffenerSeaImpactResult> typeList)
        {
            object[] array = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; ++i)
            {
                object v = typeList[i];
                array[i] = v;
            }

            return array;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
