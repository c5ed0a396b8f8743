/*
 * Holds one flat, serializable record of double, integer and string values and has no behaviour of
 * its own. Each value sits in a private field and is exposed through a public property whose
 * getter and setter read and write that field directly, with no checks, conversions or
 * notifications, so the next reader gets exactly what a caller stored. Values that are never set
 * keep the language defaults: zero for numbers, false for the flag, and null for strings other
 * than the metadata reference. Two methods expose the flag and the metadata reference read-only,
 * and no member of the class changes either of them after construction.
 */
using System;

namespace RuleInterfaces.CSRH;

/// <summary>
/// Runtime serialization formatters store every instance field under its field name, private fields
/// included, and do not store the properties. Renaming, retyping or removing any field below
/// changes the stored shape, and records serialized before the change may then fail to load or load
/// with missing values.
/// </summary>
[Serializable]
public class RULEPL
{
	#region private attributes

	/// <summary>
	/// _first_item and _last_item are plain integers like the rest, and the class neither reads nor
	/// sets them. Their position at the start and end of the field list gives them no special
	/// behaviour here.
	/// </summary>
	private int _first_item;
	private int _position;
	private int _strength_deck;
	private int _girder;
	private int _element;
	private int _lowestStringer;
	/// <summary>
	/// Double fields accept any value, including negatives, NaN and infinities, because no property
	/// clamps or rejects input. A field that was never set reads 0.0, the same as one set to zero,
	/// so this record alone cannot show whether a value was filled.
	/// </summary>
	private double _zLowestStr;
	private double _dist_AP;
	private double _yl;
	private double _zl;
	private double _slope;
	private double _radius;
	private int _stiffening;
	private double _span;
	private double _spacing;
	private int _keelPlate;
	private int _prof_type;
	private int _prof_type2;
	private int _prof_group;
	private int _prof_group2;
	private int _buck_stiff1;
	private int _buck_stiff2;
	private int _prof_side;
	private double _aCut;
	private double _bCut;
	private int _below_hatch;
	private int _ceiling;
	private int _bhd_type;
	private double _s_inbot;
	private double _y_stif1;
	private double _z_stif1;
	private double _y_stif2;
	private double _z_stif2;
	/// <summary>
	/// The four edge coordinate fields are independent doubles. If a caller sets only the edge1
	/// pair, the edge2 pair keeps its previous value, or zero on a fresh instance, and nothing
	/// reports the mismatch.
	/// </summary>
	private double _y_edge1;
	private double _z_edge1;
	private double _y_edge2;
	private double _z_edge2;
	/// <summary>
	/// _s_edge1 and _s_edge2 are stored separately from the edge coordinates above. No field is
	/// derived from another, so after a coordinate changes, these values have to be set again by
	/// whoever changed it.
	/// </summary>
	private double _s_edge1;
	private double _s_edge2;
	private double _t_plate2;
	private double _s1_corrug;
	private double _s2_corrug;
	private double _h_corrug;
	private int _pos_corrug;
	private double _mUpper_vcor;
	private double _mMid_vcor;
	private double _mLower_vcor;
	private double _zUpper_vcor;
	private double _zLower_vcor;
	private int _unstifBilge;
	private double _a_unstifBilge;
	private double _b_unstifBilge;
	private int _id_no;
	/// <summary>
	/// _id_text starts as null, not as an empty string, so it returns null until something assigns
	/// it. String operations on the value need a null check first.
	/// </summary>
	private string _id_text;
	/// <summary>
	/// _Guid_IS is typed as string, not System.Guid, so no format is enforced. Any text, an empty
	/// string or null is kept exactly as given, and comparing two values is an ordinary string
	/// comparison, not a Guid comparison.
	/// </summary>
	private string _Guid_IS;
	private double _t_plate;
	private double _t_plateRed;
	private double _t_flg;
	private double _t_flgRed;
	private double _sigma_f;
	private int _steelType;
	private double _b_flange;
	private int _flange_type;
	private double _bending_eff;
	private int _rule_item1;
	private double _f1;
	private double _kMat;
	private double _Ry;
	/// <summary>
	/// _tk, _tc, _tcorr and _tC_ each start a group of four parallel fields: a base form, a b form,
	/// an edge1 form and an edge2 form. Each of these sixteen fields is set and read independently,
	/// and none is computed from another.
	/// </summary>
	private double _tk;
	private double _tkb;
	private double _tk_edge1;
	private double _tk_edge2;
	/// <summary>
	/// C# names are case-sensitive, so _tc and _tC_, and likewise _tcb and _tCb_, are different
	/// fields with different properties. Mistyping the case or the trailing underscore in a caller
	/// compiles without error and reads or writes the other value.
	/// </summary>
	private double _tc;
	private double _tcb;
	private double _tc_edge1;
	private double _tc_edge2;
	private double _tcorr;
	private double _tcorrb;
	private double _tcorr_edge1;
	private double _tcorr_edge2;
	/// <summary>
	/// _tC_ and its three companions end in an underscore that is also part of the public property
	/// names. A caller that builds property names as text, for example for reflection, has to
	/// include that underscore.
	/// </summary>
	private double _tC_;
	private double _tCb_;
	private double _tC_edge1_;
	private double _tC_edge2_;
	/// <summary>
	/// The three _tkb_S11 fields extend the _tkb group above with edge1 and edge2 forms of their
	/// own. They are separate storage, so writing tkb does not change tkb_S11, and the reverse is
	/// also true.
	/// </summary>
	private double _tkb_S11;
	private double _tkb_S11_edge1;
	private double _tkb_S11_edge2;
	private double _m_rs;
	private double _m_rsb;
	private double _k_dim;
	private double _ka;
	private double _cr_plate;
	private double _t_loc;
	private double _t_min;
	private double _t_minSiO;
	private double _t_minFinalSiO;
	private double _t_minNetSiO;
	private double _t_substSiO;
	private double _t_lat;
	private double _t_spec;
	private double _t_corrug;
	private double _t_buc;
	private double _tb_compr;
	private double _tb_shear;
	private double _tb_shcorrug;
	private double _tb_bilge;
	private double _t_rule;
	/// <summary>
	/// The _ref fields are plain integers. No property restricts them to a set of values, so any
	/// int, including zero and negatives, is stored as given.
	/// </summary>
	private int _trule_ref;
	private int _tloc_ref;
	private int _tbuc_ref;
	private int _tspec_ref;
	private double _bmin_keel;
	private int _loadScenario;
	private int _dynLoad_ref;
	/// <summary>
	/// _dynLoadCaseID is a string, while the neighbouring _dynLoad_ref is an int. The two are not
	/// linked, and the string stays null until assigned.
	/// </summary>
	private string _dynLoadCaseID;
	private int _swBendingState;
	private int _weatherSide;
	private int _structRegion;
	private int _loadSetNo;
	private int _ballastCond;
	private double _Tlc;
	private double _Ca;
	private double _alpha;
	private double _beta;
	private double _sigma_hg;
	private double _lambdaP;
	private double _flc_vbm;
	private double _flc_hbm;
	private double _flc_vsf;
	private double _flc_av;
	private double _flc_at;
	private double _flc_alng;
	private double _flc_sea;
	private double _t_accel;
	private double _t_roll;
	private double _t_pitch;
	private double _t_airpipe;
	private double _t_tanktest;
	private double _t_lslosh;
	private double _t_bslosh;
	private double _t_minslosh;
	private double _t_limpact;
	private double _t_bimpact;
	private double _sigma_accel;
	private double _sigma_roll;
	private double _sigma_pitch;
	private double _sigma_airpipe;
	private double _sigma_tanktest;
	private double _sigma_lslosh;
	private double _sigma_bslosh;
	private double _sigma_minslosh;
	private double _sigma_limpact;
	private double _sigma_bimpact;
	/// <summary>
	/// _p and _sigma are single unsuffixed doubles that sit apart from the many suffixed p and
	/// sigma fields in the class. Writing one of them leaves every suffixed field unchanged.
	/// </summary>
	private double _p;
	private double _sigma;
	private int _load_type;
	private int _load_ref;
	private int _comp_group;
	/// <summary>
	/// _comp_no is the only 64-bit integer field in the class. Copying it into an int needs an
	/// explicit cast and loses data above 2,147,483,647; for example, 3,000,000,000 does not fit
	/// and wraps to a negative number in an unchecked context.
	/// </summary>
	private long _comp_no;
	private double _yb;
	private double _zb;
	private int _stiffening_buc;
	private double _span_buc;
	private double _spac_buc;
	private double _sigma_l;
	private double _sigma_c;
	private double _sigmac_tbuc;
	private double _eta;
	private double _etaAllowCompr;
	private double _psi;
	private double _c_buc;
	private double _k_buc;
	/// <summary>
	/// _moments_sigmaL and _loadCond_sigmaL are integers that sit beside the double _sigma_l. Note
	/// the capital L in their names against the lower-case l in _sigma_l: these are different
	/// members, not one value in two forms.
	/// </summary>
	private int _moments_sigmaL;
	private int _loadCond_sigmaL;
	/// <summary>
	/// The TnetLAN fields repeat many of the buckling fields above (_t_buc, _sigma_l, _sigma_c,
	/// _eta, _psi, _c_buc, _k_buc, _tbuc_ref) as a second, separate set. Writing a field in one set
	/// never changes its counterpart in the other.
	/// </summary>
	private double _t_bucTnetLAN;
	private double _t_buc_stLAN;
	private double _sigma_lTnetLAN;
	private double _sigma_cTnetLAN;
	private double _sigmac_tbucTnetLAN;
	private double _etaTnetLAN;
	private double _psiTnetLAN;
	private double _c_bucTnetLAN;
	private double _k_bucTnetLAN;
	/// <summary>
	/// _tbuc_refTnetLAN is an int, like _tbuc_ref, and _S_bucTnetLAN has no counterpart without the
	/// suffix.
	/// </summary>
	private int _tbuc_refTnetLAN;
	private double _S_bucTnetLAN;
	private double _yCalc_ms;
	private double _zCalc_ms;
	private double _beffPlate_ms;
	private double _epsE_ms;
	private double _eps_ms;
	private double _sigmaStrain_ms;
	private double _sigmaCr5_ms;
	private double _yb_shear;
	private double _zb_shear;
	private double _qv1;
	private double _tau_hg;
	private double _tau_c;
	private double _tauc_tbuc;
	private double _eta_shear;
	private double _c_buc_shear;
	private double _k_buc_shear;
	private double _etaAllowShear;
	/// <summary>
	/// The SiO fields in this block share their suffix with _t_minSiO and the other SiO fields
	/// declared earlier, but they are all independent storage. _stiffNoPulsSiO and
	/// _PulsLimitStateSiO are ints, while the others in the block are doubles.
	/// </summary>
	private double _t_bucPulsSiO;
	private int _stiffNoPulsSiO;
	private double _ybPulsSiO;
	private double _zbPulsSiO;
	private double _sigma_xSiO;
	private double _sigma_xUPulsSiO;
	private int _PulsLimitStateSiO;
	private double _EtaPulsSiO;
	private double _EtaMaxPulsSiO;
	private double _Za_corrug;
	private double _Znet_corrug;
	private double _Zr_corrug;
	private double _yrule_corrug;
	private double _zrule_corrug;
	private double _m_corrug;
	private double _sigma_corrug;
	private double _p_corrug;
	private double _Z1_corrug;
	private double _wk_corrug;
	private double _tw_locJTP;
	private double _tf_locJTP;
	private double _tmw_locJTP;
	private double _tmf_locJTP;
	private double _p_tw_locJTP;
	/// <summary>
	/// _p_tw_locTxt is a string kept beside the double _p_tw_locJTP. The text is not produced from
	/// the number, so if one is updated and the other is not, they drift apart. The text is null
	/// until set.
	/// </summary>
	private string _p_tw_locTxt;
	private double _tw_leJTP;
	private double _d_cgJTP;
	private double _tf_cgJTP;
	private double _Zcg_JTP;
	private double _Mcg_JTP;
	private double _Cs_cgJTP;
	private double _sigma_cgJTP;
	private double _tf_loc;
	private double _tw_cap;
	private double _tf_cap;
	private int _capZone;
	private double _tau_vcorrug;
	private double _Zr_cap;
	/// <summary>
	/// The fields ending in 1 and those ending in 2 form two parallel groups with matching names,
	/// with one exception: group 1 has _sigma_max1 where group 2 has _sigma_min2. Code that maps
	/// one group onto the other by swapping the suffix will find no sigma_max2 or sigma_min1.
	/// </summary>
	private double _sigma_S1;
	private double _sigma_W1;
	private double _sigma_WH1;
	private double _sigma_ST1;
	private double _sigma_WT1;
	private double _sigma_STAT1;
	private double _sigma_DYN1;
	private double _sigma_max1;
	private double _y_comb1;
	private double _z_comb1;
	private double _omega1;
	/// <summary>
	/// The three Sgn fields of each group are plain ints. Any integer is accepted, because nothing
	/// limits them to particular values.
	/// </summary>
	private int _MsSgn1;
	private int _MwhSgn1;
	private int _MbwtSgn1;
	private double _sigma_S2;
	private double _sigma_W2;
	private double _sigma_WH2;
	private double _sigma_ST2;
	private double _sigma_WT2;
	private double _sigma_STAT2;
	private double _sigma_DYN2;
	private double _sigma_min2;
	private double _y_comb2;
	private double _z_comb2;
	private double _omega2;
	private int _MsSgn2;
	private int _MwhSgn2;
	private int _MbwtSgn2;
	/// <summary>
	/// _last_item is the final field of the serialized set. Fields added after it still serialize,
	/// because formatters follow the declared fields rather than this marker.
	/// </summary>
	private int _last_item;
	/// <summary>
	/// No property or method in this class assigns _isMetaDataClass, so a newly constructed
	/// instance holds false. A runtime serialization formatter writes private fields directly,
	/// though, so a deserialized instance carries whatever value was stored.
	/// </summary>
	private bool _isMetaDataClass;
	#endregion

