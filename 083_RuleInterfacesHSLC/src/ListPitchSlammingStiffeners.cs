/*
 * Extends List<PitchSlammingStiffeners> with conversion helpers: objects coming in are cast entry
 * by entry, and ToObjectArray hands back an object array holding the same instances in the same
 * order.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListPitchSlammingStiffeners : List<PitchSlammingStiffeners>
    {
        /// <summary>
        /// Only AddLocked uses this lock, so it orders concurrent AddLocked calls and nothing else.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // Throws InvalidCastException for an entry of any other type; a null entry is
                // added as null.
                this.Add(((PitchSlammingStiffeners)objEntry));
            }
        }

        public static ListPitchSlammingStiffeners FromObjectList(List<object> objectList)
        {
            ListPitchSlammingStiffeners returnList = new ListPitchSlammingStiffeners();

            foreach (var obj in objectList)
            {
                returnList.Add(((PitchSlammingStiffeners)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add(((PitchSlammingStiffeners)obj));
            }
        }

        public static object[] ToObjectArray(List<PitchSlammingStiffeners> typeList)
        {
            object[] objList = new object[typeList.Count];
            // The array is sized from Count before the loop, so the list must not change size
            // during the copy or the indexes stop matching.
            for (int idx = 0; (idx < typeList.Count); idx = (idx + 1))
            {
                object elm = typeList[idx];
                objList[idx] = elm;
            }

            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListPitchSlammingStiffeners.ToObjectArray(this);
        }
    }
}
