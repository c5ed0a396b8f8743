/*
 * A list of PositionStiffenerSummary entries with helpers that convert to and from untyped object
 * lists and arrays. It also offers one add method that serializes concurrent callers through a
 * private lock object; only that method takes the lock.
 */
namespace RuleInterfaces.RU_NAV
{
    public class ListPositionStiffenerSummary : System.Collections.Generic.List<PositionStiffenerSummary>
    {
        private object _addLock;

        public ListPositionStiffenerSummary() : base()
        {
            // Created per instance here, so AddLocked calls on different lists never block each
            // other.
            this._addLock = new object();
            return;
        }

        public void AddLocked(object objEntry)
        {
            // Plain Add and AddObjectList do not take this lock.
            lock (this._addLock)
            {
                this.Add((PositionStiffenerSummary)((PositionStiffenerSummary)objEntry));
            }
        }

        public static RuleInterfaces.RU_NAV.ListPositionStiffenerSummary FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            RuleInterfaces.RU_NAV.ListPositionStiffenerSummary listposStfSum;
            listposStfSum = new RuleInterfaces.RU_NAV.ListPositionStiffenerSummary();
            // An element of another type throws InvalidCastException, so no list is returned.
            foreach (object obj2 in objectList)
            {
                listposStfSum.Add((PositionStiffenerSummary)obj2);
            }
            return listposStfSum;
        }

        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            // Entries before a wrongly typed element stay added if its cast throws.
            foreach (object obj2 in objectList)
            {
                this.Add((PositionStiffenerSummary)obj2);
            }
        }

        public static object[] ToObjectArray(System.Collections.Generic.List<PositionStiffenerSummary> typeList)
        {
            object[] objArray;
            // Copies elements in order; an empty list gives an empty array.
            objArray = new object[typeList.Count];
            for (int num = 0; num < typeList.Count; num++)
            {
                object obj = typeList[num];
                objArray[num] = obj;
            }
            return objArray;
        }

        public object[] ToObjectArray()
        {
            // The cast to the base list type picks the static overload rather than calling this
            // method again.
            return RuleInterfaces.RU_NAV.ListPositionStiffenerSummary.ToObjectArray((System.Collections.Generic.List<PositionStiffenerSummary>)this);
        }
    }
}
