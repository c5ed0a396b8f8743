/*
 * Collects PlateSeaImpactResult rows in a typed list and converts to and from untyped object lists
 * or arrays by casting each element; AddLocked lets several threads append through one shared
 * lock.
 */
using RuleInterfaces.HSLC;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
namespace RuleInterfaces.HSLC
{
   public class ListPlateSeaImpactResult : List<PlateSeaImpactResult>
   {
      /// <summary>
      /// Only AddLocked takes this lock, so it orders AddLocked calls against each other but not
      /// against Add or AddObjectList.
      /// </summary>
      private object _addLock = new object();  

      public void AddLocked(Object objEntry)
      {
         lock(_addLock)
         {
            // An entry of another type throws InvalidCastException here; a null entry is accepted
            // and stored.
            this.Add((PlateSeaImpactResult)objEntry);
         }
      }
      
      public static ListPlateSeaImpactResult FromObjectList(List<Object> objectList)
      {
         ListPlateSeaImpactResult newListPlateSeaImpactResult = new ListPlateSeaImpactResult();
         // Keeps input order; a bad element throws partway and the partly filled list is never
         // returned.
         foreach (Object obj in objectList)     
         {
            newListPlateSeaImpactResult.Add((PlateSeaImpactResult) obj); 
         }
         return newListPlateSeaImpactResult;
      }
      
      public void AddObjectList(List<Object> objectList)
      {
         foreach (Object obj in objectList)     
         {
            this.Add((PlateSeaImpactResult) obj); 
         }
      }
      
      public static Object[] ToObjectArray(List<PlateSeaImpactResult> typeList)
      {
         // Copies references one to one, so an empty list gives an empty array.
         Object[] arr = new Object[typeList.Count];
         for(int i = 0; i < typeList.Count; i++ )
         {
            Object newEntry = (Object)  typeList[i];
            arr[i] = newEntry;
         }
         return arr;
      }
      
      public Object[] ToObjectArray()
      {
         return ToObjectArray(this);
      }
      
   }
}
