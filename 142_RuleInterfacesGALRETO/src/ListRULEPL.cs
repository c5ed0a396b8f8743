/*
 * A list of RULEPL entries that casts plain objects into it and copies itself out to an object
 * array, with one add method guarded by a lock.
 */
using System.Collections.Generic;

using CSIS = GALDALOR.Nauticus.Hull.CsisModel;
using ULS = GALDALOR.Nauticus.Hull.GlobalULSComponent;
using NVR = GALDALOR.ShipRules.RuleServiceLibrary;

namespace RuleInterfaces.GALRETO {
 public class ListRULEPL : List<RULEPL> {
  public void AddLocked(object objEntry) {
   // Only AddLocked calls take this per-instance lock; plain Add and AddObjectList do not.
   lock(_addLock) {
    Add((RULEPL)objEntry);
   }
  }
  public static ListRULEPL FromObjectList(List<object> objectList) {
   ListRULEPL typeList = new ListRULEPL();
   // Each element is cast, so a non-RULEPL entry throws partway through.
   foreach(object obj in objectList) {
    typeList.Add((RULEPL)obj);
   }
   return typeList;
  }
  public void AddObjectList(List<object> objectList) {
   foreach(object obj in objectList) {
    Add((RULEPL)obj);
   }
  }
  public static object[] ToObjectArray(List<RULEPL> typeList) {
   object[] objArray = new object[typeList.Count];
   for(int i=0; i< typeList.Count; i++) {
    RULEPL o = typeList[i];
    objArray[i] = o;
   }
   return objArray;
  }
  public object[] ToObjectArray() {
   return ToObjectArray(this);
  }
  private object _addLock = new object();
 }
}
