/*
 * Wraps a list of PositionStiffenerSummary entries and converts it to and from untyped object
 * collections. Incoming objects are cast one at a time, so a wrong element throws
 * InvalidCastException partway through.
 */
using System.Collections.Generic;
namespace RuleInterfaces.HSLC
{
	public class ListPositionStiffenerSummary : List<PositionStiffenerSummary>
	{
		private object _addLock = new object();
		public void AddLocked( object objEntry )
		{
			// Only AddLocked calls take this lock, so plain Add and AddObjectList calls are not
			// serialized against them.
			lock ( _addLock )
			{
				this.Add( (PositionStiffenerSummary) objEntry );
			}
		}
		public static ListPositionStiffenerSummary FromObjectList( List<object> objectList )
		{
			ListPositionStiffenerSummary list = new ListPositionStiffenerSummary();
			foreach ( object obj in objectList )
			{
				list.Add( (PositionStiffenerSummary) obj );
			}
			return list;
		}
		/// <summary>
		/// A bad cast here leaves the entries before it already added.
		/// </summary>
		public void AddObjectList( List<object> objectList )
		{
			foreach ( object obj in objectList )
			{
				this.Add( (PositionStiffenerSummary) obj );
			}
		}
		public static object[] ToObjectArray( List<PositionStiffenerSummary> typeList )
		{
			// The array is sized to Count, so an empty list yields an empty array.
			object[] array = new object[ typeList.Count ];
			for (int ix = 0; ix < typeList.Count; ix++ )
			{
				object entry = typeList[ix];
				array[ ix ] = entry;
			}
			return array;
		}
		public object[] ToObjectArray()
		{
			return ListPositionStiffenerSummary.ToObjectArray( this );
		}
	}
}
