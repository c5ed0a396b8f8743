/*
 * Holds per-section shear results: a section XPos, shear-centre Y and Z coordinates, and
 * AccumulatedFy and AccumulatedFz. None of these properties are annotated. ListShearFlowResults
 * converts between typed and untyped collections by casting each element.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
	[Serializable]
	public class ShearFlowResults
	{
		/// <summary>
		/// Differs from the row-class reference. Nothing here changes it.
		/// </summary>
		private String _metaDataReference="";

		private Double _XPos;
		private Double _ShearCentreY;
		private Double _ShearCentreZ;
		private Double _AccumulatedFy;
		private Double _AccumulatedFz;
		
		/// <summary>
		/// Never assigned after initialization, so IsMetaDataClass is always false.
		/// </summary>
		private bool _isMetaDataClass=false;

		public Double XPos { get => _XPos;
			set { _XPos = value;} }
		public Double ShearCentreY { get => _ShearCentreY;
			set { _ShearCentreY = value;} }
		public Double ShearCentreZ { get => _ShearCentreZ;
			set { _ShearCentreZ = value;} }
		public Double AccumulatedFy { get => _AccumulatedFy;
			set { _AccumulatedFy = value;} }
		public Double AccumulatedFz { get => _AccumulatedFz;
			set { _AccumulatedFz = value;} }
		
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		public String GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	public class ListShearFlowResults : List<ShearFlowResults>
	{
		private object _addLock = new object();
		/// <summary>
		/// The lock guards only AddLocked callers. Add and AddObjectList bypass it.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((ShearFlowResults)objEntry);
			}
		}
		/// <summary>
		/// A failing cast propagates, and the partly built list is discarded.
		/// </summary>
		public static ListShearFlowResults FromObjectList(List<object> objectList)
		{
			var list = new ListShearFlowResults();
			foreach (var objEntry in objectList)
			{
				list.Add((ShearFlowResults)objEntry);
			}
			return list;
		}
		public void AddObjectList(List<object> objectList)
		{
			foreach (var objEntry in objectList)
			{
				this.Add((ShearFlowResults)objEntry);
			}
		}
		/// <summary>
		/// Returns the same references in order. An empty list gives an empty array.
		/// </summary>
		public static object[] ToObjectArray(List<ShearFlowResults> typeList)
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
