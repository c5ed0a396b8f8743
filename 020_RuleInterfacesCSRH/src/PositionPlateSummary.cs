/*
 * Holds one row of a plate thickness summary: the identifiers and coordinates of a plate within a
 * panel, its actual gross and net thicknesses, the required gross thickness under each separate
 * criterion with its difference from the actual thickness, and buckling utilisation figures. Every
 * property is a plain get/set pair over a private backing field, with no validation or derivation.
 * Whoever fills a row must therefore set the derived values, such as the Rel_* differences,
 * Rel_Eta and isOK, consistently with the inputs. Attributes from the referenced metadata
 * namespace attach a display label, type, decimals, visibility and formatting text to each
 * property. Two methods expose a metadata flag and the reference string used for row metadata.
 */
using System;
using System.Xml.Serialization;

using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Model used to display thickness summary results
    /// </summary>
    [Serializable]
    public class PositionPlateSummary
    {
        #region Class fields

        /// <summary>
        /// Each backing field maps onto one public property below, and none is computed from
        /// another, so assigning t_grs, for example, leaves t_net, t_req and every Rel_* value
        /// exactly as they were.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Plate;
        /// <summary>
        /// Descriptions give all positions in millimetres; XPos is a single x value while y and z
        /// each have a start and an end value.
        /// </summary>
        private double _XPos;
        private double _y_start;
        private double _z_start;
        private double _y_end;
        private double _z_end;
        private string _GoverningReq;
        /// <summary>
        /// Stored as text rather than a bool; the display format on the isOK property keys on the
        /// exact strings Yes and No!.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// The descriptions pair net and gross values (t_net with t_grs, t_req_net with t_req) and
        /// call tc the corrosion addition, but nothing in this class derives one of these from
        /// another.
        /// </summary>
        private double _tc;
        private double _t_grs;
        private double _t_net;
        private double _t_req_net;
        private double _t_req;
        /// <summary>
        /// Each Rel_* thickness field is described as a requirement minus the actual thickness:
        /// with t_loc = 12.5 and t_grs = 12.0, Rel_t_loc would be 0.5, and a positive value means
        /// the requirement exceeds the plate.
        /// </summary>
        private double _Rel_t_req;
        private double _ReH;
        /// <summary>
        /// Kept as a string so it can carry the text N/A, which the property description uses when
        /// the governing requirement is not t_loc.
        /// </summary>
        private string _EPP_t_req;
        private double _t_min;
        private double _Rel_t_min;
        private double _t_loc;
        private double _Rel_t_loc;
        private double _t_buc;
        private double _Rel_t_buc;
        private double _t_slend;
        private double _Rel_t_slend;
        private double _t_grab;
        private double _Rel_t_grab;
        private double _t_sea_imp_gr;
        private double _Rel_t_sea_imp;
        private double _t_ice_gr;
        private double _Rel_t_ice;
        /// <summary>
        /// Eta_act, Eta_all and Rel_Eta belong together: Rel_Eta is described as Eta_all divided by
        /// Eta_act times 100.
        /// </summary>
        private double _Eta_act;
        private double _Eta_all;
        private double _Rel_Eta;   

        /// <summary>
        /// Only its initializer assigns it in this class, and no property or setter exposes it;
        /// IsMetaDataClass reads it.
        /// </summary>
        private bool _isMetaDataClass = false;
        #endregion

        #region PanelScriptID

        /// <summary>
        /// Apart from t_sea_imp_gr and t_ice_gr, which omit CustomFormat, each property carries
        /// these eight attributes, and all of them take string arguments, even for numeric settings
        /// such as NumberOfDecimals and TargetColumn.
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
            // Like every accessor in the class, this returns or stores the field directly, so a
            // null or empty string passes through unchanged.
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }
        #endregion
        #region Panel

        /// <summary>
        /// Display label and property name coincide here, as they do for the other identifier
        /// columns.
        /// </summary>
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        [CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }
        #endregion

        #region PlateScriptID

        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }
        #endregion
        #region Plate

        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate name")]
        [CustomFormat(" ")]
        public string Plate
        {
            get { return _Plate; }
            set { _Plate = value; }
        }
        #endregion
        #region XPos

        /// <summary>
        /// The display label (X Pos) differs from the property name (XPos), as it does for the
        /// coordinate, thickness and eta properties below, so a rename must touch the property and
        /// the Name text separately.
        /// </summary>
        [Name("X Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [CustomFormat(" ")]
        public double  XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }
        #endregion

        #region y_start

        /// <summary>
        /// The attributes appear in a different order here than on the properties above; C# gives
        /// attribute order no meaning when attributes are looked up by type.
        /// </summary>
        [Name("Start Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Start y-coordinate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double y_start
        {
            get { return _y_start; }
            set { _y_start = value; }
        }
        #endregion
        #region z_start

        [Name("Start Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Start z-coordinate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double z_start
        {
            get { return _z_start; }
            set { _z_start = value; }
        }
        #endregion
        #region y_end

        [Name("End Y")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("End y-coordinate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double y_end
        {
            get { return _y_end; }
            set { _y_end = value; }
        }
        #endregion
        #region z_end

        [Name("End Z")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("End z-coordinate [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double z_end
        {
            get { return _z_end; }
            set { _z_end = value; }
        }
        #endregion

        #region GoverningReq

        /// <summary>
        /// Free text with no link in code to which t_* value is largest, so it has to be set in
        /// step with t_req by the code that fills the row.
        /// </summary>
        [Name("Governing req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Governing requirement")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        public string GoverningReq
        {
            get { return _GoverningReq; }
            set { _GoverningReq = value; }
        }
        #endregion
        #region isOK

        /// <summary>
        /// The CustomFormat pairs each text of the Description (Yes and No!) with a colour, so a
        /// value of yes or No without the exclamation mark does not match either key.
        /// </summary>
        [Name("Plate OK")]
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
        #endregion

        #region tc

        /// <summary>
        /// Shown with one decimal, like the other thickness values; XPos and the coordinates use
        /// zero decimals.
        /// </summary>
        [Name("tc")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("10")]
        [ColumnVisible("0")]
        [Description("Corrosion addition [mm]")]
        [CustomFormat(" ")]
        public double tc
        {
            get { return _tc; }
            set { _tc = value; }
        }
        #endregion
        #region t_grs

        /// <summary>
        /// Labelled t act gr, this is the actual thickness that every Rel_* description subtracts.
        /// </summary>
        [Name("t act gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross thickness of plate [mm]")]
        [CustomFormat(" ")]
        public double t_grs
        {
            get { return _t_grs; }
            set { _t_grs = value; }
        }

        #endregion
        #region t_net

        [Name("t_net")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [Description("Actual net thickness, t_net [mm]")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public double t_net
        {
            get { return _t_net; }
            set { _t_net = value; }
        }
        #endregion
        #region t_req_net

        /// <summary>
        /// Net counterpart of t_req; both are described as the worst of all individual
        /// requirements.
        /// </summary>
        [Name("t req net")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Required net thickness of plate (worst of all req.) [mm]")]
        [CustomFormat(" ")]
        public double t_req_net
        {
            get { return _t_req_net; }
            set { _t_req_net = value; }
        }
        #endregion
        #region t_req

        /// <summary>
        /// Described as the worst, meaning the largest, of the individual requirements: with t_min
        /// 8.0, t_loc 11.2 and t_buc 10.4, t_req would be 11.2.
        /// </summary>
        [Name("t req gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("0")]
        [Description("Required gross thickness of plate (worst of all req.) [mm]")]
        [CustomFormat(" ")]
        public double t_req
        {
            get { return _t_req; }
            set { _t_req = value; }
        }
        #endregion
        #region Rel_t_req

        /// <summary>
        /// Continuing that example with t_grs = 12.0, Rel_t_req would be 11.2 - 12.0 = -0.8; every
        /// Rel_* thickness property uses this same CustomFormat text.
        /// </summary>
        [Name("Rel_t_req")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("t_req - t_act")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_t_req
        {
            get { return _Rel_t_req; }
            set { _Rel_t_req = value; }
        }
        #endregion

        #region ReH

        /// <summary>
        /// Yield stress in N/mm^2, shown with zero decimals; it is stored only, and nothing in this
        /// class uses it to compute a thickness.
        /// </summary>
        [Name("ReH")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress for plate [N/mm^2]")]
        [CustomFormat(" ")]
        public double ReH
        {
            get { return _ReH; }
            set { _ReH = value; }
        }
        #endregion

        #region EPP_t_req

        /// <summary>
        /// Holds a value only when t_req equals t_loc, per its description; in every other case it
        /// holds the text N/A.
        /// </summary>
        [Name("EPP t req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("EPP for Required t_gr if = t_loc, otherwise N/A")]
        [CustomFormat(" ")]
        public string EPP_t_req
        {
            get { return _EPP_t_req; }
            set { _EPP_t_req = value; }
        }
        #endregion
        #region t_min

        /// <summary>
        /// The minimum-thickness requirement, compared with the actual thickness through Rel_t_min.
        /// </summary>
        [Name("t min gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("0")]
        [Description("Required gross thickness of plate (minimum) [mm]")]
        [CustomFormat(" ")]
        public double t_min
        {
            get { return _t_min; }
            set { _t_min = value; }
        }
        #endregion
        #region Rel_t_min

        [Name("Rel t min")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_min - t_act [mm]")]
        public double Rel_t_min
        {
            get { return _Rel_t_min; }
            set { _Rel_t_min = value; }
        }
        #endregion

        #region t_loc

        /// <summary>
        /// The yielding requirement; EPP_t_req refers to this value when it governs.
        /// </summary>
        [Name("t loc gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("0")]
        [Description("Required gross thickness of plate (yielding) [mm]")]
        [CustomFormat(" ")]
        public double t_loc
        {
            get { return _t_loc; }
            set { _t_loc = value; }
        }
        #endregion
        #region Rel_t_loc

        [Name("Rel t loc")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_loc - t_act [mm]")]
        [ColumnVisible("1")]
        public double Rel_t_loc
        {
            get { return _Rel_t_loc; }
            set { _Rel_t_loc = value; }
        }
        #endregion

        #region t_buc

        /// <summary>
        /// Ties the thickness check to the eta properties: it is the gross thickness estimated to
        /// make Eta_act equal Eta_all.
        /// </summary>
        [Name("t buc gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("0")]
        [Description("Estimated required gross thickness of plate to get eta_act = eta_all")]
        [CustomFormat(" ")] 
        public double t_buc
        {
            get { return _t_buc; }
            set { _t_buc = value; }
        }
        #endregion
        #region Rel_t_buc

        [Name("Rel t buc")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_buc - t_act [mm]")]
        [ColumnVisible("1")]
        public double Rel_t_buc
        {
            get { return _Rel_t_buc; }
            set { _Rel_t_buc = value; }
        }
        #endregion
        #region t_slend

        /// <summary>
        /// Slenderness requirement, paired with Rel_t_slend.
        /// </summary>
        [Name("t slend gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("0")]
        [Description("Required gross thickness of plate (slenderness) [mm]")]
        [CustomFormat(" ")]
        public double t_slend
        {
            get { return _t_slend; }
            set { _t_slend = value; }
        }
        #endregion
        #region Rel_t_slend

        [Name("Rel t slend")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_slend - t_act [mm]")]
        [ColumnVisible("1")]
        public double Rel_t_slend
        {
            get { return _Rel_t_slend; }
            set { _Rel_t_slend = value; }
        }
        #endregion

        #region t_grab

        /// <summary>
        /// Grab requirement, paired with Rel_t_grab, whose display label uses underscores unlike
        /// most other Rel_* labels.
        /// </summary>
        [Name("t grab gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("0")]
        [Description("Required gross thickness of plate (Grab) [mm]")]
        [CustomFormat(" ")]
        public double t_grab
        {
            get { return _t_grab; }
            set { _t_grab = value; }
        }
        #endregion
        #region Rel_t_grab

        [Name("Rel_t_grab")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t_grab - t_act [mm]")]
        [ColumnVisible("1")]
        public double Rel_t_grab
        {
            get { return _Rel_t_grab; }
            set { _Rel_t_grab = value; }
        }
        
        #endregion

        #region t_sea_imp

        /// <summary>
        /// Unlike most properties, this one has no CustomFormat attribute, and its name carries a
        /// _gr suffix that Rel_t_sea_imp and its region name do not.
        /// </summary>
        [Name("t sea imp gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("12")]
        [ColumnVisible("0")]
        [Description("Required gross thickness of outer shell plate, impact pressure [mm]")]
        public double t_sea_imp_gr
        {
            get { return _t_sea_imp_gr; }
            set { _t_sea_imp_gr = value; }
        }
        #endregion

        #region Rel_t_sea_imp
        /// <summary>
        /// Sea impact requirement minus the actual thickness, in millimetres.
        /// </summary>
        [Name("Rel t sea imp")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t sea imp - t act [mm]")]
        [ColumnVisible("1")]
        public double Rel_t_sea_imp
        {
            get { return _Rel_t_sea_imp; }
            set { _Rel_t_sea_imp = value; }
        }        
        #endregion

        #region t_ice_gr
        
        /// <summary>
        /// Also lacks CustomFormat, and its TargetColumn and ColumnVisible values differ from those
        /// on the other required-thickness properties.
        /// </summary>
        [Name("t_ice_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [TargetColumn("13")]
        [ColumnVisible("2")]
        [Description("Required gross thickness for ice class. [mm]")]
        public double t_ice_gr
        {
            get { return _t_ice_gr; }
            set { _t_ice_gr = value; }
        }
        
        /// <summary>
        /// Declared inside the t_ice_gr region rather than in a region of its own.
        /// </summary>
        [Name("Rel_t_ice")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [Description("t ice - t act, [mm]")]
        [ColumnVisible("2")]
        public double Rel_t_ice
        {
            get { return _Rel_t_ice; }
            set { _Rel_t_ice = value; }
        }

        #endregion
        #region Eta_act

        /// <summary>
        /// Shown with three decimals, one more than Eta_all.
        /// </summary>
        [Name("eta act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("31")]
        [ColumnVisible("0")]
        [Description("Eta actual")]
        [CustomFormat(" ")]
        public double Eta_act
        {
            get { return _Eta_act; }
            set { _Eta_act = value; }
        }
        #endregion
        #region Eta_all

        [Name("eta all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Eta allowed")]
        [CustomFormat(" ")]
        public double Eta_all
        {
            get { return _Eta_all; }
            set { _Eta_all = value; }
        }
        #endregion
        #region Rel_Eta

        /// <summary>
        /// Shown as a whole-number percentage: Eta_all = 1.0 and Eta_act = 0.8 give 1.0 / 0.8 * 100
        /// = 125; if it were computed that way with Eta_act = 0, double division would give
        /// infinity rather than throw.
        /// </summary>
        [Name("eta rel")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("% compliance: eta all / eta act * 100")]
        [CustomFormat("Min=80;Max=120")]
        public double Rel_Eta
        {
            get { return _Rel_Eta; }
            set { _Rel_Eta = value; }
        }
        #endregion

        #region PositionSummaryV2 methods
        /// <summary>
        /// Returns whether this is the Meta-Data-Class
        /// </summary>
        /// <returns>Value of _isMetaDataClass</returns>
        public bool IsMetaDataClass()
        {
            // Returns the private flag, which is false unless something other than this class's
            // code changes it.
            return this._isMetaDataClass;
        }

        /// <summary>
        /// Method returns string to reference meta data of class
        /// </summary>
        /// <returns>String value of _metaDataReference</returns>
        public string GetMetaDataReference()
        {
            // Returns the fixed reference string set by the field initializer below.
            return this._metaDataReference;
        }

        /// <summary>
        /// Declared after the methods, but its initializer still runs on construction, before any
        /// method can read it.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        #endregion

    }
}
