using GALDALOR.ShipRules.Common.Model.MetaData;
using System;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// This is a plain data row. No setter validates, rounds or derives anything, so each Rel_ and
    /// Frame_ value is whatever the caller stores and can disagree with its _act and _req pair.
    /// Because the class is [Serializable], the private field names are part of the serialized
    /// form. Renaming a field stops data written under the old name from being read back.
    /// </summary>
    [Serializable]
    public class ScantlingTrvStiffenerSummary
    {
        /// <summary>
        /// Until assigned, string fields hold null and double fields hold 0. An unset requirement
        /// therefore reads as 0, not as missing.
        /// </summary>
        private String _PanelScriptID;
        private String _Panel;
        private String _StiffenerScriptID;
        private String _Stiffener;
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private String _Type;
        private String _Dimension;
        private String _Governing_case;
        private String _isOK;
        private double _Z_act;
        private double _Z_req;
        private double _Rel_Z_req;
        private double _tw_act;
        private double _tw_req;
        private double _Rel_tw_req;
        private double _tf_act;
        private double _tf_req;
        private double _Rel_tf_req;
        private double _bf_act;
        private double _bf_req;
        private double _Rel_bf_req;
        private string _Frame_bf_req;
        private string _Frame_tw_req;
        private string _Frame_tf_req;
        private double _hw_act;
        private string _Frame_Z_req;
        private double _sigmaL;
        private double _I_act;
        private double _I_req;
        private string _Frame_I_req;
        private double _Rel_I_req;
        private double _A_act;
        private double _A_req;
        private double _Rel_A_req;
        private string _Frame_A_req;
        private bool _isMetaDataClass = false;
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Every attribute argument is a string, numbers included. In this class ParameterType
        /// always names the property's own CLR type.
        /// </summary>
        [MetaData.Name("PanelScriptID")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Panel ID")]
        [MetaData.CustomFormat(" ")]
        public String PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        [MetaData.Name("Panel")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Panel name")]
        public String Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        [MetaData.Name("StiffenerScriptID")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Stiffener ID")]
        [MetaData.CustomFormat(" ")]
        public String StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        [MetaData.Name("Stiffener")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Stiffener number")]
        [MetaData.CustomFormat(" ")]
        public String Stiffener
        {
            get { return _Stiffener; }
            set { _Stiffener = value; }
        }

        /// <summary>
        /// Positions are in mm, while the section properties further down are in cm3, cm4 and cm2.
        /// Convert units before combining them.
        /// </summary>
        [MetaData.Name("X Pos")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("X coorinate [mm]")]
        [MetaData.CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [MetaData.Name("Y Pos")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Y coorinate [mm]")]
        [MetaData.CustomFormat(" ")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        [MetaData.Name("Z Pos")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Z coordinate [mm]")]
        [MetaData.CustomFormat(" ")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        [MetaData.Name("Profile type")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Profile type")]
        [MetaData.CustomFormat(" ")]
        public String Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [MetaData.Name("Dimension")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Profile dimension")]
        [MetaData.CustomFormat(" ")]
        public String Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        [MetaData.Name("Governing Req.")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Governing requirement")]
        [MetaData.CustomFormat(" ")]
        public String Governing_case
        {
            get { return _Governing_case; }
            set { _Governing_case = value; }
        }

        /// <summary>
        /// The check result is held as text rather than bool. CustomFormat picks the colour from
        /// the exact strings "Yes" and "No!", including the exclamation mark.
        /// </summary>
        [MetaData.Name("Stiffener OK")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("3")]
        [MetaData.Description("Yes/No!")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        public String isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// NumberOfDecimals only limits how the value is shown. The stored double keeps full
        /// precision.
        /// </summary>
        [MetaData.Name("Z_act")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Actual section modulus [cm3]")]
        [MetaData.CustomFormat(" ")]
        public double Z_act
        {
            get { return _Z_act; }
            set { _Z_act = value; }
        }

        /// <summary>
        /// TargetColumn 11 equals the zero-based position of Z_act among the properties declared in
        /// this class. Every other non-negative TargetColumn follows the same count: tw_act is 14,
        /// tf_act 17, bf_act 20, I_act 29 and A_act 33. Adding, removing or moving a property ahead
        /// of these changes the count, so keep the numbers in step.
        /// </summary>
        [MetaData.Name("Z_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("11")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Max of all required section modulus [cm3]")]
        [MetaData.CustomFormat(" ")]
        public double Z_req
        {
            // The stored value is the largest required modulus over all cases checked. Frame_Z_req
            // names the frame where that maximum occurs.
            get { return _Z_req; }
            set { _Z_req = value; }
        }

        /// <summary>
        /// This is a percentage, not a difference. Z_act 90 cm3 against Z_req 100 cm3 stores 90.
        /// The Min=80;Max=120 bounds in CustomFormat use the same percent scale.
        /// </summary>
        [MetaData.Name("Rel_Z_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("% compliance: Z_act_net/Z_req * 100")]
        [MetaData.CustomFormat("Min=80;Max=120")]
        public double Rel_Z_req
        {
            get { return _Rel_Z_req; }
            set { _Rel_Z_req = value; }
        }

        [MetaData.Name("tw act")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Actual web thickness [mm]")]
        [MetaData.CustomFormat(" ")]
        public double tw_act
        {
            get { return _tw_act; }
            set { _tw_act = value; }
        }

        [MetaData.Name("tw_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("14")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Max of all tw_req  [mm]")]
        [MetaData.CustomFormat(" ")]
        public double tw_req
        {
            get { return _tw_req; }
            set { _tw_req = value; }
        }

        /// <summary>
        /// This is a difference in mm, taken as required minus actual. tw_req 10 with tw_act 12
        /// gives -2, so a negative value means the web is thicker than required. Unlike Rel_Z_req
        /// and Rel_bf_req it is not a percentage, so its Min/Max bounds are in mm.
        /// </summary>
        [MetaData.Name("Rel_tw_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("tw_req - tw_act [mm]")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tw_req
        {
            get { return _Rel_tw_req; }
            set { _Rel_tw_req = value; }
        }

        [MetaData.Name("tf act")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Actual flange thickness [mm]")]
        [MetaData.CustomFormat(" ")]
        public double tf_act
        {
            get { return _tf_act; }
            set { _tf_act = value; }
        }

        [MetaData.Name("tf_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("17")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Max of all tf_req  [mm]")]
        [MetaData.CustomFormat(" ")]
        public double tf_req
        {
            get { return _tf_req; }
            set { _tf_req = value; }
        }

        /// <summary>
        /// This follows the same sign rule as Rel_tw_req. tf_req 8 with tf_act 7.5 gives 0.5, where
        /// positive means the flange is thinner than required.
        /// </summary>
        [MetaData.Name("Rel_tf_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("tf_req - tf_act [mm]")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_tf_req
        {
            get { return _Rel_tf_req; }
            set { _Rel_tf_req = value; }
        }

        [MetaData.Name("bf act")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Flange breadth [mm]")]
        [MetaData.CustomFormat(" ")]
        public double bf_act
        {
            get { return _bf_act; }
            set { _bf_act = value; }
        }

        [MetaData.Name("bf_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("20")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Max of all bf_req  [mm]")]
        [MetaData.CustomFormat(" ")]
        public double bf_req
        {
            get { return _bf_req; }
            set { _bf_req = value; }
        }

        /// <summary>
        /// This ratio runs the opposite way to the thickness columns. bf_act 90 over bf_req 100
        /// gives 90, so a larger value means more margin.
        /// </summary>
        [MetaData.Name("Rel_bf_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("% compliance: bf/bf_req * 100")]
        [MetaData.CustomFormat("Min=80;Max=120")]
        public double Rel_bf_req
        {
            get { return _Rel_bf_req; }
            set { _Rel_bf_req = value; }
        }

        [MetaData.Name("Frame_bf_req")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Frame for governing bf_req [#]")]
        public string Frame_bf_req
        {
            get { return _Frame_bf_req; }
            set { _Frame_bf_req = value; }
        }

        [MetaData.Name("Frame_tw_req")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Frame for governing tw_req [#]")]
        public string Frame_tw_req
        {
            get { return _Frame_tw_req; }
            set { _Frame_tw_req = value; }
        }

        [MetaData.Name("Frame_tf_req")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Frame for governing tf_req [#]")]
        public string Frame_tf_req
        {
            get { return _Frame_tf_req; }
            set { _Frame_tf_req = value; }
        }

        [MetaData.Name("hw")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("web height")]
        public double hw_act
        {
            get { return _hw_act; }
            set { _hw_act = value; }
        }

        /// <summary>
        /// Frame numbers are held as strings. Sorting or comparing them is textual, so "10" comes
        /// before "9".
        /// </summary>
        [MetaData.Name("Frame_Z_req")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Frame for governing Z_req [#]")]
        public string Frame_Z_req
        {
            get { return _Frame_Z_req; }
            set { _Frame_Z_req = value; }
        }

        [MetaData.Name("sigma_L")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("1")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("SigmaL [N/mm^2]")]
        public double sigmaL
        {
            get { return _sigmaL; }
            set { _sigmaL = value; }
        }

        [MetaData.Name("I_act buc")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("2")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Actual moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_act
        {
            get { return _I_act; }
            set { _I_act = value; }
        }

        /// <summary>
        /// I_act and I_req include the effective width of the attached plating. Compare them only
        /// with inertias computed the same way, not with the bare profile's value.
        /// </summary>
        [MetaData.Name("I_req buc")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("2")]            // Number of decimals when displayed
        [MetaData.TargetColumn("29")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Required moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_req
        {
            get { return _I_req; }
            set { _I_req = value; }
        }

        [MetaData.Name("Frame_I_req")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Frame for governing I_req [#]")]
        public string Frame_I_req
        {
            get { return _Frame_I_req; }
            set { _Frame_I_req = value; }
        }

        /// <summary>
        /// This is required minus actual in cm4. I_req 500 with I_act 520 gives -20. The
        /// CustomFormat bounds are the same numbers as for the thickness columns, applied here to
        /// cm4.
        /// </summary>
        [MetaData.Name("Rel_I_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("2")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("I req - I act [cm4]")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_I_req
        {
            get { return _Rel_I_req; }
            set { _Rel_I_req = value; }
        }

        [MetaData.Name("A_act")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("1")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("2")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Actual stiffener shear area [cm2]")]
        public double A_act
        {
            get { return _A_act; }
            set { _A_act = value; }
        }

        [MetaData.Name("A_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("2")]            // Number of decimals when displayed
        [MetaData.TargetColumn("33")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Required stiffener shear area [cm2]")]
        public double A_req
        {
            get { return _A_req; }
            set { _A_req = value; }
        }

        /// <summary>
        /// This is required minus actual in cm2. A_req 12.5 with A_act 14 gives -1.5.
        /// </summary>
        [MetaData.Name("Rel_A_req")]
        [MetaData.ParameterType("System.Double")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("0")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("2")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("A req - A act [cm2]")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_A_req
        {
            get { return _Rel_A_req; }
            set { _Rel_A_req = value; }
        }

        [MetaData.Name("Frame_A_req")]
        [MetaData.ParameterType("System.String")] 	// "System.Double", "System.Int32", "System.String" etc.
        [MetaData.ColumnType("3")]								// Column type. 0 = Regular string column, 1 = double value column 
        [MetaData.NumberOfDecimals("0")]            // Number of decimals when displayed
        [MetaData.TargetColumn("-1")]               // -1 means that the value is not used later on
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Frame for governing A_req [#]")]
        public string Frame_A_req
        {
            get { return _Frame_A_req; }
            set { _Frame_A_req = value; }
        }
        /// <summary>
        /// _isMetaDataClass is never assigned after its initialiser, so this always returns false
        /// for this type.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// _metaDataReference has no setter, so this always returns "RowMetaData".
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
