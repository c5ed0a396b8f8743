/*
 * A List of DeckResult rows that converts between untyped object lists or arrays and typed rows,
 * plus one locked add for concurrent producers.
 */
namespace RuleInterfaces.GALRETO
{
    using System.Collections.Generic;
    public class ListDeckResult : List<DeckResult>
    {
        private object _addLock = new object();
        /// <summary>
        /// _addLock serializes AddLocked calls only against each other; Add, AddObjectList and
        /// reads take no lock. A non-DeckResult entry throws InvalidCastException, while null is
        /// added as a null row.
        /// </summary>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                this.Add((DeckResult)objEntry);
            }
        }
        public static ListDeckResult FromObjectList(List<object> objectList)
        {
            var lNew = new ListDeckResult();
            foreach (var o in objectList)
                lNew.Add((DeckResult)o);
            return lNew;
        }
        /// <summary>
        /// If a cast fails partway through, the rows added before it stay in the list.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var o in objectList)
                this.Add((DeckResult)o);
        }
        public static object[] ToObjectArray(List<DeckResult> typeList)
        {
            object[] arrayRows = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                DeckResult r = typeList[i];

                arrayRows[i] = r;
            }
            return arrayRows;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
