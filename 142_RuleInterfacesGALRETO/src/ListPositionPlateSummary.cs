#pragma warning disable 1591

namespace RuleInterfaces.GALRETO
{
   

    
    /// <summary>
    /// List of PositionPlateSummary
    /// </summary>
    
    public  class ListPositionPlateSummary:System.Collections.Generic.List<PositionPlateSummary>
    {
        object _addLock = new object();
          
        /// <summary>
        /// Add PositionPlateSummary locked
        /// </summary>
        /// <param name="objEntry">Object entry</param>
        public  void AddLocked(object objEntry)
        {
            // Only AddLocked takes this lock; Add, AddObjectList and reads from the base List are
            // not guarded, so calls mixed with those are not made thread-safe.
            lock(_addLock)
            {
                // The cast throws InvalidCastException for any other type; a null entry passes the
                // cast and is stored as null.
                Add((PositionPlateSummary)objEntry);
            }
        }   
           
        /// <summary>
        /// Create new List of PositionPlateSummary with contents from List of object
        /// </summary>
        /// <param name="objectList">List object</param>
        
        public static ListPositionPlateSummary FromObjectList(System.Collections.Generic.List<object> objectList)
        {
            ListPositionPlateSummary retval = new ListPositionPlateSummary();
            foreach(object obj in objectList)
            {
                // One entry of the wrong type throws partway through, and the partly filled list
                // is then lost to the caller.
                retval.Add((PositionPlateSummary)obj);
            }
            return retval;            
        }
        
        /// <summary>
        /// Add contents from List of object to List of PositionPlateSummary
        /// </summary>
        /// <param name="objectList">List object</param>
        
        public void AddObjectList(System.Collections.Generic.List<object> objectList)
        {
            foreach(object obj in objectList)
            {
                // Entries before a failing cast stay added, so a failure can leave this list
                // partly extended.
                Add((PositionPlateSummary)obj);
            }
        }

        /// <summary>
        /// Create array of PositionPlateSummary from List of PositionPlateSummary
        /// </summary>
        /// <param name="typeList">List of type</param>
        public static object[] ToObjectArray(System.Collections.Generic.List<PositionPlateSummary> typeList)
        {
            // An empty list gives an empty array, not null.
            object[] retval = new object[typeList.Count];
            for(int i=0; i< typeList.Count; i++)
            {
                object obj = typeList[i];
                retval[i] = obj;
            }
            return retval;            
        }
                
        /// <summary>
        /// Create Object array from content of List of PositionPlateSummary
        /// </summary>
        public object[] ToObjectArray()
        {
            return ToObjectArray(this);
        }
    }
}
