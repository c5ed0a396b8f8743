/*
 * Holds position strength-summary rows as a typed list and converts between it and untyped object
 * lists or arrays, casting each entry on the way in. AddLocked serialises concurrent single adds
 * on a private lock object, while the other adders take no lock.
 */
namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
	using System.Collections.Generic;

    public class ListPositionHGStrengthSummary : List<PositionHGStrengthSummary>
    {
    
        private object _addLock = new object();

        #region convenience methods 

        /// <summary>
        /// The cast throws InvalidCastException for an entry of another type, but lets null
        /// through, so null is added as a row.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                Add((PositionHGStrengthSummary)objEntry);
            }
        }

        public static ListPositionHGStrengthSummary FromObjectList(List<object> objectList)
        {
            ListPositionHGStrengthSummary result = new ListPositionHGStrengthSummary();
            foreach (object entry in objectList)
            {
                result.Add((PositionHGStrengthSummary)entry);
            }
            return result;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (object entry in objectList)
            {
                Add((PositionHGStrengthSummary)entry);
            }
        }
        /// <summary>
        /// Copies the entry references in index order, so an empty list gives a zero-length array.
        /// </summary>
        public static object[] ToObjectArray(List<PositionHGStrengthSummary> typeList)
        {
            object[] result = new object[typeList.Count];
            for (int index = 0; index < typeList.Count; index++)
            {
                object entry = typeList[index];
                result[index] = entry;
            }
            return result;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray((List<PositionHGStrengthSummary>)this);
        }
        #endregion
    }
}
