/*
 * Holds PositionPlateSummary rows while letting callers that only have untyped objects add them by
 * cast, build a list from a List<object>, or get an object array back.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{
    public class ListPositionPlateSummary : List<PositionPlateSummary>
    {
        /// <summary>
        /// Only AddLocked takes this lock; the inherited Add, AddObjectList and all reads stay
        /// unsynchronized.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock(_addLock)
            {
                this.Add((PositionPlateSummary)objEntry);
            }
        }

        public static ListPositionPlateSummary FromObjectList(List<object> objectList)
        {
            ListPositionPlateSummary list = new ListPositionPlateSummary();
            foreach (Object valueObject in objectList)
            {
                list.Add((PositionPlateSummary)valueObject);
            }
            return list;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (Object valueObject in objectList)
            {
                // An element that is not a PositionPlateSummary throws InvalidCastException,
                // leaving the earlier elements already added; null elements are added as null.
                this.Add((PositionPlateSummary)valueObject);
            }
        }

        public static Object[] ToObjectArray(List<PositionPlateSummary> typeList)
        {
            Object[] objectList = new Object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                Object tempObject = typeList[i];
                // References are copied, not rows; an empty list gives an empty array.
                objectList[i] = tempObject;
            }
            return objectList;
        }

        public Object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
