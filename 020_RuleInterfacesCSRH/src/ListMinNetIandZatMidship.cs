using System.Collections.Generic; 
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// MELVENIX Rules for Classification of Ships
	/// 1.5.1.3 High strength hull girder bending moment
	/// </summary>
	public class ListMinNetIandZatMidship : List<MinNetIandZatMidship>
	{
		object _addLock = new object();


		/// <summary>
		/// Adds are serialized only with other AddLocked calls on this instance, because the lock
		/// object belongs to each list.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				// A wrong type throws InvalidCastException inside the lock, and the lock is
				// released when the exception leaves.
				this.Add((MinNetIandZatMidship)objEntry);
			}
		}

		/// <summary>
		/// Converts a List<object> to a typed list.
		/// </summary>
		/// <param name="objectList">The list to convert</param>
		/// <returns>Typed list  identical to the parameter'</returns>
		public static ListMinNetIandZatMidship FromObjectList(List<object> objectList)
		{
			ListMinNetIandZatMidship list = new ListMinNetIandZatMidship();
			foreach (object entry in objectList)
			{
				list.Add((MinNetIandZatMidship)entry);
			}
			return list;
		}

		/// <summary>
		/// This appends without taking _addLock, so it must not overlap with AddLocked on the same
		/// list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object entry in objectList)
			{
				this.Add((MinNetIandZatMidship)entry);
			}
		}

		/// <summary>
		/// Converts a list to an array of objects
		/// </summary>
		/// <param name="typeList">The list to convert</param>
		/// <returns>A list as an array of objects</returns>
		public static object[] ToObjectArray(List<MinNetIandZatMidship> typeList)
		{
			object[] array = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; ++i)
			{
				object entry = typeList[i];
				array[i] = (object)entry;
			}
			return array;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}


	}  // End of class
} // End of namespace
