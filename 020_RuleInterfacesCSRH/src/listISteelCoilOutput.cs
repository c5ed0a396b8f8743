/*
 * Collects ISteelCoilOutput records in a typed list and converts between it and untyped object
 * lists and arrays. Incoming objects are cast to ISteelCoilOutput, and outgoing arrays hold the
 * same references as the list.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListISteelCoilOutput : List<ISteelCoilOutput>
    {
        /// <summary>
        /// Lock owned by this list. Only AddLocked acquires it, so other adds and reads are not
        /// serialized against AddLocked.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ISteelCoilOutput)objEntry);
            }
        }

        /// <summary>
        /// A wrong element type throws InvalidCastException and the partly built list is discarded.
        /// A null objectList fails at the foreach.
        /// </summary>
        public static ListISteelCoilOutput FromObjectList(List<object> objectList)
        {
            ListISteelCoilOutput lst = new ListISteelCoilOutput();
            foreach (var obj in objectList)
            {
                lst.Add((ISteelCoilOutput)obj);
            }
            return lst;
        }

        /// <summary>
        /// Appends in order. A failing cast stops the loop and keeps what was already added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((ISteelCoilOutput)obj);
            }
        }

        /// <summary>
        /// Builds a same-length array that shares element references. An empty list gives a
        /// zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<ISteelCoilOutput> typeList)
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
