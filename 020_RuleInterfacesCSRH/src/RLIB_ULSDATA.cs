/*
 * Carries one set of inputs and working values as a serializable record of ints, doubles, strings
 * and untyped ArrayList tables. Many of them come in pairs suffixed Full/Ballast or
 * _full/_ballast. Every property passes straight through to its private field, and no member
 * computes, checks or links values. Keeping paired fields and tables consistent therefore rests
 * with callers. The list type at the end casts records to and from untyped object lists and
 * arrays.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace RuleInterfaces.CSRH 
{
    /// <summary>
    /// Serializing a record also serializes the contents of its ArrayList properties. Any element
    /// stored there must itself be serializable, or the whole record fails to serialize.
    /// </summary>
    [Serializable]
    public class RLIB_ULSDATA
    {
		/// <summary>
		/// Only its initializer sets this field within the class, and GetMetaDataReference returns
		/// whatever it holds.
		/// </summary>
		private string _metaDataReference = "";
	private int _first_item; 
	public int first_item { 
		get { return _first_item; }
		set { _first_item = value; }
	}

	/// <summary>
	/// Option ints like this one and RuleCategory start at 0 and accept any int. No range is
	/// enforced here.
	/// </summary>
	private int _BuckRuleOpt; 
	public int BuckRuleOpt { 
		get { return _BuckRuleOpt; }
		set { _BuckRuleOpt = value; }
	}

	private int _RuleCategory; 
	public int RuleCategory { 
		get { return _RuleCategory; }
		set { _RuleCategory = value; }
	}

	/// <summary>
	/// This is an int among doubles. Assigning a double needs an explicit cast that truncates
	/// toward zero, so (int)2.9 stores 2 and (int)-2.9 stores -2.
	/// </summary>
	private int _iStep_ms; 
	public int iStep_ms { 
		get { return _iStep_ms; }
		set { _iStep_ms = value; }
	}

	private double _kappaF_ms; 
	public double kappaF_ms { 
		get { return _kappaF_ms; }
		set { _kappaF_ms = value; }
	}

	private double _dKappa_ms; 
	public double dKappa_ms { 
		get { return _dKappa_ms; }
		set { _dKappa_ms = value; }
	}

	/// <summary>
	/// kappa_ms, kappaF_ms and dKappa_ms are independent fields; changing one leaves the others as
	/// they were.
	/// </summary>
	private double _kappa_ms; 
	public double kappa_ms { 
		get { return _kappa_ms; }
		set { _kappa_ms = value; }
	}

	private double _CsNetArea_ms; 
	public double CsNetArea_ms { 
		get { return _CsNetArea_ms; }
		set { _CsNetArea_ms = value; }
	}

	private double _CsEffArea_ms; 
	public double CsEffArea_ms { 
		get { return _CsEffArea_ms; }
		set { _CsEffArea_ms = value; }
	}

	private double _MyEff_ms; 
	public double MyEff_ms { 
		get { return _MyEff_ms; }
		set { _MyEff_ms = value; }
	}

	private double _totalForce_ms; 
	public double totalForce_ms { 
		get { return _totalForce_ms; }
		set { _totalForce_ms = value; }
	}

	private double _Mu_ms; 
	public double Mu_ms { 
		get { return _Mu_ms; }
		set { _Mu_ms = value; }
	}

	/// <summary>
	/// MuMax_ms and kappa_MuMax_ms are not recomputed from Mu_msTab or kappa_msTab, nor from
	/// MuMaxSag_ms or MuMaxHog_ms.
	/// </summary>
	private double _MuMax_ms; 
	public double MuMax_ms { 
		get { return _MuMax_ms; }
		set { _MuMax_ms = value; }
	}

	private double _kappa_MuMax_ms; 
	public double kappa_MuMax_ms { 
		get { return _kappa_MuMax_ms; }
		set { _kappa_MuMax_ms = value; }
	}

	private double _zn_ms; 
	public double zn_ms { 
		get { return _zn_ms; }
		set { _zn_ms = value; }
	}

	private double _dzn_ms; 
	public double dzn_ms { 
		get { return _dzn_ms; }
		set { _dzn_ms = value; }
	}

	/// <summary>
	/// Nothing ties this count to the table lengths. If it is set to 5 while kappa_msTab holds 4
	/// entries, both values remain as given.
	/// </summary>
	private int _nPoints_MuTab; 
	public int nPoints_MuTab { 
		get { return _nPoints_MuTab; }
		set { _nPoints_MuTab = value; }
	}

	/// <summary>
	/// ArrayList properties start null rather than empty, so reading Count before a caller assigns
	/// a list throws NullReferenceException.
	/// </summary>
	private ArrayList _kappa_msTab; 
	/// <summary>
	/// The getter returns the stored list itself, so a caller's Add or Clear on it changes this
	/// record's table.
	/// </summary>
	public ArrayList kappa_msTab { 
		get { return _kappa_msTab; }
		set { _kappa_msTab = value; }
	}

	/// <summary>
	/// Elements are untyped objects, so each read needs a cast. Unboxing a stored int as double
	/// throws InvalidCastException, so (double)Mu_msTab[0] fails if 3 rather than 3.0 was added.
	/// </summary>
	private ArrayList _Mu_msTab; 
	public ArrayList Mu_msTab { 
		get { return _Mu_msTab; }
		set { _Mu_msTab = value; }
	}

	private double _MuMaxSag_ms; 
	public double MuMaxSag_ms { 
		get { return _MuMaxSag_ms; }
		set { _MuMaxSag_ms = value; }
	}

	private double _MuMaxHog_ms; 
	public double MuMaxHog_ms { 
		get { return _MuMaxHog_ms; }
		set { _MuMaxHog_ms = value; }
	}

	/// <summary>
	/// Strings start null, unlike _metaDataReference, which has an initializer.
	/// </summary>
	private string _LoadCondIdFull; 
	public string LoadCondIdFull { 
		get { return _LoadCondIdFull; }
		set { _LoadCondIdFull = value; }
	}

	private string _LoadCondIdBallast; 
	public string LoadCondIdBallast { 
		get { return _LoadCondIdBallast; }
		set { _LoadCondIdBallast = value; }
	}

	/// <summary>
	/// Direction, filling and protection settings are plain ints defaulting to 0, and their valid
	/// values are not checked here.
	/// </summary>
	private int _MomentDirFull; 
	public int MomentDirFull { 
		get { return _MomentDirFull; }
		set { _MomentDirFull = value; }
	}

	private int _MomentDirBallast; 
	public int MomentDirBallast { 
		get { return _MomentDirBallast; }
		set { _MomentDirBallast = value; }
	}

	private int _CTFillingFull; 
	public int CTFillingFull { 
		get { return _CTFillingFull; }
		set { _CTFillingFull = value; }
	}

	private int _CTFillingBallast; 
	public int CTFillingBallast { 
		get { return _CTFillingBallast; }
		set { _CTFillingBallast = value; }
	}

	private int _WBFillingFull; 
	public int WBFillingFull { 
		get { return _WBFillingFull; }
		set { _WBFillingFull = value; }
	}

	private int _WBFillingBallast; 
	public int WBFillingBallast { 
		get { return _WBFillingBallast; }
		set { _WBFillingBallast = value; }
	}

	private int _CorrProtection; 
	public int CorrProtection { 
		get { return _CorrProtection; }
		set { _CorrProtection = value; }
	}

	private double _Tfull; 
	public double Tfull { 
		get { return _Tfull; }
		set { _Tfull = value; }
	}

	private double _Tballast; 
	public double Tballast { 
		get { return _Tballast; }
		set { _Tballast = value; }
	}

	private double _Ms_full; 
	public double Ms_full { 
		get { return _Ms_full; }
		set { _Ms_full = value; }
	}

	private double _Ms_ballast; 
	public double Ms_ballast { 
		get { return _Ms_ballast; }
		set { _Ms_ballast = value; }
	}

	/// <summary>
	/// Stored apart from Mw_full, so setting one leaves the other unchanged. The same holds for the
	/// ballast and Qw counterparts.
	/// </summary>
	private double _MwLinear_full; 
	public double MwLinear_full { 
		get { return _MwLinear_full; }
		set { _MwLinear_full = value; }
	}

	private double _MwLinear_ballast; 
	public double MwLinear_ballast { 
		get { return _MwLinear_ballast; }
		set { _MwLinear_ballast = value; }
	}

	private double _Gamma_nc_full; 
	public double Gamma_nc_full { 
		get { return _Gamma_nc_full; }
		set { _Gamma_nc_full = value; }
	}

	private double _Gamma_nc_ballast; 
	public double Gamma_nc_ballast { 
		get { return _Gamma_nc_ballast; }
		set { _Gamma_nc_ballast = value; }
	}

	private double _Mw_full; 
	public double Mw_full { 
		get { return _Mw_full; }
		set { _Mw_full = value; }
	}

	private double _Mw_ballast; 
	public double Mw_ballast { 
		get { return _Mw_ballast; }
		set { _Mw_ballast = value; }
	}

	private double _Mwh_full; 
	public double Mwh_full { 
		get { return _Mwh_full; }
		set { _Mwh_full = value; }
	}

	private double _Mwh_ballast; 
	public double Mwh_ballast { 
		get { return _Mwh_ballast; }
		set { _Mwh_ballast = value; }
	}

	private double _Qs_full; 
	public double Qs_full { 
		get { return _Qs_full; }
		set { _Qs_full = value; }
	}

	private double _Qs_ballast; 
	public double Qs_ballast { 
		get { return _Qs_ballast; }
		set { _Qs_ballast = value; }
	}

	private double _QwLinear_full; 
	public double QwLinear_full { 
		get { return _QwLinear_full; }
		set { _QwLinear_full = value; }
	}

	private double _QwLinear_ballast; 
	public double QwLinear_ballast { 
		get { return _QwLinear_ballast; }
		set { _QwLinear_ballast = value; }
	}

	private double _Gamma_ncs_full; 
	public double Gamma_ncs_full { 
		get { return _Gamma_ncs_full; }
		set { _Gamma_ncs_full = value; }
	}

	private double _Gamma_ncs_ballast; 
	public double Gamma_ncs_ballast { 
		get { return _Gamma_ncs_ballast; }
		set { _Gamma_ncs_ballast = value; }
	}

	private double _Qw_full; 
	public double Qw_full { 
		get { return _Qw_full; }
		set { _Qw_full = value; }
	}

	private double _Qw_ballast; 
	public double Qw_ballast { 
		get { return _Qw_ballast; }
		set { _Qw_ballast = value; }
	}

	private double _av_full; 
	public double av_full { 
		get { return _av_full; }
		set { _av_full = value; }
	}

	private double _av_ballast; 
	public double av_ballast { 
		get { return _av_ballast; }
		set { _av_ballast = value; }
	}

	/// <summary>
	/// Each position table and its value table are separate lists. Nothing here keeps their lengths
	/// equal or their elements paired.
	/// </summary>
	private ArrayList _yPdBottFull; 
	public ArrayList yPdBottFull { 
		get { return _yPdBottFull; }
		set { _yPdBottFull = value; }
	}

	private ArrayList _pdBottFull; 
	public ArrayList pdBottFull { 
		get { return _pdBottFull; }
		set { _pdBottFull = value; }
	}

	private ArrayList _yPdBottBallast; 
	public ArrayList yPdBottBallast { 
		get { return _yPdBottBallast; }
		set { _yPdBottBallast = value; }
	}

	private ArrayList _pdBottBallast; 
	public ArrayList pdBottBallast { 
		get { return _pdBottBallast; }
		set { _pdBottBallast = value; }
	}

	private ArrayList _zPdSideFull; 
	public ArrayList zPdSideFull { 
		get { return _zPdSideFull; }
		set { _zPdSideFull = value; }
	}

	private ArrayList _pdSideFull; 
	public ArrayList pdSideFull { 
		get { return _pdSideFull; }
		set { _pdSideFull = value; }
	}

	private ArrayList _zPdSideBallast; 
	public ArrayList zPdSideBallast { 
		get { return _zPdSideBallast; }
		set { _zPdSideBallast = value; }
	}

	private ArrayList _pdSideBallast; 
	public ArrayList pdSideBallast { 
		get { return _pdSideBallast; }
		set { _pdSideBallast = value; }
	}

	private double _FasFull; 
	public double FasFull { 
		get { return _FasFull; }
		set { _FasFull = value; }
	}

	private double _FasBallast; 
	public double FasBallast { 
		get { return _FasBallast; }
		set { _FasBallast = value; }
	}

	private double _FawFull; 
	public double FawFull { 
		get { return _FawFull; }
		set { _FawFull = value; }
	}

	private double _FawBallast; 
	public double FawBallast { 
		get { return _FawBallast; }
		set { _FawBallast = value; }
	}

	private double _sigma_aFull; 
	public double sigma_aFull { 
		get { return _sigma_aFull; }
		set { _sigma_aFull = value; }
	}

	private double _sigma_aBallast; 
	public double sigma_aBallast { 
		get { return _sigma_aBallast; }
		set { _sigma_aBallast = value; }
	}

	/// <summary>
	/// This is an int, not a bool, so values like 2 or -1 are stored as given. How nonzero values
	/// are treated is left to readers of the field.
	/// </summary>
	private int _useSigma_a2; 
	public int useSigma_a2 { 
		get { return _useSigma_a2; }
		set { _useSigma_a2 = value; }
	}

	private double _Fa2Full; 
	public double Fa2Full { 
		get { return _Fa2Full; }
		set { _Fa2Full = value; }
	}

	private double _Fa2Ballast; 
	public double Fa2Ballast { 
		get { return _Fa2Ballast; }
		set { _Fa2Ballast = value; }
	}

	private double _zFa2Full; 
	public double zFa2Full { 
		get { return _zFa2Full; }
		set { _zFa2Full = value; }
	}

	private double _zFa2Ballast; 
	public double zFa2Ballast { 
		get { return _zFa2Ballast; }
		set { _zFa2Ballast = value; }
	}

	private double _sigma_a2Full; 
	public double sigma_a2Full { 
		get { return _sigma_a2Full; }
		set { _sigma_a2Full = value; }
	}

	private double _sigma_a2Ballast; 
	public double sigma_a2Ballast { 
		get { return _sigma_a2Ballast; }
		set { _sigma_a2Ballast = value; }
	}

	private double _sigma_v2BottFull; 
	public double sigma_v2BottFull { 
		get { return _sigma_v2BottFull; }
		set { _sigma_v2BottFull = value; }
	}

	private double _sigma_v2BottBallast; 
	public double sigma_v2BottBallast { 
		get { return _sigma_v2BottBallast; }
		set { _sigma_v2BottBallast = value; }
	}

	private int _WorldWideOper; 
	public int WorldWideOper { 
		get { return _WorldWideOper; }
		set { _WorldWideOper = value; }
	}

	/// <summary>
	/// UlsMomentComb is a plain int, and which combinations it selects is not defined in this
	/// class.
	/// </summary>
	private int _UlsMomentComb; 
	public int UlsMomentComb { 
		get { return _UlsMomentComb; }
		set { _UlsMomentComb = value; }
	}

	/// <summary>
	/// Factors default to 0.0. A product with an unset factor yields 0, and dividing by one gives
	/// infinity or NaN under IEEE 754 double rules rather than an exception.
	/// </summary>
	private double _GammaS; 
	public double GammaS { 
		get { return _GammaS; }
		set { _GammaS = value; }
	}

	private double _GammaW; 
	public double GammaW { 
		get { return _GammaW; }
		set { _GammaW = value; }
	}

	private double _GammaM; 
	public double GammaM { 
		get { return _GammaM; }
		set { _GammaM = value; }
	}

	private double _ZbbFull; 
	public double ZbbFull { 
		get { return _ZbbFull; }
		set { _ZbbFull = value; }
	}

	private double _ZbbBallast; 
	public double ZbbBallast { 
		get { return _ZbbBallast; }
		set { _ZbbBallast = value; }
	}

	private double _MgFull; 
	public double MgFull { 
		get { return _MgFull; }
		set { _MgFull = value; }
	}

	private double _MgBallast; 
	public double MgBallast { 
		get { return _MgBallast; }
		set { _MgBallast = value; }
	}

	private double _QgFull; 
	public double QgFull { 
		get { return _QgFull; }
		set { _QgFull = value; }
	}

	private double _QgBallast; 
	public double QgBallast { 
		get { return _QgBallast; }
		set { _QgBallast = value; }
	}

	/// <summary>
	/// Minimum values are not compared with MgFull, MgBallast or the Qg fields, so a minimum above
	/// its counterpart is stored without complaint.
	/// </summary>
	private double _MgMinFull; 
	public double MgMinFull { 
		get { return _MgMinFull; }
		set { _MgMinFull = value; }
	}

	private double _MgMinBallast; 
	public double MgMinBallast { 
		get { return _MgMinBallast; }
		set { _MgMinBallast = value; }
	}

	private double _QgMinFull; 
	public double QgMinFull { 
		get { return _QgMinFull; }
		set { _QgMinFull = value; }
	}

	private double _QgMinBallast; 
	public double QgMinBallast { 
		get { return _QgMinBallast; }
		set { _QgMinBallast = value; }
	}

	/// <summary>
	/// Factors come in a and b sets that line up with MuSagRule_a/_b and MuHogRule_a/_b below. No
	/// member here picks one set over the other.
	/// </summary>
	private double _GammaSa; 
	public double GammaSa { 
		get { return _GammaSa; }
		set { _GammaSa = value; }
	}

	private double _GammaWa; 
	public double GammaWa { 
		get { return _GammaWa; }
		set { _GammaWa = value; }
	}

	private double _GammaRa; 
	public double GammaRa { 
		get { return _GammaRa; }
		set { _GammaRa = value; }
	}

	private double _GammaSb; 
	public double GammaSb { 
		get { return _GammaSb; }
		set { _GammaSb = value; }
	}

	private double _GammaWb; 
	public double GammaWb { 
		get { return _GammaWb; }
		set { _GammaWb = value; }
	}

	private double _GammaRb; 
	public double GammaRb { 
		get { return _GammaRb; }
		set { _GammaRb = value; }
	}

	private double _MuSagRule_a; 
	public double MuSagRule_a { 
		get { return _MuSagRule_a; }
		set { _MuSagRule_a = value; }
	}

	private double _MuSagRule_b; 
	public double MuSagRule_b { 
		get { return _MuSagRule_b; }
		set { _MuSagRule_b = value; }
	}

	private double _MuHogRule_a; 
	public double MuHogRule_a { 
		get { return _MuHogRule_a; }
		set { _MuHogRule_a = value; }
	}

	private double _MuHogRule_b; 
	public double MuHogRule_b { 
		get { return _MuHogRule_b; }
		set { _MuHogRule_b = value; }
	}

	/// <summary>
	/// Like first_item, used by nothing in the class beyond its accessors.
	/// </summary>
	private int _last_item; 
	public int last_item { 
		get { return _last_item; }
		set { _last_item = value; }
	}


		/// <summary>
		/// Starts false and no member here sets it, so IsMetaDataClass reports false for records
		/// built with new.
		/// </summary>
		private bool _isMetaDataClass = false;
		public bool IsMetaDataClass() {
			return _isMetaDataClass;
		}
		public string GetMetaDataReference() {
			return _metaDataReference;
		}
		

    }  //end of RLIB_ULSDATA

    
	/// <summary>
	/// Typed list of these records. Its conversion helpers cast element by element and keep source
	/// order.
	/// </summary>
	public class ListRLIB_ULSDATA : List<RLIB_ULSDATA> {
		/// <summary>
		/// Coordinates AddLocked calls on this list only. Add, AddRange and AddObjectList do not
		/// take it.
		/// </summary>
		private object _addLock = new object();
		/// <summary>
		/// An argument of another type throws InvalidCastException inside the lock. The lock
		/// statement releases the lock, and the list is left unchanged.
		/// </summary>
		public void AddLocked(object objEntry) {
			lock (_addLock) {
				this.Add((RLIB_ULSDATA)objEntry);
			}
		}

		/// <summary>
		/// Returns a fresh list, and an empty source gives an empty list. A cast failure discards
		/// the entries copied so far.
		/// </summary>
		public static ListRLIB_ULSDATA FromObjectList(List<object> objectList) {
			ListRLIB_ULSDATA ListRLIB_ULSDATA = new ListRLIB_ULSDATA();
			foreach (object obj in objectList) {
				ListRLIB_ULSDATA.Add((RLIB_ULSDATA)obj);
			}
			return ListRLIB_ULSDATA;
		}
		
		/// <summary>
		/// Appends to this list without locking. A cast failure partway leaves the earlier elements
		/// in place.
		/// </summary>
		public void AddObjectList(List<object> objectList) {
			foreach (object obj in objectList) {
				this.Add((RLIB_ULSDATA)obj);
			}
		}
			
		/// <summary>
		/// Fills a new array of typeList.Count slots with the same references, so editing a record
		/// through the array edits it in the list too.
		/// </summary>
		public static object[] ToObjectArray(List<RLIB_ULSDATA> typeList)
		{
			object[] objectList = new object[typeList.Count];
			for (int i = 0; i < typeList.Count; i++) {
				RLIB_ULSDATA item = typeList[i];
				objectList[i] = item; 
			}
			return objectList;
		}

		/// <summary>
		/// Delegates to the static overload with this list as the argument.
		/// </summary>
		public object[] ToObjectArray()
		{
			return ToObjectArray(this); 
		}
	}


}
