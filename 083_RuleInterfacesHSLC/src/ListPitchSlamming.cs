/*
 * Extends List<PitchSlamming> with conversions between object collections and the typed list,
 * casting each entry on input and copying references into an object array on output.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListPitchSlamming : List<PitchSlamming>
    {
        /// <summary>
        /// Guards only AddLocked; concurrent use of Add, AddObjectList or enumeration is not
        /// covered.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast lets null through as a null item; any entry of another type throws
                // InvalidCastException before anything is added.
                this.Add(((PitchSlamming)objEntry));
            }
        }

        public static ListPitchSlamming FromObjectList(List<object> objectList)
        {
            ListPitchSlamming returnList = new ListPitchSlamming();

            foreach (var obj in objectList)
            {
                returnList.Add(((PitchSlamming)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                this.Add(((PitchSlamming)obj));
            }
        }

        public static object[] ToObjectArray(List<PitchSlamming> typeList)
        {
            object[] objList = new object[typeList.Count];
            // Each element is widened to object without copying the instance, so changes made
            // through the array show up in the list's items.
            for (int idx = 0; (idx < typeList.Count); idx = (idx + 1))
            {
                object elm = typeList[idx];
                objList[idx] = elm;
            }

            return objList;
        }

        public object[] ToObjectArray()
        {
            return ListPitchSlamming.ToObjectArray(this);
        }
    }
}
