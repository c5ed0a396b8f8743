using System.Collections.Generic;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Typed list that also accepts untyped objects; every entry point casts to
    /// PlateEffectiveThicknessResults and throws InvalidCastException for any other non-null type.
    /// </summary>
    public class ListPlateEffectiveThicknessResults : System.Collections.Generic.List<PlateEffectiveThicknessResults>
    {
        #region Thread-safe methods
        private object _addLock = new object();

        /// <summary>
        /// Adds an object to the list in a thread-safe manner.
        /// </summary>
        /// <param name="objEntry"></param>
        public void AddLocked(object objEntry)
        {
            // The lock object is per instance, so adds to two different lists never block each
            // other.
            lock (_addLock)
            {
                this.Add((PlateEffectiveThicknessResults)objEntry);
            }
        }

        /// <summary>
        /// Casts an object list to a custom list.
        /// </summary>
        /// <param name="objectList"></param>
        /// <returns></returns>
        public static ListPlateEffectiveThicknessResults FromObjectList(List<object> objectList)
        {
            // An empty input list gives an empty typed list; a null entry passes the cast and is
            // stored as null.
            ListPlateEffectiveThicknessResults typedList = new ListPlateEffectiveThicknessResults();

            foreach (var entry in objectList)
            {
                typedList.Add((PlateEffectiveThicknessResults)entry);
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
                this.Add((PlateEffectiveThicknessResults)entry);
            }
        }

        /// <summary>
        /// Converts the typed list to an object array.
        /// </summary>
        /// <param name="typeList"></param>
        /// <returns></returns>
        public static object[] ToObjectArray(List<PlateEffectiveThicknessResults> typeList)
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
            return ListPlateEffectiveThicknessResults.ToObjectArray(this);
        }

        #endregion
    }
}
