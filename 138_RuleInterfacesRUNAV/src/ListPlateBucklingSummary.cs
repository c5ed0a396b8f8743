/*
 * Typed list of PlateBucklingSummary entries that converts to and from untyped object lists and
 * arrays, casting each element on the way in and copying elements in order on the way out.
 */
namespace RuleInterfaces.RU_NAV
{
public class ListPlateBucklingSummary: System.Collections.Generic.List<RuleInterfaces.RU_NAV.PlateBucklingSummary>
{
    /// <summary>
    /// Guards only AddLocked; Add, AddObjectList and the other List operations take no lock.
    /// </summary>
    private object _addLock = new object();
    public void AddLocked(object objEntry)
    {
        lock(_addLock)
        {
            // The cast throws InvalidCastException when the entry is not a PlateBucklingSummary.
            Add((PlateBucklingSummary)objEntry);
        }
    }
    public static RuleInterfaces.RU_NAV.ListPlateBucklingSummary FromObjectList(System.Collections.Generic.List<object> objectList)
    {
        RuleInterfaces.RU_NAV.ListPlateBucklingSummary typeList = new RuleInterfaces.RU_NAV.ListPlateBucklingSummary();
        foreach (object elem in objectList)
        {
            // A failing cast throws mid-loop, so no partial list is returned.
            typeList.Add((PlateBucklingSummary)elem);
        }
        return typeList;
    }
    public void AddObjectList(System.Collections.Generic.List<object> objectList)
    {
        foreach (object elem in objectList)
        {
            // Elements cast before a failing one stay in this list.
            Add((PlateBucklingSummary)elem);
        }
    }
    public static object[] ToObjectArray(System.Collections.Generic.List<RuleInterfaces.RU_NAV.PlateBucklingSummary> typeList)
    {
        // Sized from Count so each element lands at the same index it has in typeList.
        object[] objectArr = new object[typeList.Count];
        int i = 0;
        foreach (object elem in typeList)
        {
            objectArr[i] = elem;
            i++;
        }
        return objectArr;
    }
    public object[] ToObjectArray()
    {
        return ToObjectArray(this);
    }
}
}
