namespace RuleInterfaces.RU_NAV;

public class ListIBucklingStiffener : System.Collections.Generic.List<IBucklingStiffener>
{
    /// <summary>
    /// Per-list lock; other lists of stiffeners never contend on it.
    /// </summary>
    private object _addLock = new object();

    /// <summary>
    /// Guards only concurrent AddLocked calls; reading or plain Add at the same time is not
    /// covered. A wrong type throws InvalidCastException.
    /// </summary>
    public void AddLocked(object objEntry)
    {
        lock (this._addLock)
        {
            this.Add((IBucklingStiffener)objEntry);
        }
    }

    /// <summary>
    /// Create object list from generic list of objects.
    /// </summary>
    public static ListIBucklingStiffener FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListIBucklingStiffener result = new ListIBucklingStiffener();
        // A null list throws; any entry of another type aborts the copy.
        foreach (object obj in objectList)
        {
            result.Add((IBucklingStiffener)obj);
        }
        return result;
    }

    /// <summary>
    /// Add generic objects entry from object list.
    /// </summary>
    public void AddObjectList(System.Collections.Generic.List<object> objectList)
    {
        // Entries already appended stay if a later cast fails.
        foreach (object obj in objectList)
        {
            this.Add((IBucklingStiffener)obj);
        }
    }

    /// <summary>
    /// Convert typed ObjectList to generic object list.
    /// </summary>
    public static object[] ToObjectArray(System.Collections.Generic.List<IBucklingStiffener> typeList)
    {
        // Same length, order and references as the list; the objects are not copied.
        object[] output = new object[typeList.Count];
        for(int idx = 0; idx < typeList.Count; idx++)
        {
            object objEntry = typeList[idx];
            output[idx] = objEntry;
        }
        return output;
    }

    /// <summary>
    /// Convert typed ObjectList to generic object list.
    /// </summary>
    public object[] ToObjectArray()
    {
        return ListIBucklingStiffener.ToObjectArray(this);
    }
}
