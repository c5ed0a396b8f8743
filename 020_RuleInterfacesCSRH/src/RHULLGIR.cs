/*
 * Stores a large set of named floating-point, integer and text values as one serializable record,
 * and computes nothing itself. Each public property reads or writes exactly one private field with
 * the same name minus the leading underscore, so values only go in and out by direct assignment.
 * Nothing is derived, checked or kept consistent between related fields. The fields form families
 * that repeat a stem with markers such as _ballast, _hBallast, Mid, Harb, Flood, _BE, _tk,
 * _netSec, _netFat, _netSecJBP and _ICM, and each member of a family is stored on its own. No call
 * order is required, and a value that was never set keeps its type default.
 */
using System;
namespace RuleInterfaces.CSRH
{
/// <summary>
/// Marks the type for the runtime formatters, such as BinaryFormatter, which write and read every
/// instance field by its declared name regardless of access. That includes _isMetaDataClass and
/// _metaDataReference. Renaming, removing or retyping any private field here therefore changes the
/// stored shape, and previously written streams will no longer map onto it cleanly. These
/// formatters rebuild an object without running constructors or field initializers, so after
/// deserialization every field, including the two initialized ones at the end, holds whatever the
/// stream carried.
/// </summary>
[Serializable]
	public class RHULLGIR
	{
/// <summary>
/// Plain int paired by name with _last_item near the end of the field list. The class enforces no
/// relation between the two: both default to zero and either can be set to any int, including
/// negatives, independently of the other.
/// </summary>
private int _first_item;
/// <summary>
/// Integer settings with no range restriction or enum behind them. Any int, including zero and
/// negatives, is stored as given, and the class attaches no meaning to particular values.
/// </summary>
private int _atTrvBhd;
private int _structRegion;
/// <summary>
/// First of a family that shares the wlBreadth stem with the suffixes _Treduced, _Tlc, _bs, _bh and
/// _hBallast. Each is an independent double. Writing the unsuffixed value does not copy into, scale
/// or clear any of the suffixed ones, so a caller that means them to agree must set each one.
/// </summary>
private double _wlBreadth;
private double _wlBreadth_Treduced;
private double _wlBreadth_Tlc;
private double _wlBreadth_bs;
private double _wlBreadth_bh;
private double _wlBreadth_hBallast;
/// <summary>
/// _Tlc and _Treduced sit beside the suffixed _Tlc_bs, _Tlc_bh and _Tlc_hBallast. Like the
/// wlBreadth family, these are separate storage slots with no defaulting between them, so an unset
/// variant reads as 0.0 rather than falling back to the base value.
/// </summary>
private double _Tlc;
private double _Treduced;
private double _Tlc_bs;
private double _Tlc_bh;
private double _Tlc_hBallast;
/// <summary>
/// Starts a run of triples, each made of a base name plus _ballast and _hBallast variants: Tr,
/// thetaRoll, GM, kr, Tp, zRoll and xPitch. The three slots of each triple are unrelated storage,
/// so reading a _ballast value that was never assigned returns 0.0 even when the base value is set.
/// </summary>
private double _Tr;
private double _Tr_ballast;
private double _Tr_hBallast;
private double _thetaRoll;
private double _thetaRoll_ballast;
private double _thetaRoll_hBallast;
private double _GM;
private double _GM_ballast;
private double _GM_hBallast;
private double _kr;
private double _kr_ballast;
private double _kr_hBallast;
private double _Tp;
private double _Tp_ballast;
private double _Tp_hBallast;
private double _zRoll;
private double _zRoll_ballast;
private double _zRoll_hBallast;
private double _xPitch;
private double _xPitch_ballast;
private double _xPitch_hBallast;
/// <summary>
/// A group of single doubles (y2FlatBottom, z1FlatSide, zLowestStringer, yRightMostGirder,
/// yLeftMostGirder) with no ordering or sign rule between them. For example, the class accepts a
/// left value larger than the right one without complaint.
/// </summary>
private double _y2FlatBottom;
private double _z1FlatSide;
private double _zLowestStringer;
private double _yRightMostGirder;
private double _yLeftMostGirder;
/// <summary>
/// Independent doubles with no bounds check. Their setters accept zero, negative values, NaN and
/// infinities unchanged.
/// </summary>
private double _alphaMwo;
private double _betaQw;
/// <summary>
/// Integer selector stored without validation. Nothing in the class reads it, so changing it has no
/// effect on any other property here.
/// </summary>
private int _loadApplication;
/// <summary>
/// The flc_*Inp trio has same-stem counterparts without the Inp suffix (_flc_vbm, _flc_vsf,
/// _flc_hbm) further down. The class never copies between the Inp and plain forms, so the two sets
/// can hold different values at the same time.
/// </summary>
private double _flc_vbmInp;
private double _flc_vsfInp;
private double _flc_hbmInp;
/// <summary>
/// Mid-marked sigf values. Matching unmarked fields (_sigfb, _sigfd, _sigfs, _sigfabv) follow
/// later, and the two sets are stored independently with no link between them.
/// </summary>
private double _sigfbMid;
private double _sigfdMid;
private double _sigfsMid;
private double _sigfabvMid;
/// <summary>
/// The Mid set ZbMid, ZdMid, ZhMid, IhMid, IvMid and znMid is mirrored by an _ICM-suffixed set with
/// the same six stems. It also has unmarked counterparts among the section values below. No member
/// copies one set into another.
/// </summary>
private double _ZbMid;
private double _ZdMid;
private double _ZhMid;
private double _IhMid;
private double _IvMid;
private double _znMid;
/// <summary>
/// Input-marked f2 values. The same-stem _f2b and _f2d fields and their S, H and x variants appear
/// later as separate slots, and setting one never updates the other.
/// </summary>
private double _f2b_inp;
private double _f2d_inp;
/// <summary>
/// The yam/zam pair has similar-looking neighbours _ya_contmemb and _za_contmemb further down. The
/// names differ by one letter, so a maintainer binding by name must use the exact spelling; mixing
/// them up silently reads or writes the wrong slot.
/// </summary>
private double _yam_contmemb;
private double _zam_contmemb;
/// <summary>
/// Two triples: webDist and floorDist, each with Aft and Fwd variants. The class does not derive
/// the base value from the two sides, and it does not check that the three are consistent.
/// </summary>
private double _webDist;
private double _webDistAft;
private double _webDistFwd;
private double _floorDist;
private double _floorDistAft;
private double _floorDistFwd;
/// <summary>
/// Stored as an int rather than a bool, so any integer is accepted. The class never tests it, which
/// leaves any reading of its values to the code that uses it.
/// </summary>
private int _midshipSect;
/// <summary>
/// One of only two strings among the public data. It starts as null, and the setter stores null or
/// empty text unchanged, so readers must handle a null result.
/// </summary>
private string _framePos;
private double _dist_AP;
/// <summary>
/// Unmarked sigf values, kept separate from the Mid-marked set declared earlier. Both sets default
/// to 0.0.
/// </summary>
private double _sigfb;
private double _sigfd;
private double _sigfs;
private double _sigfabv;
/// <summary>
/// Starts the unsuffixed section-value set: area, Zb_, Zd_, ZdCL with its y/z coordinates,
/// y_dc/z_dc, the knuckle coordinates, Zh, Ih, Iv, Ihv, yn, zn and Iww. Its members differ from the
/// 12-member suffixed sets below, which have ZdTop and zTop but no coordinate pairs.
/// </summary>
private double _areaNet;
/// <summary>
/// The trailing underscore in _Zb_ and _Zd_ carries into the public names Zb_ and Zd_. These are
/// distinct from the suffixed forms such as Zb_tk or Zb_ICM, and they are distinct from any plain
/// Zb, which this class does not declare.
/// </summary>
private double _Zb_;
private double _Zd_;
private double _ZdCL;
private double _y_ZdCL;
private double _z_ZdCL;
private double _y_dc;
private double _z_dc;
private double _yd_knuckle;
private double _zd_knuckle;
private double _Zh;
private double _Ih;
private double _Iv;
private double _Ihv;
private double _yn;
private double _zn;
private double _Iww;
/// <summary>
/// The ya/za contmemb pair, kept separate from the yam/zam pair above. Both pairs start at 0.0.
/// </summary>
private double _ya_contmemb;
private double _za_contmemb;
/// <summary>
/// A lone double with no companion fields. The class neither reads nor writes it except through its
/// own property.
/// </summary>
private double _Smoment;
/// <summary>
/// The first of four sets with the same 12 stems in the same order: areaNet, Zb, Zd, ZdCL, ZdTop,
/// zTop, Zh, Ih, Iv, Ihv, yn and zn. They carry the suffixes _tk, _netSec, _netFat and _netSecJBP.
/// Adding a stem to one set does not add it to the others, so keep the four aligned by hand if code
/// elsewhere relies on that.
/// </summary>
private double _areaNet_tk;
private double _Zb_tk;
private double _Zd_tk;
private double _ZdCL_tk;
private double _ZdTop_tk;
private double _zTop_tk;
private double _Zh_tk;
private double _Ih_tk;
private double _Iv_tk;
private double _Ihv_tk;
private double _yn_tk;
private double _zn_tk;
/// <summary>
/// The _netSec set, with the same 12 stems as the _tk set above and independent of it.
/// </summary>
private double _areaNet_netSec;
private double _Zb_netSec;
private double _Zd_netSec;
private double _ZdCL_netSec;
private double _ZdTop_netSec;
private double _zTop_netSec;
private double _Zh_netSec;
private double _Ih_netSec;
private double _Iv_netSec;
private double _Ihv_netSec;
private double _yn_netSec;
private double _zn_netSec;
/// <summary>
/// The _netFat set, again 12 stems matching _tk and _netSec. Because none of these sets is derived
/// from another, a set that was never filled reads as all zeros, not as a copy of a sibling set.
/// </summary>
private double _areaNet_netFat;
private double _Zb_netFat;
private double _Zd_netFat;
private double _ZdCL_netFat;
private double _ZdTop_netFat;
private double _zTop_netFat;
private double _Zh_netFat;
private double _Ih_netFat;
private double _Iv_netFat;
private double _Ihv_netFat;
private double _yn_netFat;
private double _zn_netFat;
/// <summary>
/// The _netSecJBP set, the fourth 12-stem group. Like the others, it has no link to the unsuffixed
/// section values.
/// </summary>
private double _areaNet_netSecJBP;
private double _Zb_netSecJBP;
private double _Zd_netSecJBP;
private double _ZdCL_netSecJBP;
private double _ZdTop_netSecJBP;
private double _zTop_netSecJBP;
private double _Zh_netSecJBP;
private double _Ih_netSecJBP;
private double _Iv_netSecJBP;
private double _Ihv_netSecJBP;
private double _yn_netSecJBP;
private double _zn_netSecJBP;
/// <summary>
/// Two six-member _ICM sets. The Mid-marked one matches the ZbMid…znMid inputs stem for stem, and
/// the other uses the same stems without Mid. Neither is derived from the non-ICM values.
/// </summary>
private double _ZbMid_ICM;
private double _ZdMid_ICM;
private double _ZhMid_ICM;
private double _IhMid_ICM;
private double _IvMid_ICM;
private double _znMid_ICM;
private double _Zb_ICM;
private double _Zd_ICM;
private double _Zh_ICM;
private double _Ih_ICM;
private double _Iv_ICM;
private double _zn_ICM;
/// <summary>
/// Begins the Msi values. Sag/hog pairs are repeated with Harb and Flood markers, with Msi_
/// counterparts that lack Mid, and with _BE and HULS variants further on. Every variant is its own
/// double, so sag and hog, or a base value and its Harb form, never constrain one another.
/// </summary>
private double _MsiMid_sag;
private double _MsiMid_hog;
private double _MsiMid_sagHarb;
private double _MsiMid_hogHarb;
private double _MsiMid_sagFlood;
private double _MsiMid_hogFlood;
/// <summary>
/// A pair of doubles with no link to the sag/hog moment fields around them. Their setters apply no
/// scaling or bounds.
/// </summary>
private double _fsag;
private double _fhog;
private double _MwiMid_sag;
private double _MwiMid_hog;
private double _MwhiMid;
private double _MwiRedMid_sag;
private double _MwiRedMid_hog;
private double _MbstiMid;
private double _MbwtiMid;
/// <summary>
/// Msi_ sag/hog moments with Qsi_ pos/neg companions. The same four-value pattern repeats for _BE,
/// Harb and Flood. The Harb _BE variant has only the two moment slots, with no Qsi pair, so the
/// pattern is not uniform across markers.
/// </summary>
private double _Msi_sag;
private double _Msi_hog;
private double _Qsi_pos;
private double _Qsi_neg;
private double _Msi_sag_BE;
private double _Msi_hog_BE;
private double _Qsi_pos_BE;
private double _Qsi_neg_BE;
private double _Msi_sagHarb;
private double _Msi_hogHarb;
private double _Qsi_posHarb;
private double _Qsi_negHarb;
private double _Msi_sagHarb_BE;
private double _Msi_hogHarb_BE;
private double _Msi_sagFlood;
private double _Msi_hogFlood;
private double _Qsi_posFlood;
private double _Qsi_negFlood;
private double _Msi_sagFlood_BE;
private double _Msi_hogFlood_BE;
private double _Msi_sagHULS;
private double _Msi_hogHULS;
/// <summary>
/// Inp-marked SiO pair. The plain Ms_sagSiO and Ms_hogSiO fields appear later as separate storage
/// and do not mirror these automatically.
/// </summary>
private double _Ms_sagSiOInp;
private double _Ms_hogSiOInp;
private double _Mwi_sag;
private double _Mwi_hog;
private double _MwiRed_sag;
private double _MwiRed_hog;
private double _Mwhi;
private double _Mbsti;
private double _Mbwti;
/// <summary>
/// The Mso/Qso group follows the same sag/hog and pos/neg layout as Msi and Qsi, with a Harb
/// variant but no Flood or _BE variants.
/// </summary>
private double _Mso_sag;
private double _Mso_hog;
private double _Qso_pos;
private double _Qso_neg;
private double _Mso_sagHarb;
private double _Mso_hogHarb;
private double _Qso_posHarb;
private double _Qso_negHarb;
private double _Mwo_sag;
private double _Mwo_hog;
/// <summary>
/// The Msr and Mwr values and their Red, Buc and Fat variants come in sag/hog pairs. The Mwhr
/// values stand alone. The class does not check that the Red or Buc forms relate in any particular
/// way to the base forms.
/// </summary>
private double _MwhrMid;
private double _Mwhr;
private double _Msr_sag;
private double _Msr_hog;
private double _Msr_sagHarb;
private double _Msr_hogHarb;
private double _MwrMid_sag;
private double _MwrMid_hog;
private double _MwrRedMid_sag;
private double _MwrRedMid_hog;
private double _Mwr_sag;
private double _Mwr_hog;
private double _MwrRed_sag;
private double _MwrRed_hog;
private double _MwrBuc_sag;
private double _MwrBuc_hog;
private double _MwT;
private double _MwrFat_sag;
private double _MwrFat_hog;
private double _MwhrFat;
private double _MwhrFat_comb;
/// <summary>
/// Qwp/Qwn each have a companion with a trailing 1. All four are independent doubles, and the class
/// gives the trailing-1 forms no special meaning.
/// </summary>
private double _Qwp;
private double _Qwp1;
private double _Qwn;
private double _Qwn1;
/// <summary>
/// The Ms Mid group repeats the Msi Mid layout without the i: sag/hog pairs with Harb and Flood
/// variants. The Mw Mid values follow, and the Mwh forms have _f, _b and _hb variants.
/// </summary>
private double _MsMid_sag;
private double _MsMid_hog;
private double _MsMid_sagHarb;
private double _MsMid_hogHarb;
private double _MsMid_sagFlood;
private double _MsMid_hogFlood;
private double _MwMid_sag;
private double _MwMid_hog;
/// <summary>
/// MwhMid has the variants _f, _b and _hb, and the Mw Mid sag/hog pair has _b and _hb variants but
/// no _f variant. Reading a variant that was never set gives 0.0.
/// </summary>
private double _MwhMid;
private double _MwhMid_f;
private double _MwMid_sag_b;
private double _MwMid_hog_b;
private double _MwhMid_b;
private double _MwMid_sag_hb;
private double _MwMid_hog_hb;
private double _MwhMid_hb;
private double _MwRedMid_sag;
private double _MwRedMid_hog;
private double _MbstMid;
private double _MbwtMid;
/// <summary>
/// Non-Mid Ms/Qs values with Harb, Flood, HULS and SiO variants, plus the Mw family. The _f, _b and
/// _hb variants mirror the Mid ones above, and the Mid and non-Mid slots are stored separately.
/// </summary>
private double _Ms_sag;
private double _Ms_hog;
private double _Qs_pos;
private double _Qs_neg;
private double _Ms_sagHarb;
private double _Ms_hogHarb;
private double _Qs_posHarb;
private double _Qs_negHarb;
private double _Ms_sagFlood;
private double _Ms_hogFlood;
private double _Qs_posFlood;
private double _Qs_negFlood;
private double _Ms_sagHULS;
private double _Ms_hogHULS;
private double _Ms_sagSiO;
private double _Ms_hogSiO;
private double _Mw_sag;
private double _Mw_hog;
private double _Mwh;
private double _Mwh_f;
private double _Mw_sag_b;
private double _Mw_hog_b;
private double _Mwh_b;
private double _Mw_sag_hb;
private double _Mw_hog_hb;
private double _Mwh_hb;
private double _MwBuc_sag;
private double _MwBuc_hog;
private double _MwRed_sag;
private double _MwRed_hog;
private double _Mbst;
private double _Mbwt;
/// <summary>
/// The ksm, kwm and k_wq factors in sag/hog or p/n pairs, with Harb and Flood versions for ksm.
/// They are stored as given; the class never multiplies them into any moment field.
/// </summary>
private double _ksm_sag;
private double _ksm_hog;
private double _kwm_sag;
private double _kwm_hog;
private double _kwmH;
private double _kwmRed_sag;
private double _kwmRed_hog;
private double _k_wqp;
private double _k_wqn;
private double _ksm_sagHarb;
private double _ksm_hogHarb;
private double _ksm_sagFlood;
private double _ksm_hogFlood;
/// <summary>
/// Independent doubles. The class attaches no meaning or bounds to them.
/// </summary>
private double _Cav;
private double _Caf;
private double _fT_fat;
private double _fT_fat_comb;
/// <summary>
/// Six int selectors next to the moment and shear values whose names they echo. They are plain ints
/// with no enum, so any integer is stored. The class never consults them when those moment
/// properties are read or written.
/// </summary>
private int _Ms_hog_inputType;
private int _Ms_sag_inputType;
private int _Ms_sagHarb_inputType;
private int _Ms_hogHarb_inputType;
private int _Qs_pos_inputType;
private int _Qs_neg_inputType;
/// <summary>
/// Plain flc values, kept separate from the flc_*Inp inputs declared earlier. Either set can be
/// non-zero while the other is zero.
/// </summary>
private double _flc_vbm;
private double _flc_vsf;
private double _flc_hbm;
/// <summary>
/// Three stand-alone doubles with no derived relation to the sag/hog moment fields.
/// </summary>
private double _Mvt;
private double _Qt;
private double _Mht;
/// <summary>
/// f1 values in Mid and non-Mid forms, followed by the matching kMat factors in the same b/d/s/abv
/// order. The class does not combine any f1 with its kMat.
/// </summary>
private double _f1bMid;
private double _f1dMid;
private double _f1sMid;
private double _f1abvMid;
private double _f1b;
private double _f1d;
private double _f1s;
private double _f1abv;
private double _kMatBMid;
private double _kMatDMid;
private double _kMatSMid;
private double _kMatAbvMid;
private double _kMatB;
private double _kMatD;
private double _kMatS;
private double _kMatAbv;
/// <summary>
/// The f2 family: base f2b and f2d with S and H variants, plus x-suffixed copies of each. There is
/// an x form for b, d, bS and bH, and the x forms are not derived from the plain ones.
/// </summary>
private double _f2b;
private double _f2bS;
private double _f2bH;
private double _f2d;
private double _f2bx;
private double _f2dx;
private double _f2bSx;
private double _f2bHx;
/// <summary>
/// combstress and zhs come as b/d pairs with no computation behind them. Both start at 0.0.
/// </summary>
private double _combstress_b;
private double _combstress_d;
private double _zhs_b;
private double _zhs_d;
/// <summary>
/// Imin and the three Zo values are single doubles with no cross-check against the section moduli
/// above.
/// </summary>
private double _Imin;
private double _Zob;
private double _Zod;
private double _Zoh;
/// <summary>
/// The Zr values come in b/d pairs across Mid and non-Mid, sag/hog, Harb and Flood. The Mid forms
/// also have _i variants, some of them with Harb, while the Flood set has no _i forms. The combined
/// entries such as ZrbMid are stored, not computed from their sag and hog parts.
/// </summary>
private double _ZrbMid_sag_i;
private double _ZrbMid_hog_i;
private double _ZrdMid_sag_i;
private double _ZrdMid_hog_i;
private double _ZrbMid_sag;
private double _ZrbMid_hog;
private double _ZrdMid_sag;
private double _ZrdMid_hog;
private double _ZrbMid;
private double _ZrdMid;
private double _ZrbMid_sagHarb_i;
private double _ZrbMid_hogHarb_i;
private double _ZrdMid_sagHarb_i;
private double _ZrdMid_hogHarb_i;
private double _ZrbMid_sagHarb;
private double _ZrbMid_hogHarb;
private double _ZrdMid_sagHarb;
private double _ZrdMid_hogHarb;
private double _ZrbMidHarb;
private double _ZrdMidHarb;
private double _ZrbMid_sagFlood;
private double _ZrbMid_hogFlood;
private double _ZrdMid_sagFlood;
private double _ZrdMid_hogFlood;
private double _ZrbMidFlood;
private double _ZrdMidFlood;
private double _Zrb_sag;
private double _Zrb_hog;
private double _Zrd_sag;
private double _Zrd_hog;
private double _Zrb;
private double _Zrd;
private double _Zrb_sagHarb;
private double _Zrb_hogHarb;
private double _Zrd_sagHarb;
private double _Zrd_hogHarb;
private double _ZrbHarb;
private double _ZrdHarb;
private double _Zrb_sagFlood;
private double _Zrb_hogFlood;
private double _Zrd_sagFlood;
private double _Zrd_hogFlood;
private double _ZrbFlood;
private double _ZrdFlood;
/// <summary>
/// Top-level values in Mid and non-Mid form, separate from the ZdTop/zTop entries of the suffixed
/// section sets.
/// </summary>
private double _ztopMid;
private double _ZdMid_top;
private double _ztop;
private double _Zd_top;
/// <summary>
/// A text start marker paired with numeric start and end positions. The class does not parse the
/// string into the number or check that the start position is not beyond the end.
/// </summary>
private string _FatigueZoneStart;
private double _FatigueZoneStartx;
private double _FatigueZoneEndx;
/// <summary>
/// Closing int counterpart of _first_item, with the same plain storage and a default of zero.
/// </summary>
private int _last_item;
/// <summary>
/// Reported through IsMetaDataClass. Its initializer sets it false on construction, and no member
/// of the class assigns it afterwards. A deserialized instance carries the value from the stream
/// instead.
/// </summary>
private bool _isMetaDataClass = false;
/// <summary>
/// Every property below follows this shape: the getter returns the field and the setter assigns it.
/// There is no validation, no change notification and no side effect on other fields. Properties
/// appear in the same order as their fields, which helps when adding a new field and its property
/// as a pair.
/// </summary>
public int first_item
{
  get
  {
   return this._first_item;
  }
  set
  {
   this._first_item = value;
  }
}
public int atTrvBhd
{
  get
  {
   return this._atTrvBhd;
  }
  set
  {
   this._atTrvBhd = value;
  }
}
public int structRegion
{
  get
  {
   return this._structRegion;
  }
  set
  {
   this._structRegion = value;
  }
}
/// <summary>
/// The setter stores any double unchanged, so negative values, NaN and infinities pass through.
/// Callers that need a valid range must check it themselves.
/// </summary>
public double wlBreadth
{
  get
  {
   return this._wlBreadth;
  }
  set
  {
   this._wlBreadth = value;
  }
}
public double wlBreadth_Treduced
{
  get
  {
   return this._wlBreadth_Treduced;
  }
  set
  {
   this._wlBreadth_Treduced = value;
  }
}
public double wlBreadth_Tlc
{
  get
  {
   return this._wlBreadth_Tlc;
  }
  set
  {
   this._wlBreadth_Tlc = value;
  }
}
public double wlBreadth_bs
{
  get
  {
   return this._wlBreadth_bs;
  }
  set
  {
   this._wlBreadth_bs = value;
  }
}
public double wlBreadth_bh
{
  get
  {
   return this._wlBreadth_bh;
  }
  set
  {
   this._wlBreadth_bh = value;
  }
}
public double wlBreadth_hBallast
{
  get
  {
   return this._wlBreadth_hBallast;
  }
  set
  {
   this._wlBreadth_hBallast = value;
  }
}
/// <summary>
/// Setting this does not touch Tlc_bs, Tlc_bh or Tlc_hBallast; those keep their own values.
/// </summary>
public double Tlc
{
  get
  {
   return this._Tlc;
  }
  set
  {
   this._Tlc = value;
  }
}
public double Treduced
{
  get
  {
   return this._Treduced;
  }
  set
  {
   this._Treduced = value;
  }
}
public double Tlc_bs
{
  get
  {
   return this._Tlc_bs;
  }
  set
  {
   this._Tlc_bs = value;
  }
}
public double Tlc_bh
{
  get
  {
   return this._Tlc_bh;
  }
  set
  {
   this._Tlc_bh = value;
  }
}
public double Tlc_hBallast
{
  get
  {
   return this._Tlc_hBallast;
  }
  set
  {
   this._Tlc_hBallast = value;
  }
}
/// <summary>
/// Base member of the Tr triple. The _ballast and _hBallast properties that follow read their own
/// fields and never fall back to this one.
/// </summary>
public double Tr
{
  get
  {
   return this._Tr;
  }
  set
  {
   this._Tr = value;
  }
}
public double Tr_ballast
{
  get
  {
   return this._Tr_ballast;
  }
  set
  {
   this._Tr_ballast = value;
  }
}
public double Tr_hBallast
{
  get
  {
   return this._Tr_hBallast;
  }
  set
  {
   this._Tr_hBallast = value;
  }
}
public double thetaRoll
{
  get
  {
   return this._thetaRoll;
  }
  set
  {
   this._thetaRoll = value;
  }
}
public double thetaRoll_ballast
{
  get
  {
   return this._thetaRoll_ballast;
  }
  set
  {
   this._thetaRoll_ballast = value;
  }
}
public double thetaRoll_hBallast
{
  get
  {
   return this._thetaRoll_hBallast;
  }
  set
  {
   this._thetaRoll_hBallast = value;
  }
}
public double GM
{
  get
  {
   return this._GM;
  }
  set
  {
   this._GM = value;
  }
}
public double GM_ballast
{
  get
  {
   return this._GM_ballast;
  }
  set
  {
   this._GM_ballast = value;
  }
}
public double GM_hBallast
{
  get
  {
   return this._GM_hBallast;
  }
  set
  {
   this._GM_hBallast = value;
  }
}
public double kr
{
  get
  {
   return this._kr;
  }
  set
  {
   this._kr = value;
  }
}
public double kr_ballast
{
  get
  {
   return this._kr_ballast;
  }
  set
  {
   this._kr_ballast = value;
  }
}
public double kr_hBallast
{
  get
  {
   return this._kr_hBallast;
  }
  set
  {
   this._kr_hBallast = value;
  }
}
public double Tp
{
  get
  {
   return this._Tp;
  }
  set
  {
   this._Tp = value;
  }
}
public double Tp_ballast
{
  get
  {
   return this._Tp_ballast;
  }
  set
  {
   this._Tp_ballast = value;
  }
}
public double Tp_hBallast
{
  get
  {
   return this._Tp_hBallast;
  }
  set
  {
   this._Tp_hBallast = value;
  }
}
public double zRoll
{
  get
  {
   return this._zRoll;
  }
  set
  {
   this._zRoll = value;
  }
}
public double zRoll_ballast
{
  get
  {
   return this._zRoll_ballast;
  }
  set
  {
   this._zRoll_ballast = value;
  }
}
public double zRoll_hBallast
{
  get
  {
   return this._zRoll_hBallast;
  }
  set
  {
   this._zRoll_hBallast = value;
  }
}
public double xPitch
{
  get
  {
   return this._xPitch;
  }
  set
  {
   this._xPitch = value;
  }
}
public double xPitch_ballast
{
  get
  {
   return this._xPitch_ballast;
  }
  set
  {
   this._xPitch_ballast = value;
  }
}
public double xPitch_hBallast
{
  get
  {
   return this._xPitch_hBallast;
  }
  set
  {
   this._xPitch_hBallast = value;
  }
}
public double y2FlatBottom
{
  get
  {
   return this._y2FlatBottom;
  }
  set
  {
   this._y2FlatBottom = value;
  }
}
public double z1FlatSide
{
  get
  {
   return this._z1FlatSide;
  }
  set
  {
   this._z1FlatSide = value;
  }
}
public double zLowestStringer
{
  get
  {
   return this._zLowestStringer;
  }
  set
  {
   this._zLowestStringer = value;
  }
}
public double yRightMostGirder
{
  get
  {
   return this._yRightMostGirder;
  }
  set
  {
   this._yRightMostGirder = value;
  }
}
public double yLeftMostGirder
{
  get
  {
   return this._yLeftMostGirder;
  }
  set
  {
   this._yLeftMostGirder = value;
  }
}
public double alphaMwo
{
  get
  {
   return this._alphaMwo;
  }
  set
  {
   this._alphaMwo = value;
  }
}
public double betaQw
{
  get
  {
   return this._betaQw;
  }
  set
  {
   this._betaQw = value;
  }
}
/// <summary>
/// Any int is accepted and nothing in the class reacts to a new value.
/// </summary>
public int loadApplication
{
  get
  {
   return this._loadApplication;
  }
  set
  {
   this._loadApplication = value;
  }
}
/// <summary>
/// Writing here leaves flc_vbm unchanged; the two properties are separate slots.
/// </summary>
public double flc_vbmInp
{
  get
  {
   return this._flc_vbmInp;
  }
  set
  {
   this._flc_vbmInp = value;
  }
}
public double flc_vsfInp
{
  get
  {
   return this._flc_vsfInp;
  }
  set
  {
   this._flc_vsfInp = value;
  }
}
public double flc_hbmInp
{
  get
  {
   return this._flc_hbmInp;
  }
  set
  {
   this._flc_hbmInp = value;
  }
}
public double sigfbMid
{
  get
  {
   return this._sigfbMid;
  }
  set
  {
   this._sigfbMid = value;
  }
}
public double sigfdMid
{
  get
  {
   return this._sigfdMid;
  }
  set
  {
   this._sigfdMid = value;
  }
}
public double sigfsMid
{
  get
  {
   return this._sigfsMid;
  }
  set
  {
   this._sigfsMid = value;
  }
}
public double sigfabvMid
{
  get
  {
   return this._sigfabvMid;
  }
  set
  {
   this._sigfabvMid = value;
  }
}
public double ZbMid
{
  get
  {
   return this._ZbMid;
  }
  set
  {
   this._ZbMid = value;
  }
}
public double ZdMid
{
  get
  {
   return this._ZdMid;
  }
  set
  {
   this._ZdMid = value;
  }
}
public double ZhMid
{
  get
  {
   return this._ZhMid;
  }
  set
  {
   this._ZhMid = value;
  }
}
public double IhMid
{
  get
  {
   return this._IhMid;
  }
  set
  {
   this._IhMid = value;
  }
}
public double IvMid
{
  get
  {
   return this._IvMid;
  }
  set
  {
   this._IvMid = value;
  }
}
public double znMid
{
  get
  {
   return this._znMid;
  }
  set
  {
   this._znMid = value;
  }
}
public double f2b_inp
{
  get
  {
   return this._f2b_inp;
  }
  set
  {
   this._f2b_inp = value;
  }
}
public double f2d_inp
{
  get
  {
   return this._f2d_inp;
  }
  set
  {
   this._f2d_inp = value;
  }
}
public double yam_contmemb
{
  get
  {
   return this._yam_contmemb;
  }
  set
  {
   this._yam_contmemb = value;
  }
}
public double zam_contmemb
{
  get
  {
   return this._zam_contmemb;
  }
  set
  {
   this._zam_contmemb = value;
  }
}
public double webDist
{
  get
  {
   return this._webDist;
  }
  set
  {
   this._webDist = value;
  }
}
public double webDistAft
{
  get
  {
   return this._webDistAft;
  }
  set
  {
   this._webDistAft = value;
  }
}
public double webDistFwd
{
  get
  {
   return this._webDistFwd;
  }
  set
  {
   this._webDistFwd = value;
  }
}
public double floorDist
{
  get
  {
   return this._floorDist;
  }
  set
  {
   this._floorDist = value;
  }
}
public double floorDistAft
{
  get
  {
   return this._floorDistAft;
  }
  set
  {
   this._floorDistAft = value;
  }
}
public double floorDistFwd
{
  get
  {
   return this._floorDistFwd;
  }
  set
  {
   this._floorDistFwd = value;
  }
}
/// <summary>
/// Exposed as int, not bool. A caller treating it as a flag should decide how non-zero values other
/// than one are handled.
/// </summary>
public int midshipSect
{
  get
  {
   return this._midshipSect;
  }
  set
  {
   this._midshipSect = value;
  }
}
/// <summary>
/// May return null when never set. Null or empty input is stored without conversion.
/// </summary>
public string framePos
{
  get
  {
   return this._framePos;
  }
  set
  {
   this._framePos = value;
  }
}
public double dist_AP
{
  get
  {
   return this._dist_AP;
  }
  set
  {
   this._dist_AP = value;
  }
}
public double sigfb
{
  get
  {
   return this._sigfb;
  }
  set
  {
   this._sigfb = value;
  }
}
public double sigfd
{
  get
  {
   return this._sigfd;
  }
  set
  {
   this._sigfd = value;
  }
}
public double sigfs
{
  get
  {
   return this._sigfs;
  }
  set
  {
   this._sigfs = value;
  }
}
public double sigfabv
{
  get
  {
   return this._sigfabv;
  }
  set
  {
   this._sigfabv = value;
  }
}
public double areaNet
{
  get
  {
   return this._areaNet;
  }
  set
  {
   this._areaNet = value;
  }
}
/// <summary>
/// The trailing underscore is part of the public name. Reflection-based or name-based binding must
/// use Zb_ exactly, or it will miss this property.
/// </summary>
public double Zb_
{
  get
  {
   return this._Zb_;
  }
  set
  {
   this._Zb_ = value;
  }
}
public double Zd_
{
  get
  {
   return this._Zd_;
  }
  set
  {
   this._Zd_ = value;
  }
}
public double ZdCL
{
  get
  {
   return this._ZdCL;
  }
  set
  {
   this._ZdCL = value;
  }
}
public double y_ZdCL
{
  get
  {
   return this._y_ZdCL;
  }
  set
  {
   this._y_ZdCL = value;
  }
}
public double z_ZdCL
{
  get
  {
   return this._z_ZdCL;
  }
  set
  {
   this._z_ZdCL = value;
  }
}
public double y_dc
{
  get
  {
   return this._y_dc;
  }
  set
  {
   this._y_dc = value;
  }
}
public double z_dc
{
  get
  {
   return this._z_dc;
  }
  set
  {
   this._z_dc = value;
  }
}
public double yd_knuckle
{
  get
  {
   return this._yd_knuckle;
  }
  set
  {
   this._yd_knuckle = value;
  }
}
public double zd_knuckle
{
  get
  {
   return this._zd_knuckle;
  }
  set
  {
   this._zd_knuckle = value;
  }
}
public double Zh
{
  get
  {
   return this._Zh;
  }
  set
  {
   this._Zh = value;
  }
}
public double Ih
{
  get
  {
   return this._Ih;
  }
  set
  {
   this._Ih = value;
  }
}
public double Iv
{
  get
  {
   return this._Iv;
  }
  set
  {
   this._Iv = value;
  }
}
public double Ihv
{
  get
  {
   return this._Ihv;
  }
  set
  {
   this._Ihv = value;
  }
}
public double yn
{
  get
  {
   return this._yn;
  }
  set
  {
   this._yn = value;
  }
}
public double zn
{
  get
  {
   return this._zn;
  }
  set
  {
   this._zn = value;
  }
}
/// <summary>
/// A stand-alone double property; no other member reads it.
/// </summary>
public double Iww
{
  get
  {
   return this._Iww;
  }
  set
  {
   this._Iww = value;
  }
}
public double ya_contmemb
{
  get
  {
   return this._ya_contmemb;
  }
  set
  {
   this._ya_contmemb = value;
  }
}
public double za_contmemb
{
  get
  {
   return this._za_contmemb;
  }
  set
  {
   this._za_contmemb = value;
  }
}
public double Smoment
{
  get
  {
   return this._Smoment;
  }
  set
  {
   this._Smoment = value;
  }
}
/// <summary>
/// First property of the _tk set. All 12 of its properties, like those of the _netSec, _netFat and
/// _netSecJBP sets, are independent pass-throughs.
/// </summary>
public double areaNet_tk
{
  get
  {
   return this._areaNet_tk;
  }
  set
  {
   this._areaNet_tk = value;
  }
}
public double Zb_tk
{
  get
  {
   return this._Zb_tk;
  }
  set
  {
   this._Zb_tk = value;
  }
}
public double Zd_tk
{
  get
  {
   return this._Zd_tk;
  }
  set
  {
   this._Zd_tk = value;
  }
}
public double ZdCL_tk
{
  get
  {
   return this._ZdCL_tk;
  }
  set
  {
   this._ZdCL_tk = value;
  }
}
public double ZdTop_tk
{
  get
  {
   return this._ZdTop_tk;
  }
  set
  {
   this._ZdTop_tk = value;
  }
}
public double zTop_tk
{
  get
  {
   return this._zTop_tk;
  }
  set
  {
   this._zTop_tk = value;
  }
}
public double Zh_tk
{
  get
  {
   return this._Zh_tk;
  }
  set
  {
   this._Zh_tk = value;
  }
}
public double Ih_tk
{
  get
  {
   return this._Ih_tk;
  }
  set
  {
   this._Ih_tk = value;
  }
}
public double Iv_tk
{
  get
  {
   return this._Iv_tk;
  }
  set
  {
   this._Iv_tk = value;
  }
}
public double Ihv_tk
{
  get
  {
   return this._Ihv_tk;
  }
  set
  {
   this._Ihv_tk = value;
  }
}
public double yn_tk
{
  get
  {
   return this._yn_tk;
  }
  set
  {
   this._yn_tk = value;
  }
}
public double zn_tk
{
  get
  {
   return this._zn_tk;
  }
  set
  {
   this._zn_tk = value;
  }
}
public double areaNet_netSec
{
  get
  {
   return this._areaNet_netSec;
  }
  set
  {
   this._areaNet_netSec = value;
  }
}
public double Zb_netSec
{
  get
  {
   return this._Zb_netSec;
  }
  set
  {
   this._Zb_netSec = value;
  }
}
public double Zd_netSec
{
  get
  {
   return this._Zd_netSec;
  }
  set
  {
   this._Zd_netSec = value;
  }
}
public double ZdCL_netSec
{
  get
  {
   return this._ZdCL_netSec;
  }
  set
  {
   this._ZdCL_netSec = value;
  }
}
public double ZdTop_netSec
{
  get
  {
   return this._ZdTop_netSec;
  }
  set
  {
   this._ZdTop_netSec = value;
  }
}
public double zTop_netSec
{
  get
  {
   return this._zTop_netSec;
  }
  set
  {
   this._zTop_netSec = value;
  }
}
public double Zh_netSec
{
  get
  {
   return this._Zh_netSec;
  }
  set
  {
   this._Zh_netSec = value;
  }
}
public double Ih_netSec
{
  get
  {
   return this._Ih_netSec;
  }
  set
  {
   this._Ih_netSec = value;
  }
}
public double Iv_netSec
{
  get
  {
   return this._Iv_netSec;
  }
  set
  {
   this._Iv_netSec = value;
  }
}
public double Ihv_netSec
{
  get
  {
   return this._Ihv_netSec;
  }
  set
  {
   this._Ihv_netSec = value;
  }
}
public double yn_netSec
{
  get
  {
   return this._yn_netSec;
  }
  set
  {
   this._yn_netSec = value;
  }
}
public double zn_netSec
{
  get
  {
   return this._zn_netSec;
  }
  set
  {
   this._zn_netSec = value;
  }
}
public double areaNet_netFat
{
  get
  {
   return this._areaNet_netFat;
  }
  set
  {
   this._areaNet_netFat = value;
  }
}
public double Zb_netFat
{
  get
  {
   return this._Zb_netFat;
  }
  set
  {
   this._Zb_netFat = value;
  }
}
public double Zd_netFat
{
  get
  {
   return this._Zd_netFat;
  }
  set
  {
   this._Zd_netFat = value;
  }
}
public double ZdCL_netFat
{
  get
  {
   return this._ZdCL_netFat;
  }
  set
  {
   this._ZdCL_netFat = value;
  }
}
public double ZdTop_netFat
{
  get
  {
   return this._ZdTop_netFat;
  }
  set
  {
   this._ZdTop_netFat = value;
  }
}
public double zTop_netFat
{
  get
  {
   return this._zTop_netFat;
  }
  set
  {
   this._zTop_netFat = value;
  }
}
public double Zh_netFat
{
  get
  {
   return this._Zh_netFat;
  }
  set
  {
   this._Zh_netFat = value;
  }
}
public double Ih_netFat
{
  get
  {
   return this._Ih_netFat;
  }
  set
  {
   this._Ih_netFat = value;
  }
}
public double Iv_netFat
{
  get
  {
   return this._Iv_netFat;
  }
  set
  {
   this._Iv_netFat = value;
  }
}
public double Ihv_netFat
{
  get
  {
   return this._Ihv_netFat;
  }
  set
  {
   this._Ihv_netFat = value;
  }
}
public double yn_netFat
{
  get
  {
   return this._yn_netFat;
  }
  set
  {
   this._yn_netFat = value;
  }
}
public double zn_netFat
{
  get
  {
   return this._zn_netFat;
  }
  set
  {
   this._zn_netFat = value;
  }
}
public double areaNet_netSecJBP
{
  get
  {
   return this._areaNet_netSecJBP;
  }
  set
  {
   this._areaNet_netSecJBP = value;
  }
}
public double Zb_netSecJBP
{
  get
  {
   return this._Zb_netSecJBP;
  }
  set
  {
   this._Zb_netSecJBP = value;
  }
}
public double Zd_netSecJBP
{
  get
  {
   return this._Zd_netSecJBP;
  }
  set
  {
   this._Zd_netSecJBP = value;
  }
}
public double ZdCL_netSecJBP
{
  get
  {
   return this._ZdCL_netSecJBP;
  }
  set
  {
   this._ZdCL_netSecJBP = value;
  }
}
public double ZdTop_netSecJBP
{
  get
  {
   return this._ZdTop_netSecJBP;
  }
  set
  {
   this._ZdTop_netSecJBP = value;
  }
}
public double zTop_netSecJBP
{
  get
  {
   return this._zTop_netSecJBP;
  }
  set
  {
   this._zTop_netSecJBP = value;
  }
}
public double Zh_netSecJBP
{
  get
  {
   return this._Zh_netSecJBP;
  }
  set
  {
   this._Zh_netSecJBP = value;
  }
}
public double Ih_netSecJBP
{
  get
  {
   return this._Ih_netSecJBP;
  }
  set
  {
   this._Ih_netSecJBP = value;
  }
}
public double Iv_netSecJBP
{
  get
  {
   return this._Iv_netSecJBP;
  }
  set
  {
   this._Iv_netSecJBP = value;
  }
}
public double Ihv_netSecJBP
{
  get
  {
   return this._Ihv_netSecJBP;
  }
  set
  {
   this._Ihv_netSecJBP = value;
  }
}
public double yn_netSecJBP
{
  get
  {
   return this._yn_netSecJBP;
  }
  set
  {
   this._yn_netSecJBP = value;
  }
}
public double zn_netSecJBP
{
  get
  {
   return this._zn_netSecJBP;
  }
  set
  {
   this._zn_netSecJBP = value;
  }
}
/// <summary>
/// The _ICM properties read and write only their own fields. Assigning ZbMid_ICM leaves ZbMid
/// untouched, and the reverse holds too.
/// </summary>
public double ZbMid_ICM
{
  get
  {
   return this._ZbMid_ICM;
  }
  set
  {
   this._ZbMid_ICM = value;
  }
}
public double ZdMid_ICM
{
  get
  {
   return this._ZdMid_ICM;
  }
  set
  {
   this._ZdMid_ICM = value;
  }
}
public double ZhMid_ICM
{
  get
  {
   return this._ZhMid_ICM;
  }
  set
  {
   this._ZhMid_ICM = value;
  }
}
public double IhMid_ICM
{
  get
  {
   return this._IhMid_ICM;
  }
  set
  {
   this._IhMid_ICM = value;
  }
}
public double IvMid_ICM
{
  get
  {
   return this._IvMid_ICM;
  }
  set
  {
   this._IvMid_ICM = value;
  }
}
public double znMid_ICM
{
  get
  {
   return this._znMid_ICM;
  }
  set
  {
   this._znMid_ICM = value;
  }
}
public double Zb_ICM
{
  get
  {
   return this._Zb_ICM;
  }
  set
  {
   this._Zb_ICM = value;
  }
}
public double Zd_ICM
{
  get
  {
   return this._Zd_ICM;
  }
  set
  {
   this._Zd_ICM = value;
  }
}
public double Zh_ICM
{
  get
  {
   return this._Zh_ICM;
  }
  set
  {
   this._Zh_ICM = value;
  }
}
public double Ih_ICM
{
  get
  {
   return this._Ih_ICM;
  }
  set
  {
   this._Ih_ICM = value;
  }
}
public double Iv_ICM
{
  get
  {
   return this._Iv_ICM;
  }
  set
  {
   this._Iv_ICM = value;
  }
}
public double zn_ICM
{
  get
  {
   return this._zn_ICM;
  }
  set
  {
   this._zn_ICM = value;
  }
}
/// <summary>
/// The Mid moment properties keep sag and hog in separate fields. The class does not enforce a sign
/// convention, so either can hold a positive or negative value.
/// </summary>
public double MsiMid_sag
{
  get
  {
   return this._MsiMid_sag;
  }
  set
  {
   this._MsiMid_sag = value;
  }
}
public double MsiMid_hog
{
  get
  {
   return this._MsiMid_hog;
  }
  set
  {
   this._MsiMid_hog = value;
  }
}
public double MsiMid_sagHarb
{
  get
  {
   return this._MsiMid_sagHarb;
  }
  set
  {
   this._MsiMid_sagHarb = value;
  }
}
public double MsiMid_hogHarb
{
  get
  {
   return this._MsiMid_hogHarb;
  }
  set
  {
   this._MsiMid_hogHarb = value;
  }
}
public double MsiMid_sagFlood
{
  get
  {
   return this._MsiMid_sagFlood;
  }
  set
  {
   this._MsiMid_sagFlood = value;
  }
}
public double MsiMid_hogFlood
{
  get
  {
   return this._MsiMid_hogFlood;
  }
  set
  {
   this._MsiMid_hogFlood = value;
  }
}
public double fsag
{
  get
  {
   return this._fsag;
  }
  set
  {
   this._fsag = value;
  }
}
public double fhog
{
  get
  {
   return this._fhog;
  }
  set
  {
   this._fhog = value;
  }
}
public double MwiMid_sag
{
  get
  {
   return this._MwiMid_sag;
  }
  set
  {
   this._MwiMid_sag = value;
  }
}
public double MwiMid_hog
{
  get
  {
   return this._MwiMid_hog;
  }
  set
  {
   this._MwiMid_hog = value;
  }
}
public double MwhiMid
{
  get
  {
   return this._MwhiMid;
  }
  set
  {
   this._MwhiMid = value;
  }
}
public double MwiRedMid_sag
{
  get
  {
   return this._MwiRedMid_sag;
  }
  set
  {
   this._MwiRedMid_sag = value;
  }
}
public double MwiRedMid_hog
{
  get
  {
   return this._MwiRedMid_hog;
  }
  set
  {
   this._MwiRedMid_hog = value;
  }
}
public double MbstiMid
{
  get
  {
   return this._MbstiMid;
  }
  set
  {
   this._MbstiMid = value;
  }
}
public double MbwtiMid
{
  get
  {
   return this._MbwtiMid;
  }
  set
  {
   this._MbwtiMid = value;
  }
}
public double Msi_sag
{
  get
  {
   return this._Msi_sag;
  }
  set
  {
   this._Msi_sag = value;
  }
}
public double Msi_hog
{
  get
  {
   return this._Msi_hog;
  }
  set
  {
   this._Msi_hog = value;
  }
}
public double Qsi_pos
{
  get
  {
   return this._Qsi_pos;
  }
  set
  {
   this._Qsi_pos = value;
  }
}
public double Qsi_neg
{
  get
  {
   return this._Qsi_neg;
  }
  set
  {
   this._Qsi_neg = value;
  }
}
/// <summary>
/// _BE variants are stored beside the base Msi values and do not replace them. Reading Msi_sag
/// after setting Msi_sag_BE still returns the earlier Msi_sag value.
/// </summary>
public double Msi_sag_BE
{
  get
  {
   return this._Msi_sag_BE;
  }
  set
  {
   this._Msi_sag_BE = value;
  }
}
public double Msi_hog_BE
{
  get
  {
   return this._Msi_hog_BE;
  }
  set
  {
   this._Msi_hog_BE = value;
  }
}
public double Qsi_pos_BE
{
  get
  {
   return this._Qsi_pos_BE;
  }
  set
  {
   this._Qsi_pos_BE = value;
  }
}
public double Qsi_neg_BE
{
  get
  {
   return this._Qsi_neg_BE;
  }
  set
  {
   this._Qsi_neg_BE = value;
  }
}
public double Msi_sagHarb
{
  get
  {
   return this._Msi_sagHarb;
  }
  set
  {
   this._Msi_sagHarb = value;
  }
}
public double Msi_hogHarb
{
  get
  {
   return this._Msi_hogHarb;
  }
  set
  {
   this._Msi_hogHarb = value;
  }
}
public double Qsi_posHarb
{
  get
  {
   return this._Qsi_posHarb;
  }
  set
  {
   this._Qsi_posHarb = value;
  }
}
public double Qsi_negHarb
{
  get
  {
   return this._Qsi_negHarb;
  }
  set
  {
   this._Qsi_negHarb = value;
  }
}
public double Msi_sagHarb_BE
{
  get
  {
   return this._Msi_sagHarb_BE;
  }
  set
  {
   this._Msi_sagHarb_BE = value;
  }
}
public double Msi_hogHarb_BE
{
  get
  {
   return this._Msi_hogHarb_BE;
  }
  set
  {
   this._Msi_hogHarb_BE = value;
  }
}
public double Msi_sagFlood
{
  get
  {
   return this._Msi_sagFlood;
  }
  set
  {
   this._Msi_sagFlood = value;
  }
}
public double Msi_hogFlood
{
  get
  {
   return this._Msi_hogFlood;
  }
  set
  {
   this._Msi_hogFlood = value;
  }
}
public double Qsi_posFlood
{
  get
  {
   return this._Qsi_posFlood;
  }
  set
  {
   this._Qsi_posFlood = value;
  }
}
public double Qsi_negFlood
{
  get
  {
   return this._Qsi_negFlood;
  }
  set
  {
   this._Qsi_negFlood = value;
  }
}
public double Msi_sagFlood_BE
{
  get
  {
   return this._Msi_sagFlood_BE;
  }
  set
  {
   this._Msi_sagFlood_BE = value;
  }
}
public double Msi_hogFlood_BE
{
  get
  {
   return this._Msi_hogFlood_BE;
  }
  set
  {
   this._Msi_hogFlood_BE = value;
  }
}
public double Msi_sagHULS
{
  get
  {
   return this._Msi_sagHULS;
  }
  set
  {
   this._Msi_sagHULS = value;
  }
}
public double Msi_hogHULS
{
  get
  {
   return this._Msi_hogHULS;
  }
  set
  {
   this._Msi_hogHULS = value;
  }
}
/// <summary>
/// Separate from Ms_sagSiO further down. Setting the Inp form does not fill the non-Inp one.
/// </summary>
public double Ms_sagSiOInp
{
  get
  {
   return this._Ms_sagSiOInp;
  }
  set
  {
   this._Ms_sagSiOInp = value;
  }
}
public double Ms_hogSiOInp
{
  get
  {
   return this._Ms_hogSiOInp;
  }
  set
  {
   this._Ms_hogSiOInp = value;
  }
}
public double Mwi_sag
{
  get
  {
   return this._Mwi_sag;
  }
  set
  {
   this._Mwi_sag = value;
  }
}
public double Mwi_hog
{
  get
  {
   return this._Mwi_hog;
  }
  set
  {
   this._Mwi_hog = value;
  }
}
public double MwiRed_sag
{
  get
  {
   return this._MwiRed_sag;
  }
  set
  {
   this._MwiRed_sag = value;
  }
}
public double MwiRed_hog
{
  get
  {
   return this._MwiRed_hog;
  }
  set
  {
   this._MwiRed_hog = value;
  }
}
public double Mwhi
{
  get
  {
   return this._Mwhi;
  }
  set
  {
   this._Mwhi = value;
  }
}
public double Mbsti
{
  get
  {
   return this._Mbsti;
  }
  set
  {
   this._Mbsti = value;
  }
}
public double Mbwti
{
  get
  {
   return this._Mbwti;
  }
  set
  {
   this._Mbwti = value;
  }
}
public double Mso_sag
{
  get
  {
   return this._Mso_sag;
  }
  set
  {
   this._Mso_sag = value;
  }
}
public double Mso_hog
{
  get
  {
   return this._Mso_hog;
  }
  set
  {
   this._Mso_hog = value;
  }
}
public double Qso_pos
{
  get
  {
   return this._Qso_pos;
  }
  set
  {
   this._Qso_pos = value;
  }
}
public double Qso_neg
{
  get
  {
   return this._Qso_neg;
  }
  set
  {
   this._Qso_neg = value;
  }
}
public double Mso_sagHarb
{
  get
  {
   return this._Mso_sagHarb;
  }
  set
  {
   this._Mso_sagHarb = value;
  }
}
public double Mso_hogHarb
{
  get
  {
   return this._Mso_hogHarb;
  }
  set
  {
   this._Mso_hogHarb = value;
  }
}
public double Qso_posHarb
{
  get
  {
   return this._Qso_posHarb;
  }
  set
  {
   this._Qso_posHarb = value;
  }
}
public double Qso_negHarb
{
  get
  {
   return this._Qso_negHarb;
  }
  set
  {
   this._Qso_negHarb = value;
  }
}
public double Mwo_sag
{
  get
  {
   return this._Mwo_sag;
  }
  set
  {
   this._Mwo_sag = value;
  }
}
public double Mwo_hog
{
  get
  {
   return this._Mwo_hog;
  }
  set
  {
   this._Mwo_hog = value;
  }
}
public double MwhrMid
{
  get
  {
   return this._MwhrMid;
  }
  set
  {
   this._MwhrMid = value;
  }
}
public double Mwhr
{
  get
  {
   return this._Mwhr;
  }
  set
  {
   this._Mwhr = value;
  }
}
public double Msr_sag
{
  get
  {
   return this._Msr_sag;
  }
  set
  {
   this._Msr_sag = value;
  }
}
public double Msr_hog
{
  get
  {
   return this._Msr_hog;
  }
  set
  {
   this._Msr_hog = value;
  }
}
public double Msr_sagHarb
{
  get
  {
   return this._Msr_sagHarb;
  }
  set
  {
   this._Msr_sagHarb = value;
  }
}
public double Msr_hogHarb
{
  get
  {
   return this._Msr_hogHarb;
  }
  set
  {
   this._Msr_hogHarb = value;
  }
}
public double MwrMid_sag
{
  get
  {
   return this._MwrMid_sag;
  }
  set
  {
   this._MwrMid_sag = value;
  }
}
public double MwrMid_hog
{
  get
  {
   return this._MwrMid_hog;
  }
  set
  {
   this._MwrMid_hog = value;
  }
}
public double MwrRedMid_sag
{
  get
  {
   return this._MwrRedMid_sag;
  }
  set
  {
   this._MwrRedMid_sag = value;
  }
}
public double MwrRedMid_hog
{
  get
  {
   return this._MwrRedMid_hog;
  }
  set
  {
   this._MwrRedMid_hog = value;
  }
}
public double Mwr_sag
{
  get
  {
   return this._Mwr_sag;
  }
  set
  {
   this._Mwr_sag = value;
  }
}
public double Mwr_hog
{
  get
  {
   return this._Mwr_hog;
  }
  set
  {
   this._Mwr_hog = value;
  }
}
public double MwrRed_sag
{
  get
  {
   return this._MwrRed_sag;
  }
  set
  {
   this._MwrRed_sag = value;
  }
}
public double MwrRed_hog
{
  get
  {
   return this._MwrRed_hog;
  }
  set
  {
   this._MwrRed_hog = value;
  }
}
public double MwrBuc_sag
{
  get
  {
   return this._MwrBuc_sag;
  }
  set
  {
   this._MwrBuc_sag = value;
  }
}
public double MwrBuc_hog
{
  get
  {
   return this._MwrBuc_hog;
  }
  set
  {
   this._MwrBuc_hog = value;
  }
}
public double MwT
{
  get
  {
   return this._MwT;
  }
  set
  {
   this._MwT = value;
  }
}
public double MwrFat_sag
{
  get
  {
   return this._MwrFat_sag;
  }
  set
  {
   this._MwrFat_sag = value;
  }
}
public double MwrFat_hog
{
  get
  {
   return this._MwrFat_hog;
  }
  set
  {
   this._MwrFat_hog = value;
  }
}
public double MwhrFat
{
  get
  {
   return this._MwhrFat;
  }
  set
  {
   this._MwhrFat = value;
  }
}
public double MwhrFat_comb
{
  get
  {
   return this._MwhrFat_comb;
  }
  set
  {
   this._MwhrFat_comb = value;
  }
}
/// <summary>
/// Qwp1 and Qwn1 hold their own values. Assigning Qwp leaves Qwp1 at whatever it held before, which
/// is 0.0 on a new instance.
/// </summary>
public double Qwp
{
  get
  {
   return this._Qwp;
  }
  set
  {
   this._Qwp = value;
  }
}
public double Qwp1
{
  get
  {
   return this._Qwp1;
  }
  set
  {
   this._Qwp1 = value;
  }
}
public double Qwn
{
  get
  {
   return this._Qwn;
  }
  set
  {
   this._Qwn = value;
  }
}
public double Qwn1
{
  get
  {
   return this._Qwn1;
  }
  set
  {
   this._Qwn1 = value;
  }
}
public double MsMid_sag
{
  get
  {
   return this._MsMid_sag;
  }
  set
  {
   this._MsMid_sag = value;
  }
}
public double MsMid_hog
{
  get
  {
   return this._MsMid_hog;
  }
  set
  {
   this._MsMid_hog = value;
  }
}
public double MsMid_sagHarb
{
  get
  {
   return this._MsMid_sagHarb;
  }
  set
  {
   this._MsMid_sagHarb = value;
  }
}
public double MsMid_hogHarb
{
  get
  {
   return this._MsMid_hogHarb;
  }
  set
  {
   this._MsMid_hogHarb = value;
  }
}
public double MsMid_sagFlood
{
  get
  {
   return this._MsMid_sagFlood;
  }
  set
  {
   this._MsMid_sagFlood = value;
  }
}
public double MsMid_hogFlood
{
  get
  {
   return this._MsMid_hogFlood;
  }
  set
  {
   this._MsMid_hogFlood = value;
  }
}
public double MwMid_sag
{
  get
  {
   return this._MwMid_sag;
  }
  set
  {
   this._MwMid_sag = value;
  }
}
public double MwMid_hog
{
  get
  {
   return this._MwMid_hog;
  }
  set
  {
   this._MwMid_hog = value;
  }
}
public double MwhMid
{
  get
  {
   return this._MwhMid;
  }
  set
  {
   this._MwhMid = value;
  }
}
public double MwhMid_f
{
  get
  {
   return this._MwhMid_f;
  }
  set
  {
   this._MwhMid_f = value;
  }
}
public double MwMid_sag_b
{
  get
  {
   return this._MwMid_sag_b;
  }
  set
  {
   this._MwMid_sag_b = value;
  }
}
public double MwMid_hog_b
{
  get
  {
   return this._MwMid_hog_b;
  }
  set
  {
   this._MwMid_hog_b = value;
  }
}
public double MwhMid_b
{
  get
  {
   return this._MwhMid_b;
  }
  set
  {
   this._MwhMid_b = value;
  }
}
public double MwMid_sag_hb
{
  get
  {
   return this._MwMid_sag_hb;
  }
  set
  {
   this._MwMid_sag_hb = value;
  }
}
public double MwMid_hog_hb
{
  get
  {
   return this._MwMid_hog_hb;
  }
  set
  {
   this._MwMid_hog_hb = value;
  }
}
public double MwhMid_hb
{
  get
  {
   return this._MwhMid_hb;
  }
  set
  {
   this._MwhMid_hb = value;
  }
}
public double MwRedMid_sag
{
  get
  {
   return this._MwRedMid_sag;
  }
  set
  {
   this._MwRedMid_sag = value;
  }
}
public double MwRedMid_hog
{
  get
  {
   return this._MwRedMid_hog;
  }
  set
  {
   this._MwRedMid_hog = value;
  }
}
public double MbstMid
{
  get
  {
   return this._MbstMid;
  }
  set
  {
   this._MbstMid = value;
  }
}
public double MbwtMid
{
  get
  {
   return this._MbwtMid;
  }
  set
  {
   this._MbwtMid = value;
  }
}
public double Ms_sag
{
  get
  {
   return this._Ms_sag;
  }
  set
  {
   this._Ms_sag = value;
  }
}
public double Ms_hog
{
  get
  {
   return this._Ms_hog;
  }
  set
  {
   this._Ms_hog = value;
  }
}
public double Qs_pos
{
  get
  {
   return this._Qs_pos;
  }
  set
  {
   this._Qs_pos = value;
  }
}
public double Qs_neg
{
  get
  {
   return this._Qs_neg;
  }
  set
  {
   this._Qs_neg = value;
  }
}
public double Ms_sagHarb
{
  get
  {
   return this._Ms_sagHarb;
  }
  set
  {
   this._Ms_sagHarb = value;
  }
}
public double Ms_hogHarb
{
  get
  {
   return this._Ms_hogHarb;
  }
  set
  {
   this._Ms_hogHarb = value;
  }
}
public double Qs_posHarb
{
  get
  {
   return this._Qs_posHarb;
  }
  set
  {
   this._Qs_posHarb = value;
  }
}
public double Qs_negHarb
{
  get
  {
   return this._Qs_negHarb;
  }
  set
  {
   this._Qs_negHarb = value;
  }
}
public double Ms_sagFlood
{
  get
  {
   return this._Ms_sagFlood;
  }
  set
  {
   this._Ms_sagFlood = value;
  }
}
public double Ms_hogFlood
{
  get
  {
   return this._Ms_hogFlood;
  }
  set
  {
   this._Ms_hogFlood = value;
  }
}
public double Qs_posFlood
{
  get
  {
   return this._Qs_posFlood;
  }
  set
  {
   this._Qs_posFlood = value;
  }
}
public double Qs_negFlood
{
  get
  {
   return this._Qs_negFlood;
  }
  set
  {
   this._Qs_negFlood = value;
  }
}
public double Ms_sagHULS
{
  get
  {
   return this._Ms_sagHULS;
  }
  set
  {
   this._Ms_sagHULS = value;
  }
}
public double Ms_hogHULS
{
  get
  {
   return this._Ms_hogHULS;
  }
  set
  {
   this._Ms_hogHULS = value;
  }
}
public double Ms_sagSiO
{
  get
  {
   return this._Ms_sagSiO;
  }
  set
  {
   this._Ms_sagSiO = value;
  }
}
public double Ms_hogSiO
{
  get
  {
   return this._Ms_hogSiO;
  }
  set
  {
   this._Ms_hogSiO = value;
  }
}
public double Mw_sag
{
  get
  {
   return this._Mw_sag;
  }
  set
  {
   this._Mw_sag = value;
  }
}
public double Mw_hog
{
  get
  {
   return this._Mw_hog;
  }
  set
  {
   this._Mw_hog = value;
  }
}
public double Mwh
{
  get
  {
   return this._Mwh;
  }
  set
  {
   this._Mwh = value;
  }
}
public double Mwh_f
{
  get
  {
   return this._Mwh_f;
  }
  set
  {
   this._Mwh_f = value;
  }
}
public double Mw_sag_b
{
  get
  {
   return this._Mw_sag_b;
  }
  set
  {
   this._Mw_sag_b = value;
  }
}
public double Mw_hog_b
{
  get
  {
   return this._Mw_hog_b;
  }
  set
  {
   this._Mw_hog_b = value;
  }
}
public double Mwh_b
{
  get
  {
   return this._Mwh_b;
  }
  set
  {
   this._Mwh_b = value;
  }
}
public double Mw_sag_hb
{
  get
  {
   return this._Mw_sag_hb;
  }
  set
  {
   this._Mw_sag_hb = value;
  }
}
public double Mw_hog_hb
{
  get
  {
   return this._Mw_hog_hb;
  }
  set
  {
   this._Mw_hog_hb = value;
  }
}
public double Mwh_hb
{
  get
  {
   return this._Mwh_hb;
  }
  set
  {
   this._Mwh_hb = value;
  }
}
public double MwBuc_sag
{
  get
  {
   return this._MwBuc_sag;
  }
  set
  {
   this._MwBuc_sag = value;
  }
}
public double MwBuc_hog
{
  get
  {
   return this._MwBuc_hog;
  }
  set
  {
   this._MwBuc_hog = value;
  }
}
public double MwRed_sag
{
  get
  {
   return this._MwRed_sag;
  }
  set
  {
   this._MwRed_sag = value;
  }
}
public double MwRed_hog
{
  get
  {
   return this._MwRed_hog;
  }
  set
  {
   this._MwRed_hog = value;
  }
}
public double Mbst
{
  get
  {
   return this._Mbst;
  }
  set
  {
   this._Mbst = value;
  }
}
public double Mbwt
{
  get
  {
   return this._Mbwt;
  }
  set
  {
   this._Mbwt = value;
  }
}
/// <summary>
/// These factors are never applied inside the class. For example, with ksm_sag set to 0.5 and
/// Ms_sag set to 100, reading Ms_sag still returns 100.
/// </summary>
public double ksm_sag
{
  get
  {
   return this._ksm_sag;
  }
  set
  {
   this._ksm_sag = value;
  }
}
public double ksm_hog
{
  get
  {
   return this._ksm_hog;
  }
  set
  {
   this._ksm_hog = value;
  }
}
public double kwm_sag
{
  get
  {
   return this._kwm_sag;
  }
  set
  {
   this._kwm_sag = value;
  }
}
public double kwm_hog
{
  get
  {
   return this._kwm_hog;
  }
  set
  {
   this._kwm_hog = value;
  }
}
public double kwmH
{
  get
  {
   return this._kwmH;
  }
  set
  {
   this._kwmH = value;
  }
}
public double kwmRed_sag
{
  get
  {
   return this._kwmRed_sag;
  }
  set
  {
   this._kwmRed_sag = value;
  }
}
public double kwmRed_hog
{
  get
  {
   return this._kwmRed_hog;
  }
  set
  {
   this._kwmRed_hog = value;
  }
}
public double k_wqp
{
  get
  {
   return this._k_wqp;
  }
  set
  {
   this._k_wqp = value;
  }
}
public double k_wqn
{
  get
  {
   return this._k_wqn;
  }
  set
  {
   this._k_wqn = value;
  }
}
public double ksm_sagHarb
{
  get
  {
   return this._ksm_sagHarb;
  }
  set
  {
   this._ksm_sagHarb = value;
  }
}
public double ksm_hogHarb
{
  get
  {
   return this._ksm_hogHarb;
  }
  set
  {
   this._ksm_hogHarb = value;
  }
}
public double ksm_sagFlood
{
  get
  {
   return this._ksm_sagFlood;
  }
  set
  {
   this._ksm_sagFlood = value;
  }
}
public double ksm_hogFlood
{
  get
  {
   return this._ksm_hogFlood;
  }
  set
  {
   this._ksm_hogFlood = value;
  }
}
public double Cav
{
  get
  {
   return this._Cav;
  }
  set
  {
   this._Cav = value;
  }
}
public double Caf
{
  get
  {
   return this._Caf;
  }
  set
  {
   this._Caf = value;
  }
}
public double fT_fat
{
  get
  {
   return this._fT_fat;
  }
  set
  {
   this._fT_fat = value;
  }
}
public double fT_fat_comb
{
  get
  {
   return this._fT_fat_comb;
  }
  set
  {
   this._fT_fat_comb = value;
  }
}
/// <summary>
/// The inputType properties accept any int and change no other value. Reading Ms_hog is unaffected
/// by what Ms_hog_inputType holds.
/// </summary>
public int Ms_hog_inputType
{
  get
  {
   return this._Ms_hog_inputType;
  }
  set
  {
   this._Ms_hog_inputType = value;
  }
}
public int Ms_sag_inputType
{
  get
  {
   return this._Ms_sag_inputType;
  }
  set
  {
   this._Ms_sag_inputType = value;
  }
}
public int Ms_sagHarb_inputType
{
  get
  {
   return this._Ms_sagHarb_inputType;
  }
  set
  {
   this._Ms_sagHarb_inputType = value;
  }
}
public int Ms_hogHarb_inputType
{
  get
  {
   return this._Ms_hogHarb_inputType;
  }
  set
  {
   this._Ms_hogHarb_inputType = value;
  }
}
public int Qs_pos_inputType
{
  get
  {
   return this._Qs_pos_inputType;
  }
  set
  {
   this._Qs_pos_inputType = value;
  }
}
public int Qs_neg_inputType
{
  get
  {
   return this._Qs_neg_inputType;
  }
  set
  {
   this._Qs_neg_inputType = value;
  }
}
/// <summary>
/// The plain flc properties are separate from the Inp ones above, with no syncing between them.
/// </summary>
public double flc_vbm
{
  get
  {
   return this._flc_vbm;
  }
  set
  {
   this._flc_vbm = value;
  }
}
public double flc_vsf
{
  get
  {
   return this._flc_vsf;
  }
  set
  {
   this._flc_vsf = value;
  }
}
public double flc_hbm
{
  get
  {
   return this._flc_hbm;
  }
  set
  {
   this._flc_hbm = value;
  }
}
public double Mvt
{
  get
  {
   return this._Mvt;
  }
  set
  {
   this._Mvt = value;
  }
}
public double Qt
{
  get
  {
   return this._Qt;
  }
  set
  {
   this._Qt = value;
  }
}
public double Mht
{
  get
  {
   return this._Mht;
  }
  set
  {
   this._Mht = value;
  }
}
public double f1bMid
{
  get
  {
   return this._f1bMid;
  }
  set
  {
   this._f1bMid = value;
  }
}
public double f1dMid
{
  get
  {
   return this._f1dMid;
  }
  set
  {
   this._f1dMid = value;
  }
}
public double f1sMid
{
  get
  {
   return this._f1sMid;
  }
  set
  {
   this._f1sMid = value;
  }
}
public double f1abvMid
{
  get
  {
   return this._f1abvMid;
  }
  set
  {
   this._f1abvMid = value;
  }
}
public double f1b
{
  get
  {
   return this._f1b;
  }
  set
  {
   this._f1b = value;
  }
}
public double f1d
{
  get
  {
   return this._f1d;
  }
  set
  {
   this._f1d = value;
  }
}
public double f1s
{
  get
  {
   return this._f1s;
  }
  set
  {
   this._f1s = value;
  }
}
public double f1abv
{
  get
  {
   return this._f1abv;
  }
  set
  {
   this._f1abv = value;
  }
}
public double kMatBMid
{
  get
  {
   return this._kMatBMid;
  }
  set
  {
   this._kMatBMid = value;
  }
}
public double kMatDMid
{
  get
  {
   return this._kMatDMid;
  }
  set
  {
   this._kMatDMid = value;
  }
}
public double kMatSMid
{
  get
  {
   return this._kMatSMid;
  }
  set
  {
   this._kMatSMid = value;
  }
}
public double kMatAbvMid
{
  get
  {
   return this._kMatAbvMid;
  }
  set
  {
   this._kMatAbvMid = value;
  }
}
public double kMatB
{
  get
  {
   return this._kMatB;
  }
  set
  {
   this._kMatB = value;
  }
}
public double kMatD
{
  get
  {
   return this._kMatD;
  }
  set
  {
   this._kMatD = value;
  }
}
public double kMatS
{
  get
  {
   return this._kMatS;
  }
  set
  {
   this._kMatS = value;
  }
}
public double kMatAbv
{
  get
  {
   return this._kMatAbv;
  }
  set
  {
   this._kMatAbv = value;
  }
}
/// <summary>
/// The f2 base and x variants are independent. Setting f2b to a value leaves f2bx, f2bS and f2bSx
/// unchanged.
/// </summary>
public double f2b
{
  get
  {
   return this._f2b;
  }
  set
  {
   this._f2b = value;
  }
}
public double f2bS
{
  get
  {
   return this._f2bS;
  }
  set
  {
   this._f2bS = value;
  }
}
public double f2bH
{
  get
  {
   return this._f2bH;
  }
  set
  {
   this._f2bH = value;
  }
}
public double f2d
{
  get
  {
   return this._f2d;
  }
  set
  {
   this._f2d = value;
  }
}
public double f2bx
{
  get
  {
   return this._f2bx;
  }
  set
  {
   this._f2bx = value;
  }
}
public double f2dx
{
  get
  {
   return this._f2dx;
  }
  set
  {
   this._f2dx = value;
  }
}
public double f2bSx
{
  get
  {
   return this._f2bSx;
  }
  set
  {
   this._f2bSx = value;
  }
}
public double f2bHx
{
  get
  {
   return this._f2bHx;
  }
  set
  {
   this._f2bHx = value;
  }
}
public double combstress_b
{
  get
  {
   return this._combstress_b;
  }
  set
  {
   this._combstress_b = value;
  }
}
public double combstress_d
{
  get
  {
   return this._combstress_d;
  }
  set
  {
   this._combstress_d = value;
  }
}
public double zhs_b
{
  get
  {
   return this._zhs_b;
  }
  set
  {
   this._zhs_b = value;
  }
}
public double zhs_d
{
  get
  {
   return this._zhs_d;
  }
  set
  {
   this._zhs_d = value;
  }
}
public double Imin
{
  get
  {
   return this._Imin;
  }
  set
  {
   this._Imin = value;
  }
}
public double Zob
{
  get
  {
   return this._Zob;
  }
  set
  {
   this._Zob = value;
  }
}
public double Zod
{
  get
  {
   return this._Zod;
  }
  set
  {
   this._Zod = value;
  }
}
public double Zoh
{
  get
  {
   return this._Zoh;
  }
  set
  {
   this._Zoh = value;
  }
}
public double ZrbMid_sag_i
{
  get
  {
   return this._ZrbMid_sag_i;
  }
  set
  {
   this._ZrbMid_sag_i = value;
  }
}
public double ZrbMid_hog_i
{
  get
  {
   return this._ZrbMid_hog_i;
  }
  set
  {
   this._ZrbMid_hog_i = value;
  }
}
public double ZrdMid_sag_i
{
  get
  {
   return this._ZrdMid_sag_i;
  }
  set
  {
   this._ZrdMid_sag_i = value;
  }
}
public double ZrdMid_hog_i
{
  get
  {
   return this._ZrdMid_hog_i;
  }
  set
  {
   this._ZrdMid_hog_i = value;
  }
}
public double ZrbMid_sag
{
  get
  {
   return this._ZrbMid_sag;
  }
  set
  {
   this._ZrbMid_sag = value;
  }
}
public double ZrbMid_hog
{
  get
  {
   return this._ZrbMid_hog;
  }
  set
  {
   this._ZrbMid_hog = value;
  }
}
public double ZrdMid_sag
{
  get
  {
   return this._ZrdMid_sag;
  }
  set
  {
   this._ZrdMid_sag = value;
  }
}
public double ZrdMid_hog
{
  get
  {
   return this._ZrdMid_hog;
  }
  set
  {
   this._ZrdMid_hog = value;
  }
}
/// <summary>
/// Combined Zr properties store whatever is assigned. Setting ZrbMid_sag and ZrbMid_hog does not
/// update ZrbMid.
/// </summary>
public double ZrbMid
{
  get
  {
   return this._ZrbMid;
  }
  set
  {
   this._ZrbMid = value;
  }
}
public double ZrdMid
{
  get
  {
   return this._ZrdMid;
  }
  set
  {
   this._ZrdMid = value;
  }
}
public double ZrbMid_sagHarb_i
{
  get
  {
   return this._ZrbMid_sagHarb_i;
  }
  set
  {
   this._ZrbMid_sagHarb_i = value;
  }
}
public double ZrbMid_hogHarb_i
{
  get
  {
   return this._ZrbMid_hogHarb_i;
  }
  set
  {
   this._ZrbMid_hogHarb_i = value;
  }
}
public double ZrdMid_sagHarb_i
{
  get
  {
   return this._ZrdMid_sagHarb_i;
  }
  set
  {
   this._ZrdMid_sagHarb_i = value;
  }
}
public double ZrdMid_hogHarb_i
{
  get
  {
   return this._ZrdMid_hogHarb_i;
  }
  set
  {
   this._ZrdMid_hogHarb_i = value;
  }
}
public double ZrbMid_sagHarb
{
  get
  {
   return this._ZrbMid_sagHarb;
  }
  set
  {
   this._ZrbMid_sagHarb = value;
  }
}
public double ZrbMid_hogHarb
{
  get
  {
   return this._ZrbMid_hogHarb;
  }
  set
  {
   this._ZrbMid_hogHarb = value;
  }
}
public double ZrdMid_sagHarb
{
  get
  {
   return this._ZrdMid_sagHarb;
  }
  set
  {
   this._ZrdMid_sagHarb = value;
  }
}
public double ZrdMid_hogHarb
{
  get
  {
   return this._ZrdMid_hogHarb;
  }
  set
  {
   this._ZrdMid_hogHarb = value;
  }
}
public double ZrbMidHarb
{
  get
  {
   return this._ZrbMidHarb;
  }
  set
  {
   this._ZrbMidHarb = value;
  }
}
public double ZrdMidHarb
{
  get
  {
   return this._ZrdMidHarb;
  }
  set
  {
   this._ZrdMidHarb = value;
  }
}
public double ZrbMid_sagFlood
{
  get
  {
   return this._ZrbMid_sagFlood;
  }
  set
  {
   this._ZrbMid_sagFlood = value;
  }
}
public double ZrbMid_hogFlood
{
  get
  {
   return this._ZrbMid_hogFlood;
  }
  set
  {
   this._ZrbMid_hogFlood = value;
  }
}
public double ZrdMid_sagFlood
{
  get
  {
   return this._ZrdMid_sagFlood;
  }
  set
  {
   this._ZrdMid_sagFlood = value;
  }
}
public double ZrdMid_hogFlood
{
  get
  {
   return this._ZrdMid_hogFlood;
  }
  set
  {
   this._ZrdMid_hogFlood = value;
  }
}
public double ZrbMidFlood
{
  get
  {
   return this._ZrbMidFlood;
  }
  set
  {
   this._ZrbMidFlood = value;
  }
}
public double ZrdMidFlood
{
  get
  {
   return this._ZrdMidFlood;
  }
  set
  {
   this._ZrdMidFlood = value;
  }
}
public double Zrb_sag
{
  get
  {
   return this._Zrb_sag;
  }
  set
  {
   this._Zrb_sag = value;
  }
}
public double Zrb_hog
{
  get
  {
   return this._Zrb_hog;
  }
  set
  {
   this._Zrb_hog = value;
  }
}
public double Zrd_sag
{
  get
  {
   return this._Zrd_sag;
  }
  set
  {
   this._Zrd_sag = value;
  }
}
public double Zrd_hog
{
  get
  {
   return this._Zrd_hog;
  }
  set
  {
   this._Zrd_hog = value;
  }
}
public double Zrb
{
  get
  {
   return this._Zrb;
  }
  set
  {
   this._Zrb = value;
  }
}
public double Zrd
{
  get
  {
   return this._Zrd;
  }
  set
  {
   this._Zrd = value;
  }
}
public double Zrb_sagHarb
{
  get
  {
   return this._Zrb_sagHarb;
  }
  set
  {
   this._Zrb_sagHarb = value;
  }
}
public double Zrb_hogHarb
{
  get
  {
   return this._Zrb_hogHarb;
  }
  set
  {
   this._Zrb_hogHarb = value;
  }
}
public double Zrd_sagHarb
{
  get
  {
   return this._Zrd_sagHarb;
  }
  set
  {
   this._Zrd_sagHarb = value;
  }
}
public double Zrd_hogHarb
{
  get
  {
   return this._Zrd_hogHarb;
  }
  set
  {
   this._Zrd_hogHarb = value;
  }
}
public double ZrbHarb
{
  get
  {
   return this._ZrbHarb;
  }
  set
  {
   this._ZrbHarb = value;
  }
}
public double ZrdHarb
{
  get
  {
   return this._ZrdHarb;
  }
  set
  {
   this._ZrdHarb = value;
  }
}
public double Zrb_sagFlood
{
  get
  {
   return this._Zrb_sagFlood;
  }
  set
  {
   this._Zrb_sagFlood = value;
  }
}
public double Zrb_hogFlood
{
  get
  {
   return this._Zrb_hogFlood;
  }
  set
  {
   this._Zrb_hogFlood = value;
  }
}
public double Zrd_sagFlood
{
  get
  {
   return this._Zrd_sagFlood;
  }
  set
  {
   this._Zrd_sagFlood = value;
  }
}
public double Zrd_hogFlood
{
  get
  {
   return this._Zrd_hogFlood;
  }
  set
  {
   this._Zrd_hogFlood = value;
  }
}
public double ZrbFlood
{
  get
  {
   return this._ZrbFlood;
  }
  set
  {
   this._ZrbFlood = value;
  }
}
public double ZrdFlood
{
  get
  {
   return this._ZrdFlood;
  }
  set
  {
   this._ZrdFlood = value;
  }
}
public double ztopMid
{
  get
  {
   return this._ztopMid;
  }
  set
  {
   this._ztopMid = value;
  }
}
public double ZdMid_top
{
  get
  {
   return this._ZdMid_top;
  }
  set
  {
   this._ZdMid_top = value;
  }
}
public double ztop
{
  get
  {
   return this._ztop;
  }
  set
  {
   this._ztop = value;
  }
}
public double Zd_top
{
  get
  {
   return this._Zd_top;
  }
  set
  {
   this._Zd_top = value;
  }
}
/// <summary>
/// The string start and the numeric start and end properties are set separately. A caller that
/// updates one must update the others to keep them consistent.
/// </summary>
public string FatigueZoneStart
{
  get
  {
   return this._FatigueZoneStart;
  }
  set
  {
   this._FatigueZoneStart = value;
  }
}
public double FatigueZoneStartx
{
  get
  {
   return this._FatigueZoneStartx;
  }
  set
  {
   this._FatigueZoneStartx = value;
  }
}
public double FatigueZoneEndx
{
  get
  {
   return this._FatigueZoneEndx;
  }
  set
  {
   this._FatigueZoneEndx = value;
  }
}
/// <summary>
/// Pass-through int like first_item. Any value is accepted, with no ordering against first_item.
/// </summary>
public int last_item
{
  get
  {
   return this._last_item;
  }
  set
  {
   this._last_item = value;
  }
}
/// <summary>
/// Returns the stored flag. On an instance built with the parameterless constructor this is false,
/// because no member of the class changes it after the initializer runs.
/// </summary>
public bool IsMetaDataClass() {
	return _isMetaDataClass;
}
/// <summary>
/// Returns the _metaDataReference field as stored. It has no setter, so within this class its value
/// comes only from the initializer below or from a deserialized stream.
/// </summary>
public string GetMetaDataReference() {
	return _metaDataReference;
}
	/// <summary>
	/// Declared after the methods but initialized with the other fields on construction, so it
	/// holds its initial value before any property is read. Binary deserialization skips the
	/// initializer and takes the value from the stream instead.
	/// </summary>
	private string _metaDataReference = "";
	}
}
