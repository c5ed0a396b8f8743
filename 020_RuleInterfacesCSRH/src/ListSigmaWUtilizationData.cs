/*
 * Typed list of SigmaWUtilizationData rows with bridges to untyped object collections. Incoming
 * objects are cast one by one into the list, and ToObjectArray hands the rows back out as an
 * object array with the same order and references. AddLocked serialises single additions through a
 * lock owned by each list instance. A non-matching element raises InvalidCastException.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    public class ListSigmaWUtilizationData : List<SigmaWUtilizationData>
    {
        /// <summary>
        /// Guards only against other AddLocked calls on the same list. Any other method that
        /// changes or reads the list does not take _addLock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((SigmaWUtilizationData)objEntry);
            }
        }

        private object _addLock = new object();

        static public ListSigmaWUtilizationData FromObjectList(List<object> objectList)
        {
            ListSigmaWUtilizationData TypeList = new ListSigmaWUtilizationData();
            foreach (object aObj in objectList)
            {
                // FromObjectList always returns a new list. An empty input gives an empty list,
                // and a wrong-typed element throws before anything is returned.
                TypeList.Add((SigmaWUtilizationData)aObj);
            }
            return TypeList;
        }

        public void AddObjectList(List<object> objectList)
        {
            // Rows already appended before a failed cast are not removed.
            foreach (object aObj in objectList)
            {
                this.Add((SigmaWUtilizationData)aObj);
            }
        }

        static public object[] ToObjectArray(List<SigmaWUtilizationData> typeList)
        {
            // For example, a list of 2 rows yields an object[2] whose slots hold those same two
            // row objects.
            object[] objArr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                SigmaWUtilizationData aObj = typeList[i]; 
                objArr[i] = aObj;
            }

            return objArr;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
