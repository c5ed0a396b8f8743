/*
 * Holds stiffener yielding result rows in a typed list and converts them to and from untyped
 * Object collections. FromObjectList and AddObjectList cast each element to
 * StiffenerYieldingResults, so an element of another type throws InvalidCastException after
 * earlier elements have been added. ToObjectArray reverses the conversion, and AddLocked
 * serializes single adds through a per-instance lock.
 */
using RuleInterfaces.RU_NAV;
using System;
using System.Collections.Generic;

// DEV_REMOVE_START

namespace RuleInterfaces.RU_NAV
{
    public class ListStiffenerYieldingResults : List<RuleInterfaces.RU_NAV.StiffenerYieldingResults>
    {

        public void AddLocked(Object objEntry)
        {
            lock (_addLock)
            {
                this.Add((RuleInterfaces.RU_NAV.StiffenerYieldingResults)objEntry);
            }
        }


        /// <summary>
        /// Returns a new list, so the source list is left unchanged; an empty source gives an empty
        /// result.
        /// </summary>
        public static ListStiffenerYieldingResults FromObjectList(List<Object> objectList)
        {
            ListStiffenerYieldingResults strongTypeList = new ListStiffenerYieldingResults();
            foreach (Object obj in objectList)
            {
                strongTypeList.Add((RuleInterfaces.RU_NAV.StiffenerYieldingResults)obj);
            }
            return strongTypeList;
        }

        public void AddObjectList(List<Object> objectList)
        {
            foreach (Object obj in objectList)
            {
                this.Add((RuleInterfaces.RU_NAV.StiffenerYieldingResults)obj);
            }
        }

        /// <summary>
        /// The array has exactly typeList.Count slots, each filled with the element at the same
        /// index.
        /// </summary>
        public static Object[] ToObjectArray(List<RuleInterfaces.RU_NAV.StiffenerYieldingResults> typeList)
        {
            Object[] objArr = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object obj = typeList[i];
                objArr[i] = obj;
            }
            return objArr;
        }

        public Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        /// <summary>
        /// Private and per instance, so locking excludes only other AddLocked calls on this list.
        /// </summary>
        private Object _addLock = new object();

    }
}
// DEV_REMOVE_END
