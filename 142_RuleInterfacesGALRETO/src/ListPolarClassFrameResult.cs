/*
 * A List whose entries are RuleInterfaces.CSRH.PolarClassFrameResult, a type from another
 * namespace, with helpers for passing entries to and from untyped code. AddLocked casts and
 * appends one object under a per-instance lock, and AddObjectList and FromObjectList cast each
 * item of a List of object. ToObjectArray copies the entries to an object array in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
    // There should be a corresponding typed class
    public class ListPolarClassFrameResult : List<RuleInterfaces.CSRH.PolarClassFrameResult>
    {
        public void AddLocked(object objEntry)
        {
            // Only AddLocked uses _addLock. Other ways of adding, including the inherited Add,
            // take no lock.
            lock (_addLock)
            {
                // An object of any other type fails the cast with InvalidCastException before the
                // list changes, while null is added unchanged.
                this.Add(((RuleInterfaces.CSRH.PolarClassFrameResult)objEntry));
            }
        }

        public static RuleInterfaces.GALRETO.ListPolarClassFrameResult FromObjectList(List<object> objectList)
        {
            RuleInterfaces.GALRETO.ListPolarClassFrameResult theList = new RuleInterfaces.GALRETO.ListPolarClassFrameResult();
            foreach (object item in objectList)
            {
                theList.Add(((RuleInterfaces.CSRH.PolarClassFrameResult)item));
            }
            return theList;
        }

        public void AddObjectList(List<object> objectList)
        {
            // There is no rollback: items appended before a failing cast remain in the list.
            foreach (object item in objectList)
            {
                Add(((RuleInterfaces.CSRH.PolarClassFrameResult)item));
            }
        }

        public static object[] ToObjectArray(List<RuleInterfaces.CSRH.PolarClassFrameResult> typeList)
        {
            // The array length matches the list, so an empty list gives a zero-length array and a
            // null list throws NullReferenceException when Count is read.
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
            return ListPolarClassFrameResult.ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
