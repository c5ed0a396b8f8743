/*
 * Holds one result row for a stiffener-to-PSM connection check under impact loads: which panel and
 * stiffener it belongs to, where it sits, its profile, corrosion additions, areas, yield stresses,
 * design pressures, loads and a pass/fail text. Every property is a plain get/set over a private
 * field, with no validation or derived values, so readers get back exactly what a caller stored.
 * The attributes on each property carry display metadata (name, description, decimals, visibility
 * and type codes); the class never reads them itself.
 */
using System;
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// Runtime serialization stores the private fields by name, so renaming or retyping a field
    /// changes the stored form of existing rows.
    /// </summary>
    [Serializable]
    public class ConnectionStrengthDataImpact
    {
        /// <summary>
        /// Strings start as null, and the doubles and the int start at 0, so a number that was
        /// never set reads the same as a computed zero.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Name;
        private string _GoverningReq;
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private string _ProfileType;
        private string _Dimension;
        private string _isOK;
        private double _tcPSM;
        private double _tcWebStiff;
        private double _W_act;
        private double _W_cap;
        private double _Aw;
        private double _A1;
        private double _ReH_PSM;
        private double _ReH_WebStiff;
        private double _P1;
        private double _P2;
        private double _A1d;
        private double _A1c;
        private int _AftFwd;
        private string _EndConnection;
        private string _ShearConnection;
        private double _PSMWebAngleToAttachedPlate;

        /// <summary>
        /// ParameterType holds the property's CLR type as hand-written text, so it has to change
        /// together with the property's type to stay in step.
        /// </summary>
        [ColumnVisible("2")]
        [Name("PanelScriptID")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// The panel's readable name sits beside PanelScriptID, but nothing links the two, so a
        /// caller has to set both for the same panel.
        /// </summary>
        [Name("Panel")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Panel name")]
        [ParameterType("System.String")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        [Name("StiffenerScriptID")]
        [ColumnType("0")]
        [ColumnVisible("2")]
        [ParameterType("System.String")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// The Name attribute says "Stiffener" while the property is called Name, so a lookup by
        /// attribute text and a lookup by property name use different words for the same value.
        /// </summary>
        [Name("Stiffener")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        [Description("Stiffener number")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Free text: the description lists the expected choices, but any string is accepted.
        /// </summary>
        [ColumnVisible("0")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [Name("Governing Req.")]
        [Description("Bow impact / Bottom slamming / Stern slamming")]
        public string GoverningReq
        {
            get { return _GoverningReq; }
            set { _GoverningReq = value; }
        }

        /// <summary>
        /// The coordinates are in millimetres and shown with no decimals; XPos carries a different
        /// ColumnType code from YPos and ZPos.
        /// </summary>
        [Name("X Pos")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("x-position [mm]")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        [Name("Y Pos")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        [Description("Y coordinate [mm]")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        [ParameterType("System.Double")]
        [Name("Z Pos")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        [Description("Z coordinate [mm]")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        [ParameterType("System.String")]
        [Name("Profile type")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Profile type")]
        public string ProfileType
        {
            get { return _ProfileType; }
            set { _ProfileType = value; }
        }

        [ParameterType("System.String")]
        [Name("Dimension")]
        [ColumnType("1")]
        [ColumnVisible("0")]
        [Description("Stiffener dimension")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// The verdict is a string, not a bool, so tests must match its text exactly; CustomFormat
        /// keys its colouring on text values such as "Yes".
        /// </summary>
        [ParameterType("System.String")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("Tot conn OK")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [Description("Required total PSM (web stiff and shear) connection OK")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// Both corrosion additions are in millimetres with one decimal and are stored as given,
        /// with no link to any thickness in this row.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("tc PSM")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Corrosion addition slot/lug [mm]")]
        [NumberOfDecimals("1")]
        public double tcPSM
        {
            get { return _tcPSM; }
            set { _tcPSM = value; }
        }

        [ParameterType("System.Double")]
        [Name("tc web stiff")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Corrosion addition top stiffener [mm]")]
        [NumberOfDecimals("1")]
        public double tcWebStiff
        {
            get { return _tcWebStiff; }
            set { _tcWebStiff = value; }
        }

        /// <summary>
        /// W_act and W_cap are both in kN, so they can be compared without conversion; for example,
        /// 120.0 against 150.0 gives 0.8. The class computes no such ratio and never sets isOK from
        /// them.
        /// </summary>
        [ColumnVisible("0")]
        [ParameterType("System.Double")]
        [Description("Total load transmitted through stiffener connection to PSM [kN]")]
        [NumberOfDecimals("1")]
        [Name("W act")]
        [ColumnType("3")]
        [TargetColumn("14")]
        public double W_act
        {
            get { return _W_act; }
            set { _W_act = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        [Name("W cap")]
        [ColumnType("0")]
        [Description("Maximum load capacity based on modeled geometry [kN]")]
        public double W_cap
        {
            get { return _W_cap; }
            set { _W_cap = value; }
        }

        /// <summary>
        /// Areas here are in cm^2 while yield stresses are in N/mm^2. Because 1 cm^2 is 100 mm^2,
        /// 10 cm^2 at 355 N/mm^2 is 1000 mm^2 × 355 = 355000 N, which is 355 kN, the unit of W_act
        /// and W_cap.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("A w")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Effective net cross sectional area of PSM web stiffener away from weld connection [cm^2]")]
        [NumberOfDecimals("1")]
        public double Aw
        {
            get { return _Aw; }
            set { _Aw = value; }
        }

        [ParameterType("System.Double")]
        [Name("A 1")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Effective net shear area [cm^2]")]
        [NumberOfDecimals("1")]
        public double A1
        {
            get { return _A1; }
            set { _A1 = value; }
        }

        /// <summary>
        /// The attribute asks for no decimals on display, but the stored double is not rounded.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("ReH PSM")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress PSM [N/mm^2]")]
        public double ReH_PSM
        {
            get { return _ReH_PSM; }
            set { _ReH_PSM = value; }
        }

        [ParameterType("System.Double")]
        [Name("ReH web stiff")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        [Description("Minimum yield stress web stiffener [N/mm^2]")]
        public double ReH_WebStiff
        {
            get { return _ReH_WebStiff; }
            set { _ReH_WebStiff = value; }
        }

        /// <summary>
        /// P1 is the aft side and P2 the forward side, both in kN/m^2; they are set separately, so
        /// swapping the arguments swaps the sides without any error.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("P 1")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Stiffener design pressure aft side of connection [kN/m^2]")]
        [NumberOfDecimals("1")]
        public double P1
        {
            get { return _P1; }
            set { _P1 = value; }
        }

        [ParameterType("System.Double")]
        [Name("P 2")]
        [ColumnType("0")]
        [ColumnVisible("0")]
        [Description("Stiffener design pressure fwd side of connection [kN/m^2]")]
        [NumberOfDecimals("1")]
        public double P2
        {
            get { return _P2; }
            set { _P2 = value; }
        }

        /// <summary>
        /// A1d and A1c split the shear area into the part without and the part of the lug or collar
        /// plate; A1 is stored on its own and is not kept equal to any combination of them.
        /// </summary>
        [ParameterType("System.Double")]
        [Name("A 1d")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Net shear connection area excluding lug or collar plate [cm^2]")]
        [NumberOfDecimals("1")]
        public double A1d
        {
            get { return _A1d; }
            set { _A1d = value; }
        }

        [ParameterType("System.Double")]
        [Name("A 1c")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Net shear connection area of lug or collar plate [cm^2]")]
        [NumberOfDecimals("1")]
        public double A1c
        {
            get { return _A1c; }
            set { _A1c = value; }
        }

        /// <summary>
        /// This is the only property with no Name, Description or ParameterType attribute, and the
        /// integer values it takes are not defined in this class.
        /// </summary>
        [ColumnVisible("2")]
        public int AftFwd
        {
            get { return _AftFwd; }
            set { _AftFwd = value; }
        }

        [ParameterType("System.String")]
        [ColumnVisible("1")]
        [Description("End connection")]
        [Name("End connection")]
        public string EndConnection
        {
            get { return _EndConnection; }
            set { _EndConnection = value; }
        }

        [ParameterType("System.String")]
        [ColumnVisible("1")]
        [Description("Shear connection")]
        [Name("Shear connection")]
        public string ShearConnection
        {
            get { return _ShearConnection; }
            set { _ShearConnection = value; }
        }

        /// <summary>
        /// The angle is in degrees; no range is enforced, and unlike the other doubles it has no
        /// NumberOfDecimals attribute.
        /// </summary>
        [ParameterType("System.Double")]
        [ColumnVisible("1")]
        [Description("PSM web angle to attached plate [deg]")]
        [Name("PSM web angle")]
        public double PSMWebAngleToAttachedPlate
        {
            get { return _PSMWebAngleToAttachedPlate; }
            set { _PSMWebAngleToAttachedPlate = value; }
        }

        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// The name is fixed by this initializer, and no member changes it; with [Serializable]
        /// formatters the field is restored from the stored data rather than from the initializer.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
} // namespace
