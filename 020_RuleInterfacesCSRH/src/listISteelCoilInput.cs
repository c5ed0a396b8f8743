/*
 * Collects ISteelCoilInput records in a typed list and converts between it and untyped object
 * lists and arrays. Each object is cast to ISteelCoilInput on the way in, and exported arrays
 * share the list's references.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListISteelCoilInput : List<ISteelCoilInput>
    {
        /// <summary>
        /// Per-list lock. Only AddLocked takes it, so plain Add and AddObjectList are not
        /// serialized against AddLocked.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ISteelCoilInput)objEntry);
            }
        }

        /// <summary>
        /// A mistyped element throws InvalidCastException and discards the partial list. A null
        /// objectList throws at the loop.
        /// </summary>
        public static ListISteelCoilInput FromObjectList(List<object> objectList)
        {
            ListISteelCoilInput lst = new ListISteelCoilInput();
            foreach (var obj in objectList)
            {
                lst.Add((ISteelCoilInput)obj);
            }
            return lst;
        }

        /// <summary>
        /// Adds in input order. If a cast fails, earlier elements remain added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add((ISteelCoilInput)obj);
            }
        }

        /// <summary>
        /// Copies references into a new array of the list's length; a list of 4 yields length 4.
        /// </summary>
        public static object[] ToObjectArray(List<ISteelCoilInput> typeList)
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
