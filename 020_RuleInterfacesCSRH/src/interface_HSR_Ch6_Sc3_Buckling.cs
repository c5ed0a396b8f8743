using System;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Input record for the plate and stiffener buckling check; all numeric fields default to 0 and
	/// strings to null until the caller fills them.
	/// </summary>
	[Serializable]
	public class HSR_Ch6_Sc3_Buckling_Interface
	{
		private string _metaDataReference = "";
		
		public HSR_Ch6_Sc3_Buckling_Interface()
		{
		}
		
		// Panel spacing

		// Characteristic breadth of plate panel (spacing) (mm)
		private double _S;

		/// <summary>
		/// Breadth is in mm while F1 is in m, so mixing the two needs a factor of 1000, e.g. S =
		/// 800 mm against F1 = 0.8 m.
		/// </summary>
		public double S
		{
			get { return _S; }
			set { _S = value; }
		}

		// Characteristic length of plate panel (m)
		private double _F1; 

		public double F1
		{
			get { return _F1; }
			set { _F1 = value; }
		}
		
		// Basic plate field parameters
		
		// Required design buckling factor in x-direction
		private double _SigmaX;
		
		public double SigmaX
		{
			get { return _SigmaX; }
			set { _SigmaX = value; }
		}

		// Plate boundary condition factor in x-direction	
		private double _KsiX;
		
		public double KsiX
		{
			get { return _KsiX; }
			set { _KsiX = value; }
		}

		// Required design buckling factor in y-direction
		private double _SigmaY;
		
		public double SigmaY
		{
			get { return _SigmaY; }
			set { _SigmaY = value; }
		}	

		// Plate boundary condition factor n y-direction
		private double _KsiY;
		
		public double KsiY
		{
			get { return _KsiY; }
			set { _KsiY = value; }
		}
		
		// Required design shear buckling factor
		private double _Tau;
		
		public double Tau
		{
			get { return _Tau; }
			set { _Tau = value; }
		}
				
		// Uniform lateral Pressure
		
		// Load on plate (kN/m2)
		private double _p;
		
		public double p
		{
			get { return _p; }
			set { _p = value; }
		}
		
		// Plate field stiffener gridwork
		
		// Longitudinal stiffeners
		private bool _long_stiff;
		
		/// <summary>
		/// long_stiff and trans_stiff may both be true or both false; nothing here enforces a
		/// combination.
		/// </summary>
		public bool long_stiff
		{
			get { return _long_stiff; }
			set { _long_stiff = value; }
		}
		
		// Transverse stiffeners
		private bool _trans_stiff;
		
		public bool trans_stiff
		{
			get { return _trans_stiff; }
			set { _trans_stiff = value; }
		}
		
		// Number of longitudinal/trans.  Multiple¹ stiffeners
		private short _num_long;
		
		/// <summary>
		/// Short range is -32768 to 32767; a larger count overflows when narrowed by the caller
		/// before assignment.
		/// </summary>
		public short num_long
		{
			get { return _num_long; }
			set { _num_long = value; }
		}
		
		// No. of transverse / long. stiffeners (1, 2, 3–5,
		// or > 5)¹
		private short _num_trans;
		
		/// <summary>
		/// The comment's groups (1, 2, 3–5, &gt; 5) are not enforced; any short value is stored as
		/// given.
		/// </summary>
		public short num_trans
		{
			get { return _num_trans; }
			set { _num_trans = value; }
		}
		
		// Boundary conditions
		
		// Boundary conditions Left side clamped or simply supported
		private string _bc_left;
		
		/// <summary>
		/// Free text for the edge condition; the four bc_ fields default to null, so readers must
		/// handle null as well as the expected words.
		/// </summary>
		public string bc_left
		{
			get { return _bc_left; }
			set { _bc_left = value; }
		}

		// Boundary conditions Right side clamped or simply supported
		private string _bc_right;
		
		public string bc_right
		{
			get { return _bc_right; }
			set { _bc_right = value; }
		}
		
		// Boundary conditions Upper side clamped or simply supported
		private string _bc_upper;
		
		public string bc_upper
		{
			get { return _bc_upper; }
			set { _bc_upper = value; }
		}
		
		// Boundary conditions Lower side clamped or simply supported
		private string _bc_lower;
		
		public string bc_lower
		{
			get { return _bc_lower; }
			set { _bc_lower = value; }
		}
		
		// Loading factors for plate buckling
		
		// Loading factor in x-direction (1.0) 
		private double _kapx;
		
		/// <summary>
		/// The comment gives 1.0 as the usual value, but the field starts at 0 until it is set.
		/// </summary>
		public double kapx
		{
			get { return _kapx; }
			set { _kapx = value; }
		}
		
		// Buckling factor in x-direction 
		private double _Kx;
		
		public double Kx
		{
			get { return _Kx; }
			set { _Kx = value; }
		}

		// Loading factor in y-direction (1.0)
		private double _kapy;
		
		public double kapy
		{
			get { return _kapy; }
			set { _kapy = value; }
		}
		
		// Buckling factor in y-direction 
		private double _Ky;
		
		public double Ky
		{
			get { return _Ky; }
			set { _Ky = value; }
		}
		
		// Loading factor for shear (1.0)
		private double _kaptau;
		
		public double kaptau
		{
			get { return _kaptau; }
			set { _kaptau = value; }
		}
		
		// Buckling factor for shear 
		private double _Ktau;
		
		public double Ktau
		{
			get { return _Ktau; }
			set { _Ktau = value; }
		}
		
		// Loading protection for torsional buckling
		private double _kapTor;
		
		public double kapTor
		{
			get { return _kapTor; }
			set { _kapTor = value; }
		}		
		
		// Buckling factor for torsional buckling
		private double _KTor;
		
		public double KTor
		{
			get { return _KTor; }
			set { _KTor = value; }
		}		
		
		// Manually specify C1
		private bool _C1_manual;

		/// <summary>
		/// When true, the supplied C1 is meant to be used as given; when false C1 is left for the
		/// check to derive, and its stored value may still be 0.
		/// </summary>
		public bool C1_manual
		{
			get { return _C1_manual; }
			set { _C1_manual = value; }
		}		

		// factor C1 depending on location in the ship
		private double _C1;
		
		public double C1
		{
			get { return _C1; }
			set { _C1 = value; }
		}
		
		// Euler column buckling stress N/mm²
		private double _SigmaE;
		
		/// <summary>
		/// SigmaE and SigmaKiT are both described as Euler column buckling stress; they are
		/// separate fields and are not kept in step.
		/// </summary>
		public double SigmaE
		{
			get { return _SigmaE; }
			set { _SigmaE = value; }
		}
		
		// slenderness ratio, cf. Pt.3 Ch.2 Sec.3 A, recently
		// measurement
		private double _Lambda;
		
		public double Lambda
		{
			get { return _Lambda; }
			set { _Lambda = value; }
		}
		
		// Non-dimensional slenderness parameter, [Pt.3 / Ch.1 / C102] 
		private double _LambdaC;
		
		public double LambdaC
		{
			get { return _LambdaC; }
			set { _LambdaC = value; }
		}
		
		// Critical bending buckling stress of stiffeners, [Pt.3 / Ch.1 / C101] N/mm²
		private double _SigmaB;
		
		public double SigmaB
		{
			get { return _SigmaB; }
			set { _SigmaB = value; }
		}
		
		// Max. value of bending moment, [Pt.3 / Ch.1 / C101] 
		private double _M0;
		
		public double M0
		{
			get { return _M0; }
			set { _M0 = value; }
		}
		
		// Bending moment at the centre of the stiffeners where the
		// “deflected shape” was assumed to be yi = e0(1– cos2πx/l)
		// - and taking into account the impact of lateral loads. 
		// In this calculation (recessed from the former M1) the M0 has been inserted.
		// [Pt.3 / Ch.1 / C101] 
		private double _M1;
		
		public double M1
		{
			get { return _M1; }
			set { _M1 = value; }
		}
		
		// Euler column buckling stress [Pt.3 / Ch.1 / C100] N/mm²
		private double _SigmaKiT;
		
		public double SigmaKiT
		{
			get { return _SigmaKiT; }
			set { _SigmaKiT = value; }
		}

		// Initial deflection of stiffener
		private double _e_sigma;
		
		public double e_sigma
		{
			get { return _e_sigma; }
			set { _e_sigma = value; }
		}
		
		/// <summary>
		/// Counterpart of e_sigma for the shear case, with no unit check on set.
		/// </summary>
		private double _e_tau;
		
		public double e_tau
		{
			get { return _e_tau; }
			set { _e_tau = value; }
		}
		
		//New variables used to check if it is a curved plate field
		
		private string _boundaryCurved;
		
		/// <summary>
		/// Null by default; part of the group used to tell whether the field is curved.
		/// </summary>
		public string boundaryCurved
		{
			get { return _boundaryCurved; }
			set { _boundaryCurved = value; }
		}
		
		private double _E_plate;
		
		public double E_plate
		{
			get { return _E_plate; }
			set { _E_plate = value; }
		}
		
		private string _StiffenerPlateEndConditions;
		
		public string StiffenerPlateEndConditions
		{
			get { return _StiffenerPlateEndConditions; }
			set { _StiffenerPlateEndConditions = value; }
		}
		
		private string _PressureApplicationSide;
		
		public string PressureApplicationSide
		{
			get { return _PressureApplicationSide; }
			set { _PressureApplicationSide = value; }
		}
		
		/// <summary>
		/// Int flag with default 0, set only by the caller.
		/// </summary>
		private int _IsCurvedSingleFieldLocatedWithinPlanePartialOrTotalField;
		
		public int IsCurvedSingleFieldLocatedWithinPlanePartialOrTotalField
		{
			get { return _IsCurvedSingleFieldLocatedWithinPlanePartialOrTotalField; }
			set { _IsCurvedSingleFieldLocatedWithinPlanePartialOrTotalField = value; }
		}
		
		/// <summary>
		/// Count of elementary panel breadths; zero is the default and must be handled by any
		/// division that uses it.
		/// </summary>
		private int _NumberOfElementaryPlatePanelBreadths;
		
		public int NumberOfElementaryPlatePanelBreadths
		{
			get { return _NumberOfElementaryPlatePanelBreadths; }
			set { _NumberOfElementaryPlatePanelBreadths = value; }
		}
		
		/// <summary>
		/// Always false here, as in the other record types.
		/// </summary>
		private bool _isMetaDataClass = false;
		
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
	/// Same typed wrapper pattern; conversion from object lists fails on the first element of
	/// another type.
	/// </summary>
	public class ListHSR_Ch6_Sc3_Buckling_Interface : System.Collections.Generic.List<HSR_Ch6_Sc3_Buckling_Interface>
	{
		private object _addLock = new object();

		public void AddLocked(object objEntry)
		{
			lock (_addLock)
			{
				this.Add((HSR_Ch6_Sc3_Buckling_Interface)objEntry);
			}
		}
		
		public static ListHSR_Ch6_Sc3_Buckling_Interface FromObjectList(System.Collections.Generic.List<object> objectList)
		{
			ListHSR_Ch6_Sc3_Buckling_Interface newList = new ListHSR_Ch6_Sc3_Buckling_Interface();
			foreach (object obj in objectList)
			{
				newList.Add((HSR_Ch6_Sc3_Buckling_Interface)obj);
			}
			return newList;
		}
		
		public void AddObjectList(System.Collections.Generic.List<object> objectList)
		{
			foreach (object obj in objectList)
			{
				this.Add((HSR_Ch6_Sc3_Buckling_Interface)obj);
			}
		}
		
		public static object[] ToObjectArray(System.Collections.Generic.List<HSR_Ch6_Sc3_Buckling_Interface> typeList)
		{
			object[] objArray = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++)
			{
				HSR_Ch6_Sc3_Buckling_Interface obj = typeList[i];
				objArray[i] = obj;
			}
			return objArray;
		}

		public object[] ToObjectArray()
		{
			return ToObjectArray(this);
		}
	}
}
