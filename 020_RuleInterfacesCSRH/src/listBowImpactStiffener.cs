/*
 * Collects BowImpactStiffener records in a typed list and converts between it and untyped object
 * lists and arrays. Each entry is cast to BowImpactStiffener when added and copied as a reference
 * when exported.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListBowImpactStiffener : List<BowImpactStiffener>
    {
        /// <summary>
        /// Lock owned by this list. Only AddLocked uses it, so plain Add and AddObjectList calls
        /// are not serialized against it.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((BowImpactStiffener)objEntry);
            }
        }

        /// <summary>
        /// A wrong element type throws InvalidCastException and the new list is lost. A null
        /// objectList fails before any element is read.
        /// </summary>
        public static ListBowImpactStiffener FromObjectList(List<object> objectList)
        {
            ListBowImpactStiffener lst = new ListBowImpactStiffener();
            foreach (var obj in objectList)
            {
                lst.Add((BowImpactStiffener)obj);
            }
            return lst;
        }

        /// <summary>
        /// Appends in order. If a cast fails partway, the earlier elements stay appended.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((BowImpactStiffener)obj);
            }
        }

        /// <summary>
        /// Copies each reference into a new array of equal size, so an empty list gives a
        /// zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<BowImpactStiffener> typeList)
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
