/*
 * Wraps a list of RULEPL items and converts to and from untyped object lists and arrays by casting
 * each element. Only AddLocked takes the private lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListRULEPL : List<RULEPL>
    {
        /// <summary>
        /// Serializes AddLocked callers only; Add, AddObjectList and the conversions never take it.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast throws InvalidCastException for a non-RULEPL entry; null passes
                // through.
                this.Add((RULEPL)objEntry);
            }
        }

        public static ListRULEPL FromObjectList(List<object> objectList)
        {
            ListRULEPL lRULEPL_ = new ListRULEPL();
            foreach (object obj_ in objectList)
            {
                lRULEPL_.Add((RULEPL)obj_);
            }
            return lRULEPL_;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj_ in objectList)
            {
                // If a cast fails partway, the elements already cast stay added.
                this.Add((RULEPL)obj_);
            }
        }

        public static object[] ToObjectArray(List<RULEPL> typeList)
        {
            // Sized to Count, with order kept; an empty list gives an empty array.
            object[] oArray_ = new object[typeList.Count];
            for (int i_ = 0; i_ < typeList.Count; i_++)
            {
                object obj_ = typeList[i_];
                oArray_[i_] = obj_;
            }
            return oArray_;
        }

        public object[] ToObjectArray()
        {
            return ListRULEPL.ToObjectArray(this);
        }
    }
}
