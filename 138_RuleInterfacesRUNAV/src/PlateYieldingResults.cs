/*
 * Holds the outcome of one plate check for yielding, as its attribute descriptions state:
 * identifiers for the panel, plate and EPP, a start and end point in y and z at a given x, actual
 * and required thicknesses, a Yes/No! text flag, and the loads, factors, stresses and
 * accelerations behind the check. Each value lives in a private field behind a plain get/set
 * property with no validation, conversion or derived logic, so whatever a caller assigns is
 * returned unchanged and no property updates another. Every property carries GALDALOR MetaData
 * attributes whose arguments are all string literals, numeric settings included. Two methods at
 * the end expose a flag and a reference string. The class is Serializable, so its private fields
 * form its serialized state.
 */
using System;

namespace RuleInterfaces.RU_NAV
{
    /// <summary>
    /// With Serializable, formatter-based serializers record the private backing fields by name
    /// rather than the public properties, so renaming a backing field or changing its type can stop
    /// earlier serialized data from loading back into this class.
    /// </summary>
    [Serializable]
    public class PlateYieldingResults
    {
        #region Attributes
        #region PanelScriptID
        /// <summary>
        /// Every field in this class except _metaDataReference lacks an initializer, so a new
        /// instance holds null for each String and 0.0 for each Double until a caller assigns it; a
        /// numeric result of 0 therefore cannot be told apart from one that was never set.
        /// </summary>
        private String _PanelScriptID;
        /// <summary>
        /// Attribute arguments are plain strings, not typed values: ParameterType spells the CLR
        /// type as text, so if this property's type changes, the System.String argument must be
        /// edited by hand to match. For every property in the class the ParameterType text
        /// currently agrees with the declared type.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PanelScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel ID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public String PanelScriptID { get { return _PanelScriptID; } set { _PanelScriptID = value; } }
        #endregion

        #region Panel
        /// <summary>
        /// Panel and PanelScriptID are separate strings with no link between them, so the name and
        /// the ID only agree if the caller fills both from the same source.
        /// </summary>
        private String _Panel;
        /// <summary>
        /// Same attribute set as PanelScriptID except for the ColumnVisible argument, which is 0
        /// here and 2 there; the Name and Description texts are what separate the two columns in
        /// the metadata.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Panel")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Panel name")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public String Panel { get { return _Panel; } set { _Panel = value; } }
        #endregion

        #region PlateScriptID
        /// <summary>
        /// Stored as free text with no format check; an empty string and null are both kept as
        /// given.
        /// </summary>
        private String _PlateScriptID;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("PlateScriptID")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate scriptId")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public String PlateScriptID { get { return _PlateScriptID; } set { _PlateScriptID = value; } }
        #endregion

        #region Name
        /// <summary>
        /// The property is called Name, but its MetaData Name argument is Plate; code that finds
        /// this value by reflection uses Name, while anything keyed on the metadata text sees
        /// Plate.
        /// </summary>
        private String _Name;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Plate")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Plate name")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public String Name { get { return _Name; } set { _Name = value; } }
        #endregion

        #region EPPId
        /// <summary>
        /// Text rather than a number, so an identifier with letters, separators or leading zeros is
        /// kept exactly as assigned and compared by the caller as a string.
        /// </summary>
        private String _EPPId;
        /// <summary>
        /// Unlike the identifier strings above, which pass ColumnType 1, this one passes ColumnType
        /// 0 while keeping ColumnVisible 1.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("EPP id")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("EPP for t_min")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public String EPPId { get { return _EPPId; } set { _EPPId = value; } }
        #endregion

        #region XPos
        /// <summary>
        /// XPos is in millimetres according to its Description, while x_0 further down is in
        /// metres; the two differ by a factor of 1000, so an XPos of 45000 corresponds to an x_0 of
        /// 45.0 when both describe the same position.
        /// </summary>
        private Double _XPos;
        /// <summary>
        /// The only property in the class whose ColumnType argument is 4; all others use 0, 1 or 3.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("XPos")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x-position [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("4")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double XPos { get { return _XPos; } set { _XPos = value; } }
        #endregion

