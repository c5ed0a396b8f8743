using System;
using System.ComponentModel;
using System.Collections.Generic;
using GALDALOR.Nauticus.Hull.HullModel;

namespace RuleInterfaces.GALRETO
{
	/// <summary>
	/// This dataitem contains information of the static relative deflection factor for each load condition.
	///
	/// Last change of this description: 26-Apr-2013
	/// </summary>
	[DataClass("Maximum Static Relative Deflection", "Maximum Static Relative Deflection", DataItemEnum.ScriptResult)]
	[Serializable]
	public partial class MaximumStaticRelativeDeflection
	{
		/// <summary>
		/// DefaultValue does not set fields, so strings are null and numbers are 0 on a new
		/// instance.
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

		/// <summary>
		/// This member has no DefaultValue, unlike the one in MaximumDynamicRelativeDeflection. It
		/// still starts false, because that is the default for bool.
		/// </summary>
		[PropertyInfo("Despign with Stringers", "Despign with stringers")]
		[ReadOnly(true)]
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

		/// <summary>
		/// Here l is ReadOnly while Ia and Ib are editable. This is the reverse of
		/// MaximumDynamicRelativeDeflection, so the two classes do not share editability rules.
		/// </summary>
		[PropertyInfo("l", "l")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double l
		{
			get { return _l; }
			set { _l = value; }
		}
		private double _l;

		[PropertyInfo("Ia", "Ia")]
		[DefaultValue(0)]
		public double Ia
		{
			get { return _Ia; }
			set { _Ia = value; }
		}
		private double _Ia;

		[PropertyInfo("Ib", "Ib")]
		[DefaultValue(0)]
		public double Ib
		{
			get { return _Ib; }
			set { _Ib = value; }
		}
		private double _Ib;

		[PropertyInfo("Ns", "Ns")]
		[DefaultValue(0)]
		public int Ns
		{
			get { return _Ns; }
			set { _Ns = value; }
		}
		private int _Ns;

		/// <summary>
		/// Ke and Kd start at 0.0. Nothing in this class checks them.
		/// </summary>
		[PropertyInfo("Ke", "Ke")]
		[DefaultValue(0)]
		public double Ke
		{
			get { return _Ke; }
			set { _Ke = value; }
		}
		private double _Ke;

		[PropertyInfo("Kd", "Kd")]
		[DefaultValue(0)]
		public double Kd
		{
			get { return _Kd; }
			set { _Kd = value; }
		}
		private double _Kd;

		/// <summary>
		/// z_PS goes with PS_j, and z_Pls goes with Pls_j. Only a z coordinate is kept for each
		/// value, not a full triple.
		/// </summary>
		[PropertyInfo("z_PS", "z PS")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double z_PS
		{
			get { return _z_PS; }
			set { _z_PS = value; }
		}
		private double _z_PS;

		[PropertyInfo("PS_j", "P S j")]
		[DefaultValue(0)]
		public double PS_j
		{
			get { return _PS_j; }
			set { _PS_j = value; }
		}
		private double _PS_j;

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

		[PropertyInfo("z_Pls", "z Pls")]
		[ReadOnly(true)]
		[DefaultValue(0)]
		public double z_Pls
		{
			get { return _z_Pls; }
			set { _z_Pls = value; }
		}
		private double _z_Pls;

		[PropertyInfo("Pls_j", "P ls j")]
		[DefaultValue(0)]
		public double Pls_j
		{
			get { return _Pls_j; }
			set { _Pls_j = value; }
		}
		private double _Pls_j;

		[PropertyInfo("delta m j", "delta m j")]
		[DefaultValue(0)]
		public double delta_m_j
		{
			get { return _delta_m_j; }
			set { _delta_m_j = value; }
		}
		private double _delta_m_j;

		/// <summary> Returns true of this dataitem is a metadata object. </summary>
		public bool IsMetaDataClass()
		{
			// This always returns false as the shown code stands.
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


	/// <summary>A datatype holding multiple results of class MaximumStaticRelativeDeflection as a list. </summary>
	/// <remarks>Generated by MetaGenerator.</remarks>
	public partial class ListMaximumStaticRelativeDeflection : List<MaximumStaticRelativeDeflection>
	{
		/// <summary> Add an entry to the list in a thread safe manner.
		/// </summary>
		/// <param name="objEntry">Entry to add.</param>
		public void AddLocked(object objEntry)
		{
			// Only callers of AddLocked are serialised with one another. Add and AddObjectList
			// bypass the lock.
			lock (_addLock)
			{
				// A wrong type throws InvalidCastException. A null entry is accepted.
				Add((MaximumStaticRelativeDeflection) objEntry);
			}
		}

		/// <summary>Create a list of this type from a list of generic objects. </summary>
		/// <param name="objectList">The list of objects.</param>
		/// <returns>The new list of this type.</returns>
		/// <remarks>This is needed when accessing the casted values in a rule script.</remarks>
		public static ListMaximumStaticRelativeDeflection FromObjectList(List<object> objectList)
		{
			// A null list throws. Any bad element aborts the whole conversion.
			ListMaximumStaticRelativeDeflection typeList = new ListMaximumStaticRelativeDeflection();
			foreach(object elem in objectList)
			{
				typeList.Add((MaximumStaticRelativeDeflection) elem);
			}
			return typeList;
		}

		/// <summary>Append the list with a list of generic objects. </summary>
		/// <param name="objectList">The list of objects.</param>
		/// <remarks>This is needed when accessing the casted values in a rule script.</remarks>
		public void AddObjectList(List<object> objectList)
		{
			// This is unlocked. A failed cast leaves earlier elements already appended.
			foreach(object elem in objectList)
			{
				Add((MaximumStaticRelativeDeflection) elem);
			}
		}

		/// <summary>Create an array of generic objects from a list of this custom type.</summary>
		/// <param name="typeList">The object list.</param>
		/// <returns>The object array.</returns>
		/// <remarks>This method is used when assigning list of this type to a generic element of the result holder.</remarks>
		public static object[] ToObjectArray(List<MaximumStaticRelativeDeflection> typeList)
		{
			// Element references are shared with the list, not copied.
			object[] objList = new object[typeList.Count];
			for(int i=0; i<typeList.Count; i++)
			{
				MaximumStaticRelativeDeflection elem = typeList[i];
				objList[i] = (object) elem;
			}
			return objList;
		}

		/// <summary>Create an array of generic objects from this list.</summary>
		/// <returns>The object array.</returns>
		/// <remarks>This method is used when assigning do default methods. The result holder elements are typed. </remarks>
		public object[] ToObjectArray()
		{
			return ToObjectArray((List<MaximumStaticRelativeDeflection>) this);
		}

		/// <summary>
		/// There is one lock per list instance.
		/// </summary>
		private object _addLock = new Object();
	}

}
