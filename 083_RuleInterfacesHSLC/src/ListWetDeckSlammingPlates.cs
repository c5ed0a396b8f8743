/*
 * Extends List<WetDeckSlammingPlates> with helpers for untyped data: object lists are cast into
 * the typed list entry by entry, and the typed list is returned as an object array holding the
 * same instances.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListWetDeckSlammingPlates : List<WetDeckSlammingPlates>
    {
        /// <summary>
        /// Only AddLocked takes this lock; it does not protect Add, AddObjectList or reading the
        /// list.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add(((WetDeckSlammingPlates)objEntry));
            }
        }

        public static ListWetDeckSlammingPlates FromObjectList(List<object> objectList)
        {
            ListWetDeckSlammingPlates returnList = new ListWetDeckSlammingPlates();

            foreach (var obj in objectList)
            {
                // Null entries pass the cast and are added as null; an entry of another type
                // throws InvalidCastException and the new list is lost.
                returnList.Add(((WetDeckSlammingPlates)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                // Entries added before a failing cast are not rolled back, so the list can be left
                // partly extended.
                this.Add(((WetDeckSlammingPlates)obj));
            }
        }

        public static object[] ToObjectArray(List<WetDeckSlammingPlates> typeList)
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
            return ListWetDeckSlammingPlates.ToObjectArray(this);
        }
    }
}
