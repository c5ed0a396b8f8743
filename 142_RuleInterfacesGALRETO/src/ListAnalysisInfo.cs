/*
 * A List of AnalysisInfo with helpers for passing entries between typed and untyped code.
 * AddLocked and AddObjectList cast incoming objects and append them, and FromObjectList builds a
 * new list the same way. ToObjectArray copies the entries out, in list order, as an object array.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
namespace RuleInterfaces.GALRETO
{
    // There should be a corresponding typed class
    public class ListAnalysisInfo : List<RuleInterfaces.GALRETO.AnalysisInfo>
    {
        public void AddLocked(object objEntry)
        {
            // The lock is per instance and only AddLocked takes it. Concurrent adds are serialized
            // only if every caller uses AddLocked.
            lock (_addLock)
            {
                // A wrong type throws InvalidCastException before anything is added, while null
                // passes the cast and is added as a null entry.
                this.Add(((RuleInterfaces.GALRETO.AnalysisInfo)objEntry));
            }
        }

        public static RuleInterfaces.GALRETO.ListAnalysisInfo FromObjectList(List<object> objectList)
        {
            RuleInterfaces.GALRETO.ListAnalysisInfo theList = new RuleInterfaces.GALRETO.ListAnalysisInfo();
            foreach (object item in objectList)
            {
                theList.Add(((RuleInterfaces.GALRETO.AnalysisInfo)item));
            }
            return theList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object item in objectList)
            {
                // A bad item stops the loop midway. For example, if the third of three objects has
                // the wrong type, the first two stay in the list when the exception is thrown.
                Add(((RuleInterfaces.GALRETO.AnalysisInfo)item));
            }
        }

        public static object[] ToObjectArray(List<RuleInterfaces.GALRETO.AnalysisInfo> typeList)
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
            return ListAnalysisInfo.ToObjectArray(this);
        }

        private object _addLock = new object();
    }
}
