/*
 * Casts untyped object lists into this typed list of StiffenerBucklingSummaryRUSHIP, either as a
 * new list or appended to this one, converts the entries back to an object array, and provides a
 * lock-guarded single add.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.RU_NAV
{
   public class ListStiffenerBucklingSummaryRUSHIP : List<StiffenerBucklingSummaryRUSHIP>
   {	

      object _addLock = new Object(); 
      /// <summary>
      /// The lock belongs to this list instance and only AddLocked takes it, so concurrent
      /// AddLocked calls are serialized, while plain Add and reads are not.
      /// </summary>
      public void AddLocked(object objEntry)
      {
         lock (_addLock)
         {
            this.Add((StiffenerBucklingSummaryRUSHIP)objEntry);
         }
      }

      public static ListStiffenerBucklingSummaryRUSHIP FromObjectList(List<object> objectList)
      {
         ListStiffenerBucklingSummaryRUSHIP typeList=new ListStiffenerBucklingSummaryRUSHIP();
	 foreach (object typeItem in objectList)
	 {
	    typeList.Add((StiffenerBucklingSummaryRUSHIP)typeItem);
         }
         return (typeList);
      }
      public void AddObjectList(List<object> objectList)
      {
	 foreach (object typeItem in objectList)
	 {
	    this.Add((StiffenerBucklingSummaryRUSHIP)typeItem);
         }
      }
      /// <summary>
      /// Accepts any List of the element type, not only this subclass; the instance overload below
      /// passes itself.
      /// </summary>
      public static object[] ToObjectArray(List<StiffenerBucklingSummaryRUSHIP> typeList)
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
