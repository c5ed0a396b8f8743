using System.Collections.Generic;
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Class ListPositionTrvBhdConnectionStrengthSummary.
    /// </summary>
    public class ListPositionTrvBhdConnectionStrengthSummary : List<PositionTrvBhdConnectionStrengthSummary>
    {
        /// <summary>
        /// Private lock object owned by this list, so only AddLocked calls synchronise with each
        /// other.
        /// </summary>
        private readonly object _addLock = new object();

        /// <summary>
        /// Adds the locked.
        /// </summary>
        /// <param name="objEntry">The object entry.</param>
        public void AddLocked(object objEntry)
        {
            // Only AddLocked takes the lock; Add, AddObjectList and any read run unlocked, so
            // concurrent use is protected only when every writer goes through AddLocked.
            lock (_addLock)
            {
                // The cast throws InvalidCastException for an entry of another type; a null entry
                // casts and is added as null.
                this.Add((PositionTrvBhdConnectionStrengthSummary)objEntry);
            }
        }
        /// <summary>
        /// Froms the object list.
        /// </summary>
        /// <param name="objectList">The object list.</param>
        /// <returns>ListPositionTrvBhdConnectionStrengthSummary.</returns>
        public static ListPositionTrvBhdConnectionStrengthSummary FromObjectList(List<object> objectList)
        {
            // A cast that fails partway throws and the partly filled list is discarded; an empty
            // input gives an empty list.
            var list = new ListPositionTrvBhdConnectionStrengthSummary();
            foreach (object entry in objectList)
            {
                list.Add((PositionTrvBhdConnectionStrengthSummary)entry);
            }
            return list;
        }

        /// <summary>
        /// Adds the object list.
        /// </summary>
        /// <param name="objectList">The object list.</param>
        public void AddObjectList(List<object> objectList)
        {
            // Not locked, and a failing cast leaves the entries before it already added to this
            // list.
            foreach (object entry in objectList)
            {
                this.Add((PositionTrvBhdConnectionStrengthSummary)entry);
            }
        }
        /// <summary>
        /// To the object array.
        /// </summary>
        /// <param name="typeList">The type list.</param>
        /// <returns>System.Object[].</returns>
        public static object[] ToObjectArray(List<PositionTrvBhdConnectionStrengthSummary> typeList)
        {
            // Array length equals Count, so an empty list gives an empty array; the loop copies
            // references, not copies of the rows.
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                PositionTrvBhdConnectionStrengthSummary entry = typeList[i];
                objList[i] = entry;
            }
            return objList;
        }
        /// <summary>
        /// To the object array.
        /// </summary>
        /// <returns>System.Object[].</returns>
        public object[] ToObjectArray()
        {
            // Passes this list itself, which works because the class derives from List of the same
            // element type.
            return ToObjectArray(this);
        }
    }
}