	#region public properties

	/// <summary>
	/// The property pattern starting here is repeated for every field. The getter returns the
	/// backing field and the setter overwrites it, so reads have no side effects, and after several
	/// writes only the last value remains.
	/// </summary>
	public int first_item
	{
		get { return this._first_item; }
		set { this._first_item = value; }
	}

	public int position
	{
		get { return this._position; }
		set { this._position = value; }
	}

	public int strength_deck
	{
		get { return this._strength_deck; }
		set { this._strength_deck = value; }
	}

	public int girder
	{
		get { return this._girder; }
		set { this._girder = value; }
	}

	public int element
	{
		get { return this._element; }
		set { this._element = value; }
	}

	public int lowestStringer
	{
		get { return this._lowestStringer; }
		set { this._lowestStringer = value; }
	}

	public double zLowestStr
	{
		get { return this._zLowestStr; }
		set { this._zLowestStr = value; }
	}

	public double dist_AP
	{
		get { return this._dist_AP; }
		set { this._dist_AP = value; }
	}

	public double yl
	{
		get { return this._yl; }
		set { this._yl = value; }
	}

	public double zl
	{
		get { return this._zl; }
		set { this._zl = value; }
	}

	public double slope
	{
		get { return this._slope; }
		set { this._slope = value; }
	}

