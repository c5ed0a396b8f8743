namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Typed list of BottomSlammingPlates with conversions to and from object collections; every
    /// incoming entry is cast, so an entry of the wrong type throws InvalidCastException.
    /// </summary>
    public class ListBottomSlammingPlates : List<BottomSlammingPlates>
    {
        /// <summary>
        /// The lock covers only AddLocked; Add, AddObjectList and reads of the list are not
        /// synchronized by it.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add(((BottomSlammingPlates)objEntry));
            }
        }

        public static ListBottomSlammingPlates FromObjectList(List<object> objectList)
        {
            ListBottomSlammingPlates returnList = new ListBottomSlammingPlates();

            // A null objectList throws at the foreach; a failing cast ends the loop, and the
            // partly filled returnList is lost with the exception.
            foreach (var obj in objectList)
            {
                returnList.Add(((BottomSlammingPlates)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add(((BottomSlammingPlates)obj));
            }
        }

        public static object[] ToObjectArray(List<BottomSlammingPlates> typeList)
        {
            object[] objList = new object[typeList.Count];
            // Copies references in list order into an array of the same length, so the array holds
            // the same instances; an empty list yields a zero-length array.
            for (int idx = 0; (idx < typeList.Count); idx = (idx + 1))
            {
                object elm = typeList[idx];
                objList[idx] = elm;
            }

            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListBottomSlammingPlates.ToObjectArray(this);
        }
    }
}
