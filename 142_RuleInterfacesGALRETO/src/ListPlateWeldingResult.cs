/*
 * Holds plate welding results as a typed list and converts between it and untyped object lists or
 * arrays, so callers that work with plain objects can fill and read it. Each incoming object is
 * cast to PlateWeldingResult, and only AddLocked takes the shared lock.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
    public class ListPlateWeldingResult : List<PlateWeldingResult>
    {
        #region Locks

        private object _addLock = new Object();

        #endregion Locks

        #region Public Methods

        /// <summary>
        /// An entry of another type throws InvalidCastException inside the lock, so nothing is
        /// added; a null entry is added as null.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((PlateWeldingResult)objEntry);
            }
        }

        public static ListPlateWeldingResult FromObjectList(List<object> objectList)
        {
            ListPlateWeldingResult tList = new ListPlateWeldingResult();
            foreach (var t in objectList) { tList.Add((PlateWeldingResult)t); }

            return tList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var t in objectList) { this.Add((PlateWeldingResult)t); }
        }

        /// <summary>
        /// Copies element by element, so the array has the list's count and order.
        /// </summary>
        public static object[] ToObjectArray(List<PlateWeldingResult> typeList)
        {
            object[] retArray = new object[typeList.Count];

            for (int i = 0; i < typeList.Count; i++)
            {
                var typeItem = (object)typeList[i];
                retArray[i] = typeItem;
            }

            return retArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        #endregion Public Methods
    }
}