	public double radius
	{
		get { return this._radius; }
		set { this._radius = value; }
	}

	public int stiffening
	{
		get { return this._stiffening; }
		set { this._stiffening = value; }
	}

	public double span
	{
		get { return this._span; }
		set { this._span = value; }
	}

	public double spacing
	{
		get { return this._spacing; }
		set { this._spacing = value; }
	}

	public int keelPlate
	{
		get { return this._keelPlate; }
		set { this._keelPlate = value; }
	}

	public int prof_type
	{
		get { return this._prof_type; }
		set { this._prof_type = value; }
	}

	public int prof_type2
	{
		get { return this._prof_type2; }
		set { this._prof_type2 = value; }
	}

	public int prof_group
	{
		get { return this._prof_group; }
		set { this._prof_group = value; }
	}

	public int prof_group2
	{
		get { return this._prof_group2; }
		set { this._prof_group2 = value; }
	}

	public int buck_stiff1
	{
		get { return this._buck_stiff1; }
		set { this._buck_stiff1 = value; }
	}

	public int buck_stiff2
	{
		get { return this._buck_stiff2; }
		set { this._buck_stiff2 = value; }
	}

	public int prof_side
	{
		get { return this._prof_side; }
		set { this._prof_side = value; }
	}

	public double aCut
	{
		get { return this._aCut; }
		set { this._aCut = value; }
	}

	public double bCut
	{
		get { return this._bCut; }
		set { this._bCut = value; }
	}

	public int below_hatch
	{
		get { return this._below_hatch; }
		set { this._below_hatch = value; }
	}

	public int ceiling
	{
		get { return this._ceiling; }
		set { this._ceiling = value; }
	}

	public int bhd_type
	{
		get { return this._bhd_type; }
		set { this._bhd_type = value; }
	}

	public double s_inbot
	{
		get { return this._s_inbot; }
		set { this._s_inbot = value; }
	}

	public double y_stif1
	{
		get { return this._y_stif1; }
		set { this._y_stif1 = value; }
	}

	public double z_stif1
	{
		get { return this._z_stif1; }
		set { this._z_stif1 = value; }
	}

	public double y_stif2
	{
		get { return this._y_stif2; }
		set { this._y_stif2 = value; }
	}

	public double z_stif2
	{
		get { return this._z_stif2; }
		set { this._z_stif2 = value; }
	}

	public double y_edge1
	{
		get { return this._y_edge1; }
		set { this._y_edge1 = value; }
	}

	public double z_edge1
	{
		get { return this._z_edge1; }
		set { this._z_edge1 = value; }
	}

	public double y_edge2
	{
		get { return this._y_edge2; }
		set { this._y_edge2 = value; }
	}

