using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// Typed list of rule objects with the conversions the rules runtime uses: from and to untyped object
    /// lists and arrays. Only AddLocked takes the lock.
    /// </summary>
    public class RuleObjectList<TItem, TList> : List<TItem> where TList : RuleObjectList<TItem, TList>, new()
    {
        private readonly object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((TItem)objEntry);
            }
        }

        public static TList FromObjectList(List<object> objectList)
        {
            var list = new TList();
            foreach (var objEntry in objectList)
                list.Add((TItem)objEntry);
            return list;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var objEntry in objectList)
                Add((TItem)objEntry);
        }

        public static object[] ToObjectArray(List<TItem> typeList)
        {
            var objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
                objArray[i] = typeList[i];
            return objArray;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
