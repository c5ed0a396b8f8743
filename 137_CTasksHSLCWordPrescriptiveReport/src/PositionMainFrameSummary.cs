/*
 * Holds one result row for a stiffener on a panel: identifiers, position, profile, two Yes/No
 * flags, and for each rule quantity an actual value, a required value and a relative figure. Every
 * property is a plain get/set over its own private backing field, with no validation, defaulting
 * or computation. Callers must therefore fill every value, including the relative figures and the
 * flags. Each public property carries attributes from the MetaData namespace holding a display
 * name, type name, column settings, decimal count, description and format text, all as strings and
 * readable only through reflection. Two methods return a flag and a fixed reference name.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// [Serializable] makes all fields, the private backing fields included, part of the serialized
    /// state for formatters that honour this attribute; renaming or removing a field changes that
    /// state.
    /// </summary>
    [Serializable]
    public class PositionMainFrameSummary
    {
        /// <summary>
        /// The four string identifiers start as null until a caller sets them, since no constructor
        /// or initializer assigns them.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Stiffener;
        /// <summary>
        /// The coordinates are stored as given; their Description attributes name millimetres, but
        /// nothing here converts or checks units.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        /// <summary>
        /// Type and Dimension are free text copied into the row; no format is enforced on them.
        /// </summary>
        private string _Type;
        private string _Dimension;
        private string _Governing_Req;
        /// <summary>
        /// Both flag fields are strings rather than bools so they can hold the literal texts named
        /// in their CustomFormat attributes.
        /// </summary>
        private string _isOK;
        private string _BracketsAreOK;
        /// <summary>
        /// Every numeric field defaults to 0.0 until set, so an unfilled row reads as zero rather
        /// than as missing.
        /// </summary>
        private double _tc_w;
        private double _tc_f;
        private double _Z_net;
        private double _Z_loc_req;
        /// <summary>
        /// The Rel_ fields are stored, not derived: changing Z_net or Z_loc_req does not update
        /// Rel_Z_loc_req, so the caller must keep each relative value in step with its pair.
        /// </summary>
        private double _Rel_Z_loc_req;
        private double _Ash_net;
        private double _Ash_loc_req;
        private double _Rel_Ash_req;
        private double _I_act_buc;
        private double _I_buc_req;
        private double _Rel_I_buc_req;
        private double _tw_act_gr;
        private double _tw_loc_gr;
        private double _Rel_tw_loc_req;
        private double _tw_min_gr;
        private double _Rel_tw_min_req;
        private double _tw_slend_gr;
        private double _Rel_tw_slend_req;
        private double _tf_act_gr;
        private double _tf_min_gr;
        private double _Rel_tf_min_req;
        private double _tf_slend_gr;
        private double _Rel_tf_slend_req;
        private double _bf_act_gr;
        private double _bf_slend_gr;
        private double _Rel_bf_slend_req;
        private double _Eta_act;
        private double _Eta_all;
        private double _Rel_Eta;
        /// <summary>
        /// Nothing in this class assigns this field, so a newly constructed instance reports false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Set by the field initializer, which runs on construction, and never reassigned here, so
        /// GetMetaDataReference returns this text for every constructed instance.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// The ID properties share ColumnType "0" and ColumnVisible "2", while Panel and Stiffener
        /// below use "1" and "0"; the attributes are the only thing that differs between these
        /// string columns.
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
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// Panel and Stiffener are separate from their ScriptID counterparts; setting one does not
        /// set the other.
        /// </summary>
        [Name("Panel")]
        [ParameterType("System.String")]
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
        /// XPos lists ColumnType "4" last in its attribute stack, while YPos and ZPos use "1";
        /// attribute order has no effect on reflection lookups by type.
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        [ColumnType("4")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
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
            get { return _YPos; }
            set { _YPos = value; }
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
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        [Name("Profile type")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [Name("Dimension")]
        [ParameterType("System.String")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Main frame dimension")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// Governing_Req is plain text; nothing here ties it to which relative figure is lowest or
        /// highest.
        /// </summary>
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Governing Rule Requirement")]
        [CustomFormat(" ")]
        public string Governing_Req
        {
            get { return _Governing_Req; }
            set { _Governing_Req = value; }
        }

        /// <summary>
        /// The CustomFormat keys are exactly "Yes" and "No!", the latter with an exclamation mark;
        /// any other spelling, such as "No", matches neither key in that text.
        /// </summary>
        [Name("Main Frame OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// Same string convention as isOK, kept independently, so one flag can read "Yes" while the
        /// other reads "No!".
        /// </summary>
        [Name("Bracket OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public string BracketsAreOK
        {
            get { return _BracketsAreOK; }
            set { _BracketsAreOK = value; }
        }

        /// <summary>
        /// The corrosion additions carry NumberOfDecimals "1", so they keep a finer display
        /// precision than the section values that use "0".
        /// </summary>
        [Name("tc w")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition web [mm]")]
        [CustomFormat(" ")]
        public double tc_w
        {
            get { return _tc_w; }
            set { _tc_w = value; }
        }

        [Name("tc f")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition flange [mm]")]
        [CustomFormat(" ")]
        public double tc_f
        {
            get { return _tc_f; }
            set { _tc_f = value; }
        }

        /// <summary>
        /// Actual net section modulus, one half of the pair behind Rel_Z_loc_req.
        /// </summary>
        [Name("Z act net")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net section modulus [cm3]")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public double Z_net
        {
            get { return _Z_net; }
            set { _Z_net = value; }
        }

        /// <summary>
        /// Required values carry a TargetColumn other than "-1" ("14" here) and ColumnType "3"; the
        /// actual values use "-1" and "1".
        /// </summary>
        [Name("Z loc net")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Required net section modulus (yielding) [cm3]")]
        [CustomFormat(" ")]
        [TargetColumn("14")]
        [ColumnType("3")]
        public double Z_loc_req
        {
            get { return _Z_loc_req; }
            set { _Z_loc_req = value; }
        }

        /// <summary>
        /// Per its Description, with Z_net 450 and Z_loc_req 500 the relative value would be
        /// 450/500*100 = 90; the caller computes it, and a Z_loc_req of zero would give infinity or
        /// NaN in double arithmetic.
        /// </summary>
        [Name("Rel Z loc req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("% compliance: Z act net/Z loc net * 100")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_Z_loc_req
        {
            get { return _Rel_Z_loc_req; }
            set { _Rel_Z_loc_req = value; }
        }

        /// <summary>
        /// Actual net shear area, paired with Ash_loc_req for Rel_Ash_req.
        /// </summary>
        [Name("Ash act net")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net shear area shear [cm2]")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public double Ash_net
        {
            get { return _Ash_net; }
            set { _Ash_net = value; }
        }

        /// <summary>
        /// Uses TargetColumn "17"; each required value in this class has its own TargetColumn
        /// string except where noted below.
        /// </summary>
        [Name("Ash loc net")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Required net shear area [cm2]")]
        [CustomFormat(" ")]
        [TargetColumn("17")]
        [ColumnType("3")]
        public double Ash_loc_req
        {
            get { return _Ash_loc_req; }
            set { _Ash_loc_req = value; }
        }

        /// <summary>
        /// Described as Ash_net/Ash_loc_req*100, so Ash_net 30 and Ash_loc_req 25 would give 120;
        /// only the stored value is kept.
        /// </summary>
        [Name("Rel Ash req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("% compliance: Ash act net/Ash loc net * 100")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_Ash_req
        {
            get { return _Rel_Ash_req; }
            set { _Rel_Ash_req = value; }
        }

        /// <summary>
        /// Actual net moment of inertia with attached plating, paired with I_buc_req for
        /// Rel_I_buc_req.
        /// </summary>
        [Name("I buc act net")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual net moment of inertia including effective width of attached plating (buckling) [cm4]")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public double I_act_buc
        {
            get { return _I_act_buc; }
            set { _I_act_buc = value; }
        }

        /// <summary>
        /// TargetColumn "20"; same ColumnType "3" pattern as the other required values.
        /// </summary>
        [Name("I buc req net")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Required net moment of inertia including effective width of attached plating (buckling) [cm4]")]
        [CustomFormat(" ")]
        [TargetColumn("20")]
        [ColumnType("3")]
        public double I_buc_req
        {
            get { return _I_buc_req; }
            set { _I_buc_req = value; }
        }

        /// <summary>
        /// Unlike the other display names, this one keeps underscores, so any label built from Name
        /// shows "Rel_I_buc_req" literally.
        /// </summary>
        [Name("Rel_I_buc_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("% compliance: I act buc net/I buc req net * 100")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_I_buc_req
        {
            get { return _Rel_I_buc_req; }
            set { _Rel_I_buc_req = value; }
        }

        /// <summary>
        /// The web, flange and breadth values from here on use NumberOfDecimals "1" and gross
        /// rather than net figures.
        /// </summary>
        [Name("tw act gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross web thickness [mm]")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public double tw_act_gr
        {
            get { return _tw_act_gr; }
            set { _tw_act_gr = value; }
        }

        /// <summary>
        /// tw_loc_gr, tw_min_gr and tw_slend_gr all carry TargetColumn "23", so the three web
        /// requirements share one target value.
        /// </summary>
        [Name("tw loc gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required gross web thickness (yielding) iwo ballast holds [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("23")]
        [ColumnType("3")]
        public double tw_loc_gr
        {
            get { return _tw_loc_gr; }
            set { _tw_loc_gr = value; }
        }

        /// <summary>
        /// The Description states a difference in millimetres, e.g. tw_loc_gr 12.0 minus tw_act_gr
        /// 11.5 gives 0.5, while CustomFormat holds the same "Min=80;Max=120" text as the
        /// percentage columns; the stored number is whatever the caller assigns.
        /// </summary>
        [Name("Rel tw loc req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw loc gr - tw act gr [mm]")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_tw_loc_req
        {
            get { return _Rel_tw_loc_req; }
            set { _Rel_tw_loc_req = value; }
        }

        /// <summary>
        /// Second of the three web requirements sharing TargetColumn "23".
        /// </summary>
        [Name("tw min gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required minimum gross web thickness [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("23")]
        [ColumnType("3")]
        public double tw_min_gr
        {
            get { return _tw_min_gr; }
            set { _tw_min_gr = value; }
        }

        /// <summary>
        /// Described as tw_min_gr minus tw_act_gr; a negative result under that description would
        /// mean the actual web is thicker than the minimum.
        /// </summary>
        [Name("Rel tw min req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw min gr - tw act gr [mm]")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_tw_min_req
        {
            get { return _Rel_tw_min_req; }
            set { _Rel_tw_min_req = value; }
        }

        /// <summary>
        /// Third web requirement on TargetColumn "23".
        /// </summary>
        [Name("tw slend gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required gross web thickness (slenderness) [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("23")]
        [ColumnType("3")]
        public double tw_slend_gr
        {
            get { return _tw_slend_gr; }
            set { _tw_slend_gr = value; }
        }

        [Name("Rel tw slend req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tw slend gr - tw act gr [mm]")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_tw_slend_req
        {
            get { return _Rel_tw_slend_req; }
            set { _Rel_tw_slend_req = value; }
        }

        /// <summary>
        /// Actual gross flange thickness, compared against both tf_min_gr and tf_slend_gr.
        /// </summary>
        [Name("tf act gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross flange thickness [mm]")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public double tf_act_gr
        {
            get { return _tf_act_gr; }
            set { _tf_act_gr = value; }
        }

        /// <summary>
        /// tf_min_gr and tf_slend_gr share TargetColumn "30".
        /// </summary>
        [Name("tf min gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required minimum gross flange thickness [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("30")]
        [ColumnType("3")]
        public double tf_min_gr
        {
            get { return _tf_min_gr; }
            set { _tf_min_gr = value; }
        }

        /// <summary>
        /// Described as tf_min_gr minus tf_act_gr, in millimetres.
        /// </summary>
        [Name("Rel tf min req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tf min gr - tf act gr [mm]")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_tf_min_req
        {
            get { return _Rel_tf_min_req; }
            set { _Rel_tf_min_req = value; }
        }

        /// <summary>
        /// Second flange-thickness requirement on TargetColumn "30".
        /// </summary>
        [Name("tf slend gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required gross flange thickness (slenderness) [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("30")]
        [ColumnType("3")]
        public double tf_slend_gr
        {
            get { return _tf_slend_gr; }
            set { _tf_slend_gr = value; }
        }

        /// <summary>
        /// Described as tf_slend_gr minus tf_act_gr; computed and stored by the caller like every
        /// Rel_ value.
        /// </summary>
        [Name("Rel tf slend req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("tf slend gr - tf act gr [mm]")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_tf_slend_req
        {
            get { return _Rel_tf_slend_req; }
            set { _Rel_tf_slend_req = value; }
        }

        /// <summary>
        /// Actual gross flange breadth, paired with bf_slend_gr.
        /// </summary>
        [Name("bf act gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross flange breadth [mm]")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public double bf_act_gr
        {
            get { return _bf_act_gr; }
            set { _bf_act_gr = value; }
        }

        /// <summary>
        /// The only requirement on TargetColumn "35".
        /// </summary>
        [Name("bf slend gr")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required minimum gross flange breadth (slenderness) [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("35")]
        [ColumnType("3")]
        public double bf_slend_gr
        {
            get { return _bf_slend_gr; }
            set { _bf_slend_gr = value; }
        }

        /// <summary>
        /// Described as bf_slend_gr minus bf_act_gr; for example 150 minus 160 would give -10.
        /// </summary>
        [Name("Rel bf slend req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("bf slend gr - bf act gr [mm]")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("0")]
        public double Rel_bf_slend_req
        {
            get { return _Rel_bf_slend_req; }
            set { _Rel_bf_slend_req = value; }
        }

        /// <summary>
        /// Eta_act has no TargetColumn attribute, unlike Eta_all below; it uses three decimals
        /// against two for Eta_all.
        /// </summary>
        [Name("Eta act")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [ColumnVisible("0")]
        [Description("Eta actual")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        public double Eta_act
        {
            get { return _Eta_act; }
            set { _Eta_act = value; }
        }

        /// <summary>
        /// Allowed eta, the numerator in the ratio described on Rel_Eta.
        /// </summary>
        [Name("Eta all")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [ColumnVisible("0")]
        [Description("Eta allowed")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [TargetColumn("-1")]
        public double Eta_all
        {
            get { return _Eta_all; }
            set { _Eta_all = value; }
        }

        /// <summary>
        /// The Description inverts the order used by the other ratios: Eta_all over Eta_act, so
        /// Eta_all 0.90 and Eta_act 0.75 give 120; an Eta_act of zero would yield infinity or NaN
        /// if the caller computes it that way.
        /// </summary>
        [Name("Eta rel")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta all / eta act * 100")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnType("3")]
        public double Rel_Eta
        {
            get { return _Rel_Eta; }
            set { _Rel_Eta = value; }
        }

        /// <summary>
        /// Exposed as a method rather than a property, so reflection over public properties does
        /// not pick it up as a column.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Also a method, for the same reason; it has no setter, so the reference name cannot be
        /// changed through this type.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
