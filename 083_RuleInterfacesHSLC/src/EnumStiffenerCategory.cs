/*
 * Defines stiffener categories and a typed list of them; FromObjectList unboxes each object-list
 * element to the enum in order, throwing on an element that cannot be unboxed.
 */
using System.Collections.Generic;

namespace RuleInterfaces.HSLC {
  public enum EnumStiffenerCategory {
    Primary,
    Secondary,
    Other,
    Longitudinal,
    Transverse,
    PSM,
    OrdinaryCalculations,
    TRANSVERSE,
    Normal
  }


  public class ListEnumStiffenerCategory : List<EnumStiffenerCategory> {
    public static ListEnumStiffenerCategory FromObjectList(List<object> objectList)
    {
      ListEnumStiffenerCategory rs = new ListEnumStiffenerCategory();
      foreach (object o in objectList)
        {
        rs.Add((EnumStiffenerCategory)o);
      }

      return rs;
    }

  }
}
