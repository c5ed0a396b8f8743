/*
 * Keeps one row of string, double and int values per record in HotSpotGeneral and collects rows in
 * ListHotSpotGeneral, a List subclass that moves data between untyped object lists or arrays and
 * the typed list. Each property stores exactly what it is given, and none is computed from
 * another, so callers must fill every value themselves. Untyped input enters through
 * FromObjectList or AddObjectList, which cast each element. Results leave through ToObjectArray,
 * and AddLocked lets several threads append to one list.
 */
using System;
using System.Collections.Generic;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Marked Serializable so runtime serializers write every private backing field, the two
	/// metadata fields included; unset strings stay null and unset numbers stay zero.
	/// </summary>
	[Serializable]
	public class HotSpotGeneral
	{
		#region Public Properties

		/// <summary>
		/// All accessors pass straight through to their backing fields, so negative, zero or NaN
		/// values are kept without any range check.
		/// </summary>
		private string _RowID;
		public string RowID { get { return _RowID; } set { _RowID = value; } }
		private string _PanelScriptID;
		public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } }
		private string _StiffenerScriptID;
		public string StiffenerScriptID { get { return _StiffenerScriptID; } set { _StiffenerScriptID = value; } }
		private string _Panel;
		public string Panel { get { return _Panel; } set { _Panel = value; } }
		private string _Stiffener;
		public string Stiffener { get { return _Stiffener; } set { _Stiffener = value; } }
		private double _XPos;
		public double XPos { get { return _XPos; } set { _XPos = value; } }
		private double _y;
		public double y { get { return _y; } set { _y = value; } }
		private double _z;
		public double z { get { return _z; } set { _z = value; } }
		/// <summary>
		/// HotSpot and ConnectionType are plain ints; nothing here limits them to a set of codes.
		/// </summary>
		private int _HotSpot;
		public int HotSpot { get { return _HotSpot; } set { _HotSpot = value; } }
		private int _ConnectionType;
		public int ConnectionType { get { return _ConnectionType; } set { _ConnectionType = value; } }
		private string _StiffenerType;
		public string StiffenerType { get { return _StiffenerType; } set { _StiffenerType = value; } }
		private double _StiffenerHeight;
		public double StiffenerHeight { get { return _StiffenerHeight; } set { _StiffenerHeight = value; } }
		private double _WebThickness;
		public double WebThickness { get { return _WebThickness; } set { _WebThickness = value; } }
		private double _FlangeWidth;
		public double FlangeWidth { get { return _FlangeWidth; } set { _FlangeWidth = value; } }
		private double _FlangeThickness;
		public double FlangeThickness { get { return _FlangeThickness; } set { _FlangeThickness = value; } }
		private double _PlateThickness;
		public double PlateThickness { get { return _PlateThickness; } set { _PlateThickness = value; } }
		private double _Angle;
		public double Angle { get { return _Angle; } set { _Angle = value; } }
		private double _tC_plate;
		public double tC_plate { get { return _tC_plate; } set { _tC_plate = value; } }
		private double _tC_stiffenerWeb;
		public double tC_stiffenerWeb { get { return _tC_stiffenerWeb; } set { _tC_stiffenerWeb = value; } }
		private double _tC_stiffenerFlange;
		public double tC_stiffenerFlange { get { return _tC_stiffenerFlange; } set { _tC_stiffenerFlange = value; } }
		private double _Spacing;
		public double Spacing { get { return _Spacing; } set { _Spacing = value; } }
		private double _b_eff;
		public double b_eff { get { return _b_eff; } set { _b_eff = value; } }
		private double _MomentOfInertia;
		public double MomentOfInertia { get { return _MomentOfInertia; } set { _MomentOfInertia = value; } }
		private double _NeutralAxis;
		public double NeutralAxis { get { return _NeutralAxis; } set { _NeutralAxis = value; } }
		private double _w;
		public double w { get { return _w; } set { _w = value; } }
		private double _WebSpacing;
		public double WebSpacing { get { return _WebSpacing; } set { _WebSpacing = value; } }
		private double _l_bdg;
		public double l_bdg { get { return _l_bdg; } set { _l_bdg = value; } }
		private double _x_hotSpot;
		public double x_hotSpot { get { return _x_hotSpot; } set { _x_hotSpot = value; } }
		private double _K_a;
		public double K_a { get { return _K_a; } set { _K_a = value; } }
		private double _K_b;
		public double K_b { get { return _K_b; } set { _K_b = value; } }
		private double _beta;
		public double beta { get { return _beta; } set { _beta = value; } }
		private double _Z_net;
		public double Z_net { get { return _Z_net; } set { _Z_net = value; } }
		private double _psi_Z;
		public double psi_Z { get { return _psi_Z; } set { _psi_Z = value; } }
		private double _eta;
		public double eta { get { return _eta; } set { _eta = value; } }
		private double _lambda;
		public double lambda { get { return _lambda; } set { _lambda = value; } }
		private double _K_n2;
		public double K_n2 { get { return _K_n2; } set { _K_n2 = value; } }
		private double _f_NA;
		public double f_NA { get { return _f_NA; } set { _f_NA = value; } }

		#endregion

		/// <summary>
		/// Always false, because the field is private, starts false and nothing in the class writes
		/// it.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}
		/// <summary>
		/// Returns the initial value of _metaDataReference, which no code in the class reassigns.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
		private string _metaDataReference = "";
		private bool _isMetaDataClass = false;
	}

	public class ListHotSpotGeneral : List<HotSpotGeneral>
	{
		/// <summary>
		/// Only AddLocked callers are serialised against each other; Add, AddObjectList and other
		/// List members never take _addLock. An object of another type throws InvalidCastException,
		/// while null passes the cast and is stored as a null entry.
		/// </summary>
		public void AddLocked(Object objEntry)
		{
			lock (_addLock)
			{
				this.Add((HotSpotGeneral)objEntry);
			}
		}

		// The static function for converting an 
		// Object List to a typed List
		static public ListHotSpotGeneral FromObjectList(List<Object> objectList)
		{
			// Builds a fresh list and leaves the caller's list unchanged; if any element fails the
			// cast, the exception escapes and no list is returned.
			ListHotSpotGeneral typeList = new ListHotSpotGeneral();
			foreach (Object o in objectList)
			{
				typeList.Add((HotSpotGeneral)o);
			}
			return typeList;
		}

		// Normal (non static) version of the above function
		public void AddObjectList(List<Object> objectList)
		{
			// Appends in source order; a cast failure part-way leaves the earlier elements already
			// added here.
			foreach (Object o in objectList)
			{
				this.Add((HotSpotGeneral)o);
			}
		}

		// The static function for converting an 
		// typed List to an object array
		static public Object[] ToObjectArray(List<HotSpotGeneral> typeList)
		{
			// Sized to Count, so an empty list yields a zero-length array. A list of three records
			// fills slots 0, 1 and 2 with the same three references, not copies.
			Object[] objArray = new Object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				Object o = typeList[i];
				objArray[i] = o;
			}
			return objArray;
		}

		// Normal (non static) version of the above function
		public Object[] ToObjectArray() { return ListHotSpotGeneral.ToObjectArray(this); }

		/// <summary>
		/// The lock is per list instance, so appends to two different lists never block each other.
		/// </summary>
		private Object _addLock = new Object();
	}
}
