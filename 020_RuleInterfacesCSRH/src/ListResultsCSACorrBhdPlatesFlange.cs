/*
 * Keeps ResultsCSACorrBhdPlatesFlange rows in a typed list and converts between it and untyped
 * object lists or arrays, so that callers holding only object can fill it and read it. Every
 * conversion casts one element at a time. An entry of another type throws InvalidCastException
 * partway through, and the rows added before it stay in the list.
 */
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    public class ListResultsCSACorrBhdPlatesFlange : List<ResultsCSACorrBhdPlatesFlange>
    {
        public void AddLocked(object objEntry)
        {
            // Only other AddLocked calls on this same instance take _addLock, so concurrent
            // AddLocked calls add their rows one at a time.
            lock (_addLock)
                Add((ResultsCSACorrBhdPlatesFlange) objEntry);
        }

        public static ListResultsCSACorrBhdPlatesFlange FromObjectList(List<object> objectList)
        {
            var newList = new ListResultsCSACorrBhdPlatesFlange();
            foreach (var obj in objectList)
                newList.Add((ResultsCSACorrBhdPlatesFlange) obj);
            return newList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
                Add((ResultsCSACorrBhdPlatesFlange)obj);
        }

        public static object[] ToObjectArray(List<ResultsCSACorrBhdPlatesFlange> typeList)
        {
            object[] obj = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object o = typeList[i];
                obj[i] = o;
            }
            return obj;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
