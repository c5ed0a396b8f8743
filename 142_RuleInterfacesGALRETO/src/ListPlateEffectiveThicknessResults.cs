namespace RuleInterfaces.GALRETO
{
    using System.Collections.Generic;


    /// <summary>
    /// List class for PlateEffectiveThicknessResults entries.
    /// </summary>
    public class ListPlateEffectiveThicknessResults : List<PlateEffectiveThicknessResults>
    {
        // Used for locking the list update.
        private object _addLock = new object();

        /// <summary>
        /// Adding entry to the list with locking mechanism.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            // The lock guards only AddLocked against other AddLocked calls. Inherited List<T>
            // members do not take it.
            lock (this._addLock)
            {
                Add((PlateEffectiveThicknessResults)objEntry);
            }
        }

        /// <summary>
        /// Instantiating the list with a list of PlateEffectiveThicknessResults.
        /// </summary>
        public static ListPlateEffectiveThicknessResults FromObjectList(List<object> objectList)
        {
            ListPlateEffectiveThicknessResults newList = new ListPlateEffectiveThicknessResults();
            // A null objectList throws NullReferenceException. A non-matching item throws
            // InvalidCastException, and no list is returned.
            foreach (object item in objectList)
                newList.Add((PlateEffectiveThicknessResults)item);

            return newList;
        }

        /// <summary>
        /// Add contents of object array.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            // This is not synchronised with AddLocked. Items added before a failed cast are kept.
            foreach (object item in objectList)
                Add((PlateEffectiveThicknessResults)item);
        }

        /// <summary>
        /// Get list as object array.
        /// </summary>
        public static object[] ToObjectArray(List<PlateEffectiveThicknessResults> typeList)
        {
            // An empty list gives an empty array. The elements are shared references, not copies.
            object[] array = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                PlateEffectiveThicknessResults element = typeList[i];
                array[i] = element;
            }

            return array;
        }

        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }

    }
}
