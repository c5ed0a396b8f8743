/*
 * Holds one SideTransverse record as a serializable bag of independent get/set properties over
 * private backing fields, with no checks in any setter. The values fall into an upper set with
 * suffix _u and a lower set with suffix _l, which share no storage. ListSideTransverse extends
 * List<SideTransverse> with casting helpers that move entries between untyped object collections
 * and the typed list, plus an add method serialized by a per-list lock.
 */
namespace RuleInterfaces.CSRH
{
	using System;
	using System.Collections.Generic;

	[Serializable]
	public class SideTransverse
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

		/// <summary>
		/// An int that starts at 0; no code here ties it to any count of entries elsewhere.
		/// </summary>
		private int _NoSideStringers = 0;
		public int NoSideStringers
		{
			get { return _NoSideStringers; }
			set { _NoSideStringers = value; }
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

		/// <summary>
		/// The _u properties down to Ct_pr_u and the _l properties after them are separate fields,
		/// so writing one set never changes the other.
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


		private string _DSLS_Pu;
		public string DSLS_Pu
		{
			get { return _DSLS_Pu; }
			set { _DSLS_Pu = value; }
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

		private double _Cu = 0.0;
		public double Cu
		{
			get { return _Cu; }
			set { _Cu = value; }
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

		private string _DSLS_Pl;
		public string DSLS_Pl
		{
			get { return _DSLS_Pl; }
			set { _DSLS_Pl = value; }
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

		private double _Cl = 0.0;
		public double Cl
		{
			get { return _Cl; }
			set { _Cl = value; }
		}

		private double _Ct_pr_l = 0.0;
		public double Ct_pr_l
		{
			get { return _Ct_pr_l; }
			set { _Ct_pr_l = value; }
		}

		/// <summary>
		/// Never assigned in this class, so the flag stays at the bool default of false.
		/// </summary>
		bool _isMetaDataClass;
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
	/// Stores SideTransverse references in the base list without copying them.
	/// </summary>
	public class ListSideTransverse: List<SideTransverse>
	{
		/// <summary>
		/// The cast happens under the lock; a wrong-typed argument throws and leaves the list
		/// unchanged, while a null argument is stored as a null entry.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((SideTransverse) objEntry);
			}
		}

		static public ListSideTransverse FromObjectList(List<object> objectList)
		{
			ListSideTransverse result = new ListSideTransverse();
			foreach(object obj in objectList)
			{
				result.Add(((SideTransverse) obj));
			}
			return result;
		}

		/// <summary>
		/// Keeps the existing entries and appends in input order; a failed cast stops the loop with
		/// the earlier elements already added.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach(object obj in objectList)
			{
				this.Add(((SideTransverse) obj));
			}
		}

		/// <summary>
		/// Returns an array of the same length and order that shares its element instances with the
		/// list.
		/// </summary>
		static public object[] ToObjectArray(List<SideTransverse> typeList)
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
			return ListSideTransverse.ToObjectArray(this);
		}

		private object _addLock = new object();
	}
}
