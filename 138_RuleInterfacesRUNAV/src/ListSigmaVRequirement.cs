namespace RuleInterfaces.RU_NAV;

public class ListSigmaVRequirement : System.Collections.Generic.List<SigmaVRequirement>
{
    /// <summary>
    /// Instance-wide lock object, so AddLocked calls on different lists never block one another.
    /// </summary>
    private object _addLock = new object();

    /// <summary>
    /// Only this method takes the lock; Add, AddObjectList and enumeration on other threads stay
    /// unguarded. A wrong entry type throws InvalidCastException.
    /// </summary>
    public void AddLocked(object objEntry)
    {
        lock (this._addLock)
        {
            this.Add((SigmaVRequirement)objEntry);
        }
    }

    /// <summary>
    /// Create object list from generic list of objects.
    /// </summary>
    public static ListSigmaVRequirement FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        ListSigmaVRequirement result = new ListSigmaVRequirement();
        // A null objectList throws. A cast failure part way leaves result unreturned, so callers
        // get no partial list.
        foreach (object obj in objectList)
        {
            result.Add((SigmaVRequirement)obj);
        }
        return result;
    }

    /// <summary>
    /// Add generic objects entry from object list.
    /// </summary>
    public void AddObjectList(System.Collections.Generic.List<object> objectList)
    {
        // Entries are appended in order; a failing cast leaves the earlier ones already added.
        foreach (object obj in objectList)
        {
            this.Add((SigmaVRequirement)obj);
        }
    }

    /// <summary>
    /// Convert typed ObjectList to generic object list.
    /// </summary>
    public static object[] ToObjectArray(System.Collections.Generic.List<SigmaVRequirement> typeList)
    {
        // The array has the same length and order as the list; entries are the same references,
        // not copies.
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
        return ListSigmaVRequirement.ToObjectArray(this);
    }
}
