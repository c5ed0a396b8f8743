/*
 * Adds conversions between untyped object lists and this typed list of CrossSectionProperties,
 * casting each item in order, and an add method guarded by a per-instance lock.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{
   public class ListCrossSectionProperties : List<CrossSectionProperties>
   {	

      object _addLock = new Object(); 
      /// <summary>
      /// Only other AddLocked calls take this lock; Add, the conversions and enumeration do not. An
      /// entry of the wrong type throws InvalidCastException.
      /// </summary>
      public void AddLocked(object objEntry)
      {
         lock (_addLock)
         {
            this.Add((CrossSectionProperties)objEntry);
         }
      }

      public static ListCrossSectionProperties FromObjectList(List<object> objectList)
      {
         ListCrossSectionProperties typeList=new ListCrossSectionProperties();
	 foreach (object typeItem in objectList)
	 {
	    typeList.Add((CrossSectionProperties)typeItem);
         }
         return (typeList);
      }
      public void AddObjectList(List<object> objectList)
      {
	 foreach (object typeItem in objectList)
	 {
	    this.Add((CrossSectionProperties)typeItem);
         }
      }
      public static object[] ToObjectArray(List<CrossSectionProperties> typeList)
      {
	 // The array elements are the same record references as in the list, not copies.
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