	public double z_edge2
	{
		get { return this._z_edge2; }
		set { this._z_edge2 = value; }
	}

	public double s_edge1
	{
		get { return this._s_edge1; }
		set { this._s_edge1 = value; }
	}

	public double s_edge2
	{
		get { return this._s_edge2; }
		set { this._s_edge2 = value; }
	}

	public double t_plate2
	{
		get { return this._t_plate2; }
		set { this._t_plate2 = value; }
	}

	public double s1_corrug
	{
		get { return this._s1_corrug; }
		set { this._s1_corrug = value; }
	}

	public double s2_corrug
	{
		get { return this._s2_corrug; }
		set { this._s2_corrug = value; }
	}

	public double h_corrug
	{
		get { return this._h_corrug; }
		set { this._h_corrug = value; }
	}

	public int pos_corrug
	{
		get { return this._pos_corrug; }
		set { this._pos_corrug = value; }
	}

	public double mUpper_vcor
	{
		get { return this._mUpper_vcor; }
		set { this._mUpper_vcor = value; }
	}

	public double mMid_vcor
	{
		get { return this._mMid_vcor; }
		set { this._mMid_vcor = value; }
	}

	public double mLower_vcor
	{
		get { return this._mLower_vcor; }
		set { this._mLower_vcor = value; }
	}

	public double zUpper_vcor
	{
		get { return this._zUpper_vcor; }
		set { this._zUpper_vcor = value; }
	}

	public double zLower_vcor
	{
		get { return this._zLower_vcor; }
		set { this._zLower_vcor = value; }
	}

	public int unstifBilge
	{
		get { return this._unstifBilge; }
		set { this._unstifBilge = value; }
	}

	public double a_unstifBilge
	{
		get { return this._a_unstifBilge; }
		set { this._a_unstifBilge = value; }
	}

	public double b_unstifBilge
	{
		get { return this._b_unstifBilge; }
		set { this._b_unstifBilge = value; }
	}

	/// <summary>
	/// id_no and id_text are independent. Setting the number does not fill in the text, and the
	/// text stays null until set on its own.
	/// </summary>
	public int id_no
	{
		get { return this._id_no; }
		set { this._id_no = value; }
	}

	public string id_text
	{
		get { return this._id_text; }
		set { this._id_text = value; }
	}

	/// <summary>
	/// This property stores and returns the string without parsing it, so an invalid or empty
	/// identifier text passes through unchanged.
	/// </summary>
	public string Guid_IS
	{
		get { return this._Guid_IS; }
		set { this._Guid_IS = value; }
	}

	public double t_plate
	{
		get { return this._t_plate; }
		set { this._t_plate = value; }
	}

	public double t_plateRed
	{
		get { return this._t_plateRed; }
		set { this._t_plateRed = value; }
	}

	public double t_flg
	{
		get { return this._t_flg; }
		set { this._t_flg = value; }
	}

	public double t_flgRed
	{
		get { return this._t_flgRed; }
		set { this._t_flgRed = value; }
	}

	public double sigma_f
	{
		get { return this._sigma_f; }
		set { this._sigma_f = value; }
	}

	public int steelType
	{
		get { return this._steelType; }
		set { this._steelType = value; }
	}

	public double b_flange
	{
		get { return this._b_flange; }
		set { this._b_flange = value; }
	}

	public int flange_type
	{
		get { return this._flange_type; }
		set { this._flange_type = value; }
	}

	public double bending_eff
	{
		get { return this._bending_eff; }
		set { this._bending_eff = value; }
	}

	public int rule_item1
	{
		get { return this._rule_item1; }
		set { this._rule_item1 = value; }
	}

	public double f1
	{
		get { return this._f1; }
		set { this._f1 = value; }
	}

	public double kMat
	{
		get { return this._kMat; }
		set { this._kMat = value; }
	}

	public double Ry
	{
		get { return this._Ry; }
		set { this._Ry = value; }
	}

	public double tk
	{
		get { return this._tk; }
		set { this._tk = value; }
	}

	public double tkb
	{
		get { return this._tkb; }
		set { this._tkb = value; }
	}

	public double tk_edge1
	{
		get { return this._tk_edge1; }
		set { this._tk_edge1 = value; }
	}

	public double tk_edge2
	{
		get { return this._tk_edge2; }
		set { this._tk_edge2 = value; }
	}

	/// <summary>
	/// tc refers to _tc. It is not the same as tC_, which is declared below with a different case
	/// and a trailing underscore.
	/// </summary>
	public double tc
	{
		get { return this._tc; }
		set { this._tc = value; }
	}

	public double tcb
	{
		get { return this._tcb; }
		set { this._tcb = value; }
	}

	public double tc_edge1
	{
		get { return this._tc_edge1; }
		set { this._tc_edge1 = value; }
	}

	public double tc_edge2
	{
		get { return this._tc_edge2; }
		set { this._tc_edge2 = value; }
	}

	public double tcorr
	{
		get { return this._tcorr; }
		set { this._tcorr = value; }
	}

	public double tcorrb
	{
		get { return this._tcorrb; }
		set { this._tcorrb = value; }
	}

	public double tcorr_edge1
	{
		get { return this._tcorr_edge1; }
		set { this._tcorr_edge1 = value; }
	}

	public double tcorr_edge2
	{
		get { return this._tcorr_edge2; }
		set { this._tcorr_edge2 = value; }
	}

	/// <summary>
	/// tC_ refers to _tC_ and is separate from tc above. Each of the two keeps its own value.
	/// </summary>
	public double tC_
	{
		get { return this._tC_; }
		set { this._tC_ = value; }
	}

	public double tCb_
	{
		get { return this._tCb_; }
		set { this._tCb_ = value; }
	}

	public double tC_edge1_
	{
		get { return this._tC_edge1_; }
		set { this._tC_edge1_ = value; }
	}

	public double tC_edge2_
	{
		get { return this._tC_edge2_; }
		set { this._tC_edge2_ = value; }
	}

	public double tkb_S11
	{
		get { return this._tkb_S11; }
		set { this._tkb_S11 = value; }
	}

