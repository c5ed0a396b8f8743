/*
 * Holds one VertWebFrame record as a serializable set of plain get/set properties over private
 * backing fields, with no validation and no derived values. Upper (_u) and lower (_l) groups
 * mirror each other but are stored separately, and the two bool flags default to false.
 * ListVertWebFrame extends List<VertWebFrame> to cast untyped object lists into the typed list and
 * widen the typed list back to an object array. Order is kept in both directions, and a per-list
 * lock guards one add method.
 */
namespace RuleInterfaces.CSRH
{
	using System;
	using System.Collections.Generic;

	[Serializable]
	public class VertWebFrame
	{
		private PSMtype _thisType;
		public PSMtype thisType
		{
			get { return _thisType; }
			set { _thisType = value; }
		}

		private double _Xm = 0.0;
		public double Xm
		{
			get { return _Xm; }
			set { _Xm = value; }
		}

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

		private int _CSecIdNo = 0;
		public int CSecIdNo
		{
			get { return _CSecIdNo; }
			set { _CSecIdNo = value; }
		}

		private double _l_shr = 0.0;
		public double l_shr
		{
			get { return _l_shr; }
			set { _l_shr = value; }
		}

		private double _WebDepth = 0.0;
		public double WebDepth
		{
			get { return _WebDepth; }
			set { _WebDepth = value; }
		}

		/// <summary>
		/// The upper group from Ash_u to Ct_pr_u has its own fields; the lower group from Ash_l to
		/// Ct_pr_l repeats the same names with _l, and neither group reads the other.
		/// </summary>
		private double _Ash_u = 0.0;
		public double Ash_u
		{
			get { return _Ash_u; }
			set { _Ash_u = value; }
		}

		private double _Q_u = 0.0;
		public double Q_u
		{
			get { return _Q_u; }
			set { _Q_u = value; }
		}

		private double _Pu_u = 0.0;
		public double Pu_u
		{
			get { return _Pu_u; }
			set { _Pu_u = value; }
		}

		private double _Pl_u = 0.0;
		public double Pl_u
		{
			get { return _Pl_u; }
			set { _Pl_u = value; }
		}

		private string _DSLS_Pu;
		public string DSLS_Pu
		{
			get { return _DSLS_Pu; }
			set { _DSLS_Pu = value; }
		}


		private double _Cu_Shear = 0.0;
		public double Cu_Shear
		{
			get { return _Cu_Shear; }
			set { _Cu_Shear = value; }
		}

		private double _Ct_pr_u = 0.0;
		public double Ct_pr_u
		{
			get { return _Ct_pr_u; }
			set { _Ct_pr_u = value; }
		}

		private double _Ash_l = 0.0;
		public double Ash_l
		{
			get { return _Ash_l; }
			set { _Ash_l = value; }
		}

		private double _Q_l = 0.0;
		public double Q_l
		{
			get { return _Q_l; }
			set { _Q_l = value; }
		}

		private double _Pu_l = 0.0;
		public double Pu_l
		{
			get { return _Pu_l; }
			set { _Pu_l = value; }
		}

		private double _Pl_l = 0.0;
		public double Pl_l
		{
			get { return _Pl_l; }
			set { _Pl_l = value; }
		}

		private string _DSLS_Pl;
		public string DSLS_Pl
		{
			get { return _DSLS_Pl; }
			set { _DSLS_Pl = value; }
		}

		private double _Cl_Shear = 0.0;
		public double Cl_Shear
		{
			get { return _Cl_Shear; }
			set { _Cl_Shear = value; }
		}

		private double _Ct_pr_l = 0.0;
		public double Ct_pr_l
		{
			get { return _Ct_pr_l; }
			set { _Ct_pr_l = value; }
		}

		/// <summary>
		/// Starts false and is set only by callers; no property here consults it.
		/// </summary>
		private bool _bQonLvw = false;
		public bool bQonLvw
		{
			get { return _bQonLvw; }
			set { _bQonLvw = value; }
		}

		/// <summary>
		/// Zu, Mu, Zl and Ml are independent doubles starting at zero, so an unset value reads as
		/// 0.
		/// </summary>
		private double _Zu = 0.0;
		public double Zu
		{
			get { return _Zu; }
			set { _Zu = value; }
		}

		private double _Mu = 0.0;
		public double Mu
		{
			get { return _Mu; }
			set { _Mu = value; }
		}

		private double _Zl = 0.0;
		public double Zl
		{
			get { return _Zl; }
			set { _Zl = value; }
		}

		private double _Ml = 0.0;
		public double Ml
		{
			get { return _Ml; }
			set { _Ml = value; }
		}

		private double _Cu_Z = 0.0;
		public double Cu_Z
		{
			get { return _Cu_Z; }
			set { _Cu_Z = value; }
		}

		private double _Cl_Z = 0.0;
		public double Cl_Z
		{
			get { return _Cl_Z; }
			set { _Cl_Z = value; }
		}

		private double _Pmid = 0.0;
		public double Pmid
		{
			get { return _Pmid; }
			set { _Pmid = value; }
		}

		private string _DSLS_Pmid;
		public string DSLS_Pmid
		{
			get { return _DSLS_Pmid; }
			set { _DSLS_Pmid = value; }
		}

		/// <summary>
		/// Another caller-set flag that defaults to false.
		/// </summary>
		private bool _bZonLbdg_vw = false;
		public bool bZonLbdg_vw
		{
			get { return _bZonLbdg_vw; }
			set { _bZonLbdg_vw = value; }
		}

		private double _Zextent = 0.0;
		public double Zextent
		{
			get { return _Zextent; }
			set { _Zextent = value; }
		}

		private double _Cs_pr = 0.0;
		public double Cs_pr
		{
			get { return _Cs_pr; }
			set { _Cs_pr = value; }
		}

		bool _isMetaDataClass;
		private string _metaDataReference = "";

		/// <summary>
		/// The backing flag is never written in this class, so a new instance returns false here.
		/// </summary>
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
	/// Holds references to VertWebFrame records; adding one does not copy it.
	/// </summary>
	public class ListVertWebFrame: List<VertWebFrame>
	{
		/// <summary>
		/// Only AddLocked callers wait on this lock, so two threads using it cannot interleave
		/// their Add calls. Other members of the list do not take the lock.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((VertWebFrame) objEntry);
			}
		}

		/// <summary>
		/// Converts element by element into a new list; one element of another type throws
		/// InvalidCastException and the partly filled list is dropped.
		/// </summary>
		static public ListVertWebFrame FromObjectList(List<object> objectList)
		{
			ListVertWebFrame result = new ListVertWebFrame();
			foreach(object obj in objectList)
			{
				result.Add(((VertWebFrame) obj));
			}
			return result;
		}

		public void AddObjectList(List<object> objectList)
		{
			foreach(object obj in objectList)
			{
				this.Add(((VertWebFrame) obj));
			}
		}

		/// <summary>
		/// For a list of 4 the array has length 4, and result[3] is the same instance as
		/// typeList[3]. No element is copied or converted, because VertWebFrame is a class.
		/// </summary>
		static public object[] ToObjectArray(List<VertWebFrame> typeList)
		{
			object[] result = new object[typeList.Count];

			for (int i = 0; i < typeList.Count; ++i)
			{
				object entry = typeList[i];
				result[i] = entry;
			}
			return result;
		}

		/// <summary>
		/// Hands this list to the static overload so both produce the same array.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ListVertWebFrame.ToObjectArray(this);
		}

		/// <summary>
		/// Created once per list through a field initializer, so separate lists never share a lock.
		/// </summary>
		private object _addLock = new object();
	}
}
