using System;
using System.Collections.Generic;

using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Model.MetaData;
using ItemData = GALDALOR.ShipRules.RuleServiceLibrary.ItemData<GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData>;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// The Results interface file defines a datatype that is used by both UI and RuleService. The UI receives a list of these result structures and need to know nothing about the
	/// lower workings of the design rule or indeed even which design rule is being used.
	/// </summary>
	[Serializable()]
	public class ResultsCBHD
	{
		double _DesignPressureForPlate;
		/// <summary>
		/// Bulkhead Check Bulkhead Plating - Design Pressure For Plate 
		/// </summary>
		public double DesignPressureForPlate
		{
			get { return _DesignPressureForPlate; }
			set { _DesignPressureForPlate = value; }
		}
		DesignCase _DesignCaseForMaxPlatePressure;
		/// <summary>
		/// Bulkhead Check Bulkhead Plating - Design Case For Max Plate Pressure
		/// </summary>
		public DesignCase DesignCaseForMaxPlatePressure
		{
			get { return _DesignCaseForMaxPlatePressure; }
			set { _DesignCaseForMaxPlatePressure = value; }
		}
		double _t_min_gr;
		/// <summary>
		/// 6.4.6.1 - Minimum gross thickness of bulkhead [mm]
		/// </summary>
		public double t_min_gr
		{
			get { return _t_min_gr; }
			set { _t_min_gr = value; }
		}
		double _sigma_hg_Plate;
		/// <summary>
		/// Bulkhead Check Bulkhead Plating - Sigma hg for design Case maximising plate pressure
		/// </summary>
		public double sigma_hg_Plate
		{
			get { return _sigma_hg_Plate; }
			set { _sigma_hg_Plate = value; }
		}
		double _t_c;
		/// <summary>
		/// 6.4.6.1 - Full corrosion addition for bulkhead [mm]
		/// </summary>
		public double t_c
		{
			get { return _t_c; }
			set { _t_c = value; }
		}
		double _C_CB;
		/// <summary>
		/// 6.4.6.1 - Permissible bending stress coefficient for bending in the end connections - hull bending
		/// </summary>
		public double C_CB
		{
			get { return _C_CB; }
			set { _C_CB = value; }
		}
		double _beta_CB;
		/// <summary>
		/// 6.4.6.1 - Permissible bending stress coefficient for bending in the end connections - secondary bending
		/// </summary>
		public double beta_CB
		{
			get { return _beta_CB; }
			set { _beta_CB = value; }
		}
		double _alpha_CB;
		/// <summary>
		/// 6.4.6.1 - Permissible bending stress coefficient for bending in the end connections - plate bending
		/// </summary>
		public double alpha_CB
		{
			get { return _alpha_CB; }
			set { _alpha_CB = value; }
		}
		double _t_f_net;
		/// <summary>
		/// 6.4.6.1 - Net thickness of flange [mm]
		/// </summary>
		public double t_f_net
		{
			get { return _t_f_net; }
			set { _t_f_net = value; }
		}
		double _t_f_yield_gr;
		/// <summary>
		/// 6.4.6.1 - Yield requirement gross thickness of flange [mm]
		/// </summary>
		public double t_f_yield_gr
		{
			get { return _t_f_yield_gr; }
			set { _t_f_yield_gr = value; }
		}
		double _t_w_yield_gr;
		/// <summary>
		/// 6.4.6.1 - Yield requirement gross web thickness of web  [mm]
		/// </summary>
		public double t_w_yield_gr
		{
			get { return _t_w_yield_gr; }
			set { _t_w_yield_gr = value; }
		}
		double _t_builtup_gr;
		/// <summary>
		/// 6.4.6.1 - Thickness for built-up member [mm]
		/// </summary>
		public double t_builtup_gr
		{
			get { return _t_builtup_gr; }
			set { _t_builtup_gr = value; }
		}
		/// <summary>
		/// Nested hull girder results. This may be null until it is assigned, so readers must check
		/// it.
		/// </summary>
		ResultsTanker_Pt2_Ch2_Sec3 _ResultsTanker_Pt2_Ch2_Sec3;
		/// <summary>
		/// 6.4.6.1 - Results from Pt2.  Ch2.  Sec3 - Double Side Hull Girder Strength
		/// </summary>
		public ResultsTanker_Pt2_Ch2_Sec3 ResultsTanker_Pt2_Ch2_Sec3
		{
			get { return _ResultsTanker_Pt2_Ch2_Sec3; }
			set { _ResultsTanker_Pt2_Ch2_Sec3 = value; }
		}
		bool _resultsPlateOK;
		/// <summary>
		/// 6.4.6.1 - Flag to denote if plate buckling results are ok
		/// </summary>
		public bool resultsPlateOK
		{
			get { return _resultsPlateOK; }
			set { _resultsPlateOK = value; }
		}
		bool _resultsTankerOK;
		/// <summary>
		/// 6.4.6.1 - Flag to denote if Tanker/Ore Carrier results are ok
		/// </summary>
		public bool resultsTankerOK
		{
			get { return _resultsTankerOK; }
			set { _resultsTankerOK = value; }
		}
		double _t_f_slend_gr;
		/// <summary>
		/// 6.4.6.1 - Slenderness requirement gross thickness of flange [mm]
		/// </summary>
		public double t_f_slend_gr
		{
			get { return _t_f_slend_gr; }
			set { _t_f_slend_gr = value; }
		}
		double _t_w_slend_gr;
		/// <summary>
		/// 6.4.6.1 - Slenderness gross web thickness of web  [mm]
		/// </summary>
		public double t_w_slend_gr
		{
			get { return _t_w_slend_gr; }
			set { _t_w_slend_gr = value; }
		}
		/// <summary>
		/// IsMetaDataClass is used for C++/CLI wrapping.
		/// </summary>
		/// <returns>True, if the class contains meta data attributes</returns>
		public Boolean IsMetaDataClass()
		{
			// Never set anywhere in this class, so this returns false unless the field is set by
			// other means.
			return _isMetaDataClass;
		}
		/// <summary>
		/// GetMetaDataReference is used for C++/CLI wrapping.
		/// </summary>
		/// <returns>C++/CLI wrapper type full name</returns>
		public String GetMetaDataReference()
		{
			return _metaDataReference;
		}

		bool _isMetaDataClass;
		/// <summary>
		/// Left empty, unlike the row classes whose reference is set to a metadata type, so this
		/// class has no wrapper type name.
		/// </summary>
		string _metaDataReference = "";
	}

	/// <summary>
	/// List of bulkhead check results exchanged as plain objects between the rule engine and the
	/// user interface. Only AddLocked takes a lock; every other member, including those inherited
	/// from List, is unsynchronised, so concurrent readers or writers still need their own guard.
	/// </summary>
	public class ListResultsCBHD : List<ResultsCBHD>
	{



		/// <summary>
		/// Several workers may add results at once; the lock serialises only these calls. The cast
		/// throws InvalidCastException for an entry of another type and lets null through, so a
		/// null entry ends up in the list.
		/// </summary>
		public void AddLocked(Object objEntry)
		{
			lock (_addLock)
			{
				Add((ResultsCBHD)objEntry);
			}
		}

		/// <summary>
		/// Builds a new list in the order of the input. A wrong element type throws partway
		/// through, and the partial list is discarded. A null input list throws.
		/// </summary>
		public static ListResultsCBHD FromObjectList(List<Object> objectList)
		{
			ListResultsCBHD typeList = new ListResultsCBHD();
			foreach (Object obj in objectList)
			{
				typeList.Add((ResultsCBHD)obj);
			}
			return typeList;
		}

		/// <summary>
		/// Appends to this list without locking, so it must not run alongside AddLocked. A bad
		/// element throws after the earlier elements have already been added.
		/// </summary>
		public void AddObjectList(List<Object> objectList)
		{
			foreach (Object obj in objectList)
			{
				this.Add((ResultsCBHD)obj);
			}
		}



		/// <summary>
		/// Copies the references into a new array of the same length and order; the result objects
		/// themselves are shared, not cloned. An empty list gives an empty array.
		/// </summary>
		public static Object[] ToObjectArray(List<ResultsCBHD> typeList)
		{
			Object[] objectArray = new Object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				Object item = (Object)typeList[i];
				objectArray[i] = item;
			}
			return objectArray;
		}

		/// <summary>
		/// Returns an array of the objects stored in the list
		/// </summary>
		/// <returns>Object[] of all items in the list</returns>
		public Object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}

		/// <summary>
		/// Per-instance lock object, so separate lists never block each other.
		/// </summary>
		private Object _addLock = new object();

	}
}
