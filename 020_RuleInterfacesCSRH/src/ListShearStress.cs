/*
 * Holds ShearStress rows as a typed list and converts between it and untyped object lists or
 * arrays, casting each element on the way in; AddLocked adds under a lock object that each list
 * instance owns.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    public class ListShearStress : List < ShearStress >
    {
        public void AddLocked(object objEntry)
        {
            // Only calls made through AddLocked wait on this lock; plain Add and the list-adding
            // methods do not take it.
            lock (_addLock)
            {
                Add((ShearStress)objEntry);
            }
        }

        public static ListShearStress FromObjectList(List < object > objectList)
        {
            ListShearStress typeList = new ListShearStress();
            foreach (object obj in objectList)
            {
                typeList.Add((ShearStress)obj);
            }
            return typeList;
        }

        public void AddObjectList(List< object > objectList)
        {
            foreach (object obj in objectList)
            {
                Add((ShearStress)obj);
            }
        }

        public static object[] ToObjectArray(List < ShearStress > typeList)
        {
            object[] objects = new object[typeList.Count];
            for (int index = 0; index < typeList.Count; ++index)
            {
                object obj = typeList[index];
                objects[index] = obj;
            }
            return objects;
        }

        public object[] ToObjectArray()
        {
            // The cast selects the static overload rather than recursing into this instance
            // method.
            return ToObjectArray((List < ShearStress >) this);
        }

        private object _addLock = new object();
    }
}
