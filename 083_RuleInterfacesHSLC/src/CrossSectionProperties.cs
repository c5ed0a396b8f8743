/*
 * Holds one row of cross-section figures for an XPos: area, centroid, inertias, section moduli,
 * z/y distances, weights and total area, all as plain settable properties. No setter checks or
 * derives anything, so callers must supply consistent values. ListCrossSectionProperties wraps a
 * typed list and bridges it to untyped object lists and arrays by casting each entry.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
	[Serializable]
	public class CrossSectionProperties
	{
		/// <summary>
		/// Fixed reference string. Nothing in the class reassigns it, so GetMetaDataReference
		/// always returns this initializer.
		/// </summary>
		private String _metaDataReference="RowMetaData";

		private Double _XPos;
		private String _SubtractCutOuts;
		private String _EfficiencyType;
		private Double _Area;
		private Double _Ycg;
		private Double _Zcg;
		private Double _Ih;
		private Double _Iv;
		private Double _Ihv;
		private Double _Zbott;
		private Double _Zdeck;
		private Double _Ztop;
		private Double _Zside;
		private Double _StatMomAboveNA;
		private Double _IoverS;
		private Double _z_bottom;
		private Double _z_deck;
		private Double _z_top;
		private Double _y_side;
		private Double _WeightPerMeter;
		private Double _WeightTransverse;
		private Double _TotalArea;
		
		/// <summary>
		/// This field is private and is never assigned after initialization, so IsMetaDataClass
		/// always returns false for this type.
		/// </summary>
		private bool _isMetaDataClass=false;

		public Double XPos { get => _XPos;
			set { _XPos = value;} }
		public string SubtractCutOuts { get => _SubtractCutOuts;
			set { _SubtractCutOuts = value;} }
		public string EfficiencyType { get => _EfficiencyType;
			set { _EfficiencyType = value;} }
		public Double Area { get => _Area;
			set { _Area = value;} }
		public Double Ycg { get => _Ycg;
			set { _Ycg = value;} }
		public Double Zcg { get => _Zcg;
			set { _Zcg = value;} }
		public Double Ih { get => _Ih;
			set { _Ih = value;} }
		public Double Iv { get => _Iv;
			set { _Iv = value;} }
		public Double Ihv { get => _Ihv;
			set { _Ihv = value;} }
		public Double Zbott { get => _Zbott;
			set { _Zbott = value;} }
		public Double Zdeck { get => _Zdeck;
			set { _Zdeck = value;} }
		public Double Ztop { get => _Ztop;
			set { _Ztop = value;} }
		public Double Zside { get => _Zside;
			set { _Zside = value;} }
		public Double StatMomAboveNA { get => _StatMomAboveNA;
			set { _StatMomAboveNA = value;} }
		public Double IoverS { get => _IoverS;
			set { _IoverS = value;} }
		public Double z_bottom { get => _z_bottom;
			set { _z_bottom = value;} }
		public Double z_deck { get => _z_deck;
			set { _z_deck = value;} }
		public Double z_top { get => _z_top;
			set { _z_top = value;} }
		public Double y_side { get => _y_side;
			set { _y_side = value;} }
		public Double WeightPerMeter { get => _WeightPerMeter;
			set { _WeightPerMeter = value;} }
		public Double WeightTransverse { get => _WeightTransverse;
			set { _WeightTransverse = value;} }
		public Double TotalArea { get => _TotalArea;
			set { _TotalArea = value;} }
		
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		public String GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	/// <summary>
	/// Because it derives from List&lt;CrossSectionProperties&gt;, every List member works on it
	/// directly, and the instance ToObjectArray can pass itself to the static overload.
	/// </summary>
	public class ListCrossSectionProperties : List<CrossSectionProperties>
	{
		private object _addLock = new object();
		/// <summary>
		/// The lock only orders AddLocked calls against each other on the same instance, because
		/// Add and AddObjectList do not take it. A non-CrossSectionProperties argument throws
		/// InvalidCastException, while null passes the reference cast and is stored.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((CrossSectionProperties)objEntry);
			}
		}
		/// <summary>
		/// Builds a new list in input order. If any entry fails the cast, the exception propagates
		/// and the partly filled list is dropped.
		/// </summary>
		public static ListCrossSectionProperties FromObjectList(List<object> objectList)
		{
			var list = new ListCrossSectionProperties();
			foreach (var objEntry in objectList)
			{
				list.Add((CrossSectionProperties)objEntry);
			}
			return list;
		}
		/// <summary>
		/// Appends entries in order to this instance. Entries before a failing cast stay in the
		/// list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (var objEntry in objectList)
			{
				this.Add((CrossSectionProperties)objEntry);
			}
		}
		/// <summary>
		/// Copies references, not objects, into a new array of equal length. Three rows give a
		/// three-slot array in the same order, and an empty list gives an empty array.
		/// </summary>
		public static object[] ToObjectArray(List<CrossSectionProperties> typeList)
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
