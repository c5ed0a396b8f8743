/*
 * Extends List<ConnectionStrengthDataImpact> with helpers that move rows to and from object-typed
 * collections. Rows are cast on the way in and upcast on the way out. A cast throws
 * InvalidCastException for an entry of any other type, while a null entry passes the cast and is
 * stored as null. Only AddLocked takes the instance lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
   public class ListConnectionStrengthDataImpact : List<ConnectionStrengthDataImpact>
    {
        private object _addLock = new object();

        /// <summary>
        /// The lock only orders this call against other AddLocked calls on the same list; Add,
        /// AddObjectList and any reads run without it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((ConnectionStrengthDataImpact)objEntry);
            }
        }

        public static ListConnectionStrengthDataImpact FromObjectList(List<object> objectList)
        {
            ListConnectionStrengthDataImpact retList = new ListConnectionStrengthDataImpact();
            foreach (object objEntry in objectList)
            {
                retList.Add((ConnectionStrengthDataImpact)objEntry) ;
            }
            return retList;
        }

        /// <summary>
        /// A wrongly typed entry stops the loop with an exception, and the entries before it stay
        /// added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
            {
                Add((ConnectionStrengthDataImpact)objEntry);
            }
        }

        /// <summary>
        /// Copies the references in order into a new array, so the rows themselves are shared; an
        /// empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<ConnectionStrengthDataImpact> typeList)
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
