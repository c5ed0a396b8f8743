/*
 * Holds one row of a stiffener scantling summary: the stiffener's identifiers, its position, its
 * profile and, for each check (section modulus, buckling inertia, web and flange thickness, flange
 * breadth, eta and fatigue life), an actual value, a required value, a relative figure and a frame
 * label. Each property only stores and returns its private field, so nothing here computes, checks
 * or links one value to another. Callers must fill the relative figures themselves. Every property
 * carries the same kinds of MetaData attributes, and no code in this class reads them.
 */
using System;

using System.Xml.Serialization;

using GALDALOR.ShipRules.Common.Model;

using GALDALOR.Nauticus.Hull.CsisModel;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// Both serialization routes apply here. [Serializable] lets field-based formatters copy the
    /// private fields. XmlSerializer instead writes public properties that have both a getter and a
    /// setter, so removing a setter would drop that value from XML output.
    /// </summary>
    [Serializable]
    public class ScantlingStiffenerSummary
    {
        #region class definition
        /// <summary>
        /// Sets nothing, so string fields start as null, doubles as 0.0 and HotSpot as 0 until a
        /// caller assigns them. XmlSerializer needs a public parameterless constructor, so keep
        /// this one if another constructor is ever added, because declaring one removes the
        /// implicit default.
        /// </summary>
        public ScantlingStiffenerSummary() { }
        #endregion

        #region Variables

        /// <summary>
        /// Script IDs and display names are kept as separate strings. Each pair is set
        /// independently, and nothing keeps the two in step.
        /// </summary>
        string _PanelScriptID;
        string _Panel;
        string _StiffenerScriptID;
        string _Stiffener;
        double _XPos;
        double _YPos;
        double _ZPos;
        string _Type;
        string _Dimension;
        string _Governing_case;
        /// <summary>
        /// Holds the pass or fail text for the whole stiffener as a string rather than a bool, so
        /// any text can be stored.
        /// </summary>
        string _isOK;
        double _tc_w;
        double _tc_f;
        double _Z_act_gr;
        /// <summary>
        /// Each requirement check has four fields: an actual value, a required value, a relative
        /// figure and the frame label of the governing case. A value added to one group usually
        /// needs the same four members.
        /// </summary>
        double _Z_net;
        double _Z_req;
        double _Rel_Z_req;
        string _Frame_Z_req;
        double _I_act_buc;
        double _I_buc_req;
        double _Rel_I_buc_req;
        string _Frame_I_buc;
        double _tw;
        double _tw_req;
        double _Rel_tw_req;
        string _Frame_tw_req;
        double _tf;
        double _tf_req;
        double _Rel_tf_req;
        string _Frame_tf_req;
        double _bf;
        double _bf_req;
        double _Rel_bf_req;
        string _Frame_bf_req;
        double _Eta_act;
        double _Eta_all;
        double _Rel_Eta;
        string _Frame_Eta;
        /// <summary>
        /// The fatigue group also has a design life and an integer hot spot number, besides the
        /// actual, relative and frame values.
        /// </summary>
        double _Tlife;
        double _TdesLife;
        int _HotSpot;
        double _Rel_Tlife;
        string _Frame_Tlife;

        /// <summary>
        /// No member of this class assigns this field, so a new instance reports false from
        /// IsMetaDataClass.
        /// </summary>
        bool _isMetaDataClass;

        /// <summary>
        /// Holds the fixed text RowMetaData. No member changes it after initialisation, so every
        /// instance returns the same reference name.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Returns the stored reference name. It is a method rather than a property, so
        /// XmlSerializer does not write it out with the row.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        /// <summary>
        /// Exposes the flag through a method, so it stays out of XML output as well.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Each property repeats the same attribute set: display name, parameter type, column type,
        /// decimals, target column, visibility, description and custom format. The ParameterType
        /// text matches the C# type of the property, so a type change should update both.
        /// </summary>
        [MetaData.Name("PanelScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Panel ID")]
        [MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }


        /// <summary>
        /// The display name of the panel is kept apart from PanelScriptID, so the two may differ
        /// and either may be null.
        /// </summary>
        [MetaData.Name("Panel")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }


        [MetaData.Name("StiffenerScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Stiffener ID")]
        [MetaData.CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }


        [MetaData.Name("Stiffener")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Stiffener number")]
        public string Stiffener
        {
            get { return _Stiffener; }
            set { _Stiffener = value; }
        }


        /// <summary>
        /// Holds the X position, with Y and Z in the next two properties. The descriptions give
        /// millimetres, but the setter stores any double without checking the unit or range.
        /// </summary>
        [MetaData.Name("X Pos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("X coorinate [mm]")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }


        [MetaData.Name("Y Pos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Y coorinate [mm]")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }


        [MetaData.Name("Z Pos")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Z coordinate [mm]")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }


        /// <summary>
        /// The property is named Type while its MetaData name reads Profile type. Code that works
        /// from the attribute and code that works from the member name will see different labels.
        /// </summary>
        [MetaData.Name("Profile type")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Profile type")]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }


        [MetaData.Name("Dimension")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Profile dimension")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }


        /// <summary>
        /// Holds the governing requirement as free text. Nothing ties it to which of the relative
        /// figures below is worst.
        /// </summary>
        [MetaData.Name("Governing Req.")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Governing requirement")]
        public string Governing_case
        {
            get { return _Governing_case; }
            set { _Governing_case = value; }
        }


        /// <summary>
        /// The custom format keys on the exact texts Yes and No!, with the exclamation mark, and
        /// the description uses the same spellings. Text written here should use those spellings if
        /// it is meant to match.
        /// </summary>
        [MetaData.Name("Stiffener OK")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("3")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Description("Yes/No!")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }


        /// <summary>
        /// The web and flange corrosion additions share one decimal place. A caller converting
        /// between gross and net values does so outside this class.
        /// </summary>
        [MetaData.Name("tc w")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Corrosion addition web [mm]")]
        public double tc_w
        {
            get { return _tc_w; }
            set { _tc_w = value; }
        }


        [MetaData.Name("tc f")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Corrosion addition flange [mm]")]
        public double tc_f
        {
            get { return _tc_f; }
            set { _tc_f = value; }
        }


        /// <summary>
        /// Gross and net section modulus are stored separately, and neither is derived from the
        /// other here.
        /// </summary>
        [MetaData.Name("Z_act_gr")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Gross section modulus [cm3]")]
        public double Z_act_gr
        {
            get { return _Z_act_gr; }
            set { _Z_act_gr = value; }
        }


        [MetaData.Name("Z_act_net")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Net section modulus [cm3]")]
        public double Z_net
        {
            get { return _Z_net; }
            set { _Z_net = value; }
        }


        /// <summary>
        /// TargetColumn 14 is the zero-based position of Z_net among this class's properties in
        /// declaration order. Inserting or reordering properties changes which property sits at
        /// that position while the number stays fixed.
        /// </summary>
        [MetaData.Name("Z_req net")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("14")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Max of all required net section modulus [cm3]")]
        public double Z_req
        {
            get { return _Z_req; }
            set { _Z_req = value; }
        }


        /// <summary>
        /// Stored as given; the formula in the description is not applied here. For example, Z_net
        /// 90 and Z_req 100 give 90 by that formula. A caller dividing by a zero Z_req would store
        /// Infinity or NaN, because the setter accepts any double.
        /// </summary>
        [MetaData.Name("Rel_Z_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat("Min=80;Max=120")]
        [MetaData.Description("% compliance: Z_act_net/Z_req * 100")]
        public double Rel_Z_req
        {
            get { return _Rel_Z_req; }
            set { _Rel_Z_req = value; }
        }


        /// <summary>
        /// Frame labels are strings, so they may hold any text and stay null until set.
        /// </summary>
        [MetaData.Name("Frame_Z_req")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Frame for governing Z_req [#]")]
        public string Frame_Z_req
        {
            get { return _Frame_Z_req; }
            set { _Frame_Z_req = value; }
        }


        /// <summary>
        /// Net inertia including plate is the actual value that I_buc_req is compared against.
        /// </summary>
        [MetaData.Name("I_act_buc net")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Net moment of inertia including plate [cm4]")]
        public double I_act_buc
        {
            get { return _I_act_buc; }
            set { _I_act_buc = value; }
        }


        /// <summary>
        /// TargetColumn 18 is the zero-based declaration position of I_act_buc, the same offset
        /// pattern Z_req has with Z_net.
        /// </summary>
        [MetaData.Name("I_buc_req net")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("18")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Min. req. net mom of inertia including plate [cm4]")]
        public double I_buc_req
        {
            get { return _I_buc_req; }
            set { _I_buc_req = value; }
        }


        /// <summary>
        /// Column type 3 here differs from the column type 0 on Rel_Z_req, though both hold a
        /// percentage of actual over required. By the description, I_act_buc 450 and I_buc_req 500
        /// give 90.
        /// </summary>
        [MetaData.Name("Rel_I_buc_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat("Min=80;Max=120")]
        [MetaData.Description("% compliance: I_act_buc/I_buc_req * 100")]
        public double Rel_I_buc_req
        {
            get { return _Rel_I_buc_req; }
            set { _Rel_I_buc_req = value; }
        }


        [MetaData.Name("Frame_I_buc")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Frame for governing I_buc_req [#]")]
        public string Frame_I_buc
        {
            get { return _Frame_I_buc; }
            set { _Frame_I_buc = value; }
        }


        /// <summary>
        /// The MetaData name marks this as the gross actual web thickness, and tw_req is compared
        /// against it.
        /// </summary>
        [MetaData.Name("tw act gr")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Gross web thickness [mm]")]
        public double tw
        {
            get { return _tw; }
            set { _tw = value; }
        }


        /// <summary>
        /// TargetColumn 22 is the zero-based declaration position of tw, keeping the same step of
        /// four per check group.
        /// </summary>
        [MetaData.Name("tw_req gr")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("22")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Max of all tw_req  [mm]")]
        public double tw_req
        {
            get { return _tw_req; }
            set { _tw_req = value; }
        }


        /// <summary>
        /// Unlike the percentage figures, this is a difference in millimetres per its description:
        /// tw_req 8.5 and tw 9.0 give -0.5. Its format carries Inv and a range of -2 to 2.1 instead
        /// of 80 to 120.
        /// </summary>
        [MetaData.Name("Rel_tw_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        [MetaData.Description("tw_req - tw_act [mm]")]
        public double Rel_tw_req
        {
            get { return _Rel_tw_req; }
            set { _Rel_tw_req = value; }
        }


        [MetaData.Name("Frame_tw_req")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Frame for governing tw_req [#]")]
        public string Frame_tw_req
        {
            get { return _Frame_tw_req; }
            set { _Frame_tw_req = value; }
        }


        /// <summary>
        /// The MetaData name reads act gr while the description reads net; the stored value is
        /// whatever the caller supplies.
        /// </summary>
        [MetaData.Name("tf act gr")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Net flange thickness [mm]")]
        public double tf
        {
            get { return _tf; }
            set { _tf = value; }
        }


        /// <summary>
        /// TargetColumn 26 is the zero-based declaration position of tf.
        /// </summary>
        [MetaData.Name("tf_req gr")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("26")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Max of all tf_req  [mm]")]
        public double tf_req
        {
            get { return _tf_req; }
            set { _tf_req = value; }
        }


        /// <summary>
        /// A difference in millimetres like Rel_tw_req: tf_req 12 and tf 11 give 1.0 by the
        /// description.
        /// </summary>
        [MetaData.Name("Rel_tf_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        [MetaData.Description("tf_req - tf_act [mm]")]
        public double Rel_tf_req
        {
            get { return _Rel_tf_req; }
            set { _Rel_tf_req = value; }
        }


        [MetaData.Name("Frame_tf_req")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Frame for governing tf_req [#]")]
        public string Frame_tf_req
        {
            get { return _Frame_tf_req; }
            set { _Frame_tf_req = value; }
        }


        /// <summary>
        /// The flange breadth check follows the same four-property layout as the thickness checks,
        /// but its relative figure is a percentage.
        /// </summary>
        [MetaData.Name("bf act gr")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Flange breadth [mm]")]
        public double bf
        {
            get { return _bf; }
            set { _bf = value; }
        }


        /// <summary>
        /// TargetColumn 30 is the zero-based declaration position of bf.
        /// </summary>
        [MetaData.Name("bf_req gr")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("30")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Max of all bf_req  [mm]")]
        public double bf_req
        {
            get { return _bf_req; }
            set { _bf_req = value; }
        }


        /// <summary>
        /// By the description, bf 95 and bf_req 100 give 95, on a whole-number scale with zero
        /// decimals.
        /// </summary>
        [MetaData.Name("Rel_bf_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat("Min=80;Max=120")]
        [MetaData.Description("% compliance: bf/bf_req * 100")]
        public double Rel_bf_req
        {
            get { return _Rel_bf_req; }
            set { _Rel_bf_req = value; }
        }


        [MetaData.Name("Frame_bf_req")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Frame for governing bf_req [#]")]
        public string Frame_bf_req
        {
            get { return _Frame_bf_req; }
            set { _Frame_bf_req = value; }
        }


        /// <summary>
        /// Here the actual value carries the target, 35, which is the zero-based declaration
        /// position of Eta_all. The order is reversed from the other groups, where the required
        /// value points back at the actual one.
        /// </summary>
        [MetaData.Name("Eta_act")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("35")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat("Inv")]
        [MetaData.Description("Eta actual")]
        public double Eta_act
        {
            get { return _Eta_act; }
            set { _Eta_act = value; }
        }


        [MetaData.Name("Eta_all")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Eta allowed")]
        public double Eta_all
        {
            get { return _Eta_all; }
            set { _Eta_all = value; }
        }


        /// <summary>
        /// The ratio in the description is inverted relative to the other checks: allowed over
        /// actual. Eta_all 0.9 and Eta_act 1.0 give 90.
        /// </summary>
        [MetaData.Name("Eta rel")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat("Min=80;Max=120")]
        [MetaData.Description("% compliance: eta all / eta act * 100")]
        public double Rel_Eta
        {
            get { return _Rel_Eta; }
            set { _Rel_Eta = value; }
        }


        [MetaData.Name("Frame_Eta")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Frame for governing Rel_Eta [#]")]
        public string Frame_Eta
        {
            get { return _Frame_Eta; }
            set { _Frame_Eta = value; }
        }


        /// <summary>
        /// Fatigue life in years. Its format range of 20 to 50 differs from the 80 to 120 used by
        /// the percentage columns.
        /// </summary>
        [MetaData.Name("Tlife")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat("Min=20;Max=50")]
        [MetaData.Description("Fatigue life [years]")]
        public double Tlife
        {
            get { return _Tlife; }
            set { _Tlife = value; }
        }


        [MetaData.Name("TdesLife")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Design fatigue life [years]")]
        public double TdesLife
        {
            get { return _TdesLife; }
            set { _TdesLife = value; }
        }


        /// <summary>
        /// An Int32 index, not a double, so it defaults to 0 when the row is never filled.
        /// </summary>
        [MetaData.Name("HotSpot")]
        [MetaData.ParameterType("System.Int32")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Critical hotspot")]
        public int HotSpot
        {
            get { return _HotSpot; }
            set { _HotSpot = value; }
        }


        /// <summary>
        /// By the description, Tlife 25 and TdesLife 20 give 125. A zero TdesLife would make the
        /// caller's division yield Infinity or NaN, and this setter stores that unchanged.
        /// </summary>
        [MetaData.Name("Rel_Tlife")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat("Min=80;Max=120")]
        [MetaData.Description("% compliance: Tlife/TdesLife * 100")]
        public double Rel_Tlife
        {
            get { return _Rel_Tlife; }
            set { _Rel_Tlife = value; }
        }


        /// <summary>
        /// The description names the frame with the minimum Rel_Tlife, while the other frame labels
        /// name the governing requirement. Nothing here checks either.
        /// </summary>
        [MetaData.Name("Frame_Tlife")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Frame for min Rel_Tlife [#]")]
        public string Frame_Tlife
        {
            get { return _Frame_Tlife; }
            set { _Frame_Tlife = value; }
        }
        #endregion
    }
}
