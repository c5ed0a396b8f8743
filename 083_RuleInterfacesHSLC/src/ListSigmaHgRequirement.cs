/*
 * Holds SigmaHgRequirement rows in a typed list and converts them to and from plain object lists
 * by casting each element. AddLocked serializes concurrent single adds on a private lock.
 */
using System.Collections.Generic;
namespace RuleInterfaces.HSLC
{
    public class ListSigmaHgRequirement : List<SigmaHgRequirement>
    {
        /// <summary>
        /// Only AddLocked takes this lock, so adds made through Add, AddObjectList or
        /// FromObjectList are not guarded by it.
        /// </summary>
        private object _addLock = new object();
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // A null entry casts without error and is stored. Any other type throws
                // InvalidCastException, and the lock statement still releases the lock.
                this.Add((SigmaHgRequirement)objEntry);
            }
        }
        public static ListSigmaHgRequirement FromObjectList(List<object> objectList)
        {
            ListSigmaHgRequirement newList = new ListSigmaHgRequirement();
            foreach (object obj in objectList)
            {
                newList.Add((SigmaHgRequirement)obj);
            }
            return newList;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (object obj in objectList)
            {
                // On a bad element the entries before it stay added, so a failed call can leave
                // the list partly filled.
                this.Add((SigmaHgRequirement)obj);
            }
        }
        public static object[] ToObjectArray(List<SigmaHgRequirement> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                SigmaHgRequirement val = typeList[i];
                objArray[i] = val;
            }
            return objArray;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
