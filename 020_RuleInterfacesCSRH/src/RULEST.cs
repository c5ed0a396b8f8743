/*
 * Holds one flat record of several hundred named values as private fields, each read and written
 * through a public property with no logic of its own. Nothing in the class computes, validates or
 * links one value to another: whatever a caller stores is returned unchanged, and a value never
 * set keeps its type default of 0, 0.0 or null. The [Serializable] attribute lets the runtime
 * binary formatters persist every instance field, while the implicit public parameterless
 * constructor and read/write properties fit the XmlSerializer pattern of the imported namespace.
 * Two methods expose a pair of fields that have no setter.
 */
using System;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Marks every instance field, private ones included, for runtime binary serialization, so
	/// renaming or retyping a field changes the stored shape and data written under the old shape
	/// may no longer read back into this type. XML serialization goes by the public property names
	/// instead, so the two forms of persistence depend on different member names and both must be
	/// kept in mind when renaming.
	/// </summary>
	[System.Serializable()]
	public class RULEST
	{
		/// <summary>
		/// Fields are laid out in runs that share a name stem or suffix, and int fields ending in
		/// _first or _last sit at the edges of several runs. Every value reaches these fields only
		/// through the matching property; no code in the class reads them.
		/// </summary>
		private int _first_item;
		/// <summary>
		/// The calc_ fields are plain ints with no enum type or range check, so any int, negative
		/// ones included, is stored as given and reads back as 0 when never assigned.
		/// </summary>
		private int _calc_prof;
		private int _calc_plat;
		private int _calc_buck;
		private int _calc_plast;
		private int _calc_red;
		private int _calc_net;
		private int _calc_netSec;
		private int _ruleCategory;
		private int _prof_ok;
		private int _plate_ok;
		private int _position;
		private int _strength_deck;
		private int _girder;
		private int _element;
		private int _lowestStringer;
		/// <summary>
		/// From here the record mixes double values with int codes. Each double starts at 0.0 and
		/// accepts NaN or infinity without complaint, so any code that divides by one of these
		/// values has to guard against the unset zero itself.
		/// </summary>
		private double _zLowestStr;
		private double _dist_AP;
		private double _yl;
		private double _zl;
		private double _slope;
		private double _radius;
		private int _stiffening;
		private int _sideno;
		private int _inHold1;
		private int _bhd_type;
		private int _doubleSkin;
		private int _end_connection;
		private int _end_bracket;
		private int _buck_stiff;
		private double _cConnect;
		private double _Kstress;
		private double _Kstress_end2;
		private double _cCoating;
		private double _webDist;
		private double _floorSpacing;
		private double _span;
		/// <summary>
		/// spanOpt is an int stored beside the double span, just as spanShearOpt sits beside
		/// span_shear; nothing ties a companion to its value, so setting one leaves the other as it
		/// was.
		/// </summary>
		private int _spanOpt;
		private double _span_shear;
		private int _spanShearOpt;
		private double _span_tor;
		private double _bplate;
		private double _tplate;
		private double _tplateRed;
		private double _t_minPlateSiO;
		private double _bplate_plast;
		private int _nstruts;
		/// <summary>
		/// id_no is an int, while the identifiers after it are strings that stay null until
		/// assigned, so code that formats, compares or hashes them needs to handle null.
		/// </summary>
		private int _id_no;
		private string _id_text;
		private string _Name_IS;
		/// <summary>
		/// Held as a string rather than System.Guid, so no format is checked when a value is stored
		/// and any text, or null, is kept as given.
		/// </summary>
		private string _Guid_IS;
		private string _TypeID_IS;
		private double _sigmaf_st;
		private double _sigmaf_pl;
		/// <summary>
		/// Backing store for the property E; it holds a double and the class does nothing else with
		/// it.
		/// </summary>
		private double _E;
		private double _bending_eff;
		/// <summary>
		/// An int code whose property is named type in lower case, which keeps it apart from
		/// System.Type in source but gives the XML element the same lower-case name.
		/// </summary>
		private int _type;
		private string _russCode;
		private string _group;
		private int _manufact;
		private int _form;
		private double _h;
		private double _bf;
		private double _tw;
		private double _tf;
		/// <summary>
		/// twRed and tfRed are kept apart from tw and tf; setting the base value does not update
		/// the Red one or the reverse.
		/// </summary>
		private double _twRed;
		private double _tfRed;
		private double _h_head;
		private double _tw_head;
		private double _dweb;
		private double _h_notch;
		private double _y_cutout;
		private double _b_cutout;
		private double _ang_web;
		private double _ang_plate;
		private double _ang_flange;
		private double _web_pp;
		private int _nextToBhd;
		private double _hAdjFrame;
		private double _zl_mframe;
		private double _zu_mframe;
		private double _lb_lbkt;
		private double _hw_lbkt;
		private double _tw_lbkt;
		private double _bf_lbkt;
		private double _tf_lbkt;
		private double _lb_ubkt;
		private double _hw_ubkt;
		private double _tw_ubkt;
		private double _bf_ubkt;
		private double _tf_ubkt;
		private double _alfa_lbkt;
		private double _alfa_ubkt;
		private double _tplate_lbkt;
		private double _tplate_ubkt;
		private double _lb_JBP;
		/// <summary>
		/// geom_first is an int placed between double runs; like the other _first and _last markers
		/// it carries whatever int a caller gives it and nothing in this class reads it.
		/// </summary>
		private int _geom_first;
		private double _cbulb;
		private double _r_nose;
		private double _r_web;
		private double _bulb_slope;
		private double _hb_root;
		private double _tmean_bulb;
		private double _bfBulb_fat;
		private double _tfBulb_fat;
		private double _bg_fat;
		private double _cWebOverlap;
		private double _cFlgOverlap;
		private double _r_flange;
		private double _r_wf;
		private double _r_top;
		private double _r_base;
		private double _flange_slope;
		private double _tf1;
		private double _tf2;
		/// <summary>
		/// From here one run of double values shares stems such as area, ys_cg, zs_cg, the I_
		/// names, y_naxis, Ztop and Zplate; later runs repeat those stems with a suffix.
		/// </summary>
		private double _area;
		private double _area_gross;
		private double _area_shear;
		private double _area_paint;
		private double _ps_cg;
		private double _qs_cg;
		private double _I_ps;
		private double _I_qs;
		private double _I_ps_qs;
		private double _Ip;
		private double _I_pc;
		private double _I_qc;
		private double _I_pc_qc;
		private double _I_yc;
		private double _I_zc;
		private double _I_yc_zc;
		private double _ys_cg;
		private double _zs_cg;
		private double _It;
		private double _Iw;
		private double _ItNet;
		private double _IpNet;
		private double _IwNet;
		private double _ItNetSec;
		private double _IpNetSec;
		private double _IwNetSec;
		private double _ItTNetLAN;
		private double _IpTNetLAN;
		private double _IwTNetLAN;
		private double _y_naxis;
		private double _I_naxis;
		/// <summary>
		/// The trailing underscore is part of the name, and the property Ztop_ keeps it, so it
		/// serializes under a different name from the ZtopRed, ZtopNet and other suffixed variants.
		/// </summary>
		private double _Ztop_;
		private double _Zplate;
		private double _i_gyration;
		private double _Ztop_lbkt;
		private double _Ztop_ubkt;
		/// <summary>
		/// The Red run repeats the base stems from area to Zplate with a Red suffix, one field per
		/// stem; each is stored on its own and nothing keeps it consistent with the base value.
		/// </summary>
		private double _areaRed;
		private double _area_grossRed;
		private double _ys_cgRed;
		private double _zs_cgRed;
		private double _I_ycRed;
		private double _I_zcRed;
		private double _I_yc_zcRed;
		private double _y_naxisRed;
		private double _I_naxisRed;
		private double _ZtopRed;
		private double _ZplateRed;
		/// <summary>
		/// The Net run mirrors the Red run stem for stem with a Net suffix, from areaNet to
		/// ZplateNet, and is just as independent of both the base and the Red values.
		/// </summary>
		private double _areaNet;
		private double _area_grossNet;
		private double _ys_cgNet;
		private double _zs_cgNet;
		private double _I_ycNet;
		private double _I_zcNet;
		private double _I_yc_zcNet;
		private double _y_naxisNet;
		private double _I_naxisNet;
		private double _ZtopNet;
		private double _ZplateNet;
		/// <summary>
		/// The NetFat run adds four fields, twNetFat, bfNetFat, tfNetFat and tpNetFat, ahead of the
		/// same stems used by the Net run, so it carries four more values than the Net run.
		/// </summary>
		private double _twNetFat;
		private double _bfNetFat;
		private double _tfNetFat;
		private double _tpNetFat;
		private double _areaNetFat;
		private double _area_grossNetFat;
		private double _ys_cgNetFat;
		private double _zs_cgNetFat;
		private double _I_ycNetFat;
		private double _I_zcNetFat;
		private double _I_yc_zcNetFat;
		private double _y_naxisNetFat;
		private double _I_naxisNetFat;
		private double _ZtopNetFat;
		private double _ZplateNetFat;
		/// <summary>
		/// The NetSec run copies the NetFat layout exactly, with the four thickness-style fields
		/// first and then the Net stems; the two runs are separate storage.
		/// </summary>
		private double _twNetSec;
		private double _bfNetSec;
		private double _tfNetSec;
		private double _tpNetSec;
		private double _areaNetSec;
		private double _area_grossNetSec;
		private double _ys_cgNetSec;
		private double _zs_cgNetSec;
		private double _I_ycNetSec;
		private double _I_zcNetSec;
		private double _I_yc_zcNetSec;
		private double _y_naxisNetSec;
		private double _I_naxisNetSec;
		private double _ZtopNetSec;
		private double _ZplateNetSec;
		/// <summary>
		/// Two parallel blocks follow, one ending in 1 and one in 2, each holding l_bdg, two b_eff
		/// values and two Ztop values; the I_FatEnd1 and I_FatEnd2 pair after them continues the
		/// same 1/2 split.
		/// </summary>
		private double _l_bdg1;
		private double _b_effFatEnd1;
		private double _b_effFatMid1;
		private double _ZtopFatEnd1;
		private double _ZtopFatMid1;
		private double _l_bdg2;
		private double _b_effFatEnd2;
		private double _b_effFatMid2;
		private double _ZtopFatEnd2;
		private double _ZtopFatMid2;
		private double _I_FatEnd1;
		private double _I_FatEnd2;
		/// <summary>
		/// The _CN307 fields form two more parallel blocks of seven doubles each, one for the
		/// suffix 1 and one for 2; they are distinct from the similarly named blocks above and
		/// share no storage with them.
		/// </summary>
		private double _l_bdg1_CN307;
		private double _b_effEnd1_CN307;
		private double _b_effMid1_CN307;
		private double _ZtopEnd1_CN307;
		private double _ZtopMid1_CN307;
		private double _I_End1_CN307;
		private double _I_Mid1_CN307;
		private double _l_bdg2_CN307;
		private double _b_effEnd2_CN307;
		private double _b_effMid2_CN307;
		private double _ZtopEnd2_CN307;
		private double _ZtopMid2_CN307;
		private double _I_End2_CN307;
		private double _I_Mid2_CN307;
		/// <summary>
		/// The TNetLAN run has the four leading fields of the NetFat layout, then the usual stems
		/// plus area_shearTNetLAN and the Ztop_lbktTNetLAN and Ztop_ubktTNetLAN pair, so its layout
		/// is not an exact copy of any earlier run.
		/// </summary>
		private double _twTNetLAN;
		private double _bfTNetLAN;
		private double _tfTNetLAN;
		private double _tpTNetLAN;
		private double _areaTNetLAN;
		private double _area_grossTNetLAN;
		private double _area_shearTNetLAN;
		private double _ys_cgTNetLAN;
		private double _zs_cgTNetLAN;
		private double _I_ycTNetLAN;
		private double _I_zcTNetLAN;
		private double _I_yc_zcTNetLAN;
		private double _y_naxisTNetLAN;
		private double _I_naxisTNetLAN;
		private double _ZtopTNetLAN;
		private double _ZplateTNetLAN;
		private double _Ztop_lbktTNetLAN;
		private double _Ztop_ubktTNetLAN;
		private double _beff_col;
		private double _zn_beff;
		private double _Inet_beff;
		private double _epsE_ms;
		private double _eps_ms;
		private double _sigmaStrain_ms;
		private double _beffS_ms;
		private double _beffP_ms;
		private double _I_net50_ms;
		private double _A_net50_ms;
		private double _sigmaCrCol_ms;
		private double _sigmaCrTor_ms;
		private double _sigmaCrWeb_ms;
		private double _zn_plast;
		private double _Z_plast;
		private double _Ia_lat;
		private double _A_lat;
		private double _Ia_lat_S11;
		private double _A_lat_S11;
		/// <summary>
		/// geom_last closes the run that geom_first opened; both are plain ints, and any meaning in
		/// their values is supplied by callers.
		/// </summary>
		private int _geom_last;
		/// <summary>
		/// rule_item1 is another int marker, placed before a run of mostly double values.
		/// </summary>
		private int _rule_item1;
		private double _f1_stif;
		private double _f1_plate;
		private double _kMat_stif;
		private double _kMat_plate;
		private double _Ry_stif;
		private double _tk_stif;
		private double _tkf_stif;
		private double _tk_plate;
		private double _tcorr_stif;
		private double _tcorrf_stif;
		private double _tcorr_plate;
		private double _tC_stif;
		private double _tCf_stif;
		/// <summary>
		/// _tC_plate_ and _tc_plate further down differ only by letter case and the trailing
		/// underscore. XML element names are case-sensitive, so the properties tC_plate_ and
		/// tc_plate map to two distinct elements and must not be merged.
		/// </summary>
		private double _tC_plate_;
		private double _tkb_stif_S11;
		private double _tkbf_stif_S11;
		private double _tkb_plate_S11;
		private double _tc;
		private double _tc_plate;
		private double _t_min;
		private double _t_min_brk;
		private double _t_min_brk_WB;
		private double _Zr;
		private double _Zr_lat;
		private double _Zr_fat;
		private double _Zr_spec;
		private double _Zr_min;
		/// <summary>
		/// _Zr_ref is an int placed among the Zr doubles; it is stored independently of them.
		/// </summary>
		private int _Zr_ref;
		private double _Z1;
		private double _wk;
		private double _area_rule;
		private double _Ir_strut;
		private double _tw_shear_rule;
		private double _tw_shear_act;
		private double _area_shear_tnet_rule;
		private double _fs;
		private double _tau_p;
		private double _I80s;
		private double _I80s_r;
		private double _bf_hwRatio;
		private double _bf_hwMin;
		private double _bf_bucJTP;
		private double _tf_bucJTP;
		private double _tw_bucJTP;
		private double _k_dim;
		private double _m_rsWeb;
		private double _m_rsFlg;
		private double _t_minWebPercSiO;
		private double _t_minFlgPercSiO;
		private double _t_minWebZSiO;
		private double _t_minFlgZSiO;
		private double _t_minWebBucSiO;
		private double _t_minFlgBucSiO;
		private double _t_minWebSiO;
		private double _t_minFlgSiO;
		private double _t_substWebSiO;
		private double _t_substFlgSiO;
		/// <summary>
		/// The two t_minRef fields are ints that follow the double t_min values; each is set on its
		/// own.
		/// </summary>
		private int _t_minRefWebSiO;
		private int _t_minRefFlgSiO;
		/// <summary>
		/// conar_first and conar_last bracket the connection-area run of doubles, which also holds
		/// one int, pside_connarea.
		/// </summary>
		private int _conar_first;
		private double _conn_area;
		private double _c_connarea;
		private double _k_connarea;
		private double _p_connarea;
		private int _pside_connarea;
		private double _weld_area;
		private double _sheararea_rule;
		private int _conar_last;
		/// <summary>
		/// mframe_first and mframe_last bracket a run in which most stems come in lbkt and ubkt
		/// pairs, for example tk_lbkt and tk_ubkt. A few names, such as Zr_fat_ubkt and the
		/// tweld_mfr values, have no partner in the other half of the pair.
		/// </summary>
		private int _mframe_first;
		private double _tk_lbkt;
		private double _tk_ubkt;
		private double _tcorr_lbkt;
		private double _tcorr_ubkt;
		private double _tC_lbkt;
		private double _tC_ubkt;
		private double _t_min_lbkt;
		private double _t_min_ubkt;
		private double _m_lbkt;
		private double _m_ubkt;
		private double _wk_lbkt;
		private double _wk_ubkt;
		private double _Zr_lbkt;
		private double _Zr_ubkt;
		private double _Zr_fat_ubkt;
		private double _lbmin_lbkt;
		private double _lbmin_ubkt;
		private double _tweld_mfr;
		private double _tweld_mfr_end;
		private double _tweld_lbkt;
		private double _tweld_ubkt;
		private double _tweld_lbkt_behind;
		private double _tweld_ubkt_behind;
		private double _sigc_web_lbkt;
		private double _sigc_web_ubkt;
		private double _sigact_lbkt;
		private double _sigact_ubkt;
		private double _phi_max_lbkt;
		private double _phi_max_ubkt;
		private double _htRatio;
		private double _htRatio_rule;
		private double _bf_max;
		private double _rmin_lbkt;
		private double _rmin_ubkt;
		private int _mframe_last;
		/// <summary>
		/// The load fields mix int codes, one string and doubles; _dynLoadCaseID is the only string
		/// here and stays null until assigned.
		/// </summary>
		private int _loadScenario;
		private int _dynLoad_ref;
		private string _dynLoadCaseID;
		private int _swBendingState;
		private int _weatherSide;
		private int _structRegion;
		private int _loadSetNo;
		private int _ballastCond;
		private double _Tlc;
		private double _Cs;
		private double _alpha;
		private double _beta;
		private double _sigma_hg;
		private double _tau_hg;
		private double _flc_vbm;
		private double _flc_hbm;
		private double _flc_vsf;
		private double _flc_av;
		private double _flc_at;
		private double _flc_alng;
		private double _flc_sea;
		private double _StructPrevy;
		private double _StructPrevz;
		private double _StructNexty;
		private double _StructNextz;
		/// <summary>
		/// latreq_first opens a run of Zr_ doubles followed by sigma_ doubles with the same ten
		/// stems in the same order.
		/// </summary>
		private int _latreq_first;
		private double _Zr_accel;
		private double _Zr_roll;
		private double _Zr_pitch;
		private double _Zr_airpipe;
		private double _Zr_tanktest;
		private double _Zr_lslosh;
		private double _Zr_bslosh;
		private double _Zr_minslosh;
		private double _Zr_limpact;
		private double _Zr_bimpact;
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
		/// Four HC blocks follow with the suffixes _mf, _me, _f and _e. Each holds ZrHC, sigmaHC,
		/// sigmaDBHC, pHC and connAreaHC; the _f block also carries the int loadTypeHC_f, so it
		/// holds six fields where the others hold five.
		/// </summary>
		private double _ZrHC_mf;
		private double _sigmaHC_mf;
		private double _sigmaDBHC_mf;
		private double _pHC_mf;
		private double _connAreaHC_mf;
		private double _ZrHC_me;
		private double _sigmaHC_me;
		private double _sigmaDBHC_me;
		private double _pHC_me;
		private double _connAreaHC_me;
		private double _ZrHC_f;
		private double _sigmaHC_f;
		private double _sigmaDBHC_f;
		private double _pHC_f;
		private double _connAreaHC_f;
		private int _loadTypeHC_f;
		private double _ZrHC_e;
		private double _sigmaHC_e;
		private double _sigmaDBHC_e;
		private double _pHC_e;
		private double _connAreaHC_e;
		private int _highHCstresses;
		private double _p;
		private double _m;
		private double _sigma;
		private double _sigmaDB;
		private double _sigma_g;
		private int _load_type;
		private int _load_ref;
		private int _comp_group;
		/// <summary>
		/// _comp_no is the only long in the record. Assigning an int to it widens implicitly, but
		/// narrowing it back to int with an unchecked cast wraps any value outside the int range.
		/// </summary>
		private long _comp_no;
		private double _pMax_allLoads;
		private double _pMax_loads_SD;
		private double _pMax_loads_S;
		private double _pMax_bowImpact;
		private double _pMax_slamming;
		private double _sigma_compr;
		/// <summary>
		/// The moments_ and loadCond_ fields are int codes paired with sigma_compr here and with
		/// sigma_a further down; the class does not keep the pairs in step.
		/// </summary>
		private int _moments_sigmaCompr;
		private int _loadCond_sigmaCompr;
		private double _sigmae_lat;
		private double _sigmae_tor;
		private double _sigmae_web;
		private double _sigmac_lat;
		private double _sigmac_tor;
		private double _sigmac_web;
		private double _web_ratio;
		private double _web_max;
		private double _flange_ratio;
		private double _flange_max;
		private double _K;
		private double _m_buc;
		private double _C_spring;
		private double _eta_lat;
		private double _eta_tor;
		private double _eta_web;
		private double _etamax_lat;
		private double _etamax_tor;
		private double _etamax_web;
		private double _qv1;
		private double _sigma_a;
		private double _sigma_b;
		private double _M0;
		private double _M1;
		private double _Ct_tor;
		private double _sigmaET_tor;
		private double _etaAllow;
		private double _S_buc;
		private double _S_tor;
		private int _moments_sigma_a;
		private int _loadCond_sigma_a;
		private double _pd;
		private double _sigma_d;
		private double _sigma_d_end2;
		private double _K_fat;
		private double _K_fat_end2;
		private double _c_fat;
		/// <summary>
		/// Two parallel blocks follow with the suffixes 1 and 2, each made of seven sigma doubles,
		/// y_comb, z_comb, omega and three sign ints. The one difference is that block 1 holds
		/// sigma_max1 where block 2 holds sigma_min2.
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
		/// last_item is the final int marker before the two non-property fields; like first_item it
		/// is settable through its property and not read inside the class.
		/// </summary>
		private int _last_item;
		/// <summary>
		/// Has no property, so XmlSerializer neither writes nor reads it, and an XML-deserialized
		/// instance keeps the initializer value. Binary serialization stores and restores it like
		/// every other field. No code in this class assigns it after the initializer.
		/// </summary>
		private bool _isMetaDataClass = false;
		/// <summary>
		/// Like the flag above, this has no setter and is reachable only through
		/// GetMetaDataReference; it is skipped by XML serialization and kept by binary
		/// serialization.
		/// </summary>
		private string _metaDataReference = "";

		/// <summary>
		/// Each property reads or writes its backing field directly, so getting and setting have no
		/// side effects, raise no change events and take no lock. Concurrent writers on one
		/// instance can therefore interleave freely.
		/// </summary>
		public int first_item { get { return _first_item; } set { _first_item = value; } }
		public int calc_prof { get { return _calc_prof; } set { _calc_prof = value; } }
		public int calc_plat { get { return _calc_plat; } set { _calc_plat = value; } }
		public int calc_buck { get { return _calc_buck; } set { _calc_buck = value; } }
		public int calc_plast { get { return _calc_plast; } set { _calc_plast = value; } }
		public int calc_red { get { return _calc_red; } set { _calc_red = value; } }
		public int calc_net { get { return _calc_net; } set { _calc_net = value; } }
		public int calc_netSec { get { return _calc_netSec; } set { _calc_netSec = value; } }
		public int ruleCategory { get { return _ruleCategory; } set { _ruleCategory = value; } }
		public int prof_ok { get { return _prof_ok; } set { _prof_ok = value; } }
		public int plate_ok { get { return _plate_ok; } set { _plate_ok = value; } }
		public int position { get { return _position; } set { _position = value; } }
		public int strength_deck { get { return _strength_deck; } set { _strength_deck = value; } }
		public int girder { get { return _girder; } set { _girder = value; } }
		public int element { get { return _element; } set { _element = value; } }
		public int lowestStringer { get { return _lowestStringer; } set { _lowestStringer = value; } }
		public double zLowestStr { get { return _zLowestStr; } set { _zLowestStr = value; } }
		public double dist_AP { get { return _dist_AP; } set { _dist_AP = value; } }
		public double yl { get { return _yl; } set { _yl = value; } }
		public double zl { get { return _zl; } set { _zl = value; } }
		public double slope { get { return _slope; } set { _slope = value; } }
		public double radius { get { return _radius; } set { _radius = value; } }
		public int stiffening { get { return _stiffening; } set { _stiffening = value; } }
		public int sideno { get { return _sideno; } set { _sideno = value; } }
		public int inHold1 { get { return _inHold1; } set { _inHold1 = value; } }
		public int bhd_type { get { return _bhd_type; } set { _bhd_type = value; } }
		public int doubleSkin { get { return _doubleSkin; } set { _doubleSkin = value; } }
		public int end_connection { get { return _end_connection; } set { _end_connection = value; } }
		public int end_bracket { get { return _end_bracket; } set { _end_bracket = value; } }
		public int buck_stiff { get { return _buck_stiff; } set { _buck_stiff = value; } }
		public double cConnect { get { return _cConnect; } set { _cConnect = value; } }
		public double Kstress { get { return _Kstress; } set { _Kstress = value; } }
		public double Kstress_end2 { get { return _Kstress_end2; } set { _Kstress_end2 = value; } }
		public double cCoating { get { return _cCoating; } set { _cCoating = value; } }
		public double webDist { get { return _webDist; } set { _webDist = value; } }
		public double floorSpacing { get { return _floorSpacing; } set { _floorSpacing = value; } }
		public double span { get { return _span; } set { _span = value; } }
		/// <summary>
		/// Setting spanOpt does not change span, and setting span does not change spanOpt.
		/// </summary>
		public int spanOpt { get { return _spanOpt; } set { _spanOpt = value; } }
		public double span_shear { get { return _span_shear; } set { _span_shear = value; } }
		public int spanShearOpt { get { return _spanShearOpt; } set { _spanShearOpt = value; } }
		public double span_tor { get { return _span_tor; } set { _span_tor = value; } }
		public double bplate { get { return _bplate; } set { _bplate = value; } }
		public double tplate { get { return _tplate; } set { _tplate = value; } }
		public double tplateRed { get { return _tplateRed; } set { _tplateRed = value; } }
		public double t_minPlateSiO { get { return _t_minPlateSiO; } set { _t_minPlateSiO = value; } }
		public double bplate_plast { get { return _bplate_plast; } set { _bplate_plast = value; } }
		public int nstruts { get { return _nstruts; } set { _nstruts = value; } }
		public int id_no { get { return _id_no; } set { _id_no = value; } }
		/// <summary>
		/// The four strings from here return null until set, and the setters store null or any text
		/// as given.
		/// </summary>
		public string id_text { get { return _id_text; } set { _id_text = value; } }
		public string Name_IS { get { return _Name_IS; } set { _Name_IS = value; } }
		public string Guid_IS { get { return _Guid_IS; } set { _Guid_IS = value; } }
		public string TypeID_IS { get { return _TypeID_IS; } set { _TypeID_IS = value; } }
		public double sigmaf_st { get { return _sigmaf_st; } set { _sigmaf_st = value; } }
		public double sigmaf_pl { get { return _sigmaf_pl; } set { _sigmaf_pl = value; } }
		/// <summary>
		/// Single-letter double property; it passes the stored value through unchanged.
		/// </summary>
		public double E { get { return _E; } set { _E = value; } }
		public double bending_eff { get { return _bending_eff; } set { _bending_eff = value; } }
		public int type { get { return _type; } set { _type = value; } }
		public string russCode { get { return _russCode; } set { _russCode = value; } }
		/// <summary>
		/// group is a contextual keyword only inside query expressions, so it is a valid property
		/// name here and also becomes the XML element name.
		/// </summary>
		public string group { get { return _group; } set { _group = value; } }
		public int manufact { get { return _manufact; } set { _manufact = value; } }
		public int form { get { return _form; } set { _form = value; } }
		/// <summary>
		/// Single-letter property backed by _h; it returns whatever double was last stored, or 0.0.
		/// </summary>
		public double h { get { return _h; } set { _h = value; } }
		public double bf { get { return _bf; } set { _bf = value; } }
		public double tw { get { return _tw; } set { _tw = value; } }
		public double tf { get { return _tf; } set { _tf = value; } }
		public double twRed { get { return _twRed; } set { _twRed = value; } }
		public double tfRed { get { return _tfRed; } set { _tfRed = value; } }
		public double h_head { get { return _h_head; } set { _h_head = value; } }
		public double tw_head { get { return _tw_head; } set { _tw_head = value; } }
		public double dweb { get { return _dweb; } set { _dweb = value; } }
		public double h_notch { get { return _h_notch; } set { _h_notch = value; } }
		public double y_cutout { get { return _y_cutout; } set { _y_cutout = value; } }
		public double b_cutout { get { return _b_cutout; } set { _b_cutout = value; } }
		public double ang_web { get { return _ang_web; } set { _ang_web = value; } }
		public double ang_plate { get { return _ang_plate; } set { _ang_plate = value; } }
		public double ang_flange { get { return _ang_flange; } set { _ang_flange = value; } }
		public double web_pp { get { return _web_pp; } set { _web_pp = value; } }
		public int nextToBhd { get { return _nextToBhd; } set { _nextToBhd = value; } }
		public double hAdjFrame { get { return _hAdjFrame; } set { _hAdjFrame = value; } }
		public double zl_mframe { get { return _zl_mframe; } set { _zl_mframe = value; } }
		public double zu_mframe { get { return _zu_mframe; } set { _zu_mframe = value; } }
		public double lb_lbkt { get { return _lb_lbkt; } set { _lb_lbkt = value; } }
		public double hw_lbkt { get { return _hw_lbkt; } set { _hw_lbkt = value; } }
		public double tw_lbkt { get { return _tw_lbkt; } set { _tw_lbkt = value; } }
		public double bf_lbkt { get { return _bf_lbkt; } set { _bf_lbkt = value; } }
		public double tf_lbkt { get { return _tf_lbkt; } set { _tf_lbkt = value; } }
		public double lb_ubkt { get { return _lb_ubkt; } set { _lb_ubkt = value; } }
		public double hw_ubkt { get { return _hw_ubkt; } set { _hw_ubkt = value; } }
		public double tw_ubkt { get { return _tw_ubkt; } set { _tw_ubkt = value; } }
		public double bf_ubkt { get { return _bf_ubkt; } set { _bf_ubkt = value; } }
		public double tf_ubkt { get { return _tf_ubkt; } set { _tf_ubkt = value; } }
		public double alfa_lbkt { get { return _alfa_lbkt; } set { _alfa_lbkt = value; } }
		public double alfa_ubkt { get { return _alfa_ubkt; } set { _alfa_ubkt = value; } }
		public double tplate_lbkt { get { return _tplate_lbkt; } set { _tplate_lbkt = value; } }
		public double tplate_ubkt { get { return _tplate_ubkt; } set { _tplate_ubkt = value; } }
		public double lb_JBP { get { return _lb_JBP; } set { _lb_JBP = value; } }
		public int geom_first { get { return _geom_first; } set { _geom_first = value; } }
		public double cbulb { get { return _cbulb; } set { _cbulb = value; } }
		public double r_nose { get { return _r_nose; } set { _r_nose = value; } }
		public double r_web { get { return _r_web; } set { _r_web = value; } }
		public double bulb_slope { get { return _bulb_slope; } set { _bulb_slope = value; } }
		public double hb_root { get { return _hb_root; } set { _hb_root = value; } }
		public double tmean_bulb { get { return _tmean_bulb; } set { _tmean_bulb = value; } }
		public double bfBulb_fat { get { return _bfBulb_fat; } set { _bfBulb_fat = value; } }
		public double tfBulb_fat { get { return _tfBulb_fat; } set { _tfBulb_fat = value; } }
		public double bg_fat { get { return _bg_fat; } set { _bg_fat = value; } }
		public double cWebOverlap { get { return _cWebOverlap; } set { _cWebOverlap = value; } }
		public double cFlgOverlap { get { return _cFlgOverlap; } set { _cFlgOverlap = value; } }
		public double r_flange { get { return _r_flange; } set { _r_flange = value; } }
		public double r_wf { get { return _r_wf; } set { _r_wf = value; } }
		public double r_top { get { return _r_top; } set { _r_top = value; } }
		public double r_base { get { return _r_base; } set { _r_base = value; } }
		public double flange_slope { get { return _flange_slope; } set { _flange_slope = value; } }
		public double tf1 { get { return _tf1; } set { _tf1 = value; } }
		public double tf2 { get { return _tf2; } set { _tf2 = value; } }
		public double area { get { return _area; } set { _area = value; } }
		public double area_gross { get { return _area_gross; } set { _area_gross = value; } }
		public double area_shear { get { return _area_shear; } set { _area_shear = value; } }
		public double area_paint { get { return _area_paint; } set { _area_paint = value; } }
		public double ps_cg { get { return _ps_cg; } set { _ps_cg = value; } }
		public double qs_cg { get { return _qs_cg; } set { _qs_cg = value; } }
		public double I_ps { get { return _I_ps; } set { _I_ps = value; } }
		public double I_qs { get { return _I_qs; } set { _I_qs = value; } }
		public double I_ps_qs { get { return _I_ps_qs; } set { _I_ps_qs = value; } }
		public double Ip { get { return _Ip; } set { _Ip = value; } }
		public double I_pc { get { return _I_pc; } set { _I_pc = value; } }
		public double I_qc { get { return _I_qc; } set { _I_qc = value; } }
		public double I_pc_qc { get { return _I_pc_qc; } set { _I_pc_qc = value; } }
		public double I_yc { get { return _I_yc; } set { _I_yc = value; } }
		public double I_zc { get { return _I_zc; } set { _I_zc = value; } }
		public double I_yc_zc { get { return _I_yc_zc; } set { _I_yc_zc = value; } }
		public double ys_cg { get { return _ys_cg; } set { _ys_cg = value; } }
		public double zs_cg { get { return _zs_cg; } set { _zs_cg = value; } }
		public double It { get { return _It; } set { _It = value; } }
		public double Iw { get { return _Iw; } set { _Iw = value; } }
		public double ItNet { get { return _ItNet; } set { _ItNet = value; } }
		public double IpNet { get { return _IpNet; } set { _IpNet = value; } }
		public double IwNet { get { return _IwNet; } set { _IwNet = value; } }
		public double ItNetSec { get { return _ItNetSec; } set { _ItNetSec = value; } }
		public double IpNetSec { get { return _IpNetSec; } set { _IpNetSec = value; } }
		public double IwNetSec { get { return _IwNetSec; } set { _IwNetSec = value; } }
		public double ItTNetLAN { get { return _ItTNetLAN; } set { _ItTNetLAN = value; } }
		public double IpTNetLAN { get { return _IpTNetLAN; } set { _IpTNetLAN = value; } }
		public double IwTNetLAN { get { return _IwTNetLAN; } set { _IwTNetLAN = value; } }
		public double y_naxis { get { return _y_naxis; } set { _y_naxis = value; } }
		public double I_naxis { get { return _I_naxis; } set { _I_naxis = value; } }
		/// <summary>
		/// The trailing underscore is part of the public name, so it also appears in the serialized
		/// element name and has to be spelled this way by callers.
		/// </summary>
		public double Ztop_ { get { return _Ztop_; } set { _Ztop_ = value; } }
		public double Zplate { get { return _Zplate; } set { _Zplate = value; } }
		public double i_gyration { get { return _i_gyration; } set { _i_gyration = value; } }
		public double Ztop_lbkt { get { return _Ztop_lbkt; } set { _Ztop_lbkt = value; } }
		public double Ztop_ubkt { get { return _Ztop_ubkt; } set { _Ztop_ubkt = value; } }
		/// <summary>
		/// The Red properties are independent setters; assigning areaRed, for example, leaves area,
		/// areaNet and every other variant unchanged.
		/// </summary>
		public double areaRed { get { return _areaRed; } set { _areaRed = value; } }
		public double area_grossRed { get { return _area_grossRed; } set { _area_grossRed = value; } }
		public double ys_cgRed { get { return _ys_cgRed; } set { _ys_cgRed = value; } }
		public double zs_cgRed { get { return _zs_cgRed; } set { _zs_cgRed = value; } }
		public double I_ycRed { get { return _I_ycRed; } set { _I_ycRed = value; } }
		public double I_zcRed { get { return _I_zcRed; } set { _I_zcRed = value; } }
		public double I_yc_zcRed { get { return _I_yc_zcRed; } set { _I_yc_zcRed = value; } }
		public double y_naxisRed { get { return _y_naxisRed; } set { _y_naxisRed = value; } }
		public double I_naxisRed { get { return _I_naxisRed; } set { _I_naxisRed = value; } }
		public double ZtopRed { get { return _ZtopRed; } set { _ZtopRed = value; } }
		public double ZplateRed { get { return _ZplateRed; } set { _ZplateRed = value; } }
		/// <summary>
		/// The Net properties mirror the Red ones name for name with a Net suffix.
		/// </summary>
		public double areaNet { get { return _areaNet; } set { _areaNet = value; } }
		public double area_grossNet { get { return _area_grossNet; } set { _area_grossNet = value; } }
		public double ys_cgNet { get { return _ys_cgNet; } set { _ys_cgNet = value; } }
		public double zs_cgNet { get { return _zs_cgNet; } set { _zs_cgNet = value; } }
		public double I_ycNet { get { return _I_ycNet; } set { _I_ycNet = value; } }
		public double I_zcNet { get { return _I_zcNet; } set { _I_zcNet = value; } }
		public double I_yc_zcNet { get { return _I_yc_zcNet; } set { _I_yc_zcNet = value; } }
		public double y_naxisNet { get { return _y_naxisNet; } set { _y_naxisNet = value; } }
		public double I_naxisNet { get { return _I_naxisNet; } set { _I_naxisNet = value; } }
		public double ZtopNet { get { return _ZtopNet; } set { _ZtopNet = value; } }
		public double ZplateNet { get { return _ZplateNet; } set { _ZplateNet = value; } }
		/// <summary>
		/// twNetFat through tpNetFat come before the stems shared with the Net run, matching the
		/// field order.
		/// </summary>
		public double twNetFat { get { return _twNetFat; } set { _twNetFat = value; } }
		public double bfNetFat { get { return _bfNetFat; } set { _bfNetFat = value; } }
		public double tfNetFat { get { return _tfNetFat; } set { _tfNetFat = value; } }
		public double tpNetFat { get { return _tpNetFat; } set { _tpNetFat = value; } }
		public double areaNetFat { get { return _areaNetFat; } set { _areaNetFat = value; } }
		public double area_grossNetFat { get { return _area_grossNetFat; } set { _area_grossNetFat = value; } }
		public double ys_cgNetFat { get { return _ys_cgNetFat; } set { _ys_cgNetFat = value; } }
		public double zs_cgNetFat { get { return _zs_cgNetFat; } set { _zs_cgNetFat = value; } }
		public double I_ycNetFat { get { return _I_ycNetFat; } set { _I_ycNetFat = value; } }
		public double I_zcNetFat { get { return _I_zcNetFat; } set { _I_zcNetFat = value; } }
		public double I_yc_zcNetFat { get { return _I_yc_zcNetFat; } set { _I_yc_zcNetFat = value; } }
		public double y_naxisNetFat { get { return _y_naxisNetFat; } set { _y_naxisNetFat = value; } }
		public double I_naxisNetFat { get { return _I_naxisNetFat; } set { _I_naxisNetFat = value; } }
		public double ZtopNetFat { get { return _ZtopNetFat; } set { _ZtopNetFat = value; } }
		public double ZplateNetFat { get { return _ZplateNetFat; } set { _ZplateNetFat = value; } }
		/// <summary>
		/// The NetSec properties follow the same layout as the NetFat ones.
		/// </summary>
		public double twNetSec { get { return _twNetSec; } set { _twNetSec = value; } }
		public double bfNetSec { get { return _bfNetSec; } set { _bfNetSec = value; } }
		public double tfNetSec { get { return _tfNetSec; } set { _tfNetSec = value; } }
		public double tpNetSec { get { return _tpNetSec; } set { _tpNetSec = value; } }
		public double areaNetSec { get { return _areaNetSec; } set { _areaNetSec = value; } }
		public double area_grossNetSec { get { return _area_grossNetSec; } set { _area_grossNetSec = value; } }
		public double ys_cgNetSec { get { return _ys_cgNetSec; } set { _ys_cgNetSec = value; } }
		public double zs_cgNetSec { get { return _zs_cgNetSec; } set { _zs_cgNetSec = value; } }
		public double I_ycNetSec { get { return _I_ycNetSec; } set { _I_ycNetSec = value; } }
		public double I_zcNetSec { get { return _I_zcNetSec; } set { _I_zcNetSec = value; } }
		public double I_yc_zcNetSec { get { return _I_yc_zcNetSec; } set { _I_yc_zcNetSec = value; } }
		public double y_naxisNetSec { get { return _y_naxisNetSec; } set { _y_naxisNetSec = value; } }
		public double I_naxisNetSec { get { return _I_naxisNetSec; } set { _I_naxisNetSec = value; } }
		public double ZtopNetSec { get { return _ZtopNetSec; } set { _ZtopNetSec = value; } }
		public double ZplateNetSec { get { return _ZplateNetSec; } set { _ZplateNetSec = value; } }
		/// <summary>
		/// Properties for the two parallel blocks ending in 1 and 2, then I_FatEnd1 and I_FatEnd2.
		/// </summary>
		public double l_bdg1 { get { return _l_bdg1; } set { _l_bdg1 = value; } }
		public double b_effFatEnd1 { get { return _b_effFatEnd1; } set { _b_effFatEnd1 = value; } }
		public double b_effFatMid1 { get { return _b_effFatMid1; } set { _b_effFatMid1 = value; } }
		public double ZtopFatEnd1 { get { return _ZtopFatEnd1; } set { _ZtopFatEnd1 = value; } }
		public double ZtopFatMid1 { get { return _ZtopFatMid1; } set { _ZtopFatMid1 = value; } }
		public double l_bdg2 { get { return _l_bdg2; } set { _l_bdg2 = value; } }
		public double b_effFatEnd2 { get { return _b_effFatEnd2; } set { _b_effFatEnd2 = value; } }
		public double b_effFatMid2 { get { return _b_effFatMid2; } set { _b_effFatMid2 = value; } }
		public double ZtopFatEnd2 { get { return _ZtopFatEnd2; } set { _ZtopFatEnd2 = value; } }
		public double ZtopFatMid2 { get { return _ZtopFatMid2; } set { _ZtopFatMid2 = value; } }
		public double I_FatEnd1 { get { return _I_FatEnd1; } set { _I_FatEnd1 = value; } }
		public double I_FatEnd2 { get { return _I_FatEnd2; } set { _I_FatEnd2 = value; } }
		/// <summary>
		/// Fourteen _CN307 properties, seven for each of the two blocks, in the same order as their
		/// fields.
		/// </summary>
		public double l_bdg1_CN307 { get { return _l_bdg1_CN307; } set { _l_bdg1_CN307 = value; } }
		public double b_effEnd1_CN307 { get { return _b_effEnd1_CN307; } set { _b_effEnd1_CN307 = value; } }
		public double b_effMid1_CN307 { get { return _b_effMid1_CN307; } set { _b_effMid1_CN307 = value; } }
		public double ZtopEnd1_CN307 { get { return _ZtopEnd1_CN307; } set { _ZtopEnd1_CN307 = value; } }
		public double ZtopMid1_CN307 { get { return _ZtopMid1_CN307; } set { _ZtopMid1_CN307 = value; } }
		public double I_End1_CN307 { get { return _I_End1_CN307; } set { _I_End1_CN307 = value; } }
		public double I_Mid1_CN307 { get { return _I_Mid1_CN307; } set { _I_Mid1_CN307 = value; } }
		public double l_bdg2_CN307 { get { return _l_bdg2_CN307; } set { _l_bdg2_CN307 = value; } }
		public double b_effEnd2_CN307 { get { return _b_effEnd2_CN307; } set { _b_effEnd2_CN307 = value; } }
		public double b_effMid2_CN307 { get { return _b_effMid2_CN307; } set { _b_effMid2_CN307 = value; } }
		public double ZtopEnd2_CN307 { get { return _ZtopEnd2_CN307; } set { _ZtopEnd2_CN307 = value; } }
		public double ZtopMid2_CN307 { get { return _ZtopMid2_CN307; } set { _ZtopMid2_CN307 = value; } }
		public double I_End2_CN307 { get { return _I_End2_CN307; } set { _I_End2_CN307 = value; } }
		public double I_Mid2_CN307 { get { return _I_Mid2_CN307; } set { _I_Mid2_CN307 = value; } }
		/// <summary>
		/// TNetLAN properties, including area_shearTNetLAN and the Ztop_lbktTNetLAN and
		/// Ztop_ubktTNetLAN pair that the other suffixed runs lack.
		/// </summary>
		public double twTNetLAN { get { return _twTNetLAN; } set { _twTNetLAN = value; } }
		public double bfTNetLAN { get { return _bfTNetLAN; } set { _bfTNetLAN = value; } }
		public double tfTNetLAN { get { return _tfTNetLAN; } set { _tfTNetLAN = value; } }
		public double tpTNetLAN { get { return _tpTNetLAN; } set { _tpTNetLAN = value; } }
		public double areaTNetLAN { get { return _areaTNetLAN; } set { _areaTNetLAN = value; } }
		public double area_grossTNetLAN { get { return _area_grossTNetLAN; } set { _area_grossTNetLAN = value; } }
		public double area_shearTNetLAN { get { return _area_shearTNetLAN; } set { _area_shearTNetLAN = value; } }
		public double ys_cgTNetLAN { get { return _ys_cgTNetLAN; } set { _ys_cgTNetLAN = value; } }
		public double zs_cgTNetLAN { get { return _zs_cgTNetLAN; } set { _zs_cgTNetLAN = value; } }
		public double I_ycTNetLAN { get { return _I_ycTNetLAN; } set { _I_ycTNetLAN = value; } }
		public double I_zcTNetLAN { get { return _I_zcTNetLAN; } set { _I_zcTNetLAN = value; } }
		public double I_yc_zcTNetLAN { get { return _I_yc_zcTNetLAN; } set { _I_yc_zcTNetLAN = value; } }
		public double y_naxisTNetLAN { get { return _y_naxisTNetLAN; } set { _y_naxisTNetLAN = value; } }
		public double I_naxisTNetLAN { get { return _I_naxisTNetLAN; } set { _I_naxisTNetLAN = value; } }
		public double ZtopTNetLAN { get { return _ZtopTNetLAN; } set { _ZtopTNetLAN = value; } }
		public double ZplateTNetLAN { get { return _ZplateTNetLAN; } set { _ZplateTNetLAN = value; } }
		public double Ztop_lbktTNetLAN { get { return _Ztop_lbktTNetLAN; } set { _Ztop_lbktTNetLAN = value; } }
		public double Ztop_ubktTNetLAN { get { return _Ztop_ubktTNetLAN; } set { _Ztop_ubktTNetLAN = value; } }
		public double beff_col { get { return _beff_col; } set { _beff_col = value; } }
		public double zn_beff { get { return _zn_beff; } set { _zn_beff = value; } }
		public double Inet_beff { get { return _Inet_beff; } set { _Inet_beff = value; } }
		public double epsE_ms { get { return _epsE_ms; } set { _epsE_ms = value; } }
		public double eps_ms { get { return _eps_ms; } set { _eps_ms = value; } }
		public double sigmaStrain_ms { get { return _sigmaStrain_ms; } set { _sigmaStrain_ms = value; } }
		public double beffS_ms { get { return _beffS_ms; } set { _beffS_ms = value; } }
		public double beffP_ms { get { return _beffP_ms; } set { _beffP_ms = value; } }
		public double I_net50_ms { get { return _I_net50_ms; } set { _I_net50_ms = value; } }
		public double A_net50_ms { get { return _A_net50_ms; } set { _A_net50_ms = value; } }
		public double sigmaCrCol_ms { get { return _sigmaCrCol_ms; } set { _sigmaCrCol_ms = value; } }
		public double sigmaCrTor_ms { get { return _sigmaCrTor_ms; } set { _sigmaCrTor_ms = value; } }
		public double sigmaCrWeb_ms { get { return _sigmaCrWeb_ms; } set { _sigmaCrWeb_ms = value; } }
		public double zn_plast { get { return _zn_plast; } set { _zn_plast = value; } }
		public double Z_plast { get { return _Z_plast; } set { _Z_plast = value; } }
		public double Ia_lat { get { return _Ia_lat; } set { _Ia_lat = value; } }
		public double A_lat { get { return _A_lat; } set { _A_lat = value; } }
		public double Ia_lat_S11 { get { return _Ia_lat_S11; } set { _Ia_lat_S11 = value; } }
		public double A_lat_S11 { get { return _A_lat_S11; } set { _A_lat_S11 = value; } }
		/// <summary>
		/// geom_last can be set to any int; no relation to geom_first is enforced.
		/// </summary>
		public int geom_last { get { return _geom_last; } set { _geom_last = value; } }
		public int rule_item1 { get { return _rule_item1; } set { _rule_item1 = value; } }
		public double f1_stif { get { return _f1_stif; } set { _f1_stif = value; } }
		public double f1_plate { get { return _f1_plate; } set { _f1_plate = value; } }
		public double kMat_stif { get { return _kMat_stif; } set { _kMat_stif = value; } }
		public double kMat_plate { get { return _kMat_plate; } set { _kMat_plate = value; } }
		public double Ry_stif { get { return _Ry_stif; } set { _Ry_stif = value; } }
		public double tk_stif { get { return _tk_stif; } set { _tk_stif = value; } }
		public double tkf_stif { get { return _tkf_stif; } set { _tkf_stif = value; } }
		public double tk_plate { get { return _tk_plate; } set { _tk_plate = value; } }
		public double tcorr_stif { get { return _tcorr_stif; } set { _tcorr_stif = value; } }
		public double tcorrf_stif { get { return _tcorrf_stif; } set { _tcorrf_stif = value; } }
		public double tcorr_plate { get { return _tcorr_plate; } set { _tcorr_plate = value; } }
		public double tC_stif { get { return _tC_stif; } set { _tC_stif = value; } }
		public double tCf_stif { get { return _tCf_stif; } set { _tCf_stif = value; } }
		/// <summary>
		/// Distinct from tc_plate and tC_stif; the case and trailing underscore are part of the
		/// serialized name.
		/// </summary>
		public double tC_plate_ { get { return _tC_plate_; } set { _tC_plate_ = value; } }
		public double tkb_stif_S11 { get { return _tkb_stif_S11; } set { _tkb_stif_S11 = value; } }
		public double tkbf_stif_S11 { get { return _tkbf_stif_S11; } set { _tkbf_stif_S11 = value; } }
		public double tkb_plate_S11 { get { return _tkb_plate_S11; } set { _tkb_plate_S11 = value; } }
		/// <summary>
		/// tc and tc_plate are separate values; neither property reads or updates the other.
		/// </summary>
		public double tc { get { return _tc; } set { _tc = value; } }
		public double tc_plate { get { return _tc_plate; } set { _tc_plate = value; } }
		public double t_min { get { return _t_min; } set { _t_min = value; } }
		public double t_min_brk { get { return _t_min_brk; } set { _t_min_brk = value; } }
		public double t_min_brk_WB { get { return _t_min_brk_WB; } set { _t_min_brk_WB = value; } }
		public double Zr { get { return _Zr; } set { _Zr = value; } }
		public double Zr_lat { get { return _Zr_lat; } set { _Zr_lat = value; } }
		public double Zr_fat { get { return _Zr_fat; } set { _Zr_fat = value; } }
		public double Zr_spec { get { return _Zr_spec; } set { _Zr_spec = value; } }
		public double Zr_min { get { return _Zr_min; } set { _Zr_min = value; } }
		public int Zr_ref { get { return _Zr_ref; } set { _Zr_ref = value; } }
		public double Z1 { get { return _Z1; } set { _Z1 = value; } }
		public double wk { get { return _wk; } set { _wk = value; } }
		public double area_rule { get { return _area_rule; } set { _area_rule = value; } }
		public double Ir_strut { get { return _Ir_strut; } set { _Ir_strut = value; } }
		public double tw_shear_rule { get { return _tw_shear_rule; } set { _tw_shear_rule = value; } }
		public double tw_shear_act { get { return _tw_shear_act; } set { _tw_shear_act = value; } }
		public double area_shear_tnet_rule { get { return _area_shear_tnet_rule; } set { _area_shear_tnet_rule = value; } }
		public double fs { get { return _fs; } set { _fs = value; } }
		public double tau_p { get { return _tau_p; } set { _tau_p = value; } }
		public double I80s { get { return _I80s; } set { _I80s = value; } }
		public double I80s_r { get { return _I80s_r; } set { _I80s_r = value; } }
		public double bf_hwRatio { get { return _bf_hwRatio; } set { _bf_hwRatio = value; } }
		public double bf_hwMin { get { return _bf_hwMin; } set { _bf_hwMin = value; } }
		public double bf_bucJTP { get { return _bf_bucJTP; } set { _bf_bucJTP = value; } }
		public double tf_bucJTP { get { return _tf_bucJTP; } set { _tf_bucJTP = value; } }
		public double tw_bucJTP { get { return _tw_bucJTP; } set { _tw_bucJTP = value; } }
		public double k_dim { get { return _k_dim; } set { _k_dim = value; } }
		public double m_rsWeb { get { return _m_rsWeb; } set { _m_rsWeb = value; } }
		public double m_rsFlg { get { return _m_rsFlg; } set { _m_rsFlg = value; } }
		public double t_minWebPercSiO { get { return _t_minWebPercSiO; } set { _t_minWebPercSiO = value; } }
		public double t_minFlgPercSiO { get { return _t_minFlgPercSiO; } set { _t_minFlgPercSiO = value; } }
		public double t_minWebZSiO { get { return _t_minWebZSiO; } set { _t_minWebZSiO = value; } }
		public double t_minFlgZSiO { get { return _t_minFlgZSiO; } set { _t_minFlgZSiO = value; } }
		public double t_minWebBucSiO { get { return _t_minWebBucSiO; } set { _t_minWebBucSiO = value; } }
		public double t_minFlgBucSiO { get { return _t_minFlgBucSiO; } set { _t_minFlgBucSiO = value; } }
		public double t_minWebSiO { get { return _t_minWebSiO; } set { _t_minWebSiO = value; } }
		public double t_minFlgSiO { get { return _t_minFlgSiO; } set { _t_minFlgSiO = value; } }
		public double t_substWebSiO { get { return _t_substWebSiO; } set { _t_substWebSiO = value; } }
		public double t_substFlgSiO { get { return _t_substFlgSiO; } set { _t_substFlgSiO = value; } }
		public int t_minRefWebSiO { get { return _t_minRefWebSiO; } set { _t_minRefWebSiO = value; } }
		public int t_minRefFlgSiO { get { return _t_minRefFlgSiO; } set { _t_minRefFlgSiO = value; } }
		/// <summary>
		/// conar_first and conar_last are int properties like the other boundary markers.
		/// </summary>
		public int conar_first { get { return _conar_first; } set { _conar_first = value; } }
		public double conn_area { get { return _conn_area; } set { _conn_area = value; } }
		public double c_connarea { get { return _c_connarea; } set { _c_connarea = value; } }
		public double k_connarea { get { return _k_connarea; } set { _k_connarea = value; } }
		public double p_connarea { get { return _p_connarea; } set { _p_connarea = value; } }
		public int pside_connarea { get { return _pside_connarea; } set { _pside_connarea = value; } }
		public double weld_area { get { return _weld_area; } set { _weld_area = value; } }
		public double sheararea_rule { get { return _sheararea_rule; } set { _sheararea_rule = value; } }
		public int conar_last { get { return _conar_last; } set { _conar_last = value; } }
		/// <summary>
		/// mframe_first opens the property run matching the mframe field run, with lbkt and ubkt
		/// pairs stored independently.
		/// </summary>
		public int mframe_first { get { return _mframe_first; } set { _mframe_first = value; } }
		public double tk_lbkt { get { return _tk_lbkt; } set { _tk_lbkt = value; } }
		public double tk_ubkt { get { return _tk_ubkt; } set { _tk_ubkt = value; } }
		public double tcorr_lbkt { get { return _tcorr_lbkt; } set { _tcorr_lbkt = value; } }
		public double tcorr_ubkt { get { return _tcorr_ubkt; } set { _tcorr_ubkt = value; } }
		public double tC_lbkt { get { return _tC_lbkt; } set { _tC_lbkt = value; } }
		public double tC_ubkt { get { return _tC_ubkt; } set { _tC_ubkt = value; } }
		public double t_min_lbkt { get { return _t_min_lbkt; } set { _t_min_lbkt = value; } }
		public double t_min_ubkt { get { return _t_min_ubkt; } set { _t_min_ubkt = value; } }
		public double m_lbkt { get { return _m_lbkt; } set { _m_lbkt = value; } }
		public double m_ubkt { get { return _m_ubkt; } set { _m_ubkt = value; } }
		public double wk_lbkt { get { return _wk_lbkt; } set { _wk_lbkt = value; } }
		public double wk_ubkt { get { return _wk_ubkt; } set { _wk_ubkt = value; } }
		public double Zr_lbkt { get { return _Zr_lbkt; } set { _Zr_lbkt = value; } }
		public double Zr_ubkt { get { return _Zr_ubkt; } set { _Zr_ubkt = value; } }
		public double Zr_fat_ubkt { get { return _Zr_fat_ubkt; } set { _Zr_fat_ubkt = value; } }
		public double lbmin_lbkt { get { return _lbmin_lbkt; } set { _lbmin_lbkt = value; } }
		public double lbmin_ubkt { get { return _lbmin_ubkt; } set { _lbmin_ubkt = value; } }
		public double tweld_mfr { get { return _tweld_mfr; } set { _tweld_mfr = value; } }
		public double tweld_mfr_end { get { return _tweld_mfr_end; } set { _tweld_mfr_end = value; } }
		public double tweld_lbkt { get { return _tweld_lbkt; } set { _tweld_lbkt = value; } }
		public double tweld_ubkt { get { return _tweld_ubkt; } set { _tweld_ubkt = value; } }
		public double tweld_lbkt_behind { get { return _tweld_lbkt_behind; } set { _tweld_lbkt_behind = value; } }
		public double tweld_ubkt_behind { get { return _tweld_ubkt_behind; } set { _tweld_ubkt_behind = value; } }
		public double sigc_web_lbkt { get { return _sigc_web_lbkt; } set { _sigc_web_lbkt = value; } }
		public double sigc_web_ubkt { get { return _sigc_web_ubkt; } set { _sigc_web_ubkt = value; } }
		public double sigact_lbkt { get { return _sigact_lbkt; } set { _sigact_lbkt = value; } }
		public double sigact_ubkt { get { return _sigact_ubkt; } set { _sigact_ubkt = value; } }
		public double phi_max_lbkt { get { return _phi_max_lbkt; } set { _phi_max_lbkt = value; } }
		public double phi_max_ubkt { get { return _phi_max_ubkt; } set { _phi_max_ubkt = value; } }
		public double htRatio { get { return _htRatio; } set { _htRatio = value; } }
		public double htRatio_rule { get { return _htRatio_rule; } set { _htRatio_rule = value; } }
		public double bf_max { get { return _bf_max; } set { _bf_max = value; } }
		public double rmin_lbkt { get { return _rmin_lbkt; } set { _rmin_lbkt = value; } }
		public double rmin_ubkt { get { return _rmin_ubkt; } set { _rmin_ubkt = value; } }
		public int mframe_last { get { return _mframe_last; } set { _mframe_last = value; } }
		/// <summary>
		/// Int codes with no range check; any int is accepted and 0 is what an unset code reads as.
		/// </summary>
		public int loadScenario { get { return _loadScenario; } set { _loadScenario = value; } }
		public int dynLoad_ref { get { return _dynLoad_ref; } set { _dynLoad_ref = value; } }
		/// <summary>
		/// The only string among the load properties; it returns null until assigned.
		/// </summary>
		public string dynLoadCaseID { get { return _dynLoadCaseID; } set { _dynLoadCaseID = value; } }
		public int swBendingState { get { return _swBendingState; } set { _swBendingState = value; } }
		public int weatherSide { get { return _weatherSide; } set { _weatherSide = value; } }
		public int structRegion { get { return _structRegion; } set { _structRegion = value; } }
		public int loadSetNo { get { return _loadSetNo; } set { _loadSetNo = value; } }
		public int ballastCond { get { return _ballastCond; } set { _ballastCond = value; } }
		public double Tlc { get { return _Tlc; } set { _Tlc = value; } }
		public double Cs { get { return _Cs; } set { _Cs = value; } }
		public double alpha { get { return _alpha; } set { _alpha = value; } }
		public double beta { get { return _beta; } set { _beta = value; } }
		public double sigma_hg { get { return _sigma_hg; } set { _sigma_hg = value; } }
		public double tau_hg { get { return _tau_hg; } set { _tau_hg = value; } }
		public double flc_vbm { get { return _flc_vbm; } set { _flc_vbm = value; } }
		public double flc_hbm { get { return _flc_hbm; } set { _flc_hbm = value; } }
		public double flc_vsf { get { return _flc_vsf; } set { _flc_vsf = value; } }
		public double flc_av { get { return _flc_av; } set { _flc_av = value; } }
		public double flc_at { get { return _flc_at; } set { _flc_at = value; } }
		public double flc_alng { get { return _flc_alng; } set { _flc_alng = value; } }
		public double flc_sea { get { return _flc_sea; } set { _flc_sea = value; } }
		public double StructPrevy { get { return _StructPrevy; } set { _StructPrevy = value; } }
		public double StructPrevz { get { return _StructPrevz; } set { _StructPrevz = value; } }
		public double StructNexty { get { return _StructNexty; } set { _StructNexty = value; } }
		public double StructNextz { get { return _StructNextz; } set { _StructNextz = value; } }
		/// <summary>
		/// latreq_first is an int property placed before the ten Zr_ and ten sigma_ properties.
		/// </summary>
		public int latreq_first { get { return _latreq_first; } set { _latreq_first = value; } }
		public double Zr_accel { get { return _Zr_accel; } set { _Zr_accel = value; } }
		public double Zr_roll { get { return _Zr_roll; } set { _Zr_roll = value; } }
		public double Zr_pitch { get { return _Zr_pitch; } set { _Zr_pitch = value; } }
		public double Zr_airpipe { get { return _Zr_airpipe; } set { _Zr_airpipe = value; } }
		public double Zr_tanktest { get { return _Zr_tanktest; } set { _Zr_tanktest = value; } }
		public double Zr_lslosh { get { return _Zr_lslosh; } set { _Zr_lslosh = value; } }
		public double Zr_bslosh { get { return _Zr_bslosh; } set { _Zr_bslosh = value; } }
		public double Zr_minslosh { get { return _Zr_minslosh; } set { _Zr_minslosh = value; } }
		public double Zr_limpact { get { return _Zr_limpact; } set { _Zr_limpact = value; } }
		public double Zr_bimpact { get { return _Zr_bimpact; } set { _Zr_bimpact = value; } }
		public double sigma_accel { get { return _sigma_accel; } set { _sigma_accel = value; } }
		public double sigma_roll { get { return _sigma_roll; } set { _sigma_roll = value; } }
		public double sigma_pitch { get { return _sigma_pitch; } set { _sigma_pitch = value; } }
		public double sigma_airpipe { get { return _sigma_airpipe; } set { _sigma_airpipe = value; } }
		public double sigma_tanktest { get { return _sigma_tanktest; } set { _sigma_tanktest = value; } }
		public double sigma_lslosh { get { return _sigma_lslosh; } set { _sigma_lslosh = value; } }
		public double sigma_bslosh { get { return _sigma_bslosh; } set { _sigma_bslosh = value; } }
		public double sigma_minslosh { get { return _sigma_minslosh; } set { _sigma_minslosh = value; } }
		public double sigma_limpact { get { return _sigma_limpact; } set { _sigma_limpact = value; } }
		public double sigma_bimpact { get { return _sigma_bimpact; } set { _sigma_bimpact = value; } }
		public double ZrHC_mf { get { return _ZrHC_mf; } set { _ZrHC_mf = value; } }
		public double sigmaHC_mf { get { return _sigmaHC_mf; } set { _sigmaHC_mf = value; } }
		public double sigmaDBHC_mf { get { return _sigmaDBHC_mf; } set { _sigmaDBHC_mf = value; } }
		public double pHC_mf { get { return _pHC_mf; } set { _pHC_mf = value; } }
		public double connAreaHC_mf { get { return _connAreaHC_mf; } set { _connAreaHC_mf = value; } }
		public double ZrHC_me { get { return _ZrHC_me; } set { _ZrHC_me = value; } }
		public double sigmaHC_me { get { return _sigmaHC_me; } set { _sigmaHC_me = value; } }
		public double sigmaDBHC_me { get { return _sigmaDBHC_me; } set { _sigmaDBHC_me = value; } }
		public double pHC_me { get { return _pHC_me; } set { _pHC_me = value; } }
		public double connAreaHC_me { get { return _connAreaHC_me; } set { _connAreaHC_me = value; } }
		public double ZrHC_f { get { return _ZrHC_f; } set { _ZrHC_f = value; } }
		public double sigmaHC_f { get { return _sigmaHC_f; } set { _sigmaHC_f = value; } }
		public double sigmaDBHC_f { get { return _sigmaDBHC_f; } set { _sigmaDBHC_f = value; } }
		public double pHC_f { get { return _pHC_f; } set { _pHC_f = value; } }
		public double connAreaHC_f { get { return _connAreaHC_f; } set { _connAreaHC_f = value; } }
		/// <summary>
		/// The extra int that sets the _f block apart from the _mf, _me and _e blocks.
		/// </summary>
		public int loadTypeHC_f { get { return _loadTypeHC_f; } set { _loadTypeHC_f = value; } }
		public double ZrHC_e { get { return _ZrHC_e; } set { _ZrHC_e = value; } }
		public double sigmaHC_e { get { return _sigmaHC_e; } set { _sigmaHC_e = value; } }
		public double sigmaDBHC_e { get { return _sigmaDBHC_e; } set { _sigmaDBHC_e = value; } }
		public double pHC_e { get { return _pHC_e; } set { _pHC_e = value; } }
		public double connAreaHC_e { get { return _connAreaHC_e; } set { _connAreaHC_e = value; } }
		public int highHCstresses { get { return _highHCstresses; } set { _highHCstresses = value; } }
		/// <summary>
		/// Single-letter double properties; p and m simply store and return doubles.
		/// </summary>
		public double p { get { return _p; } set { _p = value; } }
		public double m { get { return _m; } set { _m = value; } }
		public double sigma { get { return _sigma; } set { _sigma = value; } }
		public double sigmaDB { get { return _sigmaDB; } set { _sigmaDB = value; } }
		public double sigma_g { get { return _sigma_g; } set { _sigma_g = value; } }
		public int load_type { get { return _load_type; } set { _load_type = value; } }
		public int load_ref { get { return _load_ref; } set { _load_ref = value; } }
		public int comp_group { get { return _comp_group; } set { _comp_group = value; } }
		/// <summary>
		/// Typed long, so a caller that keeps the value in an int must handle the narrowing itself.
		/// </summary>
		public long comp_no { get { return _comp_no; } set { _comp_no = value; } }
		public double pMax_allLoads { get { return _pMax_allLoads; } set { _pMax_allLoads = value; } }
		public double pMax_loads_SD { get { return _pMax_loads_SD; } set { _pMax_loads_SD = value; } }
		public double pMax_loads_S { get { return _pMax_loads_S; } set { _pMax_loads_S = value; } }
		public double pMax_bowImpact { get { return _pMax_bowImpact; } set { _pMax_bowImpact = value; } }
		public double pMax_slamming { get { return _pMax_slamming; } set { _pMax_slamming = value; } }
		public double sigma_compr { get { return _sigma_compr; } set { _sigma_compr = value; } }
		public int moments_sigmaCompr { get { return _moments_sigmaCompr; } set { _moments_sigmaCompr = value; } }
		public int loadCond_sigmaCompr { get { return _loadCond_sigmaCompr; } set { _loadCond_sigmaCompr = value; } }
		public double sigmae_lat { get { return _sigmae_lat; } set { _sigmae_lat = value; } }
		public double sigmae_tor { get { return _sigmae_tor; } set { _sigmae_tor = value; } }
		public double sigmae_web { get { return _sigmae_web; } set { _sigmae_web = value; } }
		public double sigmac_lat { get { return _sigmac_lat; } set { _sigmac_lat = value; } }
		public double sigmac_tor { get { return _sigmac_tor; } set { _sigmac_tor = value; } }
		public double sigmac_web { get { return _sigmac_web; } set { _sigmac_web = value; } }
		public double web_ratio { get { return _web_ratio; } set { _web_ratio = value; } }
		public double web_max { get { return _web_max; } set { _web_max = value; } }
		public double flange_ratio { get { return _flange_ratio; } set { _flange_ratio = value; } }
		public double flange_max { get { return _flange_max; } set { _flange_max = value; } }
		/// <summary>
		/// Single-letter double property; no meaning is attached to it within this class.
		/// </summary>
		public double K { get { return _K; } set { _K = value; } }
		public double m_buc { get { return _m_buc; } set { _m_buc = value; } }
		public double C_spring { get { return _C_spring; } set { _C_spring = value; } }
		public double eta_lat { get { return _eta_lat; } set { _eta_lat = value; } }
		public double eta_tor { get { return _eta_tor; } set { _eta_tor = value; } }
		public double eta_web { get { return _eta_web; } set { _eta_web = value; } }
		public double etamax_lat { get { return _etamax_lat; } set { _etamax_lat = value; } }
		public double etamax_tor { get { return _etamax_tor; } set { _etamax_tor = value; } }
		public double etamax_web { get { return _etamax_web; } set { _etamax_web = value; } }
		public double qv1 { get { return _qv1; } set { _qv1 = value; } }
		public double sigma_a { get { return _sigma_a; } set { _sigma_a = value; } }
		public double sigma_b { get { return _sigma_b; } set { _sigma_b = value; } }
		public double M0 { get { return _M0; } set { _M0 = value; } }
		public double M1 { get { return _M1; } set { _M1 = value; } }
		public double Ct_tor { get { return _Ct_tor; } set { _Ct_tor = value; } }
		public double sigmaET_tor { get { return _sigmaET_tor; } set { _sigmaET_tor = value; } }
		public double etaAllow { get { return _etaAllow; } set { _etaAllow = value; } }
		public double S_buc { get { return _S_buc; } set { _S_buc = value; } }
		public double S_tor { get { return _S_tor; } set { _S_tor = value; } }
		public int moments_sigma_a { get { return _moments_sigma_a; } set { _moments_sigma_a = value; } }
		public int loadCond_sigma_a { get { return _loadCond_sigma_a; } set { _loadCond_sigma_a = value; } }
		public double pd { get { return _pd; } set { _pd = value; } }
		public double sigma_d { get { return _sigma_d; } set { _sigma_d = value; } }
		public double sigma_d_end2 { get { return _sigma_d_end2; } set { _sigma_d_end2 = value; } }
		public double K_fat { get { return _K_fat; } set { _K_fat = value; } }
		public double K_fat_end2 { get { return _K_fat_end2; } set { _K_fat_end2 = value; } }
		public double c_fat { get { return _c_fat; } set { _c_fat = value; } }
		/// <summary>
		/// The block ending in 1 starts here and runs through MbwtSgn1.
		/// </summary>
		public double sigma_S1 { get { return _sigma_S1; } set { _sigma_S1 = value; } }
		public double sigma_W1 { get { return _sigma_W1; } set { _sigma_W1 = value; } }
		public double sigma_WH1 { get { return _sigma_WH1; } set { _sigma_WH1 = value; } }
		public double sigma_ST1 { get { return _sigma_ST1; } set { _sigma_ST1 = value; } }
		public double sigma_WT1 { get { return _sigma_WT1; } set { _sigma_WT1 = value; } }
		public double sigma_STAT1 { get { return _sigma_STAT1; } set { _sigma_STAT1 = value; } }
		public double sigma_DYN1 { get { return _sigma_DYN1; } set { _sigma_DYN1 = value; } }
		/// <summary>
		/// The only property where block 1 departs from block 2: it holds a max value, while block
		/// 2 holds sigma_min2 at the same position.
		/// </summary>
		public double sigma_max1 { get { return _sigma_max1; } set { _sigma_max1 = value; } }
		public double y_comb1 { get { return _y_comb1; } set { _y_comb1 = value; } }
		public double z_comb1 { get { return _z_comb1; } set { _z_comb1 = value; } }
		public double omega1 { get { return _omega1; } set { _omega1 = value; } }
		public int MsSgn1 { get { return _MsSgn1; } set { _MsSgn1 = value; } }
		public int MwhSgn1 { get { return _MwhSgn1; } set { _MwhSgn1 = value; } }
		public int MbwtSgn1 { get { return _MbwtSgn1; } set { _MbwtSgn1 = value; } }
		/// <summary>
		/// The block ending in 2 starts here and repeats block 1 name for name, except at
		/// sigma_min2.
		/// </summary>
		public double sigma_S2 { get { return _sigma_S2; } set { _sigma_S2 = value; } }
		public double sigma_W2 { get { return _sigma_W2; } set { _sigma_W2 = value; } }
		public double sigma_WH2 { get { return _sigma_WH2; } set { _sigma_WH2 = value; } }
		public double sigma_ST2 { get { return _sigma_ST2; } set { _sigma_ST2 = value; } }
		public double sigma_WT2 { get { return _sigma_WT2; } set { _sigma_WT2 = value; } }
		public double sigma_STAT2 { get { return _sigma_STAT2; } set { _sigma_STAT2 = value; } }
		public double sigma_DYN2 { get { return _sigma_DYN2; } set { _sigma_DYN2 = value; } }
		/// <summary>
		/// The counterpart of sigma_max1; it is stored independently and nothing compares the two.
		/// </summary>
		public double sigma_min2 { get { return _sigma_min2; } set { _sigma_min2 = value; } }
		public double y_comb2 { get { return _y_comb2; } set { _y_comb2 = value; } }
		public double z_comb2 { get { return _z_comb2; } set { _z_comb2 = value; } }
		public double omega2 { get { return _omega2; } set { _omega2 = value; } }
		public int MsSgn2 { get { return _MsSgn2; } set { _MsSgn2 = value; } }
		public int MwhSgn2 { get { return _MwhSgn2; } set { _MwhSgn2 = value; } }
		public int MbwtSgn2 { get { return _MbwtSgn2; } set { _MbwtSgn2 = value; } }
		/// <summary>
		/// last_item is the final settable property; the two methods after it are not properties
		/// and are not written by XmlSerializer.
		/// </summary>
		public int last_item { get { return _last_item; } set { _last_item = value; } }

		/// <summary>
		/// A method rather than a property, so XmlSerializer leaves it out; it reports the private
		/// flag, which callers cannot change through this class.
		/// </summary>
		public bool IsMetaDataClass()
		{
			// Returns the flag as last restored or initialized; it is never recomputed.
			return _isMetaDataClass;
		}



		/// <summary>
		/// A method rather than a property, so the value it returns never appears in XML written
		/// from this type.
		/// </summary>
		public string GetMetaDataReference()
		{
			// Returns the stored reference unchanged; no setter exists, so only binary
			// deserialization or the initializer supplies its value.
			return _metaDataReference;
		}
	}
}
