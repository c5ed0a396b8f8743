/*
 * Builds a typed EnumPartialSaftyFactors list by casting each object in order; an item that fails
 * the cast throws, and no list is returned.
 */
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{
   public class ListEnumPartialSaftyFactors : List<EnumPartialSaftyFactors>
   {	


      public static ListEnumPartialSaftyFactors FromObjectList(List<object> objectList)
      {
         ListEnumPartialSaftyFactors typeList=new ListEnumPartialSaftyFactors();
	 foreach (object typeItem in objectList)
	 {
	    typeList.Add((EnumPartialSaftyFactors)typeItem);
         }
         return (typeList);
      }
   } // class
} // namespace
