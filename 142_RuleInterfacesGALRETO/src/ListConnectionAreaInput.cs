/*
 * A List of ConnectionAreaInput with conversion helpers to and from untyped objects. AddLocked
 * appends one cast entry under a per-instance lock, and AddObjectList and FromObjectList cast and
 * append each item of a List of object. ToObjectArray copies the entries into an object array of
 * the same length and order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
    // There should be a corresponding typed class
    public class ListConnectionAreaInput : List<RuleInterfaces.GALRETO.ConnectionAreaInput>
    {
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // The cast rejects any other type with InvalidCastException, leaving the list
                // unchanged. A null reference passes the cast and is stored.
                this.Add(((RuleInterfaces.GALRETO.ConnectionAreaInput)objEntry));
            }
        }

        public static RuleInterfaces.GALRETO.ListConnectionAreaInput FromObjectList(List<object> objectList)
        {
            // If a cast fails partway, the exception propagates and the partly built list is never
            // returned. A null objectList makes the foreach throw NullReferenceException.
            RuleInterfaces.GALRETO.ListConnectionAreaInput theList = new RuleInterfaces.GALRETO.ListConnectionAreaInput();
            foreach (object item in objectList)
            {
                theList.Add(((RuleInterfaces.GALRETO.ConnectionAreaInput)item));
            }
            return theList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object item in objectList)
            {
                Add(((RuleInterfaces.GALRETO.ConnectionAreaInput)item));
            }
        }

        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.ConnectionAreaInput> typeList)
        {
            // The array has the same length as the list, so an empty list gives a zero-length
            // array, and a null typeList throws when Count is read.
            object[] typeArray = new object[typeList.Count];
            for (int i = 0; (i < typeList.Count); i = (i + 1))
            {
                object item = typeList[i];
                // The array holds the same object references as the list, not copies, so changes
                // made through either show in both.
                typeArray[i] = item;
            }
            return typeArray;
        }

        public object[] ToObjectArray()
        {
            return ListConnectionAreaInput.ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
