/*
 * A List of ConnectionAreaOutput with helpers for moving entries between typed and untyped code.
 * AddLocked casts and appends one object under this instance's lock, and AddObjectList and
 * FromObjectList cast and append every item of a List of object. ToObjectArray returns the entries
 * as an object array in list order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
    // There should be a corresponding typed class
    public class ListConnectionAreaOutput : List<RuleInterfaces.GALRETO.ConnectionAreaOutput>
    {
        public void AddLocked(object objEntry)
        {
            // Only AddLocked takes _addLock. Add, AddObjectList and FromObjectList run unlocked,
            // so mixing them with AddLocked from other threads is not serialized.
            lock (_addLock)
            {
                // A non-matching object throws InvalidCastException and nothing is added; null is
                // accepted as an entry.
                this.Add(((RuleInterfaces.GALRETO.ConnectionAreaOutput)objEntry));
            }
        }

        public static RuleInterfaces.GALRETO.ListConnectionAreaOutput FromObjectList(List<object> objectList)
        {
            RuleInterfaces.GALRETO.ListConnectionAreaOutput theList = new RuleInterfaces.GALRETO.ListConnectionAreaOutput();
            foreach (object item in objectList)
            {
                theList.Add(((RuleInterfaces.GALRETO.ConnectionAreaOutput)item));
            }
            return theList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object item in objectList)
            {
                // Items before a failing cast stay appended. With objects [ok, ok, wrong], the
                // list grows by two before the exception.
                Add(((RuleInterfaces.GALRETO.ConnectionAreaOutput)item));
            }
        }

        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.ConnectionAreaOutput> typeList)
        {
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
            // Passes this list to the static overload, which it can take because the class derives
            // from the matching List type.
            return ListConnectionAreaOutput.ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
