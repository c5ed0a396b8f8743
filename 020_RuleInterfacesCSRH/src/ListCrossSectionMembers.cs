/*
 * A typed list of CrossSectionMembers that crosses between untyped List<object> input and object[]
 * output. Each incoming entry is cast, and the per-instance lock covers only AddLocked.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    //
    // The Standard Collection class must be derive from a List<T> in order to return object type for Quick Watch
    //
    public class ListCrossSectionMembers : List<CrossSectionMembers>
    {
        private object _addLock = new object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((CrossSectionMembers)objEntry);
            }
        }

        /// <summary>
        /// Builds a new list from the input. A null objectList throws at the foreach, and any entry
        /// that is not a CrossSectionMembers throws InvalidCastException, so no list is returned in
        /// either case.
        /// </summary>
        public static ListCrossSectionMembers FromObjectList(List<object> objectList)
        {
            ListCrossSectionMembers rtnObjs = new ListCrossSectionMembers();
            foreach (object objEntry in objectList)
                rtnObjs.Add(((CrossSectionMembers)objEntry));
            return rtnObjs;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (object objEntry in objectList)
                Add(((CrossSectionMembers)objEntry));
        }

        public static object[] ToObjectArray(List<CrossSectionMembers> typeList)
        {
            object[] rtnArr = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object objEntry = typeList[i];
                rtnArr[i] = objEntry;
            }
            return (rtnArr);
        }

        /// <summary>
        /// Passes this list to the static overload, so both overloads produce the same array
        /// layout.
        /// </summary>
        public object[] ToObjectArray()
        {
            return (ToObjectArray(this));
        }
    }
}
