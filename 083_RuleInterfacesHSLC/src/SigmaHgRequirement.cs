/*
 * Holds one result row of a longitudinal normal stress check for a plate. The row carries panel
 * and plate identifiers, plate position, the load scenario, the computed and permissible stresses,
 * and the bending moment and section values next to them. Each value is a private field behind a
 * get/set property with no checks, so doubles read 0 and strings read null until assigned.
 * Attributes from the imported metadata namespace attach a display name, description, type name
 * and column settings to each property. ListSigmaHgRequirement gathers these rows and converts
 * them to and from object lists.
 */
using GALDALOR.ShipRules.Common.Model.MetaData;
using System;
namespace RuleInterfaces.HSLC
{
    /// <summary>
    /// Being Serializable puts every private field into serialized output, including the metadata
    /// reference and flag, so renaming or retyping a field changes that format.
    /// </summary>
    [Serializable]
    public class SigmaHgRequirement
    {
        /// <summary>
        /// GetMetaDataReference returns this value unchanged, and nothing in the class reassigns
        /// it.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        private string _Panel_ScriptID;
        private string _Panel;
        private string _Plate_ScriptID;
        private string _Plate;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _RequirementOK;
        private double _Sigma_hg;
        private double _Sigma_hg_perm;
        private double _f1;
        private string _LoadScenario;
        private string _LoadingCondition;
        private string _LoadCase;
        private string _SagHogCreHol;
        private double _Draught;
        private double _sigma_hg_sw;
        private double _sigma_hg_dyn;
        private double _Msw;
        private double _Mw_LC;
        private double _Iy;
        private double _z1;
        /// <summary>
        /// This field is set only by its initializer, so IsMetaDataClass returns false for every
        /// instance.
        /// </summary>
        private bool _isMetaDataClass = false;
        public SigmaHgRequirement()
        {
        }
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }
        /// <summary>
        /// The Name text PanelScriptID drops the underscore of the property name. Anything matching
        /// by attribute name must use the attribute string, not the property name.
        /// </summary>
        [Name("PanelScriptID")]
        [Description("Panel ID")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("2")]
        public string Panel_ScriptID
        {
            get
            {
                return _Panel_ScriptID;
            }
            set
            {
                _Panel_ScriptID = value;
            }
        }
        /// <summary>
        /// Panel has a different ColumnVisible value from Panel_ScriptID, although its other
        /// attributes match. Keep each property's settings distinct when copying attribute blocks.
        /// </summary>
        [Name("Panel")]
        [Description("Panel")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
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
        [Name("PlateScriptID")]
        [Description("Plate ID")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("2")]
        public string Plate_ScriptID
        {
            get
            {
                return _Plate_ScriptID;
            }
            set
            {
                _Plate_ScriptID = value;
            }
        }
        [Name("Plate")]
        [Description("Plate")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        public string Plate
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
        /// XPos has a different ColumnType from the start and end coordinates, and its description
        /// gives no unit. StartY to EndZ are stated in millimetres.
        /// </summary>
        [Name("X_Pos")]
        [Description("X Position")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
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
        /// <summary>
        /// Plate coordinates are in millimetres, while Draught and z1 are in metres, so any
        /// calculation that mixes them must convert. For example, StartZ 12500 mm is 12.5 m when
        /// compared with z1.
        /// </summary>
        [Name("Start Y")]
        [Description("Y-position for start point of plate [mm]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public double StartY
        {
            get
            {
                return _StartY;
            }
            set
            {
                _StartY = value;
            }
        }
        [Name("Start Z")]
        [Description("Z-position for start point of plate [mm]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public double StartZ
        {
            get
            {
                return _StartZ;
            }
            set
            {
                _StartZ = value;
            }
        }
        [Name("End Y")]
        [Description("Y-position for end point of plate [mm]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public double EndY
        {
            get
            {
                return _EndY;
            }
            set
            {
                _EndY = value;
            }
        }
        [Name("End Z")]
        [Description("Z-position for end point of plate [mm]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public double EndZ
        {
            get
            {
                return _EndZ;
            }
            set
            {
                _EndZ = value;
            }
        }
        /// <summary>
        /// The pass flag is stored as text, not bool. Whoever fills it must use the same words that
        /// the CustomFormat string names, Yes and No.
        /// </summary>
        [Name("sigma hg OK")]
        [Description("Longitudinal normal stress OK [Yes/No]")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [CustomFormat("Yes=Green;No!=Red")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [ColumnVisible("3")]
        public string RequirementOK
        {
            get
            {
                return _RequirementOK;
            }
            set
            {
                _RequirementOK = value;
            }
        }
        /// <summary>
        /// This value is stored as given. The class does not compute it from sigma_hg_sw,
        /// sigma_hg_dyn or the moments, and does not set RequirementOK from it, so callers must
        /// keep these values consistent.
        /// </summary>
        [Name("Sigma_hg")]
        [Description("Longitudinal normal stress [N/mm^2]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat("ProfilePlot")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        public double Sigma_hg
        {
            get
            {
                return _Sigma_hg;
            }
            set
            {
                _Sigma_hg = value;
            }
        }
        /// <summary>
        /// This is the only property whose TargetColumn is not -1. Keep that value as it stands
        /// when editing or copying attribute blocks.
        /// </summary>
        [Name("Sigma_hg_perm")]
        [Description("Permissible longitudinal normal stress [N/mm^2]")]
        [ParameterType("System.Double")]
        [TargetColumn("10")]
        [CustomFormat("")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        public double Sigma_hg_perm
        {
            get
            {
                return _Sigma_hg_perm;
            }
            set
            {
                _Sigma_hg_perm = value;
            }
        }
        /// <summary>
        /// The material factor is a plain stored value shown with two decimals. Nothing in this
        /// class derives it from another field.
        /// </summary>
        [Name("f1")]
        [Description("Material factor")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("0")]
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
        /// Load scenario, loading condition and load case are three separate strings, and no link
        /// between them is enforced. The caller must set a row's values together.
        /// </summary>
        [Name("Load scenario")]
        [Description("Load scenario")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public string LoadScenario
        {
            get
            {
                return _LoadScenario;
            }
            set
            {
                _LoadScenario = value;
            }
        }
        [Name("Load condition")]
        [Description("Loading condition")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        public string LoadingCondition
        {
            get
            {
                return _LoadingCondition;
            }
            set
            {
                _LoadingCondition = value;
            }
        }
        [Name("Load case")]
        [Description("Load case")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [ColumnVisible("0")]
        public string LoadCase
        {
            get
            {
                return _LoadCase;
            }
            set
            {
                _LoadCase = value;
            }
        }
        /// <summary>
        /// Unlike most properties, this one has no CustomFormat attribute. The setter does not
        /// check the string against the sagging, hogging, crest and hollow cases named in its
        /// description.
        /// </summary>
        [Name("Sag Hog Cre Hol")]
        [Description("Sagging, hogging, Crest or Hollow BM")]
        [ParameterType("System.String")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public string SagHogCreHol
        {
            get
            {
                return _SagHogCreHol;
            }
            set
            {
                _SagHogCreHol = value;
            }
        }
        /// <summary>
        /// Draught is in metres with two decimals, the same unit as z1 but not as the plate
        /// coordinates.
        /// </summary>
        [Name("Draught")]
        [Description("Draught for loading condition [m]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double Draught
        {
            get
            {
                return _Draught;
            }
            set
            {
                _Draught = value;
            }
        }
        /// <summary>
        /// The stillwater and dynamic stress parts are stored separately from Sigma_hg, and nothing
        /// here adds them. The three values can drift apart if only one is updated.
        /// </summary>
        [Name("sigma hg sw")]
        [Description("Stillwater longitudinal stress [N/mm^2]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        public double sigma_hg_sw
        {
            get
            {
                return _sigma_hg_sw;
            }
            set
            {
                _sigma_hg_sw = value;
            }
        }
        /// <summary>
        /// Like SagHogCreHol, this property lacks a CustomFormat attribute and so carries seven
        /// attributes instead of eight.
        /// </summary>
        [Name("sigma hg dyn")]
        [Description("Dynamic longitudinal stress [N/mm^2]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [NumberOfDecimals("1")]
        [ColumnVisible("0")]
        public double sigma_hg_dyn
        {
            get
            {
                return _sigma_hg_dyn;
            }
            set
            {
                _sigma_hg_dyn = value;
            }
        }
        /// <summary>
        /// Moments are in kNm, stresses in N/mm^2, Iy in m^4 and z1 in m. As a unit check,
        /// 1,000,000 kNm divided by an Iy of 100 m^4 and multiplied by a 10 m lever arm gives
        /// 100,000 kN/m^2, which equals 100 N/mm^2.
        /// </summary>
        [Name("M_sw")]
        [Description("Permissible vertical stillwater bending moment [kNm]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public double Msw
        {
            get
            {
                return _Msw;
            }
            set
            {
                _Msw = value;
            }
        }
        /// <summary>
        /// The wave bending moment for the load case is only stored, like Msw, and is shown with
        /// zero decimals.
        /// </summary>
        [Name("M w LC")]
        [Description("Vertical wave bending moment [kNm]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public double Mw_LC
        {
            get
            {
                return _Mw_LC;
            }
            set
            {
                _Mw_LC = value;
            }
        }
        /// <summary>
        /// The setter accepts an Iy of 0, so any division by it elsewhere has to guard against
        /// zero.
        /// </summary>
        [Name("Iy")]
        [Description("Moment of inertia about its horizontal neutral axis [m^4]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double Iy
        {
            get
            {
                return _Iy;
            }
            set
            {
                _Iy = value;
            }
        }
        /// <summary>
        /// This is the last attribute block. Most properties use the same eight attributes, but
        /// SagHogCreHol and sigma_hg_dyn use seven, so count them when adding a new column.
        /// </summary>
        [Name("z1")]
        [Description("Z coordinate of horizontal neutral axis [m]")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [NumberOfDecimals("2")]
        [ColumnVisible("1")]
        public double z1
        {
            get
            {
                return _z1;
            }
            set
            {
                _z1 = value;
            }
        }
    }
}
