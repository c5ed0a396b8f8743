/*
 * Adds to List<WetDeckSlammingStiffeners> ways to take in entries from untyped object lists by
 * casting them one at a time and to hand the contents back as an object array of the same
 * references in the same order.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListWetDeckSlammingStiffeners : List<WetDeckSlammingStiffeners>
    {
        /// <summary>
        /// Used only by AddLocked, so it orders concurrent AddLocked calls without guarding any
        /// other member.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // An entry of any other type throws InvalidCastException; null is added as a null
                // item.
                this.Add(((WetDeckSlammingStiffeners)objEntry));
            }
        }

        public static ListWetDeckSlammingStiffeners FromObjectList(List<object> objectList)
        {
            ListWetDeckSlammingStiffeners returnList = new ListWetDeckSlammingStiffeners();

            foreach (var obj in objectList)
            {
                returnList.Add(((WetDeckSlammingStiffeners)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                // With [a, b, x], where x is another type, a and b stay in this list when the cast
                // of x throws.
                this.Add(((WetDeckSlammingStiffeners)obj));
            }
        }

        public static object[] ToObjectArray(List<WetDeckSlammingStiffeners> typeList)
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
            // Delegates to the static overload with this list, which it accepts because the class
            // derives from List<WetDeckSlammingStiffeners>.
            return ListWetDeckSlammingStiffeners.ToObjectArray(this);
        }
    }
}