        #region StartY
        /// <summary>
        /// StartY, StartZ, EndY and EndZ are stored separately with no ordering check, so StartY
        /// may exceed EndY. Taken together they give a segment in the y-z plane: a start of (1000,
        /// 2000) and an end of (4000, 6000) span 3000 mm in y and 4000 mm in z, a straight-line
        /// distance of 5000 mm.
        /// </summary>
        private Double _StartY;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y coordinate start point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double StartY { get { return _StartY; } set { _StartY = value; } }
        #endregion

        #region StartZ
        /// <summary>
        /// Held in millimetres like StartY; nothing here converts it or relates it to z_l or z_0.
        /// </summary>
        private Double _StartZ;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Start Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z coordinate start point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double StartZ { get { return _StartZ; } set { _StartZ = value; } }
        #endregion

        #region EndY
        /// <summary>
        /// An end point equal to the start point is accepted; the class then describes a segment of
        /// zero length without complaint.
        /// </summary>
        private Double _EndY;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y coordinate end point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double EndY { get { return _EndY; } set { _EndY = value; } }
        #endregion

        #region EndZ
        private Double _EndZ;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("End Z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z coordinate end point [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double EndZ { get { return _EndZ; } set { _EndZ = value; } }
        #endregion

        #region isOK
        /// <summary>
        /// A String rather than a bool, so null, empty or any other text can be stored; a new
        /// instance starts with null, which is neither of the two texts named in the Description.
        /// </summary>
        private String _isOK;
        /// <summary>
        /// The CustomFormat argument pairs exactly the texts Yes and No! with colour names, and the
        /// Description names the same two texts, so the exclamation mark is part of the value being
        /// matched, not punctuation.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t loc OK")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Yes/No!")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("Yes=Green;No!=Red")]
        public String isOK { get { return _isOK; } set { _isOK = value; } }
        #endregion

        #region t_act
        /// <summary>
        /// Plain stored value: this class never compares it with t_min_gr or t_min_net, so isOK
        /// does not change when either thickness changes and must be assigned by the caller
        /// alongside them.
        /// </summary>
        private Double _t_act_gr;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_act_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Actual gross thickness of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double t_act_gr { get { return _t_act_gr; } set { _t_act_gr = value; } }
        #endregion

        #region t_c
        /// <summary>
        /// Kept independently of the gross and net required thicknesses; nothing here derives one
        /// from another, so a caller relying on gross being net plus t_c, for example 10.5 = 9.0 +
        /// 1.5, has to assign all three consistently.
        /// </summary>
        private Double _t_c;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_c")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Corrosion addition of plate [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double t_c { get { return _t_c; } set { _t_c = value; } }
        #endregion

        #region t_min_gr
        /// <summary>
        /// The property is t_min_gr but its metadata Name is t_loc_gr, so the metadata text and the
        /// property name cannot be used interchangeably in lookups.
        /// </summary>
        private Double _t_min_gr;
        /// <summary>
        /// t_min_gr and t_min_net are the only two properties whose TargetColumn argument is 11;
        /// every other property passes -1. They also share ColumnVisible 3 and ColumnType 3.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_loc_gr")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required gross thickness of plate (yielding) [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("11")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double t_min_gr { get { return _t_min_gr; } set { _t_min_gr = value; } }
        #endregion

        #region t_min_net
        /// <summary>
        /// Same attribute values as t_min_gr apart from Name and Description, including one
        /// decimal; the metadata Name is t_loc_net rather than the property name.
        /// </summary>
        private Double _t_min_net;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("t_loc_net")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Required net thickness of plate (yielding) [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("11")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double t_min_net { get { return _t_min_net; } set { _t_min_net = value; } }
        #endregion

        #region fm
        /// <summary>
        /// No range check is applied; zero or negative values are stored as given.
        /// </summary>
        private Double _fm;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("fm")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Material factor fm")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double fm { get { return _fm; } set { _fm = value; } }
        #endregion
        
        #region s
        /// <summary>
        /// s and l_epp are separate fields with no check that s is the shorter side, as the
        /// Descriptions state; swapped values such as s = 2400 and l_epp = 800 are stored without
        /// complaint.
        /// </summary>
        private Double _s;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("s")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Short side length of EPP [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double s { get { return _s; } set { _s = value; } }
        #endregion

        #region l_epp
        /// <summary>
        /// The metadata Name is just l, while the property is l_epp.
        /// </summary>
        private Double _l_epp;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("l")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Long side length of EPP [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double l_epp { get { return _l_epp; } set { _l_epp = value; } }
        #endregion

        #region P
        /// <summary>
        /// P is a stored value, not computed here from GammaS, Pstat, GammaW and Pdyn, so changing
        /// any of those leaves P as it was; its metadata Name is gamma*P and the Description gives
        /// kPa.
        /// </summary>
        private Double _P;
        /// <summary>
        /// P, sigma_hg, sigmaL, tauL and fL are the five properties whose CustomFormat argument is
        /// ProfilePlot.
        /// </summary>
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("gamma*P")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design pressure [kPa]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
        public Double P { get { return _P; } set { _P = value; } }
        #endregion

        #region fQ
        /// <summary>
        /// From fQ onward several properties have no CustomFormat attribute at all, whereas most
        /// earlier ones pass a single space; code reading CustomFormat by reflection gets no
        /// attribute for these rather than a blank one.
        /// </summary>
        private Double _fQ;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("fQ")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Probability factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double fQ { get { return _fQ; } set { _fQ = value; } }
        #endregion

        #region GammaS
        /// <summary>
        /// GammaS and GammaW sit beside Pstat and Pdyn, but the class does not multiply or combine
        /// them; each is stored as assigned.
        /// </summary>
        private Double _GammaS;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Gamma S")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Pressure safety factor, static")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double GammaS { get { return _GammaS; } set { _GammaS = value; } }
        #endregion

        #region Pstat
        /// <summary>
        /// Held independently of P and Pdyn; the Description states no unit, so the caller's
        /// convention decides it.
        /// </summary>
        private Double _Pstat;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("P stat")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Static pressure")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double Pstat { get { return _Pstat; } set { _Pstat = value; } }
        #endregion

        #region GammaW
        private Double _GammaW;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Gamma W")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Pressure safety factor, dynamic")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double GammaW { get { return _GammaW; } set { _GammaW = value; } }
        #endregion

        #region Pdyn
        /// <summary>
        /// Stored with two decimals in its metadata, unlike P, which uses one.
        /// </summary>
        private Double _Pdyn;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("P dyn")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Dynamic pressure")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double Pdyn { get { return _Pdyn; } set { _Pdyn = value; } }
        #endregion

        #region GammaM
        /// <summary>
        /// Another independent factor; nothing in the class applies it to any stress or thickness.
        /// </summary>
        private Double _GammaM;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Gamma M")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Safty factor")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double GammaM { get { return _GammaM; } set { _GammaM = value; } }
        #endregion

        #region LoadingCondition
        /// <summary>
        /// Field and property names begin lowercase here, unlike most properties in the class;
        /// reflection lookups by name are case-sensitive by default, so the exact casing
        /// loadingCondition is required.
        /// </summary>
        private String _loadingCondition;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load condition")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public String loadingCondition { get { return _loadingCondition; } set { _loadingCondition = value; } }
        #endregion

        #region LoadCase
        /// <summary>
        /// loadCase and loadScenario are free text; no set of allowed values is enforced, and null
        /// is kept as given.
        /// </summary>
        private String _loadCase;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load case")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        public String loadCase { get { return _loadCase; } set { _loadCase = value; } }
        #endregion

        #region LoadScenario
        /// <summary>
        /// Shares ColumnVisible 2 with loadCase, while loadingCondition above uses 1.
        /// </summary>
        private String _loadScenario;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load scenario")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        public String loadScenario { get { return _loadScenario; } set { _loadScenario = value; } }
        #endregion

        #region SagHogCreHol
        /// <summary>
        /// Free text; the Description mentions sagging and hogging, but any string can be stored
        /// and nothing here checks it.
        /// </summary>
        private String _SagHogCreHol;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Sag Hog")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Sagging, hogging")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        public String SagHogCreHol { get { return _SagHogCreHol; } set { _SagHogCreHol = value; } }
        #endregion
               
