/*
 * Collects BowImpact records in a typed list and converts between it and untyped object lists and
 * arrays. Elements are cast on the way in and copied as references on the way out.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListBowImpact : List<BowImpact>
    {
        /// <summary>
        /// Per-instance lock. Only AddLocked takes it, so Add, AddObjectList and reads are not
        /// serialized against AddLocked.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((BowImpact)objEntry);
            }
        }

        /// <summary>
        /// A wrong element type throws InvalidCastException and the partly filled list is dropped.
        /// A null objectList throws before the loop starts.
        /// </summary>
        public static ListBowImpact FromObjectList(List<object> objectList)
        {
            ListBowImpact lst = new ListBowImpact();
            foreach (var obj in objectList)
            {
                lst.Add((BowImpact)obj);
            }
            return lst;
        }

        /// <summary>
        /// Appends in input order. If a cast fails midway, the elements added before it remain in
        /// the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((BowImpact)obj);
            }
        }

        /// <summary>
        /// Builds a new array of the same length holding the same object references. An empty list
        /// yields a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<BowImpact> typeList)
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
