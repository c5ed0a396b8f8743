/*
 * Collects IBendSpan records in a typed list and converts between it and untyped object lists and
 * arrays. Objects are cast when they come in and copied by reference when they go out.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListIBendSpan : List<IBendSpan>
    {
        /// <summary>
        /// Lock per list instance. Only AddLocked acquires it, so other mutations are not
        /// serialized with it.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((IBendSpan)objEntry);
            }
        }

        /// <summary>
        /// A wrong element type throws InvalidCastException and the new list is lost. A null
        /// objectList throws before the first element.
        /// </summary>
        public static ListIBendSpan FromObjectList(List<object> objectList)
        {
            ListIBendSpan lst = new ListIBendSpan();
            foreach (var obj in objectList)
            {
                lst.Add((IBendSpan)obj);
            }
            return lst;
        }

        /// <summary>
        /// Appends in order. A cast that fails midway leaves the earlier items in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((IBendSpan)obj);
            }
        }

        /// <summary>
        /// Fills a new array of the same length with the same references. An empty list returns a
        /// zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<IBendSpan> typeList)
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
