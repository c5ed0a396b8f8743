/*
 * Holds one result row of an equivalent-stress check for a single plate. The row carries the
 * plate's identifiers and end points, the load scenario it was checked under, the stress parts,
 * section properties and loads behind the check, and the outcome as text. Every value sits in a
 * private field behind a plain get/set property, with no validation or derived logic, so the class
 * computes nothing itself and whatever fills it must keep related values consistent. Each property
 * carries metadata attributes whose arguments are all string literals, and this class never reads
 * them. Two methods report fixed values set by readonly field initializers.
 */
using System;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace RuleInterfaces.HSLC
{

    /// <summary>
    /// Marked Serializable, so runtime serializers that honour the attribute write out every
    /// instance field, private and readonly ones included; renaming or retyping a field in the
    /// region below changes that serialized shape. There is no explicit constructor, so a new
    /// instance starts with every double at 0.0 and every string at null until something sets it.
    /// </summary>
    [Serializable]
    public class SigmaVRequirement
    {

        /// <summary>
        /// PanelScriptID and Panel, like PlateScriptID and Plate below, are separate strings with
        /// no link enforced between them. Setting one leaves the other unchanged, so a row can
        /// carry an ID with a null name or the reverse.
        /// </summary>
        [Name("PanelScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Panel ID")]
        [CustomFormat(" ")]
        public string PanelScriptID
        {
            get { return _PanelScriptID; }
            set { _PanelScriptID = value; }
        }

        [Name("Panel")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Panel")]
        [CustomFormat(" ")]
        public string Panel
        {
            get { return _Panel; }
            set { _Panel = value; }
        }

        [Name("PlateScriptID")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("2")]
        [Description("Plate ID")]
        [CustomFormat(" ")]
        public string PlateScriptID
        {
            get { return _PlateScriptID; }
            set { _PlateScriptID = value; }
        }

        [Name("Plate")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Plate")]
        [CustomFormat(" ")]
        public string Plate
        {
            get { return _Plate; }
            set { _Plate = value; }
        }

        /// <summary>
        /// Unlike the neighbouring string properties, EPPId carries no CustomFormat attribute and a
        /// different ColumnType value, so code that looks up CustomFormat by reflection finds none
        /// here.
        /// </summary>
        [Name("EPP id")]
        [ParameterType("System.String")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("1")]
        [Description("EPP identification")]
        public string EPPId
        {
            get { return _EPPId; }
            set { _EPPId = value; }
        }

        /// <summary>
        /// XPos has no unit in its Description, while the start and end coordinates below say mm
        /// and z1 says m, so do not assume one length unit across the row.
        /// </summary>
        [Name("X_Pos")]
        [ParameterType("System.Double")]
        [ColumnType("4")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("X Position")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public double XPos
        {
            get { return _XPos; }
            set { _XPos = value; }
        }



        /// <summary>
        /// Start and end points are stored as four independent doubles. Nothing checks that start
        /// differs from end or orders them, so a zero-length plate with StartY equal to EndY and
        /// StartZ equal to EndZ is accepted as given.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("Start Y")]
        [ColumnType("1")]
        [Description("Y-position for start point of plate [mm]")]
        public double StartY
        {
            get { return _StartY; }
            set { _StartY = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("Start Z")]
        [ColumnType("1")]
        [Description("Z-position for start point of plate [mm]")]
        public double StartZ
        {
            get { return _StartZ; }
            set { _StartZ = value; }
        }


        /// <summary>
        /// EndY and EndZ pair with StartY and StartZ, but no length or direction is derived here.
        /// For example, start (0, 500) and end (0, 2500) describe a 2000 mm span only when whatever
        /// reads the row subtracts them.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("End Y")]
        [ColumnType("1")]
        [Description("Y-position for end point of plate [mm]")]
        public double EndY
        {
            get { return _EndY; }
            set { _EndY = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        [Name("End Z")]
        [ColumnType("1")]
        [Description("Z-position for end point of plate [mm]")]
        public double EndZ
        {
            get { return _EndZ; }
            set { _EndZ = value; }
        }


        /// <summary>
        /// RequirementOK is text, not a bool, and is never derived here from Sigma_v and
        /// Sigma_v_perm, so the producer of the row must set it to agree with them. Its
        /// CustomFormat string names the literal values Yes and No next to colour names, and no
        /// setter restricts the stored text to those values.
        /// </summary>
        [ParameterType("System.String")]
        [ColumnType("3")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("3")]
        [CustomFormat("Yes=Green;No!=Red")]
        [Description("Equivalent stress OK [Yes/No]")]
        [Name("sigma v OK")]
        public string RequirementOK
        {
            get { return _RequirementOK; }
            set { _RequirementOK = value; }
        }

        /// <summary>
        /// Sigma_v and Sigma_v_perm are the only two properties without a ParameterType attribute,
        /// so a lookup for that attribute finds none even though both are doubles. NumberOfDecimals
        /// never rounds the stored double; Sigma_v keeps full precision whatever its attribute
        /// says.
        /// </summary>
        [Name("Sigma v")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [Description("Equivalent stress [N/mm^2]")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        public double Sigma_v
        {
            get { return _Sigma_v; }
            set { _Sigma_v = value; }
        }

        /// <summary>
        /// Sigma_v_perm is the only property whose TargetColumn is not "-1". It defaults to 0.0 and
        /// accepts any double, zero or negative included, so a row whose limit was never set still
        /// reads as a limit of 0.
        /// </summary>
        [Name("Sigma v perm")]
        [ColumnVisible("0")]
        [NumberOfDecimals("1")]
        [Description("Permissible equivalent stress [N/mm^2]")]
        [TargetColumn("10")]
        [ColumnType("0")]
        [CustomFormat("")]
        public double Sigma_v_perm
        {
            get { return _Sigma_v_perm; }
            set { _Sigma_v_perm = value; }
        }

        /// <summary>
        /// LoadScenario, LoadingCondition and LoadCase are three independent strings; nothing here
        /// ties a load case to its condition or scenario. LoadingCondition's Name attribute reads
        /// "Load condition", which differs from the property name, so a text search for one will
        /// not find the other.
        /// </summary>
        [Name("Load scenario")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Load scenario")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public string LoadScenario
        {
            get { return _LoadScenario; }
            set { _LoadScenario = value; }
        }

        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Loading condition")]
        [CustomFormat(" ")]
        [ColumnVisible("0")]
        [Name("Load condition")]
        public string LoadingCondition
        {
            get { return _LoadingCondition; }
            set { _LoadingCondition = value; }
        }

        [Name("Load case")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Load case")]
        [CustomFormat(" ")]
        public string LoadCase
        {
            get { return _LoadCase; }
            set { _LoadCase = value; }
        }

        /// <summary>
        /// SagHog and PosNeg hold free text: no set of allowed values is enforced, so any string,
        /// null included, is stored exactly as given.
        /// </summary>
        [Name("SagHog")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Sagging/Hogging")]
        [CustomFormat(" ")]
        [ColumnVisible("1")]
        public string SagHog
        {
            get { return _SagHog; }
            set { _SagHog = value; }
        }

        [Name("Pos_Neg")]
        [ParameterType("System.String")]
        [ColumnType("1")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [Description("Pos/Neg")]
        [CustomFormat(" ")]
        [ColumnVisible("2")]
        public string PosNeg
        {
            get { return _PosNeg; }
            set { _PosNeg = value; }
        }

        /// <summary>
        /// Draught is in metres per its Description and has a NumberOfDecimals value of 3; changing
        /// that attribute alters only metadata, never the stored value.
        /// </summary>
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [Description("Draught for loading condition [m]")]
        [CustomFormat(" ")]
        [Name("Draught")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [NumberOfDecimals("3")]
        public double Draught
        {
            get { return _Draught; }
            set { _Draught = value; }
        }

        /// <summary>
        /// ReH and MaterialFactor sit side by side but are unrelated in this class: setting one
        /// never updates the other, and neither feeds Sigma_v_perm here.
        /// </summary>
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("ReH")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [Description("Minimum yield stress for plate [N/mm^2]")]
        public double ReH
        {
            get { return _ReH; }
            set { _ReH = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Material factor")]
        [CustomFormat(" ")]
        [Name("k")]
        [ColumnType("0")]
        public double MaterialFactor
        {
            get { return _MaterialFactor; }
            set { _MaterialFactor = value; }
        }

        /// <summary>
        /// Sigma_hg and Tau_hg are the only two properties with CustomFormat "ProfilePlot" and the
        /// only two with ColumnType "2". Sigma_hg is stored on its own, not summed from sigma_hg_sw
        /// and sigma_hg_dyn below, so the total and its parts agree only if the producer sets them
        /// to.
        /// </summary>
        [Name("Sigma_hg")]
        [ParameterType("System.Double")]
        [ColumnType("2")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Longitudinal normal stress [N/mm^2]")]
        [CustomFormat("ProfilePlot")]
        public double Sigma_hg
        {
            get { return _Sigma_hg; }
            set { _Sigma_hg = value; }
        }

        /// <summary>
        /// sigma_hg_sw is likewise independent of sigma_sw and sigma_st, its vertical-bending and
        /// torsion parts per the descriptions; no setter passes a change on to the others.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("sigma hg sw")]
        [ColumnType("0")]
        [Description("Stillwater longitudinal stress [N/mm^2]")]
        public double sigma_hg_sw
        {
            get { return _sigma_hg_sw; }
            set { _sigma_hg_sw = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("sigma sw")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Stillwater longitudinal stress, vertical bending [N/mm^2]")]
        public double sigma_sw
        {
            get { return _sigma_sw; }
            set { _sigma_sw = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("sigma st")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Stillwater longitudinal stress, torsion [N/mm^2]")]
        public double sigma_st
        {
            get { return _sigma_st; }
            set { _sigma_st = value; }
        }

        /// <summary>
        /// sigma_hg_dyn and its three load-case parts, vertical, horizontal and torsion, are set
        /// separately in the same way, with no sum taken here.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("sigma hg dyn")]
        [ColumnType("0")]
        [Description("Dynamic longitudinal stress [N/mm^2]")]
        public double sigma_hg_dyn
        {
            get { return _sigma_hg_dyn; }
            set { _sigma_hg_dyn = value; }
        }


        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("sigma wv LC")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Dynamic longitudinal stress, vertical bending [N/mm^2]")]
        public double sigma_wv_LC
        {
            get { return _sigma_wv_LC; }
            set { _sigma_wv_LC = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("sigma wh LC")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Dynamic longitudinal stress, horizontal bending [N/mm^2]")]
        public double sigma_wh_LC
        {
            get { return _sigma_wh_LC; }
            set { _sigma_wh_LC = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("sigma wt LC")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Dynamic longitudinal stress, torsion [N/mm^2]")]
        public double sigma_wt_LC
        {
            get { return _sigma_wt_LC; }
            set { _sigma_wt_LC = value; }
        }

        /// <summary>
        /// Tau_hg mirrors Sigma_hg for shear. It is a stored total with separate still-water parts
        /// (tau_hg_sw, tau_sw, tau_st) and dynamic parts (tau_hg_dyn, tau_wv_LC, tau_wt_LC), none
        /// of them computed from another. The dynamic shear set has only vertical and torsion
        /// parts, with no horizontal one as in the stress set.
        /// </summary>
        [Name("Tau_hg")]
        [ParameterType("System.Double")]
        [ColumnType("2")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [Description("Shear stress [N/mm^2]")]
        [CustomFormat("ProfilePlot")]
        public double Tau_hg
        {
            get { return _Tau_hg; }
            set { _Tau_hg = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("tau hg sw")]
        [ColumnType("0")]
        [Description("Stillwater hull girder shear stress [N/mm^2]")]
        public double tau_hg_sw
        {
            get { return _tau_hg_sw; }
            set { _tau_hg_sw = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("tau sw")]
        [ColumnType("0")]
        [Description("Stillwater hull girder shear stress, vertical shear [N/mm^2]")]
        [ColumnVisible("1")]
        public double tau_sw
        {
            get { return _tau_sw; }
            set { _tau_sw = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("tau st")]
        [ColumnType("0")]
        [Description("Stillwater hull girder shear stress, torsion [N/mm^2]")]
        [ColumnVisible("1")]
        public double tau_st
        {
            get { return _tau_st; }
            set { _tau_st = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [ColumnVisible("0")]
        [CustomFormat(" ")]
        [Name("tau hg dyn")]
        [ColumnType("0")]
        [Description("Dynamic hull girder shear stress [N/mm^2]")]
        public double tau_hg_dyn
        {
            get { return _tau_hg_dyn; }
            set { _tau_hg_dyn = value; }
        }


        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("tau wv LC")]
        [ColumnType("0")]
        [Description("Dynamic hull girder shear stress, vertical shear [N/mm^2]")]
        [ColumnVisible("1")]
        public double tau_wv_LC
        {
            get { return _tau_wv_LC; }
            set { _tau_wv_LC = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("tau wt LC")]
        [ColumnType("0")]
        [Description("Dynamic hull girder shear stress, torsion [N/mm^2]")]
        [ColumnVisible("1")]
        public double tau_wt_LC
        {
            get { return _tau_wt_LC; }
            set { _tau_wt_LC = value; }
        }


        /// <summary>
        /// All three bending moments are in kNm per their descriptions. Msw is labelled
        /// permissible, while Mwv_LC and Mwh_LC are load-case wave moments. None is checked against
        /// another, and signs are stored exactly as the producer supplies them.
        /// </summary>
        [Name("M_sw")]
        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [Description("Permissible vertical stillwater bending moment [kNm]")]
        [ColumnVisible("1")]
        public double Msw
        {
            get { return _Msw; }
            set { _Msw = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Vertical wave bending moment [kNm]")]
        [ColumnType("0")]
        [Name("M vw LC")]
        [ColumnVisible("1")]
        public double Mwv_LC
        {
            get { return _Mwv_LC; }
            set { _Mwv_LC = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Horizontal wave bending moment [kNm]")]
        [ColumnType("0")]
        [Name("M wh LC")]
        [ColumnVisible("1")]
        public double Mwh_LC
        {
            get { return _Mwh_LC; }
            set { _Mwh_LC = value; }
        }

        /// <summary>
        /// The bi-moments are in kNm^2 per their descriptions, one length order above the kNm
        /// bending moments, so the two groups cannot be added without further factors.
        /// </summary>
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Still water bi-moment related to warping normal stresses [kNm^2]")]
        [ColumnType("0")]
        [Name("M sigma st")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double Msig_st
        {
            get { return _Msig_st; }
            set { _Msig_st = value; }
        }

        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Dynamic bi-moment related to warping normal stresses [kNm^2]")]
        [ColumnType("0")]
        [Name("M sigma wt LC")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double Msig_wt_LC
        {
            get { return _Msig_wt_LC; }
            set { _Msig_wt_LC = value; }
        }


        /// <summary>
        /// The section properties use metre-based units (m^4, m, m^2, m^6, m^3 per the
        /// descriptions), while the stresses are in N/mm^2 and the plate data in mm. Any formula
        /// combining them must convert; for example, 1 m^4 equals 10^12 mm^4.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("Iy net")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Net moment of inertia about its horizontal neutral axis [m^4]")]
        public double Iy_net
        {
            get { return _Iy_net; }
            set { _Iy_net = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("Iz net")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Net moment of inertia about its vertical neutral axis [m^4]")]
        public double Iz_net
        {
            get { return _Iz_net; }
            set { _Iz_net = value; }
        }

        /// <summary>
        /// z1 is a coordinate in m, so comparing it with StartZ or EndZ in mm needs a factor of
        /// 1000. For example, z1 = 8.2 lines up with a StartZ of 8200.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("3")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("z1")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Z coordinate of horizontal neutral axis [m]")]
        public double z1
        {
            get { return _z1; }
            set { _z1 = value; }
        }

        /// <summary>
        /// Omega_i_n50 keeps its own identifier while its Name label reads "Omega i net"; renaming
        /// either one leaves the other unchanged.
        /// </summary>
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [Description("Net sectorial coordinate [m^2]")]
        [Name("Omega i net")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double Omega_i_n50
        {
            get { return _Omega_i_n50; }
            set { _Omega_i_n50 = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Name("I omega net")]
        [ColumnType("0")]
        [ColumnVisible("1")]
        [Description("Net sectional moment of inertia of the hull transverse section [m^6]")]
        public double I_omega_net
        {
            get { return _I_omega_net; }
            set { _I_omega_net = value; }
        }


        /// <summary>
        /// Qsw, labelled permissible still-water shear, and Qwv_LC, the load-case wave shear, are
        /// both in kN. Like the moments, they are stored without any check between them.
        /// </summary>
        [Name("Q_sw")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [Description("Permissible vertical stillwater shear force [kN]")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public double Qsw
        {
            get { return _Qsw; }
            set { _Qsw = value; }
        }

        [Name("Q vw LC")]
        [ParameterType("System.Double")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Vertical wave shear force [kN]")]
        [ColumnType("0")]
        [NumberOfDecimals("0")]
        [ColumnVisible("1")]
        public double Qwv_LC
        {
            get { return _Qwv_LC; }
            set { _Qwv_LC = value; }
        }

        /// <summary>
        /// Mtau_st and Mtau_wt_LC hold the warping parts of the torsional moments in kNm, distinct
        /// from the bi-moments in kNm^2 above, and are set independently of them.
        /// </summary>
        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [Description("Warping component of still water torsional moment [kNm]")]
        [Name("M tau_st")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double Mtau_st
        {
            get { return _Mtau_st; }
            set { _Mtau_st = value; }
        }

        [NumberOfDecimals("0")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [Description("Warping component of wave induced torsional moment [kNm]")]
        [Name("M tau_wt_LC")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double Mtau_wt_LC
        {
            get { return _Mtau_wt_LC; }
            set { _Mtau_wt_LC = value; }
        }

        /// <summary>
        /// The gross thickness t_gr and the net thickness t_i_n50 are independent doubles. Nothing
        /// enforces that the net value stays at or below the gross one, or that either is positive.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("1")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [Description("Gross thickness of plate [mm]")]
        [ColumnType("0")]
        [Name("t gr")]
        [ColumnVisible("1")]
        public double t_gr
        {
            get { return _t_gr; }
            set { _t_gr = value; }
        }

        [ParameterType("System.Double")]
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [Name("t_i_net")]
        [ColumnVisible("1")]
        [Description("Equivalent net thickness of plate, considering delta Q [mm]")]
        public double t_i_n50
        {
            get { return _t_i_n50; }
            set { _t_i_n50 = value; }
        }

        /// <summary>
        /// q_vi_n50 is in mm^-1 per its description and has the highest NumberOfDecimals value in
        /// the class; the stored double is the same whatever that attribute holds.
        /// </summary>
        [ParameterType("System.Double")]
        [NumberOfDecimals("8")]
        [TargetColumn("-1")]
        [CustomFormat(" ")]
        [ColumnType("0")]
        [Description("Unit shear flow for hull girder vertical shear force based on net thickness [mm^-1]")]
        [Name("q_vi_net")]
        [ColumnVisible("1")]
        public double q_vi_n50
        {
            get { return _q_vi_n50; }
            set { _q_vi_n50 = value; }
        }

        /// <summary>
        /// S_omegai carries no CustomFormat attribute, unlike most of its neighbours, and its
        /// Description gives m^3.
        /// </summary>
        [NumberOfDecimals("2")]
        [TargetColumn("-1")]
        [ColumnType("0")]
        [Description("Net sectorial moment of inertia of the hull transverse section [m^3]")]
        [Name("S_omega_i_net")]
        [ColumnVisible("1")]
        [ParameterType("System.Double")]
        public double S_omegai
        {
            get { return _S_omegai; }
            set { _S_omegai = value; }
        }



        /// <summary>
        /// Always returns false: _isMetaDataClass is readonly, set only by its initializer, and the
        /// class has no constructor that could change it.
        /// </summary>
        public bool IsMetaDataClass()
        {
            return _isMetaDataClass;
        }

        /// <summary>
        /// Always returns the fixed text "RowMetaData" held in the readonly _metaDataReference, the
        /// same for every instance.
        /// </summary>
        public string GetMetaDataReference()
        {
            return _metaDataReference;
        }


        #region "Instance variables"
        /// <summary>
        /// Backing fields for the properties above, one per property and in the same order; each
        /// property reads and writes only its own field.
        /// </summary>
        private string _PanelScriptID;
        private string _Panel;
        private string _PlateScriptID;
        private string _Plate;
        private string _EPPId;
        private double _XPos;
        private double _StartY;
        private double _StartZ;
        private double _EndY;
        private double _EndZ;
        private string _RequirementOK;
        private double _Sigma_v;
        private double _Sigma_v_perm;
        private string _LoadScenario;
        private string _LoadingCondition;
        private string _LoadCase;
        private string _SagHog;
        private string _PosNeg;
        private double _Draught;
        private double _ReH;
        private double _MaterialFactor;
        private double _Sigma_hg;
        private double _sigma_hg_sw;
        private double _sigma_sw;
        private double _sigma_st;
        private double _sigma_hg_dyn;
        private double _sigma_wv_LC;
        private double _sigma_wh_LC;
        private double _sigma_wt_LC;
        private double _Tau_hg;
        private double _tau_hg_sw;
        private double _tau_sw;
        private double _tau_st;
        private double _tau_hg_dyn;
        private double _tau_wv_LC;
        private double _tau_wt_LC;

        private double _Msw;
        private double _Mwv_LC;
        private double _Mwh_LC;
        private double _Msig_st;
        private double _Msig_wt_LC;
        private double _Iy_net;
        private double _Iz_net;
        private double _z1;
        private double _Omega_i_n50;
        private double _I_omega_net;
        private double _Qsw;
        private double _Qwv_LC;
        private double _Mtau_st;
        private double _Mtau_wt_LC;
        private double _t_gr;
        private double _t_i_n50;
        private double _q_vi_n50;
        private double _S_omegai;


        /// <summary>
        /// Readonly and initialized inline, so both are fixed for every instance and feed
        /// IsMetaDataClass and GetMetaDataReference. As instance fields of a Serializable type,
        /// they are serialized with the rest of the state.
        /// </summary>
        private readonly bool _isMetaDataClass = false;
        private readonly string _metaDataReference = "RowMetaData";
        #endregion "Instance variables"


    }

}
