/*
 * Wraps List<BowImpactTransverseStiffener> with helpers for untyped object input and output:
 * incoming objects are cast one at a time, and the outgoing array holds the same references as the
 * list.
 */
namespace RuleInterfaces.HSLC
{
    using System;
    using System.Collections.Generic;

    public class ListBowImpactTransverseStiffener : List<BowImpactTransverseStiffener>
    {
        /// <summary>
        /// AddLocked is the only method that takes this lock; every other member of the list,
        /// inherited ones included, runs without it.
        /// </summary>
        private Object _addLock = new Object();

        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add(((BowImpactTransverseStiffener)objEntry));
            }
        }

        public static ListBowImpactTransverseStiffener FromObjectList(List<object> objectList)
        {
            ListBowImpactTransverseStiffener returnList = new ListBowImpactTransverseStiffener();

            foreach (var obj in objectList)
            {
                // On a failing cast the loop stops and the exception propagates, so FromObjectList
                // returns either a fully converted list or nothing.
                returnList.Add(((BowImpactTransverseStiffener)obj));
            }

            return returnList;
        }

        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                // Unlike FromObjectList, this adds to the current list, so items placed before a
                // failing cast remain in it.
                this.Add(((BowImpactTransverseStiffener)obj));
            }
        }

        public static object[] ToObjectArray(List<BowImpactTransverseStiffener> typeList)
        {
            object[] objList = new object[typeList.Count];
            for (int idx = 0; (idx < typeList.Count); idx = (idx + 1))
            {
                object elm = typeList[idx];
                objList[idx] = elm;
            }

            return objList;
        }

        public object[] ToObjectArray()
        {
            // Passes this list to the static overload, which accepts it because the class derives
            // from List<BowImpactTransverseStiffener>.
            return ListBowImpactTransverseStiffener.ToObjectArray(this);
        }
    }
}
