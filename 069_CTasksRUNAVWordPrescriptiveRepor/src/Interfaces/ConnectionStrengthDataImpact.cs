/*
 * Holds one row of stiffener-to-supporting-member connection results for the slamming and impact
 * cases named in its descriptions, as a flat set of public properties each backed by a private
 * field. Each column-like property carries ShipRules metadata attributes that give it a heading, a
 * type name, a visibility code, a column-type code and, for most, a description with units and a
 * decimal count. Code that reads these attributes can therefore lay out the row without knowing
 * the class. Nothing is calculated here: values are set from outside and read back unchanged. Two
 * methods return fixed private values, and [Serializable] makes every field, private ones
 * included, part of a serialized instance.
 */
using System;
using System.Linq;

namespace CTasks_RUNAV_WordPrescriptiveReport.Interfaces
{
    /// <summary>
    /// Binary serialization stores fields by name, so renaming or removing a backing field changes
    /// the stored shape and stops data saved before the change from being read back.
    /// </summary>
    [Serializable]
    public class ConnectionStrengthDataImpact
    {
        /// <summary>
        /// Set once by its initialiser and never assigned again in this class, so
        /// GetMetaDataReference returns "RowMetaData" for every instance built in code.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// The two script IDs use ColumnType "0", like the input values further down, while the
        /// readable Panel and Name columns use "1". All attribute arguments are plain strings, so a
        /// mistyped code still compiles.
        /// </summary>
        private string _PanelScriptID;

        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } }
        /// <summary>
        /// Text columns such as Panel have no initialiser and stay null until set, so readers of a
        /// row that was never filled must allow for null.
        /// </summary>
        private string _Panel;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        public string Panel { get { return _Panel; } set { _Panel = value; } }
        private string _StiffenerScriptID;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        public string StiffenerScriptID { get { return _StiffenerScriptID; } set { _StiffenerScriptID = value; } }
        /// <summary>
        /// The property is called Name but its Name attribute labels it "Stiffener", so looking the
        /// column up by heading and by property name needs two different keys.
        /// </summary>
        private string _Name;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
        public string Name { get { return _Name; } set { _Name = value; } }
        /// <summary>
        /// Free text: the Description lists three load cases, but the setter accepts any string, so
        /// the value is whatever the filling code writes.
        /// </summary>
        private string _GoverningReq;

        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Bow impact / Bottom slamming /Stern slamming")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Governing Req.")]
        public string GoverningReq { get { return _GoverningReq; } set { _GoverningReq = value; } }
        /// <summary>
        /// XPos, YPos and ZPos are doubles that read 0 when never set, so an unfilled coordinate
        /// looks the same as a real zero; all three ask for no decimals.
        /// </summary>
        private double _XPos;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        public double XPos { get { return _XPos; } set { _XPos = value; } }
        private double _YPos;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Y coordinate [mm]")]
        public double YPos { get { return _YPos; } set { _YPos = value; } }
        private double _ZPos;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Z coordinate [mm]")]
        public double ZPos { get { return _ZPos; } set { _ZPos = value; } }
        /// <summary>
        /// ProfileType and Dimension are descriptive text with no parsing here; a dimension is kept
        /// exactly as given and is not split into numbers.
        /// </summary>
        private string _ProfileType;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
        public string ProfileType { get { return _ProfileType; } set { _ProfileType = value; } }
        private string _Dimension;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
        public string Dimension { get { return _Dimension; } set { _Dimension = value; } }
        /// <summary>
        /// Kept as text rather than bool, and null in a row that was never filled. This property
        /// and W_act are the only ones here with ColumnType "3" and a TargetColumn, set to "-1"
        /// here and "14" there. No other property carries a CustomFormat attribute.
        /// </summary>
        private string _isOK;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Tot conn OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required total PSM (web stiff and shear) connection OK")]
        public string isOK { get { return _isOK; } set { _isOK = value; } }
        /// <summary>
        /// tcPSM and tcWebStiff are separate corrosion additions, one for the slot or lug and one
        /// for the top stiffener, so the two joined parts can carry different values; each shows
        /// one decimal.
        /// </summary>
        private double _tcPSM;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc PSM")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition slot/lug [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double tcPSM { get { return _tcPSM; } set { _tcPSM = value; } }
        private double _tcWebStiff;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tc web stiff")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition top stiffener [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double tcWebStiff { get { return _tcWebStiff; } set { _tcWebStiff = value; } }
        /// <summary>
        /// W_act is the load through the connection and W_cap the capacity from the modelled
        /// geometry, both in kN. The class does not compare them, and isOK is a separate field, so
        /// the three values agree only if the filling code sets them consistently.
        /// </summary>
        private double _W_act;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Total load transmitted through stiffener connection to PSM [kN]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("W act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("14")]
        public double W_act { get { return _W_act; } set { _W_act = value; } }
        /// <summary>
        /// W_cap uses ColumnType "0" and has no TargetColumn, unlike W_act, so the two sit under
        /// different column codes even though both are one-decimal kN values.
        /// </summary>
        private double _W_cap;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("W cap")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Maximum load capacity based on modeled geometry [kN]")]
        public double W_cap { get { return _W_cap; } set { _W_cap = value; } }
        /// <summary>
        /// Areas here are in cm^2 while positions are in mm, so they need converting before being
        /// combined: 12.5 cm^2 is 1250 mm^2.
        /// </summary>
        private double _Aw;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("A w")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective net cross sectional area of PSM web stiffener away from weld connection [cm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double Aw { get { return _Aw; } set { _Aw = value; } }
        /// <summary>
        /// A1d and A1c below hold the shear area without the lug or collar plate and the area of
        /// that plate; nothing in this class links either of them to A1.
        /// </summary>
        private double _A1;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("A 1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Effective net shear area [cm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double A1 { get { return _A1; } set { _A1 = value; } }
        /// <summary>
        /// Yield stresses are in N/mm^2, so areas in cm^2 need a factor of 100. For example, 235
        /// N/mm^2 over 10 cm^2 (1000 mm^2) gives 235000 N, which is 235 kN, the unit of W_act and
        /// W_cap.
        /// </summary>
        private double _ReH_PSM;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH PSM")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress PSM [N/mm^2]")]
        public double ReH_PSM { get { return _ReH_PSM; } set { _ReH_PSM = value; } }
        /// <summary>
        /// Held apart from ReH_PSM so the member and the web stiffener can carry different yield
        /// stresses; both show no decimals.
        /// </summary>
        private double _ReH_WebStiff;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH web stiff")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress web stiffener [N/mm^2]")]
        public double ReH_WebStiff { get { return _ReH_WebStiff; } set { _ReH_WebStiff = value; } }
        /// <summary>
        /// P1 is the pressure on the aft side and P2 on the forward side, both in kN/m^2. Since 1
        /// kN/m^2 equals 0.001 N/mm^2, a pressure of 150 kN/m^2 is 0.15 N/mm^2 when set against the
        /// yield stresses.
        /// </summary>
        private double _P1;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("P 1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener design pressure aft side of connection [kN/m^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double P1 { get { return _P1; } set { _P1 = value; } }
        private double _P2;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("P 2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener design pressure fwd side of connection [kN/m^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double P2 { get { return _P2; } set { _P2 = value; } }
        /// <summary>
        /// A1d and A1c use ColumnVisible "1", like the coordinates, while the other areas use "0".
        /// </summary>
        private double _A1d;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("A 1d")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net shear connection area excluding lug or collar plate [cm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double A1d { get { return _A1d; } set { _A1d = value; } }
        private double _A1c;

        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("A 1c")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Net shear connection area of lug or collar plate [cm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public double A1c { get { return _A1c; } set { _A1c = value; } }
        /// <summary>
        /// This is the only property with a single attribute and no name, description or type
        /// attribute. It is an int that defaults to 0, and nothing here limits its range.
        /// </summary>
        private int _AftFwd;

        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        public int AftFwd { get { return _AftFwd; } set { _AftFwd = value; } }

        /// <summary>
        /// Never assigned in this class, so IsMetaDataClass returns false for every instance built
        /// in code.
        /// </summary>
        private bool _isMetaDataClass;

        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        /// <summary>
        /// Both accessors are methods, not properties, so enumerating the public properties by
        /// reflection does not list them among the columns.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
