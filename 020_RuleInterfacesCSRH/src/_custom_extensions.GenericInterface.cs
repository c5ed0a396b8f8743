/*
 * Defines typed list classes for four row types, each adding the same helpers: AddLocked for
 * adding from several threads, bulk add from an object list, and conversion from and to
 * List<object> and object[]. Items move between forms by cast only, so the rows are shared, not
 * copied. An element of the wrong type throws InvalidCastException at its cast. Only AddLocked
 * takes a lock; the other helpers and List<T>'s own members run unsynchronized.
 */
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
    // custom list classes for main iface

    public class ListScantlingMainFrameSummary : List<ScantlingMainFrameSummary>
    {
        /// <summary>
        /// The cast happens inside the lock; if it throws, the lock statement still releases the
        /// lock. A null entry passes the cast and is stored. The lock only orders AddLocked calls
        /// on this instance against each other, not reads or plain Add calls.
        /// </summary>
        public void AddLocked(object objEntry) { lock (_addLock) { Add((ScantlingMainFrameSummary)objEntry); } }
        /// <summary>
        /// The result keeps the input order. An empty input gives an empty list, and a null input
        /// throws in foreach. A bad element throws and discards the partial result.
        /// </summary>
        public static ListScantlingMainFrameSummary FromObjectList(List<object> objectList)
        {
            var resultList = new ListScantlingMainFrameSummary();
            foreach (var obj in objectList)
            {
                resultList.Add((ScantlingMainFrameSummary)obj);
            }
            return resultList;
        }
        /// <summary>
        /// This appends without locking. If an element fails its cast, the elements before it stay
        /// added.
        /// </summary>
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((ScantlingMainFrameSummary)obj);
            }
        }
        /// <summary>
        /// Being static and taking List&lt;T&gt;, this accepts any list of this row type. A list of
        /// 3 rows gives object[3] holding the same 3 instances.
        /// </summary>
        public static object[] ToObjectArray(List<ScantlingMainFrameSummary> typeList)
        {
            var objectList = new object[typeList.Count];
            for (var index = 0; index < typeList.Count; index++)
            {
                var tempObject = typeList[index];
                objectList[index] = tempObject;
            }
            return objectList;
        }
        public object[] ToObjectArray()
        {
            // Passing this works because the class is itself a List of the row type.
            return ToObjectArray(this);
        }
        /// <summary>
        /// Each list gets its own lock object at construction, so AddLocked calls on two different
        /// lists never block each other.
        /// </summary>
        private object _addLock = new object();
    }

}

namespace RuleInterfaces.CSRH
{
    // Wrapper list classes to allow parallel execution over the same range
    public class ListPositionCorrugatedSummary : List<PositionCorrugatedSummary>
    {
        //object targets errors and for now lock will do. 
        public void AddLocked(object objEntry) { lock (_addLock) { Add((PositionCorrugatedSummary)objEntry); } }
        public static ListPositionCorrugatedSummary FromObjectList(List<object> objectList)
        {
            var resultList = new ListPositionCorrugatedSummary();
            foreach (var obj in objectList)
            {
                resultList.Add((PositionCorrugatedSummary)obj);
            }
            return resultList;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((PositionCorrugatedSummary)obj);
            }
        }
        /// <summary>
        /// A null typeList throws NullReferenceException at Count.
        /// </summary>
        public static object[] ToObjectArray(List<PositionCorrugatedSummary> typeList)
        {
            var objectList = new object[typeList.Count];
            for (var index = 0; index < typeList.Count; index++)
            {
                var tempObject = typeList[index];
                objectList[index] = tempObject;
            }
            return objectList;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        private object _addLock = new object();
    }

    /// <summary>
    /// This has the same members as the lists above, for PositionConnectionStrengthSummary rows,
    /// with its own per-instance lock.
    /// </summary>
    public class ListPositionConnectionStrengthSummary : List<PositionConnectionStrengthSummary>
    {
        //object targets errors and for now lock will do. 
        public void AddLocked(object objEntry) { lock (_addLock) { Add((PositionConnectionStrengthSummary)objEntry); } }
        public static ListPositionConnectionStrengthSummary FromObjectList(List<object> objectList)
        {
            var resultList = new ListPositionConnectionStrengthSummary();
            foreach (var obj in objectList)
            {
                resultList.Add((PositionConnectionStrengthSummary)obj);
            }
            return resultList;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((PositionConnectionStrengthSummary)obj);
            }
        }
        public static object[] ToObjectArray(List<PositionConnectionStrengthSummary> typeList)
        {
            var objectList = new object[typeList.Count];
            for (var index = 0; index < typeList.Count; index++)
            {
                var tempObject = typeList[index];
                objectList[index] = tempObject;
            }
            return objectList;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        private object _addLock = new object();
    }

    /// <summary>
    /// This has the same members again, for PositionULSSummary rows. Casts and locking behave
    /// exactly as described for the other lists.
    /// </summary>
    public class ListPositionULSSummary : List<PositionULSSummary>
    {
        //object targets errors and for now lock will do. 
        public void AddLocked(object objEntry) { lock (_addLock) { Add((PositionULSSummary)objEntry); } }
        public static ListPositionULSSummary FromObjectList(List<object> objectList)
        {
            var resultList = new ListPositionULSSummary();
            foreach (var obj in objectList)
            {
                resultList.Add((PositionULSSummary)obj);
            }
            return resultList;
        }
        public void AddObjectList(List<object> objectList)
        {
            foreach (var obj in objectList)
            {
                Add((PositionULSSummary)obj);
            }
        }
        public static object[] ToObjectArray(List<PositionULSSummary> typeList)
        {
            var objectList = new object[typeList.Count];
            for (var index = 0; index < typeList.Count; index++)
            {
                var tempObject = typeList[index];
                objectList[index] = tempObject;
            }
            return objectList;
        }
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
        private object _addLock = new object();
    }

}
