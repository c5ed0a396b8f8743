/*
 * Holds one result row for a plate: panel and plate IDs and names, start and end coordinates, the
 * governing requirement, an OK flag, and actual versus required gross thicknesses and eta values.
 * Each property is a plain get/set over a private backing field with no validation, defaulting or
 * computation, so derived values such as the Rel_ differences and Rel_Eta must be set by whoever
 * builds the row. The attributes on each property supply the name, description, parameter type,
 * column and format settings from the MetaData model. Because the class is [Serializable],
 * serialization covers every private field, including both metadata fields.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.RU_NAV
{
    // Generated class wrapped with MetaData, for mappping with purposes. 
    [Serializable]
    public class PositionPlateSummary
    {

        // ref= "PositionPlateSummary.PanelScriptID"
        // ParameterType= "System.String"
        private string _PanelScriptID;
        /// <summary>
        /// Panel ID per its Description; this and the other string properties stay null until set,
        /// and the setter accepts null or empty strings as they are.
        /// </summary>
        [Name("PanelScriptID"), Description("Panel ID"), ParameterType("System.String"), ColumnVisible("2"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set
            {
                _PanelScriptID = value;

            }
        }

        // ref= "PositionPlateSummary.Panel"
        // ParameterType= "System.String"
        private string _Panel;
        /// <summary>
        /// Panel name is kept apart from PanelScriptID, and the two are not linked, so changing one
        /// never changes the other.
        /// </summary>
        [Name("Panel"), Description("Panel name"), ParameterType("System.String"), ColumnVisible("0"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set
            {
                _Panel = value;

            }
        }

        // ref= "PositionPlateSummary.PlateScriptID"
        // ParameterType= "System.String"
        private string _PlateScriptID;
        /// <summary>
        /// Plate ID; nothing here enforces uniqueness of the ID pair, so a list of rows can hold
        /// duplicates.
        /// </summary>
        [Name("PlateScriptID"), Description("Plate ID"), ParameterType("System.String"), ColumnVisible("2"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set
            {
                _PlateScriptID = value;

            }
        }

        // ref= "PositionPlateSummary.Plate"
        // ParameterType= "System.String"
        private string _Plate;
        [Name("Plate"), Description("Plate name"), ParameterType("System.String"), ColumnVisible("0"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public string Plate
        {
            get { return _Plate; }
            set
            {
                _Plate = value;

            }
        }

        // ref= "PositionPlateSummary.XPos"
        // ParameterType= "System.Double"
        private double _XPos;
        /// <summary>
        /// The Name attribute ("X Pos") differs from the property name, as it does for y_start
        /// through z_end, so the two strings cannot be used in place of each other.
        /// </summary>
        [Name("X Pos"), Description("x-position [mm]"), ParameterType("System.Double"), ColumnVisible("1"), ColumnType("4"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set
            {
                _XPos = value;

            }
        }

        // ref= "PositionPlateSummary.y_start"
        // ParameterType= "System.Double"
        private double _y_start;
        /// <summary>
        /// Start and end y and z coordinates in mm give the plate's extent; nothing orders them, so
        /// y_start may exceed y_end.
        /// </summary>
        [Name("Start Y"), Description("Start y-coordinate [mm]"), ParameterType("System.Double"), ColumnVisible("1"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public double y_start
        {
            get { return _y_start; }
            set
            {
                _y_start = value;

            }
        }

        // ref= "PositionPlateSummary.z_start"
        // ParameterType= "System.Double"
        private double _z_start;
        [Name("Start Z"), Description("Start z-coordinate [mm]"), ParameterType("System.Double"), ColumnVisible("1"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public double z_start
        {
            get { return _z_start; }
            set
            {
                _z_start = value;

            }
        }

        // ref= "PositionPlateSummary.y_end"
        // ParameterType= "System.Double"
        private double _y_end;
        [Name("End Y"), Description("End y-coordinate [mm]"), ParameterType("System.Double"), ColumnVisible("1"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public double y_end
        {
            get { return _y_end; }
            set
            {
                _y_end = value;

            }
        }

        // ref= "PositionPlateSummary.z_end"
        // ParameterType= "System.Double"
        private double _z_end;
        [Name("End Z"), Description("End z-coordinate [mm]"), ParameterType("System.Double"), ColumnVisible("1"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public double z_end
        {
            get { return _z_end; }
            set
            {
                _z_end = value;

            }
        }

        // ref= "PositionPlateSummary.Governing_Req"
        // ParameterType= "System.String"
        private string _Governing_Req;
        /// <summary>
        /// Free-text name of the governing requirement, stored as given and not tied here to which
        /// of t_min, t_loc, t_buc or t_sea_imp sets t_req.
        /// </summary>
        [Name("Governing Req."), Description("Governing Rule Requirement"), ParameterType("System.String"), ColumnVisible("0"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public string Governing_Req
        {
            get { return _Governing_Req; }
            set
            {
                _Governing_Req = value;

            }
        }

        // ref= "PositionPlateSummary.isOK"
        // ParameterType= "System.String"
        private string _isOK;
        /// <summary>
        /// Plate OK is a string, not a bool; its Description and CustomFormat both use the exact
        /// values "Yes" and "No!", so other spellings such as "No" or "yes" differ from both listed
        /// values.
        /// </summary>
        [Name("Plate OK"), Description("Yes/No!"), ParameterType("System.String"), ColumnVisible("3"), ColumnType("3"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return _isOK; }
            set
            {
                _isOK = value;

            }
        }

        // ref= "PositionPlateSummary.f1"
        // ParameterType= "System.Double"
        private double _f1;
        /// <summary>
        /// Material factor fm, shown with two decimals; the property name f1 and the Name fm
        /// differ.
        /// </summary>
        [Name("fm"), Description("Material factor"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("2")]
        public double f1
        {
            get { return _f1; }
            set
            {
                _f1 = value;

            }
        }

        // ref= "PositionPlateSummary.t_act"
        // ParameterType= "System.Double"
        private double _t_act;
        /// <summary>
        /// Actual gross thickness is the baseline each Rel_ thickness value is measured against,
        /// per their Descriptions; doubles default to 0.0, so an unset thickness cannot be told
        /// apart from a real zero.
        /// </summary>
        [Name("t_act_gr"), Description("Actual gross thickness [mm]"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("1"), CustomFormat(" ")]
        public double t_act
        {
            get { return _t_act; }
            set
            {
                _t_act = value;

            }
        }

        // ref= "PositionPlateSummary.t_c"
        // ParameterType= "System.Double"
        private double _t_c;
        /// <summary>
        /// Corrosion addition in mm is stored on its own; no property here subtracts it from t_act
        /// or t_req.
        /// </summary>
        [Name("t_c"), Description("Corrosion addition [mm]"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("1"), CustomFormat(" ")]
        public double t_c
        {
            get { return _t_c; }
            set
            {
                _t_c = value;

            }
        }

        // ref= "PositionPlateSummary.t_req"
        // ParameterType= "System.Double"
        private double _t_req;
        /// <summary>
        /// Described as the worst of all requirements, but the setter does not derive it, so it can
        /// disagree with t_min, t_loc, t_buc and t_sea_imp if set inconsistently; it shares
        /// TargetColumn "12" with those four.
        /// </summary>
        [Name("t_req_gr"), Description("Required gross thickness of plate (worst of all req.) [mm]"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("1"), TargetColumn("12"), NumberOfDecimals("1"), CustomFormat(" ")]
        public double t_req
        {
            get { return _t_req; }
            set
            {
                _t_req = value;

            }
        }

        // ref= "PositionPlateSummary.Rel_t_req"
        // ParameterType= "System.Double"
        private double _Rel_t_req;
        /// <summary>
        /// Per its Description, Rel_t_req = t_req - t_act, e.g. t_req 12.0 and t_act 11.5 give 0.5
        /// mm, so a positive value means the plate is thinner than required; the setter stores
        /// whatever value is given.
        /// </summary>
        [Name("Rel_t_req"), Description("t_req - t_act [mm]"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("1"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_t_req
        {
            get { return _Rel_t_req; }
            set
            {
                _Rel_t_req = value;

            }
        }

        // ref= "PositionPlateSummary.EPP_t_req"
        // ParameterType= "System.String"
        private string _EPP_t_req;
        /// <summary>
        /// Being a string, EPP_t_req can hold "N/A", which its Description calls for whenever t_req
        /// differs from t_loc; no code here checks that equality.
        /// </summary>
        [Name("EPP_t_req"), Description("EPP for Required t if = t_loc, otherwise N/A"), ParameterType("System.String"), ColumnVisible("1"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat(" ")]
        public string EPP_t_req
        {
            get { return _EPP_t_req; }
            set
            {
                _EPP_t_req = value;

            }
        }

        // ref= "PositionPlateSummary.t_min"
        // ParameterType= "System.Double"
        private double _t_min;
        /// <summary>
        /// Minimum or slenderness gross thickness, one of the separate requirements that t_req is
        /// described as the worst of.
        /// </summary>
        [Name("t_min_gr"), Description("Minimum/slenderness required gross thickness of plate [mm]"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("3"), TargetColumn("12"), NumberOfDecimals("1"), CustomFormat(" ")]
        public double t_min
        {
            get { return _t_min; }
            set
            {
                _t_min = value;

            }
        }

        // ref= "PositionPlateSummary.Rel_t_min"
        // ParameterType= "System.Double"
        private double _Rel_t_min;
        /// <summary>
        /// Same sign rule as Rel_t_req: t_min 8.0 with t_act 10.0 gives -2.0, the plate exceeding
        /// the minimum by 2 mm.
        /// </summary>
        [Name("Rel_t_min"), Description("t_min - t_act [mm]"), ParameterType("System.Double"), ColumnVisible("1"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("1"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_t_min
        {
            get { return _Rel_t_min; }
            set
            {
                _Rel_t_min = value;

            }
        }

        // ref= "PositionPlateSummary.t_loc"
        // ParameterType= "System.Double"
        private double _t_loc;
        /// <summary>
        /// Yielding-based required thickness; whether EPP_t_req holds a value or "N/A" depends on
        /// t_req equalling this.
        /// </summary>
        [Name("t_loc_gr"), Description("Required gross thickness of plate (yielding) [mm]"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("3"), TargetColumn("12"), NumberOfDecimals("1"), CustomFormat(" ")]
        public double t_loc
        {
            get { return _t_loc; }
            set
            {
                _t_loc = value;

            }
        }

        // ref= "PositionPlateSummary.Rel_t_loc"
        // ParameterType= "System.Double"
        private double _Rel_t_loc;
        [Name("Rel_t_loc"), Description("t_loc - t_act [mm]"), ParameterType("System.Double"), ColumnVisible("1"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("1"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_t_loc
        {
            get { return _Rel_t_loc; }
            set
            {
                _Rel_t_loc = value;

            }
        }

        // ref= "PositionPlateSummary.t_buc"
        // ParameterType= "System.Double"
        private double _t_buc;
        /// <summary>
        /// Estimated thickness at which Eta_act would equal Eta_all, which links the thickness
        /// columns to the eta columns below.
        /// </summary>
        [Name("t_buc_gr"), Description("Estimated minimum gross plate thickness to get eta_act=eta_all"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("3"), TargetColumn("12"), NumberOfDecimals("1"), CustomFormat(" ")]
        public double t_buc
        {
            get { return _t_buc; }
            set
            {
                _t_buc = value;

            }
        }

        // ref= "PositionPlateSummary.Rel_t_buc"
        // ParameterType= "System.Double"
        private double _Rel_t_buc;
        /// <summary>
        /// Same t - t_act rule again, e.g. t_buc 10.8 with t_act 10.0 gives 0.8.
        /// </summary>
        [Name("Rel_t_buc"), Description("t_buc - t_act [mm]"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("1"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_t_buc
        {
            get { return _Rel_t_buc; }
            set
            {
                _Rel_t_buc = value;

            }
        }

        // ref= "PositionPlateSummary.t_sea_imp"
        // ParameterType= "System.Double"
        private double _t_sea_imp;
        /// <summary>
        /// Impact-pressure thickness for outer shell plates; unlike t_req, t_min, t_loc and t_buc,
        /// which carry a blank CustomFormat, it has none.
        /// </summary>
        [Name("t sea imp"), Description("Required thickness of outer shell plate, impact pressure [mm]"), ParameterType("System.Double"), ColumnVisible("2"), ColumnType("3"), TargetColumn("12"), NumberOfDecimals("1")]
        public double t_sea_imp
        {
            get { return _t_sea_imp; }
            set
            {
                _t_sea_imp = value;

            }
        }

        // ref= "PositionPlateSummary.Rel_t_sea_imp"
        // ParameterType= "System.Double"
        private double _Rel_t_sea_imp;
        /// <summary>
        /// Per its Description, this is t sea imp - t act, like the other Rel_ thickness values.
        /// </summary>
        [Name("Rel t sea imp"), Description("t sea imp - t act [mm]"), ParameterType("System.Double"), ColumnVisible("2"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("1"), CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_t_sea_imp
        {
            get { return _Rel_t_sea_imp; }
            set
            {
                _Rel_t_sea_imp = value;

            }
        }

        // ref= "PositionPlateSummary.Eta_act"
        // ParameterType= "System.Double"
        private double _Eta_act;
        /// <summary>
        /// Eta_act is shown to three decimals and carries TargetColumn "25", the only such value in
        /// this class.
        /// </summary>
        [Name("Eta_act"), Description("Eta actual"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("3"), TargetColumn("25"), NumberOfDecimals("3"), CustomFormat(" ")]
        public double Eta_act
        {
            get { return _Eta_act; }
            set
            {
                _Eta_act = value;

            }
        }

        // ref= "PositionPlateSummary.Eta_all"
        // ParameterType= "System.Double"
        private double _Eta_all;
        [Name("Eta_all"), Description("Eta allowed"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("1"), TargetColumn("-1"), NumberOfDecimals("2"), CustomFormat(" ")]
        public double Eta_all
        {
            get { return _Eta_all; }
            set
            {
                _Eta_all = value;

            }
        }

        // ref= "PositionPlateSummary.Rel_Eta"
        // ParameterType= "System.Double"
        private double _Rel_Eta;
        /// <summary>
        /// Per its Description, Rel_Eta = Eta_all / Eta_act * 100, e.g. Eta_all 1.0 and Eta_act 0.8
        /// give 125, meaning Eta_act is below Eta_all; a caller dividing by an Eta_act of zero gets
        /// Infinity or NaN, which the setter would store unchanged.
        /// </summary>
        [Name("eta_rel"), Description("% compliance: eta all / eta act * 100"), ParameterType("System.Double"), ColumnVisible("0"), ColumnType("0"), TargetColumn("-1"), NumberOfDecimals("0"), CustomFormat("Min=80;Max=120")]
        public double Rel_Eta
        {
            get { return _Rel_Eta; }
            set
            {
                _Rel_Eta = value;

            }
        }

        /// <summary>
        /// No member of this class assigns this field, so it keeps its default false.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// Check if is MetaData class.
        /// </summary>
        /// <returns>Returns true, if is MetaData Class.</returns>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Set to "RowMetaData" at construction and never reassigned here, so GetMetaDataReference
        /// returns that record name for every instance.
        /// </summary>
        private String _metaDataReference = "RowMetaData";
        /// <summary>
        /// Get metadata reference
        /// </summary>
        /// <returns>Returns metadata refernece (record name).</returns>
        public String GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
