/*
 * Adapts List<ConnectionStrengthLoadData> to untyped object collections. Conversion goes both
 * ways: object lists are cast element by element into the typed list, and the typed list is copied
 * out as an object array in index order. AddLocked is for single additions made from several
 * threads. The array side copies references only, so each entry still refers to the stored
 * load-data object.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using GALDALOR.ShipRules.Common.Model.MetaData;

    public class ListConnectionStrengthLoadData : List<ConnectionStrengthLoadData>
    {
        /// <summary>
        /// The lock is a private per-instance object, so two separate lists never block each other.
        /// Calls to Add, AddObjectList or FromObjectList made at the same time ignore the lock.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((ConnectionStrengthLoadData)objEntry);
            }
        }

        private object _addLock = new object();

        static public ListConnectionStrengthLoadData FromObjectList(List<object> objectList)
        {
            ListConnectionStrengthLoadData TypeList = new ListConnectionStrengthLoadData();
            // A wrong-typed element throws InvalidCastException here, and the list built so far is
            // discarded with the exception.
            foreach (object aObj in objectList)
            {
                TypeList.Add((ConnectionStrengthLoadData)aObj);
            }
            return TypeList;
        }

        public void AddObjectList(List<object> objectList)
        {
            // Appends in input order after any existing entries. A failed cast leaves the earlier
            // entries of this batch already added.
            foreach (object aObj in objectList)
            {
                this.Add((ConnectionStrengthLoadData)aObj);
            }
        }

        static public object[] ToObjectArray(List<ConnectionStrengthLoadData> typeList)
        {
            // Sized from Count before copying, so an empty list yields an empty array rather than
            // null.
            object[] objArr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                ConnectionStrengthLoadData aObj = typeList[i]; 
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
