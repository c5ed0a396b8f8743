/*
 * Holds PlateBucklingSummaryRUSHIP entries in a typed list and converts between it and untyped
 * object lists or arrays. Incoming objects are cast one by one, so an entry of another type throws
 * InvalidCastException.
 */
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{

    public class ListPlateBucklingSummaryRUSHIP : List<PlateBucklingSummaryRUSHIP>
    {
        private object _addLock = new object();  // per-list lock object

        /// <summary>
        /// The lock only serializes AddLocked calls against each other; Add, AddObjectList and
        /// FromObjectList do not take it.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((PlateBucklingSummaryRUSHIP)objEntry);
            }
        }

        public static ListPlateBucklingSummaryRUSHIP FromObjectList(List<object> objectList)
        {
            ListPlateBucklingSummaryRUSHIP temp = new ListPlateBucklingSummaryRUSHIP();
            foreach (object tempObj in objectList)
                temp.Add((PlateBucklingSummaryRUSHIP)tempObj);
            return temp;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (object tempObj in objectList)
                this.Add((PlateBucklingSummaryRUSHIP)tempObj);
        }

        /// <summary>
        /// Copies references in order into an array of equal length, so an empty list yields an
        /// empty array.
        /// </summary>
        public static object[] ToObjectArray(List<PlateBucklingSummaryRUSHIP> typeList)
        {
            object[] tempArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                object tempObj = typeList[i];
                tempArray[i] = tempObj;
            }
            return tempArray;
        }
        public object[] ToObjectArray()
        {
            return ListPlateBucklingSummaryRUSHIP.ToObjectArray(this);
        }

    }

}
