namespace RuleInterfaces.CSRH
{
using System.Collections.Generic;

public class ListPositionStiffenerSummary : List<PositionStiffenerSummary>

{

    /// <summary>
    /// Only AddLocked takes this lock; Add, AddObjectList and enumeration do not, so concurrent
    /// AddLocked calls are serialised only among themselves.
    /// </summary>
    private object _addLock = new object();
    public void AddLocked(object objEntry)
    {
        // The cast throws InvalidCastException for a non-null entry of another type; null is added
        // as a null element.
        lock(_addLock)
            this.Add((PositionStiffenerSummary) objEntry);
    }

    /// <summary>
    /// A null objectList throws on enumeration; an empty one gives an empty list.
    /// </summary>
    public static ListPositionStiffenerSummary FromObjectList(List<object> objectList)
    {
        var typeList = new ListPositionStiffenerSummary();
        foreach (object obj in objectList)
            typeList.Add((PositionStiffenerSummary) obj);
        return typeList;
    }

    /// <summary>
    /// Add to existing list 
    /// </summary>
    public void AddObjectList(List<object> objectList)
    {
        foreach (object obj in objectList)
            Add((PositionStiffenerSummary) obj);
    }

    /// <summary>
    /// Elements are copied by reference, so the array shares the same summary objects.
    /// </summary>
    public static object[] ToObjectArray(List<PositionStiffenerSummary> typeList)
    {
        // Create a new array from the List<PositionStiffenerSummary>
        object[] objArray = new object[typeList.Count];
         
        // Iterate through all of the PositionStiffenerSummary objects in the collection and
        // assign them to the array
        for(int i = 0; i < typeList.Count; i++)
        {
            object obj = typeList[i];
            objArray[i] = obj;
        }
                
        return objArray;
    }
    
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
}
}