	public double tkb_S11_edge1
	{
		get { return this._tkb_S11_edge1; }
		set { this._tkb_S11_edge1 = value; }
	}

	public double tkb_S11_edge2
	{
		get { return this._tkb_S11_edge2; }
		set { this._tkb_S11_edge2 = value; }
	}

	public double m_rs
	{
		get { return this._m_rs; }
		set { this._m_rs = value; }
	}

	public double m_rsb
	{
		get { return this._m_rsb; }
		set { this._m_rsb = value; }
	}

	public double k_dim
	{
		get { return this._k_dim; }
		set { this._k_dim = value; }
	}

	public double ka
	{
		get { return this._ka; }
		set { this._ka = value; }
	}

	public double cr_plate
	{
		get { return this._cr_plate; }
		set { this._cr_plate = value; }
	}

	public double t_loc
	{
		get { return this._t_loc; }
		set { this._t_loc = value; }
	}

	public double t_min
	{
		get { return this._t_min; }
		set { this._t_min = value; }
	}

	public double t_minSiO
	{
		get { return this._t_minSiO; }
		set { this._t_minSiO = value; }
	}

	public double t_minFinalSiO
	{
		get { return this._t_minFinalSiO; }
		set { this._t_minFinalSiO = value; }
	}

	public double t_minNetSiO
	{
		get { return this._t_minNetSiO; }
		set { this._t_minNetSiO = value; }
	}

	public double t_substSiO
	{
		get { return this._t_substSiO; }
		set { this._t_substSiO = value; }
	}

	public double t_lat
	{
		get { return this._t_lat; }
		set { this._t_lat = value; }
	}

	public double t_spec
	{
		get { return this._t_spec; }
		set { this._t_spec = value; }
	}

	public double t_corrug
	{
		get { return this._t_corrug; }
		set { this._t_corrug = value; }
	}

	public double t_buc
	{
		get { return this._t_buc; }
		set { this._t_buc = value; }
	}

	public double tb_compr
	{
		get { return this._tb_compr; }
		set { this._tb_compr = value; }
	}

	public double tb_shear
	{
		get { return this._tb_shear; }
		set { this._tb_shear = value; }
	}

	public double tb_shcorrug
	{
		get { return this._tb_shcorrug; }
		set { this._tb_shcorrug = value; }
	}

	public double tb_bilge
	{
		get { return this._tb_bilge; }
		set { this._tb_bilge = value; }
	}

	public double t_rule
	{
		get { return this._t_rule; }
		set { this._t_rule = value; }
	}

	public int trule_ref
	{
		get { return this._trule_ref; }
		set { this._trule_ref = value; }
	}

	public int tloc_ref
	{
		get { return this._tloc_ref; }
		set { this._tloc_ref = value; }
	}

	public int tbuc_ref
	{
		get { return this._tbuc_ref; }
		set { this._tbuc_ref = value; }
	}

	public int tspec_ref
	{
		get { return this._tspec_ref; }
		set { this._tspec_ref = value; }
	}

	public double bmin_keel
	{
		get { return this._bmin_keel; }
		set { this._bmin_keel = value; }
	}

	public int loadScenario
	{
		get { return this._loadScenario; }
		set { this._loadScenario = value; }
	}

	public int dynLoad_ref
	{
		get { return this._dynLoad_ref; }
		set { this._dynLoad_ref = value; }
	}

	/// <summary>
	/// This property returns null until a caller assigns it, because the backing string has no
	/// initializer.
	/// </summary>
	public string dynLoadCaseID
	{
		get { return this._dynLoadCaseID; }
		set { this._dynLoadCaseID = value; }
	}

	public int swBendingState
	{
		get { return this._swBendingState; }
		set { this._swBendingState = value; }
	}

	public int weatherSide
	{
		get { return this._weatherSide; }
		set { this._weatherSide = value; }
	}

	public int structRegion
	{
		get { return this._structRegion; }
		set { this._structRegion = value; }
	}

	public int loadSetNo
	{
		get { return this._loadSetNo; }
		set { this._loadSetNo = value; }
	}

	public int ballastCond
	{
		get { return this._ballastCond; }
		set { this._ballastCond = value; }
	}

	public double Tlc
	{
		get { return this._Tlc; }
		set { this._Tlc = value; }
	}

	public double Ca
	{
		get { return this._Ca; }
		set { this._Ca = value; }
	}

	public double alpha
	{
		get { return this._alpha; }
		set { this._alpha = value; }
	}

	public double beta
	{
		get { return this._beta; }
		set { this._beta = value; }
	}

	public double sigma_hg
	{
		get { return this._sigma_hg; }
		set { this._sigma_hg = value; }
	}

	public double lambdaP
	{
		get { return this._lambdaP; }
		set { this._lambdaP = value; }
	}

	public double flc_vbm
	{
		get { return this._flc_vbm; }
		set { this._flc_vbm = value; }
	}

	public double flc_hbm
	{
		get { return this._flc_hbm; }
		set { this._flc_hbm = value; }
	}

	public double flc_vsf
	{
		get { return this._flc_vsf; }
		set { this._flc_vsf = value; }
	}

	public double flc_av
	{
		get { return this._flc_av; }
		set { this._flc_av = value; }
	}

	public double flc_at
	{
		get { return this._flc_at; }
		set { this._flc_at = value; }
	}

	public double flc_alng
	{
		get { return this._flc_alng; }
		set { this._flc_alng = value; }
	}

	public double flc_sea
	{
		get { return this._flc_sea; }
		set { this._flc_sea = value; }
	}

	public double t_accel
	{
		get { return this._t_accel; }
		set { this._t_accel = value; }
	}

	public double t_roll
	{
		get { return this._t_roll; }
		set { this._t_roll = value; }
	}

	public double t_pitch
	{
		get { return this._t_pitch; }
		set { this._t_pitch = value; }
	}

	public double t_airpipe
	{
		get { return this._t_airpipe; }
		set { this._t_airpipe = value; }
	}

