/*
 * Converts between untyped object collections and this typed list of ShearFlowResults in both
 * directions and adds single entries under a per-instance lock.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{
   public class ListShearFlowResults : List<ShearFlowResults>
   {	

      object _addLock = new Object(); 
      public void AddLocked(object objEntry)
      {
         lock (_addLock)
         {
            this.Add((ShearFlowResults)objEntry);
         }
      }

      /// <summary>
      /// An empty input yields an empty list, and a null input throws when enumerated; a failing
      /// cast discards the partly built list.
      /// </summary>
      public static ListShearFlowResults FromObjectList(List<object> objectList)
      {
         ListShearFlowResults typeList=new ListShearFlowResults();
	 foreach (object typeItem in objectList)
	 {
	    typeList.Add((ShearFlowResults)typeItem);
         }
         return (typeList);
      }
      public void AddObjectList(List<object> objectList)
      {
	 foreach (object typeItem in objectList)
	 {
	    this.Add((ShearFlowResults)typeItem);
         }
      }
      /// <summary>
      /// An empty list gives a zero-length array; the elements stay the same ShearFlowResults
      /// references.
      /// </summary>
      public static object[] ToObjectArray(List<ShearFlowResults> typeList)
      {
	 object[] objectArray= new object[typeList.Count];
	 for (int i=0; i < typeList.Count; i++)
	 {
	    object typeItem = typeList[i];
	    objectArray[i] = typeItem;
         }
         return(objectArray);
      }
      public object[] ToObjectArray()
      {
	 return ToObjectArray(this);
      }
   } // class
} // namespace
