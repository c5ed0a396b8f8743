/*
 * Holds one result row from a weld check between a stiffener and its primary support member, for
 * the Word prescriptive report. The row has plain fields behind get/set properties and does no
 * calculation itself. Each property carries attributes from the referenced metadata namespace: a
 * display name, column type, visibility, decimals, description, declared type and, for some
 * properties, a colour format or a target column. The two methods at the end expose the fixed
 * metadata reference name and the metadata-class flag, so code reading these annotations can pick
 * a row definition.
 */
using System;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// The class is marked Serializable, so runtime serializers that honour this attribute work on
    /// the private fields. Renaming or retyping a field can therefore break data serialized under
    /// the old field names, even when the public property stays the same.
    /// </summary>
    [Serializable]
    public class WeldingStiffenerResults
    {
        /// <summary>
        /// Set once here and never changed in this class; GetMetaDataReference returns it, so every
        /// instance reports the same metadata class name.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Each script ID field is paired with a display field (_Panel and _Name). The ID
        /// properties have ColumnType "0" and the display ones have "1", so both kinds of value
        /// travel in the same row.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;

        private string _Name;
        private string _GoverningReq;

        private double _XPos;

        private double _YPos;

        private double _ZPos;

        private string _ProfileType;

        private string _Dimension;

        /// <summary>
        /// The three check results are strings rather than bools, because the CustomFormat
        /// attributes on their properties match the literal texts "Yes" and "No!".
        /// </summary>
        private string _TotWeldOK;
        private string _WebStiffWeldOK;
        private string _WebShearOK;

        private double _tcPSM;

        private double _tcWebStiff;

        /// <summary>
        /// Leg lengths come in actual/required pairs for four connections: web stiffener, backing
        /// bracket, direct shear and lug. Each pair is linked through TargetColumn on its
        /// properties.
        /// </summary>
        private double _l_leg_act_webstiff;

        private double _l_leg_req_webStiff;

        private double _l_leg_act_brkt;

        private double _l_leg_req_brkt;

        private double _l_leg_act_direct;

        private double _l_leg_req_direct;

        private double _l_leg_act_lug;

        private double _l_leg_req_lug;

        private double _f_weld;

        private double _fc;

        private double _t_gap;

        /// <summary>
        /// Yield stress and material coefficient are kept per connection, in the same four-way
        /// split as the leg lengths. This lets each weld carry its own deposit values.
        /// </summary>
        private double _ReH_weld_webStiff;

        private double _ReH_weld_brkt;

        private double _ReH_weld_direct;

        private double _ReH_weld_lug;

        private double _fyd_webStiff;

        private double _fyd_brkt;

        private double _fyd_direct;

        private double _fyd_lug;

        /// <summary>
        /// These strings only label which load situation produced this row's results. Nothing in
        /// this class checks or combines them.
        /// </summary>
        private string _LoadScenario;
        private string _LoadingCondition;
        private string _LoadCase;
        private string _SagHog;
        private string _DesignLoadSet;
        private string _Loadtype;

        private double _Draught;

        private double _W1;

        private double _W2;

        private double _ls;

        private double _dwc;

        private double _TauPerm;

        private double _SigmaWCPerm;

        /// <summary>
        /// This is the only int field. Its property has just a visibility attribute and none of the
        /// name, type or description attributes the other properties carry.
        /// </summary>
        private int _AftFwd;

        /// <summary>
        /// No code in this class assigns this field, so it keeps the bool default of false unless
        /// it is set some other way, such as by deserialization.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// This property's visibility value is "2", shared with StiffenerScriptID and AftFwd. Most
        /// other properties use "0" or "1".
        /// </summary>
        [ColumnVisible("2")]
        [Name("PanelScriptID")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// Panel is the readable counterpart of PanelScriptID and uses the same display-column
        /// settings as the stiffener name.
        /// </summary>
        [Name("Panel")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        [ParameterType("System.String")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        [Name("StiffenerScriptID")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [ParameterType("System.String")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// The property is called Name, but its Name attribute carries "Stiffener". A header text
        /// therefore cannot be mapped back to the property by matching names.
        /// </summary>
        [Name("Stiffener")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        [Description("Stiffener number")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// The description lists the expected labels, but the setter accepts any string, including
        /// null.
        /// </summary>
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Minimum/ Yielding/ Bow impact/ Bottom slamming/ Stern slamming")]
        public string GoverningReq
        {
            get { return _GoverningReq; }
            set { _GoverningReq = value; }
        }

        /// <summary>
        /// NumberOfDecimals "0" applies to all three coordinates. A value of 1234.6 mm would appear
        /// as 1235 while the field keeps full precision.
        /// </summary>
        [Name("X Pos")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [ParameterType("System.Double")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [Name("Y Pos")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        [Description("Y coordinate [mm]")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        [ParameterType("System.Double")]
        [Name("Z Pos")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        /// <summary>
        /// ProfileType and Dimension are free text with no parsing here, so their format depends
        /// entirely on whoever fills the row.
        /// </summary>
        [ParameterType("System.String")]
        [Name("Profile type")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        public string ProfileType
        {
            get { return _ProfileType; }
            set { _ProfileType = value; }
        }

        [ParameterType("System.String")]
        [Name("Dimension")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Stiffener dimension")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// The CustomFormat keys are exact strings. "Yes" maps to green and "No!" to red, so a
        /// value such as "No" without the exclamation mark, or "yes" in lower case, matches neither
        /// entry.
        /// </summary>
        [Name("Tot weld OK")]
        [ParameterType("System.String")]
        [Description("Required total welding PSM (web stiff and shear) connection OK [Yes/No!]")]
        [ColumnVisible("3")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("3")]
        public string TotWeldOK
        {
            get { return _TotWeldOK; }
            set { _TotWeldOK = value; }
        }

        /// <summary>
        /// This result and WebShearOK use the same colour format as TotWeldOK, but their visibility
        /// is "0" where TotWeldOK has "3".
        /// </summary>
        [ParameterType("System.String")]
        [Name("Web stiff weld OK")]
        [ColumnVisible("0")]
        [Description("Required welding PSM web stiffener connection OK [Yes/No!]")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("3")]
        public string WebStiffWeldOK
        {
            get { return _WebStiffWeldOK; }
            set { _WebStiffWeldOK = value; }
        }

        [ParameterType("System.String")]
        [ColumnVisible("0")]
        [Description("Required welding PSM shear connection OK [Yes/No!]")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("3")]
        [Name("Web shear weld OK")]
        public string WebShearOK
        {
            get { return _WebShearOK; }
            set { _WebShearOK = value; }
        }

        /// <summary>
        /// Both corrosion additions show one decimal, so 1.25 mm would appear as 1.3 with the
        /// stored value unchanged.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("tc PSM")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Corrosion addition slot/lug [mm]")]
        [NumberOfDecimals("1")]
        public double tcPSM
        {
            get { return _tcPSM; }
            set { _tcPSM = value; }
        }

        [ParameterType("System.Double")]
        [Name("tc web stiff")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Corrosion addition top stiffener [mm]")]
        [NumberOfDecimals("1")]
        public double tcWebStiff
        {
            get { return _tcWebStiff; }
            set { _tcWebStiff = value; }
        }

        /// <summary>
        /// TargetColumn values match zero-based declaration positions in this class. This property
        /// is at position 15 and points to 16, which is l_leg_req_webStiff, and that property
        /// points back to 15. The brkt, direct and lug pairs follow the same pattern (17/18, 19/20,
        /// 21/22). Adding or moving a property above this block shifts those positions, so the
        /// numbers would need rechecking.
        /// </summary>
        [Name("l leg act web stiff")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("16")]
        [ColumnVisible("0")]
        [Description("Actual weld leg length web stiffener/tripping bracket [mm]")]
        [ColumnType("0")]
        public double l_leg_act_webstiff
        {
            get { return _l_leg_act_webstiff; }
            set { _l_leg_act_webstiff = value; }
        }

        /// <summary>
        /// Each required leg length has ColumnType "3", the same as the OK flags. Its matching
        /// actual value uses "0".
        /// </summary>
        [ParameterType("System.Double")]
        [Name("l leg req web stiff")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required weld leg length web stiffener/tripping bracket [mm]")]
        [ColumnType("3")]
        [TargetColumn("15")]
        public double l_leg_req_webStiff
        {
            get { return _l_leg_req_webStiff; }
            set { _l_leg_req_webStiff = value; }
        }

        /// <summary>
        /// Backing-bracket pair: this actual value sits at position 17 and targets 18, which is
        /// l_leg_req_brkt.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("l leg act brkt")]
        [TargetColumn("18")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Actual weld leg length backing bracket [mm]")]
        [ColumnType("0")]
        public double l_leg_act_brkt
        {
            get { return _l_leg_act_brkt; }
            set { _l_leg_act_brkt = value; }
        }

        /// <summary>
        /// Required backing-bracket length at position 18, pointing back to its actual value at 17.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("l leg req brkt")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required weld leg length backing bracket [mm]")]
        [ColumnType("3")]
        [TargetColumn("17")]
        public double l_leg_req_brkt
        {
            get { return _l_leg_req_brkt; }
            set { _l_leg_req_brkt = value; }
        }

        /// <summary>
        /// Direct-shear pair: actual value at position 19, targeting the required value at 20.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("l leg act direct")]
        [NumberOfDecimals("1")]
        [TargetColumn("20")]
        [ColumnVisible("0")]
        [Description("Actual weld leg length direct shear connection [mm]")]
        [ColumnType("0")]
        public double l_leg_act_direct
        {
            get { return _l_leg_act_direct; }
            set { _l_leg_act_direct = value; }
        }

        /// <summary>
        /// Required direct-shear length at position 20, pointing back to 19.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("l leg req direct")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required weld leg length direct shear connection [mm]")]
        [ColumnType("3")]
        [TargetColumn("19")]
        public double l_leg_req_direct
        {
            get { return _l_leg_req_direct; }
            set { _l_leg_req_direct = value; }
        }

        /// <summary>
        /// Lug pair: actual value at position 21, targeting the required value at 22, the last of
        /// the linked columns.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("l leg act lug")]
        [NumberOfDecimals("1")]
        [TargetColumn("22")]
        [ColumnVisible("0")]
        [Description("Actual weld leg length lug shear connection [mm]")]
        [ColumnType("0")]
        public double l_leg_act_lug
        {
            get { return _l_leg_act_lug; }
            set { _l_leg_act_lug = value; }
        }

        /// <summary>
        /// Required lug length at position 22, pointing back to 21.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("l leg req lug")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required weld leg length lug shear connection [mm]")]
        [ColumnType("3")]
        [TargetColumn("21")]
        public double l_leg_req_lug
        {
            get { return _l_leg_req_lug; }
            set { _l_leg_req_lug = value; }
        }

        /// <summary>
        /// The weld factor is shown to two decimals and fc to one. Keep this in mind when comparing
        /// printed values, since 0.345 would appear as 0.35.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("f weld")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Weld factor")]
        [NumberOfDecimals("2")]
        public double f_weld
        {
            get { return _f_weld; }
            set { _f_weld = value; }
        }

        [ParameterType("System.Double")]
        [Name("f c")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Weld coefficient depending on the environment")]
        [NumberOfDecimals("1")]
        public double fc
        {
            get { return _fc; }
            set { _fc = value; }
        }

        /// <summary>
        /// The gap allowance is in millimetres, the same unit as the leg lengths above, so the two
        /// can be compared without conversion.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("t gap")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Allowance for filled weld gap [mm]")]
        public double t_gap
        {
            get { return _t_gap; }
            set { _t_gap = value; }
        }

        /// <summary>
        /// The four yield stresses show no decimals. For example, 355.4 N/mm^2 would appear as 355.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("ReH weld web stiff")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Specified minimum yield stress for web stiffener/tripping bracket weld deposit [N/mm^2]")]
        public double ReH_weld_webStiff
        {
            get { return _ReH_weld_webStiff; }
            set { _ReH_weld_webStiff = value; }
        }

        [ParameterType("System.Double")]
        [Name("ReH weld brkt")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Specified minimum yield stress for backing bracket weld deposit [N/mm^2]")]
        public double ReH_weld_brkt
        {
            get { return _ReH_weld_brkt; }
            set { _ReH_weld_brkt = value; }
        }

        [ParameterType("System.Double")]
        [Name("ReH weld direct")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Specified minimum yield stress for direct shear connection weld deposit [N/mm^2]")]
        public double ReH_weld_direct
        {
            get { return _ReH_weld_direct; }
            set { _ReH_weld_direct = value; }
        }

        [ParameterType("System.Double")]
        [Name("ReH weld lug")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Specified minimum yield stress for lug shear connection weld deposit [N/mm^2]")]
        public double ReH_weld_lug
        {
            get { return _ReH_weld_lug; }
            set { _ReH_weld_lug = value; }
        }

        /// <summary>
        /// The material coefficients have visibility "1", while the matching yield stresses above
        /// have "0", even though both sets are stored per connection.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        [Name("f yd web stiff")]
        [ColumnType("0")]
        [Description("Material weld coefficient web stiffener/tripping bracket")]
        [NumberOfDecimals("2")]
        public double fyd_webStiff
        {
            get { return _fyd_webStiff; }
            set { _fyd_webStiff = value; }
        }

        [ParameterType("System.Double")]
        [Name("f yd brkt")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Material weld coefficient backing bracket")]
        [NumberOfDecimals("2")]
        public double fyd_brkt
        {
            get { return _fyd_brkt; }
            set { _fyd_brkt = value; }
        }

        [ParameterType("System.Double")]
        [Name("f yd direct")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Material weld coefficient direct shear connection")]
        [NumberOfDecimals("2")]
        public double fyd_direct
        {
            get { return _fyd_direct; }
            set { _fyd_direct = value; }
        }

        [ParameterType("System.Double")]
        [Name("f yd lug")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Material weld coefficient lug shear connection")]
        [NumberOfDecimals("2")]
        public double fyd_lug
        {
            get { return _fyd_lug; }
            set { _fyd_lug = value; }
        }

        /// <summary>
        /// The six load descriptors are all strings with visibility "1" and no decimals setting.
        /// They identify the load situation but play no part in any value in this class.
        /// </summary>
        [ParameterType("System.String")]
        [Name("Load scenario")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Load scenario")]
        public string LoadScenario
        {
            get { return _LoadScenario; }
            set { _LoadScenario = value; }
        }

        [ParameterType("System.String")]
        [Name("Load condition")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Load condition")]
        public string LoadingCondition
        {
            get { return _LoadingCondition; }
            set { _LoadingCondition = value; }
        }

        [ParameterType("System.String")]
        [Name("Load case")]
        [ColumnType("0")]
        [Description("Load case")]
        [ColumnVisible("1")]
        public string LoadCase
        {
            get { return _LoadCase; }
            set { _LoadCase = value; }
        }

        [ParameterType("System.String")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Name("Sag Hog")]
        [Description("Sagging or hogging SWBM")]
        public string SagHog
        {
            get { return _SagHog; }
            set { _SagHog = value; }
        }

        [ParameterType("System.String")]
        [Name("Design load set")]
        [ColumnType("0")]
        [Description("Design load set")]
        [ColumnVisible("1")]
        public string DesignLoadSet
        {
            get { return _DesignLoadSet; }
            set { _DesignLoadSet = value; }
        }

        [ParameterType("System.String")]
        [Name("Load type")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Load type")]
        public string Loadtype
        {
            get { return _Loadtype; }
            set { _Loadtype = value; }
        }

        /// <summary>
        /// Draught is in metres with three decimals, so 12.3456 appears as 12.346. The coordinates
        /// above are in millimetres, so the units differ within the same row.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("Draught")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Draught [m]")]
        [NumberOfDecimals("3")]
        public double Draught
        {
            get { return _Draught; }
            set { _Draught = value; }
        }

        /// <summary>
        /// W1 and W2 are loads in kN, split by path: W1 goes through the shear connection and W2
        /// through the web stiffener connection. They match the shear-connection and web-stiffener
        /// leg-length groups.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("W 1")]
        [ColumnType("0")]
        [Description("Load transmitted through shear connection to PSM [kN]")]
        [NumberOfDecimals("1")]
        [ColumnVisible("1")]
        public double W1
        {
            get { return _W1; }
            set { _W1 = value; }
        }

        [ParameterType("System.Double")]
        [Name("W 2")]
        [ColumnType("0")]
        [Description("Load transmitted through web stiffener connection to PSM [kN]")]
        [NumberOfDecimals("1")]
        [ColumnVisible("1")]
        public double W2
        {
            get { return _W2; }
            set { _W2 = value; }
        }

        /// <summary>
        /// ls and dwc are total connection lengths in millimetres. ls belongs to the shear side and
        /// dwc to the web stiffener/tripping bracket side, in the same split as W1 and W2.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [NumberOfDecimals("1")]
        [Name("l s")]
        [Description("Total length of shear connection [mm]")]
        public double ls
        {
            get { return _ls; }
            set { _ls = value; }
        }

        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("1")]
        [Name("d wc")]
        [Description("Total length of web stiffener/tripping bracket connection [mm]")]
        public double dwc
        {
            get { return _dwc; }
            set { _dwc = value; }
        }

        /// <summary>
        /// The permissible shear stress is kept apart from the direct-stress limit below. Each is
        /// stored as given and shown to one decimal.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("tau perm")]
        [Description("Permissable shear stress [N/mm^2]")]
        [NumberOfDecimals("1")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        public double TauPerm
        {
            get { return _TauPerm; }
            set { _TauPerm = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Name("sigma wc perm")]
        [Description("Permissible direct stress PSM web stiffener iwo weld connection [N/mm^2]")]
        public double SigmaWCPerm
        {
            get { return _SigmaWCPerm; }
            set { _SigmaWCPerm = value; }
        }

        /// <summary>
        /// Setting visibility is the only attribute here, so any other column setting for this
        /// property comes from defaults outside this class.
        /// </summary>
        [ColumnVisible("2")]
        public int AftFwd
        {
            get { return _AftFwd; }
            set { _AftFwd = value; }
        }

        /// <summary>
        /// Defines whether the class is a part of meta data definition.
        /// </summary>
        /// <returns>True if the class is a part of meta data definition; otherwise, false.</returns>
        public bool IsMetaDataClass()
        {
            // Returns the stored flag unchanged. With no assignment in this class, the value is
            // false.
            return _isMetaDataClass;
        }

        /// <summary>
        /// Gets the reference to other class used for the coding of meta data.
        /// </summary>
        /// <returns>Name of the class that holds meta data annotations for this class.</returns>
        public string GetMetaDataReference()
        {
            // Always returns "RowMetaData", the value set when the field is declared, for every
            // instance.
            return _metaDataReference;
        }
    }
}
