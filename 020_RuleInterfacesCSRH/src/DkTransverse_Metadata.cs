/*
 * Holds one DkTransverse record as a serializable bag of plain get/set properties over private
 * backing fields, with no validation and no derived values. Numeric fields start at zero, the bool
 * flags at false, and the strings at null until assigned. ListDkTransverse extends
 * List<DkTransverse> to convert between untyped object lists and the typed list in both
 * directions, keeping element order. One of its add methods takes a per-list lock, and the other
 * members go straight to the base list.
 */
namespace RuleInterfaces.CSRH
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// The Serializable attribute covers this class only; the list class below it carries no such
	/// attribute.
	/// </summary>
	[Serializable]
	public class DkTransverse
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

		/// <summary>
		/// The properties from here to M0 are plain storage, so setting one never recomputes or
		/// checks any other.
		/// </summary>
		private double _Ytoe = 0.0;
		public double Ytoe
		{
			get { return _Ytoe; }
			set { _Ytoe = value; }
		}

		private double _Idt = 0.0;
		public double Idt
		{
			get { return _Idt; }
			set { _Idt = value; }
		}

		private double _Ist = 0.0;
		public double Ist
		{
			get { return _Ist; }
			set { _Ist = value; }
		}

		private double _Ivw = 0.0;
		public double Ivw
		{
			get { return _Ivw; }
			set { _Ivw = value; }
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

		/// <summary>
		/// These Y/Z values are separate doubles, each starting at zero; nothing keeps a pair in
		/// step with each other.
		/// </summary>
		private double _DtY = 0.0;
		public double DtY
		{
			get { return _DtY; }
			set { _DtY = value; }
		}

		private double _DtZ = 0.0;
		public double DtZ
		{
			get { return _DtZ; }
			set { _DtZ = value; }
		}

		private double _StY = 0.0;
		public double StY
		{
			get { return _StY; }
			set { _StY = value; }
		}

		private double _StZ = 0.0;
		public double StZ
		{
			get { return _StZ; }
			set { _StZ = value; }
		}

		private double _VwY = 0.0;
		public double VwY
		{
			get { return _VwY; }
			set { _VwY = value; }
		}

		private double _VwZ = 0.0;
		public double VwZ
		{
			get { return _VwZ; }
			set { _VwZ = value; }
		}

		private double _Pdes_Z = 0.0;
		public double Pdes_Z
		{
			get { return _Pdes_Z; }
			set { _Pdes_Z = value; }
		}

		/// <summary>
		/// Each load value nearby has a string property beside it, but the two are stored
		/// independently, so updating the number leaves its string untouched.
		/// </summary>
		private string _DSLS_Z;
		public string DSLS_Z
		{
			get { return _DSLS_Z; }
			set { _DSLS_Z = value; }
		}

		private double _Pex_dt = 0.0;
		public double Pex_dt
		{
			get { return _Pex_dt; }
			set { _Pex_dt = value; }
		}

		private string _LSPex_dt;
		public string LSPex_dt
		{
			get { return _LSPex_dt; }
			set { _LSPex_dt = value; }
		}

		private double _Pin_dt = 0.0;
		public double Pin_dt
		{
			get { return _Pin_dt; }
			set { _Pin_dt = value; }
		}

		private string _LSPin_dt;
		public string LSPin_dt
		{
			get { return _LSPin_dt; }
			set { _LSPin_dt = value; }
		}

		private double _Pin_vw = 0.0;
		public double Pin_vw
		{
			get { return _Pin_vw; }
			set { _Pin_vw = value; }
		}

		private string _LSPin_vw;
		public string LSPin_vw
		{
			get { return _LSPin_vw; }
			set { _LSPin_vw = value; }
		}

		private double _Pin_st = 0.0;
		public double Pin_st
		{
			get { return _Pin_st; }
			set { _Pin_st = value; }
		}

		private string _LSPin_st;
		public string LSPin_st
		{
			get { return _LSPin_st; }
			set { _LSPin_st = value; }
		}

		private double _Ash_in = 0.0;
		public double Ash_in
		{
			get { return _Ash_in; }
			set { _Ash_in = value; }
		}

		private double _Ash_ex = 0.0;
		public double Ash_ex
		{
			get { return _Ash_ex; }
			set { _Ash_ex = value; }
		}

		private double _AshrDT = 0.0;
		public double AshrDT
		{
			get { return _AshrDT; }
			set { _AshrDT = value; }
		}

		private double _Pdes_As = 0.0;
		public double Pdes_As
		{
			get { return _Pdes_As; }
			set { _Pdes_As = value; }
		}

		private string _DSLS_As;
		public string DSLS_As
		{
			get { return _DSLS_As; }
			set { _DSLS_As = value; }
		}

		private double _Q_in = 0.0;
		public double Q_in
		{
			get { return _Q_in; }
			set { _Q_in = value; }
		}

		private double _Q_ex = 0.0;
		public double Q_ex
		{
			get { return _Q_ex; }
			set { _Q_ex = value; }
		}

		private double _WebDepth = 0.0;
		public double WebDepth
		{
			get { return _WebDepth; }
			set { _WebDepth = value; }
		}

		private double _Zin = 0.0;
		public double Zin
		{
			get { return _Zin; }
			set { _Zin = value; }
		}

		private double _Zex = 0.0;
		public double Zex
		{
			get { return _Zex; }
			set { _Zex = value; }
		}

		private double _ZDT = 0.0;
		public double ZDT
		{
			get { return _ZDT; }
			set { _ZDT = value; }
		}

		private double _M0 = 0.0;
		public double M0
		{
			get { return _M0; }
			set { _M0 = value; }
		}

		private double _Min = 0.0;
		public double Min
		{
			get { return _Min; }
			set { _Min = value; }
		}

		private double _Mex = 0.0;
		public double Mex
		{
			get { return _Mex; }
			set { _Mex = value; }
		}

		private double _Mst = 0.0;
		public double Mst
		{
			get { return _Mst; }
			set { _Mst = value; }
		}

		private double _Mvw = 0.0;
		public double Mvw
		{
			get { return _Mvw; }
			set { _Mvw = value; }
		}

		private double _Cs_pr = 0.0;
		public double Cs_pr
		{
			get { return _Cs_pr; }
			set { _Cs_pr = value; }
		}

		private double _Ct_pr = 0.0;
		public double Ct_pr
		{
			get { return _Ct_pr; }
			set { _Ct_pr = value; }
		}

		/// <summary>
		/// Both flags default to false, so a record that was never classified reads as false for
		/// each.
		/// </summary>
		private bool _isAboveUpperDeck = false;
		public bool isAboveUpperDeck
		{
			get { return _isAboveUpperDeck; }
			set { _isAboveUpperDeck = value; }
		}

		private bool _isAdjacentToTBHD = false;
		public bool isAdjacentToTBHD
		{
			get { return _isAdjacentToTBHD; }
			set { _isAdjacentToTBHD = value; }
		}

		private double _yBendingDkTrv = 0.0;
		public double yBendingDkTrv
		{
			get { return _yBendingDkTrv; }
			set { _yBendingDkTrv = value; }
		}

		private double _zBendingDkTrv = 0.0;
		public double zBendingDkTrv
		{
			get { return _zBendingDkTrv; }
			set { _zBendingDkTrv = value; }
		}

		private double _yShearDkTrv = 0.0;
		public double yShearDkTrv
		{
			get { return _yShearDkTrv; }
			set { _yShearDkTrv = value; }
		}

		private double _zShearDkTrv = 0.0;
		public double zShearDkTrv
		{
			get { return _zShearDkTrv; }
			set { _zShearDkTrv = value; }
		}

		private double _yBendingSideTrv = 0.0;
		public double yBendingSideTrv
		{
			get { return _yBendingSideTrv; }
			set { _yBendingSideTrv = value; }
		}

		private double _zBendingSideTrv = 0.0;
		public double zBendingSideTrv
		{
			get { return _zBendingSideTrv; }
			set { _zBendingSideTrv = value; }
		}

		private double _yBendingVertWeb = 0.0;
		public double yBendingVertWeb
		{
			get { return _yBendingVertWeb; }
			set { _yBendingVertWeb = value; }
		}

		private double _zBendingVertWeb = 0.0;
		public double zBendingVertWeb
		{
			get { return _zBendingVertWeb; }
			set { _zBendingVertWeb = value; }
		}


		/// <summary>
		/// No member of this class writes the flag, so IsMetaDataClass on a new instance returns
		/// false.
		/// </summary>
		bool _isMetaDataClass;
		private string _metaDataReference = "";

		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// Returns the stored reference as is, an empty string on a new instance rather than null.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}

	/// <summary>
	/// Entries are DkTransverse references; storing one here does not copy the record.
	/// </summary>
	public class ListDkTransverse: List<DkTransverse>
	{
		/// <summary>
		/// Only calls that go through AddLocked wait on _addLock, so plain Add, AddObjectList and
		/// reads on the same list are not held back by it. A non-DkTransverse argument throws
		/// InvalidCastException before Add runs.
		/// </summary>
		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((DkTransverse) objEntry);
			}
		}

		/// <summary>
		/// Casts each element in order into a new list, so an input of 3 records yields a list of 3
		/// in the same order. A null input list throws as soon as the foreach starts.
		/// </summary>
		static public ListDkTransverse FromObjectList(List<object> objectList)
		{
			ListDkTransverse result = new ListDkTransverse();
			foreach(object obj in objectList)
			{
				result.Add(((DkTransverse) obj));
			}
			return result;
		}

		/// <summary>
		/// Appends after any entries already present. If a cast fails partway, the elements before
		/// it stay added and the rest are skipped.
		/// </summary>
		public void AddObjectList(List<object> objectList)
		{
			foreach(object obj in objectList)
			{
				this.Add(((DkTransverse) obj));
			}
		}

		/// <summary>
		/// Sizes the array to typeList.Count, then copies index by index, so a list of 2 records
		/// gives an array of length 2 with result[0] being the very instance at typeList[0]. An
		/// empty list gives an empty array.
		/// </summary>
		static public object[] ToObjectArray(List<DkTransverse> typeList)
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
		/// Passes this list to the static overload, which accepts it because the class is a
		/// List&lt;DkTransverse&gt;.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ListDkTransverse.ToObjectArray(this);
		}

		/// <summary>
		/// The field initializer gives each list its own lock object before any constructor body
		/// runs, even though it is declared last.
		/// </summary>
		private object _addLock = new object();
	}
}