	public double t_tanktest
	{
		get { return this._t_tanktest; }
		set { this._t_tanktest = value; }
	}

	public double t_lslosh
	{
		get { return this._t_lslosh; }
		set { this._t_lslosh = value; }
	}

	public double t_bslosh
	{
		get { return this._t_bslosh; }
		set { this._t_bslosh = value; }
	}

	public double t_minslosh
	{
		get { return this._t_minslosh; }
		set { this._t_minslosh = value; }
	}

	public double t_limpact
	{
		get { return this._t_limpact; }
		set { this._t_limpact = value; }
	}

	public double t_bimpact
	{
		get { return this._t_bimpact; }
		set { this._t_bimpact = value; }
	}

	public double sigma_accel
	{
		get { return this._sigma_accel; }
		set { this._sigma_accel = value; }
	}

	public double sigma_roll
	{
		get { return this._sigma_roll; }
		set { this._sigma_roll = value; }
	}

	public double sigma_pitch
	{
		get { return this._sigma_pitch; }
		set { this._sigma_pitch = value; }
	}

	public double sigma_airpipe
	{
		get { return this._sigma_airpipe; }
		set { this._sigma_airpipe = value; }
	}

	public double sigma_tanktest
	{
		get { return this._sigma_tanktest; }
		set { this._sigma_tanktest = value; }
	}

	public double sigma_lslosh
	{
		get { return this._sigma_lslosh; }
		set { this._sigma_lslosh = value; }
	}

	public double sigma_bslosh
	{
		get { return this._sigma_bslosh; }
		set { this._sigma_bslosh = value; }
	}

	public double sigma_minslosh
	{
		get { return this._sigma_minslosh; }
		set { this._sigma_minslosh = value; }
	}

	public double sigma_limpact
	{
		get { return this._sigma_limpact; }
		set { this._sigma_limpact = value; }
	}

	public double sigma_bimpact
	{
		get { return this._sigma_bimpact; }
		set { this._sigma_bimpact = value; }
	}

	public double p
	{
		get { return this._p; }
		set { this._p = value; }
	}

	public double sigma
	{
		get { return this._sigma; }
		set { this._sigma = value; }
	}

	public int load_type
	{
		get { return this._load_type; }
		set { this._load_type = value; }
	}

	public int load_ref
	{
		get { return this._load_ref; }
		set { this._load_ref = value; }
	}

	public int comp_group
	{
		get { return this._comp_group; }
		set { this._comp_group = value; }
	}

	/// <summary>
	/// The only long property in the class. Code that reads it into an int needs an explicit cast
	/// and loses values that do not fit in 32 bits.
	/// </summary>
	public long comp_no
	{
		get { return this._comp_no; }
		set { this._comp_no = value; }
	}

	public double yb
	{
		get { return this._yb; }
		set { this._yb = value; }
	}

	public double zb
	{
		get { return this._zb; }
		set { this._zb = value; }
	}

	public int stiffening_buc
	{
		get { return this._stiffening_buc; }
		set { this._stiffening_buc = value; }
	}

	public double span_buc
	{
		get { return this._span_buc; }
		set { this._span_buc = value; }
	}

	public double spac_buc
	{
		get { return this._spac_buc; }
		set { this._spac_buc = value; }
	}

	public double sigma_l
	{
		get { return this._sigma_l; }
		set { this._sigma_l = value; }
	}

	public double sigma_c
	{
		get { return this._sigma_c; }
		set { this._sigma_c = value; }
	}

	public double sigmac_tbuc
	{
		get { return this._sigmac_tbuc; }
		set { this._sigmac_tbuc = value; }
	}

	public double eta
	{
		get { return this._eta; }
		set { this._eta = value; }
	}

	public double etaAllowCompr
	{
		get { return this._etaAllowCompr; }
		set { this._etaAllowCompr = value; }
	}

	public double psi
	{
		get { return this._psi; }
		set { this._psi = value; }
	}

	public double c_buc
	{
		get { return this._c_buc; }
		set { this._c_buc = value; }
	}

	public double k_buc
	{
		get { return this._k_buc; }
		set { this._k_buc = value; }
	}

	public int moments_sigmaL
	{
		get { return this._moments_sigmaL; }
		set { this._moments_sigmaL = value; }
	}

	public int loadCond_sigmaL
	{
		get { return this._loadCond_sigmaL; }
		set { this._loadCond_sigmaL = value; }
	}

	/// <summary>
	/// The TnetLAN property set mirrors the earlier buckling properties in name but reads and
	/// writes separate fields. Updating eta, for example, leaves etaTnetLAN unchanged.
	/// </summary>
	public double t_bucTnetLAN
	{
		get { return this._t_bucTnetLAN; }
		set { this._t_bucTnetLAN = value; }
	}

	public double t_buc_stLAN
	{
		get { return this._t_buc_stLAN; }
		set { this._t_buc_stLAN = value; }
	}

	public double sigma_lTnetLAN
	{
		get { return this._sigma_lTnetLAN; }
		set { this._sigma_lTnetLAN = value; }
	}

	public double sigma_cTnetLAN
	{
		get { return this._sigma_cTnetLAN; }
		set { this._sigma_cTnetLAN = value; }
	}

	public double sigmac_tbucTnetLAN
	{
		get { return this._sigmac_tbucTnetLAN; }
		set { this._sigmac_tbucTnetLAN = value; }
	}

	public double etaTnetLAN
	{
		get { return this._etaTnetLAN; }
		set { this._etaTnetLAN = value; }
	}

	public double psiTnetLAN
	{
		get { return this._psiTnetLAN; }
		set { this._psiTnetLAN = value; }
	}

	public double c_bucTnetLAN
	{
		get { return this._c_bucTnetLAN; }
		set { this._c_bucTnetLAN = value; }
	}

	public double k_bucTnetLAN
	{
		get { return this._k_bucTnetLAN; }
		set { this._k_bucTnetLAN = value; }
	}

	public int tbuc_refTnetLAN
	{
		get { return this._tbuc_refTnetLAN; }
		set { this._tbuc_refTnetLAN = value; }
	}

