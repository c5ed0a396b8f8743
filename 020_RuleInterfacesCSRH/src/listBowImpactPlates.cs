/*
 * Collects BowImpactPlates records in a typed list and converts between it and untyped object
 * lists and arrays. Each element is cast on the way in and copied by reference on the way out.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListBowImpactPlates : List<BowImpactPlates>
    {
        /// <summary>
        /// Lock per list instance. Only AddLocked acquires it, so other additions and reads can run
        /// alongside AddLocked.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((BowImpactPlates)objEntry);
            }
        }

        /// <summary>
        /// A mistyped element throws InvalidCastException and the partly built list is discarded. A
        /// null null entry, by contrast, is added as null.
        /// </summary>
        public static ListBowImpactPlates FromObjectList(List<object> objectList)
        {
            ListBowImpactPlates lst = new ListBowImpactPlates();
            foreach (var obj in objectList)
            {
                lst.Add((BowImpactPlates)obj);
            }
            return lst;
        }

        /// <summary>
        /// Adds elements in order. A failing cast stops the loop and leaves the earlier additions
        /// in place.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((BowImpactPlates)obj);
            }
        }

        /// <summary>
        /// Returns a fresh array that shares element references with the list; a list of 3 gives an
        /// array of length 3.
        /// </summary>
        public static object[] ToObjectArray(List<BowImpactPlates> typeList)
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
