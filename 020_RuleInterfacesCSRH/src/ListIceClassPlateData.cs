/*
 * Extends a List of IceClassPlateData with conversions to and from untyped object lists and
 * arrays, plus an add that serializes concurrent callers on a private per-list lock.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	public class ListIceClassPlateData : List<IceClassPlateData>
	{
        /// <summary>
        /// Only this method takes _addLock; plain Add, AddObjectList and all reads stay
        /// unsynchronized.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((IceClassPlateData)objEntry);
            }
        }

        /// <summary>
        /// Each element is cast, so a non-plate entry throws InvalidCastException partway through,
        /// while a null entry is added as null.
        /// </summary>
        public static ListIceClassPlateData FromObjectList(List<object> objectList)
        {
            ListIceClassPlateData theList = new ListIceClassPlateData();
            foreach (object plateData in objectList)
            {
                theList.Add((IceClassPlateData)plateData);
            }

            return theList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object plateData in objectList)
            {
                Add((IceClassPlateData)plateData);
            }
        }

        public static object[] ToObjectArray(List<IceClassPlateData> typeList)
        {
            object[] objectList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object plateData = typeList[i];
                objectList[i] = plateData;
            }

            return objectList;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }


        private object _addLock = new object();
    }
}
