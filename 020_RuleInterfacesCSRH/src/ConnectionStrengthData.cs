/*
 * Stores one row of connection-strength data as plain values: text identifiers, coordinates,
 * load-set labels, material and geometry inputs, stresses, utilizations and pass flags. Every
 * public property reads and writes its own private field with no checks, conversion or
 * computation. No property depends on any other, so whoever fills the object must keep related
 * values consistent. The attributes on the properties do nothing inside this class; they matter
 * only to code that reads them by reflection. Two methods at the end return fixed metadata values
 * that no member ever changes.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.CSRH
{
    /// <summary>
    /// With runtime serialization every private field is written out, including the two metadata
    /// fields at the end, so renaming or removing a field changes the serialized form.
    /// </summary>
    [Serializable()]
    public class ConnectionStrengthData
    {
        /// <summary>
        /// Each field backs exactly one property. Until it is set, a double reads 0, a string reads
        /// null and the enum reads its zero value. A stored 0 therefore looks the same as a value
        /// that was never set.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _IntersectingPanel;
        private string _ConnectionId;
        private string _StiffenerScriptID;
        private string _Name;
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private string _ProfileType;
        private string _Dimension;
        /// <summary>
        /// The three pass flags are strings, not booleans, so the setters accept any text. Nothing
        /// keeps the overall flag in step with the web stiffener and shear flags.
        /// </summary>
        private string _isOK;
        private string _WebStiffConnOK;
        private string _ShearConnOK;
        private double _tcPSM;
        private double _tcWebStiff;
        private double _SigmaWPerm;
        private double _SigmaW;
        private double _UsSigmaW;
        private double _SigmaWCPerm;
        private double _SigmaWC;
        private double _UsSigmaWC;
        private double _TauPerm;
        private double _TauW;
        private double _UsTauW;
        private string _LoadScenario;
        private string _LoadCondition;
        private string _LoadCase;
        private string _SagHog;
        private string _DesignLoadSet;
        private string _Loadtype;
        /// <summary>
        /// Holds whatever enum value was last assigned. It defaults to the enum's zero member, not
        /// to null.
        /// </summary>
        private EnumAcceptanceCriteriaSet _AC;
        private double _Draught;
        private double _ReH_PSM;
        private double _ReH_WebStiff;
        private double _S1;
        private double _S2;
        private double _W;
        private double _W1;
        private double _W2;
        private double _Aw;
        private double _Awc;
        private double _A1;
        private double _alpha_a;
        private double _f_c;
        private double _P1;
        private double _P2;
        private double _f1;
        private double _A1d;
        private double _A1c;
        private double _ld;
        private double _lc;
        private double _H;
        private double _tleg_s;
        private double _tleg_w;
        private double _tleg;
        private double _tleg_min;
        /// <summary>
        /// This is the only int field, and its property is the only one without a ParameterType
        /// attribute.
        /// </summary>
        private int _AftFwd;
        private double _dw1;
        private double _dw2;
        private double _dwc1;
        private double _dwc2;

        private string _EndConnection;
        private string _EndConSoftHeel;
        private string _ShearConnection;

        private double _PSMWebAngleToAttachedPlate;
        private double _Phi_w;

        /// <summary>
        /// Nothing in the class assigns this field after its initializer, so IsMetaDataClass
        /// returns false on every instance.
        /// </summary>
        private bool _isMetaDataClass = false; 

        /// <summary>
        /// Each attribute argument is a string, even where it looks numeric, such as the
        /// ColumnVisible and ColumnType values. The Name attribute supplies a label that can differ
        /// from the property name.
        /// </summary>
        [ColumnVisible("2")]
        [Name("PanelScriptID")]
        [ColumnType("0")]
        [ParameterType("System.String")]
        public string PanelScriptID
		{
			// Returns the stored text as-is, which can be null if it was never set.
			get { return _PanelScriptID; }
			set { _PanelScriptID = value; }
		}

		/// <summary>
		/// Panel and IntersectingPanel share the same attributes except for their ColumnVisible
		/// values. Both are free text, and nothing checks that they name different panels.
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

		/// <summary>
		/// The setter accepts null or an empty string; any lookup by this name has to deal with
		/// that.
		/// </summary>
		[Name("Int. panel")]
		[ColumnType("1")]
        [Description("Intersecting panel name")]
		[ParameterType("System.String")]
		[ColumnVisible("2")]
		public string IntersectingPanel
		{
			get { return _IntersectingPanel; }
			set { _IntersectingPanel = value; }
		}

		/// <summary>
		/// ConnectionId is a string, so identifiers are compared as text, and values such as "07"
		/// and "7" stay distinct.
		/// </summary>
		[ParameterType("System.String")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
        [TargetColumn("-1")]
		[Description("Connection id")]
        [CustomFormat(" ")]
		[Name("Conn. id")]
        [ColumnVisible("2")]
		public string ConnectionId
		{
			get { return _ConnectionId; }
			set { _ConnectionId = value; }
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
		/// The property called Name is labelled "Stiffener" by its Name attribute. Code that looks
		/// members up by property name must use "Name", while the attribute label is the separate
		/// text "Stiffener".
		/// </summary>
		[ColumnType("1")]
		[ColumnVisible("0")]
		[ParameterType("System.String")]
		[Name("Stiffener")]
        [Description("Stiffener number")]
		public string Name
		{
			get { return _Name; }
			set { _Name = value; }
		}

        /// <summary>
        /// XPos is tagged ColumnType "4", while YPos and ZPos are tagged "1". Per their
        /// descriptions all three are in millimetres, unlike Draught and the spacings, which are in
        /// metres.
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

		/// <summary>
		/// Stores the value unchanged. A coordinate given in metres would be kept as-is, with no
		/// unit check.
		/// </summary>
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
		[Description("Z coodinate [mm]")]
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
		/// The CustomFormat text names Yes and No values, but the setter does not check the stored
		/// text against them. A value such as "yes" or "OK" is kept unchanged.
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
        /// Same pattern as the overall flag, but tagged ColumnVisible "0" instead of "3". It is set
        /// on its own and is not derived from the stresses.
        /// </summary>
        [ParameterType("System.String")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Name("Web stiff conn OK")]
        [ColumnType("3")]
        [ColumnVisible("0")]
        [TargetColumn("-1")]
        [NumberOfDecimals("0")]
        [Description("Required PSM web stiffener connection OK")]
        public string WebStiffConnOK
		{
			get { return _WebStiffConnOK; }
			set { _WebStiffConnOK = value; }
		}

		/// <summary>
		/// Same pattern as the web stiffener flag. Nothing links it to TauW or TauPerm.
		/// </summary>
		[ParameterType("System.String")]
		[CustomFormat("Yes=Green;No!=Red")]
		[Name("Shear conn OK")]
		[ColumnType("3")]
		[NumberOfDecimals("0")]
		[TargetColumn("-1")]
		[ColumnVisible("0")]
		[Description("Required shear connection to PSM web OK")]
        public string ShearConnOK
		{
			get { return _ShearConnOK; }
			set { _ShearConnOK = value; }
		}

		/// <summary>
		/// Per their descriptions, the two corrosion additions are in mm with one decimal. They are
		/// plain inputs and are never subtracted from any thickness or area here.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
        [ColumnVisible("0")]
		[Description("Corrosion addition slot/lug [mm]")]
        [NumberOfDecimals("1")]
		[Name("tc\n PSM")]
		public double tcPSM
		{
			get { return _tcPSM; }
			set { _tcPSM = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
        [ColumnVisible("0")]
		[Description("Corrosion addition top stiffener [mm]")]
        [NumberOfDecimals("1")]
		[Name("tc\n web stiff")]
        public double tcWebStiff
		{
			get { return _tcWebStiff; }
			set { _tcWebStiff = value; }
		}

		/// <summary>
		/// The permissible stress is stored independently of ReH_PSM and ReH_WebStiff. Changing a
		/// yield stress afterwards leaves this value as it was.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("sigma w perm")]
		[ColumnVisible("0")]
		[Description("Permissible direct stress PSM web stiffener away from weld connection [N/mm^2]")]
        [NumberOfDecimals("1")]
		[ColumnType("0")]
        public double SigmaWPerm
		{
			get { return _SigmaWPerm; }
			set { _SigmaWPerm = value; }
		}

		/// <summary>
		/// Stored as given. Changing it does not update UsSigmaW or any pass flag.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("sigma w")]
		[ColumnVisible("0")]
		[Description("Direct stress PSM web stiffener away from weld connection [N/mm^2]")]
        [NumberOfDecimals("1")]
		[ColumnType("3")]
		[TargetColumn("16")]
		public double SigmaW
		{
			get { return _SigmaW; }
			set { _SigmaW = value; }
		}

		/// <summary>
		/// The description gives this as sigma w / sigma w perm, but nothing here computes it. For
		/// example, with SigmaW 150 and SigmaWPerm 200, the caller must store 0.75. Setting SigmaW
		/// later leaves 0.75 stale.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("Utilization\nsigma w")]
		[NumberOfDecimals("2")]
		[Description("sigma w / sigma w perm")]
        [ColumnType("0")]
		[ColumnVisible("2")]
		public double UsSigmaW
		{
			get { return _UsSigmaW; }
			set { _UsSigmaW = value; }
		}

        /// <summary>
        /// Pairs with SigmaWC, just as SigmaWPerm pairs with SigmaW, but the two pairs are stored
        /// and updated independently.
        /// </summary>
        [ParameterType("System.Double")]
		[Name("sigma wc perm")]
		[ColumnVisible("0")]
		[Description("Permissible direct stress PSM web stiffener iwo weld connection [N/mm^2]")]
        [NumberOfDecimals("1")]
		[ColumnType("0")]
        public double SigmaWCPerm
		{
			get { return _SigmaWCPerm; }
			set { _SigmaWCPerm = value; }
		}

		[ParameterType("System.Double")]
		[Name("sigma wc")]
		[ColumnVisible("0")]
		[Description("Direct stress PSM web stiffener iwo weld connection [N/mm^2]")]
        [NumberOfDecimals("1")]
		[ColumnType("3")]
		[TargetColumn("19")]
		public double SigmaWC
		{
			get { return _SigmaWC; }
			set { _SigmaWC = value; }
		}

		/// <summary>
		/// Also filled by the caller, as sigma wc / sigma wc perm. A double setter accepts NaN or
		/// infinity, for example from a zero permissible value, and keeps it unchanged.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("Utilization\nsigma wc")]
        [ColumnType("0")]
		[NumberOfDecimals("2")]
		[Description("sigma wc / sigma wc perm")]
		[ColumnVisible("2")]
		public double UsSigmaWC
		{
			get { return _UsSigmaWC; }
			set { _UsSigmaWC = value; }
		}

		/// <summary>
		/// Permissible shear stress in N/mm^2. No pass flag is updated when it changes.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("tau perm")]
		[ColumnVisible("0")]
		[Description("Permissible shear stress [N/mm^2]")]
        [NumberOfDecimals("1")]
		[ColumnType("0")]
        public double TauPerm
		{
			get { return _TauPerm; }
			set { _TauPerm = value; }
		}

		/// <summary>
		/// Pairs with TauPerm. The shear flag is set separately and does not follow this value.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("tau w")]
		[ColumnVisible("0")]
		[Description("Shear stress shear connection to PSM [N/mm^2]")]
        [NumberOfDecimals("1")]
		[ColumnType("3")]
		[TargetColumn("22")]
		public double TauW
		{
			get { return _TauW; }
			set { _TauW = value; }
		}

		/// <summary>
		/// Unlike the other two utilizations, this property has no Name, Description or
		/// NumberOfDecimals attribute, only a type and a ColumnVisible value.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double UsTauW
		{
			get { return _UsTauW; }
			set { _UsTauW = value; }
		}

		/// <summary>
		/// The load identification strings are free text, stored independently and never parsed or
		/// checked against each other.
		/// </summary>
		[ParameterType("System.String")]
		[Name("Load scenario")]
		[ColumnType("0")]
		[ColumnVisible("1")]
		[Description("Load scenario")]
		public string LoadScenario
		{
			get { return _LoadScenario; }
			set { _LoadScenario = value; }
		}

		[ParameterType("System.String")]
        [Name("Load condition")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Load condition")]
        public string LoadCondition
		{
			get { return _LoadCondition; }
			set { _LoadCondition = value; }
		}

		[ParameterType("System.String")]
		[Name("Load case")]
		[ColumnType("0")]
        [ColumnVisible("0")]
		[Description("Load case")]
		public string LoadCase
		{
			get { return _LoadCase; }
			set { _LoadCase = value; }
		}

		/// <summary>
		/// A free string. Nothing restricts it to a fixed set of sagging or hogging values.
		/// </summary>
		[ParameterType("System.String")]
        [ColumnType("0")]
        [ColumnVisible("1")]
		[Name("Sag Hog")]
		[Description("Sagging or hogging SWBM")]
        public string SagHog
		{
			get { return _SagHog; }
			set { _SagHog = value; }
		}

		[ParameterType("System.String")]
		[Name("Design load set")]
		[ColumnType("0")]
        [ColumnVisible("0")]
		[Description("Design load set")]
		public string DesignLoadSet
		{
			get { return _DesignLoadSet; }
			set { _DesignLoadSet = value; }
		}

		[ParameterType("System.String")]
		[Name("Load type")]
		[ColumnType("0")]
        [ColumnVisible("1")]
		[Description("Load type")]
		public string Loadtype
		{
			get { return _Loadtype; }
			set { _Loadtype = value; }
		}

		/// <summary>
		/// This is the only property whose ParameterType names a non-System type, the enum imported
		/// with the metadata namespace.
		/// </summary>
		[Name("Acceptance criteria")]
		[ColumnType("0")]
		[Description("Acceptance criteria")]
		[ParameterType("EnumAcceptanceCriteriaSet")]
		[ColumnVisible("2")]
        public EnumAcceptanceCriteriaSet AC
		{
			get { return _AC; }
			set { _AC = value; }
		}

		/// <summary>
		/// Draught is in metres with three decimals. Mixing it with the millimetre coordinates
		/// needs a factor of 1000, for example 12.5 m is 12500 mm.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("Draught")]
		[ColumnType("0")]
		[ColumnVisible("1")]
		[Description("Draught [m]")]
		[NumberOfDecimals("3")]
		public double Draught
		{
			get { return _Draught; }
			set { _Draught = value; }
		}

		/// <summary>
		/// Yield stress in N/mm^2, displayed with no decimals. The stored double keeps its full
		/// precision.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[ColumnVisible("0")]
		[Description("Minimum yield stress PSM [N/mm^2]")]
		[Name("ReH\n PSM")]
		public double ReH_PSM
		{
			get { return _ReH_PSM; }
			set { _ReH_PSM = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
		[NumberOfDecimals("0")]
		[ColumnVisible("0")]
		[Description("Minimum yield stress web stiffener [N/mm^2]")]
		[Name("ReH\n web stiff")]
		public double ReH_WebStiff
		{
			get { return _ReH_WebStiff; }
			set { _ReH_WebStiff = value; }
		}

		/// <summary>
		/// Both spacings are in metres per their descriptions. A spacing of 800 mm must be stored
		/// as 0.8.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("S1")]
		[ColumnType("0")]
		[ColumnVisible("0")]
		[Description("Spacing S1 [m]")]
		[NumberOfDecimals("3")]
		public double S1
		{
			get { return _S1; }
			set { _S1 = value; }
		}

		[ParameterType("System.Double")]
		[Name("S2")]
		[ColumnType("0")]
		[ColumnVisible("0")]
		[NumberOfDecimals("3")]
		[Description("Spacing S2 [m]")]
		public double S2
		{
			get { return _S2; }
			set { _S2 = value; }
		}

		/// <summary>
		/// No code here checks any relation between W, W1 and W2. Each is set independently, so the
		/// caller keeps them consistent.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("W")]
		[ColumnType("0")]
		[ColumnVisible("0")]
		[Description("Total load transmitted through stiffener connection to PSM [kN]")]
        [NumberOfDecimals("1")]
		public double W
		{
			get { return _W; }
			set { _W = value; }
		}

		[ParameterType("System.Double")]
		[Name("W 1")]
		[ColumnType("0")]
		[ColumnVisible("0")]
		[Description("Load transmitted through shear connection to PSM [kN]")]
        [NumberOfDecimals("1")]
		public double W1
		{
			get { return _W1; }
			set { _W1 = value; }
		}

		[ParameterType("System.Double")]
		[Name("W 2")]
		[ColumnType("0")]
		[ColumnVisible("0")]
		[Description("Load transmitted through web stiffener connection to PSM [kN]")]
        [NumberOfDecimals("1")]
		public double W2
		{
			get { return _W2; }
			set { _W2 = value; }
		}

		/// <summary>
		/// Per their descriptions, the areas are in cm^2 while stresses are in N/mm^2, so a load in
		/// kN over an area in cm^2 needs a factor of 10. For example, 100 kN on 10 cm^2 is 100000 N
		/// on 1000 mm^2, which gives 100 N/mm^2.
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
		[Name("A wc")]
		[ColumnType("0")]
		[ColumnVisible("0")]
		[Description("Effective net area of PSM web stiffener iwo weld connection [cm^2]")]
        [NumberOfDecimals("1")]
		public double Awc
		{
			get { return _Awc; }
			set { _Awc = value; }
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
		/// A plain input stored with three display decimals. Nothing here derives it from S1 or S2.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("alpha a")]
		[ColumnType("0")]
		[ColumnVisible("0")]
		[Description("Panel aspect ratio")]
        [NumberOfDecimals("3")]
		public double alpha_a
		{
			get { return _alpha_a; }
			set { _alpha_a = value; }
		}

		[ParameterType("System.Double")]
		[Name("f c")]
		[ColumnType("0")]
		[ColumnVisible("0")]
		[Description("Collar load factor")]
        [NumberOfDecimals("3")]
		public double f_c
		{
			get { return _f_c; }
			set { _f_c = value; }
		}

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

		[ParameterType("System.Double")]
		[Name("f 1")]
		[ColumnType("0")]
		[ColumnVisible("1")]
		[Description("Shear stiffness coefficient")]
        [NumberOfDecimals("2")]
		public double f1
		{
			get { return _f1; }
			set { _f1 = value; }
		}

		/// <summary>
		/// The two shear connection areas, in cm^2, are stored separately from A1. Nothing here
		/// sums or checks them against A1.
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
		/// These two lengths are in mm, while the areas are in cm^2. Dividing 1 cm^2 by 1 mm gives
		/// 100 mm of thickness-equivalent, so the units need scaling first.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnType("0")]
		[ColumnVisible("1")]
		[Description("Length of direct connection between stiffener and PSM web [mm]")]
        [NumberOfDecimals("1")]
		[Name("ld")]
		public double ld
		{
			get { return _ld; }
			set { _ld = value; }
		}

		[ParameterType("System.Double")]
		[ColumnType("0")]
		[ColumnVisible("1")]
		[Description("Length of connection between lug or collar plate and PSM [mm]")]
        [NumberOfDecimals("1")]
		[Name("lc")]
		public double lc
		{
			get { return _lc; }
			set { _lc = value; }
		}

		[ParameterType("System.Double")]
		[Name("H")]
		[ColumnType("0")]
		[ColumnVisible("1")]
		[Description("Web height for T-profiles, total height otherwise [mm]")]
        [NumberOfDecimals("1")]
		public double H
		{
			get { return _H; }
			set { _H = value; }
		}

		/// <summary>
		/// The four tleg properties carry only a type and ColumnVisible "2", with no label,
		/// description or decimals.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double tleg_s
		{
			get { return _tleg_s; }
			set { _tleg_s = value; }
		}

		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double tleg_w
		{
			get { return _tleg_w; }
			set { _tleg_w = value; }
		}

		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double tleg
		{
			get { return _tleg; }
			set { _tleg = value; }
		}

		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double tleg_min
		{
			get { return _tleg_min; }
			set { _tleg_min = value; }
		}

		/// <summary>
		/// An int with only a ColumnVisible attribute. Any integer is accepted, and no set of
		/// allowed values is enforced here.
		/// </summary>
		[ColumnVisible("2")]
		public int AftFwd
		{
			get { return _AftFwd; }
			set { _AftFwd = value; }
		}

		/// <summary>
		/// The dw and dwc values have the same minimal attributes as the tleg group and are stored
		/// without any relation to H or the areas.
		/// </summary>
		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double dw1
		{
			get { return _dw1; }
			set { _dw1 = value; }
		}

		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double dw2
		{
			get { return _dw2; }
			set { _dw2 = value; }
		}

		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double dwc1
		{
			get { return _dwc1; }
			set { _dwc1 = value; }
		}

		[ParameterType("System.Double")]
		[ColumnVisible("2")]
		public double dwc2
		{
			get { return _dwc2; }
			set { _dwc2 = value; }
		}

		/// <summary>
		/// Unlike EndConSoftHeel, this property has no ColumnType attribute. Both are free text.
		/// </summary>
		[ParameterType("System.String")]
		[ColumnVisible("1")]
        [Description("End connection")]
        [Name("End connection")]
		public string EndConnection
		{
			get { return _EndConnection; }
			set { _EndConnection = value; }
		}

		/// <summary>
		/// Stored as text, not a boolean. Its relation to EndConnection is not checked.
		/// </summary>
		[Name("Soft heel")]
		[ParameterType("System.String")]
		[ColumnType("0")]
		[ColumnVisible("1")]
		[Description("End connection is provided with soft heel")]
		public string EndConSoftHeel
		{
			get { return _EndConSoftHeel; }
			set { _EndConSoftHeel = value; }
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
		/// Both angles are in degrees per their descriptions. .NET trigonometric functions take
		/// radians, so 90 degrees must become about 1.571 before Math.Sin is used.
		/// </summary>
		[ParameterType("System.Double")]
        [ColumnVisible("1")]
        [NumberOfDecimals("1")]
		[Description("PSM web angle to attached plate [deg]")]
		[Name("Φw1")]
        public double PSMWebAngleToAttachedPlate
		{
			get { return _PSMWebAngleToAttachedPlate; }
			set { _PSMWebAngleToAttachedPlate = value; }
		}

		/// <summary>
		/// Carries TargetColumn "-1" and ColumnType "1", unlike the first angle, which has neither
		/// attribute.
		/// </summary>
		[ParameterType("System.Double")]
		[Name("Φw2")]
		[ColumnType("1")]
		[NumberOfDecimals("1")]
		[TargetColumn("-1")]
		[ColumnVisible("1")]
        [Description("Smallest angle between plate and stiffener web [deg]")]
        public double Phi_w
		{
			get { return _Phi_w; }
			set { _Phi_w = value; }
		}

        /// <summary>
        /// Always returns false, because the backing field is private and is never reassigned after
        /// initialization.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass; 
        }

        /// <summary>
        /// This field is never reassigned in the class, so every instance carries the same
        /// reference text.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Returns the field's initial value, "RowMetaData", on every instance.
        /// </summary>
        public string GetMetaDataReference()
        {
            return this._metaDataReference;
        }
    }
}
