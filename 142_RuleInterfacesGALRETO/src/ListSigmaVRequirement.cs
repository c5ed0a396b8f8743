/*
 * Holds SigmaVRequirement entries; the untyped bridges cast each object on the way in and upcast
 * it on the way out, so index i in the source stays index i in the result.
 */
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    public class ListSigmaVRequirement : List<SigmaVRequirement>
    {
        private object _addLock = new object();
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add(((SigmaVRequirement)(objEntry)));
            }
        }
        public static ListSigmaVRequirement FromObjectList(List<object> objectList)
        {
            ListSigmaVRequirement typedList = new ListSigmaVRequirement();
            foreach (object item in objectList)
            {
                typedList.Add(((SigmaVRequirement)(item)));
            }
            return typedList;
        }
        /// <summary>
        /// Appends after the existing entries; a failed cast stops the loop but leaves the entries
        /// already added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object item in objectList)
            {
                this.Add(((SigmaVRequirement)(item)));
            }
        }
        public static object[] ToObjectArray(List<SigmaVRequirement> typeList)
        {
            // Sized from Count up front, so two entries give a two-slot array that the loop below
            // fills.
            object[] objArray = new object[typeList.Count];
            for (int i = 0; (i < typeList.Count); i++)
            {
                object thisItem = typeList[i];
                objArray[i] = thisItem;
            }
            return objArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
