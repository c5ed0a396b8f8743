/*
 * Extends List<DesignCase> with conversions to and from object-typed collections, casting each
 * incoming entry to DesignCase. An entry of another type throws InvalidCastException, while null
 * is accepted and stored. AddLocked is the only member that synchronizes.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace RuleInterfaces.CSRH
{
   public class ListDesignCase : List<DesignCase>
    {
        private object _addLock = new object();

        /// <summary>
        /// The lock serializes only concurrent AddLocked calls; plain Add and AddObjectList take no
        /// lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((DesignCase)objEntry);
            }
        }

        /// <summary>
        /// A null objectList throws when enumerated, and a bad entry aborts the build with no list
        /// returned.
        /// </summary>
        public static ListDesignCase FromObjectList(List<object> objectList)
        {
            ListDesignCase retList = new ListDesignCase();
            foreach (object objEntry in objectList)
            {
                retList.Add((DesignCase)objEntry) ;
            }
            return retList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                Add((DesignCase)objEntry);
            }
        }

        public static object[] ToObjectArray(List<DesignCase> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object sa = typeList[i];
                objArray[i] = sa;
            }
            return objArray;
        }

        /// <summary>
        /// The new array holds the same DesignCase references in list order; no object is cloned.
        /// </summary>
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
