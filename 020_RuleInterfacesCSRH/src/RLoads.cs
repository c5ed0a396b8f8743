/*
 * Defines RLOADS, a mutable record of more than three hundred numeric values (short, int, long and
 * double) plus two metadata accessors, with no calculation of its own. Every property reads and
 * writes only its own private backing field, so values pass in from whatever code sets them and
 * out to whatever reads them, unchanged. No property depends on another, so properties can be set
 * in any order. Int pairs with _first and _last suffixes sit around runs of fields, but nothing in
 * the class reads them. Values whose names suggest maxima, corrections or totals are stored, never
 * recalculated here.
 */
using System;
using System.Xml.Serialization;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// [Serializable] marks the type for runtime formatters that copy every instance field, private
    /// ones included, so all backing fields round-trip, as do _isMetaDataClass and
    /// _metaDataReference. No constructor is declared, so the compiler supplies a public
    /// parameterless one. A new instance has every numeric property at 0 and IsMetaDataClass()
    /// false. Because 0 is also a valid stored value, a reader cannot tell an unset property from
    /// one explicitly set to 0.
    /// </summary>
    [Serializable]
    public class RLOADS
    {
        #region Properties

        /// <summary>
        /// first_item is the first property declared, and last_item closes the property region.
        /// Nothing in the class reads or assigns either one outside its own accessors, so any
        /// meaning given to them belongs to the callers. Like every property here, the setter
        /// stores the value as given, with no range or consistency check.
        /// </summary>
        private int _first_item;
        public int first_item
        {
            get { return _first_item; }
            set { _first_item = value; }
        }
        /// <summary>
        /// xAftBhd and xFwdBhd are independent doubles. The setters accept them in either order and
        /// do not require one to be larger, nor do they reject NaN or infinities. Any ordering rule
        /// between the two has to be checked where they are filled or read.
        /// </summary>
        private double _xAftBhd;
        public double xAftBhd
        {
            get { return _xAftBhd; }
            set { _xAftBhd = value; }
        }
        private double _xFwdBhd;
        public double xFwdBhd
        {
            get { return _xFwdBhd; }
            set { _xFwdBhd = value; }
        }
        /// <summary>
        /// Bcs, Tlc, y2FlatBottom and z1FlatSide are plain doubles that start at 0.0. None of them
        /// feeds any other member of this class, so changing one has no effect on anything else
        /// stored here.
        /// </summary>
        private double _Bcs;
        public double Bcs
        {
            get { return _Bcs; }
            set { _Bcs = value; }
        }
        private double _Tlc;
        public double Tlc
        {
            get { return _Tlc; }
            set { _Tlc = value; }
        }
        private double _y2FlatBottom;
        public double y2FlatBottom
        {
            get { return _y2FlatBottom; }
            set { _y2FlatBottom = value; }
        }
        private double _z1FlatSide;
        public double z1FlatSide
        {
            get { return _z1FlatSide; }
            set { _z1FlatSide = value; }
        }
        /// <summary>
        /// The xCgWBtank, yCgWBtank and zCgWBtank triple is stored as three separate doubles, and
        /// two more triples follow with Left and Right suffixes. The class keeps no link between
        /// the plain, Left and Right values. Setting one triple leaves the other two exactly as
        /// they were, and a point is only complete once all three of its coordinates have been
        /// assigned.
        /// </summary>
        private double _xCgWBtank;
        public double xCgWBtank
        {
            get { return _xCgWBtank; }
            set { _xCgWBtank = value; }
        }
        private double _yCgWBtank;
        public double yCgWBtank
        {
            get { return _yCgWBtank; }
            set { _yCgWBtank = value; }
        }
        private double _zCgWBtank;
        public double zCgWBtank
        {
            get { return _zCgWBtank; }
            set { _zCgWBtank = value; }
        }
        private double _xCgWBtankLeft;
        public double xCgWBtankLeft
        {
            get { return _xCgWBtankLeft; }
            set { _xCgWBtankLeft = value; }
        }
        private double _yCgWBtankLeft;
        public double yCgWBtankLeft
        {
            get { return _yCgWBtankLeft; }
            set { _yCgWBtankLeft = value; }
        }
        private double _zCgWBtankLeft;
        public double zCgWBtankLeft
        {
            get { return _zCgWBtankLeft; }
            set { _zCgWBtankLeft = value; }
        }
        private double _xCgWBtankRight;
        public double xCgWBtankRight
        {
            get { return _xCgWBtankRight; }
            set { _xCgWBtankRight = value; }
        }
        private double _yCgWBtankRight;
        public double yCgWBtankRight
        {
            get { return _yCgWBtankRight; }
            set { _yCgWBtankRight = value; }
        }
        private double _zCgWBtankRight;
        public double zCgWBtankRight
        {
            get { return _zCgWBtankRight; }
            set { _zCgWBtankRight = value; }
        }
        /// <summary>
        /// probLevel and BWEtank are short, with a range of -32768 to 32767. Assigning an int needs
        /// an explicit cast, and in an unchecked context that cast wraps around. For example,
        /// (short)40000 stores -25536, because 40000 - 65536 = -25536. The same narrowing rule
        /// applies to every short property in this class.
        /// </summary>
        private short _probLevel;
        public short probLevel
        {
            get { return _probLevel; }
            set { _probLevel = value; }
        }
        private short _BWEtank;
        public short BWEtank
        {
            get { return _BWEtank; }
            set { _BWEtank = value; }
        }
        /// <summary>
        /// compArea is stored as given. Nothing here computes it from the coordinate or dimension
        /// fields, and a zero or negative value is accepted unchanged.
        /// </summary>
        private double _compArea;
        public double compArea
        {
            get { return _compArea; }
            set { _compArea = value; }
        }
        /// <summary>
        /// The xCg, yCg and zCg triple and its Left and Right variants repeat the layout of the
        /// WBtank triples above. That gives nine more independent doubles, sharing no state with
        /// each other or with the WBtank coordinates, even where the names differ only by the
        /// WBtank infix.
        /// </summary>
        private double _xCg;
        public double xCg
        {
            get { return _xCg; }
            set { _xCg = value; }
        }
        private double _yCg;
        public double yCg
        {
            get { return _yCg; }
            set { _yCg = value; }
        }
        private double _zCg;
        public double zCg
        {
            get { return _zCg; }
            set { _zCg = value; }
        }
        private double _xCgLeft;
        public double xCgLeft
        {
            get { return _xCgLeft; }
            set { _xCgLeft = value; }
        }
        private double _yCgLeft;
        public double yCgLeft
        {
            get { return _yCgLeft; }
            set { _yCgLeft = value; }
        }
        private double _zCgLeft;
        public double zCgLeft
        {
            get { return _zCgLeft; }
            set { _zCgLeft = value; }
        }
        private double _xCgRight;
        public double xCgRight
        {
            get { return _xCgRight; }
            set { _xCgRight = value; }
        }
        private double _yCgRight;
        public double yCgRight
        {
            get { return _yCgRight; }
            set { _yCgRight = value; }
        }
        private double _zCgRight;
        public double zCgRight
        {
            get { return _zCgRight; }
            set { _zCgRight = value; }
        }
        /// <summary>
        /// xFreeSfL through zFreeSfR hold two triples, distinguished by the L and R suffixes, six
        /// doubles in all. Each setter writes only its own field. Updating the L triple does not
        /// mirror anything into the R triple, and the reverse is also true.
        /// </summary>
        private double _xFreeSfL;
        public double xFreeSfL
        {
            get { return _xFreeSfL; }
            set { _xFreeSfL = value; }
        }
        private double _yFreeSfL;
        public double yFreeSfL
        {
            get { return _yFreeSfL; }
            set { _yFreeSfL = value; }
        }
        private double _zFreeSfL;
        public double zFreeSfL
        {
            get { return _zFreeSfL; }
            set { _zFreeSfL = value; }
        }
        private double _xFreeSfR;
        public double xFreeSfR
        {
            get { return _xFreeSfR; }
            set { _xFreeSfR = value; }
        }
        private double _yFreeSfR;
        public double yFreeSfR
        {
            get { return _yFreeSfR; }
            set { _yFreeSfR = value; }
        }
        private double _zFreeSfR;
        public double zFreeSfR
        {
            get { return _zFreeSfR; }
            set { _zFreeSfR = value; }
        }
        /// <summary>
        /// az_floodedJBP, TactFat, CbFat, NonCorrTime and CoatProtPeriod are stored exactly as
        /// given. No unit conversion happens, and nothing here compares NonCorrTime with
        /// CoatProtPeriod or limits either one to a range.
        /// </summary>
        private double _az_floodedJBP;
        public double az_floodedJBP
        {
            get { return _az_floodedJBP; }
            set { _az_floodedJBP = value; }
        }
        private double _TactFat;
        public double TactFat
        {
            get { return _TactFat; }
            set { _TactFat = value; }
        }
        private double _CbFat;
        public double CbFat
        {
            get { return _CbFat; }
            set { _CbFat = value; }
        }
        private double _NonCorrTime;
        public double NonCorrTime
        {
            get { return _NonCorrTime; }
            set { _NonCorrTime = value; }
        }
        private double _CoatProtPeriod;
        public double CoatProtPeriod
        {
            get { return _CoatProtPeriod; }
            set { _CoatProtPeriod = value; }
        }
        /// <summary>
        /// Each of the three pairs alFat, atFat and avFat keeps a _calc value and an _act value
        /// side by side. The class never copies one into the other and never chooses between them.
        /// aFatOpt, declared just after these pairs, is an int that this class itself never
        /// consults, so any choice between calc and act values is made by the code that reads these
        /// properties.
        /// </summary>
        private double _alFat_calc;
        public double alFat_calc
        {
            get { return _alFat_calc; }
            set { _alFat_calc = value; }
        }
        private double _alFat_act;
        public double alFat_act
        {
            get { return _alFat_act; }
            set { _alFat_act = value; }
        }
        private double _atFat_calc;
        public double atFat_calc
        {
            get { return _atFat_calc; }
            set { _atFat_calc = value; }
        }
        private double _atFat_act;
        public double atFat_act
        {
            get { return _atFat_act; }
            set { _atFat_act = value; }
        }
        private double _avFat_calc;
        public double avFat_calc
        {
            get { return _avFat_calc; }
            set { _avFat_calc = value; }
        }
        private double _avFat_act;
        public double avFat_act
        {
            get { return _avFat_act; }
            set { _avFat_act = value; }
        }
        private int _aFatOpt;
        public int aFatOpt
        {
            get { return _aFatOpt; }
            set { _aFatOpt = value; }
        }
        /// <summary>
        /// position, strength_deck, girder, element and lowestStringer are short codes. No
        /// enumeration or list of allowed values is attached to them, so any short is accepted, and
        /// an unexpected code shows up only where the value is read and interpreted.
        /// </summary>
        private short _position;
        public short position
        {
            get { return _position; }
            set { _position = value; }
        }
        private short _strength_deck;
        public short strength_deck
        {
            get { return _strength_deck; }
            set { _strength_deck = value; }
        }
        private short _girder;
        public short girder
        {
            get { return _girder; }
            set { _girder = value; }
        }
        private short _element;
        public short element
        {
            get { return _element; }
            set { _element = value; }
        }
        private short _lowestStringer;
        public short lowestStringer
        {
            get { return _lowestStringer; }
            set { _lowestStringer = value; }
        }
        private double _zLowestStr;
        public double zLowestStr
        {
            get { return _zLowestStr; }
            set { _zLowestStr = value; }
        }
        /// <summary>
        /// dist_AP, yl, zl and slope are independent doubles. slope is stored, not computed from
        /// yl, zl or any other field here. If a caller changes yl or zl, the stored slope stays
        /// whatever it was last set to.
        /// </summary>
        private double _dist_AP;
        public double dist_AP
        {
            get { return _dist_AP; }
            set { _dist_AP = value; }
        }
        private double _yl;
        public double yl
        {
            get { return _yl; }
            set { _yl = value; }
        }
        private double _zl;
        public double zl
        {
            get { return _zl; }
            set { _zl = value; }
        }
        private double _slope;
        public double slope
        {
            get { return _slope; }
            set { _slope = value; }
        }
        /// <summary>
        /// ceiling is a short, stored without any link to the z coordinates or the deck and girder
        /// codes around it.
        /// </summary>
        private short _ceiling;
        public short ceiling
        {
            get { return _ceiling; }
            set { _ceiling = value; }
        }
        /// <summary>
        /// group1/comp_id1 and group2/comp_id2 each pair a short with a long. Because the comp_id
        /// fields are wider, copying one into a short or int variable needs an explicit narrowing
        /// cast, which can wrap large values. The suffixes 1 and 2 start a family that recurs
        /// below: aboveDeck, comp_type, the seven cargo and tank ints, heatingCoils, protected,
        /// weatherdeck, z_top, z_bottom and stainPl. Each appears as two separately stored copies,
        /// with nothing tying copy 1 to copy 2.
        /// </summary>
        private short _group1;
        public short group1
        {
            get { return _group1; }
            set { _group1 = value; }
        }
        private long _comp_id1;
        public long comp_id1
        {
            get { return _comp_id1; }
            set { _comp_id1 = value; }
        }
        private short _group2;
        public short group2
        {
            get { return _group2; }
            set { _group2 = value; }
        }
        private long _comp_id2;
        public long comp_id2
        {
            get { return _comp_id2; }
            set { _comp_id2 = value; }
        }
        /// <summary>
        /// aboveDeck1 and aboveDeck2 are short values held separately for the 1 and 2 copies.
        /// Neither is derived from the z coordinates stored elsewhere.
        /// </summary>
        private short _aboveDeck1;
        public short aboveDeck1
        {
            get { return _aboveDeck1; }
            set { _aboveDeck1 = value; }
        }
        private short _aboveDeck2;
        public short aboveDeck2
        {
            get { return _aboveDeck2; }
            set { _aboveDeck2 = value; }
        }
        /// <summary>
        /// structRegion and loadSetNo are short codes, accepted as given. loadSetNo is a separate
        /// property from loadno, load_now and load_ref, which are declared further down.
        /// </summary>
        private short _structRegion;
        public short structRegion
        {
            get { return _structRegion; }
            set { _structRegion = value; }
        }
        private short _loadSetNo;
        public short loadSetNo
        {
            get { return _loadSetNo; }
            set { _loadSetNo = value; }
        }
        /// <summary>
        /// The eight flc_*Inp doubles share their suffixes with properties that have no Inp suffix.
        /// flc_av, flc_at and flc_alng sit inside the pressure run, and flc_wl, flc_b2t2,
        /// flc_bilge, flc_bottB4 and flc_bottCL sit inside the p_sea run. Nothing in this class
        /// copies an Inp value into its counterpart, so each side keeps whatever its own setter
        /// last received.
        /// </summary>
        private double _flc_wlInp;
        public double flc_wlInp
        {
            get { return _flc_wlInp; }
            set { _flc_wlInp = value; }
        }
        private double _flc_b2t2Inp;
        public double flc_b2t2Inp
        {
            get { return _flc_b2t2Inp; }
            set { _flc_b2t2Inp = value; }
        }
        private double _flc_bilgeInp;
        public double flc_bilgeInp
        {
            get { return _flc_bilgeInp; }
            set { _flc_bilgeInp = value; }
        }
        private double _flc_bottB4Inp;
        public double flc_bottB4Inp
        {
            get { return _flc_bottB4Inp; }
            set { _flc_bottB4Inp = value; }
        }
        private double _flc_bottCLInp;
        public double flc_bottCLInp
        {
            get { return _flc_bottCLInp; }
            set { _flc_bottCLInp = value; }
        }
        private double _flc_avInp;
        public double flc_avInp
        {
            get { return _flc_avInp; }
            set { _flc_avInp = value; }
        }
        private double _flc_atInp;
        public double flc_atInp
        {
            get { return _flc_atInp; }
            set { _flc_atInp = value; }
        }
        private double _flc_alngInp;
        public double flc_alngInp
        {
            get { return _flc_alngInp; }
            set { _flc_alngInp = value; }
        }
        /// <summary>
        /// y_dc, hSideTop and zInnerBottom_CL are single doubles, each independent of the y,z pairs
        /// that follow.
        /// </summary>
        private double _y_dc;
        public double y_dc
        {
            get { return _y_dc; }
            set { _y_dc = value; }
        }
        private double _hSideTop;
        public double hSideTop
        {
            get { return _hSideTop; }
            set { _hSideTop = value; }
        }
        private double _zInnerBottom_CL;
        public double zInnerBottom_CL
        {
            get { return _zInnerBottom_CL; }
            set { _zInnerBottom_CL = value; }
        }
        /// <summary>
        /// ybot_hopper/zbot_hopper, ytop_hopper/ztop_hopper, yTopsideBottom/zTopsideBottom and
        /// yTopsideTop/zTopsideTop are four y,z point pairs. The class does not require a top point
        /// to lie above its bottom point, so a swapped or partly set pair is stored without
        /// complaint.
        /// </summary>
        private double _ybot_hopper;
        public double ybot_hopper
        {
            get { return _ybot_hopper; }
            set { _ybot_hopper = value; }
        }
        private double _zbot_hopper;
        public double zbot_hopper
        {
            get { return _zbot_hopper; }
            set { _zbot_hopper = value; }
        }
        private double _ytop_hopper;
        public double ytop_hopper
        {
            get { return _ytop_hopper; }
            set { _ytop_hopper = value; }
        }
        private double _ztop_hopper;
        public double ztop_hopper
        {
            get { return _ztop_hopper; }
            set { _ztop_hopper = value; }
        }
        private double _yTopsideBottom;
        public double yTopsideBottom
        {
            get { return _yTopsideBottom; }
            set { _yTopsideBottom = value; }
        }
        private double _zTopsideBottom;
        public double zTopsideBottom
        {
            get { return _zTopsideBottom; }
            set { _zTopsideBottom = value; }
        }
        private double _yTopsideTop;
        public double yTopsideTop
        {
            get { return _yTopsideTop; }
            set { _yTopsideTop = value; }
        }
        private double _zTopsideTop;
        public double zTopsideTop
        {
            get { return _zTopsideTop; }
            set { _zTopsideTop = value; }
        }
        /// <summary>
        /// bhd_type and girder_type are short codes. girder_type is a separate property from the
        /// girder short declared earlier, and setting one never changes the other.
        /// </summary>
        private short _bhd_type;
        public short bhd_type
        {
            get { return _bhd_type; }
            set { _bhd_type = value; }
        }
        private short _girder_type;
        public short girder_type
        {
            get { return _girder_type; }
            set { _girder_type = value; }
        }
        /// <summary>
        /// htop_bhd and hDamage are heights stored as given, with no comparison against each other
        /// or against the deck and tank heights.
        /// </summary>
        private double _htop_bhd;
        public double htop_bhd
        {
            get { return _htop_bhd; }
            set { _htop_bhd = value; }
        }
        private double _hDamage;
        public double hDamage
        {
            get { return _hDamage; }
            set { _hDamage = value; }
        }
        /// <summary>
        /// compTypeAbove, bCompAbove and WBabove describe a compartment by name only. Note that
        /// WBabove is a short, while the wbtank values below are int: an int can be read into
        /// WBabove only through an explicit cast, which wraps values outside the short range.
        /// </summary>
        private short _compTypeAbove;
        public short compTypeAbove
        {
            get { return _compTypeAbove; }
            set { _compTypeAbove = value; }
        }
        private double _bCompAbove;
        public double bCompAbove
        {
            get { return _bCompAbove; }
            set { _bCompAbove = value; }
        }
        private short _WBabove;
        public short WBabove
        {
            get { return _WBabove; }
            set { _WBabove = value; }
        }
        /// <summary>
        /// loadno and load_type are shorts. loadno is distinct from load_now and load_ref further
        /// down, and nothing here keeps them equal.
        /// </summary>
        private short _loadno;
        public short loadno
        {
            get { return _loadno; }
            set { _loadno = value; }
        }
        private short _load_type;
        public short load_type
        {
            get { return _load_type; }
            set { _load_type = value; }
        }
        /// <summary>
        /// comp_typeCSR, comp_type1 and comp_type2 are three independent short codes. None of them
        /// drives the oilcargo-to-HFOTank values that follow, so changing a type code leaves those
        /// ints as they were.
        /// </summary>
        private short _comp_typeCSR;
        public short comp_typeCSR
        {
            get { return _comp_typeCSR; }
            set { _comp_typeCSR = value; }
        }
        private short _comp_type1;
        public short comp_type1
        {
            get { return _comp_type1; }
            set { _comp_type1 = value; }
        }
        private short _comp_type2;
        public short comp_type2
        {
            get { return _comp_type2; }
            set { _comp_type2 = value; }
        }
        /// <summary>
        /// oilcargo through HFOTank are seven int values. The same seven names reappear with suffix
        /// 1 and suffix 2, giving three independent sets of seven, or 21 ints in total. None of the
        /// sets is derived from any other set or from the comp_type codes.
        /// </summary>
        private int _oilcargo;
        public int oilcargo
        {
            get { return _oilcargo; }
            set { _oilcargo = value; }
        }
        private int _wbtank;
        public int wbtank
        {
            get { return _wbtank; }
            set { _wbtank = value; }
        }
        private int _liqcargo;
        public int liqcargo
        {
            get { return _liqcargo; }
            set { _liqcargo = value; }
        }
        private int _hlcargo;
        public int hlcargo
        {
            get { return _hlcargo; }
            set { _hlcargo = value; }
        }
        private int _bulkcargo;
        public int bulkcargo
        {
            get { return _bulkcargo; }
            set { _bulkcargo = value; }
        }
        private int _fuelOilTank;
        public int fuelOilTank
        {
            get { return _fuelOilTank; }
            set { _fuelOilTank = value; }
        }
        private int _HFOTank;
        public int HFOTank
        {
            get { return _HFOTank; }
            set { _HFOTank = value; }
        }
        /// <summary>
        /// Set 1 of the seven ints. It goes with comp_type1, group1 and comp_id1 by name only; no
        /// code here connects them.
        /// </summary>
        private int _oilcargo1;
        public int oilcargo1
        {
            get { return _oilcargo1; }
            set { _oilcargo1 = value; }
        }
        private int _wbtank1;
        public int wbtank1
        {
            get { return _wbtank1; }
            set { _wbtank1 = value; }
        }
        private int _liqcargo1;
        public int liqcargo1
        {
            get { return _liqcargo1; }
            set { _liqcargo1 = value; }
        }
        private int _hlcargo1;
        public int hlcargo1
        {
            get { return _hlcargo1; }
            set { _hlcargo1 = value; }
        }
        private int _bulkcargo1;
        public int bulkcargo1
        {
            get { return _bulkcargo1; }
            set { _bulkcargo1 = value; }
        }
        private int _fuelOilTank1;
        public int fuelOilTank1
        {
            get { return _fuelOilTank1; }
            set { _fuelOilTank1 = value; }
        }
        private int _HFOTank1;
        public int HFOTank1
        {
            get { return _HFOTank1; }
            set { _HFOTank1 = value; }
        }
        /// <summary>
        /// Set 2 of the seven ints, matching comp_type2, group2 and comp_id2 by name only, and
        /// stored independently of sets 0 and 1.
        /// </summary>
        private int _oilcargo2;
        public int oilcargo2
        {
            get { return _oilcargo2; }
            set { _oilcargo2 = value; }
        }
        private int _wbtank2;
        public int wbtank2
        {
            get { return _wbtank2; }
            set { _wbtank2 = value; }
        }
        private int _liqcargo2;
        public int liqcargo2
        {
            get { return _liqcargo2; }
            set { _liqcargo2 = value; }
        }
        private int _hlcargo2;
        public int hlcargo2
        {
            get { return _hlcargo2; }
            set { _hlcargo2 = value; }
        }
        private int _bulkcargo2;
        public int bulkcargo2
        {
            get { return _bulkcargo2; }
            set { _bulkcargo2 = value; }
        }
        private int _fuelOilTank2;
        public int fuelOilTank2
        {
            get { return _fuelOilTank2; }
            set { _fuelOilTank2 = value; }
        }
        private int _HFOTank2;
        public int HFOTank2
        {
            get { return _HFOTank2; }
            set { _HFOTank2 = value; }
        }
        /// <summary>
        /// heatingCoils, heatingCoils1 and heatingCoils2 are three separate shorts, following the
        /// same pattern of a plain copy plus copies 1 and 2 used by the cargo and tank ints.
        /// </summary>
        private short _heatingCoils;
        public short heatingCoils
        {
            get { return _heatingCoils; }
            set { _heatingCoils = value; }
        }
        private short _heatingCoils1;
        public short heatingCoils1
        {
            get { return _heatingCoils1; }
            set { _heatingCoils1 = value; }
        }
        private short _heatingCoils2;
        public short heatingCoils2
        {
            get { return _heatingCoils2; }
            set { _heatingCoils2 = value; }
        }
        /// <summary>
        /// protected1, z_protected1, weatherdeck1, z_top1 and z_bottom1 form a set of five fields.
        /// It repeats with suffix 2 and, without a suffix and as a smaller set, as protection,
        /// z_protected and weatherdeck further down. The flag-like members mix types: protected1,
        /// protected2 and protection are short, while weatherdeck1, weatherdeck2 and weatherdeck
        /// are int.
        /// </summary>
        private short _protected1;
        public short protected1
        {
            get { return _protected1; }
            set { _protected1 = value; }
        }
        private double _z_protected1;
        public double z_protected1
        {
            get { return _z_protected1; }
            set { _z_protected1 = value; }
        }
        private int _weatherdeck1;
        public int weatherdeck1
        {
            get { return _weatherdeck1; }
            set { _weatherdeck1 = value; }
        }
        /// <summary>
        /// z_top1 and z_bottom1 are stored independently. Nothing rejects a z_top1 that is below
        /// z_bottom1, so a range taken from them may be inverted if the caller set them that way.
        /// </summary>
        private double _z_top1;
        public double z_top1
        {
            get { return _z_top1; }
            set { _z_top1 = value; }
        }
        private double _z_bottom1;
        public double z_bottom1
        {
            get { return _z_bottom1; }
            set { _z_bottom1 = value; }
        }
        /// <summary>
        /// Copy 2 of the protection set, with the same types and with no link to copy 1 or to the
        /// unsuffixed set.
        /// </summary>
        private short _protected2;
        public short protected2
        {
            get { return _protected2; }
            set { _protected2 = value; }
        }
        private double _z_protected2;
        public double z_protected2
        {
            get { return _z_protected2; }
            set { _z_protected2 = value; }
        }
        private int _weatherdeck2;
        public int weatherdeck2
        {
            get { return _weatherdeck2; }
            set { _weatherdeck2 = value; }
        }
        private double _z_top2;
        public double z_top2
        {
            get { return _z_top2; }
            set { _z_top2 = value; }
        }
        private double _z_bottom2;
        public double z_bottom2
        {
            get { return _z_bottom2; }
            set { _z_bottom2 = value; }
        }
        /// <summary>
        /// stainPl1 and stainPl2 are short values, one for each of the 1 and 2 copies.
        /// </summary>
        private short _stainPl1;
        public short stainPl1
        {
            get { return _stainPl1; }
            set { _stainPl1 = value; }
        }
        private short _stainPl2;
        public short stainPl2
        {
            get { return _stainPl2; }
            set { _stainPl2 = value; }
        }
        /// <summary>
        /// loadnow_first and loadnow_last are ints placed around group_now, comp_now and load_now.
        /// Those three have the types short, long and short, matching group1, comp_id1 and loadno.
        /// Nothing here fills the _now fields from the numbered ones, so they keep their own values
        /// until they are set directly.
        /// </summary>
        private int _loadnow_first;
        public int loadnow_first
        {
            get { return _loadnow_first; }
            set { _loadnow_first = value; }
        }
        private short _group_now;
        public short group_now
        {
            get { return _group_now; }
            set { _group_now = value; }
        }
        private long _comp_now;
        public long comp_now
        {
            get { return _comp_now; }
            set { _comp_now = value; }
        }
        private short _load_now;
        public short load_now
        {
            get { return _load_now; }
            set { _load_now = value; }
        }
        private int _loadnow_last;
        public int loadnow_last
        {
            get { return _loadnow_last; }
            set { _loadnow_last = value; }
        }
        /// <summary>
        /// xCg_mass, yCg_mass and zCg_mass form another coordinate triple, separate from xCg, yCg
        /// and zCg. Cg_mass_opt is a long, while aFatOpt is an int, so the two option values need
        /// different variable types when they are read. The class itself never consults
        /// Cg_mass_opt.
        /// </summary>
        private double _xCg_mass;
        public double xCg_mass
        {
            get { return _xCg_mass; }
            set { _xCg_mass = value; }
        }
        private double _yCg_mass;
        public double yCg_mass
        {
            get { return _yCg_mass; }
            set { _yCg_mass = value; }
        }
        private double _zCg_mass;
        public double zCg_mass
        {
            get { return _zCg_mass; }
            set { _zCg_mass = value; }
        }
        private long _Cg_mass_opt;
        public long Cg_mass_opt
        {
            get { return _Cg_mass_opt; }
            set { _Cg_mass_opt = value; }
        }
        private double _Tr;
        public double Tr
        {
            get { return _Tr; }
            set { _Tr = value; }
        }
        private double _GM;
        public double GM
        {
            get { return _GM; }
            set { _GM = value; }
        }
        private double _kr;
        public double kr
        {
            get { return _kr; }
            set { _kr = value; }
        }
        /// <summary>
        /// tank_first and tank_last sit around the tank-named block that runs from length_tank to
        /// testingLoadHeight. Like the other _first/_last pairs, they are plain ints that the class
        /// never assigns, so both read 0 on a new instance.
        /// </summary>
        private int _tank_first;
        public int tank_first
        {
            get { return _tank_first; }
            set { _tank_first = value; }
        }
        /// <summary>
        /// length_tank, lwash_tank, bextreme_tank, btop_tank, bwash_tank, H_tank and zbottom_tank
        /// are stored separately. No volume or area is computed from them here, and the setters
        /// accept zero or negative sizes as given.
        /// </summary>
        private double _length_tank;
        public double length_tank
        {
            get { return _length_tank; }
            set { _length_tank = value; }
        }
        private double _lwash_tank;
        public double lwash_tank
        {
            get { return _lwash_tank; }
            set { _lwash_tank = value; }
        }
        private double _bextreme_tank;
        public double bextreme_tank
        {
            get { return _bextreme_tank; }
            set { _bextreme_tank = value; }
        }
        private double _btop_tank;
        public double btop_tank
        {
            get { return _btop_tank; }
            set { _btop_tank = value; }
        }
        private double _bwash_tank;
        public double bwash_tank
        {
            get { return _bwash_tank; }
            set { _bwash_tank = value; }
        }
        private double _H_tank;
        public double H_tank
        {
            get { return _H_tank; }
            set { _H_tank = value; }
        }
        private double _zbottom_tank;
        public double zbottom_tank
        {
            get { return _zbottom_tank; }
            set { _zbottom_tank = value; }
        }
        /// <summary>
        /// There are twelve doubles here: y,z pairs for heel1 and heel2, repeated for a plain case,
        /// a FwdBhd case and an AftBhd case (3 cases × 2 heels × 2 coordinates = 12). Each is
        /// written only through its own setter, so one case can be updated while the others keep
        /// older values.
        /// </summary>
        private double _ymax_heel1;
        public double ymax_heel1
        {
            get { return _ymax_heel1; }
            set { _ymax_heel1 = value; }
        }
        private double _zmax_heel1;
        public double zmax_heel1
        {
            get { return _zmax_heel1; }
            set { _zmax_heel1 = value; }
        }
        private double _ymax_heel2;
        public double ymax_heel2
        {
            get { return _ymax_heel2; }
            set { _ymax_heel2 = value; }
        }
        private double _zmax_heel2;
        public double zmax_heel2
        {
            get { return _zmax_heel2; }
            set { _zmax_heel2 = value; }
        }
        private double _ymaxFwdBhd_heel1;
        public double ymaxFwdBhd_heel1
        {
            get { return _ymaxFwdBhd_heel1; }
            set { _ymaxFwdBhd_heel1 = value; }
        }
        private double _zmaxFwdBhd_heel1;
        public double zmaxFwdBhd_heel1
        {
            get { return _zmaxFwdBhd_heel1; }
            set { _zmaxFwdBhd_heel1 = value; }
        }
        private double _ymaxFwdBhd_heel2;
        public double ymaxFwdBhd_heel2
        {
            get { return _ymaxFwdBhd_heel2; }
            set { _ymaxFwdBhd_heel2 = value; }
        }
        private double _zmaxFwdBhd_heel2;
        public double zmaxFwdBhd_heel2
        {
            get { return _zmaxFwdBhd_heel2; }
            set { _zmaxFwdBhd_heel2 = value; }
        }
        private double _ymaxAftBhd_heel1;
        public double ymaxAftBhd_heel1
        {
            get { return _ymaxAftBhd_heel1; }
            set { _ymaxAftBhd_heel1 = value; }
        }
        private double _zmaxAftBhd_heel1;
        public double zmaxAftBhd_heel1
        {
            get { return _zmaxAftBhd_heel1; }
            set { _zmaxAftBhd_heel1 = value; }
        }
        private double _ymaxAftBhd_heel2;
        public double ymaxAftBhd_heel2
        {
            get { return _ymaxAftBhd_heel2; }
            set { _ymaxAftBhd_heel2 = value; }
        }
        private double _zmaxAftBhd_heel2;
        public double zmaxAftBhd_heel2
        {
            get { return _zmaxAftBhd_heel2; }
            set { _zmaxAftBhd_heel2 = value; }
        }
        /// <summary>
        /// breadth_bot, b_projected and l_projected are doubles, and innerbot_part is a short code.
        /// No projected area is derived from b_projected and l_projected.
        /// </summary>
        private double _breadth_bot;
        public double breadth_bot
        {
            get { return _breadth_bot; }
            set { _breadth_bot = value; }
        }
        private short _innerbot_part;
        public short innerbot_part
        {
            get { return _innerbot_part; }
            set { _innerbot_part = value; }
        }
        private double _b_projected;
        public double b_projected
        {
            get { return _b_projected; }
            set { _b_projected = value; }
        }
        private double _l_projected;
        public double l_projected
        {
            get { return _l_projected; }
            set { _l_projected = value; }
        }
        /// <summary>
        /// hfill_tank, z_airpipe, dpDyn, pv_valve and pv_valveSea are independent doubles. The
        /// pressure values in the pressure run below are not recomputed when any of these change.
        /// </summary>
        private double _hfill_tank;
        public double hfill_tank
        {
            get { return _hfill_tank; }
            set { _hfill_tank = value; }
        }
        private double _z_airpipe;
        public double z_airpipe
        {
            get { return _z_airpipe; }
            set { _z_airpipe = value; }
        }
        private double _dpDyn;
        public double dpDyn
        {
            get { return _dpDyn; }
            set { _dpDyn = value; }
        }
        private double _pv_valve;
        public double pv_valve
        {
            get { return _pv_valve; }
            set { _pv_valve = value; }
        }
        private double _pv_valveSea;
        public double pv_valveSea
        {
            get { return _pv_valveSea; }
            set { _pv_valveSea = value; }
        }
        private int _fill2090;
        public int fill2090
        {
            get { return _fill2090; }
            set { _fill2090 = value; }
        }
        /// <summary>
        /// weatherdeck, protection and z_protected are the unsuffixed counterparts of the 1 and 2
        /// protection sets. weatherdeck is int and protection is short, and their name differs from
        /// protected1 and protected2.
        /// </summary>
        private int _weatherdeck;
        public int weatherdeck
        {
            get { return _weatherdeck; }
            set { _weatherdeck = value; }
        }
        private short _protection;
        public short protection
        {
            get { return _protection; }
            set { _protection = value; }
        }
        private double _z_protected;
        public double z_protected
        {
            get { return _z_protected; }
            set { _z_protected = value; }
        }
        /// <summary>
        /// density is stored as given. alpha_t7, alpha_l7, beta_t7 and beta_l7 are four further
        /// doubles with no relation enforced among them.
        /// </summary>
        private double _density;
        public double density
        {
            get { return _density; }
            set { _density = value; }
        }
        private double _alpha_t7;
        public double alpha_t7
        {
            get { return _alpha_t7; }
            set { _alpha_t7 = value; }
        }
        private double _alpha_l7;
        public double alpha_l7
        {
            get { return _alpha_l7; }
            set { _alpha_l7 = value; }
        }
        private double _beta_t7;
        public double beta_t7
        {
            get { return _beta_t7; }
            set { _beta_t7 = value; }
        }
        private double _beta_l7;
        public double beta_l7
        {
            get { return _beta_l7; }
            set { _beta_l7 = value; }
        }
        /// <summary>
        /// length_ibJTP/breadth_ibJTP and length_dkJTP/breadth_dkJTP are two length-and-breadth
        /// pairs. No area or ratio is computed from them here.
        /// </summary>
        private double _length_ibJTP;
        public double length_ibJTP
        {
            get { return _length_ibJTP; }
            set { _length_ibJTP = value; }
        }
        private double _breadth_ibJTP;
        public double breadth_ibJTP
        {
            get { return _breadth_ibJTP; }
            set { _breadth_ibJTP = value; }
        }
        private double _length_dkJTP;
        public double length_dkJTP
        {
            get { return _length_dkJTP; }
            set { _length_dkJTP = value; }
        }
        private double _breadth_dkJTP;
        public double breadth_dkJTP
        {
            get { return _breadth_dkJTP; }
            set { _breadth_dkJTP = value; }
        }
        /// <summary>
        /// testingLoadHeight is the last value before tank_last, and it is stored independently of
        /// p_in_test and p_tanktest in the pressure run.
        /// </summary>
        private double _testingLoadHeight;
        public double testingLoadHeight
        {
            get { return _testingLoadHeight; }
            set { _testingLoadHeight = value; }
        }
        private int _tank_last;
        public int tank_last
        {
            get { return _tank_last; }
            set { _tank_last = value; }
        }
        /// <summary>
        /// bulk_first and bulk_last sit around the hold, hatch and bulk values from bHoldMean to
        /// Mhd. They are ints the class never assigns.
        /// </summary>
        private int _bulk_first;
        public int bulk_first
        {
            get { return _bulk_first; }
            set { _bulk_first = value; }
        }
        private double _bHoldMean;
        public double bHoldMean
        {
            get { return _bHoldMean; }
            set { _bHoldMean = value; }
        }
        private double _lHatch;
        public double lHatch
        {
            get { return _lHatch; }
            set { _lHatch = value; }
        }
        /// <summary>
        /// The trailing underscore is part of the property name, and the backing field is _bHatch_.
        /// Reflection lookups by name, and serializers that take element names from property names,
        /// see exactly bHatch_.
        /// </summary>
        private double _bHatch_;
        public double bHatch_
        {
            get { return _bHatch_; }
            set { _bHatch_ = value; }
        }
        private double _distHatch;
        public double distHatch
        {
            get { return _distHatch; }
            set { _distHatch = value; }
        }
        private double _zDeckHatch;
        public double zDeckHatch
        {
            get { return _zDeckHatch; }
            set { _zDeckHatch = value; }
        }
        /// <summary>
        /// holdVolume, lStoolEndVolume and uStoolEndVolume are separate doubles. No net volume is
        /// formed from them here.
        /// </summary>
        private double _holdVolume;
        public double holdVolume
        {
            get { return _holdVolume; }
            set { _holdVolume = value; }
        }
        private double _lStoolEndVolume;
        public double lStoolEndVolume
        {
            get { return _lStoolEndVolume; }
            set { _lStoolEndVolume = value; }
        }
        private double _uStoolEndVolume;
        public double uStoolEndVolume
        {
            get { return _uStoolEndVolume; }
            set { _uStoolEndVolume = value; }
        }
        private double _ztop_bulk;
        public double ztop_bulk
        {
            get { return _ztop_bulk; }
            set { _ztop_bulk = value; }
        }
        /// <summary>
        /// ro_bulk and bulkDensity are two separately stored doubles, and nothing makes them agree.
        /// bulkMass is likewise not computed from holdVolume or either density. Setting ro_bulk to
        /// 1.5 leaves bulkDensity and bulkMass at whatever they held before.
        /// </summary>
        private double _ro_bulk;
        public double ro_bulk
        {
            get { return _ro_bulk; }
            set { _ro_bulk = value; }
        }
        private double _repose;
        public double repose
        {
            get { return _repose; }
            set { _repose = value; }
        }
        private double _bulkMass;
        public double bulkMass
        {
            get { return _bulkMass; }
            set { _bulkMass = value; }
        }
        private double _bulkDensity;
        public double bulkDensity
        {
            get { return _bulkDensity; }
            set { _bulkDensity = value; }
        }
        private double _hFillBulk;
        public double hFillBulk
        {
            get { return _hFillBulk; }
            set { _hFillBulk = value; }
        }
        private double _perm;
        public double perm
        {
            get { return _perm; }
            set { _perm = value; }
        }
        private double _Mh;
        public double Mh
        {
            get { return _Mh; }
            set { _Mh = value; }
        }
        private double _Mfull;
        public double Mfull
        {
            get { return _Mfull; }
            set { _Mfull = value; }
        }
        private double _Mhd;
        public double Mhd
        {
            get { return _Mhd; }
            set { _Mhd = value; }
        }
        private int _bulk_last;
        public int bulk_last
        {
            get { return _bulk_last; }
            set { _bulk_last = value; }
        }
        /// <summary>
        /// s18_first and s18_last sit around four doubles: d1_bulk, p_cf, p_flood and p_flood_res.
        /// p_flood_res is stored alongside p_flood, not derived from it.
        /// </summary>
        private int _s18_first;
        public int s18_first
        {
            get { return _s18_first; }
            set { _s18_first = value; }
        }
        private double _d1_bulk;
        public double d1_bulk
        {
            get { return _d1_bulk; }
            set { _d1_bulk = value; }
        }
        private double _p_cf;
        public double p_cf
        {
            get { return _p_cf; }
            set { _p_cf = value; }
        }
        private double _p_flood;
        public double p_flood
        {
            get { return _p_flood; }
            set { _p_flood = value; }
        }
        private double _p_flood_res;
        public double p_flood_res
        {
            get { return _p_flood_res; }
            set { _p_flood_res = value; }
        }
        private int _s18_last;
        public int s18_last
        {
            get { return _s18_last; }
            set { _s18_last = value; }
        }
        /// <summary>
        /// vehicle_first and vehicle_last sit around the vehicle and axle values. A_vehicle,
        /// a_loadArea and b_loadArea, which share that wording, are declared later, after the pMax
        /// values, and so lie outside this bracket.
        /// </summary>
        private int _vehicle_first;
        public int vehicle_first
        {
            get { return _vehicle_first; }
            set { _vehicle_first = value; }
        }
        private short _vehicle_type;
        public short vehicle_type
        {
            get { return _vehicle_type; }
            set { _vehicle_type = value; }
        }
        /// <summary>
        /// vehicle_no, areas_axle and n_wheels are short counts or codes. A value above 32767
        /// cannot be stored without wrapping, and a zero or negative count is accepted.
        /// </summary>
        private short _vehicle_no;
        public short vehicle_no
        {
            get { return _vehicle_no; }
            set { _vehicle_no = value; }
        }
        /// <summary>
        /// axleload, a1_vehicle, b1_vehicle and tyre_pressure are doubles stored as given. No
        /// contact area or pressure is derived from them in this class.
        /// </summary>
        private double _axleload;
        public double axleload
        {
            get { return _axleload; }
            set { _axleload = value; }
        }
        private double _a1_vehicle;
        public double a1_vehicle
        {
            get { return _a1_vehicle; }
            set { _a1_vehicle = value; }
        }
        private double _b1_vehicle;
        public double b1_vehicle
        {
            get { return _b1_vehicle; }
            set { _b1_vehicle = value; }
        }
        private double _tyre_pressure;
        public double tyre_pressure
        {
            get { return _tyre_pressure; }
            set { _tyre_pressure = value; }
        }
        private short _areas_axle;
        public short areas_axle
        {
            get { return _areas_axle; }
            set { _areas_axle = value; }
        }
        private short _n_wheels;
        public short n_wheels
        {
            get { return _n_wheels; }
            set { _n_wheels = value; }
        }
        private short _moveDir;
        public short moveDir
        {
            get { return _moveDir; }
            set { _moveDir = value; }
        }
        private int _vehicle_last;
        public int vehicle_last
        {
            get { return _vehicle_last; }
            set { _vehicle_last = value; }
        }
        /// <summary>
        /// ro_gencargo and h_gencargo lie between vehicle_last and pressure_first, so they fall
        /// outside both brackets.
        /// </summary>
        private double _ro_gencargo;
        public double ro_gencargo
        {
            get { return _ro_gencargo; }
            set { _ro_gencargo = value; }
        }
        private double _h_gencargo;
        public double h_gencargo
        {
            get { return _h_gencargo; }
            set { _h_gencargo = value; }
        }
        /// <summary>
        /// pressure_first and pressure_last sit around p, load_ref, the p_in_ components, the
        /// minimum, damage, motion, slosh and impact pressures, and flc_av, flc_at and flc_alng.
        /// Every one of these is an independent double except load_ref, and no combined value is
        /// computed from the components.
        /// </summary>
        private int _pressure_first;
        public int pressure_first
        {
            get { return _pressure_first; }
            set { _pressure_first = value; }
        }
        private double _p;
        public double p
        {
            get { return _p; }
            set { _p = value; }
        }
        /// <summary>
        /// load_ref is a short, separate from loadno, load_now and loadSetNo.
        /// </summary>
        private short _load_ref;
        public short load_ref
        {
            get { return _load_ref; }
            set { _load_ref = value; }
        }
        private double _p_in_tk;
        public double p_in_tk
        {
            get { return _p_in_tk; }
            set { _p_in_tk = value; }
        }
        private double _p_in_air;
        public double p_in_air
        {
            get { return _p_in_air; }
            set { _p_in_air = value; }
        }
        private double _p_in_test;
        public double p_in_test
        {
            get { return _p_in_test; }
            set { _p_in_test = value; }
        }
        private double _p_in_stat;
        public double p_in_stat
        {
            get { return _p_in_stat; }
            set { _p_in_stat = value; }
        }
        private double _p_in_dyn;
        public double p_in_dyn
        {
            get { return _p_in_dyn; }
            set { _p_in_dyn = value; }
        }
        private double _pmin;
        public double pmin
        {
            get { return _pmin; }
            set { _pmin = value; }
        }
        private double _pmin_HC;
        public double pmin_HC
        {
            get { return _pmin_HC; }
            set { _pmin_HC = value; }
        }
        private double _p_damage;
        public double p_damage
        {
            get { return _p_damage; }
            set { _p_damage = value; }
        }
        private double _po;
        public double po
        {
            get { return _po; }
            set { _po = value; }
        }
        private double _p_accel;
        public double p_accel
        {
            get { return _p_accel; }
            set { _p_accel = value; }
        }
        private double _p_roll;
        public double p_roll
        {
            get { return _p_roll; }
            set { _p_roll = value; }
        }
        private double _p_pitch;
        public double p_pitch
        {
            get { return _p_pitch; }
            set { _p_pitch = value; }
        }
        private double _p_airpipe;
        public double p_airpipe
        {
            get { return _p_airpipe; }
            set { _p_airpipe = value; }
        }
        private double _p_tanktest;
        public double p_tanktest
        {
            get { return _p_tanktest; }
            set { _p_tanktest = value; }
        }
        /// <summary>
        /// The slosh values come in 1 and 2 pairs for the l and b directions. p_minslosh is stored,
        /// not computed as a minimum of the four, so it can disagree with them if only some of them
        /// are updated.
        /// </summary>
        private double _p_lslosh1;
        public double p_lslosh1
        {
            get { return _p_lslosh1; }
            set { _p_lslosh1 = value; }
        }
        private double _p_bslosh1;
        public double p_bslosh1
        {
            get { return _p_bslosh1; }
            set { _p_bslosh1 = value; }
        }
        private double _p_lslosh2;
        public double p_lslosh2
        {
            get { return _p_lslosh2; }
            set { _p_lslosh2 = value; }
        }
        private double _p_bslosh2;
        public double p_bslosh2
        {
            get { return _p_bslosh2; }
            set { _p_bslosh2 = value; }
        }
        private double _p_minslosh;
        public double p_minslosh
        {
            get { return _p_minslosh; }
            set { _p_minslosh = value; }
        }
        private double _p_limpact;
        public double p_limpact
        {
            get { return _p_limpact; }
            set { _p_limpact = value; }
        }
        private double _p_bimpact;
        public double p_bimpact
        {
            get { return _p_bimpact; }
            set { _p_bimpact = value; }
        }
        /// <summary>
        /// These three share suffixes with flc_avInp, flc_atInp and flc_alngInp above, but they are
        /// stored independently of those Inp values.
        /// </summary>
        private double _flc_av;
        public double flc_av
        {
            get { return _flc_av; }
            set { _flc_av = value; }
        }
        private double _flc_at;
        public double flc_at
        {
            get { return _flc_at; }
            set { _flc_at = value; }
        }
        private double _flc_alng;
        public double flc_alng
        {
            get { return _flc_alng; }
            set { _flc_alng = value; }
        }
        private int _pressure_last;
        public int pressure_last
        {
            get { return _pressure_last; }
            set { _pressure_last = value; }
        }
        /// <summary>
        /// psea_first and psea_last sit around the p_sea family, the five dynamic location values,
        /// their flc_ partners, the knuckle values and the fat values, ending with zwl_fat.
        /// </summary>
        private int _psea_first;
        public int psea_first
        {
            get { return _psea_first; }
            set { _psea_first = value; }
        }
        /// <summary>
        /// p_sea is not computed from p_sea_static, p_sea_dynamic or p_sea_deduct. Setting the
        /// components leaves p_sea at its previous value.
        /// </summary>
        private double _p_sea;
        public double p_sea
        {
            get { return _p_sea; }
            set { _p_sea = value; }
        }
        private double _p_sea_static;
        public double p_sea_static
        {
            get { return _p_sea_static; }
            set { _p_sea_static = value; }
        }
        private double _p_sea_dynamic;
        public double p_sea_dynamic
        {
            get { return _p_sea_dynamic; }
            set { _p_sea_dynamic = value; }
        }
        private double _p_sea_deduct;
        public double p_sea_deduct
        {
            get { return _p_sea_deduct; }
            set { _p_sea_deduct = value; }
        }
        private double _p_sea_slam;
        public double p_sea_slam
        {
            get { return _p_sea_slam; }
            set { _p_sea_slam = value; }
        }
        private double _p_sea_impact;
        public double p_sea_impact
        {
            get { return _p_sea_impact; }
            set { _p_sea_impact = value; }
        }
        private double _p_sea_ice;
        public double p_sea_ice
        {
            get { return _p_sea_ice; }
            set { _p_sea_ice = value; }
        }
        private double _p1_sea_dyn;
        public double p1_sea_dyn
        {
            get { return _p1_sea_dyn; }
            set { _p1_sea_dyn = value; }
        }
        private double _p2_sea_dyn;
        public double p2_sea_dyn
        {
            get { return _p2_sea_dyn; }
            set { _p2_sea_dyn = value; }
        }
        /// <summary>
        /// The five p_sea_dyn_ suffixes wl, b2t2, bilge, bottB4 and bottCL match five flc_
        /// properties just below and five flc_*Inp properties near the top. All fifteen are stored
        /// separately.
        /// </summary>
        private double _p_sea_dyn_wl;
        public double p_sea_dyn_wl
        {
            get { return _p_sea_dyn_wl; }
            set { _p_sea_dyn_wl = value; }
        }
        private double _p_sea_dyn_b2t2;
        public double p_sea_dyn_b2t2
        {
            get { return _p_sea_dyn_b2t2; }
            set { _p_sea_dyn_b2t2 = value; }
        }
        private double _p_sea_dyn_bilge;
        public double p_sea_dyn_bilge
        {
            get { return _p_sea_dyn_bilge; }
            set { _p_sea_dyn_bilge = value; }
        }
        private double _p_sea_dyn_bottB4;
        public double p_sea_dyn_bottB4
        {
            get { return _p_sea_dyn_bottB4; }
            set { _p_sea_dyn_bottB4 = value; }
        }
        private double _p_sea_dyn_bottCL;
        public double p_sea_dyn_bottCL
        {
            get { return _p_sea_dyn_bottCL; }
            set { _p_sea_dyn_bottCL = value; }
        }
        private double _flc_wl;
        public double flc_wl
        {
            get { return _flc_wl; }
            set { _flc_wl = value; }
        }
        private double _flc_b2t2;
        public double flc_b2t2
        {
            get { return _flc_b2t2; }
            set { _flc_b2t2 = value; }
        }
        private double _flc_bilge;
        public double flc_bilge
        {
            get { return _flc_bilge; }
            set { _flc_bilge = value; }
        }
        private double _flc_bottB4;
        public double flc_bottB4
        {
            get { return _flc_bottB4; }
            set { _flc_bottB4 = value; }
        }
        private double _flc_bottCL;
        public double flc_bottCL
        {
            get { return _flc_bottCL; }
            set { _flc_bottCL = value; }
        }
        private double _flc_sea;
        public double flc_sea
        {
            get { return _flc_sea; }
            set { _flc_sea = value; }
        }
        /// <summary>
        /// zZero_pSeaDyn, zSideKnuckle_pSeaDyn and p_sea_dyn_sideKnuckle are plain stored doubles.
        /// No interpolation between z levels takes place here.
        /// </summary>
        private double _zZero_pSeaDyn;
        public double zZero_pSeaDyn
        {
            get { return _zZero_pSeaDyn; }
            set { _zZero_pSeaDyn = value; }
        }
        private double _zSideKnuckle_pSeaDyn;
        public double zSideKnuckle_pSeaDyn
        {
            get { return _zSideKnuckle_pSeaDyn; }
            set { _zSideKnuckle_pSeaDyn = value; }
        }
        private double _p_sea_dyn_sideKnuckle;
        public double p_sea_dyn_sideKnuckle
        {
            get { return _p_sea_dyn_sideKnuckle; }
            set { _p_sea_dyn_sideKnuckle = value; }
        }
        /// <summary>
        /// p_seaCalc_fat and p_seaCorr_fat are kept as two values, and neither is produced from the
        /// other in this class. pdT_fat, rp_fat and zwl_fat follow as further independent doubles.
        /// </summary>
        private double _p_seaCalc_fat;
        public double p_seaCalc_fat
        {
            get { return _p_seaCalc_fat; }
            set { _p_seaCalc_fat = value; }
        }
        private double _p_seaCorr_fat;
        public double p_seaCorr_fat
        {
            get { return _p_seaCorr_fat; }
            set { _p_seaCorr_fat = value; }
        }
        private double _pdT_fat;
        public double pdT_fat
        {
            get { return _pdT_fat; }
            set { _pdT_fat = value; }
        }
        private double _rp_fat;
        public double rp_fat
        {
            get { return _rp_fat; }
            set { _rp_fat = value; }
        }
        private double _zwl_fat;
        public double zwl_fat
        {
            get { return _zwl_fat; }
            set { _zwl_fat = value; }
        }
        private int _psea_last;
        public int psea_last
        {
            get { return _psea_last; }
            set { _psea_last = value; }
        }
        /// <summary>
        /// pMax_allLoads, pMax_loads_SD, pMax_loads_S, pMax_bowImpact and pMax_slamming are stored
        /// maxima, not running maxima. For example, after p_sea is set to 150 on a new instance,
        /// pMax_allLoads still reads 0 until it is assigned directly.
        /// </summary>
        private double _pMax_allLoads;
        public double pMax_allLoads
        {
            get { return _pMax_allLoads; }
            set { _pMax_allLoads = value; }
        }
        private double _pMax_loads_SD;
        public double pMax_loads_SD
        {
            get { return _pMax_loads_SD; }
            set { _pMax_loads_SD = value; }
        }
        private double _pMax_loads_S;
        public double pMax_loads_S
        {
            get { return _pMax_loads_S; }
            set { _pMax_loads_S = value; }
        }
        private double _pMax_bowImpact;
        public double pMax_bowImpact
        {
            get { return _pMax_bowImpact; }
            set { _pMax_bowImpact = value; }
        }
        private double _pMax_slamming;
        public double pMax_slamming
        {
            get { return _pMax_slamming; }
            set { _pMax_slamming = value; }
        }
        /// <summary>
        /// A_vehicle, a_loadArea and b_loadArea are stored outside the vehicle bracket. A_vehicle
        /// is a distinct member from a1_vehicle and b1_vehicle, and no area is computed from
        /// a_loadArea and b_loadArea.
        /// </summary>
        private double _A_vehicle;
        public double A_vehicle
        {
            get { return _A_vehicle; }
            set { _A_vehicle = value; }
        }
        private double _a_loadArea;
        public double a_loadArea
        {
            get { return _a_loadArea; }
            set { _a_loadArea = value; }
        }
        private double _b_loadArea;
        public double b_loadArea
        {
            get { return _b_loadArea; }
            set { _b_loadArea = value; }
        }
        /// <summary>
        /// specdb_first and specdb_last sit around msw_currLoad, sigmaDB_b, sigmaDB_ib and ten
        /// groups. Each group begins with an int (WBload, LIQload, HLload, BULKload, OREload,
        /// HCload, HCload_e, HCEfull, HCEempty, ContLoad), followed by msw_ and sigmaDB_ doubles.
        /// Only the WB, LIQ, HL and Cont groups also carry a sigmaDB_ib_ value.
        /// </summary>
        private int _specdb_first;
        public int specdb_first
        {
            get { return _specdb_first; }
            set { _specdb_first = value; }
        }
        /// <summary>
        /// msw_currLoad, sigmaDB_b and sigmaDB_ib are the ungrouped values at the head of the run,
        /// and they are not copied from any group.
        /// </summary>
        private double _msw_currLoad;
        public double msw_currLoad
        {
            get { return _msw_currLoad; }
            set { _msw_currLoad = value; }
        }
        private double _sigmaDB_b;
        public double sigmaDB_b
        {
            get { return _sigmaDB_b; }
            set { _sigmaDB_b = value; }
        }
        private double _sigmaDB_ib;
        public double sigmaDB_ib
        {
            get { return _sigmaDB_ib; }
            set { _sigmaDB_ib = value; }
        }
        /// <summary>
        /// The WB group has four members: the int WBload, then msw_WB, sigmaDB_WB and
        /// sigmaDB_ib_WB. The LIQ and HL groups below repeat this four-member layout.
        /// </summary>
        private int _WBload;
        public int WBload
        {
            get { return _WBload; }
            set { _WBload = value; }
        }
        private double _msw_WB;
        public double msw_WB
        {
            get { return _msw_WB; }
            set { _msw_WB = value; }
        }
        private double _sigmaDB_WB;
        public double sigmaDB_WB
        {
            get { return _sigmaDB_WB; }
            set { _sigmaDB_WB = value; }
        }
        private double _sigmaDB_ib_WB;
        public double sigmaDB_ib_WB
        {
            get { return _sigmaDB_ib_WB; }
            set { _sigmaDB_ib_WB = value; }
        }
        private int _LIQload;
        public int LIQload
        {
            get { return _LIQload; }
            set { _LIQload = value; }
        }
        private double _msw_LIQ;
        public double msw_LIQ
        {
            get { return _msw_LIQ; }
            set { _msw_LIQ = value; }
        }
        private double _sigmaDB_LIQ;
        public double sigmaDB_LIQ
        {
            get { return _sigmaDB_LIQ; }
            set { _sigmaDB_LIQ = value; }
        }
        private double _sigmaDB_ib_LIQ;
        public double sigmaDB_ib_LIQ
        {
            get { return _sigmaDB_ib_LIQ; }
            set { _sigmaDB_ib_LIQ = value; }
        }
        private int _HLload;
        public int HLload
        {
            get { return _HLload; }
            set { _HLload = value; }
        }
        private double _msw_HL;
        public double msw_HL
        {
            get { return _msw_HL; }
            set { _msw_HL = value; }
        }
        private double _sigmaDB_HL;
        public double sigmaDB_HL
        {
            get { return _sigmaDB_HL; }
            set { _sigmaDB_HL = value; }
        }
        private double _sigmaDB_ib_HL;
        public double sigmaDB_ib_HL
        {
            get { return _sigmaDB_ib_HL; }
            set { _sigmaDB_ib_HL = value; }
        }
        /// <summary>
        /// The BULK, ORE, HC, HC_e, HCEfull and HCEempty groups have three members each, an int
        /// followed by msw_ and sigmaDB_, with no sigmaDB_ib_ entry.
        /// </summary>
        private int _BULKload;
        public int BULKload
        {
            get { return _BULKload; }
            set { _BULKload = value; }
        }
        private double _msw_BULK;
        public double msw_BULK
        {
            get { return _msw_BULK; }
            set { _msw_BULK = value; }
        }
        private double _sigmaDB_BULK;
        public double sigmaDB_BULK
        {
            get { return _sigmaDB_BULK; }
            set { _sigmaDB_BULK = value; }
        }
        private int _OREload;
        public int OREload
        {
            get { return _OREload; }
            set { _OREload = value; }
        }
        private double _msw_ORE;
        public double msw_ORE
        {
            get { return _msw_ORE; }
            set { _msw_ORE = value; }
        }
        private double _sigmaDB_ORE;
        public double sigmaDB_ORE
        {
            get { return _sigmaDB_ORE; }
            set { _sigmaDB_ORE = value; }
        }
        private int _HCload;
        public int HCload
        {
            get { return _HCload; }
            set { _HCload = value; }
        }
        private double _msw_HC;
        public double msw_HC
        {
            get { return _msw_HC; }
            set { _msw_HC = value; }
        }
        private double _sigmaDB_HC;
        public double sigmaDB_HC
        {
            get { return _sigmaDB_HC; }
            set { _sigmaDB_HC = value; }
        }
        private int _HCload_e;
        public int HCload_e
        {
            get { return _HCload_e; }
            set { _HCload_e = value; }
        }
        private double _msw_HC_e;
        public double msw_HC_e
        {
            get { return _msw_HC_e; }
            set { _msw_HC_e = value; }
        }
        private double _sigmaDB_HC_e;
        public double sigmaDB_HC_e
        {
            get { return _sigmaDB_HC_e; }
            set { _sigmaDB_HC_e = value; }
        }
        private int _HCEfull;
        public int HCEfull
        {
            get { return _HCEfull; }
            set { _HCEfull = value; }
        }
        private double _msw_HCEfull;
        public double msw_HCEfull
        {
            get { return _msw_HCEfull; }
            set { _msw_HCEfull = value; }
        }
        private double _sigmaDB_HCEfull;
        public double sigmaDB_HCEfull
        {
            get { return _sigmaDB_HCEfull; }
            set { _sigmaDB_HCEfull = value; }
        }
        private int _HCEempty;
        public int HCEempty
        {
            get { return _HCEempty; }
            set { _HCEempty = value; }
        }
        private double _msw_HCEempty;
        public double msw_HCEempty
        {
            get { return _msw_HCEempty; }
            set { _msw_HCEempty = value; }
        }
        private double _sigmaDB_HCEempty;
        public double sigmaDB_HCEempty
        {
            get { return _sigmaDB_HCEempty; }
            set { _sigmaDB_HCEempty = value; }
        }
        /// <summary>
        /// The Cont group returns to the four-member layout, ending with sigmaDB_ib_Cont.
        /// </summary>
        private int _ContLoad;
        public int ContLoad
        {
            get { return _ContLoad; }
            set { _ContLoad = value; }
        }
        private double _msw_Cont;
        public double msw_Cont
        {
            get { return _msw_Cont; }
            set { _msw_Cont = value; }
        }
        private double _sigmaDB_Cont;
        public double sigmaDB_Cont
        {
            get { return _sigmaDB_Cont; }
            set { _sigmaDB_Cont = value; }
        }
        private double _sigmaDB_ib_Cont;
        public double sigmaDB_ib_Cont
        {
            get { return _sigmaDB_ib_Cont; }
            set { _sigmaDB_ib_Cont = value; }
        }
        private int _specdb_last;
        public int specdb_last
        {
            get { return _specdb_last; }
            set { _specdb_last = value; }
        }
        /// <summary>
        /// The stiffener and plate thickness values come in 1 and 2 pairs plus plate-only values.
        /// tc_stiff1 and tC_stiff1_, and tc_plate and tC_plate_, differ only by letter case and a
        /// trailing underscore. C# treats them as distinct properties with separate storage, so
        /// setting one never changes the other.
        /// </summary>
        private double _tk_stiff1;
        public double tk_stiff1
        {
            get { return _tk_stiff1; }
            set { _tk_stiff1 = value; }
        }
        private double _tk_stiff2;
        public double tk_stiff2
        {
            get { return _tk_stiff2; }
            set { _tk_stiff2 = value; }
        }
        private double _tkh_stiff1;
        public double tkh_stiff1
        {
            get { return _tkh_stiff1; }
            set { _tkh_stiff1 = value; }
        }
        private double _tkh_stiff2;
        public double tkh_stiff2
        {
            get { return _tkh_stiff2; }
            set { _tkh_stiff2 = value; }
        }
        private double _tc_stiff1;
        public double tc_stiff1
        {
            get { return _tc_stiff1; }
            set { _tc_stiff1 = value; }
        }
        private double _tc_stiff2;
        public double tc_stiff2
        {
            get { return _tc_stiff2; }
            set { _tc_stiff2 = value; }
        }
        private double _tk_plate;
        public double tk_plate
        {
            get { return _tk_plate; }
            set { _tk_plate = value; }
        }
        private double _tc_plate;
        public double tc_plate
        {
            get { return _tc_plate; }
            set { _tc_plate = value; }
        }
        private double _tkPl_S11;
        public double tkPl_S11
        {
            get { return _tkPl_S11; }
            set { _tkPl_S11 = value; }
        }
        /// <summary>
        /// tcorr_stiff1, tcorr_stiff2, tcorr_plate and tcorr_keel are not computed from the tk_ and
        /// tc_ values above, so they can fall out of step with them.
        /// </summary>
        private double _tcorr_stiff1;
        public double tcorr_stiff1
        {
            get { return _tcorr_stiff1; }
            set { _tcorr_stiff1 = value; }
        }
        private double _tcorr_stiff2;
        public double tcorr_stiff2
        {
            get { return _tcorr_stiff2; }
            set { _tcorr_stiff2 = value; }
        }
        private double _tcorr_plate;
        public double tcorr_plate
        {
            get { return _tcorr_plate; }
            set { _tcorr_plate = value; }
        }
        private double _tcorr_keel;
        public double tcorr_keel
        {
            get { return _tcorr_keel; }
            set { _tcorr_keel = value; }
        }
        /// <summary>
        /// tC_stiff1_, tC_stiff2_, tCh_stiff1, tCh_stiff2, tC_plate_ and tC_keel form a further
        /// thickness set, stored independently of the tc_, tkh_ and tcorr_ values.
        /// </summary>
        private double _tC_stiff1_;
        public double tC_stiff1_
        {
            get { return _tC_stiff1_; }
            set { _tC_stiff1_ = value; }
        }
        private double _tC_stiff2_;
        public double tC_stiff2_
        {
            get { return _tC_stiff2_; }
            set { _tC_stiff2_ = value; }
        }
        private double _tCh_stiff1;
        public double tCh_stiff1
        {
            get { return _tCh_stiff1; }
            set { _tCh_stiff1 = value; }
        }
        private double _tCh_stiff2;
        public double tCh_stiff2
        {
            get { return _tCh_stiff2; }
            set { _tCh_stiff2 = value; }
        }
        private double _tC_plate_;
        public double tC_plate_
        {
            get { return _tC_plate_; }
            set { _tC_plate_ = value; }
        }
        private double _tC_keel;
        public double tC_keel
        {
            get { return _tC_keel; }
            set { _tC_keel = value; }
        }
        /// <summary>
        /// last_item is the final property and the namesake of first_item. It is an int the class
        /// never assigns, so it reads 0 unless set.
        /// </summary>
        private int _last_item;
        public int last_item
        {
            get { return _last_item; }
            set { _last_item = value; }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Nothing in the class assigns this field, so on a newly constructed instance it stays
        /// false. Formatters that honour [Serializable] copy it along with the other fields.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// This is a method rather than a property, so serializers that work from public read/write
        /// properties, such as XmlSerializer, do not include it. It returns the private field
        /// without any further logic.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// The initializer runs at construction, so a new instance never holds null here.
        /// Field-based deserialization restores whatever value was serialized.
        /// </summary>
        private string _metaDataReference = "";
        /// <summary>
        /// This method returns the private field as it stands. No method or property in the class
        /// changes that field.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        #endregion
        
    }  // CLASS RLOADS
}  // NAMESPACE RuleInterfaces.CSRH
