/*
 * Extends List of ISlendernessStiffener with helpers that move items between this typed list and
 * untyped object lists or arrays. Each incoming object is cast, so a wrong type raises
 * InvalidCastException, while null passes as a null entry. Only AddLocked takes the private lock;
 * inherited methods and the other helpers do not.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
    public class ListISlendernessStiffener : List<ISlendernessStiffener>
    {
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ISlendernessStiffener)objEntry);
            }
        }
        public static ListISlendernessStiffener FromObjectList(List<object> objectList)
        {
            var newList = new ListISlendernessStiffener();
            foreach (object obj in objectList)
            {
                newList.Add((ISlendernessStiffener) obj);
            }
            return newList;
        }

        /// <summary>
        /// A failed cast stops the loop with the earlier items already added, whereas
        /// FromObjectList drops its partly built list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((ISlendernessStiffener) obj);
            }
        }

        public static object[] ToObjectArray(List<ISlendernessStiffener> typeList)
        {
            var objArray = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var T = typeList[i];
                objArray[i] = (T);
            }
            return objArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
