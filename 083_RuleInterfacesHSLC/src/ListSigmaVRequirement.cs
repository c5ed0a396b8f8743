/*
 * Keeps SigmaVRequirement entries in a typed list that converts to and from object lists and
 * arrays. FromObjectList and AddObjectList cast each element, AddLocked adds one entry under a
 * lock, and ToObjectArray copies the references out in order.
 */
using System.Collections.Generic;
namespace RuleInterfaces.HSLC {
  public class ListSigmaVRequirement  : List<SigmaVRequirement>  {
    private object _addLock = new object();

    /// <summary>
    /// The lock covers only AddLocked calls; Add and AddObjectList bypass it.
    /// </summary>
    public void AddLocked(object objEntry) {
      lock (_addLock) {
        base.Add((SigmaVRequirement)objEntry);
      }
    }
    public  static ListSigmaVRequirement FromObjectList(List<object> objectList)
    {
      ListSigmaVRequirement rs = new ListSigmaVRequirement();
      foreach (object o in objectList)
        {
        rs.Add((SigmaVRequirement)o);
      }

      return rs;
    }

    public void AddObjectList(List<object> objectList) {

      foreach (object o in objectList) {
        base.Add((SigmaVRequirement)o);
      }
    }

    public static object[] ToObjectArray(List<SigmaVRequirement> typeList) {
      var list = new object[typeList.Count];

      for (int i = 0; i < typeList.Count; i++) {
        var item = typeList[i];
        list[i] = item;
      }


      return list;
    }

    public object[] ToObjectArray() {
      return ToObjectArray(this);

    }

  }
}
