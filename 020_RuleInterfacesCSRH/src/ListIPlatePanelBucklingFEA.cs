using System.Collections.Generic;
namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Class ListIPlatePanelBucklingFEA.
    /// </summary>
    public class ListIPlatePanelBucklingFEA : List<IPlatePanelBucklingFEA>
    {
        /// <summary>
        /// Lock private to this list; only AddLocked callers are serialised by it.
        /// </summary>
        private readonly object _addLock = new object();

        /// <summary>
        /// Adds the locked.
        /// </summary>
        /// <param name="objEntry">The object entry.</param>
        public void AddLocked(object objEntry)
        {
            lock (_addLock)
            {
                // Other Add paths are not locked; a wrong type throws InvalidCastException and
                // null is added as null.
                this.Add((IPlatePanelBucklingFEA)objEntry);
            }
        }
        /// <summary>
        /// Froms the object list.
        /// </summary>
        /// <param name="objectList">The object list.</param>
        /// <returns>ListIPlatePanelBucklingFEA.</returns>
        public static ListIPlatePanelBucklingFEA FromObjectList(List<object> objectList)
        {
            var list = new ListIPlatePanelBucklingFEA();
            foreach (object entry in objectList)
            {
                // A failing cast throws and no list is returned; an empty input gives an empty
                // list.
                list.Add((IPlatePanelBucklingFEA)entry);
            }
            return list;
        }

        /// <summary>
        /// Adds the object list.
        /// </summary>
        /// <param name="objectList">The object list.</param>
        public void AddObjectList(List<object> objectList)
        {
            foreach (object entry in objectList)
            {
                // Not locked; entries before a failing cast stay added.
                this.Add((IPlatePanelBucklingFEA)entry);
            }
        }
        /// <summary>
        /// To the object array.
        /// </summary>
        /// <param name="typeList">The type list.</param>
        /// <returns>System.Object[].</returns>
        public static object[] ToObjectArray(List<IPlatePanelBucklingFEA> typeList)
        {
            // Copies references only, so changes made through the array's elements show up in the
            // list's objects.
            object[] objList = new object[typeList.Count];
            for (int i = 0; i < typeList.Count; i++)
            {
                IPlatePanelBucklingFEA entry = typeList[i];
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
            return ToObjectArray(this);
        }
    }
}
