using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// Field-based serializers that honour Serializable store the private backing fields, not the
    /// properties. Renaming or retyping any underscore field therefore changes the serialized shape
    /// of a row, even when the public property keeps its name.
    /// </summary>
    [Serializable]
    public class PositionTrvStiffenerSummary
    {
        /// <summary>
        /// Unique panel identifier (use long name id?)
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// Every column repeats the same set of metadata attributes: Name, ParameterType,
        /// ColumnType, NumberOfDecimals, TargetColumn, ColumnVisible, Description and CustomFormat.
        /// ColumnVisible takes values 0 to 3 across this class.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")][ColumnType("0")]
        [NumberOfDecimals("0")][TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// File saving panelName (use panel.Id?)
        /// </summary>
        private string _Panel;
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")][NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        /* Identify stiffener and location of section modulus and nemtral axis */

        /// <summary>
        /// File saving identifier for stiffener (unique ID/ scriptID)
        /// </summary>
        private string _StiffenerScriptID;
        [Name("StiffenerScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Stiffener ID")]
        [CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// File saving name of stiffener
        /// </summary>
        private string _Stiffener;
        [Name("Stiffener")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Stiffener number")]
        [CustomFormat(" ")]
        public string Stiffener
        {
            get { return _Stiffener; }
            set { _Stiffener = value; }
        }

        /// <summary>
        /// File saving x-coordinate of, in SEA AFT coordinates, stiffener position
        /// </summary>
        private double _XPos;
        /// <summary>
        /// All three coordinates are in mm with zero decimals. The x-column uses ColumnType "4",
        /// which no other column in this class uses.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        [Name("X Pos")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        /// <summary>
        /// File saving y-coordinate of, in SEA AFT coordinates, stiffener position        
        /// </summary>
        private double _YPos;
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Y coorinate [mm]")]
        [CustomFormat(" ")]
        [Name("Y Pos")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        /// <summary>
        /// File saving z-coordinate of, in SEA AFT coordinates, stiffener position   
        /// </summary>
        private double _ZPos;
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("Z Pos")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        /// <summary>
        /// File saving name of profile type
        /// </summary>
        private string _Type;
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(" ")]
        [Name("Profile type")]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        /// <summary>
        /// File saving profile dimensions
        /// </summary>
        private string _Dimension;
        [Name("Dimension")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile dimension")]
        [CustomFormat(" ")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }


        /* Identify governing requirement and overall OK/NOT OK identifier */

        /// <summary>
        ///  File saving governing loaction and requirement that applies
        /// </summary>
        private string _Governing_Req;
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")][TargetColumn("-1")]
        [Description("Governing Rule Requirement")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public string Governing_Req
        {
            get { return  _Governing_Req; }
            set { _Governing_Req = value; }
        }

        /// <summary>
        /// File saving string on whether all requirements are met
        /// </summary>
        private string _isOK;
        /// <summary>
        /// The CustomFormat maps the exact strings "Yes" and "No!" to colours. Any other text,
        /// including "No" without the exclamation mark, matches neither entry.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("Stiffener OK")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// File saving OK parameter only for sea impact requirements.
        /// </summary>
        private string _SeaImpactIsOK;
        /// <summary>
        /// This column uses the same "Yes" / "No!" colour mapping as isOK, so it relies on the same
        /// exact strings.
        /// </summary>
        [CustomFormat("Yes=Green;No!=Red")]
        [ParameterType("System.Double")]
        [Name("Sea imp OK")]
        [Description("Sea impact requiremet OK")]
        [TargetColumn("-1")]
        [ColumnType("3")][ColumnVisible("0")]
        public string SeaImpactIsOK
        {
            get { return _SeaImpactIsOK; }
            set { _SeaImpactIsOK = value; }
        }

        /// <summary>
        /// File saving "OK" identifier only fro ice requirements
        /// </summary>
        private string _Ice_isOK;
        /// <summary>
        /// This column also relies on the exact "Yes" and "No!" strings for its colour mapping.
        /// </summary>
        [CustomFormat("Yes=Green;No!=Red")]
        [ParameterType("System.Double")]
        [Name("Ice OK")]
        [Description("Ice requirements OK")]
        [TargetColumn("-1")]
        [ColumnType("3")]
        [ColumnVisible("2")]
        public string Ice_isOK
        {
            get { return _Ice_isOK; }
            set { _Ice_isOK = value; }
        }

        /// <summary>
        /// File saving corrosion addition for stiffener
        /// </summary>
        private double _tc_w;
        /// <summary>
        /// The two corrosion additions are split into web and flange values and shown with one
        /// decimal.
        /// </summary>
        [Name("tc w")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Corrosion addition web [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double tc_w
        {
            get { return _tc_w; }
            set { _tc_w = value; }
        }
        /// <summary>
        /// File saving corrosion addition for stiffener
        /// </summary>
        private double _tc_f;
        [Name("tc f")]        
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Corrosion addition flange [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double tc_f
        {
            get { return _tc_f; }
            set { _tc_f = value; }
        }

        /// <summary>
        /// File saving ReH for stiffener
        /// </summary>
        private double _ReH;
        [Name("ReH")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Minimum yield stress for stiffener [N/mm^2]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double ReH
        {
            get { return _ReH; }
            set { _ReH = value; }
        }

        /// <summary>
        /// File saving gross section modulus for stiffener
        /// </summary>
        private double _Z_act_gr;
        /// <summary>
        /// This is the gross value. Z_net below holds the net value that the compliance ratio uses.
        /// </summary>
        [Name("Z_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [Description("Gross section modulus [cm3]")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public double Z_act_gr
        {
            get { return _Z_act_gr; }
            set { _Z_act_gr = value; }
        }

        /// <summary>
        /// File saving net section modulus for stiffener
        /// </summary>
        private double _Z_net;
        [Name("Z_act_net")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [Description("Net actual section modulus [cm3]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double Z_net
        {
            get { return _Z_net; }
            set { _Z_net = value; }
        }

        /// <summary>
        /// File saving global actual section modulus for stiffener
        /// </summary>
        private double _Z_req;
        /// <summary>
        /// TargetColumn is "17" here, while most columns use "-1". Z_loc_req carries the same
        /// value, so the two section modulus requirements share a target.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [Description("Actual net section modulus [cm3]")]
        [CustomFormat(" ")][Name("Z_req")]
        [ColumnVisible("2")]
        [TargetColumn("17")]
        public double Z_req
        {
            get { return _Z_req; }
            set { _Z_req = value; }
        }

        /// <summary>
        /// File saving glocal required section modulus for stiffener
        /// </summary>
        private double _Z_loc_req;
        /// <summary>
        /// The shared TargetColumn "17" ties this column to Z_req. Changing one value without the
        /// other splits the pair.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [Description("Required net section modulus (local) [cm3]")]
        [CustomFormat(" ")]
        [Name("Z_loc_net")]
        [ColumnVisible("0")]
        [TargetColumn("17")]
        public double Z_loc_req
        {
            get { return _Z_loc_req; }
            set { _Z_loc_req = value; }
        }

        /// <summary>
        /// File saving OK indicator for glocal/net section modulus test
        /// </summary>
        private double _Rel_Z_loc_req;
        /// <summary>
        /// Worked example: with Z_net = 450 and Z_loc_req = 500, the value is 450 / 500 * 100 = 90,
        /// which lies inside the Min=80, Max=120 band. Z_loc_req = 0 would give infinity or NaN in
        /// double arithmetic.
        /// </summary>
        [Name("Rel_Z_loc_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("% compliance: Z_net/Z_loc_req * 100")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        public double Rel_Z_loc_req
        {
            get { return _Rel_Z_loc_req; }
            set { _Rel_Z_loc_req = value; }
        }

        /// <summary>
        /// File saving Actual net buckling inertia for stiffener
        /// </summary>
        private double _I_act_buc_net;
        /// <summary>
        /// This column has no TargetColumn attribute, unlike its neighbours, which carry "-1" or a
        /// column number.
        /// </summary>
        [Name("I act buc net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [Description("")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double I_act_buc_net
        {
            get { return _I_act_buc_net; }
            set { _I_act_buc_net = value; }
        }

        /// <summary>
        /// File saving required net buckling inertia for stiffener
        /// </summary>
        private double _I_buc_req_net;
        /// <summary>
        /// This is the only required column with TargetColumn "21".
        /// </summary>
        [Name("I buc req net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [Description("")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        [TargetColumn("21")]
        public double I_buc_req_net
        {
            get { return _I_buc_req_net; }
            set { _I_buc_req_net = value; }
        }

        /// <summary>
        /// File saving OK indicator for net buckling intertia test
        /// </summary>
        private double _Rel_I_buc_req;
        /// <summary>
        /// Worked example: with I_act_buc_net = 300 and I_buc_req_net = 250, the value is 300 / 250
        /// * 100 = 120. The band here is Min=0, Max=200, wider than the section modulus band.
        /// </summary>
        [Name("Rel I buc req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("% compliance: I_act_buc_net/I_buc_req_net * 100")]
        [CustomFormat("Min=0;Max=200")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        public double Rel_I_buc_req
        {
            get { return _Rel_I_buc_req; }
            set { _Rel_I_buc_req = value; }
        }

        /// <summary>
        /// File saving actual net web thickness for stiffener
        /// </summary>
        private double _tw;
        [Name("tw")]        
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Net web thickness [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public double tw
        {
            get { return _tw; }
            set { _tw = value; }
        }

        /// <summary>
        /// File saving actual gross web thickness for stiffener
        /// </summary>
        private double _tw_gr;
        [Name("tw_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Actual gross web thickness. [mm]")]
        [ColumnVisible("0")]
        public double tw_gr
        {
            get { return _tw_gr; }
            set { _tw_gr = value; }
        }

        /// <summary>
        /// File saving required web thickness based on local model
        /// </summary>
        private double _tw_loc_req;
        /// <summary>
        /// Three web thickness requirements share TargetColumn "25": this one, tw_min_req and
        /// tw_slend_req. Keep them in step if that value changes.
        /// </summary>
        [Name("tw_loc_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("25")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double tw_loc_req
        {
            get { return _tw_loc_req; }
            set { _tw_loc_req = value; }
        }

        /// <summary>
        /// File saving OK indicator for required local web thickess based on local modlel
        /// </summary>
        private double _Rel_tw_loc_req;
        /// <summary>
        /// The value is a difference in mm, not a percentage. Example: tw_loc_req = 9.5 and tw_act
        /// = 10.0 give -0.5, so a negative value means the actual web is thicker than required. The
        /// format string carries the extra "Inv" flag that the percentage columns do not.
        /// </summary>
        [Name("Rel_tw_loc_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("tw_loc_req - tw_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        public double Rel_tw_loc_req
        {
            get { return _Rel_tw_loc_req; }
            set { _Rel_tw_loc_req = value; }
        }

        /// <summary>
        /// File saving gross min web thickness for stiffener by minimum thickness test
        /// </summary>
        private double _tw_min_req;
        /// <summary>
        /// The description gives this value as the larger of the two minimum thickness values. It
        /// shares TargetColumn "25" with the other web thickness requirements.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [Description("Max (tmin_wf, tmin_w)  [mm]")]
        [CustomFormat(" ")][Name("tw_min_gr")]
        [ColumnVisible("0")]
        [TargetColumn("25")]
        public double tw_min_req
        {
            get { return _tw_min_req; }
            set { _tw_min_req = value; }
        }

        /// <summary>
        /// File saving OK incidator for minimum web thickness by minimum thickness test
        /// </summary>
        private double _Rel_tw_min_req;
        /// <summary>
        /// The value is a difference in mm, like Rel_tw_loc_req. Example: tw_min_req = 8.0 and
        /// tw_act = 7.5 give +0.5, so a positive value means the actual web is thinner than
        /// required.
        /// </summary>
        [Name("Rel_tw_min_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("tw_min_req - tw_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        public double Rel_tw_min_req
        {
            get { return _Rel_tw_min_req; }
            set { _Rel_tw_min_req = value; }
        }

        /// <summary>
        /// File saving required web thickness based on slenderness
        /// </summary>
        private double _tw_slend_req;
        /// <summary>
        /// This column shares TargetColumn "25" with tw_loc_req and tw_min_req.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [Description("Min req, slenderness  [mm]")]
        [CustomFormat(" ")]
        [Name("tw_slend_gr")]
        [ColumnVisible("0")]
        [TargetColumn("25")]
        public double tw_slend_req
        {
            get { return _tw_slend_req; }
            set { _tw_slend_req = value; }
        }

        /// <summary>
        /// File saving OK indicator for required min web thickness based on slenderness
        /// </summary>
        private double _Rel_tw_slend_req;
        /// <summary>
        /// The value is a difference in mm: the slenderness requirement minus the actual web
        /// thickness. It uses the same Min=-2, Max=2.1, Inv band as the other thickness
        /// differences.
        /// </summary>
        [Name("Rel_tw_slend_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("tw_slend_req - tw_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        public double Rel_tw_slend_req
        {
            get { return _Rel_tw_slend_req; }
            set { _Rel_tw_slend_req = value; }
        }  

         /// <summary>
        /// File saving net flange thickness
        /// </summary>
        private double _tf;
        /// <summary>
        /// The description and Name say gross, while the summary says net. The reported value is
        /// whatever the caller assigns.
        /// </summary>
        [Name("tf_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Gross flange thickness [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double tf
        {
            get { return _tf; }
            set { _tf = value; }
        }

        /// <summary>
        /// File saving min gross required flange thickness for stiffener by minimum thickness test
        /// </summary>
        private double _tf_min_req;
        /// <summary>
        /// The two flange thickness requirements share TargetColumn "32": this one and
        /// tf_slend_req.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [Description("tmin_wf  [mm]")]
        [CustomFormat(" ")]
        [Name("tf_min_gr")]
        [ColumnVisible("0")]
        [TargetColumn("32")]
        public double tf_min_req
        {
            get { return _tf_min_req; }
            set { _tf_min_req = value; }
        }

        /// <summary>
        /// File saving OK indicator for min. req. flange thickness by minimum thickness test
        /// </summary>
        private double _Rel_tf_min_req;
        /// <summary>
        /// The value is a difference in mm: tf_min_req minus the actual flange thickness. Example:
        /// 12.0 - 11.0 = +1.0, meaning the actual flange is 1 mm short.
        /// </summary>
        [Name("Rel_tf_min_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]

        [Description("tf_min_req - tf_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        public double Rel_tf_min_req
        {
            get { return _Rel_tf_min_req; }
            set { _Rel_tf_min_req = value; }
        }

        /// <summary>
        /// File saving min required gross flange thickness for stiffener by slenderness test
        /// </summary>
        private double _tf_slend_req;
        /// <summary>
        /// This column shares TargetColumn "32" with tf_min_req.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [Description("Min req. slenderness [mm]")]
        [CustomFormat(" ")]
        [Name("tf_slend_gr")]
        [ColumnVisible("0")]
        [TargetColumn("32")]
        public double tf_slend_req
        {
            get { return _tf_slend_req; }
            set { _tf_slend_req = value; }
        }

        /// <summary>
        /// File saving OK indicator for min req. flange thickness given by slenderness test
        /// </summary>
        private double _Rel_tf_slend_req;
        /// <summary>
        /// The value is a difference in mm: tf_slend_req minus the actual flange thickness, on the
        /// same band as the other flange difference.
        /// </summary>
        [Name("Rel_tf_slend_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("tf_slend_req - tf_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnVisible("1")]
        [ColumnType("0")]
        public double Rel_tf_slend_req
        {
            get { return _Rel_tf_slend_req; }
            set { _Rel_tf_slend_req = value; }
        }

        /// <summary>
        /// File saving actual flange width
        /// </summary>
        private double _bf;
        [Name("bf_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Flange breadth [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double bf
        {
            get { return _bf; }
            set { _bf = value; }
        }

        /// <summary>
        /// File saving min required flange width based on slenderness
        /// </summary>
        private double _bf_slend_req;
        /// <summary>
        /// This is the only required column with TargetColumn "37".
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [Description("Min req. slenderness [mm]")]
        [CustomFormat(" ")]
        [Name("bf_slend_gr")]
        [ColumnVisible("0")]
        [TargetColumn("37")]
        public double bf_slend_req
        {
            get 
            { 
                return _bf_slend_req;
            }
            set 
            {
                _bf_slend_req = value; 
            }
        }

        /// <summary>
        /// File saving OK indicator for required flange width from slenderness test
        /// </summary>
        private double _Rel_bf_slend_req;
        /// <summary>
        /// The value is a difference in mm for flange breadth. It is shown with zero decimals,
        /// unlike the thickness differences, which use one.
        /// </summary>
        [Name("Rel_bf_slend_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("bf_slend_req - bf_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_bf_slend_req
        {
            get { return _Rel_bf_slend_req; }
            set { _Rel_bf_slend_req = value; }
        }

        /// <summary>
        /// File saving eta coefficient for buckling
        /// </summary>
        private double _Eta_act;
        [Name("Eta_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [Description("Eta actual")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double Eta_act
        {
            get { return _Eta_act; }
            set { _Eta_act = value; }
        }

        /// <summary>
        /// File saving min. required eta coefficient for buckling given by eta act and demands in Pt. 6 Ch. 20
        /// </summary>
        private double _Eta_all;
        /// <summary>
        /// Eta_all is the numerator of Rel_Eta and Eta_act is its denominator.
        /// </summary>
        [Name("Eta_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [Description("Eta allowed")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public double Eta_all
        {
            get { return _Eta_all; }
            set { _Eta_all = value; }
        }

        /// <summary>
        /// File saving OK indicator for eta test
        /// </summary>
        private double _Rel_Eta;
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta all / eta act * 100")]
        [CustomFormat("Min=80;Max=120")]
        [Name("eta_rel")]
        [ColumnType("3")]
        public double Rel_Eta
        {
            get { return _Rel_Eta; }
            set { _Rel_Eta = value; }
        }
        #region IMetaData

        /// <summary>
        /// Always returns false, because _isMetaDataClass is set only by its initializer. This
        /// marks the class as a data row, not as a metadata class.
        /// </summary>
        public bool IsMetaDataClass()
	    {
		    return _isMetaDataClass;
	    }

	    private bool _isMetaDataClass=false;

        /// <summary>
        /// Always returns "RowMetaData", because the field has no setter and no other assignment.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;

        }

	    private string _metaDataReference = "RowMetaData";
        #endregion
    }
}