	public double S_bucTnetLAN
	{
		get { return this._S_bucTnetLAN; }
		set { this._S_bucTnetLAN = value; }
	}

	public double yCalc_ms
	{
		get { return this._yCalc_ms; }
		set { this._yCalc_ms = value; }
	}

	public double zCalc_ms
	{
		get { return this._zCalc_ms; }
		set { this._zCalc_ms = value; }
	}

	public double beffPlate_ms
	{
		get { return this._beffPlate_ms; }
		set { this._beffPlate_ms = value; }
	}

	public double epsE_ms
	{
		get { return this._epsE_ms; }
		set { this._epsE_ms = value; }
	}

	public double eps_ms
	{
		get { return this._eps_ms; }
		set { this._eps_ms = value; }
	}

	public double sigmaStrain_ms
	{
		get { return this._sigmaStrain_ms; }
		set { this._sigmaStrain_ms = value; }
	}

	public double sigmaCr5_ms
	{
		get { return this._sigmaCr5_ms; }
		set { this._sigmaCr5_ms = value; }
	}

	public double yb_shear
	{
		get { return this._yb_shear; }
		set { this._yb_shear = value; }
	}

	public double zb_shear
	{
		get { return this._zb_shear; }
		set { this._zb_shear = value; }
	}

	public double qv1
	{
		get { return this._qv1; }
		set { this._qv1 = value; }
	}

	public double tau_hg
	{
		get { return this._tau_hg; }
		set { this._tau_hg = value; }
	}

	public double tau_c
	{
		get { return this._tau_c; }
		set { this._tau_c = value; }
	}

	public double tauc_tbuc
	{
		get { return this._tauc_tbuc; }
		set { this._tauc_tbuc = value; }
	}

	public double eta_shear
	{
		get { return this._eta_shear; }
		set { this._eta_shear = value; }
	}

	public double c_buc_shear
	{
		get { return this._c_buc_shear; }
		set { this._c_buc_shear = value; }
	}

	public double k_buc_shear
	{
		get { return this._k_buc_shear; }
		set { this._k_buc_shear = value; }
	}

	public double etaAllowShear
	{
		get { return this._etaAllowShear; }
		set { this._etaAllowShear = value; }
	}

	public double t_bucPulsSiO
	{
		get { return this._t_bucPulsSiO; }
		set { this._t_bucPulsSiO = value; }
	}

	public int stiffNoPulsSiO
	{
		get { return this._stiffNoPulsSiO; }
		set { this._stiffNoPulsSiO = value; }
	}

	public double ybPulsSiO
	{
		get { return this._ybPulsSiO; }
		set { this._ybPulsSiO = value; }
	}

	public double zbPulsSiO
	{
		get { return this._zbPulsSiO; }
		set { this._zbPulsSiO = value; }
	}

	public double sigma_xSiO
	{
		get { return this._sigma_xSiO; }
		set { this._sigma_xSiO = value; }
	}

	public double sigma_xUPulsSiO
	{
		get { return this._sigma_xUPulsSiO; }
		set { this._sigma_xUPulsSiO = value; }
	}

	public int PulsLimitStateSiO
	{
		get { return this._PulsLimitStateSiO; }
		set { this._PulsLimitStateSiO = value; }
	}

	public double EtaPulsSiO
	{
		get { return this._EtaPulsSiO; }
		set { this._EtaPulsSiO = value; }
	}

	public double EtaMaxPulsSiO
	{
		get { return this._EtaMaxPulsSiO; }
		set { this._EtaMaxPulsSiO = value; }
	}

	public double Za_corrug
	{
		get { return this._Za_corrug; }
		set { this._Za_corrug = value; }
	}

	public double Znet_corrug
	{
		get { return this._Znet_corrug; }
		set { this._Znet_corrug = value; }
	}

	public double Zr_corrug
	{
		get { return this._Zr_corrug; }
		set { this._Zr_corrug = value; }
	}

	public double yrule_corrug
	{
		get { return this._yrule_corrug; }
		set { this._yrule_corrug = value; }
	}

	public double zrule_corrug
	{
		get { return this._zrule_corrug; }
		set { this._zrule_corrug = value; }
	}

	public double m_corrug
	{
		get { return this._m_corrug; }
		set { this._m_corrug = value; }
	}

	public double sigma_corrug
	{
		get { return this._sigma_corrug; }
		set { this._sigma_corrug = value; }
	}

	public double p_corrug
	{
		get { return this._p_corrug; }
		set { this._p_corrug = value; }
	}

	public double Z1_corrug
	{
		get { return this._Z1_corrug; }
		set { this._Z1_corrug = value; }
	}

	public double wk_corrug
	{
		get { return this._wk_corrug; }
		set { this._wk_corrug = value; }
	}

	public double tw_locJTP
	{
		get { return this._tw_locJTP; }
		set { this._tw_locJTP = value; }
	}

	public double tf_locJTP
	{
		get { return this._tf_locJTP; }
		set { this._tf_locJTP = value; }
	}

	public double tmw_locJTP
	{
		get { return this._tmw_locJTP; }
		set { this._tmw_locJTP = value; }
	}

	public double tmf_locJTP
	{
		get { return this._tmf_locJTP; }
		set { this._tmf_locJTP = value; }
	}

	public double p_tw_locJTP
	{
		get { return this._p_tw_locJTP; }
		set { this._p_tw_locJTP = value; }
	}

	/// <summary>
	/// The text property returns null until set and is not kept in step with p_tw_locJTP.
	/// </summary>
	public string p_tw_locTxt
	{
		get { return this._p_tw_locTxt; }
		set { this._p_tw_locTxt = value; }
	}

	public double tw_leJTP
	{
		get { return this._tw_leJTP; }
		set { this._tw_leJTP = value; }
	}

	public double d_cgJTP
	{
		get { return this._d_cgJTP; }
		set { this._d_cgJTP = value; }
	}

	public double tf_cgJTP
	{
		get { return this._tf_cgJTP; }
		set { this._tf_cgJTP = value; }
	}

	public double Zcg_JTP
	{
		get { return this._Zcg_JTP; }
		set { this._Zcg_JTP = value; }
	}

