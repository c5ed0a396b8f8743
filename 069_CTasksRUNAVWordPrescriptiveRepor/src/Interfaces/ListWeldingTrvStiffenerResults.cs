/*
 * A typed list of WeldingTrvStiffenerResults that converts to and from untyped object lists and
 * arrays, with one add path serialized by a private lock.
 */
using System.Collections.Generic;
namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
 public class ListWeldingTrvStiffenerResults : List<CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WeldingTrvStiffenerResults>
 {
  /// <summary>
  /// Only AddLocked takes this lock, so Add, AddObjectList and reads are not synchronized against
  /// it.
  /// </summary>
  object _addLock = new object();
  public void AddLocked(object objEntry)
  {
   lock (_addLock)
   {
    // The cast throws if the entry has another type, and then nothing is added.
    this.Add((CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WeldingTrvStiffenerResults)objEntry);
   }
  }
  
  public static ListWeldingTrvStiffenerResults FromObjectList(System.Collections.Generic.List<object> objectList)
  {
   ListWeldingTrvStiffenerResults list = new ListWeldingTrvStiffenerResults();
   
   foreach (object entry in objectList)
   {
    list.Add((CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WeldingTrvStiffenerResults)entry);
   }
   
   return list;
  }
  
  /// <summary>
  /// A failing cast partway through leaves the earlier entries already added.
  /// </summary>
  public void AddObjectList(System.Collections.Generic.List<object> objectList)
  {
   foreach (object entry in objectList)
   {
    this.Add((CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WeldingTrvStiffenerResults)entry);
   }
  }
  
  /// <summary>
  /// Copies element references in list order, so index i matches typeList[i].
  /// </summary>
  public static object[] ToObjectArray(List<CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WeldingTrvStiffenerResults> typeList)
  {
   object[] objectArray = new object[typeList.Count];
   
   for (int i = 0 ; i < typeList.Count; i++)
   {
    object entry = typeList[i];
    objectArray[i] = entry;
   }
   
   return objectArray;
  }
  
  public object[] ToObjectArray()
  {
   return ToObjectArray(this);
  }

 }
}
