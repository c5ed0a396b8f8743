/*
 * Stores one design load set as a flat record. It holds a Name and LoadType string, p_tot with
 * p_position, Draught, the point x_0/y_0/z_0, a_x/a_y/a_z, the integer PressurePlotSide, and
 * p_min, p_tank and p_sea. Setters keep values exactly as given, with no range checks.
 * ListDesignLoadSet wraps a typed list with cast-based conversions to and from untyped objects.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
	[Serializable]
	public class DesignLoadSet
	{
		/// <summary>
		/// This reference differs from the one the cross-section row classes use.
		/// GetMetaDataReference returns it unchanged.
		/// </summary>
		private String _metaDataReference="";

		private String _Name;
		private Double _p_tot;
		private Double _p_position;
		private Double _Draught;
		private Double _x_0;
		private Double _y_0;
		private Double _z_0;
		private Double _a_x;
		private Double _a_y;
		private Double _a_z;
		private String _LoadType;
		/// <summary>
		/// The only integer field. The setter accepts any Int32, including negative values.
		/// </summary>
		private Int32 _PressurePlotSide;
		private Double _p_min;
		private Double _p_tank;
		private Double _p_sea;
		
		/// <summary>
		/// Never assigned after initialization, so IsMetaDataClass is always false.
		/// </summary>
		private bool _isMetaDataClass=false;

		public string Name { get => _Name;
			set { _Name = value;} }
		public Double p_tot { get => _p_tot;
			set { _p_tot = value;} }
		public Double p_position { get => _p_position;
			set { _p_position = value;} }
		public Double Draught { get => _Draught;
			set { _Draught = value;} }
		public Double x_0 { get => _x_0;
			set { _x_0 = value;} }
		public Double y_0 { get => _y_0;
			set { _y_0 = value;} }
		public Double z_0 { get => _z_0;
			set { _z_0 = value;} }
		public Double a_x { get => _a_x;
			set { _a_x = value;} }
		public Double a_y { get => _a_y;
			set { _a_y = value;} }
		public Double a_z { get => _a_z;
			set { _a_z = value;} }
		public string LoadType { get => _LoadType;
			set { _LoadType = value;} }
		public Int32 PressurePlotSide { get => _PressurePlotSide;
			set { _PressurePlotSide = value;} }
		public Double p_min { get => _p_min;
			set { _p_min = value;} }
		public Double p_tank { get => _p_tank;
			set { _p_tank = value;} }
		public Double p_sea { get => _p_sea;
			set { _p_sea = value;} }
		
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		public String GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	public class ListDesignLoadSet : List<DesignLoadSet>
	{
		private object _addLock = new object();
		/// <summary>
		/// The lock covers only AddLocked callers. A non-DesignLoadSet argument throws
		/// InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((DesignLoadSet)objEntry);
			}
		}
		/// <summary>
		/// Preserves input order. A failing cast propagates and leaves the caller with no list.
		/// </summary>
		public static ListDesignLoadSet FromObjectList(List<object> objectList)
		{
			var list = new ListDesignLoadSet();
			foreach (var objEntry in objectList)
			{
				list.Add((DesignLoadSet)objEntry);
			}
			return list;
		}
		/// <summary>
		/// Entries appended before a failing element are kept.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (var objEntry in objectList)
			{
				this.Add((DesignLoadSet)objEntry);
			}
		}
		/// <summary>
		/// Copies references in order into a new array. Zero records give a zero-length array.
		/// </summary>
		public static object[] ToObjectArray(List<DesignLoadSet> typeList)
		{
			var list = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				var itemValue = typeList[i];
				list[i] = itemValue;
			}
			return list;
		}
		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
