/*
 * Extends List of Message with helpers that convert between this typed list and untyped object
 * lists or arrays. Incoming objects are cast to Message, so a wrong type throws
 * InvalidCastException and a null is stored as a null entry.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC
{
    public class ListMessage : List<Message>
    {
        private object _addLock = new object();

        /// <summary>
        /// The lock only keeps concurrent AddLocked calls apart; inherited Add and AddObjectList
        /// bypass it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((Message)objEntry);
            }
        }
        public static ListMessage FromObjectList(List<object> objectList)
        {
            var newList = new ListMessage();
            foreach (object obj in objectList)
            {
                newList.Add((Message)obj);
            }
            return newList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                this.Add((Message)obj);
            }
        }

        /// <summary>
        /// Copies each reference into a new array of equal length. An empty list yields an empty
        /// array, and the instance overload passes this list itself.
        /// </summary>
        public static object[] ToObjectArray(List<Message> typeList)
        {
            object[] objArray = new object[typeList.Count];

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