	public double Mcg_JTP
	{
		get { return this._Mcg_JTP; }
		set { this._Mcg_JTP = value; }
	}

	public double Cs_cgJTP
	{
		get { return this._Cs_cgJTP; }
		set { this._Cs_cgJTP = value; }
	}

	public double sigma_cgJTP
	{
		get { return this._sigma_cgJTP; }
		set { this._sigma_cgJTP = value; }
	}

	public double tf_loc
	{
		get { return this._tf_loc; }
		set { this._tf_loc = value; }
	}

	public double tw_cap
	{
		get { return this._tw_cap; }
		set { this._tw_cap = value; }
	}

	public double tf_cap
	{
		get { return this._tf_cap; }
		set { this._tf_cap = value; }
	}

	public int capZone
	{
		get { return this._capZone; }
		set { this._capZone = value; }
	}

	public double tau_vcorrug
	{
		get { return this._tau_vcorrug; }
		set { this._tau_vcorrug = value; }
	}

	public double Zr_cap
	{
		get { return this._Zr_cap; }
		set { this._Zr_cap = value; }
	}

	public double sigma_S1
	{
		get { return this._sigma_S1; }
		set { this._sigma_S1 = value; }
	}

	public double sigma_W1
	{
		get { return this._sigma_W1; }
		set { this._sigma_W1 = value; }
	}

	public double sigma_WH1
	{
		get { return this._sigma_WH1; }
		set { this._sigma_WH1 = value; }
	}

	public double sigma_ST1
	{
		get { return this._sigma_ST1; }
		set { this._sigma_ST1 = value; }
	}

	public double sigma_WT1
	{
		get { return this._sigma_WT1; }
		set { this._sigma_WT1 = value; }
	}

	public double sigma_STAT1
	{
		get { return this._sigma_STAT1; }
		set { this._sigma_STAT1 = value; }
	}

	public double sigma_DYN1
	{
		get { return this._sigma_DYN1; }
		set { this._sigma_DYN1 = value; }
	}

	/// <summary>
	/// Group 1 exposes sigma_max1, while the matching slot in group 2 is sigma_min2, so the two
	/// groups do not pair up property by property at this point.
	/// </summary>
	public double sigma_max1
	{
		get { return this._sigma_max1; }
		set { this._sigma_max1 = value; }
	}

	public double y_comb1
	{
		get { return this._y_comb1; }
		set { this._y_comb1 = value; }
	}

	public double z_comb1
	{
		get { return this._z_comb1; }
		set { this._z_comb1 = value; }
	}

	public double omega1
	{
		get { return this._omega1; }
		set { this._omega1 = value; }
	}

	public int MsSgn1
	{
		get { return this._MsSgn1; }
		set { this._MsSgn1 = value; }
	}

	public int MwhSgn1
	{
		get { return this._MwhSgn1; }
		set { this._MwhSgn1 = value; }
	}

	public int MbwtSgn1
	{
		get { return this._MbwtSgn1; }
		set { this._MbwtSgn1 = value; }
	}

	public double sigma_S2
	{
		get { return this._sigma_S2; }
		set { this._sigma_S2 = value; }
	}

	public double sigma_W2
	{
		get { return this._sigma_W2; }
		set { this._sigma_W2 = value; }
	}

	public double sigma_WH2
	{
		get { return this._sigma_WH2; }
		set { this._sigma_WH2 = value; }
	}

	public double sigma_ST2
	{
		get { return this._sigma_ST2; }
		set { this._sigma_ST2 = value; }
	}

	public double sigma_WT2
	{
		get { return this._sigma_WT2; }
		set { this._sigma_WT2 = value; }
	}

	public double sigma_STAT2
	{
		get { return this._sigma_STAT2; }
		set { this._sigma_STAT2 = value; }
	}

	public double sigma_DYN2
	{
		get { return this._sigma_DYN2; }
		set { this._sigma_DYN2 = value; }
	}

	/// <summary>
	/// sigma_min2 is the group 2 counterpart in position to sigma_max1. There is no sigma_max2 or
	/// sigma_min1 in the class.
	/// </summary>
	public double sigma_min2
	{
		get { return this._sigma_min2; }
		set { this._sigma_min2 = value; }
	}

	public double y_comb2
	{
		get { return this._y_comb2; }
		set { this._y_comb2 = value; }
	}

	public double z_comb2
	{
		get { return this._z_comb2; }
		set { this._z_comb2 = value; }
	}

	public double omega2
	{
		get { return this._omega2; }
		set { this._omega2 = value; }
	}

	public int MsSgn2
	{
		get { return this._MsSgn2; }
		set { this._MsSgn2 = value; }
	}

	public int MwhSgn2
	{
		get { return this._MwhSgn2; }
		set { this._MwhSgn2 = value; }
	}

	public int MbwtSgn2
	{
		get { return this._MbwtSgn2; }
		set { this._MbwtSgn2 = value; }
	}

	/// <summary>
	/// last_item behaves like every other int property here. The class does not use it to mark an
	/// end or to check anything.
	/// </summary>
	public int last_item
	{
		get { return this._last_item; }
		set { this._last_item = value; }
	}
	#endregion

	/// <summary>
	/// This is a method, not a property, so reflection that lists public properties does not see
	/// the flag, and no setter is exposed. It returns the stored field, which is false unless a
	/// deserialized record supplied another value.
	/// </summary>
	public bool IsMetaDataClass()
	{
		return this._isMetaDataClass;
	}

	/// <summary>
	/// The initializer runs each time an instance is created with new. The field is not readonly,
	/// but no member of this class changes it afterwards. A runtime serialization formatter
	/// restores the stored value directly rather than rerunning the initializer.
	/// </summary>
	private string _metaDataReference = "";
	/// <summary>
	/// The method returns the field's string reference. Strings are immutable, so a caller cannot
	/// alter the stored reference through the returned value, and the class offers no way to
	/// replace it.
	/// </summary>
	public string GetMetaDataReference()
	{
		return this._metaDataReference;
	}
}
