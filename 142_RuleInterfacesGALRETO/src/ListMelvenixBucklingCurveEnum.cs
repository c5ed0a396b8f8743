/*
 * Typed list of MelvenixBucklingCurveEnum values whose only helper, FromObjectList, casts each
 * object in order into a new list and throws on any element of another type.
 */
#pragma warning disable
using System;
using System.Collections.Generic;

namespace RuleInterfaces.GALRETO
{
  public class ListMelvenixBucklingCurveEnum : List<MelvenixBucklingCurveEnum>
  {
    public static ListMelvenixBucklingCurveEnum FromObjectList(List<Object> objectList)
    {
      ListMelvenixBucklingCurveEnum returnList = new ListMelvenixBucklingCurveEnum();

      foreach (Object obj in objectList)
      {
        returnList.Add((MelvenixBucklingCurveEnum)obj);
      }

      return returnList;
    }
  }
}
