/*
 * A List of PlateOfIndependentGasTankResult with helpers for crossing between typed and untyped
 * collections. Incoming objects are cast one by one, either singly under a per-instance lock in
 * AddLocked or in bulk in AddObjectList and FromObjectList. ToObjectArray hands the entries back
 * as an object array in the same order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
    // There should be a corresponding typed class
    public class ListPlateOfIndependentGasTankResult : List<RuleInterfaces.GALRETO.PlateOfIndependentGasTankResult>
    {
        public void AddLocked(object objEntry)
        {
            // Each instance has its own lock object, so locking protects adds to this list only,
            // and only among AddLocked callers.
            lock (_addLock)
            {
                // The cast throws InvalidCastException for any other type and adds nothing in that
                // case. A null object is added as a null entry.
                this.Add(((RuleInterfaces.GALRETO.PlateOfIndependentGasTankResult)objEntry));
            }
        }

        public static RuleInterfaces.GALRETO.ListPlateOfIndependentGasTankResult FromObjectList(List<object> objectList)
        {
            RuleInterfaces.GALRETO.ListPlateOfIndependentGasTankResult theList = new RuleInterfaces.GALRETO.ListPlateOfIndependentGasTankResult();
            // A new list is filled in input order. If the fourth of five items fails the cast, the
            // exception propagates and the three already added are lost with the discarded list.
            foreach (object item in objectList)
            {
                theList.Add(((RuleInterfaces.GALRETO.PlateOfIndependentGasTankResult)item));
            }
            return theList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object item in objectList)
            {
                Add(((RuleInterfaces.GALRETO.PlateOfIndependentGasTankResult)item));
            }
        }

        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.PlateOfIndependentGasTankResult> typeList)
        {
            // Reading typeList.Count on a null reference throws NullReferenceException, while an
            // empty list produces a zero-length array.
            object[] typeArray = new object[typeList.Count];
            for (int i = 0; (i < typeList.Count); i = (i + 1))
            {
                object item = typeList[i];
                typeArray[i] = item;
            }
            return typeArray;
        }

        public object[] ToObjectArray()
        {
            return ListPlateOfIndependentGasTankResult.ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
