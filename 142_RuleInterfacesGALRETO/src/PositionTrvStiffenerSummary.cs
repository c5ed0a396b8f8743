/*
 * Carries one record of stiffener check results as a plain data holder: identifiers, coordinates
 * in mm, profile text, Yes/No status strings, and actual and required section values, each with a
 * relative compliance figure. Every public property is a get/set pass-through to its own private
 * backing field, with no validation, conversion or computation. Every ratio, difference and status
 * string therefore arrives already calculated by whatever fills the object. The attributes on each
 * property carry display metadata as string literals (name, type, decimals, visibility,
 * description, format), using attribute types from the imported metadata namespace. Two methods
 * expose a metadata flag and a reference name held in fields that nothing in the class changes.
 */
#region Auto-generated classes for GALRETO ----------------

#pragma warning disable

namespace RuleInterfaces.GALRETO
{
    using GALDALOR.ShipRules.Common.Model.MetaData;
    using System;

    /// <summary>
    /// Marked Serializable, so serializers that honour this attribute write out every instance
    /// field, private ones included. Renaming or retyping a backing field therefore changes the
    /// serialized shape of a record, even though the public properties stay the same.
    /// </summary>
    [Serializable]
    public class PositionTrvStiffenerSummary
    {
        /// <summary>
        /// Backing fields, one per property below. Each is touched only by its own accessor, so a
        /// fresh instance has every string null and every double 0 until a setter runs. Readers
        /// must be ready for those defaults on a partly filled record.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Stiffener;
        /// <summary>
        /// Position and extent of the stiffener; the Description attributes give all of these in
        /// millimetres.
        /// </summary>
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _Type;
        private string _Dimension;
        private string _ProposedStiffSize;
        private string _Governing_Req;
        /// <summary>
        /// Status strings rather than bools. The CustomFormat text on their properties maps "Yes"
        /// and "No!" to colours, but any string can be stored.
        /// </summary>
        private string _isOK;
        private string _SeaImpactIsOK;
        private string _Ice_isOK;
        /// <summary>
        /// Corrosion additions for web and flange, in mm according to their Descriptions.
        /// </summary>
        private double _tc_w;
        private double _tc_f;
        private double _ReH;
        /// <summary>
        /// Section modulus values in cm3, while the thickness fields further down are in mm. Any
        /// arithmetic mixing these groups must keep those units apart.
        /// </summary>
        private double _Z_act_gr;
        private double _Z_net;
        private double _Z_req;
        private double _Z_loc_req;
        private double _Rel_Z_loc_req;
        private double _I_act_buc_net;
        private double _I_buc_req_net;
        private double _Rel_I_buc_req;
        /// <summary>
        /// Web, flange and breadth sizes. Each actual value sits beside one or more required values
        /// and a relative field that, by its Description, is a required-minus-actual difference in
        /// mm.
        /// </summary>
        private double _tw;
        private double _tw_gr;
        private double _tw_loc_req;
        private double _Rel_tw_loc_req;
        private double _tw_min_req;
        private double _Rel_tw_min_req;
        private double _tw_slend_req;
        private double _Rel_tw_slend_req;
        private double _tf;
        private double _tf_min_req;
        private double _Rel_tf_min_req;
        private double _tf_slend_req;
        private double _Rel_tf_slend_req;
        private double _bf;
        private double _bf_slend_req;
        private double _Rel_bf_slend_req;
        private double _I_act_slend;
        private double _I_slend_req;
        private double _Rel_I_slend_req;
        /// <summary>
        /// Eta values: actual, allowed and their percentage relation.
        /// </summary>
        private double _Eta_act;
        private double _Eta_all;
        private double _Rel_Eta;
        /// <summary>
        /// Has no initializer and is never assigned in this class, so it holds the default false
        /// that IsMetaDataClass returns.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Fixed reference name returned by GetMetaDataReference. Nothing in the class reassigns
        /// it.
        /// </summary>
        private String _metaDataReference = "RowMetaData";


