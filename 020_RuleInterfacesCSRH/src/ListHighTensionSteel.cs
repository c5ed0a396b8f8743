using System.Collections.Generic; 
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Required minimum vertical extent of hull girder in way of midship area. 
	/// 1.5.1.4
	/// </summary>
	public class ListHighTensionSteel : List<HighTensionSteel>
	{
		object _addLock = new object();


		/// <summary>
		/// Adds are serialized only with other AddLocked calls on the same list. Direct Add calls
		/// skip the lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				// A non-null entry of another type throws InvalidCastException, while a null entry
				// is stored.
				this.Add((HighTensionSteel)objEntry);
			}
		}

		/// <summary>
		/// Converts a List<object> to a typed list.
		/// </summary>
		/// <param name="objectList">The list to convert</param>
		/// <returns>Typed list  identical to the parameter'</returns>
		public static ListHighTensionSteel FromObjectList(List<object> objectList)
		{
			ListHighTensionSteel list = new ListHighTensionSteel();
			foreach (object entry in objectList)
			{
				list.Add((HighTensionSteel)entry);
			}
			return list;
		}

		/// <summary>
		/// This appends to the current contents without locking and without removing duplicates.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object entry in objectList)
			{
				this.Add((HighTensionSteel)entry);
			}
		}

		/// <summary>
		/// Converts a list to an array of objects
		/// </summary>
		/// <param name="typeList">The list to convert</param>
		/// <returns>A list as an array of objects</returns>
		public static object[] ToObjectArray(List<HighTensionSteel> typeList)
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


	}  //End of class
} //End of namespace
