/*
 * Holds one result row of a stiffener scantling check: panel and stiffener identity, position,
 * profile, actual against required section values with their compliance figures, the frame that
 * governs each requirement, and buckling stresses and utilisation factors. Every public property
 * is a plain get/set over a private backing field, tagged with attributes from the imported
 * MetaData namespace that set its label, type, decimals, visibility and format. The class
 * computes, validates and cross-checks nothing, so callers create an instance with the empty
 * constructor and must set every related value themselves. Two methods report fixed metadata:
 * IsMetaDataClass returns false and GetMetaDataReference returns "RowMetaData".
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// [Serializable] makes runtime serialization work on the private fields below, not on the
    /// properties. Renaming, removing or retyping a field changes the serialized shape, so data
    /// written before such a change may not read back into this class.
    /// </summary>
    [Serializable]
    public class ScantlingStiffenerSummary
    {

        /// <summary>
        /// The panel's script identifier and display name are separate strings, null until set.
        /// Nothing checks that the two refer to the same panel or that either is non-empty.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        /// <summary>
        /// The stiffener uses the same pair: a script identifier and a displayed number. The number
        /// is stored as text, so labels that are not digits are accepted unchanged.
        /// </summary>
        private string _StiffenerScriptID;
        private string _Stiffener;
        /// <summary>
        /// Coordinates are doubles, in millimetres per the Description attributes, and are not
        /// converted here. An unset coordinate reads as 0, which cannot be told apart from a
        /// stiffener that really lies on that origin plane.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        /// <summary>
        /// Profile type and dimension are free text, not parsed, so no rule here ties the dimension
        /// string to the numeric thickness and breadth fields further down.
        /// </summary>
        private string _Type;
        private string _Dimension;
        /// <summary>
        /// Names the governing requirement as text. It is not derived from the Rel_ fields, so it
        /// can disagree with whichever of them is actually worst.
        /// </summary>
        private string _Governing_case;
        /// <summary>
        /// Pass/fail is held as a string rather than a bool so it can match the exact texts in its
        /// CustomFormat, "Yes" and "No!". A value such as "No" without the mark would match neither
        /// entry.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// Section modulus group: actual, required and relative value. Each act/req/Rel group here
        /// is made of independent doubles, and no field is recomputed when another changes. For
        /// example, setting only Z_act leaves _Rel_Z_req at whatever was stored before.
        /// </summary>
        private double _Z_act;
        private double _Z_req;
        private double _Rel_Z_req;
        /// <summary>
        /// The web thickness, flange thickness and flange breadth groups follow the same
        /// act/req/Rel layout, in millimetres. Their Rel values mix differences and percentages, as
        /// the property descriptions show.
        /// </summary>
        private double _tw_act;
        private double _tw_req;
        private double _Rel_tw_req;
        private double _tf_act;
        private double _tf_req;
        private double _Rel_tf_req;
        private double _bf_act;
        private double _bf_req;
        private double _Rel_bf_req;
        /// <summary>
        /// The frame fields are strings, so a frame label need not be numeric. Unset frames stay
        /// null rather than empty.
        /// </summary>
        private string _Frame_bf_req;
        private string _Frame_tw_req;
        private string _Frame_tf_req;
        /// <summary>
        /// Web height sits among the frame fields because the field order follows the property
        /// order below, where hw_act comes between Frame_tf_req and Frame_Z_req.
        /// </summary>
        private double _hw_act;
        private string _Frame_Z_req;
        /// <summary>
        /// Hull-girder stress that all four buckling comparisons measure against, per the
        /// Description texts of Rel_web_req, Rel_flange_req, Rel_lateral_req and Rel_torsional_req.
        /// </summary>
        private double _sigmaL;
        /// <summary>
        /// Web buckling group: critical stress, relative value, allowable, actual and relative
        /// utilisation, and governing frame. The flange, lateral and torsional groups below repeat
        /// this six-field shape, although the order of act and all varies between groups.
        /// </summary>
        private double _sigma_web;
        private double _Rel_web_req;
        private double _eta_web_all;
        private double _eta_web_act;
        private double _eta_web_rel;
        private string _Frame_web_req;
        private double _sigma_flange;
        private double _Rel_flange_req;
        private double _eta_flange_act;
        private double _eta_flange_all;
        private double _eta_flange_rel;
        private string _Frame_flange_req;
        private double _sigma_lat;
        private double _Rel_lateral_req;
        private double _eta_lateral_act;
        private double _eta_lateral_all;
        private double _eta_lateral_rel;
        private string _Frame_lateral_req;
        private double _sigma_torsional;
        private double _Rel_torsional_req;
        private double _eta_torsional_act;
        private double _eta_torsional_all;
        private double _eta_torsional_rel;
        private string _Frame_torsional_req;
        /// <summary>
        /// Moment of inertia and shear area groups: actual, required, difference and governing
        /// frame, in cm4 and cm2 per the descriptions.
        /// </summary>
        private double _I_act;
        private double _I_req;
        private double _Rel_I_req;
        private string _Frame_I_req;
        private double _A_act;
        private double _A_req;
        private double _Rel_A_req;
        private string _Frame_A_req;
        /// <summary>
        /// Overall utilisation: actual, allowed and relative. These are not linked to the four
        /// per-mode utilisation groups above.
        /// </summary>
        private double _Eta_act;
        private double _Eta_all;
        private double _Rel_Eta;
    
        /// <summary>
        /// This field is assigned only here and is private, so IsMetaDataClass returns false for
        /// every instance.
        /// </summary>
        private bool _isMetaDataClass = false;

        /// <summary>
        /// The Name attribute text often differs from the C# member name, for example Type is
        /// labelled "Profile type", sigmaL "sigma_hg" and hw_act "hw". Search by the property name,
        /// not the label. PanelScriptID and StiffenerScriptID share ColumnType "0" and
        /// ColumnVisible "2", which differ from the values on Panel and Stiffener.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get
            {
                return _PanelScriptID;
            }
            // The setter stores the value as given, with no trimming, null check or change
            // notification. A null or empty ID is kept exactly as passed.
            set
            {
                _PanelScriptID = value;
            }
        }
        /// <summary>
        /// Panel and Stiffener share ColumnType "1" and ColumnVisible "0", the same pairing used by
        /// the profile and dimension columns.
        /// </summary>
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Panel name")]
        public string Panel
        {
            get
            {
                return _Panel;
            }
            set
            {
                _Panel = value;
            }
        }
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
            get
            {
                return _StiffenerScriptID;
            }
            set
            {
                _StiffenerScriptID = value;
            }
        }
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
            get
            {
                return _Stiffener;
            }
            set
            {
                _Stiffener = value;
            }
        }
        /// <summary>
        /// NumberOfDecimals is "0" but the backing field is a double, so fractional millimetres are
        /// still stored in full. The attribute does not round the value in this class.
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("X coorinate [mm]")]
        [CustomFormat(" ")]
        public double XPos
        {
            get
            {
                return _XPos;
            }
            set
            {
                _XPos = value;
            }
        }
        [Name("Y Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Y coorinate [mm]")]
        [CustomFormat(" ")]
        public double YPos
        {
            get
            {
                return _YPos;
            }
            set
            {
                _YPos = value;
            }
        }
        [Name("Z Pos")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        [CustomFormat(" ")]
        public double ZPos
        {
            get
            {
                return _ZPos;
            }
            set
            {
                _ZPos = value;
            }
        }
        /// <summary>
        /// The property is named Type while its label is "Profile type". It holds text such as a
        /// profile family name, not a System.Type.
        /// </summary>
        [Name("Profile type")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(" ")]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }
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
            get
            {
                return _Dimension;
            }
            set
            {
                _Dimension = value;
            }
        }
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Governing requirement")]
        [CustomFormat(" ")]
        public string Governing_case
        {
            get
            {
                return _Governing_case;
            }
            set
            {
                _Governing_case = value;
            }
        }
        /// <summary>
        /// The CustomFormat entries are separated by semicolons, each pairing an exact text with a
        /// colour. It is the only format on this class that keys on text values rather than numeric
        /// bounds.
        /// </summary>
        [Name("Stiffener OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get
            {
                return _isOK;
            }
            set
            {
                _isOK = value;
            }
        }
        /// <summary>
        /// Actual section modulus in cm3, shown with one decimal. Its TargetColumn is -1, like most
        /// members.
        /// </summary>
        [Name("Z_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual section modulus [cm3]")]
        [CustomFormat(" ")]
        public double Z_act
        {
            get
            {
                return _Z_act;
            }
            set
            {
                _Z_act = value;
            }
        }
        /// <summary>
        /// TargetColumn "11" is one of only ten values other than -1. Counting public properties
        /// from PanelScriptID as 0 in declaration order, 11 is the position of Z_act. Each other
        /// non-negative TargetColumn follows the same rule for its partner, so inserting or moving
        /// a property above shifts those positions and the numbers stop lining up.
        /// </summary>
        [Name("Z_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("11")]
        [ColumnVisible("0")]
        [Description("Max of all required section modulus [cm3]")]
        [CustomFormat(" ")]
        public double Z_req
        {
            get
            {
                return _Z_req;
            }
            set
            {
                _Z_req = value;
            }
        }
        /// <summary>
        /// Per the Description, a percentage: Z_act 450 and Z_req 500 give 450/500*100 = 90. The
        /// caller supplies the finished number; the net modulus named there is not a field of this
        /// class. Every percentage-style member carries the same "Min=80;Max=120" format string.
        /// </summary>
        [Name("Rel_Z_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("% compliance: Z_act_net/Z_req * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double Rel_Z_req
        {
            get
            {
                return _Rel_Z_req;
            }
            set
            {
                _Rel_Z_req = value;
            }
        }
        [Name("tw act gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual web thickness [mm]")]
        [CustomFormat(" ")]
        public double tw_act
        {
            get
            {
                return _tw_act;
            }
            set
            {
                _tw_act = value;
            }
        }
        /// <summary>
        /// TargetColumn "14" is the position of tw_act under the counting rule given at Z_req.
        /// </summary>
        [Name("tw_req_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("14")]
        [ColumnVisible("0")]
        [Description("Max of all tw_req  [mm]")]
        [CustomFormat(" ")]
        public double tw_req
        {
            get
            {
                return _tw_req;
            }
            set
            {
                _tw_req = value;
            }
        }
        /// <summary>
        /// Unlike Rel_Z_req, this is a difference in millimetres, not a percentage: tw_req 9.5 and
        /// tw_act 10.0 give -0.5. A positive value means the requirement exceeds the actual
        /// thickness. Seven difference-style members share the "Min=-2;Max=2.1;Inv" string.
        /// </summary>
        [Name("Rel_tw_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("tw_req - tw_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tw_req
        {
            get
            {
                return _Rel_tw_req;
            }
            set
            {
                _Rel_tw_req = value;
            }
        }
        [Name("tf act gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual flange thickness [mm]")]
        [CustomFormat(" ")]
        public double tf_act
        {
            get
            {
                return _tf_act;
            }
            set
            {
                _tf_act = value;
            }
        }
        /// <summary>
        /// TargetColumn "17" is the position of tf_act among the public properties.
        /// </summary>
        [Name("tf_req_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("17")]
        [ColumnVisible("0")]
        [Description("Max of all tf_req  [mm]")]
        [CustomFormat(" ")]
        public double tf_req
        {
            get
            {
                return _tf_req;
            }
            set
            {
                _tf_req = value;
            }
        }
        /// <summary>
        /// Same difference form as Rel_tw_req: tf_req 12.0 and tf_act 11.0 give +1.0 mm, meaning
        /// the flange is thinner than required.
        /// </summary>
        [Name("Rel_tf_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("tf_req - tf_act [mm]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tf_req
        {
            get
            {
                return _Rel_tf_req;
            }
            set
            {
                _Rel_tf_req = value;
            }
        }
        [Name("bf act gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Flange breadth [mm]")]
        [CustomFormat(" ")]
        public double bf_act
        {
            get
            {
                return _bf_act;
            }
            set
            {
                _bf_act = value;
            }
        }
        /// <summary>
        /// TargetColumn "20" is the position of bf_act among the public properties.
        /// </summary>
        [Name("bf_req_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("20")]
        [ColumnVisible("0")]
        [Description("Max of all bf_req  [mm]")]
        [CustomFormat(" ")]
        public double bf_req
        {
            get
            {
                return _bf_req;
            }
            set
            {
                _bf_req = value;
            }
        }
        /// <summary>
        /// Breadth uses a ratio rather than a difference: bf_act 150 and bf_req 120 give
        /// 150/120*100 = 125. It therefore shares the percentage format with Rel_Z_req, not the
        /// thickness format.
        /// </summary>
        [Name("Rel_bf_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: bf/bf_req * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double Rel_bf_req
        {
            get
            {
                return _Rel_bf_req;
            }
            set
            {
                _Rel_bf_req = value;
            }
        }
        /// <summary>
        /// This frame property and the two after it have no CustomFormat attribute, unlike the
        /// members above. They are strings even though NumberOfDecimals is given.
        /// </summary>
        [Name("Frame_bf_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Frame for governing bf_req [#]")]
        public string Frame_bf_req
        {
            get
            {
                return _Frame_bf_req;
            }
            set
            {
                _Frame_bf_req = value;
            }
        }
        [Name("Frame_tw_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Frame for governing tw_req [#]")]
        public string Frame_tw_req
        {
            get
            {
                return _Frame_tw_req;
            }
            set
            {
                _Frame_tw_req = value;
            }
        }
        [Name("Frame_tf_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Frame for governing tf_req [#]")]
        public string Frame_tf_req
        {
            get
            {
                return _Frame_tf_req;
            }
            set
            {
                _Frame_tf_req = value;
            }
        }
        /// <summary>
        /// Labelled "hw". Unlike its numeric neighbours, its Description gives no unit, and it is
        /// shown with no decimals.
        /// </summary>
        [Name("hw")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("web height")]
        public double hw_act
        {
            get
            {
                return _hw_act;
            }
            set
            {
                _hw_act = value;
            }
        }
        /// <summary>
        /// Frame for the section modulus requirement. It is declared here, away from the Z group
        /// near the top, so it follows that position in any order-based counting.
        /// </summary>
        [Name("Frame_Z_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Frame for governing Z_req [#]")]
        public string Frame_Z_req
        {
            get
            {
                return _Frame_Z_req;
            }
            set
            {
                _Frame_Z_req = value;
            }
        }
        /// <summary>
        /// Labelled "sigma_hg", while the property is sigmaL. The buckling Description texts use
        /// the name sigmaL for this value.
        /// </summary>
        [Name("sigma_hg")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Sigma hg [N/mm^2]")]
        public double sigmaL
        {
            get
            {
                return _sigmaL;
            }
            set
            {
                _sigmaL = value;
            }
        }
        /// <summary>
        /// Critical web buckling stress in N/mm^2. It is the capacity side of the web comparison.
        /// </summary>
        [Name("sigma_web_req_buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Critical sigma web buckling [N/mm^2]")]
        public double sigma_web
        {
            get
            {
                return _sigma_web;
            }
            set
            {
                _sigma_web = value;
            }
        }
        /// <summary>
        /// Per the Description, stress over capacity: sigmaL 120 and sigma_web 200 give 120/200*100
        /// = 60. A larger value here means less margin, the opposite sense of Rel_Z_req, where
        /// actual over required means larger is better. This is the only member with ColumnType "2"
        /// and it has no CustomFormat.
        /// </summary>
        [Name("Rel_web_req")]
        [ParameterType("System.Double")]
        [ColumnType("2")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("% compliance: SigmaL/sigma_web * 100")]
        public double Rel_web_req
        {
            get
            {
                return _Rel_web_req;
            }
            set
            {
                _Rel_web_req = value;
            }
        }
        /// <summary>
        /// Allowable utilisation for the web, shown with two decimals. eta_web_act points at this
        /// member, not the other way round.
        /// </summary>
        [Name("eta_web_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Allowable utilisation factor")]
        [CustomFormat(" ")]
        public double eta_web_all
        {
            get
            {
                return _eta_web_all;
            }
            set
            {
                _eta_web_all = value;
            }
        }
        /// <summary>
        /// TargetColumn "31" is the position of eta_web_all. In the utilisation groups the pointer
        /// runs from the actual value to the allowable one, whereas in the section groups it runs
        /// from required to actual.
        /// </summary>
        [Name("eta_web_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("31")]
        [ColumnVisible("2")]
        [Description("Actual utilisation factor")]
        [CustomFormat(" ")]
        public double eta_web_act
        {
            get
            {
                return _eta_web_act;
            }
            set
            {
                _eta_web_act = value;
            }
        }
        /// <summary>
        /// Per the Description, eta_web_act 0.85 and eta_web_all 1.00 give 85. Like the other
        /// values, it is stored only and not recomputed from those two fields.
        /// </summary>
        [Name("eta_web_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("% compliance: eta_web_act/eta_web_all * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double eta_web_rel
        {
            get
            {
                return _eta_web_rel;
            }
            set
            {
                _eta_web_rel = value;
            }
        }
        /// <summary>
        /// Labelled "Frame_Rel_web", which does not match the property name Frame_web_req.
        /// </summary>
        [Name("Frame_Rel_web")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Frame for web_req [#]")]
        public string Frame_web_req
        {
            get
            {
                return _Frame_web_req;
            }
            set
            {
                _Frame_web_req = value;
            }
        }
        /// <summary>
        /// Flange buckling stress in N/mm^2. It is compared against sigmaL in Rel_flange_req.
        /// </summary>
        [Name("sigma_flange_req_buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Sigma flange buckling [N/mm^2]")]
        public double sigma_flange
        {
            get
            {
                return _sigma_flange;
            }
            set
            {
                _sigma_flange = value;
            }
        }
        /// <summary>
        /// A difference in N/mm^2, not a ratio: sigma_flange 250 and sigmaL 180 give +70. Here a
        /// positive value means capacity above stress, while in Rel_tw_req a positive value means a
        /// shortfall, even though both use the same format string.
        /// </summary>
        [Name("Rel_flange_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("sigma_flange - sigmaL [N/mm^2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_flange_req
        {
            get
            {
                return _Rel_flange_req;
            }
            set
            {
                _Rel_flange_req = value;
            }
        }
        /// <summary>
        /// TargetColumn "38" is the position of eta_flange_all. In this group the act property is
        /// declared before all, the reverse of the web group.
        /// </summary>
        [Name("eta_flange_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("38")]
        [ColumnVisible("2")]
        [Description("Actual utilisation factor")]
        [CustomFormat(" ")]
        public double eta_flange_act
        {
            get
            {
                return _eta_flange_act;
            }
            set
            {
                _eta_flange_act = value;
            }
        }
        [Name("eta_flange_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Allowable utilisation factor")]
        [CustomFormat(" ")]
        public double eta_flange_all
        {
            get
            {
                return _eta_flange_all;
            }
            set
            {
                _eta_flange_all = value;
            }
        }
        /// <summary>
        /// Per the Description, eta_flange_act 0.90 and eta_flange_all 1.00 give 90.
        /// </summary>
        [Name("eta_flange_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("% compliance: eta_flange_act/eta_flange_all * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double eta_flange_rel
        {
            get
            {
                return _eta_flange_rel;
            }
            set
            {
                _eta_flange_rel = value;
            }
        }
        /// <summary>
        /// Labelled "Frame_Rel_flange", while the property is Frame_flange_req.
        /// </summary>
        [Name("Frame_Rel_flange")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Frame for flange req [#]")]
        public string Frame_flange_req
        {
            get
            {
                return _Frame_flange_req;
            }
            set
            {
                _Frame_flange_req = value;
            }
        }
        /// <summary>
        /// Lateral buckling stress. Its ColumnType is "0", where the web, flange and torsional
        /// stresses use "3".
        /// </summary>
        [Name("sigma_lateral_req_buc")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Critical sigma lateral buckling stress [N/mm^2]")]
        public double sigma_lat
        {
            get
            {
                return _sigma_lat;
            }
            set
            {
                _sigma_lat = value;
            }
        }
        /// <summary>
        /// Same form as Rel_flange_req: sigma_lat 210 and sigmaL 180 give +30 N/mm^2.
        /// </summary>
        [Name("Rel_lateral_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("sigma_lat - sigmaL [N/mm^2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_lateral_req
        {
            get
            {
                return _Rel_lateral_req;
            }
            set
            {
                _Rel_lateral_req = value;
            }
        }
        /// <summary>
        /// TargetColumn "44" is the position of eta_lateral_all. This member has no CustomFormat,
        /// unlike eta_web_act.
        /// </summary>
        [Name("eta_lateral_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("44")]
        [ColumnVisible("2")]
        [Description("Actual utilisation factor")]
        public double eta_lateral_act
        {
            get
            {
                return _eta_lateral_act;
            }
            set
            {
                _eta_lateral_act = value;
            }
        }
        [Name("eta_lateral_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Allowable utilisation factor")]
        public double eta_lateral_all
        {
            get
            {
                return _eta_lateral_all;
            }
            set
            {
                _eta_lateral_all = value;
            }
        }
        /// <summary>
        /// Per the Description, eta_lateral_act 0.70 and eta_lateral_all 0.95 give about 73.7,
        /// shown with no decimals.
        /// </summary>
        [Name("eta_lateral_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("% compliance: eta_lateral_act/eta_lateral_all * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double eta_lateral_rel
        {
            get
            {
                return _eta_lateral_rel;
            }
            set
            {
                _eta_lateral_rel = value;
            }
        }
        [Name("Frame_lateral_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Frame for lateral_req [#]")]
        public string Frame_lateral_req
        {
            get
            {
                return _Frame_lateral_req;
            }
            set
            {
                _Frame_lateral_req = value;
            }
        }
        /// <summary>
        /// Torsional buckling stress in N/mm^2. It is compared against sigmaL in Rel_torsional_req.
        /// </summary>
        [Name("sigma_torsional_req_buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Critical sigma torsional buckling stress [N/mm^2]")]
        public double sigma_torsional
        {
            get
            {
                return _sigma_torsional;
            }
            set
            {
                _sigma_torsional = value;
            }
        }
        /// <summary>
        /// Same form as the flange and lateral differences: sigma_torsional 160 and sigmaL 180 give
        /// -20 N/mm^2, stress above capacity.
        /// </summary>
        [Name("Rel_torsional_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("sigma_torsional - sigmaL [N/mm^2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_torsional_req
        {
            get
            {
                return _Rel_torsional_req;
            }
            set
            {
                _Rel_torsional_req = value;
            }
        }
        /// <summary>
        /// TargetColumn "50" is the position of eta_torsional_all among the public properties.
        /// </summary>
        [Name("eta_torsional_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("50")]
        [ColumnVisible("2")]
        [Description("Actual utilisation factor")]
        [CustomFormat(" ")]
        public double eta_torsional_act
        {
            get
            {
                return _eta_torsional_act;
            }
            set
            {
                _eta_torsional_act = value;
            }
        }
        [Name("eta_torsional_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Allowable utilisation factor")]
        public double eta_torsional_all
        {
            get
            {
                return _eta_torsional_all;
            }
            set
            {
                _eta_torsional_all = value;
            }
        }
        /// <summary>
        /// Per the Description, eta_torsional_act 1.10 and eta_torsional_all 1.00 give 110.
        /// </summary>
        [Name("eta_torsional_rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("% compliance: eta_torsional_act/eta_torsional_all * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double eta_torsional_rel
        {
            get
            {
                return _eta_torsional_rel;
            }
            set
            {
                _eta_torsional_rel = value;
            }
        }
        [Name("Frame_torsional_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Frame for torsional_req [#]")]
        public string Frame_torsional_req
        {
            get
            {
                return _Frame_torsional_req;
            }
            set
            {
                _Frame_torsional_req = value;
            }
        }
        [Name("I_act buc")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_act
        {
            get
            {
                return _I_act;
            }
            set
            {
                _I_act = value;
            }
        }
        /// <summary>
        /// TargetColumn "53" is the position of I_act among the public properties.
        /// </summary>
        [Name("I_req buc")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("53")]
        [ColumnVisible("2")]
        [Description("Required moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_req
        {
            get
            {
                return _I_req;
            }
            set
            {
                _I_req = value;
            }
        }
        /// <summary>
        /// Per the Description, required minus actual: I_req 800 and I_act 750 give +50 cm4, a
        /// shortfall in the same sense as Rel_tw_req.
        /// </summary>
        [Name("Rel_I_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("I req - I act [cm4]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_I_req
        {
            get
            {
                return _Rel_I_req;
            }
            set
            {
                _Rel_I_req = value;
            }
        }
        /// <summary>
        /// A string frame label that still carries ColumnType "3" and NumberOfDecimals "2", unlike
        /// the other frame properties.
        /// </summary>
        [Name("Frame_I_req")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Frame for governing I_req [#]")]
        public string Frame_I_req
        {
            get
            {
                return _Frame_I_req;
            }
            set
            {
                _Frame_I_req = value;
            }
        }
        /// <summary>
        /// Actual shear area in cm2. It is the actual side of the A group.
        /// </summary>
        [Name("A_act")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual stiffener shear area [cm2]")]
        public double A_act
        {
            get
            {
                return _A_act;
            }
            set
            {
                _A_act = value;
            }
        }
        /// <summary>
        /// TargetColumn "57" is the position of A_act, the last non-negative TargetColumn in the
        /// class.
        /// </summary>
        [Name("A_req")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("2")]
        [TargetColumn("57")]
        [ColumnVisible("2")]
        [Description("Required stiffener shear area [cm2]")]
        public double A_req
        {
            get
            {
                return _A_req;
            }
            set
            {
                _A_req = value;
            }
        }
        /// <summary>
        /// Required minus actual: A_req 12.00 and A_act 14.50 give -2.50 cm2, meaning the area is
        /// above the requirement.
        /// </summary>
        [Name("Rel_A_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("A req - A act [cm2]")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_A_req
        {
            get
            {
                return _Rel_A_req;
            }
            set
            {
                _Rel_A_req = value;
            }
        }
        [Name("Frame_A_req")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Frame for governing A_req [#]")]
        public string Frame_A_req
        {
            get
            {
                return _Frame_A_req;
            }
            set
            {
                _Frame_A_req = value;
            }
        }
        /// <summary>
        /// Shown with three decimals while Eta_all uses two, so equal-looking values may differ at
        /// the third decimal.
        /// </summary>
        [Name("Eta_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Eta actual")]
        public double Eta_act
        {
            get
            {
                return _Eta_act;
            }
            set
            {
                _Eta_act = value;
            }
        }
        [Name("Eta_all")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Eta allowed")]
        public double Eta_all
        {
            get
            {
                return _Eta_all;
            }
            set
            {
                _Eta_all = value;
            }
        }
        /// <summary>
        /// Per its Description, allowed over actual: Eta_all 1.00 and Eta_act 0.80 give 125. That
        /// is the reverse of the eta_*_rel members, which divide actual by allowable.
        /// </summary>
        [Name("Rel_Eta")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta all / eta act * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double Rel_Eta
        {
            get
            {
                return _Rel_Eta;
            }
            set
            {
                _Rel_Eta = value;
            }
        }

        /// <summary>
        /// Returns the fixed field above, so every instance reports false. No member can change
        /// that.
        /// </summary>
        public Boolean IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Private and assigned only by this initializer, so the reference is the same text for
        /// every instance.
        /// </summary>
        private String _metaDataReference = @"RowMetaData";

        /// <summary>
        /// Returns the fixed reference string. Callers get the same value whatever data the row
        /// holds.
        /// </summary>
        public String GetMetaDataReference()
        {
            return _metaDataReference;
        }
        /// <summary>
        /// The constructor sets nothing, so every double starts at 0 and every string at null. A
        /// row read before it is filled shows zeros that look like real results, for example
        /// Rel_Z_req 0.
        /// </summary>
        public ScantlingStiffenerSummary()
        {
        }
    }
}
