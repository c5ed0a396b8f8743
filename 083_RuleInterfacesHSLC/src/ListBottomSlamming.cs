/*
 * Extends List<BottomSlamming> with helpers that move entries between untyped object collections
 * and the typed list, casting each entry on the way in and widening it on the way out.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListBottomSlamming : List<BottomSlamming>
    {
        /// <summary>
        /// Only AddLocked takes this lock, so it serializes AddLocked calls against each other but
        /// not against Add, AddObjectList or reads.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A null entry passes the cast and is stored as null; an entry of another type
                // throws InvalidCastException.
                this.Add(((BottomSlamming)objEntry));
            }
        }

        public static ListBottomSlamming FromObjectList(List<object> objectList)
        {
            ListBottomSlamming returnList = new ListBottomSlamming();

            foreach (var obj in objectList)
            {
                returnList.Add(((BottomSlamming)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                // Entries before a failing cast stay added: with [a, b, x], where x is another
                // type, a and b are added before the exception.
                this.Add(((BottomSlamming)obj));
            }
        }

        public static object[] ToObjectArray(List<BottomSlamming> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int idx = 0; (idx < typeList.Count); idx = (idx + 1))
            {
                object elm = typeList[idx];
                objList[idx] = elm;
            }

            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListBottomSlamming.ToObjectArray(this);
        }
    }
}
