/*
 * Wraps SigmaLRequirement entries in a typed list that can be filled from, or turned into, untyped
 * object collections through element casts that keep the order.
 */
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    public class ListSigmaLRequirement : List<SigmaLRequirement>
    {
        private object _addLock = new object();
        /// <summary>
        /// The lock makes simultaneous AddLocked calls on the same list add one at a time.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add(((SigmaLRequirement)(objEntry)));
            }
        }
        /// <summary>
        /// Any entry that cannot be cast to SigmaLRequirement throws InvalidCastException and no
        /// list is returned; a null entry is added as null.
        /// </summary>
        public static ListSigmaLRequirement FromObjectList(List<object> objectList)
        {
            ListSigmaLRequirement typedList = new ListSigmaLRequirement();
            foreach (object item in objectList)
            {
                typedList.Add(((SigmaLRequirement)(item)));
            }
            return typedList;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (object item in objectList)
            {
                this.Add(((SigmaLRequirement)(item)));
            }
        }
        public static object[] ToObjectArray(List<SigmaLRequirement> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; (i < typeList.Count); i++)
            {
                object thisItem = typeList[i];
                objArray[i] = thisItem;
            }
            return objArray;
        }
        /// <summary>
        /// Passes this list to the static overload, giving a new array that shares the element
        /// references.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
