using System.Collections.Generic; 
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// High strength hull girder section modulus as required by 1.5.1.3 
	/// </summary>
	public class ListHGSectModReq : List<HGSectModReq>
	{
		object _addLock = new object();


		/// <summary>
		/// Only calls that go through AddLocked are serialized. Plain Add or the other adders take
		/// no lock and must not run while another thread is adding.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				// A non-null entry of any other type throws InvalidCastException, and a null entry
				// is stored as null.
				this.Add((HGSectModReq)objEntry);
			}
		}

		/// <summary>
		/// Converts a List<object> to a typed list.
		/// </summary>
		/// <param name="objectList">The list to convert</param>
		/// <returns>Typed list  identical to the parameter'</returns>
		public static ListHGSectModReq FromObjectList(List<object> objectList)
		{
			ListHGSectModReq list = new ListHGSectModReq();
			foreach (object entry in objectList)
			{
				list.Add((HGSectModReq)entry);
			}
			return list;
		}

		/// <summary>
		/// Entries are appended after the existing ones and are not deduplicated. A bad cast leaves
		/// the earlier entries already added.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (object entry in objectList)
			{
				this.Add((HGSectModReq)entry);
			}
		}

		/// <summary>
		/// Converts a list to an array of objects
		/// </summary>
		/// <param name="typeList">The list to convert</param>
		/// <returns>A list as an array of objects</returns>
		public static object[] ToObjectArray(List<HGSectModReq> typeList)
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
