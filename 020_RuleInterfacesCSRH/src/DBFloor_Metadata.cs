/*
 * Holds one DBFloor record as a serializable set of independent get/set properties over private
 * backing fields. No setter checks its input and no property is derived from another, so a reader
 * always gets exactly the last value assigned. ListDBFloor extends List<DBFloor> with helpers that
 * move entries between untyped object collections and the typed list. Entries are cast to DBFloor
 * on the way in and widened to object on the way out, and one add method is guarded by a lock held
 * per list.
 */
namespace RuleInterfaces.CSRH
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Runtime serialization writes every instance field, the private ones and the two metadata
	/// fields at the end included, so the type of each field, PSMtype among them, must also be
	/// serializable for it to succeed.
	/// </summary>
	[Serializable]
	public class DBFloor
	{
		/// <summary>
		/// Has no initializer, so it holds the default value of PSMtype until something assigns it.
		/// </summary>
		private PSMtype _thisType;
		public PSMtype thisType
		{
			get { return _thisType; }
			set { _thisType = value; }
		}

		/// <summary>
		/// Every numeric field here starts at zero, so a property that was never filled reads as 0
		/// and cannot be told apart from a real zero.
		/// </summary>
		private double _Xm = 0.0;
		public double Xm
		{
			get { return _Xm; }
			set { _Xm = value; }
		}

		/// <summary>
		/// String fields have no initializer and read null until set, unlike the numeric ones.
		/// </summary>
		private string _Frame;
		public string Frame
		{
			get { return _Frame; }
			set { _Frame = value; }
		}

		private string _Comp1Name;
		public string Comp1Name
		{
			get { return _Comp1Name; }
			set { _Comp1Name = value; }
		}

		private string _C_OID1;
		public string C_OID1
		{
			get { return _C_OID1; }
			set { _C_OID1 = value; }
		}

		private int _Comp1Pos = 0;
		public int Comp1Pos
		{
			get { return _Comp1Pos; }
			set { _Comp1Pos = value; }
		}

		private string _Comp2Name;
		public string Comp2Name
		{
			get { return _Comp2Name; }
			set { _Comp2Name = value; }
		}

		private string _C_OID2;
		public string C_OID2
		{
			get { return _C_OID2; }
			set { _C_OID2 = value; }
		}

		private int _Comp2Pos = 0;
		public int Comp2Pos
		{
			get { return _Comp2Pos; }
			set { _Comp2Pos = value; }
		}

		private double _Spacing = 0.0;
		public double Spacing
		{
			get { return _Spacing; }
			set { _Spacing = value; }
		}

		private double _l_shr = 0.0;
		public double l_shr
		{
			get { return _l_shr; }
			set { _l_shr = value; }
		}

		private double _R_EH = 0.0;
		public double R_EH
		{
			get { return _R_EH; }
			set { _R_EH = value; }
		}

		private int _CrossSectionType = 0;
		public int CrossSectionType
		{
			get { return _CrossSectionType; }
			set { _CrossSectionType = value; }
		}

		private double _Ym = 0.0;
		public double Ym
		{
			get { return _Ym; }
			set { _Ym = value; }
		}

		private double _Pdes = 0.0;
		public double Pdes
		{
			get { return _Pdes; }
			set { _Pdes = value; }
		}

		private double _Ashr1 = 0.0;
		public double Ashr1
		{
			get { return _Ashr1; }
			set { _Ashr1 = value; }
		}

		private double _Ashr2 = 0.0;
		public double Ashr2
		{
			get { return _Ashr2; }
			set { _Ashr2 = value; }
		}

		private double _Ashr_mid = 0.0;
		public double Ashr_mid
		{
			get { return _Ashr_mid; }
			set { _Ashr_mid = value; }
		}

		private double _Q1 = 0.0;
		public double Q1
		{
			get { return _Q1; }
			set { _Q1 = value; }
		}		

		private double _Q2 = 0.0;
		public double Q2
		{
			get { return _Q2; }
			set { _Q2 = value; }
		}

		private double _Q_mid = 0.0;
		public double Q_mid
		{
			get { return _Q_mid; }
			set { _Q_mid = value; }
		}

		private double _f_shr1 = 0.0;
		public double f_shr1
		{
			get { return _f_shr1; }
			set { _f_shr1 = value; }
		}

		private double _f_shr2 = 0.0;
		public double f_shr2
		{
			get { return _f_shr2; }
			set { _f_shr2 = value; }
		}

		private double _y1 = 0.0;
		public double y1
		{
			get { return _y1; }
			set { _y1 = value; }
		}

		private double _y2 = 0.0;
		public double y2
		{
			get { return _y2; }
			set { _y2 = value; }
		}

		private double _Ct_pr = 0.0;
		public double Ct_pr
		{
			get { return _Ct_pr; }
			set { _Ct_pr = value; }
		}

		private string _DSLS;
		public string DSLS
		{
			get { return _DSLS; }
			set { _DSLS = value; }
		}

		private double _CG_Q = 0.0;
		public double CG_Q
		{
			get { return _CG_Q; }
			set { _CG_Q = value; }
		}

		private double _CG_Ashr = 0.0;
		public double CG_Ashr
		{
			get { return _CG_Ashr; }
			set { _CG_Ashr = value; }
		}

		private double _SG_Q = 0.0;
		public double SG_Q
		{
			get { return _SG_Q; }
			set { _SG_Q = value; }
		}

		private double _SG_Ashr = 0.0;
		public double SG_Ashr
		{
			get { return _SG_Ashr; }
			set { _SG_Ashr = value; }
		}

		private int _CSecIdNo = 0;
		public int CSecIdNo
		{
			get { return _CSecIdNo; }
			set { _CSecIdNo = value; }
		}

		private double _yShear = 0.0;
		public double yShear
		{
			get { return _yShear; }
			set { _yShear = value; }
		}

		/// <summary>
		/// Nothing in this class assigns the flag, so a new instance reports false, the default for
		/// a bool field.
		/// </summary>
		bool _isMetaDataClass;
		/// <summary>
		/// Starts as an empty string, so a new instance returns a non-null reference from
		/// GetMetaDataReference.
		/// </summary>
		private string _metaDataReference = "";

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	/// <summary>
	/// Adds no storage of its own beyond the lock object; all entries live in the base
	/// List&lt;DBFloor&gt;.
	/// </summary>
	public class ListDBFloor: List<DBFloor>
	{
		/// <summary>
		/// The cast runs inside the lock: an entry of another type throws InvalidCastException and
		/// nothing is added, while null passes the cast and is stored as a null entry.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((DBFloor) objEntry);
			}
		}

		/// <summary>
		/// Builds a fresh list in source order; an empty input gives an empty list, and a
		/// wrong-typed element throws, discarding the partly built result.
		/// </summary>
		static public ListDBFloor FromObjectList(List<object> objectList)
		{
			ListDBFloor result = new ListDBFloor();
			foreach(object obj in objectList)
			{
				result.Add(((DBFloor) obj));
			}
			return result;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach(object obj in objectList)
			{
				this.Add(((DBFloor) obj));
			}
		}

		/// <summary>
		/// Copies references only, so both the array and the list point to the same DBFloor
		/// instances.
		/// </summary>
		static public object[] ToObjectArray(List<DBFloor> typeList)
		{
			object[] result = new object[typeList.Count];

			for (int i = 0; i < typeList.Count; ++i)
			{
				object entry = typeList[i];
				result[i] = entry;
			}
			return result;
		}

		public object[] ToObjectArray()
		{
			return ListDBFloor.ToObjectArray(this);
		}

		private object _addLock = new object();
	}
}
