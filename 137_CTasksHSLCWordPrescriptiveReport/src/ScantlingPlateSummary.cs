/*
 * Carries one row of plate scantling results: panel and plate identifiers and names, start and end
 * coordinates, corrosion addition, actual and required thicknesses, usage factors and the frames
 * where each requirement governs. Every property just reads or writes its backing field, with no
 * validation or computation, so whoever fills a row must supply consistent values, including the
 * relative columns. The attributes on each property attach display metadata as strings; nothing in
 * this class reads them. Because the class is marked Serializable, field-based serializers write
 * the private fields, so renaming them changes the serialized form.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace CTasks_HSLC_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// <c>ScantlingPlateSummary</c> class. Summary of Scantling Results
    /// </summary>
    [Serializable]
    public class ScantlingPlateSummary
    {
        #region Constructors
        /// <summary>
        /// After construction the strings are null, the numbers 0 and the flag false until the
        /// caller sets properties.
        /// </summary>
        public ScantlingPlateSummary(){} 
        #endregion

        #region Variables
        /// <summary>
        /// Identifier strings sit beside the display names; the Name attributes keep the two apart,
        /// for example PanelScriptID and Panel.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Plate;
        /// <summary>
        /// The Description attributes give the coordinates in millimetres; start and end are stored
        /// as given, with no ordering enforced between them.
        /// </summary>
        private double _y_start;
        private double _z_start;
        private double _y_end;
        private double _z_end;
        private string _Governing_Req;
        /// <summary>
        /// Stored as text rather than a bool; the CustomFormat on isOK assigns colours only to the
        /// exact strings Yes and No!.
        /// </summary>
        private string _isOK;
        /// <summary>
        /// Corrosion addition in millimetres, shown with one decimal.
        /// </summary>
        private double _tc;
        /// <summary>
        /// Net and gross actual thicknesses are set independently; nothing here derives one from
        /// the other and tc.
        /// </summary>
        private double _t_net;
        private double _t_grs;
        /// <summary>
        /// Required net and gross thicknesses; per their Description, each is the largest of the
        /// candidate requirements.
        /// </summary>
        private double _t_req;
        private double _t_req_gr;
        /// <summary>
        /// Difference between required and actual gross thickness, set by the caller rather than
        /// computed here.
        /// </summary>
        private double _Rel_t_req;
        /// <summary>
        /// Per its Description, holds an EPP only when the governing requirement is t_loc,
        /// otherwise N/A; any string is accepted.
        /// </summary>
        private string _EPP_t_req;
        private string _Frame_t_req;
        /// <summary>
        /// Actual and allowed usage factors, together with their ratio as a percentage.
        /// </summary>
        private double _Eta_act;
        private double _Eta_all;
        private double _Rel_Eta;
        private string _Frame_Eta;
        /// <summary>
        /// Nothing in the class assigns this field, so it keeps its default of false.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Fixed name returned by GetMetaDataReference; no member changes it.
        /// </summary>
        private String _metaDataReference = "RowMetaData"; 
        #endregion

        #region Properties

        /// <summary>
        /// Panel ID
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public String PanelScriptID
        {
            // Unset rows return null, not an empty string; the same holds for every string
            // property here.
            get
            {
                return _PanelScriptID;
            }
            set
            {
                _PanelScriptID = value;
            }
        }

        /// <summary>
        /// Panel name
        /// </summary>
        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Panel name")]
        public String Panel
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

        /// <summary>
        /// Plate ID
        /// </summary>
        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
        public String PlateScriptID
        {
            // Plate ID pairs with PanelScriptID in the same way that Plate pairs with Panel.
            get
            {
                return _PlateScriptID;
            }
            set
            {
                _PlateScriptID = value;
            }
        }

        /// <summary>
        /// Plate name
        /// </summary>
        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Description("Plate name")]
        public String Plate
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
        /// y-coordinate of plate start
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start y-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("Start Y")]
        public double y_start
        {
            // The Name attribute labels this Start Y, and the Description gives it in millimetres
            // with no decimals; the same pattern holds for the other three coordinates.
            get
            {
                return _y_start;
            }
            set
            {
                _y_start = value;
            }
        }

        /// <summary>
        /// z-coordinate of plate start
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("Start z-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("Start Z")]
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

        /// <summary>
        /// y-coordinate of plate end
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End y-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("End Y")]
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

        /// <summary>
        /// z-coordinate of plate end
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("End z-coordinate [mm]")]
        [CustomFormat(" ")]
        [Name("End Z")]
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
        /// Reference to governing rule part
        /// </summary>
        [Name("Governing Req.")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Governing Rule Requirement")]
        [CustomFormat(" ")]
        public String Governing_Req
        {
            // Free text naming the governing rule part; nothing ties it to the thickness or Eta
            // values.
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
        /// Shows acceptance result as green (Yes) or red (No!)
        /// </summary>
        [Name("Plate OK")]
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Yes/No!")]
        [CustomFormat("Yes=Green;No!=Red")]
        public String isOK
        {
            // Any string can be written here; the value is not checked against Yes or No!.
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
        /// Corrosion addition
        /// </summary>
        [Name("tc")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Corrosion addition [mm]")]
        [CustomFormat(" ")]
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
        /// Net thickness used
        /// </summary>
        [Name("t_act_net")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Actual net thickness, t_act_net [mm]")]
        [CustomFormat(" ")]
        public double t_net
        {
            // The Name attribute labels this property t_act_net, so report headings show that name
            // rather than t_net.
            get
            {
                return _t_net;
            }
            set
            {
                _t_net = value;
            }
        }

        /// <summary>
        /// Gross thickness used
        /// </summary>
        [Name("t_act_gr")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Actual gross thickness [mm]")]
        [CustomFormat(" ")]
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
        /// Required net thickness
        /// </summary>
        [Name("t_req_net")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("2")]
        [Description("Required t_net (max of t_min, t_loc, t_buc, t_slend, and t_grab)  [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("11")]
        public double t_req
        {
            // Example from the Description: if t_min 8.0, t_loc 9.5, t_buc 7.2, t_slend 6.0 and
            // t_grab 9.0, the largest gives t_req 9.5; the caller must apply this, since the
            // setter stores whatever it is given.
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
        /// Required gross thickness
        /// </summary>
        [Name("t_req_gr")]
        [ParameterType("System.Double")]
        [ColumnType("3")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Description("Required gross thickness (max of t_min, t_loc, t_buc, t_slend, and t_grab)  [mm]")]
        [CustomFormat(" ")]
        [TargetColumn("12")]
        public double t_req_gr
        {
            // Gross counterpart of t_req; it is not recalculated when t_req or tc change.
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
        /// Required minus actual gross thickness
        /// </summary>
        [Name("Rel_t_req")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat("Min=-2;Max=2.1;Inv")]
        [ColumnVisible("0")]
        [ColumnType("0")]
        [Description("t_req_gr - t_act_gr [mm]")]
        public double Rel_t_req
        {
            // Example from the Description: t_req_gr 12.5 minus t_grs 13.0 gives -0.5; a positive
            // value means the required gross thickness exceeds the actual one.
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
        /// EPP for required t
        /// </summary>
        [Name("EPP_t_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("EPP for Required t_net if = t_loc, otherwise N/A")]
        [CustomFormat(" ")]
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
        /// Frame with governing t
        /// </summary>
        [Name("Frame_t_req")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Frame for governing t_req [#]")]
        [CustomFormat(" ")]
        public String Frame_t_req
        {
            // Kept as a string, so frame identifiers are stored exactly as supplied.
            get
            {
                return _Frame_t_req;
            }
            set
            {
                _Frame_t_req = value;
            }
        }

        /// <summary>
        /// Eta actual
        /// </summary>
        [Name("Eta_act")]
        [ParameterType("System.Double")]
        [ColumnType("0")]
        [NumberOfDecimals("3")]
        [TargetColumn("18")]
        [Description("Eta actual")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public double Eta_act
        {
            // Shown with three decimals, while Eta_all uses two.
            get
            {
                return _Eta_act;
            }
            set
            {
                _Eta_act = value;
            }
        }

        /// <summary>
        /// Eta all
        /// </summary>
        [Name("Eta_all")]
        [ParameterType("System.Double")]
        [ColumnType("1")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [Description("Eta allowed")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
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
        /// Relative eta compliance
        /// </summary>
        [Name("Eta rel")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat("Min=80;Max=120")]
        [ColumnVisible("2")]
        [ColumnType("3")]
        [Description("% compliance: eta all / eta act * 100")]
        public double Rel_Eta
        {
            // Example from the Description: Eta_all 0.9 divided by Eta_act 0.75, times 100, gives
            // 120; it is stored without recomputation, so updating either Eta leaves this stale
            // until it is reset.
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
        /// Frame with governing Eta
        /// </summary>
        [Name("XPos_Eta")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Frame for governing Eta [#]")]
        [CustomFormat(" ")]
        public String Frame_Eta
        {
            // The Name attribute labels this XPos_Eta, not Frame_Eta, in any output built from the
            // metadata.
            get
            {
                return _Frame_Eta;
            }
            set
            {
                _Frame_Eta = value;
            }
        }

        /// <summary>
        /// Returns an indication whether the object is a MetaData class
        /// </summary>
        /// <returns>true/false</returns>
        public bool IsMetaDataClass()
        {
            // Returns the backing flag, which stays false for every instance because nothing in
            // the class sets it.
            return _isMetaDataClass;
        }

        /// <summary>
        /// returns the name of the collection containing the attribute MetaData
        /// </summary>
        public String GetMetaDataReference()
        {
            // Always returns RowMetaData, since the field has no other assignment.
            return _metaDataReference;
        }

        #endregion
    }
}
