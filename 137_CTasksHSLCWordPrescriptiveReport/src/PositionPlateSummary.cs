/*
 * Holds one result row of a plate thickness check. A row holds panel and plate identifiers and
 * names, a position with start and end coordinates, the governing requirement and a Yes/No
 * verdict. For each requirement it holds a net value, a gross value and a difference from the
 * actual thickness, plus eta ratios. Every property is a plain get/set over its own private field,
 * so nothing here computes, validates or cross-checks values, and derived values such as the Rel_
 * differences must be worked out before they are assigned. Each property carries attributes from
 * the imported MetaData namespace giving a column label, type text, decimals, visibility,
 * description and format text.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces

{
    /// <summary>
    /// [Serializable] makes the runtime's field-based serializers write every private field,
    /// including _isMetaDataClass and _metaDataReference. Renaming or retyping a backing field
    /// therefore changes the serialized shape even when the public property stays the same.
    /// </summary>
    [Serializable]
    public class PositionPlateSummary
    {
        /// <summary>
        /// Backing fields start as null for strings and 0 for doubles, and nothing here sets other
        /// defaults, so an unfilled row reports those values.
        /// </summary>
        private string _PanelScriptID;
        /// <summary>
        /// PanelScriptID and PlateScriptID use ColumnType 0 and ColumnVisible 2, which sets them
        /// apart from the Panel and Plate name columns that use ColumnType 1 and ColumnVisible 0.
        /// </summary>
        [Name("PanelScriptID"),
        ParameterType("System.String"),
        ColumnType("0"), NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("2"),
        Description("Panel ID"),
        CustomFormat(" ")]
        public string PanelScriptID
        {
            get
            {
                return _PanelScriptID;
            }
            set
            {
                _PanelScriptID = value;
            }
        }

        private string _Panel;
        [Name("Panel"),
        ParameterType("System.String"),
        ColumnType("1"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("0"),
        CustomFormat(" "),
        Description("Panel name")]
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

        private string _PlateScriptID;
        [Name("PlateScriptID"),
        ParameterType("System.String"),
        ColumnType("0"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("2"),
        Description("Plate ID"),
        CustomFormat(" ")]
        public string PlateScriptID
        {
            get
            {
                return _PlateScriptID;
            }
            set
            {
                _PlateScriptID = value;
            }
        }

        private string _Plate;
        [Name("Plate"),
        ParameterType("System.String"),
        ColumnType("1"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("0"),
        CustomFormat(" "),
        Description("Plate name")]
        public string Plate
        {
            get
            {
                return _Plate;
            }
            set
            {
                _Plate = value;
            }
        }

        /// <summary>
        /// XPos is the only property with ColumnType 4. Its field uses the Double alias, which is
        /// the same type as double, so the field and the property match.
        /// </summary>
        private Double _XPos;
        /// <summary>
        /// The Name attribute here is "X Pos" with a space, so the column label is not the same as
        /// the property identifier.
        /// </summary>
        [ParameterType("System.Double"),
        ColumnType("4"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("1"),
        Description("x-position [mm]"),
        CustomFormat(" "),
        Name("X Pos")]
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

        /// <summary>
        /// y_start, z_start, y_end and z_end are stored exactly as given, and nothing here requires
        /// the start values to be smaller than the end values.
        /// </summary>
        private Double _y_start;
        [ParameterType("System.Double"),
        ColumnType("1"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("1"),
        Description("Start y-coordinate [mm]"),
        CustomFormat(" "),
        Name("Start Y")]
        public double y_start
        {
            get
            {
                return _y_start;
            }
            set
            {
                _y_start = value;
            }
        }

        private Double _z_start;
        [ParameterType("System.Double"),
        ColumnType("1"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("1"),
        Description("Start z-coordinate [mm]"),
        CustomFormat(" "),
        Name("Start Z")]
        public double z_start
        {
            get
            {
                return _z_start;
            }
            set
            {
                _z_start = value;
            }
        }

        private Double _y_end;
        [ParameterType("System.Double"),
        ColumnType("1"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("1"),
        Description("End y-coordinate [mm]"),
        CustomFormat(" "),
        Name("End Y")]
        public double y_end
        {
            get
            {
                return _y_end;
            }
            set
            {
                _y_end = value;
            }
        }

        private Double _z_end;
        [ParameterType("System.Double"),
        ColumnType("1"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("1"),
        Description("End z-coordinate [mm]"),
        CustomFormat(" "),
        Name("End Z")]
        public double z_end
        {
            get
            {
                return _z_end;
            }
            set
            {
                _z_end = value;
            }
        }

        /// <summary>
        /// Governing_Req is free text, and no member ties it to whichever of the t_ columns below
        /// holds the largest value.
        /// </summary>
        private string _Governing_Req;
        [Name("Governing Req."), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Governing Rule Requirement"), CustomFormat(" ")]
        public string Governing_Req
        {
            get
            {
                return _Governing_Req;
            }
            set
            {
                _Governing_Req = value;
            }
        }

        /// <summary>
        /// isOK is a string, not a bool. The CustomFormat text pairs the exact strings Yes and No!
        /// with colours, so a value such as "No" without the exclamation mark, or "yes" in lower
        /// case, is not one of the listed keys.
        /// </summary>
        private string _isOK;
        [ParameterType("System.String"),
        ColumnType("3"),
        NumberOfDecimals("0"),
        TargetColumn("-1"),
        ColumnVisible("3"),
        Description("Yes/No!"),
        CustomFormat("Yes=Green;No!=Red")
        , Name("Plate OK")]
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
        /// Nothing here relates tc to the net and gross pairs. With t_net 9.0 and tc 1.5, t_grs
        /// holds whatever the caller sets, not 10.5 automatically.
        /// </summary>
        private Double _tc;
        [Name("tc"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Corrosion addition [mm]"), CustomFormat(" ")]
        public double tc
        {
            get
            {
                return _tc;
            }
            set
            {
                _tc = value;
            }
        }

        /// <summary>
        /// The label t_act_net differs from the property name t_net, and t_grs is labelled
        /// t_act_gr. A search for a column label must use the attribute string rather than the
        /// identifier.
        /// </summary>
        private Double _t_net;
        [Name("t_act_net"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("2"), Description("Actual net thickness [mm]"), CustomFormat(" ")]
        public double t_net
        {
            get
            {
                return _t_net;
            }
            set
            {
                _t_net = value;
            }
        }

        private Double _t_grs;
        [Name("t_act_gr"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("Actual gross thickness of plate [mm]"), CustomFormat(" ")]
        public double t_grs
        {
            get
            {
                return _t_grs;
            }
            set
            {
                _t_grs = value;
            }
        }

        /// <summary>
        /// Its description says t_req is the maximum of several requirements. For example, t_loc
        /// 8.2, t_min 7.0, t_slend 6.5 and t_grab 0 give 8.2. The setter stores any value, so the
        /// caller must take that maximum before assigning.
        /// </summary>
        private Double _t_req;
        [Name("t_req_net"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("2"),
        Description("Required net thickness, t_req_net(max of t_loc, t_min, t_slend, t_grab and t_p_req) [mm]"), CustomFormat(" ")]
        public double t_req
        {
            get
            {
                return _t_req;
            }
            set
            {
                _t_req = value;
            }
        }

        /// <summary>
        /// t_req_gr and every per-requirement _gr column carry TargetColumn 13, while the net
        /// columns t_min, t_loc, t_buc, t_slend and t_grab carry TargetColumn 12. A new requirement
        /// should follow the same pattern if it is to match them.
        /// </summary>
        private Double _t_req_gr;
        [Name("t_req_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("0"), Description("Required gross thickness of plate (worst of all req.) [mm]"), CustomFormat(" ")]
        public double t_req_gr
        {
            get
            {
                return _t_req_gr;
            }
            set
            {
                _t_req_gr = value;
            }
        }

        /// <summary>
        /// Rel_t_req is documented as t_req minus the actual thickness. With t_req 8.2 and an
        /// actual thickness of 9.0 it is -0.8, and the negative sign means the plate is thicker
        /// than required. Every Rel_t_ column shares the CustomFormat text Min=-2;Max=2.1;Inv.
        /// </summary>
        private Double _Rel_t_req;
        /// <summary>
        /// ColumnType sits in a second attribute section. C# treats separate sections the same as
        /// one list, so this has the same effect as putting it inside the first bracket.
        /// </summary>
        [Name("Rel_t_req"), ParameterType("System.Double"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("0"), Description("t_req - t_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_req
        {
            get
            {
                return _Rel_t_req;
            }
            set
            {
                _Rel_t_req = value;
            }
        }

        /// <summary>
        /// ReH is stored as given, in N/mm^2 per its description, and no other value in the row is
        /// derived from it.
        /// </summary>
        private Double _ReH;
        [Name("ReH"), ParameterType("System.Double"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("Minimum yield stress for plate [N/mm^2]"), CustomFormat(" ")]
        [ColumnType("0")]
        public double ReH
        {
            get
            {
                return _ReH;
            }
            set
            {
                _ReH = value;
            }
        }

        /// <summary>
        /// EPP_t_req is text so that, per its description, it can hold N/A when the governing
        /// requirement is not t_loc. The caller must write that string, because nothing here fills
        /// it.
        /// </summary>
        private string _EPP_t_req;
        [Name("EPP_t_req"), ParameterType("System.String"), ColumnType("0"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("1"), Description("EPP for Required t_net if = t_loc, otherwise N/A"), CustomFormat(" ")]
        public string EPP_t_req
        {
            get
            {
                return _EPP_t_req;
            }
            set
            {
                _EPP_t_req = value;
            }
        }

        /// <summary>
        /// t_min, t_min_gr and Rel_t_min form the first of several net, gross and difference
        /// triples. t_loc, t_buc, t_slend and t_grab repeat the same attribute layout, so a new
        /// requirement can copy one triple and change only the names and descriptions.
        /// </summary>
        private Double _t_min;
        [Name("t_min_net"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("12"), ColumnVisible("2"), Description("Minimum required net thickness of plate [mm]"), CustomFormat(" ")]
        public double t_min
        {
            get
            {
                return _t_min;
            }
            set
            {
                _t_min = value;
            }
        }

        private Double _t_min_gr;
        [Name("t_min_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("0"), Description("Required gross thickness of plate (minimum) [mm]"), CustomFormat(" ")]
        public double t_min_gr
        {
            get
            {
                return _t_min_gr;
            }
            set
            {
                _t_min_gr = value;
            }
        }

        /// <summary>
        /// The per-requirement Rel_ columns carry ColumnVisible 1, whereas Rel_t_req above carries
        /// ColumnVisible 0.
        /// </summary>
        private Double _Rel_t_min;
        [Name("Rel_t_min"), ParameterType("System.Double"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("t_min - t_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_min
        {
            get
            {
                return _Rel_t_min;
            }
            set
            {
                _Rel_t_min = value;
            }
        }

        private Double _t_loc;
        [Name("t_loc_net"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("12"), ColumnVisible("2"), Description("Required net thickness of plate (yielding) [mm]"), CustomFormat(" ")]
        public double t_loc
        {
            get
            {
                return _t_loc;
            }
            set
            {
                _t_loc = value;
            }
        }

        private Double _t_loc_gr;
        [Name("t_loc_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("0"), Description("Required gross thickness of plate (yielding) [mm]"), CustomFormat(" ")]
        public double t_loc_gr
        {
            get
            {
                return _t_loc_gr;
            }
            set
            {
                _t_loc_gr = value;
            }
        }

        private Double _Rel_t_loc;
        [Name("Rel_t_loc"), ParameterType("System.Double"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("t_loc - t_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_loc
        {
            get
            {
                return _Rel_t_loc;
            }
            set
            {
                _Rel_t_loc = value;
            }
        }

        /// <summary>
        /// t_buc is described as the estimated thickness at which Eta_act equals Eta_all, which
        /// links it to those two properties further down. No code here derives any of them from the
        /// others.
        /// </summary>
        private Double _t_buc;
        [Name("t_buc_net"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("12"), ColumnVisible("2"), Description("Estimated minimum net plate thickness to get eta_act=eta_all"), CustomFormat(" ")]
        public double t_buc
        {
            get
            {
                return _t_buc;
            }
            set
            {
                _t_buc = value;
            }
        }

        private Double _t_buc_gr;
        [Name("t_buc_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("0"), Description("Estimated required gross thickness of plate to get eta_act = eta_all"), CustomFormat(" ")]
        public double t_buc_gr
        {
            get
            {
                return _t_buc_gr;
            }
            set
            {
                _t_buc_gr = value;
            }
        }

        private Double _Rel_t_buc;
        [Name("Rel_t_buc"), ParameterType("System.Double"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("t_buc - t_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_buc
        {
            get
            {
                return _Rel_t_buc;
            }
            set
            {
                _Rel_t_buc = value;
            }
        }

        private Double _t_slend;
        [Name("t_slend_net"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("12"), ColumnVisible("2"), Description("Minimum net thickness (slenderness) [mm]"), CustomFormat(" ")]
        public double t_slend
        {
            get
            {
                return _t_slend;
            }
            set
            {
                _t_slend = value;
            }
        }

        private Double _t_slend_gr;
        [Name("t_slend_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("0"), Description("Required gross thickness of plate (slenderness) [mm]"), CustomFormat(" ")]
        public double t_slend_gr
        {
            get
            {
                return _t_slend_gr;
            }
            set
            {
                _t_slend_gr = value;
            }
        }

        private Double _Rel_t_slend;
        [Name("Rel_t_slend"), ParameterType("System.Double"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("t_slend - t_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_slend
        {
            get
            {
                return _Rel_t_slend;
            }
            set
            {
                _Rel_t_slend = value;
            }
        }

        /// <summary>
        /// Like any unset double, t_grab stays 0 when no grab value is assigned. A Rel_t_grab
        /// computed from it would then be minus the actual thickness, for example 0 - 9.0 = -9.0.
        /// </summary>
        private Double _t_grab;
        [Name("t_grab_net"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("12"), ColumnVisible("2"), Description("Required net thickness of plate (Grab) [mm]"), CustomFormat(" ")]
        public double t_grab
        {
            get
            {
                return _t_grab;
            }
            set
            {
                _t_grab = value;
            }
        }

        private Double _t_grab_gr;
        [Name("t_grab_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("0"), Description("Required gross thickness of plate (Grab) [mm]"), CustomFormat(" ")]
        public double t_grab_gr
        {
            get
            {
                return _t_grab_gr;
            }
            set
            {
                _t_grab_gr = value;
            }
        }

        private Double _Rel_t_grab;
        [Name("Rel_t_grab"), ParameterType("System.Double"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("t_grab - t_act [mm]"), CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnType("0")]
        public double Rel_t_grab
        {
            get
            {
                return _Rel_t_grab;
            }
            set
            {
                _Rel_t_grab = value;
            }
        }

        /// <summary>
        /// The sea impact and ice entries keep only a gross value and a difference, with no net
        /// counterpart, and use the compact get =&gt; form. Their lower-case double is the same
        /// type as the Double used by the other fields.
        /// </summary>
        private double _t_sea_imp_gr;
        /// <summary>
        /// Unlike its neighbours, this attribute list has no CustomFormat entry, and the same is
        /// true of t_ice_gr.
        /// </summary>
        [Name("t sea imp gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("0"), Description("Required gross thickness of outer shell plate, impact pressure [mm]")]
        public double t_sea_imp_gr { get => _t_sea_imp_gr; set { _t_sea_imp_gr = value; } }

        private double _Rel_t_sea_imp;
        /// <summary>
        /// The comma that opens the next line still belongs to this attribute list, so CustomFormat
        /// applies to Rel_t_sea_imp.
        /// </summary>
        [Name("Rel t sea imp"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("1"), Description("t sea imp - t act [mm]")
        , CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_t_sea_imp { get => _Rel_t_sea_imp; set { _Rel_t_sea_imp = value; } }

        /// <summary>
        /// t_ice_gr and Rel_t_ice carry ColumnVisible 2, while the sea impact pair carries 0 and 1.
        /// </summary>
        private double _t_ice_gr;
        [Name("t_ice_gr"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("1"), TargetColumn("13"), ColumnVisible("2"), Description("Required gross thickness for ice class. [mm]")]
        public double t_ice_gr { get => _t_ice_gr; set { _t_ice_gr = value; } }

        private double _Rel_t_ice;
        [Name("Rel_t_ice"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("1"), TargetColumn("-1"), ColumnVisible("2"), Description("t ice - t act, [mm]")
        , CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_t_ice { get => _Rel_t_ice; set { _Rel_t_ice = value; } }

        /// <summary>
        /// Eta_act is the only column with TargetColumn 37, and it asks for three decimals where
        /// Eta_all asks for two.
        /// </summary>
        private Double _Eta_act;
        [Name("Eta_act"), ParameterType("System.Double"), ColumnType("0"), NumberOfDecimals("3"), TargetColumn("37"), ColumnVisible("0"), Description("Eta actual"), CustomFormat(" ")]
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

        private Double _Eta_all;
        [Name("Eta_all"), ParameterType("System.Double"), ColumnType("1"), NumberOfDecimals("2"), TargetColumn("-1"), ColumnVisible("0"), Description("Eta allowed"), CustomFormat(" ")]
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
        /// Rel_Eta is documented as eta all / eta act * 100. Eta_all 0.9 with Eta_act 0.75 gives
        /// 120, and with Eta_act 1.0 it gives 90. With Eta_act 0, double division yields infinity
        /// for a positive Eta_all, so the caller decides what to store in that case.
        /// </summary>
        private Double _Rel_Eta;
        [Name("eta rel"), ParameterType("System.Double"), ColumnType("3"), NumberOfDecimals("0"), TargetColumn("-1"), ColumnVisible("0"), Description("% compliance: eta all / eta act * 100"), CustomFormat("Min=80;Max=120")]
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
        /// _isMetaDataClass is private and never reassigned in this class, so IsMetaDataClass
        /// reports false for every instance.
        /// </summary>
        private Boolean _isMetaDataClass = false;
        /// <summary>
        /// _metaDataReference holds the fixed text RowMetaData and has no setter, so
        /// GetMetaDataReference returns it unchanged.
        /// </summary>
        private String _metaDataReference = "RowMetaData";

        /// <summary>
        /// Being methods rather than properties, these two members carry none of the column
        /// attributes used on the properties above.
        /// </summary>
        public Boolean IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }

        public String GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
}
