/*
 * Holds one bulkhead plate's identifying data and its check results as a serializable row record,
 * with each value exposed through a get/set property over a private field. Setters store whatever
 * they are given, with no validation, rounding or unit conversion; strings start as null and
 * doubles as 0 until assigned. Each property carries attributes from the model's MetaData
 * namespace giving a display name, description, parameter type, column type, visibility and, for
 * numbers, a decimal count, all as strings; this class never reads them itself. Two methods at the
 * end return fixed values: a false flag and the reference name RowMetaData.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// The Serializable attribute lets formatters that require it process instances; every field is
    /// a string, double or bool, so no field blocks serialization.
    /// </summary>
    [Serializable()]
    public class ResultsCSACorrBhdPlatesWeb
    {
        #region Variables
        // Id columns
        private string _PanelScriptID;
        /// <summary>
        /// Identification fields are plain strings; an entry whose panel or plate was never
        /// assigned keeps null rather than an empty string.
        /// </summary>
        private string _Panel;
        private string _PlateScriptID;
        private string _Name;
        private string _EPPId;
        /// <summary>
        /// Position and coordinate fields default to 0, so an unset coordinate looks the same as a
        /// real coordinate of 0 mm.
        /// </summary>
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        /// <summary>
        /// Holds free text; its Description attribute calls it the position on the bulkhead, and
        /// nothing here restricts it to particular values.
        /// </summary>
        private string _Position;
        // Result columns
        private string _isOK;
        /// <summary>
        /// Result doubles also default to 0, and nothing here checks that thicknesses, forces or
        /// pressures are positive or finite; NaN or negative values are stored unchanged.
        /// </summary>
        private double _t_web_act_gr;
        private double _t_web_yield_gr;
        private double _t_c;
        private double _Q_cg;
        private double _s_cg;
        private double _l_cg;
        private double _P_l;
        private double _P_u;
        private double _d_cg;
        private double _C_t_cg;
        private double _tau_eH;

        // This field is used to check whether the class is a MetaData class
        private bool _isMetaDataClass = false;
        #endregion


        #region Id columns 

        /// <summary>
        /// Script ID of the panel
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        public string PanelScriptID
        {
            // Direct pass-through to the backing field; null is accepted and returned as is.
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// Panel name
        /// </summary>
        [Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [Description("Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        /// <summary>
        /// Script ID of the plate
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [Name("PlateScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }

        /// <summary>
        /// Plate name
        /// </summary>
        [Name("Plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [Description("Plate name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// EPP identification
        /// </summary>
        [Name("EPP")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [Description("Epp identification")]
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId = value; }
        }

        /// <summary>
        /// Panel X position
        /// </summary>
        [Name("XPos"), Description("x position")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        public double XPos
        {
            // Its NumberOfDecimals attribute is 0 while the four coordinates below ask for 2; the
            // stored double keeps full precision either way.
            get { return _XPos; }
            set { _XPos = value; }
        }

        /// <summary>
        /// The Y co-ordinate of the start point [mm]
        /// </summary>
        [Name("Start Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("y co-ordinate start point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }

        /// <summary>
        /// The Z co-ordinate of the start point [mm]
        /// </summary>
        [Name("Start Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("z co-ordinate start point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }

        /// <summary>
        /// The Y co-ordinate of the end point [mm]
        /// </summary>
        [Name("End Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("y co-ordinate end point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        /// <summary>
        /// The Z co-ordinate of the end point [mm]
        /// </summary>
        [Name("End Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("z co-ordinate end point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }

        [Name("Position")]
        [Description("Position on bhd")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public string Position
        {
            get { return _Position; }
            set { _Position = value; }
        }
        #endregion

        #region Result columns

        /// <summary>
        /// The CustomFormat string pairs the texts Yes and No! with colour names; the setter
        /// accepts any string, including null or spellings that match neither entry, such as No
        /// without the exclamation mark.
        /// </summary>
        [Name("isOK")]
        [Description("Is requirement ok [Yes/No!]")]
        [TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        public string isOK
        {
            // Kept as a string rather than a bool, so the stored text is exactly what the filling
            // code wrote.
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// Actual gross thickness of web [mm]
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [Description("Actual gross thickness of web [mm]")]
        [Name("t_w act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double t_web_act_gr
        {
            // Paired with t_web_yield_gr below; both are gross thicknesses in mm according to
            // their descriptions, so they can be compared directly.
            get { return _t_web_act_gr; }
            set { _t_web_act_gr = value; }
        }

        /// <summary>
        /// Yield gross thickness [mm]
        /// </summary>
        [Name("t_w loc")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [Description("Yield gross thickness of flange [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double t_web_yield_gr
        {
            get { return _t_web_yield_gr; }
            set { _t_web_yield_gr = value; }
        }

        /// <summary>
        /// According to its description this is a corrosion addition in mm; the class keeps it
        /// apart from the gross thicknesses and never adds or subtracts it.
        /// </summary>
        [Name("t c")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("Corrosion addition [mm]")]
        public double t_c
        {
            get { return _t_c; }
            set { _t_c = value; }
        }

        /// <summary>
        /// The attribute asks for 0 decimals, so a force such as 123.6 kN is stored unrounded even
        /// though its column declares no decimal places.
        /// </summary>
        [Name("Q cg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [Description("Design shear force [kN]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        public double Q_cg
        {
            get { return _Q_cg; }
            set { _Q_cg = value; }
        }

        /// <summary>
        /// Described as a half pitch in mm; a full pitch of 800 mm would be stored here as 400.
        /// </summary>
        [Name("s_cg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("Half pitch length of corrugation [mm]")]
        public double s_cg
        {
            get { return _s_cg; }
            set { _s_cg = value; }
        }

        /// <summary>
        /// Unlike s_cg and d_cg, which their descriptions give in mm, this length is described in
        /// metres, so a 12 m corrugation is stored as 12, not 12000.
        /// </summary>
        [Name("l_cg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [Description("Length of corrugation [m]")]
        public double l_cg
        {
            get { return _l_cg; }
            set { _l_cg = value; }
        }

        /// <summary>
        /// Lower-end design pressure in kN/m2; nothing here links it to P_u or requires either one
        /// to be larger.
        /// </summary>
        [Name("P_l")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [Description("Design pressure at lower end [kN/m2]")]
        public double P_l
        {
            get { return _P_l; }
            set { _P_l = value; }
        }

        /// <summary>
        /// Upper-end counterpart of P_l, in the same kN/m2 unit.
        /// </summary>
        [Name("P_u")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("Design pressure at upper end [kN/m2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        public double P_u
        {
            get { return _P_u; }
            set { _P_u = value; }
        }

        /// <summary>
        /// Corrugation depth is in mm like s_cg, but its ColumnVisible value is 0 while s_cg
        /// carries 1.
        /// </summary>
        [Name("d_cg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("Depth of corrugation [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public double d_cg
        {
            get { return _d_cg; }
            set { _d_cg = value; }
        }

        /// <summary>
        /// Dimensionless coefficient, as the [-] in its description shows; the class stores it
        /// without applying it to tau_eH.
        /// </summary>
        [Name("C_t_cg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("Premissible shear stress coefficient [-]")]
        public double C_t_cg
        {
            get { return _C_t_cg; }
            set { _C_t_cg = value; }
        }

        /// <summary>
        /// Shear yield stress in N/mm2; like the other results it is only stored here, and no
        /// result is computed inside this class.
        /// </summary>
        [Name("tau_eH")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [Description("Specified shear yield stress [N/mm2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        public double tau_eH
        {
            get { return _tau_eH; }
            set { _tau_eH = value; }
        }
        #endregion

        /// <summary>
        /// Returns _isMetaDataClass, which starts false and is never assigned anywhere else in this
        /// class, so every instance reports false.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return this._isMetaDataClass;
        }
        #region Is meta data reference

        /// <summary>
        /// Fixed reference name for row metadata; it is private and never reassigned, so each
        /// instance carries the same value.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Returns the fixed reference string, RowMetaData for every instance, since the field it
        /// reads never changes after construction.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }

        #endregion
    }
}
