/*
 * Holds one row of results for a single stiffener: where it sits, what profile it is, the actual
 * and required scantlings from each rule check, and the comparison values between them. Each
 * result value sits in a private field behind a plain get/set property that stores and returns
 * what it is given, with no validation, rounding or computation. Whoever fills the row must work
 * out the Rel_ columns and the Yes/No! strings and write them in. Every property carries a set of
 * metadata attributes (name, parameter type, column type, decimals, visibility, format, target)
 * that a consumer can read by reflection to lay the row out as a table. IsMetaDataClass and
 * GetMetaDataReference expose two further values about the row that nothing in the class changes
 * after construction.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System.Xml.Serialization;
using System.ComponentModel;

namespace RuleInterfaces.CSRH
{
	/// <summary>
	/// Runtime serializers that honour this attribute, such as the binary formatter, write every
	/// instance field, private ones included, so renaming, removing or retyping a field changes the
	/// serialized form of stored rows.
	/// </summary>
	[System.Serializable()]
	public class PositionStiffenerSummary
	{
		/// <summary>
		/// The string fields start as null, and their properties pass null through unchanged. A row
		/// that is never given an ID keeps null here rather than any placeholder.
		/// </summary>
		private string _PanelScriptID;
		/// <summary>
		/// Kept separate from the script ID above. The ID and name properties carry different
		/// ColumnType and ColumnVisible values, so a metadata consumer can treat the two columns
		/// differently.
		/// </summary>
		private string _Panel;
		/// <summary>
		/// Pairs with _Stiffener the same way _PanelScriptID pairs with _Panel. The ID properties
		/// share one set of ColumnType and ColumnVisible values, and the name properties share
		/// another.
		/// </summary>
		private string _StiffenerScriptID;
        /// <summary>
        /// Held as a string although its description calls it a number, so any sorting or comparing
        /// on it is textual: "10" orders before "9" under ordinal string comparison.
        /// </summary>
        private string _Stiffener;
		/// <summary>
		/// A raw double in millimetres. NumberOfDecimals("0") on the property does not round the
		/// stored value. XPos is the only property with ColumnType 4, while YPos and ZPos use 1.
		/// </summary>
		private double _XPos;
		/// <summary>
		/// The same unit and attribute set as _ZPos. Neither is checked against the start and end
		/// coordinates below.
		/// </summary>
		private double _YPos;
		/// <summary>
		/// Nothing ties this value to StartZ or EndZ, so a caller may store a point that lies
		/// outside that span.
		/// </summary>
		private double _ZPos;
		/// <summary>
		/// With _StartZ, _EndY and _EndZ this gives the two end points of the stiffener in the y-z
		/// plane only; no x end points are stored. The class does not require start and end to
		/// differ.
		/// </summary>
		private double _StartY;
		/// <summary>
		/// The start point's z value, in millimetres. Its property shares ColumnVisible 2 with the
		/// two script ID columns.
		/// </summary>
		private double _StartZ;
		/// <summary>
		/// The end point's y value. Swapping start and end values is not detected anywhere in this
		/// class.
		/// </summary>
		private double _EndY;
		/// <summary>
		/// The last of the four end-point coordinates. All four default to 0.0 until a caller sets
		/// them.
		/// </summary>
		private double _EndZ;
		/// <summary>
		/// Free text. Nothing here checks it against a list of known profile types.
		/// </summary>
		private string _Type;
		/// <summary>
		/// Stored as text, so any numbers inside it (heights, thicknesses) must be parsed by the
		/// reader; this class does not split or validate the string.
		/// </summary>
		private string _Dimension;
		/// <summary>
		/// Its property declares no NumberOfDecimals, TargetColumn or CustomFormat attribute,
		/// unlike most properties here, so a consumer reading those attributes must cope when they
		/// are absent. Per its description buckling is not part of the proposal, so a row can hold
		/// a proposed size and still show a low Rel_I_buc_req.
		/// </summary>
		private string _ProposedStiffSize;
		/// <summary>
		/// Text naming the governing requirement. The class does not derive it from the Rel_
		/// columns or check it against them.
		/// </summary>
		private string _Governing_Req;
		/// <summary>
		/// A string rather than a bool. Its CustomFormat pairs exactly "Yes" and "No!" with
		/// colours, so anyone writing it needs those spellings, exclamation mark included, for the
		/// pairing to match.
		/// </summary>
		private string _isOK;
		/// <summary>
		/// Uses the same "Yes=Green;No!=Red" format as _isOK, so the same exact spellings apply.
		/// Its property carries ColumnVisible 0, while _Ice_isOK carries 2.
		/// </summary>
		private string _SeaImpactIsOK;
		/// <summary>
		/// Holds the ice result text. It is independent of _isOK, so a row may read "Yes" there and
		/// "No!" here.
		/// </summary>
		private string _Ice_isOK;
		/// <summary>
		/// In millimetres, with one decimal shown. Neither tc_w nor tc_f declares a ColumnType
		/// attribute, unlike most properties in the class.
		/// </summary>
		private double _tc_w;
		/// <summary>
		/// The flange counterpart of _tc_w, with the same unit and the same attribute set.
		/// </summary>
		private double _tc_f;
		/// <summary>
		/// In N/mm^2. Its property shows zero decimals, so a value such as 315.5 would be displayed
		/// rounded while the stored double keeps the fraction.
		/// </summary>
		private double _ReH;
		/// <summary>
		/// The actual value that Rel_Z_loc_req divides by the requirement. It is in cm3, as is
		/// _Z_loc_req, so the ratio needs no unit conversion.
		/// </summary>
		private double _Z_net;
		/// <summary>
		/// Its property carries TargetColumn 21. Counting properties from zero in declaration
		/// order, Z_net stands at position 21, so inserting or moving a property above it changes
		/// which property that number lines up with. The same count gives 24 for I_act_buc, 27 for
		/// I_act_slend, 30 for tw_gr, 39 for tf_gr, 44 for bf_gr and 51 for TdesLife.
		/// </summary>
		private double _Z_loc_req;
		/// <summary>
		/// Worked example: Z_net 450 cm3 against Z_loc_req 500 cm3 gives 450 / 500 * 100 = 90,
		/// inside the Min=80;Max=120 bounds of its format. If the requirement is 0, double division
		/// yields infinity (or NaN for 0/0), and this field stores that unchanged.
		/// </summary>
		private double _Rel_Z_loc_req;
		/// <summary>
		/// In cm4, including attached plating per its description. It is the numerator of
		/// Rel_I_buc_req, so it must be in the same unit as _I_buc_req.
		/// </summary>
		private double _I_act_buc;
		/// <summary>
		/// Its property's TargetColumn 24 matches the zero-based position of I_act_buc, following
		/// the pattern noted at _Z_loc_req.
		/// </summary>
		private double _I_buc_req ;
		/// <summary>
		/// Computed the same way as Rel_Z_loc_req. For example, 3000 cm4 actual against 2500 cm4
		/// required gives 120, the upper bound in its format.
		/// </summary>
		private double _Rel_I_buc_req;
		/// <summary>
		/// The slenderness figure is stored apart from the buckling one, so the two moments of
		/// inertia may differ for the same stiffener. Nothing here links them.
		/// </summary>
		private double _I_act_slend;
		/// <summary>
		/// Its property's TargetColumn 27 matches the zero-based position of I_act_slend.
		/// </summary>
		private double _I_slend_req ;
		/// <summary>
		/// Works like the other percentage columns: actual / required * 100. For example, 1800
		/// against 2000 gives 90.
		/// </summary>
		private double _Rel_I_slend_req;
		/// <summary>
		/// A gross thickness, compared directly with the gross requirements below. Four requirement
		/// properties (loc, min, max, slend) carry TargetColumn 30, which is this property's
		/// zero-based position.
		/// </summary>
		private double _tw_gr;
		/// <summary>
		/// The yielding requirement. It is the minuend of Rel_tw_loc_req, so a larger requirement
		/// pushes that difference upward.
		/// </summary>
		private double _tw_loc_req;
		/// <summary>
		/// Unlike the percentage columns, this is a difference in mm, required minus actual. For
		/// example, 10.5 required and 12.0 actual give -1.5, a margin. A positive value is a
		/// shortfall, which is why its format carries "Inv" with bounds -2 and 2.1.
		/// </summary>
		private double _Rel_tw_loc_req;
		/// <summary>
		/// The minimum-thickness requirement, also targeting column 30. It stays separate from the
		/// yielding requirement, so either may be the larger.
		/// </summary>
		private double _tw_min_req;
		/// <summary>
		/// Difference in mm: tw_min_req - tw_gr. As with the other required-minus-actual columns, a
		/// negative value is a margin and a positive value is a shortfall. Like those columns,
		/// its format string carries "Inv".
		/// </summary>
		private double _Rel_tw_min_req;
		/// <summary>
		/// An upper limit, unlike the other web requirements. Its property's format is "Max" rather
		/// than the blank " " that the other requirements use. It also targets column 30.
		/// </summary>
		private double _tw_max_req;
		/// <summary>
		/// Order is reversed from the other thickness differences: tw_gr - tw_max_req, because this
		/// is an upper limit. For example, an actual 12.0 minus a maximum 14.0 gives -2.0, which is
		/// within the limit. A positive value means the web is thicker than allowed. Its column
		/// format carries "Inv".
		/// </summary>
		private double _Rel_tw_max_req;
		/// <summary>
		/// The slenderness requirement, targeting column 30 like the other web requirements.
		/// </summary>
		private double _tw_slend_req;
		/// <summary>
		/// The same sign rule as Rel_tw_loc_req, required minus actual. For example, 9.0 required
		/// and 11.0 actual give -2.0, at the lower bound of its format. Its description omits the
		/// unit, but both operands are in mm.
		/// </summary>
		private double _Rel_tw_slend_req;
		/// <summary>
		/// The actual gross flange thickness. tf_min_req and tf_slend_req both carry TargetColumn
		/// 39, which is this property's zero-based position.
		/// </summary>
		private double _tf_gr;
		/// <summary>
		/// The minimum flange thickness requirement. A profile without a flange would still store a
		/// value here, 0.0 unless a caller sets it, since the class has no way to mark a field as
		/// not applicable.
		/// </summary>
		private double _tf_min_req;
		/// <summary>
		/// Required minus actual, like the web differences. For example, 12.0 required and 14.0
		/// actual give -2.0.
		/// </summary>
		private double _Rel_tf_min_req;
		/// <summary>
		/// The slenderness requirement for the flange thickness, kept separate from the
		/// minimum-thickness requirement.
		/// </summary>
		private double _tf_slend_req;
		/// <summary>
		/// Positive means the flange is thinner than slenderness requires. Its format uses the same
		/// "Min=-2;Max=2.1;Inv" as the other differences.
		/// </summary>
		private double _Rel_tf_slend_req;
		/// <summary>
		/// The actual breadth. bf_slend_req carries TargetColumn 44, which is this property's
		/// zero-based position.
		/// </summary>
		private double _bf_gr;
		/// <summary>
		/// The only breadth requirement in the row, from slenderness. In mm with one decimal, like
		/// the thicknesses.
		/// </summary>
		private double _bf_slend_req;
		/// <summary>
		/// Required minus actual breadth in mm. For example, 150 required and 120 actual give +30,
		/// a shortfall far beyond the 2.1 bound in its format.
		/// </summary>
		private double _Rel_bf_slend_req;
		/// <summary>
		/// Shown with three decimals, while _Eta_all shows two. The stored doubles are not rounded
		/// to either.
		/// </summary>
		private double _Eta_act;
		/// <summary>
		/// The allowed eta value, the numerator of Rel_Eta.
		/// </summary>
		private double _Eta_all;
		/// <summary>
		/// The ratio is inverted compared with Rel_Z_loc_req: the allowed value is on top. For
		/// example, eta act 0.80 and eta all 1.00 give 125, while eta act 1.25 gives 80. If eta act
		/// is 0, the division gives infinity.
		/// </summary>
		private double _Rel_Eta;
		/// <summary>
		/// In years. Its property's format is "Max", like tw_max_req, and its TargetColumn 51
		/// matches the zero-based position of TdesLife.
		/// </summary>
		private double _Tlife;
		/// <summary>
		/// The design life in years, the denominator of Rel_Tlife.
		/// </summary>
		private double _TdesLife;
		/// <summary>
		/// An int, so it defaults to 0 when no hotspot is set. Its ParameterType attribute is
		/// "System.Int32", the only non-string, non-double type in the row.
		/// </summary>
		private int _HotSpot;
		/// <summary>
		/// Actual over design times 100. For example, 20 years against 25 years gives 80, the lower
		/// bound of its format. If TdesLife is 0, the double division gives infinity or NaN.
		/// </summary>
		private double _Rel_Tlife;
		/// <summary>
		/// No member of this class assigns it, so a newly constructed instance reports false
		/// through IsMetaDataClass.
		/// </summary>
		private bool _isMetaDataClass;
		/// <summary>
		/// Set by the field initializer when an instance is constructed, and no member of the class
		/// changes it afterwards.
		/// </summary>
		private string _metaDataReference = "RowMetaData";

		#region Data members
		/// <summary> Panel ID </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } }
		/// <summary> Panel Name </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel Name")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Panel { get { return _Panel; } set { _Panel = value; } }
		/// <summary> Stiffener ID </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener ID")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string StiffenerScriptID { get { return _StiffenerScriptID; } set { _StiffenerScriptID = value; } }
		/// <summary> Stiffener number </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener number")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Stiffener { get { return _Stiffener; } set { _Stiffener = value; } }
		/// <summary> x-position [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("X Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double XPos { get { return _XPos; } set { _XPos = value; } }
		/// <summary> y coorinate [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Y Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Y coorinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double YPos { get { return _YPos; } set { _YPos = value; } }
		/// <summary> z coordinate [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z Pos")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Z coordinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double ZPos { get { return _ZPos; } set { _ZPos = value; } }
		/// <summary>
		/// The four end-point properties have no summary and list their attributes in a different
		/// order than the other properties. C# attaches the same attributes to the property
		/// whatever their order, and a lookup by attribute type is not affected by it.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Start y-coordinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		public double StartY { get { return _StartY; } set { _StartY = value; } }
		/// <summary>
		/// Carries the same attribute values as StartY apart from Name and Description.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Start z-coordinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		public double StartZ { get { return _StartZ; } set { _StartZ = value; } }
		/// <summary>
		/// Shares ColumnVisible 2 with StartY, StartZ, EndZ and the two script ID properties.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("End y-coordinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		public double EndY { get { return _EndY; } set { _EndY = value; } }
		/// <summary>
		/// The last geometric column; the profile description columns follow it.
		/// </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("End z-coordinate [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		public double EndZ { get { return _EndZ; } set { _EndZ = value; } }
		/// <summary> Profile type </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Profile type")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Profile type")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Type { get { return _Type; } set { _Type = value; } }
		/// <summary> Stiffener dimension </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public string Dimension { get { return _Dimension; } set { _Dimension = value; } }
		/// <summary> Proposed optimised stiffener scantlings among available scantlings in the Profiles Library. The check is covering yielding, minimum thickness and slenderness (buckling excluded). </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Proposed stiffener size")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Proposed optimised stiffener scantlings among available scantlings in the Profiles Library. The check is covering yielding, minimum thickness and slenderness (buckling excluded).")]
		public string ProposedStiffSize { get { return _ProposedStiffSize; } set { _ProposedStiffSize = value; } }
		/// <summary> Governing rule requirement </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Governing Req.")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Governing rule requirement")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		public string Governing_Req { get { return _Governing_Req; } set { _Governing_Req = value; } }
		/// <summary> Yes/No! </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		public string isOK { get { return _isOK; } set { _isOK = value; } }
		/// <summary> Sea impact requiremet OK </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Sea imp OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Sea impact requiremet OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		public string SeaImpactIsOK { get { return _SeaImpactIsOK; } set { _SeaImpactIsOK = value; } }
		/// <summary> Ice requirements OK </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Ice OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Ice requirements OK")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
		public string Ice_isOK { get { return _Ice_isOK; } set { _Ice_isOK = value; } }
		/// <summary> Corrosion addition web [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tc w")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition web [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double tc_w { get { return _tc_w; } set { _tc_w = value; } }
		/// <summary>  Corrosion addition flange [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tc f")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition flange [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double tc_f { get { return _tc_f; } set { _tc_f = value; } }
		/// <summary> Minimum yield stress for stiffener [N/mm^2] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("ReH")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Minimum yield stress for stiffener [N/mm^2]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double ReH { get { return _ReH; } set { _ReH = value; } }
		/// <summary> Actual net section modulus [cm3] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z act net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net section modulus [cm3]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Z_net { get { return _Z_net; } set { _Z_net = value; } }
		/// <summary> Required net section modulus (yielding) [cm3] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Z loc net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net section modulus (yielding) [cm3]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("21")]
		public double Z_loc_req { get { return _Z_loc_req; } set { _Z_loc_req = value; } }
		/// <summary> % compliance: Z act net/Z loc net * 100 </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel Z loc req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: Z act net/Z loc net * 100")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_Z_loc_req { get { return _Rel_Z_loc_req; } set { _Rel_Z_loc_req = value; } }
		/// <summary> Actual net moment of inertia including effective width of attached plating (buckling) [cm4] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("I buc act net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net moment of inertia including effective width of attached plating (buckling) [cm4]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double I_act_buc { get { return _I_act_buc; } set { _I_act_buc = value; } }
		/// <summary> Required net moment of inertia including effective width of attached plating (buckling) [cm4] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("I buc req net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net moment of inertia including effective width of attached plating (buckling) [cm4]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("24")]
		public double I_buc_req { get { return _I_buc_req; } set { _I_buc_req = value; } }
		/// <summary> % compliance: I buc act net/I buc req net * 100 </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel I buc req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: I buc act net/I buc req net * 100")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_I_buc_req { get { return _Rel_I_buc_req; } set { _Rel_I_buc_req = value; } }
		/// <summary> Actual net moment of inertia including effective width of attached plating (slenderness) [cm4] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("I slend act net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual net moment of inertia including effective width of attached plating (slenderness) [cm4]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double I_act_slend { get { return _I_act_slend; } set { _I_act_slend = value; } }
		/// <summary> Required net moment of inertia including effective width of attached plating (slenderness) [cm4] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("I slend req net")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net moment of inertia including effective width of attached plating (slenderness) [cm4]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("27")]
		public double I_slend_req { get { return _I_slend_req; } set { _I_slend_req = value; } }
		/// <summary> % compliance: I slend act net/I slend req net * 100 </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel I slend req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: I slend act net/I slend req net * 100")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_I_slend_req { get { return _Rel_I_slend_req; } set { _Rel_I_slend_req = value; } }
		/// <summary>  Actual gross web thickness [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tw act gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross web thickness [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double tw_gr { get { return _tw_gr; } set { _tw_gr = value; } }
		/// <summary> Required gross web thickness (yielding) [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tw loc gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required gross web thickness (yielding) [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("30")]
		public double tw_loc_req { get { return _tw_loc_req; } set { _tw_loc_req = value; } }
		/// <summary> tw loc gr - tw act gr [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tw loc req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("tw loc gr - tw act gr [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_tw_loc_req { get { return _Rel_tw_loc_req; } set { _Rel_tw_loc_req = value; } }
		/// <summary> Required minimum gross web thickness [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tw min gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required minimum gross web thickness [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("30")]
		public double tw_min_req { get { return _tw_min_req; } set { _tw_min_req = value; } }
		/// <summary> tw min req - tw act gr [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tw min req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("tw min req - tw act gr [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_tw_min_req { get { return _Rel_tw_min_req; } set { _Rel_tw_min_req = value; } }
		/// <summary> Maximum allowable gross web thickness [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tw max gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Maximum allowable gross web thickness [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Max")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("30")]
		public double tw_max_req { get { return _tw_max_req; } set { _tw_max_req = value; } }
		/// <summary> tw act gr - tw max req [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tw max req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("tw act gr - tw max req [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_tw_max_req { get { return _Rel_tw_max_req; } set { _Rel_tw_max_req = value; } }
		/// <summary> Required gross web thickness (slenderness) [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tw slend gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required gross web thickness (slenderness) [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("30")]
		public double tw_slend_req { get { return _tw_slend_req; } set { _tw_slend_req = value; } }
		/// <summary> tw slend gr - tw act gr </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tw slend req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("tw slend gr - tw act gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_tw_slend_req { get { return _Rel_tw_slend_req; } set { _Rel_tw_slend_req = value; } }
		/// <summary> Actual gross flange thickness [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tf act gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross flange thickness [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double tf_gr { get { return _tf_gr; } set { _tf_gr = value; } }
		/// <summary> Required minimum gross flange thickness [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tf min gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required minimum gross flange thickness [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("39")]
		public double tf_min_req { get { return _tf_min_req; } set { _tf_min_req = value; } }
		/// <summary> tf min gr - tf act gr [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tf min req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("tf min gr - tf act gr [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_tf_min_req { get { return _Rel_tf_min_req; } set { _Rel_tf_min_req = value; } }
		/// <summary> Required gross flange thickness (slenderness) [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("tf slend gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required gross flange thickness (slenderness) [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("39")]
		public double tf_slend_req { get { return _tf_slend_req; } set { _tf_slend_req = value; } }
		/// <summary> tf slend gr - tf act gr [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel tf slend req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("tf slend gr - tf act gr [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_tf_slend_req { get { return _Rel_tf_slend_req; } set { _Rel_tf_slend_req = value; } }
		/// <summary> Actual gross flange breadth [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("bf act gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross flange breadth [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double bf_gr { get { return _bf_gr; } set { _bf_gr = value; } }
		/// <summary> Required minimum gross flange breadth (slenderness) [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("bf slend gr")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Required minimum gross flange breadth (slenderness) [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("44")]
		public double bf_slend_req { get { return _bf_slend_req; } set { _bf_slend_req = value; } }
		/// <summary> bf slend gr - bf act gr [mm] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel bf slend req")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("bf slend gr - bf act gr [mm]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		public double Rel_bf_slend_req { get { return _Rel_bf_slend_req; } set { _Rel_bf_slend_req = value; } }
		/// <summary> Eta actual </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("eta act")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Eta actual")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		public double Eta_act { get { return _Eta_act; } set { _Eta_act = value; } }
		/// <summary> Eta allowed </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("eta all")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Eta allowed")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		public double Eta_all { get { return _Eta_all; } set { _Eta_all = value; } }
		/// <summary> % compliance: eta all / eta act * 100 </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("eta rel")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: eta all / eta act * 100")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
		public double Rel_Eta { get { return _Rel_Eta; } set { _Rel_Eta = value; } }
		/// <summary> Fatigue life [years] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("T life")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Fatigue life [years]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Max")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("51")]
		public double Tlife { get { return _Tlife; } set { _Tlife = value; } }
		/// <summary> Design fatigue life [years] </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("T des Life")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Design fatigue life [years]")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		public double TdesLife { get { return _TdesLife; } set { _TdesLife = value; } }
		/// <summary> Critical hotspot </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Hot Spot")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Int32")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("Critical hotspot")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
		public int HotSpot { get { return _HotSpot; } set { _HotSpot = value; } }
		/// <summary> % compliance: T life / T des life * 100 </summary>
		[GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel T life")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
		[GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
		[GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: T life / T des life * 100")]
		[GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
		[GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
		public double Rel_Tlife { get { return _Rel_Tlife; } set { _Rel_Tlife = value; } }
		#endregion

		/// <summary>
		/// A method rather than a property, so XmlSerializer and any enumeration of public
		/// properties do not treat it as a data column alongside the attributed values.
		/// </summary>
		public bool IsMetaDataClass()
		{
			// Returns the stored flag as is; no computation.
			return _isMetaDataClass;
		}

		/// <summary>
		/// Like IsMetaDataClass, exposed as a method, so it stays out of the set of public
		/// properties that carry column attributes.
		/// </summary>
		public string GetMetaDataReference()
		{
			// Returns the string set at construction.
			return _metaDataReference;
		}
	}
}
