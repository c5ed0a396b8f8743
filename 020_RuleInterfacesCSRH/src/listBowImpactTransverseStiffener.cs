/*
 * Collects BowImpactTransverseStiffener records in a typed list and converts between it and
 * untyped object lists and arrays. Every incoming object is cast to the record type, and outgoing
 * arrays hold the same references as the list.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListBowImpactTransverseStiffener : List<BowImpactTransverseStiffener>
    {
        /// <summary>
        /// Per-instance lock object. Only AddLocked takes it, so concurrent Add or AddObjectList
        /// calls on the same list are not serialized against AddLocked.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((BowImpactTransverseStiffener)objEntry);
            }
        }

        /// <summary>
        /// A mistyped element throws InvalidCastException and the partly filled list is dropped. A
        /// null objectList throws at the foreach.
        /// </summary>
        public static ListBowImpactTransverseStiffener FromObjectList(List<object> objectList)
        {
            ListBowImpactTransverseStiffener lst = new ListBowImpactTransverseStiffener();
            foreach (var obj in objectList)
            {
                lst.Add((BowImpactTransverseStiffener)obj);
            }
            return lst;
        }

        /// <summary>
        /// Keeps input order. A cast failure midway leaves the elements already appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((BowImpactTransverseStiffener)obj);
            }
        }

        /// <summary>
        /// Allocates an array of typeList.Count slots and copies each reference. A list of 0 gives
        /// an empty array.
        /// </summary>
        public static object[] ToObjectArray(List<BowImpactTransverseStiffener> typeList)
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
