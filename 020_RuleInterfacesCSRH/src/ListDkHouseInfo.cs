using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Typed list that casts untyped objects to DkHouseInfo and throws InvalidCastException for any
    /// other non-null type.
    /// </summary>
    public class ListDkHouseInfo : System.Collections.Generic.List<DkHouseInfo>
    {
        #region Thread-safe methods
        private object _addLock = new object();

        /// <summary>
        /// Adds an object to the list in a thread-safe manner.
        /// </summary>
        /// <param name="objEntry"></param>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((DkHouseInfo)objEntry);
            }
        }

        /// <summary>
        /// Casts an object list to a custom list.
        /// </summary>
        /// <param name="objectList"></param>
        /// <returns></returns>
        public static ListDkHouseInfo FromObjectList(List<object> objectList)
        {
            // An empty input gives an empty list; null entries are kept.
            ListDkHouseInfo typedList = new ListDkHouseInfo();

            foreach (var entry in objectList)
            {
                typedList.Add((DkHouseInfo)entry);
            }

            return typedList;
        }

        /// <summary>
        /// Adds an object list to the current list.
        /// </summary>
        /// <param name="objectList"></param>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var entry in objectList)
            {
                this.Add((DkHouseInfo)entry);
            }
        }

        /// <summary>
        /// Converts the typed list to an object array.
        /// </summary>
        /// <param name="typeList"></param>
        /// <returns></returns>
        public static object[] ToObjectArray(List<DkHouseInfo> typeList)
        {
            object[] objArray = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                var item = typeList[i];
                objArray[i] = (object)item;
            }

            return objArray;
        }

        /// <summary>
        /// Converts the current typed list to an object array.
        /// </summary>
        /// <returns></returns>
        public object[] ToObjectArray()
        {
            return ListDkHouseInfo.ToObjectArray(this);
        }

        #endregion
    }
}
