/*
 * Typed List of CorrosionAdditionTransverseStiffenerEx with helpers that move elements to and from
 * untyped object collections, keeping their order.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.GALRETO
{
    public class ListCorrosionAdditionTransverseStiffenerEx : List<CorrosionAdditionTransverseStiffenerEx>
    {
        /// <summary>
        /// Per-instance lock taken only by AddLocked. Concurrent AddLocked calls are serialized
        /// against each other, but not against Add, AddObjectList or reads.
        /// </summary>
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((CorrosionAdditionTransverseStiffenerEx)objEntry);
            }
        }

        public static ListCorrosionAdditionTransverseStiffenerEx FromObjectList(List<object> objectList)
        {
            ListCorrosionAdditionTransverseStiffenerEx a = new ListCorrosionAdditionTransverseStiffenerEx();
            foreach (object o in objectList)
            {
                // Each element is cast on the way in. An element of another type throws
                // InvalidCastException, and the partly built list is discarded.
                a.Add((CorrosionAdditionTransverseStiffenerEx)o);
            }
            return a;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object o in objectList)
            {
                // Unlike FromObjectList, this appends to the existing list, so when a cast fails,
                // the elements added before it stay in the list.
                this.Add((CorrosionAdditionTransverseStiffenerEx)o);
            }
        }

        public static object[] ToObjectArray(List<CorrosionAdditionTransverseStiffenerEx> typeList)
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
            return ListCorrosionAdditionTransverseStiffenerEx.ToObjectArray(this);
        }
    }
}
