/*
 * Holds one row of stiffener fatigue results: identifiers, position, profile data, design and
 * corrosion times, and per-hot-spot damage, fatigue life and coefficient values for an aft (HS1)
 * and forward (HS2) hot spot. Every public property is a plain get/set over its own private field
 * with no validation or derived computation, so values are only as consistent as whatever assigns
 * them. Each property carries a block of string-valued metadata attributes (label, type name,
 * column type, decimals, target column, visibility, description, format) describing how the value
 * is presented; the class itself never reads them. IsMetaDataClass and GetMetaDataReference expose
 * two fixed per-instance values beside the data.
 */
namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Marked serializable, so formatter-based serialization writes every private field below,
	/// including _isMetaDataClass and _metaDataReference; renaming or retyping a field changes the
	/// serialized shape and can stop previously stored data from reading back.
	/// </summary>
	[System.Serializable]
	public class StiffenerFinalResults
	{
		/// <summary>
		/// Each field backs exactly one property. Until set, strings are null and numbers are 0, so
		/// a fresh row reports zero damage and zero fatigue life, and this class gives no way to
		/// tell a real zero from a value never assigned.
		/// </summary>
		private string _RowID;
		private string _PanelScriptID;
		private string _StiffenerScriptID;
		private string _Panel;
		private string _Stiffener;
		private double _XPos;
		private double _y;
		private double _z;
		private string _Type;
		private string _Dimension;
		private string _FatigueOK;
		private int _ConnectionType1;
		private int _ConnectionType2;
		private double _T_DF;
		private double _T_C;
		private double _D_air_HS1;
		private double _D_corrosive_HS1;
		private double _D_HS1;
		private double _T_F_HS1;
		private double _Rel_T_F_HS1;
		private double _D_air_HS2;
		private double _D_corrosive_HS2;
		private double _D_HS2;
		private double _T_F_HS2;
		private double _Rel_T_F_HS2;
		private double _WebDist;
		private string _isDoubleSkin1;
		private string _isDoubleSkin2;
		private double _Ka_1;
		private double _Kb_1;
		private double _Ka_2;
		private double _Kb_2;

		/// <summary>
		/// Only ever assigned by this initializer within the class, so a new instance reports false
		/// through IsMetaDataClass; a deserialized instance carries whatever value was stored.
		/// </summary>
		private bool _isMetaDataClass = false;

		/// <summary>
		/// All metadata arguments are passed as text, numeric settings included, such as
		/// ColumnType("0") and TargetColumn("-1"). RowID, PanelScriptID and StiffenerScriptID share
		/// identical column type, decimals, target and visibility settings and differ only in Name
		/// and Description.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("RowID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string RowID { get { return _RowID; } set { _RowID = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener ScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string StiffenerScriptID { get { return _StiffenerScriptID; } set { _StiffenerScriptID = value; } }
		/// <summary>
		/// Panel and Stiffener identify the row by name and number, both held as plain strings.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Panel { get { return _Panel; } set { _Panel = value; } }
		/// <summary>
		/// Held as text, so ordinal comparison or sorting on this value goes by characters rather
		/// than numeric order: "10" sorts before "9".
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Stiffener { get { return _Stiffener; } set { _Stiffener = value; } }
		/// <summary>
		/// Positions are in millimetres per their descriptions. XPos uses ColumnType 4 while y and
		/// z use 1, so the three coordinates are not configured alike.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double XPos { get { return _XPos; } set { _XPos = value; } }
		/// <summary>
		/// The property identifiers y and z differ from their Name labels "Y Pos" and "Z Pos";
		/// renaming a property does not change its label text, and editing the label does not
		/// rename the property.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Y coorinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		public double y { get { return _y; } set { _y = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Z coordinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		public double z { get { return _z; } set { _z = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Type { get { return _Type; } set { _Type = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Dimension { get { return _Dimension; } set { _Dimension = value; } }
		/// <summary>
		/// The CustomFormat keys are the literal strings Yes and No!, matching the Description, so
		/// values assigned here should keep that exact spelling, exclamation mark included, for the
		/// key text to correspond.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Fatigue OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string FatigueOK { get { return _FatigueOK; } set { _FatigueOK = value; } }
		/// <summary>
		/// ConnectionType1 and ConnectionType2 pair with the aft and forward hot spots according to
		/// their Name labels, the same 1/2 split used by the HS1/HS2 members.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Conn type aft HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Connection type number")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public int ConnectionType1 { get { return _ConnectionType1; } set { _ConnectionType1 = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Conn type fwd HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Connection type number")]
		public int ConnectionType2 { get { return _ConnectionType2; } set { _ConnectionType2 = value; } }
		/// <summary>
		/// Design life in years. The Rel_T_F_HS1 and Rel_T_F_HS2 descriptions divide by it; if that
		/// ratio is computed from a T_DF of 0, double arithmetic yields Infinity or NaN instead of
		/// throwing.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("T DF")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Design life [years]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double T_DF { get { return _T_DF; } set { _T_DF = value; } }
		/// <summary>
		/// Time in corrosive environment in years, shown to one decimal. Nothing here ties it to
		/// the D_corrosive values; each is stored exactly as assigned.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("T C")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Time in corrosive environment [years]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double T_C { get { return _T_C; } set { _T_C = value; } }
		/// <summary>
		/// The aft hot spot's damage is split across three stored values: air, corrosive and total.
		/// Each is shown with three decimals.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("D air aft HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Damage in air environment, aft hot spot")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double D_air_HS1 { get { return _D_air_HS1; } set { _D_air_HS1 = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("D corr aft HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Damage in corrosive environment, aft hot spot")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double D_corrosive_HS1 { get { return _D_corrosive_HS1; } set { _D_corrosive_HS1 = value; } }
		/// <summary>
		/// Stored independently, not summed from D_air_HS1 and D_corrosive_HS1 in this class, so
		/// setting the parts leaves this total unchanged until it is assigned too.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("D aft HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Total damage, aft hot spot")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double D_HS1 { get { return _D_HS1; } set { _D_HS1 = value; } }
		/// <summary>
		/// The two fatigue-life properties are the only members with a TargetColumn other than -1,
		/// and both use TargetColumn 13, ColumnType 3 and CustomFormat Max; changing one without
		/// the other presents the two hot spots differently.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("T F aft HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("13")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Fatigue life, aft hot spot [years]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Max")]
		public double T_F_HS1 { get { return _T_F_HS1; } set { _T_F_HS1 = value; } }
		/// <summary>
		/// Per its description, the percentage is fatigue life over design life times 100: T_F_HS1
		/// = 30 and T_DF = 25 give 30 / 25 * 100 = 120, shown with no decimals. The class does not
		/// compute it, so updating T_F_HS1 or T_DF leaves this value stale until it is set again.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel T life aft HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("T F aft HS / T DF * 100 [%]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("")]
		public double Rel_T_F_HS1 { get { return _Rel_T_F_HS1; } set { _Rel_T_F_HS1 = value; } }
		/// <summary>
		/// Forward hot-spot damage mirrors the aft trio: air, corrosive and total, each stored
		/// separately with three decimals.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("D air fwd HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Damage in air environment, fwd hot spot")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double D_air_HS2 { get { return _D_air_HS2; } set { _D_air_HS2 = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("D corr fwd HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Damage in corrosive environment, fwd hot spot")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double D_corrosive_HS2 { get { return _D_corrosive_HS2; } set { _D_corrosive_HS2 = value; } }
		/// <summary>
		/// Like D_HS1, not derived from D_air_HS2 and D_corrosive_HS2 here.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("D fwd HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Total damage, fwd hot spot")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double D_HS2 { get { return _D_HS2; } set { _D_HS2 = value; } }
		/// <summary>
		/// Same attribute settings as T_F_HS1, so both fatigue lives are presented identically.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("T F fwd HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("13")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Fatigue life, fwd hot spot [years]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Max")]
		public double T_F_HS2 { get { return _T_F_HS2; } set { _T_F_HS2 = value; } }
		/// <summary>
		/// Stored separately from T_F_HS2 and T_DF, like Rel_T_F_HS1; for example, T_F_HS2 = 20
		/// with T_DF = 25 corresponds to 80 by the described formula.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel T life fwd HS")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("T F fwd HS / T DF * 100 [%]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("")]
		public double Rel_T_F_HS2 { get { return _Rel_T_F_HS2; } set { _Rel_T_F_HS2 = value; } }
		/// <summary>
		/// Web distance in millimetres, shown with no decimals.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Web Dist")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Web distance [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double WebDist { get { return _WebDist; } set { _WebDist = value; } }
		/// <summary>
		/// A yes/no flag held as a string rather than a bool, so any text can be stored. This
		/// aft-side flag uses ColumnVisible 1, while the forward flag below uses 2.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Is double skin")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes if double skin")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string isDoubleSkin1 { get { return _isDoubleSkin1; } set { _isDoubleSkin1 = value; } }
		/// <summary>
		/// Forward counterpart of isDoubleSkin1, also held as free text.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Is Double Skin, Fwd")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes if double Skin")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string isDoubleSkin2 { get { return _isDoubleSkin2; } set { _isDoubleSkin2 = value; } }
		/// <summary>
		/// The four Ka/Kb coefficient properties declare no TargetColumn attribute, which every
		/// other property carries, and no CustomFormat; they are shown with two decimals.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Ka, HS1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Ka, HS1")]
		public double Ka_1 { get { return _Ka_1; } set { _Ka_1 = value; } }
		/// <summary>
		/// Same attribute values as Ka_1, listed in a different order.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Kb, HS 1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Kb, HS 1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		public double Kb_1 { get { return _Kb_1; } set { _Kb_1 = value; } }
		/// <summary>
		/// HS2 counterparts of Ka_1 and Kb_1, with the same two-decimal settings.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Ka, HS2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Ka, HS2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
		public double Ka_2 { get { return _Ka_2; } set { _Ka_2 = value; } }
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Kb, HS2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Kb, HS2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		public double Kb_2 { get { return _Kb_2; } set { _Kb_2 = value; } }
		/// <summary>
		/// Returns the stored field rather than a constant, so it follows whatever value a
		/// deserialized instance carries; a new instance returns false.
		/// </summary>
		public bool IsMetaDataClass()
		{
			return _isMetaDataClass;
		}

		/// <summary>
		/// Has no setter anywhere in the class, so every new instance holds "RowMetaData" and only
		/// deserialization can give a different value.
		/// </summary>
		private string _metaDataReference = "RowMetaData";

		/// <summary>
		/// Returns the per-instance reference string, fixed at construction as shown.
		/// </summary>
		public string GetMetaDataReference()
		{
			return _metaDataReference;
		}
	}
}
