/*
 * Holds one row of stiffener yielding-check output: identification and geometry of a stiffener
 * span, the load case it was checked under, intermediate coefficients, the required and actual web
 * thickness and section modulus, and Yes/No! verdict strings. The class does no calculation. Every
 * property is a plain get/set pair over a private field, so whatever fills an instance must keep
 * related values, such as RelZ or tau_eH, consistent with their inputs. Each property carries
 * metadata attributes giving its display name, type, decimals, column placement, visibility and
 * formatting. Those attributes have effect only when other code reads them through reflection.
 * IsMetaDataClass and GetMetaDataReference return fixed values that such code can query.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// [Serializable] makes every instance field part of the serialized form, including
    /// _isMetaDataClass and _metaDataReference, so adding, renaming or retyping a field changes how
    /// older serialized data maps onto this class.
    /// </summary>
    [Serializable]
    public class StiffenerYieldingResults
    {
        #region Fields
        /// <summary>
        /// The fields from here to _Phi_w each back one property below, and the setters do no
        /// validation. An unset string stays null and an unset double stays 0, so a 0 in a numeric
        /// column cannot be told apart from a value that was never assigned.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Name;
        private string _SpanId;
        /// <summary>
        /// XPos, YPos, ZPos and the start and end coordinates are in millimetres according to their
        /// Description attributes, while x_0, y_0 and z_0 further down are in metres. A stiffener
        /// at XPos 12500 therefore corresponds to 12.5 on the x_0 scale, and any comparison between
        /// the two needs a factor of 1000.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;        
        private string _profileType;
        private string _Dimension;               
        private string _stiffCategory;       
        /// <summary>
        /// _Z_isOK, _tw_isOK and _isOK are strings rather than bools, and the format attributes on
        /// their properties list the exact texts Yes and No!.
        /// </summary>
        private string _Z_isOK;
        private double _RelZ;
        private string _tw_isOK;
        private double _t_c_w;
        private double _tw_act_gr;
        private double _tw_min_gr;
        private double _t_w_act_net;
        private double _t_w_min_net;
        private double _f_shr;
        private double _t_c_f;
        private double _Z_act_gr;
        private double _Z_act_net;
        private double _Z_min_net;
        /// <summary>
        /// _stiffGroupingApplied is a string, not a bool, and no member of this class interprets
        /// its content.
        /// </summary>
        private string _stiffGroupingApplied;
        /// <summary>
        /// The three *_orig fields hold requirement values from before stiffener grouping, next to
        /// the current ones in _Z_min_net, _t_w_min_net and _tw_min_gr. Nothing in the class links
        /// the two sets, so they are only as consistent as the code that assigns them.
        /// </summary>
        private double _Z_min_net_orig;
        private double _t_w_min_net_orig;
        private double _t_w_min_gross_orig;
        private double _P;
        private double _s;
        private double _l_bdg;
        private double _f_bdg;
        private double _l_shr;
        private double _d_shr;
        private double _Chi;
        private double _C_s;
        private double _C_t;
        private double _tau_eH;
        /// <summary>
        /// _Steel holds the material grade as text and _R_eH holds a yield stress as a number. They
        /// are independent fields, so changing one leaves the other as it was.
        /// </summary>
        private string _Steel;
        private double _R_eH;
        private string _loadScenario;
        private string _loadCondition;
        private string _loadCase;
        private string _SagHog;
        private string _DesignLoadSet;
        private string _LoadType;
        private double _Draught;
        private double _P_s;
        private double _P_d;
        private double _alpha_s;
        private double _beta_s;
        private double _f_m;
        private double _sigma_hg;
        private double _C_s_max;
        private double _a_x;
        private double _a_y;
        private double _a_z;
        private double _x_0;
        private double _y_0;
        private double _z_0;
        private double _Msw;
        private double _Mwv;
        private double _Mwh;
        private string _isOK;
        private double _l_load;
        private double _Phi_w;
        /// <summary>
        /// _isMetaDataClass is initialised to false and no member of the class assigns it, so a
        /// newly constructed instance always reports false from IsMetaDataClass.
        /// </summary>
        private bool _isMetaDataClass = false;
        #endregion

        #region Properties

        #region Panel

        /// <summary>
        /// Every property follows this pattern: attributes first, then a get/set pair over its
        /// field. The Name attribute is a label kept in metadata and can differ from the member
        /// name, as with Name (labelled Stiffener) or Z_min_net (labelled Z loc net). Renaming a
        /// property therefore leaves its label unchanged, and editing a label leaves the member
        /// name unchanged.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Panel ID")]
 		[CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }


        [Name("Panel")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Panel Name")]
 		[CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        #endregion

        /// <summary>
        /// StiffenerScriptID and PanelScriptID share ColumnVisible 2, while the plain names Name
        /// and Panel use 0. These are opaque strings to this class.
        /// </summary>
        [Name("StiffenerScriptID")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Stiffener identification")]
 		[CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }


        /// <summary>
        /// Described as a stiffener number but typed string, so under string comparison a value of
        /// 10 orders before 9.
        /// </summary>
        [Name("Stiffener")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Stiffener number")]
 		[CustomFormat(" ")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        #region XPos

        /// <summary>
        /// SpanId sits in the position group but is a string, and its ColumnType is 0 where its
        /// neighbours use 1 or 4.
        /// </summary>
        [Name("Span id")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("0")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Stiffener span ScriptID")]
 		[CustomFormat(" ")]
        public string SpanId
        {
            get { return _SpanId; }
            set { _SpanId = value; }
        }


        /// <summary>
        /// XPos is the only property with ColumnType 4. The attribute values are plain strings here
        /// and the class attaches no meaning to them.
        /// </summary>
        [Name("X Pos")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("4")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("x-position [mm]")]
 		[CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }


       

        [Name("Y Pos")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("y co-ordinate [mm]")]
 		[CustomFormat(" ")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }


        [Name("Z Pos")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("z co-ordinate [mm]")]
 		[CustomFormat(" ")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }


        /// <summary>
        /// The attributes on the start and end coordinates are listed in a different order from
        /// those above. C# attaches attributes regardless of their order in the source, so the
        /// reordering changes nothing.
        /// </summary>
        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[CustomFormat(" ")]
 		[Name("Start Y")]
 		[Description("Start y-coordinate [mm]")]
 		[ColumnVisible("2")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }

        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[CustomFormat(" ")]
 		[Name("Start Z")]
 		[Description("Start z-coordinate [mm]")]
 		[ColumnVisible("2")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[CustomFormat(" ")]
 		[Name("End Y")]
 		[Description("End y-coordinate [mm]")]
 		[ColumnVisible("2")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[CustomFormat(" ")]
 		[Name("End Z")]
 		[Description("End z-coordinate [mm]")]
 		[ColumnVisible("2")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }

        /// <summary>
        /// profileType, stiffCategory, the load properties and several coefficients use lower-case
        /// or underscored member names. Reflection lookups such as Type.GetProperty are
        /// case-sensitive by default, so code that finds properties by name must use these exact
        /// spellings.
        /// </summary>
        [Name("Profile type")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Profile type")]
 		[CustomFormat(" ")]
        public string profileType
        {
            get { return _profileType; }
            set { _profileType = value; }
        }

        [Name("Dimension")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Stiffener dimension")]
 		[CustomFormat(" ")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }


        /// <summary>
        /// The description suggests two values, long or transverse, but the property is a free
        /// string and accepts anything, including null.
        /// </summary>
        [Name("stiffCategory")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("1")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Long or Trans")]
 		[CustomFormat(" ")]
        public string stiffCategory
        {
            get { return _stiffCategory; }
            set { _stiffCategory = value; }
        }


        #endregion

        #region check

        #region Z



        /// <summary>
        /// Verdict for the section-modulus requirement. The CustomFormat entries pair Yes with
        /// Green and No! with Red, so only a value spelled exactly Yes or No!, exclamation mark
        /// included, matches one of them. Null or any other text matches neither.
        /// </summary>
        [Name("Z loc OK")]
        [ParameterType(typeof(System.String))]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string Z_isOK
        {
            get { return _Z_isOK; }
            set { _Z_isOK = value; }
        }


        /// <summary>
        /// RelZ is the only property without a ParameterType attribute. By its description it is
        /// Z_act_net / Z_min_net * 100: actual 550 cm3 against required 500 cm3 gives 110, and any
        /// value of 100 or more means the actual modulus meets the requirement. The class does not
        /// compute it, and the formula has no value when Z_min_net is 0.
        /// </summary>
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("% compliance: Z act net / Z loc net * 100")]
        [CustomFormat(" ")]
        [Name("Rel Z")]
        [ColumnVisible("2")]
        public double RelZ
        {
            get { return _RelZ; }
            set { _RelZ = value; }
        }
        #endregion

        #region t

        #region tw

        /// <summary>
        /// Web-thickness verdict, using the same Yes/No! formatting entries as Z_isOK.
        /// </summary>
        [Name("tw loc OK")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("3")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Yes/No!")]
 		[CustomFormat("Yes=Green;No!=Red")]
        public string tw_isOK
        {
            get { return _tw_isOK; }
            set { _tw_isOK = value; }
        }


        /// <summary>
        /// t_c_w and t_c_f carry no ColumnType attribute, unlike most numeric properties. Both are
        /// corrosion additions in millimetres with one decimal.
        /// </summary>
        [Name("tc w")]
        [ParameterType(typeof(System.Double))]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Corrosion addition web [mm]")]
 		[CustomFormat(" ")]
        public double t_c_w
        {
            get { return _t_c_w; }
            set { _t_c_w = value; }
        }

        /// <summary>
        /// Gross web thickness is stored here and net web thickness in t_w_act_net. Nothing in the
        /// class derives one from the other using t_c_w.
        /// </summary>
        [Name("tw act gr")]
        [ParameterType(typeof(System.Double))]
         [ColumnType("1")]
         [NumberOfDecimals("1")]
         [TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Actual gross web thickness [mm]")]
 		[CustomFormat(" ")]
        public double tw_act_gr
        {
            get { return _tw_act_gr; }
            set { _tw_act_gr = value; }
        }

        /// <summary>
        /// tw_min_gr, t_w_min_net and Z_min_net are the only properties whose TargetColumn is not
        /// -1; they use 19, 21 and 26. They are also the numeric properties that share ColumnType 3
        /// with the three verdict strings.
        /// </summary>
        [ParameterType(typeof(System.Double))]
 		[ColumnType("3")]
 		[NumberOfDecimals("1")]
 		[TargetColumn("19")]
 		[ColumnVisible("2")]
 		[Description("Required gross web thickness (yielding) [mm]")]
 		[CustomFormat(" ")]
 		[Name("tw loc gr")]
        public double tw_min_gr
        {
            get { return _tw_min_gr; }
            set { _tw_min_gr = value; }
        }


        [Name("t_w_act_net")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Actual net web thickness [mm]")]
 		[CustomFormat(" ")]
        public double t_w_act_net
        {
            get { return _t_w_act_net; }
            set { _t_w_act_net = value; }
        }


        /// <summary>
        /// Minimum net web thickness. t_w_min_net_orig keeps the value this held before grouping.
        /// </summary>
        [ParameterType(typeof(System.Double))]
        [ColumnType("3")]
 		[NumberOfDecimals("1")]
    	[TargetColumn("21")]
 		[ColumnVisible("2")]
 		[Description("Minimum net web thickness [mm]")]
 		[CustomFormat(" ")]
 		[Name("t_w_min_net")]
        public double t_w_min_net
        {
            get { return _t_w_min_net; }
            set { _t_w_min_net = value; }
        }

        /// <summary>
        /// Shown with three decimals like the other dimensionless factors such as f_bdg, Chi and
        /// the C_ coefficients.
        /// </summary>
        [Name("f_shr")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Shear force distribution factor")]
 		[CustomFormat(" ")]
        public double f_shr
        {
            get { return _f_shr; }
            set { _f_shr = value; }
        }

        #endregion

        #region tf

        [Name("tc f")]
        [ParameterType(typeof(System.Double))]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Corrosion addition flange [mm]")]
 		[CustomFormat(" ")]
        public double t_c_f
        {
            get { return _t_c_f; }
            set { _t_c_f = value; }
        }

        #endregion

        #region Z

     
        /// <summary>
        /// Section moduli are in cm3 with no decimals shown, while thicknesses are in mm with one
        /// decimal. Copying a value between the two groups changes its meaning and its display
        /// precision.
        /// </summary>
        [Name("Z act gr")]
        [ParameterType(typeof(System.Double))]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual gross section modulus [cm3]")]
        [CustomFormat(" ")]
        public double Z_act_gr
        {
            get { return _Z_act_gr; }
            set { _Z_act_gr = value; }
        }

        [ParameterType(typeof(System.Double))]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual net section modulus [cm3]")]
        [CustomFormat(" ")]
        [Name("Z_act_net")]
        public double Z_act_net
        {
            get { return _Z_act_net; }
            set { _Z_act_net = value; }
        }

        /// <summary>
        /// Required net section modulus. It is the denominator in the RelZ description, and
        /// Z_min_net_orig keeps its value from before grouping.
        /// </summary>
        [ParameterType(typeof(System.Double))]
        [ColumnType("3")]
 		[NumberOfDecimals("0")]
   		[TargetColumn("26")]
        [ColumnVisible("2")]
 		[Description("Required net section modulus (yielding) [cm3]")]
 		[CustomFormat(" ")]
 		[Name("Z loc net")]
        public double Z_min_net
        {
            get { return _Z_min_net; }
            set { _Z_min_net = value; }
        }

        #endregion

        #region optimization

        /// <summary>
        /// Unlike its neighbours, this property has no NumberOfDecimals or CustomFormat attribute,
        /// so a reader of those attributes finds none here.
        /// </summary>
        [Name("Group?")]
        [ParameterType(typeof(System.String))]
        [ColumnType("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener grouping applied")]
        public string stiffGroupingApplied
        {
            get { return _stiffGroupingApplied; }
            set { _stiffGroupingApplied = value; }
        }

        /// <summary>
        /// The three grouping originals carry no CustomFormat attribute.
        /// </summary>
        [ParameterType(typeof(System.Double))]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Name("Z loc net original")]
        [Description("Z loc net before stiffener grouping")]
        public double Z_min_net_orig
        {
            get { return _Z_min_net_orig; }
            set { _Z_min_net_orig = value; }
        }

        /// <summary>
        /// t_w_min_net_orig also has no ColumnType, unlike Z_min_net_orig and t_w_min_gross_orig.
        /// </summary>
        [ParameterType(typeof(System.Double))]
        [NumberOfDecimals("1")]
        [Name("t_w_min_net original")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("t_w_min_net before stiffener grouping")]
        public double t_w_min_net_orig
        {
            get { return _t_w_min_net_orig; }
            set { _t_w_min_net_orig = value; }
        }

        /// <summary>
        /// The member is called t_w_min_gross_orig, but its label and description refer to tw loc
        /// gr, which is the label of tw_min_gr. The label, not the member name, shows which value
        /// it shadows.
        /// </summary>
        [ParameterType(typeof(System.Double))]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw loc gr before stiffener grouping")]
        [Name("tw loc gr original")]
        public double t_w_min_gross_orig
        {
            get { return _t_w_min_gross_orig; }
            set { _t_w_min_gross_orig = value; }
        }

        #endregion


        #endregion

        #region values

        /// <summary>
        /// Design pressure in kN/m^2. P_s and P_d below hold static and dynamic design pressures as
        /// separate values, and nothing here relates them to P.
        /// </summary>
        [Name("P")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Design pressure [kN/m^2]")]
 		[CustomFormat(" ")]
        public double P
        {
            get { return _P; }
            set { _P = value; }
        }

        /// <summary>
        /// s is in millimetres while l_bdg and l_shr are in metres. An 800 mm spacing on a 3.2 m
        /// span is therefore stored as 800 and 3.2, and a formula combining them needs a factor of
        /// 1000.
        /// </summary>
        [Name("s")]
        [ParameterType(typeof(System.Double))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Stiffener spacing [mm]")]
 		[CustomFormat(" ")]
        public double s
        {
            get { return _s; }
            set { _s = value; }
        }

        [Name("l bdg")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Effective bending span [m]")]
 		[CustomFormat(" ")]
        public double l_bdg
        {
            get { return _l_bdg; }
            set { _l_bdg = value; }
        }

        [Name("f bdg")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Bending moment factor")]
 		[CustomFormat(" ")]
        public double f_bdg
        {
            get { return _f_bdg; }
            set { _f_bdg = value; }
        }

        [Name("l_shr")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Effective shear span [m]")]
 		[CustomFormat(" ")]
        public double l_shr
        {
            get { return _l_shr; }
            set { _l_shr = value; }
        }

        /// <summary>
        /// Effective shear depth is in millimetres with no decimals, unlike the shear span l_shr in
        /// metres.
        /// </summary>
        [Name("d_shr")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Effective shear depth [mm]")]
 		[CustomFormat(" ")]
        public double d_shr
        {
            get { return _d_shr; }
            set { _d_shr = value; }
        }

        [Name("Chi")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Coefficient")]
 		[CustomFormat(" ")]
        public double Chi
        {
            get { return _Chi; }
            set { _Chi = value; }
        }

        /// <summary>
        /// C_s, C_t and C_s_max are stored independently. The class does not check that C_s stays
        /// within C_s_max.
        /// </summary>
        [Name("C_s")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Permissible bending stress coefficient")]
 		[CustomFormat(" ")]
        public double C_s
        {
            get { return _C_s; }
            set { _C_s = value; }
        }

        /// <summary>
        /// The label Ct drops the underscore that the member name C_t has.
        /// </summary>
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Permissible shear stress coefficient")]
 		[CustomFormat(" ")]
 		[Name("Ct")]
        public double C_t
        {
            get { return _C_t; }
            set { _C_t = value; }
        }

        /// <summary>
        /// Described as R_eH/sqrt(3) but stored rather than derived. With R_eH 235 the formula
        /// gives about 135.7, and setting R_eH alone leaves this value as it was.
        /// </summary>
        [Name("tau eH")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("R_eH/sqrt(3)")]
 		[CustomFormat(" ")]
        public double tau_eH
        {
            get { return _tau_eH; }
            set { _tau_eH = value; }
        }

        /// <summary>
        /// Steel and R_eH have no ColumnType attribute. Steel is free text, so the class does not
        /// check the grade against R_eH.
        /// </summary>
        [Name("Steel")]
        [ParameterType(typeof(System.String))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Grade of material")]
 		[CustomFormat(" ")]
        public string Steel
        {
            get { return _Steel; }
            set { _Steel = value; }
        }

        [Name("ReH")]
        [ParameterType(typeof(System.Double))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Minimum yield stress for stiffener [N/mm^2]")]
 		[CustomFormat(" ")]
        public double R_eH
        {
            get { return _R_eH; }
            set { _R_eH = value; }
        }

        #endregion

        #region load

        /// <summary>
        /// The load-description strings from here to LoadType carry no ColumnType. Each holds
        /// whatever text the filling code supplies, including null.
        /// </summary>
        [Name("Load Scenario")]
        [ParameterType(typeof(System.String))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Load scenario")]
 		[CustomFormat(" ")]
        public string loadScenario
        {
            get { return _loadScenario; }
            set { _loadScenario = value; }
        }

        [Name("Load Condition")]
        [ParameterType(typeof(System.String))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Load condition")]
 		[CustomFormat(" ")]
        public string loadCondition
        {
            get { return _loadCondition; }
            set { _loadCondition = value; }
        }

        [Name("Load Case")]
        [ParameterType(typeof(System.String))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Load case")]
 		[CustomFormat(" ")]
        public string loadCase
        {
            get { return _loadCase; }
            set { _loadCase = value; }
        }

        /// <summary>
        /// Sagging or hogging is held as text, not as a flag or enum, so its spelling is set
        /// entirely by the code that fills it.
        /// </summary>
        [Name("Sag Hog")]
        [ParameterType(typeof(System.String))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Sagging or hogging SWBM")]
 		[CustomFormat(" ")]
        public string SagHog
        {
            get { return _SagHog; }
            set { _SagHog = value; }
        }

        [Name("Design Load Set")]
        [ParameterType(typeof(System.String))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Design load set")]
 		[CustomFormat(" ")]
        public string DesignLoadSet
        {
            get { return _DesignLoadSet; }
            set { _DesignLoadSet = value; }
        }

        [Name("Load Type")]
        [ParameterType(typeof(System.String))]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Load type")]
 		[CustomFormat(" ")]
        public string LoadType
        {
            get { return _LoadType; }
            set { _LoadType = value; }
        }

        /// <summary>
        /// Draught is in metres with three decimals, a finer precision than the millimetre
        /// positions above.
        /// </summary>
        [Name("Draught")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Draught [m]")]
 		[CustomFormat(" ")]
        public double Draught
        {
            get { return _Draught; }
            set { _Draught = value; }
        }

        [Name("P s")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Static design pressure [kN/m^2]")]
 		[CustomFormat(" ")]
        public double P_s
        {
            get { return _P_s; }
            set { _P_s = value; }
        }

        [Name("P d")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("0")]
 		[Description("Dynamic design pressure [kN/m^2]")]
 		[CustomFormat(" ")]
        public double P_d
        {
            get { return _P_d; }
            set { _P_d = value; }
        }

        [Name("alpha s")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Coefficient")]
 		[CustomFormat(" ")]
        public double alpha_s
        {
            get { return _alpha_s; }
            set { _alpha_s = value; }
        }

        [Name("beta s")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Coefficient")]
 		[CustomFormat(" ")]
        public double beta_s
        {
            get { return _beta_s; }
            set { _beta_s = value; }
        }


        [Name("f m")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Bending moment ratio")]
 		[CustomFormat(" ")]
        public double f_m
        {
            get { return _f_m; }
            set { _f_m = value; }
        }
       

        /// <summary>
        /// Hull girder stress is in N/mm^2, the same unit as R_eH and tau_eH, so these values can
        /// be compared directly.
        /// </summary>
        [Name("sigma hg")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Hull girder stress [N/mm^2]")]
 		[CustomFormat(" ")]
        public double sigma_hg
        {
            get { return _sigma_hg; }
            set { _sigma_hg = value; }
        }


        [Name("C_s_max")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Coefficient")]
 		[CustomFormat(" ")]
        public double C_s_max
        {
            get { return _C_s_max; }
            set { _C_s_max = value; }
        }

        /// <summary>
        /// The three acceleration components are in m/s^2 and are shown with ColumnVisible 1, like
        /// the reference-point coordinates.
        /// </summary>
        [Name("a_x")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Longitudinal acceleration [m/s^2]")]
 		[CustomFormat(" ")]
        public double a_x
        {
            get { return _a_x; }
            set { _a_x = value; }
        }

        [Name("a_y")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Transverse acceleration [m/s^2]")]
 		[CustomFormat(" ")]
        public double a_y
        {
            get { return _a_y; }
            set { _a_y = value; }
        }


        [Name("a_z")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Vertical acceleration [m/s^2]")]
 		[CustomFormat(" ")]
        public double a_z
        {
            get { return _a_z; }
            set { _a_z = value; }
        }


        /// <summary>
        /// x_0, y_0 and z_0 are in metres, unlike the millimetre positions XPos, YPos and ZPos near
        /// the top of the class.
        /// </summary>
        [Name("x_0")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("x co-ordinate of reference point [m]")]
 		[CustomFormat(" ")]
        public double x_0
        {
            get { return _x_0; }
            set { _x_0 = value; }
        }

        [Name("y_0")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("y co-ordinate of reference point [m]")]
 		[CustomFormat(" ")]
        public double y_0
        {
            get { return _y_0; }
            set { _y_0 = value; }
        }

        [Name("z_0")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("z co-ordinate of reference point [m]")]
 		[CustomFormat(" ")]
        public double z_0
        {
            get { return _z_0; }
            set { _z_0 = value; }
        }

        /// <summary>
        /// Msw, Mwv and Mwh are in kNm with no decimals. Mwv and Mwh carry LC in their labels,
        /// which their member names lack.
        /// </summary>
        [Name("Msw")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Still water bending moment [kNm]")]
 		[CustomFormat(" ")]
        public double Msw
        {
            get { return _Msw; }
            set { _Msw = value; }
        }

        [Name("M wv LC")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Vertical wave bending moment [kNm]")]
 		[CustomFormat(" ")]
        public double Mwv
        {
            get { return _Mwv; }
            set { _Mwv = value; }
        }

        [Name("M wh LC")]
        [ParameterType(typeof(System.Double))]
 		[ColumnType("0")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("Horizontal wave bending moment [kNm]")]
 		[CustomFormat(" ")]
        public double Mwh
        {
            get { return _Mwh; }
            set { _Mwh = value; }
        }


        #endregion

        #region result

        /// <summary>
        /// Overall verdict, using the same Yes/No! format entries as Z_isOK and tw_isOK. Nothing in
        /// the class combines the partial verdicts into this one, so it holds exactly what the
        /// filling code wrote.
        /// </summary>
        [Name("isOK")]
        [ParameterType(typeof(System.String))]
 		[ColumnType("3")]
 		[NumberOfDecimals("3")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }
        #endregion

        #region intermediate

        /// <summary>
        /// l_load's description repeats its own name. The class gives no unit or derivation for it.
        /// </summary>
        [Name("l_load")]
        [ParameterType(typeof(System.Double))]
		[ColumnType("0")]
 		[NumberOfDecimals("0")]
 		[TargetColumn("-1")]
 		[ColumnVisible("2")]
 		[Description("l_load")]
 		[CustomFormat(" ")]
        public double l_load
        {
            get { return _l_load; }
            set { _l_load = value; }
        }       

        /// <summary>
        /// The label is a non-ASCII character sequence, so the source file's encoding must preserve
        /// it for the metadata to read correctly. The value is an angle in degrees with one
        /// decimal.
        /// </summary>
        [ParameterType(typeof(System.Double))]
 		[ColumnType("1")]
 		[NumberOfDecimals("1")]
 		[TargetColumn("-1")]
 		[ColumnVisible("1")]
 		[Description("Smallest angle between plate and stiffener web [deg]")]
 		[Name("Φw")]
        public double Phi_w
        {
            get { return _Phi_w; }
            set { _Phi_w = value; }
        }

        #endregion

        #endregion

        #endregion

        #region Methods
        /// <summary>
        /// Returns _isMetaDataClass with no side effects. On a newly constructed instance this is
        /// false, since nothing in the class changes the field.
        /// </summary>
        public bool IsMetaDataClass() { return _isMetaDataClass; }
        #endregion

        /// <summary>
        /// Returns the fixed text RowMetaData held in _metaDataReference. Because the reference is
        /// a plain string, nothing checks at compile time that anything with that name exists.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }

        /// <summary>
        /// Declared after the methods, but as an instance field initializer it is assigned before
        /// any constructor body runs, so a normally constructed instance always returns
        /// RowMetaData. The field has default private access and no setter, and like every other
        /// field it is part of the serialized form.
        /// </summary>
        string _metaDataReference = "RowMetaData";
    }
}
