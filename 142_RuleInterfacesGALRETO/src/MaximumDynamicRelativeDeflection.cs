using System;
using System.ComponentModel;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.HullModel;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// Maximum dynamic relative deflection factor for each load condition.
	///
	/// Last change of this description: 26-Apr-2013
	/// </summary>
	[DataClass("Maximum Dynamic Relative Deflection Factor", "Maximum Dynamic Relative Deflection Factor", DataItemEnum.ScriptResult)]
	[Serializable]
	public partial class MaximumDynamicRelativeDeflection
	{
		/// <summary>
		/// As in PressureData, DefaultValue does not initialise anything. Strings start as null and
		/// numbers start at 0.
		/// </summary>
		[PropertyInfo("x", "x")]
		[DefaultValue(0)]
		public double XPos
		{
			get { return _XPos; }
			set { _XPos = value; }
		}
		private double _XPos;

		[PropertyInfo("Side of the Transverse Bulkhead", "Side of the Transverse Bulkhead")]
		[DefaultValue("")]
		public string SideOfTheTransverseBulkhead
		{
			get { return _SideOfTheTransverseBulkhead; }
			set { _SideOfTheTransverseBulkhead = value; }
		}
		private string _SideOfTheTransverseBulkhead;

		[PropertyInfo("Load Condition", "Load Condition")]
		[DefaultValue("")]
		public string LoadCondition
		{
			get { return _LoadCondition; }
			set { _LoadCondition = value; }
		}
		private string _LoadCondition;

		[PropertyInfo("Load Case", "Load Case")]
		[ReadOnly(true)]
		[DefaultValue("")]
		public string LoadCase
		{
			get { return _LoadCase; }
			set { _LoadCase = value; }
		}
		private string _LoadCase;

		/// <summary>
		/// "Despign" is spelled this way in the display text. Changing the display text may affect
		/// anything that matches on it. The member name is IsDesignWithStringers.
		/// </summary>
		[PropertyInfo("Despign with Stringers", "Despign with stringers")]
		[DefaultValue(false)]
		public bool IsDesignWithStringers
		{
			get { return _IsDesignWithStringers; }
			set { _IsDesignWithStringers = value; }
		}
		private bool _IsDesignWithStringers;

		[PropertyInfo("S", "S")]
		[DefaultValue(0)]
		public double S
		{
			get { return _S; }
			set { _S = value; }
		}
		private double _S;

		[PropertyInfo("l", "l")]
		[DefaultValue(0)]
		public double l
		{
			get { return _l; }
			set { _l = value; }
		}
		private double _l;

		/// <summary>
		/// ReadOnly(true) only affects property grids. The setter is still public.
		/// </summary>
		[PropertyInfo("Ia", "Ia")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double Ia
		{
			get { return _Ia; }
			set { _Ia = value; }
		}
		private double _Ia;

		[PropertyInfo("Ib", "Ib")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double Ib
		{
			get { return _Ib; }
			set { _Ib = value; }
		}
		private double _Ib;

		/// <summary>
		/// Ns is an int. Nothing here bounds it, so 0 and negative values are stored as given.
		/// </summary>
		[PropertyInfo("Ns", "Ns")]
		[DefaultValue(0)]
		public int Ns
		{
			get { return _Ns; }
			set { _Ns = value; }
		}
		private int _Ns;

		/// <summary>
		/// x_PW, y_PW and z_PW are stored beside PW_ikj, and x_Pld, y_Pld and z_Pld beside Pld_ikj.
		/// Keep each coordinate triple together with its value.
		/// </summary>
		[PropertyInfo("x_PW", "x PW")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double x_PW
		{
			get { return _x_PW; }
			set { _x_PW = value; }
		}
		private double _x_PW;

		[PropertyInfo("y_PW", "y PW")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double y_PW
		{
			get { return _y_PW; }
			set { _y_PW = value; }
		}
		private double _y_PW;

		[PropertyInfo("z_PW", "z PW")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double z_PW
		{
			get { return _z_PW; }
			set { _z_PW = value; }
		}
		private double _z_PW;

		[PropertyInfo("PW_ikj", "P W ikj")]
		[DefaultValue(0)]
		public double PW_ikj
		{
			get { return _PW_ikj; }
			set { _PW_ikj = value; }
		}
		private double _PW_ikj;

		[PropertyInfo("Compartment", "Compartment")]
		[ReadOnly(true)]
		[DefaultValue("")]
		public string Compartment
		{
			get { return _Compartment; }
			set { _Compartment = value; }
		}
		private string _Compartment;

		[PropertyInfo("Compartment Load", "Compartment Load")]
		[ReadOnly(true)]
		[DefaultValue("")]
		public string CompartmentLoad
		{
			get { return _CompartmentLoad; }
			set { _CompartmentLoad = value; }
		}
		private string _CompartmentLoad;

		[PropertyInfo("x_Pld", "x Pld")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double x_Pld
		{
			get { return _x_Pld; }
			set { _x_Pld = value; }
		}
		private double _x_Pld;

		[PropertyInfo("y_Pld", "y Pld")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double y_Pld
		{
			get { return _y_Pld; }
			set { _y_Pld = value; }
		}
		private double _y_Pld;

		[PropertyInfo("z_Pld", "z Pld")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double z_Pld
		{
			get { return _z_Pld; }
			set { _z_Pld = value; }
		}
		private double _z_Pld;

		[PropertyInfo("Pld_ikj", "P ld ikj")]
		[DefaultValue(0)]
		public double Pld_ikj
		{
			get { return _Pld_ikj; }
			set { _Pld_ikj = value; }
		}
		private double _Pld_ikj;

		/// <summary>
		/// The display name has spaces, unlike the member name delta_m_ikj. A lookup by display
		/// name must use "delta m ikj".
		/// </summary>
		[PropertyInfo("delta m ikj", "delta m ikj")]
		[DefaultValue(0)]
		public double delta_m_ikj
		{
			get { return _delta_m_ikj; }
			set { _delta_m_ikj = value; }
		}
		private double _delta_m_ikj;

		/// <summary> Returns true of this dataitem is a metadata object. </summary>
		public bool IsMetaDataClass()
		{
			// This always returns false as the shown code stands, because _isMetaDataClass is only
			// ever initialised.
			return _isMetaDataClass;
		}

		/// <summary>
		/// Returns comment about data items used by the result object.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		private string _metaDataReference = "";
		private bool _isMetaDataClass = false;
	}


	/// <summary>A datatype holding multiple results of class MaximumDynamicRelativeDeflection as a list. </summary>
	/// <remarks>Generated by MetaGenerator.</remarks>
	public partial class ListMaximumDynamicRelativeDeflection : List<MaximumDynamicRelativeDeflection>
	{
		/// <summary> Add an entry to the list in a thread safe manner.
		/// </summary>
		/// <param name="objEntry">Entry to add.</param>
		public void AddLocked(object objEntry)
		{
			// The lock covers only AddLocked. Other mutations of this list are not synchronised
			// with it.
			lock (_addLock)
			{
				// A wrong-typed entry throws InvalidCastException. A null entry is added as null.
				Add((MaximumDynamicRelativeDeflection) objEntry);
			}
		}

		/// <summary>Create a list of this type from a list of generic objects. </summary>
		/// <param name="objectList">The list of objects.</param>
		/// <returns>The new list of this type.</returns>
		/// <remarks>This is needed when accessing the casted values in a rule script.</remarks>
		public static ListMaximumDynamicRelativeDeflection FromObjectList(List<object> objectList)
		{
			// A null argument throws in the foreach. A bad element throws and the new list is
			// abandoned.
			ListMaximumDynamicRelativeDeflection typeList = new ListMaximumDynamicRelativeDeflection();
			foreach(object elem in objectList)
			{
				typeList.Add((MaximumDynamicRelativeDeflection) elem);
			}
			return typeList;
		}

		/// <summary>Append the list with a list of generic objects. </summary>
		/// <param name="objectList">The list of objects.</param>
		/// <remarks>This is needed when accessing the casted values in a rule script.</remarks>
		public void AddObjectList(List<object> objectList)
		{
			// This is unlocked and not atomic. A cast failure leaves the elements before it
			// appended.
			foreach(object elem in objectList)
			{
				Add((MaximumDynamicRelativeDeflection) elem);
			}
		}

		/// <summary>Create an array of generic objects from a list of this custom type.</summary>
		/// <param name="typeList">The object list.</param>
		/// <returns>The object array.</returns>
		/// <remarks>This method is used when assigning list of this type to a generic element of the result holder.</remarks>
		public static object[] ToObjectArray(List<MaximumDynamicRelativeDeflection> typeList)
		{
			// Element references are shared with the list, not copied.
			object[] objList = new object[typeList.Count];
			for(int i=0; i<typeList.Count; i++)
			{
				MaximumDynamicRelativeDeflection elem = typeList[i];
				objList[i] = (object) elem;
			}
			return objList;
		}

		/// <summary>Create an array of generic objects from this list.</summary>
		/// <returns>The object array.</returns>
		/// <remarks>This method is used when assigning do default methods. The result holder elements are typed. </remarks>
		public object[] ToObjectArray()
		{
			return ToObjectArray((List<MaximumDynamicRelativeDeflection>) this);
		}

		/// <summary>
		/// There is one lock per list instance.
		/// </summary>
		private object _addLock = new Object();
	}

}