        #region DesignLoadSet
        /// <summary>
        /// DesignLoadSet and LoadType are plain strings with no relation enforced between them or
        /// with the load case fields.
        /// </summary>
        private String _DesignLoadSet;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Design load set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Design load set")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        public String DesignLoadSet { get { return _DesignLoadSet; } set { _DesignLoadSet = value; } }
        #endregion

        #region LoadType
        private String _LoadType;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Load type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Load type")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.String")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        public String LoadType { get { return _LoadType; } set { _LoadType = value; } }
        #endregion

        #region Draught
        /// <summary>
        /// Draught is in metres, while y_l and z_l below are in millimetres; a draught of 8.25 m
        /// compares with a z_l of 8250.
        /// </summary>
        private Double _Draught;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Draught")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Draught [m]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double Draught { get { return _Draught; } set { _Draught = value; } }
        #endregion

        #region y_l
        /// <summary>
        /// Held in millimetres per its Description, unlike the reference point coordinates x_0, y_0
        /// and z_0, which are in metres.
        /// </summary>
        private Double _y_l;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("y_l")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y coordinate of LCP [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double y_l { get { return _y_l; } set { _y_l = value; } }
        #endregion
        
        #region z_l
        /// <summary>
        /// Independent of StartZ and EndZ; nothing keeps it within the segment those values
        /// describe.
        /// </summary>
        private Double _z_l;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("z_l")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z coordinate of LCP [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double z_l { get { return _z_l; } set { _z_l = value; } }
        #endregion
        
        #region Eff
        /// <summary>
        /// Given as a percentage per its Description, so full efficiency is stored as 100, not 1.0.
        /// </summary>
        private Double _Eff;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Eff")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Bending efficiency [%]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double Eff { get { return _Eff; } set { _Eff = value; } }
        #endregion
        
        #region x_Beta
        /// <summary>
        /// The metadata Name is beta_x, the reverse of the property name x_Beta; the Description
        /// states no unit.
        /// </summary>
        private Double _x_Beta;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("beta_x")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Deadrise angle at x")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double x_Beta { get { return _x_Beta; } set { _x_Beta = value; } }
        #endregion
        
        #region sigma_all
        /// <summary>
        /// The Description gives N/mm^2 while sigma_hg, sigmaL and tauL give MPa; 1 N/mm^2 equals 1
        /// MPa, so an allowable 235 N/mm^2 compares directly with an applied 235 MPa.
        /// </summary>
        private Double _sigma_all;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_all")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Allowable stress [N/mm^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        public Double sigma_all { get { return _sigma_all; } set { _sigma_all = value; } }
        #endregion
        
        #region sigma_hg
        /// <summary>
        /// Stored separately from sigmaL; the class does not add, compare or check either against
        /// sigma_all.
        /// </summary>
        private Double _sigma_hg;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_hg")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Applied sigma hg [MPa]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
        public Double sigma_hg { get { return _sigma_hg; } set { _sigma_hg = value; } }
        #endregion
        
        #region sigmaL
        /// <summary>
        /// sigmaL, tauL and fL are stored as given and not derived here from Msw and Mw, so
        /// updating the moments leaves these stresses unchanged.
        /// </summary>
        private Double _sigmaL;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("sigma_L")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Superimposed hull girder longitudinal stress [MPa]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
        public Double sigmaL { get { return _sigmaL; } set { _sigmaL = value; } }
        #endregion
        
        #region tauL
        private Double _tauL;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("tau_L")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Superimposed hull girder shear stress [MPa]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
        public Double tauL { get { return _tauL; } set { _tauL = value; } }
        #endregion
        
        #region fL
        /// <summary>
        /// Held as a plain coefficient with two decimals in its metadata; no range is enforced.
        /// </summary>
        private Double _fL;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("f_L")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Superimposed hull girder stress coefficient")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat("ProfilePlot")]
        public Double fL { get { return _fL; } set { _fL = value; } }
        #endregion
        
        #region s_b
        /// <summary>
        /// Held in millimetres; zero or negative values are not rejected.
        /// </summary>
        private Double _s_b;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("s_b")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Distance between transverse stiffeners, webs or bilge brackets [mm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double s_b { get { return _s_b; } set { _s_b = value; } }
        #endregion
        
        #region a_x
        /// <summary>
        /// a_x, a_y and a_z are stored in m/s^2 with three decimals each in their metadata and are
        /// not combined anywhere in this class.
        /// </summary>
        private Double _a_x;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("a_x")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Longitudinal acceleration [m/s^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double a_x { get { return _a_x; } set { _a_x = value; } }
        #endregion
        
        #region a_y
        private Double _a_y;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("a_y")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Transverse acceleration [m/s^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double a_y { get { return _a_y; } set { _a_y = value; } }
        #endregion
        
        #region a_z
        private Double _a_z;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("a_z")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical acceleration [m/s^2]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double a_z { get { return _a_z; } set { _a_z = value; } }
        #endregion
        
        #region x_0
        /// <summary>
        /// x_0, y_0 and z_0 are in metres while the segment coordinates above are in millimetres,
        /// so a z_0 of 2.5 matches a z value of 2500 in StartZ or EndZ.
        /// </summary>
        private Double _x_0;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("x_0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("x co-ordinate of reference point [m]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double x_0 { get { return _x_0; } set { _x_0 = value; } }
        #endregion
        
        #region y_0
        private Double _y_0;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("y_0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("y co-ordinate of reference point [m]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double y_0 { get { return _y_0; } set { _y_0 = value; } }
        #endregion
        
        #region z_0
        /// <summary>
        /// Unlike x_0 and y_0, this property carries no CustomFormat attribute.
        /// </summary>
        private Double _z_0;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("z_0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("z co-ordinate of reference point [m]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("3")]
        public Double z_0 { get { return _z_0; } set { _z_0 = value; } }
        #endregion

        #region k_a
        /// <summary>
        /// The property is k_a but its metadata Name is c_a, so the displayed name and the property
        /// name differ.
        /// </summary>
        private Double _k_a;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("c_a")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Correction factor plate support")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double k_a { get { return _k_a; } set { _k_a = value; } }
        #endregion


        #region k_r
        /// <summary>
        /// Likewise named k_r in code and c_r in its metadata Name.
        /// </summary>
        private Double _k_r;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("c_r")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Correction factor for curved plates")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("2")]
        public Double k_r { get { return _k_r; } set { _k_r = value; } }
        #endregion
        
        #region Msw
        /// <summary>
        /// Msw and Mw are in kNm; the class does not sum them or use them to derive any stress.
        /// </summary>
        private Double _Msw;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Msw")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Still water bending moment [kNm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double Msw { get { return _Msw; } set { _Msw = value; } }
        #endregion
        
        #region Mw
        /// <summary>
        /// The metadata Name is Mw LC, not the property name Mw; it also passes ColumnType 1 where
        /// Msw passes 0.
        /// </summary>
        private Double _Mw;
        [GALDALOR.ShipRules.Common.Model.MetaData.Name("Mw LC")]
        [GALDALOR.ShipRules.Common.Model.MetaData.Description("Vertical wave bending moment [kNm]")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ParameterType("System.Double")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnVisible("2")]
        [GALDALOR.ShipRules.Common.Model.MetaData.ColumnType("1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.TargetColumn("-1")]
        [GALDALOR.ShipRules.Common.Model.MetaData.NumberOfDecimals("0")]
        [GALDALOR.ShipRules.Common.Model.MetaData.CustomFormat(" ")]
        public Double Mw { get { return _Mw; } set { _Mw = value; } }
        #endregion
        #endregion

        #region MetaData
        /// <summary>
        /// Nothing in this class assigns this flag, so a newly constructed instance reports false;
        /// a value can still arrive through serialization, since the field is part of the
        /// serialized state.
        /// </summary>
        private bool _isMetaDataClass;
        /// <summary>
        /// Returns the stored flag directly; there is no matching setter.
        /// </summary>
        public bool IsMetaDataClass() { return _isMetaDataClass; }
        /// <summary>
        /// The initializer runs on normal construction, but formatter-based deserialization creates
        /// the object without running initializers and fills this field from stored data, so
        /// changing RowMetaData here does not alter instances read back from earlier data.
        /// </summary>
        private string _metaDataReference = "RowMetaData";
        /// <summary>
        /// Returns the stored reference string; with no setter in the class, only the initializer
        /// or deserialization decides its value.
        /// </summary>
        public string GetMetaDataReference() { return _metaDataReference; }
        #endregion
    }
}
