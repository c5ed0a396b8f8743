/*
 * Holds one row of stiffener buckling results as a flat set of public properties, each a plain
 * get/set over its own private backing field with no validation and no derived logic. None of the
 * result values is computed here: stresses, differences, utilisation factors, % compliance values
 * and the pass flag are stored exactly as the caller writes them, so whoever fills an instance
 * must keep related fields consistent with one another. Each property carries attributes from the
 * imported MetaData namespace giving a display Name, a type-name string, a Description with units
 * and further string settings. Two methods at the end return a private flag and a preset reference
 * string; nothing depends on the order in which properties are set.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
	/// <summary>
	/// Marks the type for .NET runtime serialization, which records every instance field by its
	/// field name, private backing fields included. Renaming, removing or retyping any underscore
	/// field therefore changes the stored form and can stop previously serialized rows from
	/// loading, even when the public property name stays the same.
	/// </summary>
	[Serializable]
	public class StiffenerBucklingSummary
	{
        /// <summary>
        /// String backing fields without an initializer start as null, so an unset identifier reads
        /// back as null, not as an empty string.
        /// </summary>
        private string _PanelScriptID;

        /// <summary>
        /// Every attribute argument in this class is a string literal, including numeric-looking
        /// ones such as "-1" or "2". The compiler does not check their content, so a mistyped value
        /// builds without error. Here the Name value matches the property name, but many later
        /// properties differ, so search by both.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate script identification")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        public string PanelScriptID
        {
            // Pass-through accessors: any value, including null or empty, is stored and returned
            // unchanged.
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        /// <summary>
        /// Carries the same attribute settings as PanelScriptID except for Name and Description.
        /// </summary>
        private string _StiffenerScriptID;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("StiffenerScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener script identification")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        public string StiffenerScriptID
        {
            get { return _StiffenerScriptID; }
            set { _StiffenerScriptID = value; }
        }

        /// <summary>
        /// Holds the panel name as free text, independent of PanelScriptID; nothing here checks
        /// that the two refer to the same panel.
        /// </summary>
        private string _Panel;

        /// <summary>
        /// The attributes appear in a different order than in the two ID properties. C# applies
        /// them the same way whatever the order, and the values differ from the ID properties only
        /// in ColumnVisible, Name and Description.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        /// <summary>
        /// Same attribute settings as Panel apart from Name and Description; like Panel it is not
        /// linked in code to its script identifier.
        /// </summary>
        private string _Stiffener;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener name")]
        public string Stiffener
        {
            get { return _Stiffener; }
            set { _Stiffener = value; }
        }

        /// <summary>
        /// Double backing fields default to 0.0, so an unset coordinate reads as 0 mm and cannot be
        /// told apart from a real position at the origin.
        /// </summary>
        private double _XPos;

        /// <summary>
        /// XPos carries ColumnType "4", while YPos and ZPos carry "0". Otherwise the three position
        /// properties share the same settings and the millimetre unit given in Description.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("XPos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }

        /// <summary>
        /// Same handling as XPos: stored in millimetres per the Description, default 0.0 when never
        /// set.
        /// </summary>
        private double _YPos;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("YPos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double YPos
        {
            get { return _YPos; }
            set { _YPos = value; }
        }

        /// <summary>
        /// Completes the x, y, z triple; the three coordinates are independent fields with no
        /// shared point object, so each must be set separately.
        /// </summary>
        private double _ZPos;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("ZPos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double ZPos
        {
            get { return _ZPos; }
            set { _ZPos = value; }
        }

        /// <summary>
        /// The property name is profileType, but the Name attribute is "Stiffener type", with a
        /// space and different wording. A lookup by attribute Name has to use that exact string.
        /// </summary>
        private string _profileType;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiffener type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string profileType
        {
            get { return _profileType; }
            set { _profileType = value; }
        }

        /// <summary>
        /// Dimension is free text, not a number. The measured sizes are held separately in the
        /// numeric web, flange and plate properties below, and nothing here keeps this string in
        /// step with them.
        /// </summary>
        private string _Dimension;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener dimension")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string Dimension
        {
            get { return _Dimension; }
            set { _Dimension = value; }
        }

        /// <summary>
        /// The pass result is kept as a string, not a bool, so any text is accepted, and a new
        /// instance holds null rather than a yes or no.
        /// </summary>
        private string _isOK;

        /// <summary>
        /// CustomFormat pairs the exact strings "Yes" and "No!" with colours. The trailing
        /// exclamation mark is part of the second value, and the setter does not check that a
        /// written value is one of the two.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Stiff buc OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        public string isOK
        {
            get { return _isOK; }
            set { _isOK = value; }
        }

        /// <summary>
        /// The Description names two expected values, Long or Trans, but the property accepts any
        /// string, including null.
        /// </summary>
        private string _stiffCategory;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("stiffCategory")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Long or Trans")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string stiffCategory
        {
            get { return _stiffCategory; }
            set { _stiffCategory = value; }
        }

        /// <summary>
        /// The property is span, but its Name attribute is the single letter "l"; the Description
        /// gives millimetres.
        /// </summary>
        private double _span;

        /// <summary>
        /// Span and spacing share identical settings apart from Name and Description. For example,
        /// a 3 m span with 0.8 m spacing is stored as 3000 and 800, since both are in millimetres.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("l")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Stiffener span [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double span
        {
            get { return _span; }
            set { _span = value; }
        }

        /// <summary>
        /// Stored as given; it is not derived from the panel or stiffener positions held above.
        /// </summary>
        private double _spacing;

        /// <summary>
        /// The Name attribute is "s", while the property is spacing.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("s")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Spacing between stiffeners [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double spacing
        {
            get { return _spacing; }
            set { _spacing = value; }
        }

        /// <summary>
        /// The web thickness, web height, flange thickness and flange breadth properties share the
        /// same attribute settings apart from Name and Description. Each Name ends in "_act" and
        /// differs from the property name, for example webThickness is "tw_act".
        /// </summary>
        private double _webThickness;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tw_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual web thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double webThickness
        {
            get { return _webThickness; }
            set { _webThickness = value; }
        }

        /// <summary>
        /// Web height in millimetres per the Description; defaults to 0.0 when not set.
        /// </summary>
        private double _webHeight;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("hw_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual web height [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double webHeight
        {
            get { return _webHeight; }
            set { _webHeight = value; }
        }

        /// <summary>
        /// Flange thickness in millimetres; unset reads as 0.0, the same as a real zero.
        /// </summary>
        private double _flangeThickness;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tf_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual flange thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double flangeThickness
        {
            get { return _flangeThickness; }
            set { _flangeThickness = value; }
        }

        /// <summary>
        /// Flange breadth in millimetres, paired with flangeThickness above; the two are set
        /// independently.
        /// </summary>
        private double _flangeBreadth;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("bf_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual flange breadth [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double flangeBreadth
        {
            get { return _flangeBreadth; }
            set { _flangeBreadth = value; }
        }

        /// <summary>
        /// Attached plate thickness in millimetres. It uses ColumnType "1" and ColumnVisible "0",
        /// unlike the four profile dimensions above, which use "0" and "1".
        /// </summary>
        private double _plateThickness;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_p_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual plate thickness [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double plateThickness
        {
            get { return _plateThickness; }
            set { _plateThickness = value; }
        }

        /// <summary>
        /// Material factor stored as a plain double. NumberOfDecimals is "2" here, while the
        /// geometric values above use "0".
        /// </summary>
        private double _f1;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("f1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double f1
        {
            get { return _f1; }
            set { _f1 = value; }
        }

        /// <summary>
        /// The property is sigma_L, but its Name attribute is "sigma_hg". The Descriptions of the
        /// Rel_ properties below refer to "sigmaL", which corresponds to this property.
        /// </summary>
        private double _sigma_L;

        /// <summary>
        /// Stress in N/mm^2 per the Description; NumberOfDecimals "1" matches the critical stresses
        /// below, so the applied and critical values share one setting.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_hg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Applied sigma hg [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_L
        {
            get { return _sigma_L; }
            set { _sigma_L = value; }
        }

        /// <summary>
        /// Critical lateral stress in N/mm^2, set by the caller. It is the first of four critical
        /// stresses (lateral, torsional, web, flange), each followed by its own Rel_, act, all and
        /// rel values.
        /// </summary>
        private double _sigma_lateral;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_lateral")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Critical sigma lateral [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_lateral
        {
            get { return _sigma_lateral; }
            set { _sigma_lateral = value; }
        }

        /// <summary>
        /// The Description gives the formula: critical stress minus applied stress. It is not
        /// computed here. For example, sigma_lateral 250 and sigma_L 180 should be stored as 70
        /// N/mm^2, and a negative value means the applied stress exceeds the critical one.
        /// </summary>
        private double _Rel_lateral_req;

        /// <summary>
        /// The four Rel_ difference properties share the same CustomFormat string
        /// "Min=-2;Max=2.1;Inv"; it is opaque text to this class.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel_sigma_lateral")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("sigma_lat - sigmaL [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_lateral_req
        {
            get { return _Rel_lateral_req; }
            set { _Rel_lateral_req = value; }
        }

        /// <summary>
        /// One of five properties whose TargetColumn is not "-1": eta_lateral_act,
        /// eta_torsional_act, eta_web_act, eta_flange_act and I_req, with the values "23", "28",
        /// "32", "38" and "46".
        /// </summary>
        private double _eta_lateral_act;

        /// <summary>
        /// This property, eta_lateral_all, eta_torsional_all, I_req, I_act and Rel_I_req have no
        /// CustomFormat attribute, and sigma_max has neither CustomFormat nor Description.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_lateral_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("23")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual utilisation factor")]
        public double eta_lateral_act
        {
            get { return _eta_lateral_act; }
            set { _eta_lateral_act = value; }
        }

        /// <summary>
        /// Allowable utilisation factor, used as the divisor in the % compliance value below. The
        /// caller sets it; the class supplies no default other than 0.0.
        /// </summary>
        private double _eta_lateral_all;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_lateral_all")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable utilisation factor")]
        public double eta_lateral_all
        {
            get { return _eta_lateral_all; }
            set { _eta_lateral_all = value; }
        }

        /// <summary>
        /// The Description states act divided by all, times 100, but the class does not compute it.
        /// For example, eta_lateral_act 0.9 with eta_lateral_all 1.0 should be stored as 90. A
        /// caller dividing by an allowable factor of 0.0 gets infinity or NaN in double arithmetic.
        /// </summary>
        private double _eta_lateral_rel;

        /// <summary>
        /// The three other % compliance properties use the same CustomFormat "Min=80;Max=120" and
        /// NumberOfDecimals "0", so a value such as 89.6 is stored in full.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_lateral_rel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: eta_lateral_act/eta_lateral_all * 100")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
        public double eta_lateral_rel
        {
            get { return _eta_lateral_rel; }
            set { _eta_lateral_rel = value; }
        }

        /// <summary>
        /// Critical torsional stress in N/mm^2, set independently of the lateral group above.
        /// </summary>
        private double _sigma_torsional;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_torsional")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Critical sigma torsional [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_torsional
        {
            get { return _sigma_torsional; }
            set { _sigma_torsional = value; }
        }

        /// <summary>
        /// Per its Description, sigma_torsional minus sigma_L. For example, 300 and 180 give 120
        /// N/mm^2, which the caller must compute and write.
        /// </summary>
        private double _Rel_torsional_req;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel_sigma_torsional")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("sigma_torsional - sigmaL [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_torsional_req
        {
            get { return _Rel_torsional_req; }
            set { _Rel_torsional_req = value; }
        }

        /// <summary>
        /// Unlike the other three eta act properties, this one uses ColumnVisible "3" and has an
        /// explicit blank CustomFormat.
        /// </summary>
        private double _eta_torsional_act;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_torsional_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("28")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual utilisation factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double eta_torsional_act
        {
            get { return _eta_torsional_act; }
            set { _eta_torsional_act = value; }
        }

        /// <summary>
        /// Allowable factor, the divisor for eta_torsional_rel; 0.0 until set.
        /// </summary>
        private double _eta_torsional_all;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_torsional_all")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable utilisation factor")]
        public double eta_torsional_all
        {
            get { return _eta_torsional_all; }
            set { _eta_torsional_all = value; }
        }

        /// <summary>
        /// Per its Description, eta_torsional_act / eta_torsional_all * 100. For example, 0.6 over
        /// 0.8 gives 75, which is stored exactly as written.
        /// </summary>
        private double _eta_torsional_rel;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_torsional_rel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: eta_torsional_act/eta_torsional_all * 100")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
        public double eta_torsional_rel
        {
            get { return _eta_torsional_rel; }
            set { _eta_torsional_rel = value; }
        }

        /// <summary>
        /// Critical web stress in N/mm^2; the web group declares its allowable factor before its
        /// actual factor, the reverse of the other groups.
        /// </summary>
        private double _sigma_web;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_web")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Critical sigma web [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_web
        {
            get { return _sigma_web; }
            set { _sigma_web = value; }
        }

        /// <summary>
        /// The difference for the web group, stored as written; it is not recomputed from sigma_web
        /// or sigma_L.
        /// </summary>
        private double _Rel_web_req;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel_sigma_web")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("sigma_lat - sigmaL [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_web_req
        {
            get { return _Rel_web_req; }
            set { _Rel_web_req = value; }
        }

        /// <summary>
        /// Allowable web utilisation, the divisor for eta_web_rel; it carries a blank CustomFormat,
        /// unlike the lateral and torsional allowable factors.
        /// </summary>
        private double _eta_web_all;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_web_all")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable utilisation factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double eta_web_all
        {
            get { return _eta_web_all; }
            set { _eta_web_all = value; }
        }

        /// <summary>
        /// Actual web utilisation, with TargetColumn "32"; it is independent of the allowable
        /// factor declared just above.
        /// </summary>
        private double _eta_web_act;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_web_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("32")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual utilisation factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double eta_web_act
        {
            get { return _eta_web_act; }
            set { _eta_web_act = value; }
        }

        /// <summary>
        /// Per its Description, eta_web_act / eta_web_all * 100. For example, 1.05 over 1.0 gives
        /// 105, which falls inside the Min=80;Max=120 text of its CustomFormat.
        /// </summary>
        private double _eta_web_rel;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_web_rel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: eta_web_act/eta_web_all * 100")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
        public double eta_web_rel
        {
            get { return _eta_web_rel; }
            set { _eta_web_rel = value; }
        }

        /// <summary>
        /// Critical flange stress in N/mm^2, the last of the four critical stresses.
        /// </summary>
        private double _sigma_flange;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_flange")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Critical sigma flange [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double sigma_flange
        {
            get { return _sigma_flange; }
            set { _sigma_flange = value; }
        }

        /// <summary>
        /// Per its Description, sigma_flange minus sigma_L. For example, 150 and 180 give -30
        /// N/mm^2, a negative result.
        /// </summary>
        private double _Rel_flange_req;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel_sigma_flange")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("sigma_flange - sigmaL [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_flange_req
        {
            get { return _Rel_flange_req; }
            set { _Rel_flange_req = value; }
        }

        /// <summary>
        /// Actual flange utilisation, with TargetColumn "38"; like the other act values, it is
        /// written by the caller.
        /// </summary>
        private double _eta_flange_act;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_flange_act")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("38")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual utilisation factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double eta_flange_act
        {
            get { return _eta_flange_act; }
            set { _eta_flange_act = value; }
        }

        /// <summary>
        /// Allowable flange utilisation, the divisor for eta_flange_rel; defaults to 0.0.
        /// </summary>
        private double _eta_flange_all;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_flange_all")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable utilisation factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double eta_flange_all
        {
            get { return _eta_flange_all; }
            set { _eta_flange_all = value; }
        }

        /// <summary>
        /// Per its Description, eta_flange_act / eta_flange_all * 100. For example, 0.4 over 1.0
        /// gives 40, stored unchanged.
        /// </summary>
        private double _eta_flange_rel;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("eta_flange_rel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: eta_flange_act/eta_flange_all * 100")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Min=80;Max=120")]
        public double eta_flange_rel
        {
            get { return _eta_flange_rel; }
            set { _eta_flange_rel = value; }
        }

        /// <summary>
        /// The three load identifiers (scenario, condition and case) are separate free-text fields;
        /// nothing here checks that they agree with each other.
        /// </summary>
        private string _loadScenario;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string loadScenario
        {
            get { return _loadScenario; }
            set { _loadScenario = value; }
        }

        private string _loadingCondition;

        /// <summary>
        /// The Name is "Loading condition", while the Description reads "Load condition"; the two
        /// strings differ, so match on the one actually used.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Loading condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string loadingCondition
        {
            get { return _loadingCondition; }
            set { _loadingCondition = value; }
        }

        /// <summary>
        /// Load case text; its ColumnVisible is "0", while scenario and condition use "1".
        /// </summary>
        private string _loadCase;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string loadCase
        {
            get { return _loadCase; }
            set { _loadCase = value; }
        }

        /// <summary>
        /// Free text, with one field covering four alternatives named in the Description; no value
        /// set is enforced.
        /// </summary>
        private string _SagHogCreHol;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog Cre Hol")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging hogging crest or hollow")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public string SagHogCreHol
        {
            get { return _SagHogCreHol; }
            set { _SagHogCreHol = value; }
        }

        /// <summary>
        /// Still water bending moment in kNm, a different unit from the N/mm^2 stresses above. Any
        /// sign convention is whatever the caller writes.
        /// </summary>
        private double _Msw;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Msw")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Still water bending moment [kNm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double Msw
        {
            get { return _Msw; }
            set { _Msw = value; }
        }

        /// <summary>
        /// The property is Mw, but the Name is "Mw LC"; wave bending moment in kNm, stored
        /// independently of Msw.
        /// </summary>
        private double _Mw;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Mw LC")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment [kNm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public double Mw
        {
            get { return _Mw; }
            set { _Mw = value; }
        }

        /// <summary>
        /// Inertia values are in cm4, while the geometry above is in mm. 1 cm4 equals 10,000 mm4,
        /// so 250 cm4 corresponds to 2,500,000 mm4 if derived from the millimetre dimensions.
        /// </summary>
        private double _I_req;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("I_req buc")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("46")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_req
        {
            get { return _I_req; }
            set { _I_req = value; }
        }

        /// <summary>
        /// Actual inertia in cm4, set by the caller; it is not computed from the web, flange or
        /// plate sizes in this class.
        /// </summary>
        private double _I_act;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("I_act buc")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_act
        {
            get { return _I_act; }
            set { _I_act = value; }
        }

        /// <summary>
        /// Per its Description, I_act / I_req * 100, in the opposite order from the eta ratios,
        /// which put the actual value over the allowable one. For example, I_act 1200 and I_req
        /// 1000 give 120.
        /// </summary>
        private double _Rel_I_req;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Rel_I_req")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("% compliance: I act / I req * 100")]
        public double Rel_I_req
        {
            get { return _Rel_I_req; }
            set { _Rel_I_req = value; }
        }

        /// <summary>
        /// Unlike the other properties, carries only Name, ParameterType, ColumnType,
        /// NumberOfDecimals, TargetColumn and ColumnVisible, with no Description or CustomFormat.
        /// </summary>
        private double _sigma_max;

        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_max")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        public double sigma_max
        {
            get { return _sigma_max; }
            set { _sigma_max = value; }
        }

        /// <summary>
        /// No code in this class assigns this field, so a newly constructed instance holds the bool
        /// default, false.
        /// </summary>
        private bool _isMetaDataClass;

        /// <summary>
        /// A method rather than a property, so reflection over public properties does not pick it
        /// up as a row value alongside the result fields.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Initialized to a fixed string at construction; no setter or method in this class changes
        /// it afterwards.
        /// </summary>
        private string _metaDataReference = "RowMetaData";

        /// <summary>
        /// Returns the stored reference string; for a newly constructed instance this is
        /// "RowMetaData".
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }
}
