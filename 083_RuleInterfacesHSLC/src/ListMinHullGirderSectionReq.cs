/*
 * Typed list of MinHullGirderSectionReq rows that converts to and from untyped object collections
 * by casting, with a lock-guarded add.
 */
using System;
using System.Collections.Generic;



namespace RuleInterfaces.HSLC{
    public class ListMinHullGirderSectionReq : List<MinHullGirderSectionReq>
    {
        private object _addLock = new object();

        /// <summary>
        /// The lock orders only AddLocked calls; a wrong type throws InvalidCastException inside
        /// it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                base.Add((MinHullGirderSectionReq)objEntry);
            }
        }

        public static ListMinHullGirderSectionReq FromObjectList(List<object> objectList)
        {
            ListMinHullGirderSectionReq typesList = new ListMinHullGirderSectionReq();
            foreach(Object obj in objectList)
            {
                typesList.Add((MinHullGirderSectionReq)obj);
            }
            return typesList;
        }

        /// <summary>
        /// Appends in order; a failing cast leaves the earlier elements added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            
            foreach (Object obj in objectList)
            {
                this.Add((MinHullGirderSectionReq)obj);
            }
            
        }

        /// <summary>
        /// Copies references in index order into a new array sized from Count.
        /// </summary>
        public static object[] ToObjectArray(List<MinHullGirderSectionReq> typeList)
        {
            object[] objectArray = new object[typeList.Count];
            for (int i=0; i<typeList.Count; i++)
            {                
                object element = typeList[i];
                objectArray[i] = element;
            }
            return objectArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
