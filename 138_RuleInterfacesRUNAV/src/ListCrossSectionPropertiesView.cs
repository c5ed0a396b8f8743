/*
 * Converts untyped object lists into this typed list of CrossSectionPropertiesView by casting item
 * by item, converts the list back into an object array, and offers a lock-guarded single add.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{
   public class ListCrossSectionPropertiesView : List<CrossSectionPropertiesView>
   {	

      object _addLock = new Object(); 
      public void AddLocked(object objEntry)
      {
         lock (_addLock)
         {
            this.Add((CrossSectionPropertiesView)objEntry);
         }
      }

      public static ListCrossSectionPropertiesView FromObjectList(List<object> objectList)
      {
         ListCrossSectionPropertiesView typeList=new ListCrossSectionPropertiesView();
	 foreach (object typeItem in objectList)
	 {
	    typeList.Add((CrossSectionPropertiesView)typeItem);
         }
         return (typeList);
      }
      /// <summary>
      /// When a cast throws, the items before the bad one stay added, so the list can end up partly
      /// filled; null items are cast and added as null.
      /// </summary>
      public void AddObjectList(List<object> objectList)
      {
	 foreach (object typeItem in objectList)
	 {
	    this.Add((CrossSectionPropertiesView)typeItem);
         }
      }
      public static object[] ToObjectArray(List<CrossSectionPropertiesView> typeList)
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
