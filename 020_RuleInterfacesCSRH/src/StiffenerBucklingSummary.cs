/*
 * Holds one row of stiffener buckling results as a plain serializable record. The row covers
 * panel, stiffener and span identification, position, profile, the outcome of the utilisation
 * check, stresses, material values, load context, section properties and proposed scantlings. Each
 * value sits in a private field behind a public property that only gets and sets it, so nothing
 * here is computed, checked or converted: whatever fills the row is responsible for units and
 * consistency. Every property carries string-valued metadata attributes (display name, type name,
 * decimals, description, format and column settings) that a reflection-based reader can pick up.
 * The two methods at the end return the stored metadata flag and the reference name.
 */
using System;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Buckling: resulting stiffeners parameters
    /// </summary>
    [Serializable]
    public class StiffenerBucklingSummary
    {
        #region Private members of StiffenerBucklingSummary

        /// <summary>
        /// The two script IDs and the two plain identifiers are four separate strings with no link
        /// enforced between them, and each starts as null until set. Because the class is
        /// [Serializable], binary serialization stores every private field under its field name, so
        /// renaming any field in this region stops rows written before the rename from reading back
        /// into it.
        /// </summary>
        private string _PanelScriptID;
        private string _StiffenerScriptID;
        private string _Panel;
        private string _Stiffener;
        /// <summary>
        /// Nothing here makes the pairing of stiffener and span unique. Several rows for the same
        /// span are told apart only by the load fields further down.
        /// </summary>
        private string _SpanId;
        /// <summary>
        /// Positions and start/end coordinates are plain doubles that default to 0.0, so an unset
        /// coordinate cannot be told from a real zero. The property descriptions give millimetres,
        /// so a point 12.5 m along is stored as 12500.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        /// <summary>
        /// No check keeps YPos and ZPos between the start and end values, and no check keeps start
        /// before end. A reversed span is stored exactly as given.
        /// </summary>
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        /// <summary>
        /// Profile type, dimension and category are free text. The category's description names
        /// "Long or Trans", but the setter accepts any string, including null or a different case.
        /// </summary>
        private string _profileType;
        private string _Dimension;
        private string _stiffCategory;
        /// <summary>
        /// _isOK is a string, not a bool. Its text has to match the values listed in the isOK
        /// property's format, not true/false.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// The three eta values are stored independently, and _eta_rel is not derived from _eta_act
        /// and _eta_all anywhere in this class. A caller that changes either input must recompute
        /// and set the relative value too, or the row will hold figures that disagree.
        /// </summary>
        private double _eta_act;
        private double _eta_all;
        private double _eta_rel;
        /// <summary>
        /// These fields hold an actual and a required moment of inertia. Nothing here compares
        /// them, and both keep whatever unit the caller used; the descriptions give cm4.
        /// </summary>
        private double _I_actBuc;
        private double _I_minReq;
        /// <summary>
        /// The axial, bending and warping stresses are stored as separate components. This class
        /// does not sum them, so any combined stress has to be formed by the consumer.
        /// </summary>
        private double _sigma_a;
        private double _sigma_b;
        private double _sigma_warping;
        /// <summary>
        /// The safety factor and the two yield stresses are inputs echoed into the row. If one is
        /// left unset, it reads as 0.0, and any consumer dividing by it would get an infinite or
        /// NaN result rather than an error.
        /// </summary>
        private double _PartialSafetyFactor;
        private double _R_eH_stiff;
        private double _R_eH_plate;
        /// <summary>
        /// _bucklingMode holds a text code. The property's description lists SI and PI, but any
        /// string is accepted.
        /// </summary>
        private string _bucklingMode;
        /// <summary>
        /// _stressComb is the only integer field. It starts at 0 before being set, which is outside
        /// the 1 or 2 named in the property's description.
        /// </summary>
        private int _stressComb;
        /// <summary>
        /// The load context strings record which scenario, condition, case, sagging/hogging state
        /// and design load set produced this row. Together with the identifiers, they let rows for
        /// the same stiffener under different loads be told apart.
        /// </summary>
        private string _loadScenario;
        private string _loadCondition;
        private string _loadCase;
        private string _SagHog;
        private string _designLoadSet;
        private string _LoadType;
        /// <summary>
        /// Per its description, _Draught is the one length given in metres, unlike the millimetre
        /// geometry. A draught of 10.5 m stays 10.5, not 10500.
        /// </summary>
        private double _Draught;
        /// <summary>
        /// The nominal plate stresses and shear stress are in N/mm2 per the descriptions. Nothing
        /// here clamps or normalises them, so their signs are whatever the producer wrote.
        /// </summary>
        private double _sigma_x;
        private double _sigma_y;
        private double _tau;
        /// <summary>
        /// These fields hold the geometry of the stiffener and attached plate: spacing, span, net
        /// plate thickness, stiffener area, and plate breadths on either side. All are in mm or mm2
        /// per the property descriptions.
        /// </summary>
        private double _spacing;
        private double _l_stf;
        private double _t_p;
        private double _A_s;
        /// <summary>
        /// The two reduction factors are kept side by side. Nothing here selects one of them or
        /// limits either to a range such as 0 to 1.
        /// </summary>
        private double _C_x1;
        private double _C_x2;
        private double _b_1;
        private double _b_2;
        /// <summary>
        /// _b_eff is stored, not derived from _b_1, _b_2 or _spacing here, so a consumer must not
        /// assume it matches them.
        /// </summary>
        private double _b_eff;
        /// <summary>
        /// The two bending moments are in Nmm per the descriptions, so a moment of 15 kNm is stored
        /// as 15,000,000.
        /// </summary>
        private double _M0;
        private double _M1;
        /// <summary>
        /// _Z_act is in cm3 and _I_w in cm4 per their descriptions, while lengths elsewhere are mm.
        /// For conversion, 1 cm3 equals 1,000 mm3 and 1 cm4 equals 10,000 mm4.
        /// </summary>
        private double _Z_act;
        private double _I_w;
        /// <summary>
        /// _P is a lateral load in kN/m2. Since 1 kN/m2 equals 0.001 N/mm2, a pressure of 100 kN/m2
        /// corresponds to 0.1 N/mm2 when set against the stresses above.
        /// </summary>
        private double _P;
        /// <summary>
        /// The _req fields hold proposed scantlings, which their descriptions tie to stiffeners
        /// above the allowable utilisation. Nothing here clears them when the check passes, so they
        /// keep their 0.0 default or any value set earlier.
        /// </summary>
        private double _h_w_req;
        private double _b_f_req;
        private double _t_w_req;
        private double _t_f_req;
        private double _Z_req;
        /// <summary>
        /// Unlike the stiffener proposals above, _t_p_req is a proposed plate thickness, and its
        /// description ties it to the plate induced failure mode.
        /// </summary>
        private double _t_p_req;
        /// <summary>
        /// _isMetaDataClass has no initializer and no setter, so for any row built through its
        /// constructor it keeps the bool default of false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// The initializer gives _metaDataReference the text "RowMetaData" when a row is
        /// constructed. Binary deserialization restores the stored field without running that
        /// initializer, so a saved row keeps whatever text it was written with.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        #endregion Private members of StiffenerBucklingSummary

        #region public properties

        /// <summary>
        /// Every property follows this pattern: get and set on the matching field with no
        /// validation, plus string-valued attributes whose Name can differ from the property name.
        /// All attribute arguments are strings, including numeric-looking settings such as "0" or
        /// "-1".
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } }

        /// <summary>
        /// StiffenerScriptID has the same ColumnType "0" and ColumnVisible "2" as PanelScriptID and
        /// SpanId, whereas Panel and Stiffener use "1" and "0". Changing these strings changes only
        /// what metadata readers receive, not how the value is stored.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener identification")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string StiffenerScriptID { get { return _StiffenerScriptID; } set { _StiffenerScriptID = value; } }

        /// <summary>
        /// Panel is the plain identifier stored alongside PanelScriptID. Nothing keeps the two
        /// consistent, so a consumer cannot rebuild one from the other.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel identification")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Panel { get { return _Panel; } set { _Panel = value; } }

        /// <summary>
        /// Stiffener is a string even though its description calls it a number, so any numeric
        /// sorting falls to the consumer. As text, "10" sorts before "9".
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Stiffener { get { return _Stiffener; } set { _Stiffener = value; } }

        /// <summary>
        /// The display name "Span id" contains a space. A reader that looks up metadata by Name
        /// must use that exact text rather than the property name SpanId.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Span id")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener span ScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string SpanId { get { return _SpanId; } set { _SpanId = value; } }

        /// <summary>
        /// XPos is the only coordinate with ColumnType "4"; the other positions use "1". It
        /// declares no decimals, but the field keeps a value such as 12345.6 exactly as set.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double XPos { get { return _XPos; } set { _XPos = value; } }

        /// <summary>
        /// YPos and ZPos carry identical attributes apart from Name and Description. A further
        /// coordinate property could copy this block and change only those two.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double YPos { get { return _YPos; } set { _YPos = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double ZPos { get { return _ZPos; } set { _ZPos = value; } }

        /// <summary>
        /// The start and end coordinates all carry ColumnVisible "2", the same as the script IDs
        /// and different from the "1" on the point positions above.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Start y-coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double StartY { get { return _StartY; } set { _StartY = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Start z-coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double StartZ { get { return _StartZ; } set { _StartZ = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("End y-coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double EndY { get { return _EndY; } set { _EndY = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("End z-coordinate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double EndZ { get { return _EndZ; } set { _EndZ = value; } }

        /// <summary>
        /// The property name profileType is lower camel case, and the display name is "Profile
        /// type". Reflection sees profileType and binary serialization sees _profileType, so
        /// renaming either changes what that mechanism finds.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string profileType { get { return _profileType; } set { _profileType = value; } }

        /// <summary>
        /// Dimension is stored as one string, so any web or flange sizes inside it are not split
        /// into numbers here. The proposed sizes further down are separate doubles.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Dimension { get { return _Dimension; } set { _Dimension = value; } }

        /// <summary>
        /// stiffCategory accepts any text. Its description names "Long or Trans", but neither those
        /// values nor their case is enforced.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("stiffCategory")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Long or Trans")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string stiffCategory { get { return _stiffCategory; } set { _stiffCategory = value; } }

        /// <summary>
        /// The CustomFormat text pairs exactly "Yes" with Green and "No!" with Red. A producer
        /// writing "No" or "yes" therefore stores a value that matches neither entry of that
        /// format.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiff buc OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string isOK { get { return _isOK; } set { _isOK = value; } }

        /// <summary>
        /// eta_act declares three decimals and eta_all declares two, so 0.8765 and 0.88 may sit
        /// side by side at different precision. The stored doubles keep full precision either way.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual utilisation factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double eta_act { get { return _eta_act; } set { _eta_act = value; } }

        /// <summary>
        /// eta_all is the allowable counterpart of eta_act. The two setters are independent and
        /// need no particular order.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta all")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable utilisation factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double eta_all { get { return _eta_all; } set { _eta_all = value; } }

        /// <summary>
        /// eta_rel is not computed from the formula in its description; it is stored exactly as
        /// set. Its CustomFormat "Inv;Min=80;Max=120" and ColumnVisible "3", which no other
        /// property uses, are passed through to metadata readers unchanged.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta rel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: act all / eta act * 100")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Inv;Min=80;Max=120")]
        public double eta_rel { get { return _eta_rel; } set { _eta_rel = value; } }

        /// <summary>
        /// I_actBuc has TargetColumn "-1" like most properties. No conversion happens here, so a
        /// caller holding 2,500,000 mm4 must divide by 10,000 to store the 250 cm4 its description
        /// states.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("I act buc net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net moment of inertia including effective width of attached plating (buckling) [cm4]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double I_actBuc { get { return _I_actBuc; } set { _I_actBuc = value; } }

        /// <summary>
        /// I_minReq is one of only two properties whose TargetColumn is not "-1": it has "19", and
        /// Z_req has "50". The class attaches no behaviour to that string, so its effect lies
        /// entirely with the metadata reader.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("I req buc net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("19")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net moment of inertia including effective width of attached plating (buckling) [cm4]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double I_minReq { get { return _I_minReq; } set { _I_minReq = value; } }

        /// <summary>
        /// The three stress components share one attribute set declaring one decimal. The field
        /// still keeps a value such as 123.45 exactly as set.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma a")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective axial stress [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_a { get { return _sigma_a; } set { _sigma_a = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma b")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener bending stress [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_b { get { return _sigma_b; } set { _sigma_b = value; } }

        /// <summary>
        /// The display name is "sigma w" while the property is sigma_warping. A consumer matching
        /// by Name sees only the short form.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma w")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stress due to torsional deformation [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_warping { get { return _sigma_warping; } set { _sigma_warping = value; } }

        /// <summary>
        /// PartialSafetyFactor appears under the display name "S_" with two decimals, so a factor
        /// such as 1.15 fits the declared precision exactly. Searching by that display name leads
        /// here.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("S_")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Partial safety factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double PartialSafetyFactor { get { return _PartialSafetyFactor; } set { _PartialSafetyFactor = value; } }

        /// <summary>
        /// Stiffener and plate yield stresses are kept apart, so the stiffener and its plate may
        /// carry different values. Both declare no decimals.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH stiff")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for stiffener [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double R_eH_stiff { get { return _R_eH_stiff; } set { _R_eH_stiff = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for plate [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double R_eH_plate { get { return _R_eH_plate; } set { _R_eH_plate = value; } }

        /// <summary>
        /// bucklingMode is free text. Its description names SI and PI, and t_p_req near the end is
        /// described for the PI case, so the two are read together.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Buckling Mode")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("SI (stiffener induced failure) or PI (plate induced failure)")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string bucklingMode { get { return _bucklingMode; } set { _bucklingMode = value; } }

        /// <summary>
        /// The attribute ParameterType "System.Int32" matches the int type only by hand. If the
        /// property type changes, nothing updates that string.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("stress_Comb")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Current stress combination: 1 or 2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public int stressComb { get { return _stressComb; } set { _stressComb = value; } }

        /// <summary>
        /// loadScenario, loadCondition, loadCase, SagHog and designLoadSet declare no ColumnType
        /// attribute, unlike every other property. A metadata reader therefore finds one attribute
        /// fewer on these five.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string loadScenario { get { return _loadScenario; } set { _loadScenario = value; } }

        /// <summary>
        /// loadCondition and loadScenario carry ColumnVisible "1", while loadCase and designLoadSet
        /// carry "0". The values are plain strings, and no hierarchy between scenario, condition
        /// and case is enforced.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string loadCondition { get { return _loadCondition; } set { _loadCondition = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load Case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string loadCase { get { return _loadCase; } set { _loadCase = value; } }

        /// <summary>
        /// SagHog holds text describing the still water bending moment as sagging or hogging. No
        /// fixed set of values is enforced here.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging or hogging SWBM")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string SagHog { get { return _SagHog; } set { _SagHog = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Design Load Set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design load set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string designLoadSet { get { return _designLoadSet; } set { _designLoadSet = value; } }

        /// <summary>
        /// LoadType does carry ColumnType "0", unlike the five load properties directly above it.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string LoadType { get { return _LoadType; } set { _LoadType = value; } }

        /// <summary>
        /// Draught declares three decimals, so a draught of 12.345 m fits the declared precision.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Draught")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Draught [m]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double Draught { get { return _Draught; } set { _Draught = value; } }

        /// <summary>
        /// sigma_x, sigma_y and tau share ColumnType "0", one decimal and the same visibility,
        /// differing only in Name and Description. Their signs are stored as given.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma x")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Nominal plating stress in x-direction [N/mm2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_x { get { return _sigma_x; } set { _sigma_x = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Nominal plating stress in y-direction [N/mm2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_y { get { return _sigma_y; } set { _sigma_y = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Nominal plating shear stress [N/mm2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double tau { get { return _tau; } set { _tau = value; } }

        /// <summary>
        /// spacing is shown under the single-letter display name "s" and l_stf under "l". Searching
        /// for those names in metadata leads to these two properties.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("s")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener spacing [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double spacing { get { return _spacing; } set { _spacing = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("l")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener span [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double l_stf { get { return _l_stf; } set { _l_stf = value; } }

        /// <summary>
        /// t_p is a net thickness with one decimal. t_p_req near the end is its proposed
        /// counterpart and also declares one decimal.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tp net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Mean net thickness of attached plates [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_p { get { return _t_p; } set { _t_p = value; } }

        /// <summary>
        /// A_s is the stiffener area without plate, in mm2. A flat bar 200 mm high and 10 mm thick
        /// would be stored as 2000.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("A s")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net stiffener area without plate [mm2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double A_s { get { return _A_s; } set { _A_s = value; } }

        /// <summary>
        /// C_x1 and C_x2 declare three decimals, so a factor such as 0.857 keeps its declared
        /// precision. The setters accept any double.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("C_x1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Reduction factor for EPP 1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double C_x1 { get { return _C_x1; } set { _C_x1 = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("C_x2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Reduction factor for EPP 2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double C_x2 { get { return _C_x2; } set { _C_x2 = value; } }

        /// <summary>
        /// b_1 and b_2 are stored separately. Nothing checks that they add up to spacing or that
        /// b_eff stays within them.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("b_1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Breadth of plate panel on first side of stiffener [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double b_1 { get { return _b_1; } set { _b_1 = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("b_2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Breadth of plate panel on other side of stiffener [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double b_2 { get { return _b_2; } set { _b_2 = value; } }

        /// <summary>
        /// b_eff declares no decimals, but the field keeps any fractional breadth exactly as set.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("b eff")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective breadth of attached plating [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double b_eff { get { return _b_eff; } set { _b_eff = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("M 0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending moment due to lateral deformation of stiffener [Nmm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double M0 { get { return _M0; } set { _M0 = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("M 1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending moment due to lateral pressure [Nmm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double M1 { get { return _M1; } set { _M1 = value; } }

        /// <summary>
        /// Z_act is in cm3, so a section modulus of 450,000 mm3 is stored as 450 and compares
        /// directly with Z_req.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net section modulus including plating [cm3]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double Z_act { get { return _Z_act; } set { _Z_act = value; } }

        /// <summary>
        /// I_w has the same ColumnType "1" and ColumnVisible "2" as the start and end coordinates,
        /// unlike the neighbouring section values, which use "0".
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("I_w")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net sectional moment of inertia [cm4]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double I_w { get { return _I_w; } set { _I_w = value; } }

        /// <summary>
        /// P is in kN/m2 with one decimal. Its sign and magnitude are stored as given, and 0.0 is
        /// also what an unset row reads.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("P")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Lateral load [kN/m2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double P { get { return _P; } set { _P = value; } }

        /// <summary>
        /// h_w_req, b_f_req, t_w_req and t_f_req together describe a proposed profile. Web height
        /// and flange breadth declare no decimals while the two thicknesses declare one, as in 300
        /// mm and 11.5 mm.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("hw prop")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed web height for stiffeners exceeding maximum allowable utilization factor [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double h_w_req { get { return _h_w_req; } set { _h_w_req = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("bf prop")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed net flange breadth for stiffeners exceeding maximum allowable utilization factor [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double b_f_req { get { return _b_f_req; } set { _b_f_req = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw prop")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed net web thickness for stiffeners exceeding maximum allowable utilization factor [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_w_req { get { return _t_w_req; } set { _t_w_req = value; } }

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tf prop")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed net flange thickness for stiffeners exceeding maximum allowable utilization factor [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_f_req { get { return _t_f_req; } set { _t_f_req = value; } }

        /// <summary>
        /// Z_req is the other property with a TargetColumn other than "-1" ("50"). Its unit is cm3
        /// like Z_act, so proposed and actual moduli can be compared without conversion.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z prop")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("50")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed net section modulus for stiffeners exceeding maximum allowable utilization factor [cm3]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double Z_req { get { return _Z_req; } set { _Z_req = value; } }

        /// <summary>
        /// t_p_req is the only proposal with ColumnVisible "2"; the stiffener proposals above all
        /// use "1".
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tp prop")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed net thickness of attached plate for plate induced failure mode [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double t_p_req { get { return _t_p_req; } set { _t_p_req = value; } }

        #endregion public properties

        #region IMetaData Methods

        /// <summary>
        /// Check if the class is a MetaDataClass
        /// </summary>
        /// <returns>Returns true if class is a meta data class</returns>
        public bool IsMetaDataClass ()
        {
          // Returns the stored flag unchanged. With no setter in the class, a freshly constructed
          // row reads false.
          return _isMetaDataClass;
        }

        /// <summary>
        /// Get the reference to the class containing the MetaData
        /// </summary>
        /// <returns>Returns the name of the class containing the MetaData</returns>
        public string GetMetaDataReference()
        {
          // Returns the field as stored, which is "RowMetaData" for a newly constructed row. A
          // deserialized row returns whatever text it was saved with.
          return _metaDataReference;
        }

        #endregion IMetaData Methods
    }
}
