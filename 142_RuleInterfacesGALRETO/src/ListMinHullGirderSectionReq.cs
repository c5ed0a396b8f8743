/*
 * List of MinHullGirderSectionReq result rows. It converts to and from untyped object lists and
 * arrays by casting each element while keeping order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.GALRETO
{
    public class ListMinHullGirderSectionReq : List<MinHullGirderSectionReq>
    {
        private object _addLock = new object();

        /// <summary>
        /// The lock covers the cast, so a wrong-typed argument throws InvalidCastException inside
        /// the lock block. The lock is released as the exception leaves that block.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((MinHullGirderSectionReq)objEntry);
            }
        }

        public static ListMinHullGirderSectionReq FromObjectList(List<object> objectList)
        {
            ListMinHullGirderSectionReq a = new ListMinHullGirderSectionReq();
            foreach (object o in objectList)
            {
                a.Add((MinHullGirderSectionReq)o);
            }
            return a;
        }

        /// <summary>
        /// Appends in place; an empty objectList leaves the list unchanged.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                this.Add((MinHullGirderSectionReq)o);
            }
        }

        public static object[] ToObjectArray(List<MinHullGirderSectionReq> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object o = typeList[i];
                objArray[i] = o;
            }
            return objArray;
        }

        /// <summary>
        /// Delegates to the static overload with this list.
        /// </summary>
        public object[] ToObjectArray()
        {
            return ListMinHullGirderSectionReq.ToObjectArray(this);
        }
    }
}
