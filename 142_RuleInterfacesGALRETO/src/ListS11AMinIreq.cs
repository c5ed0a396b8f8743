/*
 * List of S11AMinIreq rows with the same add, import and export helpers as the other list types in
 * this namespace.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.GALRETO
{
    public class ListS11AMinIreq : List<S11AMinIreq>
    {
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((S11AMinIreq)objEntry);
            }
        }

        /// <summary>
        /// Returns a new list even for an empty input; a null objectList throws
        /// NullReferenceException from the foreach.
        /// </summary>
        public static ListS11AMinIreq FromObjectList(List<object> objectList)
        {
            ListS11AMinIreq a = new ListS11AMinIreq();
            foreach (object o in objectList)
            {
                a.Add((S11AMinIreq)o);
            }
            return a;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((S11AMinIreq)o);
            }
        }

        /// <summary>
        /// The returned array is a separate array of references, so later Add calls on the list do
        /// not change it. The row objects themselves are shared.
        /// </summary>
        public static object[] ToObjectArray(List<S11AMinIreq> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object o = typeList[i];
                objArray[i] = o;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            return ListS11AMinIreq.ToObjectArray(this);
        }
    }
}