        /// <summary>
        /// The two script ID properties share ColumnType("0") and ColumnVisible("2"), while their
        /// readable counterparts Panel and Stiffener use ColumnType("1") and ColumnVisible("0").
        /// </summary>
        [Name("PanelScriptID"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Panel ID"), CustomFormat(" ")]
        public string PanelScriptID {
        	get{ return _PanelScriptID;}
        	set{_PanelScriptID = value;}
        }

        [Name("Panel"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Panel name"), CustomFormat(" ")]
        public string Panel {
        	get{ return _Panel;}
        	set{_Panel = value;}
        }

        [Name("StiffenerScriptID"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Stiffener ID"), CustomFormat(" ")]
        public string StiffenerScriptID {
        	get{ return _StiffenerScriptID;}
        	set{_StiffenerScriptID = value;}
        }

        [Name("Stiffener"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Stiffener number"), CustomFormat(" ")]
        public string Stiffener {
        	get{ return _Stiffener;}
        	set{_Stiffener = value;}
        }

        /// <summary>
        /// XPos is the only coordinate marked ColumnType("4"); YPos and ZPos use "1". All three
        /// carry zero decimals, so sub-millimetre parts are not shown by that setting.
        /// </summary>
        [Name("X Pos"), ParameterType("System.Double"), ColumnType("4"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("x-position [mm]"), CustomFormat(" ")]
        public double XPos {
        	get{ return _XPos;}
        	set{_XPos = value;}
        }

        [Name("Y Pos"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("y coordinate [mm]"), CustomFormat(" ")]
        public double YPos {
        	get{ return _YPos;}
        	set{_YPos = value;}
        }

        [Name("Z Pos"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("Z coordinate [mm]"), CustomFormat(" ")]
        public double ZPos {
        	get{ return _ZPos;}
        	set{_ZPos = value;}
        }

        [Name("Start Y"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Start y-coordinate [mm]"), CustomFormat(" ")]
        public double StartY {
        	get{ return _StartY;}
        	set{_StartY = value;}
        }

        [Name("Start Z"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Start z-coordinate [mm]"), CustomFormat(" ")]
        public double StartZ {
        	get{ return _StartZ;}
        	set{_StartZ = value;}
        }

        [Name("End Y"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("End y-coordinate [mm]"), CustomFormat(" ")]
        public double EndY {
        	get{ return _EndY;}
        	set{_EndY = value;}
        }

        [Name("End Z"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("End z-coordinate [mm]"), CustomFormat(" ")]
        public double EndZ {
        	get{ return _EndZ;}
        	set{_EndZ = value;}
        }

        /// <summary>
        /// The property is named Type but displays as "Profile type". A search by column header
        /// will not find the property name.
        /// </summary>
        [Name("Profile type"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Profile type"), CustomFormat(" ")]
        public string Type {
        	get{ return _Type;}
        	set{_Type = value;}
        }

        [Name("Dimension"), ParameterType("System.String"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Profile dimension"), CustomFormat(" ")]
        public string Dimension {
        	get{ return _Dimension;}
        	set{_Dimension = value;}
        }

        /// <summary>
        /// Unlike its neighbours, this attribute list sets no NumberOfDecimals, TargetColumn or
        /// CustomFormat. The Description says the proposal covers yielding, minimum thickness and
        /// slenderness but excludes buckling, so it can disagree with Rel_I_buc_req.
        /// </summary>
        [Name("Proposed stiffener size"), ParameterType("System.String"), ColumnType("1"), ColumnVisible("1"), Description("Proposed optimised stiffener scantlings among available scantlings in the Profiles Library. The check is covering yielding, minimum thickness and slenderness (buckling excluded).")]
        public string ProposedStiffSize {
        	get{ return _ProposedStiffSize;}
        	set{_ProposedStiffSize = value;}
        }

        /// <summary>
        /// The attributes here are listed in a different order than on most properties. Order has
        /// no meaning for C# attributes, so this does not change the metadata.
        /// </summary>
        [Name("Governing Req."), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), Description("Governing Rule Requirement"), CustomFormat(" "), ColumnVisible("1")]
        public string Governing_Req {
        	get{ return _Governing_Req;}
        	set{_Governing_Req = value;}
        }

        /// <summary>
        /// The stored text is free-form. The colour mapping in CustomFormat only names the exact
        /// strings "Yes" and "No!", so other spellings, such as "No", match neither entry.
        /// </summary>
        [Name("Stiffener OK"), ParameterType("System.String"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("3"), Description("Yes/No!"), CustomFormat("Yes=Green;No!=Red")]
        public string isOK {
        	get{ return _isOK;}
        	set{_isOK = value;}
        }

        /// <summary>
        /// Uses the same Yes/No! colour mapping as isOK but a different ColumnVisible value. Its
        /// attribute list sets no NumberOfDecimals.
        /// </summary>
        [Name("Sea imp OK"), ParameterType("System.String"), TargetColumn("-1"), ColumnType("3"), Description("Sea impact requiremet OK"), CustomFormat("Yes=Green;No!=Red"), ColumnVisible("0")]
        public string SeaImpactIsOK {
        	get{ return _SeaImpactIsOK;}
        	set{_SeaImpactIsOK = value;}
        }

        [Name("Ice OK"), ParameterType("System.String"), TargetColumn("-1"), ColumnType("3"), Description("Ice requirements OK"), CustomFormat("Yes=Green;No!=Red"), ColumnVisible("2")]
        public string Ice_isOK {
        	get{ return _Ice_isOK;}
        	set{_Ice_isOK = value;}
        }

        [Name("tc w"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Corrosion addition web [mm]"), CustomFormat(" ")]
        public double tc_w {
        	get{ return _tc_w;}
        	set{_tc_w = value;}
        }

        [Name("tc f"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Corrosion addition flange [mm]"), CustomFormat(" ")]
        public double tc_f {
        	get{ return _tc_f;}
        	set{_tc_f = value;}
        }

        [Name("ReH"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Minimum yield stress for stiffener [N/mm^2]"), CustomFormat(" ")]
        public double ReH {
        	get{ return _ReH;}
        	set{_ReH = value;}
        }

        /// <summary>
        /// The displayed name is "Z_act_gr", and the Description calls this a gross value. Z_net,
        /// further on, holds the net figure that the Rel_Z_loc_req formula uses.
        /// </summary>
        [Name("Z_act_gr"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("2"), Description("Gross section modulus [cm3]"), CustomFormat(" ")]
        public double Z_act_gr {
        	get{ return _Z_act_gr;}
        	set{_Z_act_gr = value;}
        }

        /// <summary>
        /// The property is Z_net, but its Name attribute is "Z_act_net", so the displayed header
        /// and the code identifier differ.
        /// </summary>
        [Name("Z_act_net"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Net actual section modulus [cm3]"), CustomFormat(" ")]
        public double Z_net {
        	get{ return _Z_net;}
        	set{_Z_net = value;}
        }

        /// <summary>
        /// Z_req and Z_loc_req both carry TargetColumn("22"). Actual-value properties carry "-1" or
        /// no TargetColumn at all.
        /// </summary>
        [Name("Z_req"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("22"), Description("Required net section modulus [cm3]"), CustomFormat(" "), ColumnVisible("2")]
        public double Z_req {
        	get{ return _Z_req;}
        	set{_Z_req = value;}
        }

        /// <summary>
        /// The property is Z_loc_req, but its Name attribute is "Z_loc_net". Its Description marks
        /// it as the local required net modulus, which is the divisor in Rel_Z_loc_req.
        /// </summary>
        [Name("Z_loc_net"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("22"), Description("Required net section modulus (local) [cm3]"), CustomFormat(" "), ColumnVisible("0")]
        public double Z_loc_req {
        	get{ return _Z_loc_req;}
        	set{_Z_loc_req = value;}
        }

        /// <summary>
        /// Per its Description, the stored value is Z_net / Z_loc_req * 100. For example, Z_net 450
        /// and Z_loc_req 500 give 90, inside the Min=80;Max=120 range in CustomFormat. The class
        /// stores the number as given and does not recompute it.
        /// </summary>
        [Name("Rel_Z_loc_req"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("% compliance: Z_net/Z_loc_req * 100"), CustomFormat("Min=80;Max=120")]
        public double Rel_Z_loc_req {
        	get{ return _Rel_Z_loc_req;}
        	set{_Rel_Z_loc_req = value;}
        }

        /// <summary>
        /// This is one of the few properties without a TargetColumn attribute. Its Description ties
        /// it to the buckling check through the effective width of the attached plating.
        /// </summary>
        [Name("I act buc net"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), ColumnVisible("0"), Description("Actual net moment of inertia including effective width of attached plating (buckling) [cm4]"), CustomFormat(" ")]
        public double I_act_buc_net {
        	get{ return _I_act_buc_net;}
        	set{_I_act_buc_net = value;}
        }

        [Name("I buc req net"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("26"), Description("Required net moment of inertia including effective width of attached plating (buckling) [cm4]"), CustomFormat(" "), ColumnVisible("0")]
        public double I_buc_req_net {
        	get{ return _I_buc_req_net;}
        	set{_I_buc_req_net = value;}
        }

        /// <summary>
        /// By its Description this is I_act_buc_net / I_buc_req_net * 100; for example, 1200 over
        /// 1000 gives 120. Its CustomFormat range is Min=0;Max=200, wider than the 80 to 120 used
        /// by the other percentage fields.
        /// </summary>
        [Name("Rel I buc req"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("% compliance: I_act_buc_net/I_buc_req_net * 100"), CustomFormat("Min=0;Max=200")]
        public double Rel_I_buc_req {
        	get{ return _Rel_I_buc_req;}
        	set{_Rel_I_buc_req = value;}
        }

        /// <summary>
        /// The Description calls tw a net web thickness, while tw_gr below is the actual gross one.
        /// The Rel_tw_* descriptions write "tw_act" without saying which one they mean.
        /// </summary>
        [Name("tw"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("2"), Description("Net web thickness [mm]"), CustomFormat(" ")]
        public double tw {
        	get{ return _tw;}
        	set{_tw = value;}
        }

        [Name("tw_act_gr"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual gross web thickness [mm]")]
        public double tw_gr {
        	get{ return _tw_gr;}
        	set{_tw_gr = value;}
        }

        /// <summary>
        /// Shown as "tw_loc_gr". The three required web thicknesses (local, minimum, slenderness)
        /// all carry TargetColumn("30").
        /// </summary>
        [Name("tw_loc_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("30"), Description("Required gross web thickness (yielding) [mm]"), CustomFormat(" "), ColumnVisible("0")]
        public double tw_loc_req {
        	get{ return _tw_loc_req;}
        	set{_tw_loc_req = value;}
        }

        /// <summary>
        /// Per its Description this is tw_loc - tw_act in mm. For example, a required 9.5 and an
        /// actual 10.0 give -0.5, inside the CustomFormat range Min=-2;Max=2.1. The sign runs
        /// opposite to the percentage fields, where a larger value means more margin.
        /// </summary>
        [Name("Rel_tw_loc"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("tw_loc - tw_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tw_loc_req {
        	get{ return _Rel_tw_loc_req;}
        	set{_Rel_tw_loc_req = value;}
        }

        [Name("tw_min_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("30"), Description("Required gross web thickness (minimum) [mm]"), CustomFormat(" "), ColumnVisible("0")]
        public double tw_min_req {
        	get{ return _tw_min_req;}
        	set{_tw_min_req = value;}
        }

        /// <summary>
        /// Uses the same required-minus-actual layout as Rel_tw_loc_req, with one decimal. A
        /// positive value means the requirement exceeds the actual thickness.
        /// </summary>
        [Name("Rel_tw_min"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("tw_min - tw_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tw_min_req {
        	get{ return _Rel_tw_min_req;}
        	set{_Rel_tw_min_req = value;}
        }

        [Name("tw_slend_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("30"), Description("Required gross web thickness (slenderness)  [mm]"), CustomFormat(" "), ColumnVisible("0")]
        public double tw_slend_req {
        	get{ return _tw_slend_req;}
        	set{_tw_slend_req = value;}
        }

        [Name("Rel_tw_slend"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("tw_slend - tw_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tw_slend_req {
        	get{ return _Rel_tw_slend_req;}
        	set{_Rel_tw_slend_req = value;}
        }

        /// <summary>
        /// The property is named tf, but its Name and Description mark it as the actual gross
        /// flange thickness. The two required flange thicknesses that follow carry
        /// TargetColumn("37").
        /// </summary>
        [Name("tf_act_gr"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual gross flange thickness [mm]"), CustomFormat(" ")]
        public double tf {
        	get{ return _tf;}
        	set{_tf = value;}
        }

        [Name("tf_min_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("37"), Description("Required gross flange thickness (minimum) [mm]"), CustomFormat(" "), ColumnVisible("0")]
        public double tf_min_req {
        	get{ return _tf_min_req;}
        	set{_tf_min_req = value;}
        }

        [Name("Rel_tf_min"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("tf_min - tf_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tf_min_req {
        	get{ return _Rel_tf_min_req;}
        	set{_Rel_tf_min_req = value;}
        }

        [Name("tf_slend_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("37"), Description("Required gross flange thickness (slenderness) [mm]"), CustomFormat(" "), ColumnVisible("0")]
        public double tf_slend_req {
        	get{ return _tf_slend_req;}
        	set{_tf_slend_req = value;}
        }

        /// <summary>
        /// The slenderness counterpart of Rel_tf_min_req: tf_slend - tf_act in mm, with one
        /// decimal.
        /// </summary>
        [Name("Rel_tf_slend"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("tf_slend - tf_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tf_slend_req {
        	get{ return _Rel_tf_slend_req;}
        	set{_Rel_tf_slend_req = value;}
        }

        [Name("bf_act_gr"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual gross flange breadth [mm]"), CustomFormat(" ")]
        public double bf {
        	get{ return _bf;}
        	set{_bf = value;}
        }

        /// <summary>
        /// The required flange breadth carries TargetColumn("42"), set apart from the thickness
        /// groups at "30" and "37".
        /// </summary>
        [Name("bf_slend_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("42"), Description("Required gross flange breadth (slenderness) [mm]"), CustomFormat(" "), ColumnVisible("0")]
        public double bf_slend_req {
        	get{ return _bf_slend_req;}
        	set{_bf_slend_req = value;}
        }

        /// <summary>
        /// Per its Description this is bf_slend - bf_act in mm. Unlike the other difference fields
        /// it uses NumberOfDecimals("0"), so, for example, -0.4 shows rounded while tw differences
        /// keep one decimal.
        /// </summary>
        [Name("Rel_bf_slend"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("bf_slend - bf_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_bf_slend_req {
        	get{ return _Rel_bf_slend_req;}
        	set{_Rel_bf_slend_req = value;}
        }

        /// <summary>
        /// By its Description, the moment of inertia includes plate flange over an effective width
        /// of 0.8 times s, in cm4. It is the numerator of Rel_I_slend_req.
        /// </summary>
        [Name("I_act_slend"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Net moment of inertia including plate flange with effective width = 0.8*s [cm4]"), CustomFormat(" ")]
        public double I_act_slend {
        	get{ return _I_act_slend;}
        	set{_I_act_slend = value;}
        }

        [Name("I_slend_req"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("45"), Description("Min. req. net mom of inertia including plate flange with effective width = 0.8*s [cm4]"), CustomFormat(" "), ColumnVisible("0")]
        public double I_slend_req {
        	get{ return _I_slend_req;}
        	set{_I_slend_req = value;}
        }

        /// <summary>
        /// I_act_slend / I_slend_req * 100 per its Description. For example, 800 over 1000 gives
        /// 80, the lower edge of the Min=80;Max=120 range.
        /// </summary>
        [Name("Rel_I_slend_req"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("% compliance: I_act_slend/I_slend_req * 100"), CustomFormat("Min=80;Max=120")]
        public double Rel_I_slend_req {
        	get{ return _Rel_I_slend_req;}
        	set{_Rel_I_slend_req = value;}
        }

        /// <summary>
        /// This Eta property has no TargetColumn attribute, unlike Eta_all, which sets "-1".
        /// </summary>
        [Name("Eta_act"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("2"), Description("Eta actual"), CustomFormat(" "), ColumnVisible("0")]
        public double Eta_act {
        	get{ return _Eta_act;}
        	set{_Eta_act = value;}
        }

        [Name("Eta_all"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("2"), TargetColumn("-1"), ColumnVisible("0"), Description("Eta allowed"), CustomFormat(" ")]
        public double Eta_all {
        	get{ return _Eta_all;}
        	set{_Eta_all = value;}
        }

        /// <summary>
        /// By its Description the ratio is inverted relative to the others: eta all / eta act *
        /// 100. For example, Eta_all 0.9 and Eta_act 1.0 give 90, so here too a larger value means
        /// more margin.
        /// </summary>
        [Name("eta_rel"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("% compliance: eta all / eta act * 100"), CustomFormat("Min=80;Max=120")]
        public double Rel_Eta {
        	get{ return _Rel_Eta;}
        	set{_Rel_Eta = value;}
        }


        /// <summary>
        /// Returns the private flag as it stands. No member of this class sets it, so on an
        /// instance built through this class the result is false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Returns the reference name from its field initializer. The string is the same for every
        /// instance, because nothing in the class reassigns it.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }

      }
}

#endregion // Auto-generated  classes

#pragma warning restore
