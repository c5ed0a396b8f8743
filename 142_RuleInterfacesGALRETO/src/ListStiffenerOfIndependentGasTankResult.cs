/*
 * A List of StiffenerOfIndependentGasTankResult with helpers for moving entries between typed and
 * untyped code. AddLocked casts one object and appends it under this list's own lock.
 * AddObjectList and FromObjectList cast every item of a List of object, appending to this list or
 * to a new one. ToObjectArray returns the entries as an object array in the same order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
    // There should be a corresponding typed class
    public class ListStiffenerOfIndependentGasTankResult : List<RuleInterfaces.GALRETO.StiffenerOfIndependentGasTankResult>
    {
        public void AddLocked(object objEntry)
        {
            // The lock object is per instance and is taken only here, so two different lists never
            // block each other and unlocked adds bypass it.
            lock (_addLock)
            {
                // The cast throws InvalidCastException for any other type, leaving the list as it
                // was; null passes and becomes a null entry.
                this.Add(((RuleInterfaces.GALRETO.StiffenerOfIndependentGasTankResult)objEntry));
            }
        }

        public static RuleInterfaces.GALRETO.ListStiffenerOfIndependentGasTankResult FromObjectList(List<object> objectList)
        {
            RuleInterfaces.GALRETO.ListStiffenerOfIndependentGasTankResult theList = new RuleInterfaces.GALRETO.ListStiffenerOfIndependentGasTankResult();
            foreach (object item in objectList)
            {
                theList.Add(((RuleInterfaces.GALRETO.StiffenerOfIndependentGasTankResult)item));
            }
            return theList;
        }

        public void AddObjectList(List<object> objectList)
        {
            // Items are appended in input order until a cast fails. Earlier items stay added, so
            // with [ok, wrong, ok] only the first is appended.
            foreach (object item in objectList)
            {
                Add(((RuleInterfaces.GALRETO.StiffenerOfIndependentGasTankResult)item));
            }
        }

        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.StiffenerOfIndependentGasTankResult> typeList)
        {
            // A zero-length array comes back for an empty list, and a null typeList throws
            // NullReferenceException on Count.
            object[] typeArray = new object[typeList.Count];
            for (int i = 0; (i < typeList.Count); i = (i + 1))
            {
                // The array holds the same references as the list, so the result objects
                // themselves are shared.
                object item = typeList[i];
                typeArray[i] = item;
            }
            return typeArray;
        }

        public object[] ToObjectArray()
        {
            return ListStiffenerOfIndependentGasTankResult.ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
