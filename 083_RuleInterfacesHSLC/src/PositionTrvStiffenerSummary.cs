/*
 * Holds one result row for a transverse stiffener check: where the stiffener sits, its profile and
 * dimension, and actual against required values for section modulus, web and flange size, inertia
 * and shear area, plus two pass flags. Every property is a plain get/set over its own private
 * field, with no validation or computation. The Rel_* compliance values and the OK flags therefore
 * hold whatever the filling code assigns, consistent or not. MetaData attributes on each property
 * attach a display name, type string, decimals, column settings, description and custom format.
 * GetMetaDataReference returns the fixed string RowMetaData.
 */
using GALDALOR.ShipRules.Common.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Runtime serialization works on the private fields, including _isMetaDataClass and
    /// _metaDataReference, so renaming a field changes the serialized form even when the public
    /// properties stay the same.
    /// </summary>
    [System.Serializable]
    public class PositionTrvStiffenerSummary
    {
        #region Private Fields
        /// <summary>
        /// There is one backing field per property below. Until set, doubles stay 0 and strings
        /// stay null, so an unfilled row shows zero requirements and null flags.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _StiffenerScriptID;
        private string _Stiffener;
        private double _XPos;
        private double _YPos;
        private double _ZPos;
        private string _Type;
        private string _Dimension;
        private string _Governing_Req;
        /// <summary>
        /// Both flags are strings, not bools, because their CustomFormat maps the text Yes to Green
        /// and No! to Red. The stored text must be exactly Yes or No!, including the exclamation
        /// mark, to line up with those entries.
        /// </summary>
        private string _isOK;
        private string _SeaImpactIsOK;
        private double _f1;
        private double _Z_act;
        private double _Z_req;
        private double _Z_loc_req;
        private double _Rel_Z_loc_req;
        private double _tw_act;
        private double _tw_loc_req;
        private double _Rel_tw_loc_req;
        private double _tw_req;
        private double _Rel_tw_req;
        private double _tf_act;
        private double _tf_req;
        private double _Rel_tf_req;
        private double _bf_act;
        private double _bf_req;
        private double _Rel_bf_req;
        private double _hw_act;
        private double _sigmaL;
        private double _I_act;
        private double _I_req;
        private double _Rel_I_req;
        private double _A_act;
        private double _A_req;
        private double _Rel_A_req;
        #endregion

        #region Public metadata properties
        /// <summary>
        /// Every metadata value is passed as a string, numbers included, so the compiler does not
        /// check that a decimals count or column value is actually numeric.
        /// </summary>
        [MetaData.Name("PanelScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Panel ID")]
        [MetaData.CustomFormat(" ")]
        public string PanelScriptID
        {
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
        /// The display name beside PanelScriptID; the two are set separately and nothing here keeps
        /// them in step.
        /// </summary>
        [MetaData.Name("Panel")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Panel name")]
        public string Panel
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

        [MetaData.Name("StiffenerScriptID")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("2")]
        [MetaData.Description("Stiffener ID")]
        [MetaData.CustomFormat(" ")]
        public string StiffenerScriptID
        {
            get
            {
                return _StiffenerScriptID;
            }
            set
            {
                _StiffenerScriptID = value;
            }
        }

        /// <summary>
        /// Kept as text even though its description calls it a number, so callers must convert it
        /// themselves to compare stiffeners numerically.
        /// </summary>
        [MetaData.Name("Stiffener")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Stiffener number")]
        [MetaData.CustomFormat(" ")]
        public string Stiffener
        {
            get
            {
                return _Stiffener;
            }
            set
            {
                _Stiffener = value;
            }
        }

        /// <summary>
        /// Coordinates are in millimetres per the descriptions; XPos alone carries ColumnType 4,
        /// while YPos and ZPos carry 1.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("4")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("x-position [mm]")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Name("X Pos")]
        public double XPos
        {
            get
            {
                return _XPos;
            }
            set
            {
                _XPos = value;
            }
        }

        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Y coorinate [mm]")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Name("Y Pos")]
        public double YPos
        {
            get
            {
                return _YPos;
            }
            set
            {
                _YPos = value;
            }
        }

        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("Z coordinate [mm]")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Name("Z Pos")]
        public double ZPos
        {
            get
            {
                return _ZPos;
            }
            set
            {
                _ZPos = value;
            }
        }

        /// <summary>
        /// The metadata Name is Profile type rather than Type, so the label attached to this value
        /// differs from the property name.
        /// </summary>
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Profile type")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Name("Profile type")]
        public string Type
        {
            get
            {
                return _Type;
            }
            set
            {
                _Type = value;
            }
        }

        [MetaData.Name("Dimension")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Stiffener dimension")]
        [MetaData.CustomFormat(" ")]
        public string Dimension
        {
            get
            {
                return _Dimension;
            }
            set
            {
                _Dimension = value;
            }
        }

        /// <summary>
        /// Free text naming which requirement governs; nothing in this class ties it to the
        /// requirement values below, so the caller must keep it consistent with them.
        /// </summary>
        [MetaData.Name("Governing Req.")]
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.Description("Governing rule requirement")]
        [MetaData.CustomFormat(" ")]
        [MetaData.ColumnVisible("0")]
        public string Governing_Req
        {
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
        /// The overall pass flag, labelled Stiffener OK in its metadata. It is set independently of
        /// the Rel_* values, so nothing stops a caller from leaving it out of step with them.
        /// </summary>
        [MetaData.ParameterType("System.String")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("3")]
        [MetaData.Description("Yes/No!")]
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Name("Stiffener OK")]
        public string isOK
        {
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
        /// Uses the same Yes/No! colour mapping as isOK but is a separate flag with no
        /// NumberOfDecimals attribute. A row can therefore pass the stiffener check and fail sea
        /// impact, or the reverse.
        /// </summary>
        [MetaData.CustomFormat("Yes=Green;No!=Red")]
        [MetaData.Name("Sea imp OK")]
        [MetaData.Description("Sea impact requiremet OK")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnType("3")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ParameterType("System.String")]
        public string SeaImpactIsOK
        {
            get
            {
                return _SeaImpactIsOK;
            }
            set
            {
                _SeaImpactIsOK = value;
            }
        }

        /// <summary>
        /// The material factor, shown to 2 decimals and stored as given with no range check; no
        /// required value in this class is scaled by it here.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Name("f1")]
        [MetaData.Description("Material factor")]
        [MetaData.NumberOfDecimals("2")]
        public double f1
        {
            get
            {
                return _f1;
            }
            set
            {
                _f1 = value;
            }
        }

        /// <summary>
        /// Section modulus values are in cm3 per their descriptions; Z_act is the actual value that
        /// Rel_Z_loc_req is described as comparing against.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Description("Actual section modulus [cm3]")]
        [MetaData.Name("Z_act")]
        [MetaData.ColumnVisible("0")]
        public double Z_act
        {
            get
            {
                return _Z_act;
            }
            set
            {
                _Z_act = value;
            }
        }

        /// <summary>
        /// Every required-value property in this class (Z_req, Z_loc_req, tw_loc_req, tw_req,
        /// tf_req, bf_req, I_req, A_req) has ColumnType 3 and a TargetColumn other than -1. Every
        /// other property uses -1. Z_req and Z_loc_req share TargetColumn 13. A new requirement
        /// field should follow the same pattern to match its neighbours.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.Name("Z_req")]
        [MetaData.Description("Required section modulus [cm3]")]
        [MetaData.TargetColumn("13")]
        [MetaData.ColumnVisible("0")]
        public double Z_req
        {
            get
            {
                return _Z_req;
            }
            set
            {
                _Z_req = value;
            }
        }

        /// <summary>
        /// The yielding requirement, labelled Z_loc; Rel_Z_loc_req is described as the ratio of
        /// Z_act to this value.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.CustomFormat(" ")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Required section modulus (yielding) [cm3]")]
        [MetaData.Name("Z_loc")]
        [MetaData.TargetColumn("13")]
        public double Z_loc_req
        {
            get
            {
                return _Z_loc_req;
            }
            set
            {
                _Z_loc_req = value;
            }
        }

        /// <summary>
        /// A percentage, not a difference. Going by its description, Z_act 450 against Z_loc_req
        /// 500 gives 450 / 500 * 100 = 90, inside the Min=80;Max=120 band in its CustomFormat.
        /// Nothing here computes it, so a zero Z_loc_req must be dealt with by whoever sets the
        /// value.
        /// </summary>
        [MetaData.Name("Rel_Z_loc_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.Description("% compliance: Z act net/Z loc net * 100")]
        [MetaData.CustomFormat("Min=80;Max=120")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        public double Rel_Z_loc_req
        {
            get
            {
                return _Rel_Z_loc_req;
            }
            set
            {
                _Rel_Z_loc_req = value;
            }
        }

        /// <summary>
        /// Thickness values are in millimetres and carry 1 decimal in their metadata.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Actual web thickness [mm]")]
        [MetaData.Name("tw_act")]
        public double tw_act
        {
            get
            {
                return _tw_act;
            }
            set
            {
                _tw_act = value;
            }
        }

        /// <summary>
        /// The yielding web thickness, labelled tw_loc; it shares TargetColumn 17 with tw_req.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Name("tw_loc")]
        [MetaData.Description("Required web thickness (yielding) [mm]")]
        [MetaData.TargetColumn("17")]
        public double tw_loc_req
        {
            get
            {
                return _tw_loc_req;
            }
            set
            {
                _tw_loc_req = value;
            }
        }

        /// <summary>
        /// A difference, unlike the percentage in Rel_Z_loc_req. Per its description, tw_loc_req
        /// 8.0 minus tw_act 7.5 gives 0.5, so a positive value means the web is thinner than
        /// required. Its CustomFormat adds Inv to a Min=-2;Max=2.1 band, which the percentage band
        /// lacks.
        /// </summary>
        [MetaData.Name("Rel_tw_loc_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        [MetaData.Description("tw loc - tw act [mm]")]
        public double Rel_tw_loc_req
        {
            get
            {
                return _Rel_tw_loc_req;
            }
            set
            {
                _Rel_tw_loc_req = value;
            }
        }

        /// <summary>
        /// Labelled tw_min, not tw_req, so the display name differs from the property name.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.ColumnType("3")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Required minimum web thickness [mm]")]
        [MetaData.Name("tw_min")]
        [MetaData.TargetColumn("17")]
        public double tw_req
        {
            get
            {
                return _tw_req;
            }
            set
            {
                _tw_req = value;
            }
        }

        /// <summary>
        /// Same sign rule as Rel_tw_loc_req but taken against tw_req: tw_req 6.0 with tw_act 7.5
        /// gives -1.5, a 1.5 mm margin. Its metadata Name is Rel_tw_min_req.
        /// </summary>
        [MetaData.Name("Rel_tw_min_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        [MetaData.Description("tw min - tw act [mm]")]
        public double Rel_tw_req
        {
            get
            {
                return _Rel_tw_req;
            }
            set
            {
                _Rel_tw_req = value;
            }
        }

        /// <summary>
        /// The actual flange thickness that Rel_tf_req is described as subtracting from tf_req.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Name("tf_act")]
        [MetaData.Description("Actual flange thickness [mm]")]
        public double tf_act
        {
            get
            {
                return _tf_act;
            }
            set
            {
                _tf_act = value;
            }
        }

        /// <summary>
        /// Labelled tf_min; TargetColumn 22.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Required minimum flange thickness [mm]")]
        [MetaData.Name("tf_min")]
        [MetaData.TargetColumn("22")]
        public double tf_req
        {
            get
            {
                return _tf_req;
            }
            set
            {
                _tf_req = value;
            }
        }

        /// <summary>
        /// The metadata Name Rel_tf_eq differs from the property name Rel_tf_req, so the two
        /// strings cannot be used interchangeably. Per its description, tf_req 10 minus tf_act 12
        /// gives -2, the Min of its band.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        [MetaData.ColumnVisible("1")]
        [MetaData.ColumnType("0")]
        [MetaData.Name("Rel_tf_eq")]
        [MetaData.Description("tf req - tf act [mm]")]
        public double Rel_tf_req
        {
            get
            {
                return _Rel_tf_req;
            }
            set
            {
                _Rel_tf_req = value;
            }
        }

        /// <summary>
        /// Flange breadth in millimetres, shown to 1 decimal, while bf_req shows 2.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat(" ")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Name("bf_act")]
        [MetaData.Description("Actual flange breadth [mm]")]
        public double bf_act
        {
            get
            {
                return _bf_act;
            }
            set
            {
                _bf_act = value;
            }
        }

        /// <summary>
        /// The required breadth, shown to 2 decimals; TargetColumn 25.
        /// </summary>
        [MetaData.Description("Required minimum flange breadth [mm]")]
        [MetaData.Name("bf_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.ColumnVisible("0")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("25")]
        public double bf_req
        {
            get
            {
                return _bf_req;
            }
            set
            {
                _bf_req = value;
            }
        }

        /// <summary>
        /// Per its description, bf_req 100 minus bf_act 90 gives 10. It is shown with 0 decimals,
        /// while the breadths it is taken from use 1 and 2.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.ColumnVisible("1")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.Description("bf req - bf act [mm]")]
        [MetaData.Name("Rel_bf_req")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        public double Rel_bf_req
        {
            get
            {
                return _Rel_bf_req;
            }
            set
            {
                _Rel_bf_req = value;
            }
        }

        /// <summary>
        /// Labelled hw; its description gives no unit, and this class has no matching requirement
        /// field for it.
        /// </summary>
        [MetaData.Name("hw")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("0")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("1")]
        [MetaData.Description("web height")]
        public double hw_act
        {
            get
            {
                return _hw_act;
            }
            set
            {
                _hw_act = value;
            }
        }

        /// <summary>
        /// Labelled sigma_hg, in N/mm^2 per its description, so the property name sigmaL does not
        /// match the label.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.NumberOfDecimals("1")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.ColumnType("1")]
        [MetaData.Name("sigma_hg")]
        [MetaData.Description("Applied sigma hg [N/mm^2]")]
        public double sigmaL
        {
            get
            {
                return _sigmaL;
            }
            set
            {
                _sigmaL = value;
            }
        }

        /// <summary>
        /// Inertia values are in cm4 and include the effective width of attached plating, per the
        /// descriptions; I_act is the buckling value compared with I_req.
        /// </summary>
        [MetaData.Name("I_act buc")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Actual moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_act
        {
            get
            {
                return _I_act;
            }
            set
            {
                _I_act = value;
            }
        }

        /// <summary>
        /// TargetColumn 30, shown to 2 decimals like the rest of the inertia values.
        /// </summary>
        [MetaData.Name("I_req buc")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("30")]
        [MetaData.ColumnVisible("0")]
        [MetaData.Description("Required moment of inertia including effective width of attached plating (buckling) [cm4]")]
        public double I_req
        {
            get
            {
                return _I_req;
            }
            set
            {
                _I_req = value;
            }
        }

        /// <summary>
        /// A difference in cm4, so its size scales with the inertia itself: I_req 1200 with I_act
        /// 1150 gives 50.
        /// </summary>
        [MetaData.Name("Rel_I_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("-1")]
        [MetaData.ColumnVisible("0")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        [MetaData.Description("I req - I act [cm4]")]
        public double Rel_I_req
        {
            get
            {
                return _Rel_I_req;
            }
            set
            {
                _Rel_I_req = value;
            }
        }

        /// <summary>
        /// Shear area values are in cm2 and shown to 2 decimals.
        /// </summary>
        [MetaData.Name("A_act")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("1")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("-1")]
        [MetaData.Description("Actual stiffener shear area [cm2]")]
        [MetaData.ColumnVisible("0")]
        public double A_act
        {
            get
            {
                return _A_act;
            }
            set
            {
                _A_act = value;
            }
        }

        /// <summary>
        /// TargetColumn 33, following the required-value pattern noted at Z_req.
        /// </summary>
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("3")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.Description("Required stiffener shear area [cm2]")]
        [MetaData.Name("A_req")]
        [MetaData.TargetColumn("33")]
        [MetaData.ColumnVisible("0")]
        public double A_req
        {
            get
            {
                return _A_req;
            }
            set
            {
                _A_req = value;
            }
        }

        /// <summary>
        /// Per its description, A_req 12.5 minus A_act 14.0 gives -1.5, meaning 1.5 cm2 of shear
        /// area to spare.
        /// </summary>
        [MetaData.Name("Rel_A_req")]
        [MetaData.ParameterType("System.Double")]
        [MetaData.ColumnType("0")]
        [MetaData.NumberOfDecimals("2")]
        [MetaData.TargetColumn("-1")]
        [MetaData.CustomFormat("Min=-2;Max=2.1;Inv")]
        [MetaData.Description("A req - A act [cm2]")]
        [MetaData.ColumnVisible("0")]
        public double Rel_A_req
        {
            get
            {
                return _Rel_A_req;
            }
            set
            {
                _Rel_A_req = value;
            }
        }
        #endregion

        /// <summary>
        /// This field has no setter or initializer, so within this class it keeps the bool default
        /// of false, which IsMetaDataClass returns as is.
        /// </summary>
        private bool _isMetaDataClass;
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Set only by this initializer and has no setter, so GetMetaDataReference returns
        /// RowMetaData for every instance.
        /// </summary>
        string _metaDataReference = "RowMetaData";
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
    }

}
