/*
 * Annotated twin of CrossSectionProperties. It carries that class's first eleven quantities under
 * the same names and order, from XPos to Zdeck. Each property is tagged with attributes from the
 * imported MetaData namespace: caption, parameter type, column type, decimals, target column,
 * visibility and description. Every attribute argument, including the numeric settings, is written
 * as a string. ListCrossSectionPropertiesView gives the same cast-based bridging to object lists
 * and arrays, and the same locked add, as the other list wrappers.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
	[Serializable]
	public class CrossSectionPropertiesView
	{
		/// <summary>
		/// Same fixed reference as the unannotated class. Nothing here changes it.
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
		
		/// <summary>
		/// This field is never assigned after initialization, so IsMetaDataClass always reports
		/// false.
		/// </summary>
		private bool _isMetaDataClass=false;

		/// <summary>
		/// Units appear only in caption and description text: mm here, and cm2, m, m4 and m3
		/// further down. The stored double carries no unit, and nothing in this class converts
		/// between them.
		/// </summary>
		[Name("X Pos [mm]")]
		[ParameterType("System.Double")]
		[ColumnType("4")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("X Position")]
		public Double XPos { get => _XPos;
			set { _XPos = value;} }
		/// <summary>
		/// Unlike the other properties in this class, this one has no ColumnVisible attribute.
		/// </summary>
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Name("CutOuts")]
		[Description("Subtract Cut Outs?")]
		public string SubtractCutOuts { get => _SubtractCutOuts;
			set { _SubtractCutOuts = value;} }
		[Name("Eff. Type")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Description("Efficiency type: bending/shear")]
		public string EfficiencyType { get => _EfficiencyType;
			set { _EfficiencyType = value;} }
		/// <summary>
		/// Area is labelled in cm2, while the inertias are in m4 and the section moduli in m3.
		/// Combining these values therefore needs an explicit unit conversion.
		/// </summary>
		[Name("Area [cm2]")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[Description("Area [cm2]")]
		[ParameterType("System.double")]
		[ColumnVisible("0")]
		public Double Area { get => _Area;
			set { _Area = value;} }
		[Name("Ycg [m]")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[Description("Horizontal cog [m]")]
		[ParameterType("System.double")]
		[ColumnVisible("0")]
		public Double Ycg { get => _Ycg;
			set { _Ycg = value;} }
		[Name("Zcg [m]")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[Description("Vertical cog above B.L. [m]")]
		[ParameterType("System.double")]
		[ColumnVisible("0")]
		public Double Zcg { get => _Zcg;
			set { _Zcg = value;} }
		[Name("Ih [m4]")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[Description("Moment of inertia about the horizontal neutral axis [m4]")]
		[ParameterType("System.double")]
		[ColumnVisible("0")]
		public Double Ih { get => _Ih;
			set { _Ih = value;} }
		[Name("Iv [m4]")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[Description("Moment of inertia about the vertical neutral axis [m4]")]
		[ParameterType("System.double")]
		[ColumnVisible("0")]
		public Double Iv { get => _Iv;
			set { _Iv = value;} }
		[Name("Ihv [m4]")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[Description("Product moment of inertia [m4]")]
		[ParameterType("System.double")]
		[ColumnVisible("0")]
		public Double Ihv { get => _Ihv;
			set { _Ihv = value;} }
		/// <summary>
		/// The caption here has no space before the unit bracket, unlike Zdeck's caption. Any text
		/// comparison against captions has to match this exact string.
		/// </summary>
		[Name("Zbott[m3]")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[Description("Section modulus at bottom [m3]")]
		[ParameterType("System.double")]
		[ColumnVisible("0")]
		public Double Zbott { get => _Zbott;
			set { _Zbott = value;} }
		[Name("Zdeck [m3]")]
		[ColumnType("0")]
		[NumberOfDecimals("3")]
		[TargetColumn("-1")]
		[Description("Section modulus at deck [m3]")]
		[ParameterType("System.double")]
		[ColumnVisible("0")]
		public Double Zdeck { get => _Zdeck;
			set { _Zdeck = value;} }
		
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
	/// Typed list of view rows. Because it derives from List&lt;CrossSectionPropertiesView&gt;, it
	/// can be passed wherever that list type is expected.
	/// </summary>
	public class ListCrossSectionPropertiesView : List<CrossSectionPropertiesView>
	{
		private object _addLock = new object();
		/// <summary>
		/// Only calls made through this method are serialized on _addLock. A wrong element type
		/// throws InvalidCastException.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((CrossSectionPropertiesView)objEntry);
			}
		}
		/// <summary>
		/// A null objectList throws in the foreach. A bad element aborts the call, and the new list
		/// is discarded.
		/// </summary>
		public static ListCrossSectionPropertiesView FromObjectList(List<object> objectList)
		{
			var list = new ListCrossSectionPropertiesView();
			foreach (var objEntry in objectList)
			{
				list.Add((CrossSectionPropertiesView)objEntry);
			}
			return list;
		}
		/// <summary>
		/// Elements added before a failing cast remain in this list.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach (var objEntry in objectList)
			{
				this.Add((CrossSectionPropertiesView)objEntry);
			}
		}
		/// <summary>
		/// Fills a same-length object array with the same references in order. An empty list yields
		/// an empty array.
		/// </summary>
		public static object[] ToObjectArray(List<CrossSectionPropertiesView> typeList)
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
