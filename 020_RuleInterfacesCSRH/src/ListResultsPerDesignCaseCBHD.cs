/*
 * Extends List<ResultsPerDesignCaseCBHD> with helpers that build the list from object-typed
 * collections and return it as an object array. Each incoming entry is cast, so a foreign type
 * throws InvalidCastException, while null is stored as is. Only AddLocked locks, and only against
 * other AddLocked calls.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
   public class ListResultsPerDesignCaseCBHD : List<ResultsPerDesignCaseCBHD>
    {
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((ResultsPerDesignCaseCBHD)objEntry);
            }
        }

        public static ListResultsPerDesignCaseCBHD FromObjectList(List<object> objectList)
        {
            ListResultsPerDesignCaseCBHD retList = new ListResultsPerDesignCaseCBHD();
            foreach (object objEntry in objectList)
            {
                retList.Add((ResultsPerDesignCaseCBHD)objEntry) ;
            }
            return retList;
        }

        /// <summary>
        /// Appends in input order; if a cast fails partway, the entries already appended remain.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                Add((ResultsPerDesignCaseCBHD)objEntry);
            }
        }

        /// <summary>
        /// The static form accepts any List&lt;ResultsPerDesignCaseCBHD&gt;, not only this
        /// subclass, and copies its references in order.
        /// </summary>
        public static object[] ToObjectArray(List<ResultsPerDesignCaseCBHD> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object sa = typeList[i];
                objArray[i] = sa;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            object[] objArray = new object[Count];
            for (int i = 0; i < Count; i++)
            {
                object sa = this[i];
                objArray[i] = sa;
            }
            return objArray;
        }
    }
}
