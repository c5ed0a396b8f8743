// RuleInterfaces.MELVENIX_RV5: the further values the RV5 rule bases set on and read from these rows,
// beyond the columns of the sibling rows they are built on (types as the rule bases use them).
namespace RuleInterfaces.MELVENIX_RV5
{
    public partial class ConnectionStrengthDataImpact
    {
        /// <summary>
        /// Every member this file adds is a plain auto-property with no check. A row on which no
        /// task set it reads 0, false or null, and nothing here tells "never set" from a real zero.
        /// </summary>
        public double Draught { get; set; }
        /// <summary>
        /// Spelled Loadtype here but loadType on the stiffener buckling rows, and Draught here but
        /// draught on StiffenerBucklingSummary. C# names are case-sensitive, so code copying
        /// between these rows must use each spelling as declared.
        /// </summary>
        public string Loadtype { get; set; }
    }

    public partial class CrossSectionProperties
    {
        /// <summary>
        /// Ztop and z_top are separate properties with separate storage, and setting one leaves the
        /// other at 0. The code writing a row and the code reading it must use the same name.
        /// </summary>
        public double Ztop { get; set; }
        public double z_deck { get; set; }
        public double z_top { get; set; }
        public double z_bottom { get; set; }
        public double y_side { get; set; }
    }

    public partial class Corrugation
    {
        public double HeightOfLowerStool { get; set; }
        public double delta_c_SM { get; set; }
        public double fbdg_1 { get; set; }
        public double fbdg_2 { get; set; }
        public double fbdg_3 { get; set; }
        public bool isCorrosionUserDefined { get; set; }
        public bool isCorrugationContinuousAtEnds { get; set; }
        public bool isCorrugationInCompression { get; set; }
        public bool isSMCorrosionUserDefined { get; set; }
        public bool isUserDefinedSigma_x { get; set; }
        public double lbdg { get; set; }
        public double lc { get; set; }
        public string loadModel { get; set; }
        public double phi { get; set; }
        public double sigma_x_user { get; set; }
        public double t_c { get; set; }
        public double t_f_gr { get; set; }
        public double t_w_gr { get; set; }
        public double zPosInnerBottom { get; set; }
    }

    public partial class FatigueDamagePerLC
    {
        /// <summary>
        /// The damage values are kept as text, as the rule bases set them. Code that sums or
        /// compares them must parse them first, and turning them into numbers would break every
        /// place that assigns a string.
        /// </summary>
        public string Dj_air_HS1 { get; set; }
        public string Dj_HS1 { get; set; }
        public string Dj_air_HS2 { get; set; }
        public string Dj_HS2 { get; set; }
    }

    public partial class FEMHotSpot
    {
        public bool DisregardMeanStress { get; set; }
        public double DynBendReductionFactor { get; set; }
        public GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigeWeldedType HSWeldingType { get; set; }
        public double K { get; set; }
        public double Km { get; set; }
        public double Kp { get; set; }
        public double T_C25 { get; set; }
        public double T_DF { get; set; }
        public double f_0 { get; set; }
        public double f_c { get; set; }
        public double f_e { get; set; }
        public double t_a { get; set; }
    }

    public partial class FEMLoadCase
    {
        public double Km_marked { get; set; }
        public double Km_marked_left { get; set; }
        public double delta_SigmaHS1_bending { get; set; }
        public double delta_SigmaHS1_bending_Left { get; set; }
        public double delta_SigmaHS2_bending { get; set; }
        public double delta_SigmaHS2_bending_Left { get; set; }
        public double teta_bending { get; set; }
        public double teta_bending_left { get; set; }
    }

    public partial class FEMLoadCondition
    {
        public double D_E_j { get; set; }
        public double mu_j { get; set; }
        public double v_j { get; set; }
    }

    public partial class FinalResultsIntact
    {
        public double gamma_DU { get; set; }
        public double gamma_WH { get; set; }
        public double gamma_WH_HMON { get; set; }
    }

    public partial class FreeEdgeBeam
    {
        /// <summary>The beam's S-N curve class as the RV5 FEM fatigue tasks set, compare and hand to the hot spot
        /// (139 FEMfatigueTool, FreeEdgeFatigue); the CSR-H row this one is built on holds it as text (its column), kept the same.</summary>
        public new GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass S_N_Class
        {
            // Declared with new, so which member a caller gets follows the static type of its
            // reference. Code holding the CSRH row sees the text column, and RV5 code sees this
            // enum. The getter returns only the field kept here and never parses the text back.
            get => _snCurveClass;
            // Each write through this type updates both views: the enum here, and its ToString
            // text in the base column. That text is the member name, or the bare number for a
            // value the enum does not define.
            set { _snCurveClass = value; base.S_N_Class = value.ToString(); }
        }
        /// <summary>
        /// Only the setter above writes this field. A value put straight into the base column,
        /// through a CSRH-typed reference or by filling that column alone, leaves this field at the
        /// enum's default. The two stay matched only while every write goes through this type.
        /// </summary>
        private GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.SNCurveClass _snCurveClass;
        public double T_C25 { get; set; }
        public double T_DF { get; set; }
        public double f_0 { get; set; }
        public double f_c { get; set; }
        public double f_e { get; set; }
    }

    public partial class GlobalData
    {
        public double I_omega { get; set; }
        public double I_tau { get; set; }
    }

    public partial class HSRDesignLoadsType
    {
        public bool IsProtectedFrontBulkhead { get; set; }
        public string PressureType { get; set; }
        public bool isRecessLowDeck { get; set; }
        public bool isRecessUppDeck { get; set; }
        public double yRecessUppDeck { get; set; }
        public double zw { get; set; }
    }

    public partial class HotSpotGeneral
    {
        public double f_A { get; set; }
    }

    public partial class HotSpotLoadCase
    {
        public double M_sig_wt_LC_i1 { get; set; }
        public double M_sig_wt_LC_i2 { get; set; }
        public double M_wt_LC_i1_max { get; set; }
        public double M_wt_LC_i2_max { get; set; }
        public double f_e { get; set; }
        public double omega_i_n50 { get; set; }
        public double sigma_GD_wh_i1j { get; set; }
        public double sigma_GD_wh_i2j { get; set; }
        public double sigma_GD_wt_i1j { get; set; }
        public double sigma_GD_wt_i2j { get; set; }
        public double sigma_GD_wv_i1j { get; set; }
        public double sigma_GD_wv_i2j { get; set; }
        public double sigma_mdD_ij { get; set; }
    }

    public partial class ICorrPlate
    {
        public bool isWatertight { get; set; }
    }

    public partial class ICorrStiffener
    {
        public GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType { get; set; }
    }

    public partial class ISlendernessStiffener
    {
        public bool FBisStrengtheningHatchCoamingOrCover { get; set; }
    }

    // The plate type column in the RV5 set, stored by number in RU_NAV's column (as BucklingCaseJoin.cs does).
    public partial class ISlendernessPlate
    {
        public new EnumPlateTypeSlenderness plateType
        {
            // Both directions read and write the one base column, so this view cannot drift from
            // it. The two enums are matched by number, not by name, so reordering or renumbering
            // members in either changes what rows already set mean. The casts never throw, so a
            // number with no member in the target enum comes through as a bare value.
            get => (EnumPlateTypeSlenderness)base.plateType;
            // global:: is what selects RU_NAV's enum here. The bare name on the property and in
            // the getter is looked up in this namespace first, so the qualifier cannot simply be
            // dropped.
            set => base.plateType = (global::RuleInterfaces.RU_NAV.EnumPlateTypeSlenderness)value;
        }
    }

    public partial class IceClassFrameResult
    {
        public double A1 { get; set; }
        public double A1A { get; set; }
        public double A1B { get; set; }
        public double A4 { get; set; }
        public double AF { get; set; }
        public double AR { get; set; }
        public double F { get; set; }
        public double LL { get; set; }
        public double P { get; set; }
        public double PPF { get; set; }
        public double Pavg { get; set; }
        public double Q { get; set; }
        public double ShearAreaFactor { get; set; }
        public double Y { get; set; }
        public double a { get; set; }
        public double alpha { get; set; }
        public double b { get; set; }
        public double beta_prime { get; set; }
        public double bf_act { get; set; }
        /// <summary>
        /// The OK values are text, not bool, and nothing here derives them from bf_act, bf_min,
        /// tf_act or the other numbers. Changing a number never updates them, so whoever sets one
        /// sets the other.
        /// </summary>
        public string bf_isOK { get; set; }
        public double bf_min { get; set; }
        public double bf_out { get; set; }
        public double fa { get; set; }
        public double j { get; set; }
        public double kz { get; set; }
        public double s { get; set; }
        public double tf_act { get; set; }
        public string tf_isOK { get; set; }
        public double tf_slend { get; set; }
        public double ts_f { get; set; }
        public double ts_w { get; set; }
        public double tw_min { get; set; }
        public double tw_slend { get; set; }
        public double w { get; set; }
    }

    public partial class PlateBucklingResults
    {
        public double C_tau { get; set; }
        public double C_x { get; set; }
        public double C_y { get; set; }
        public double F_long { get; set; }
        public double K_tau { get; set; }
        public double K_x { get; set; }
        public double K_y { get; set; }
        public string Name { get; set; }
        public double R_eH_P { get; set; }
        public double S { get; set; }
        public string SagHog { get; set; }
        public double a { get; set; }
        public double alpha { get; set; }
        public double b { get; set; }
        public double gamma_c { get; set; }
        public EnumPlateBucklingResultValid isValid { get; set; }
        public string loadCondition { get; set; }
        public double psi_x { get; set; }
        public double psi_y { get; set; }
        public double radius { get; set; }
        public double sigma_E { get; set; }
        public double sigma_x { get; set; }
        public double sigma_y { get; set; }
        public int stressCombinationCase { get; set; }
        public double t_c { get; set; }
        public double t_i_n50 { get; set; }
        public double t_p_gr { get; set; }
        public double t_p_req { get; set; }
        public double t_p_req_gr { get; set; }
        public string tableCase_sigma { get; set; }
        public string tableCase_tau { get; set; }
        public double tau { get; set; }
        // The load effects, stresses and factors 087's plate buckling task copies in.
        public string PosNeg { get; set; }
        public double Mwv { get; set; }
        public double Mwh { get; set; }
        public double Mst { get; set; }
        public double Msig_st { get; set; }
        public double Msig_wt_LC { get; set; }
        public double Qwv { get; set; }
        public double Mtau_st { get; set; }
        public double Mtau_wt_LC { get; set; }
        public double deltaQmdf { get; set; }
        public double sigma_hg1 { get; set; }
        public double sigma_hg2 { get; set; }
        public double q_v1 { get; set; }
        public double q_v2 { get; set; }
        public double tau1 { get; set; }
        public double tau2 { get; set; }
        public double sigma_cx { get; set; }
        public double sigma_cy { get; set; }
        public double lambda_x { get; set; }
        public double lambda_y { get; set; }
        public double lambda_tau { get; set; }
        public double c_x { get; set; }
        public double c_y { get; set; }
        public double lambda_cx { get; set; }
        public double lambda_cy { get; set; }
        public double F_tran { get; set; }
        public double R { get; set; }
        public double F { get; set; }
        public double H { get; set; }
        public double T { get; set; }
        public double lambdap_sqr { get; set; }
        public double c_1 { get; set; }
        public double B { get; set; }
        public double E { get; set; }
    }

    public partial class PlateBucklingSummary
    {
        public double alfa { get; set; }
        public double t_p_gr { get; set; }
    }

    public partial class SigmaWUtilizationData
    {
        public double UsSigmaW_AC_II { get; set; }
        public double UsSigmaW_AC_III { get; set; }
        public double UsSigmaW_AC_IV { get; set; }
    }

    public partial class PlateFinalResults
    {
        public string SNclass { get; set; }
        public double f_material { get; set; }
    }

    public partial class PlateFinalResultsFreeEdge
    {
        public double EffectiveThickness { get; set; }
        public double ThicknessExponent { get; set; }
        public double WeldWidth_d { get; set; }
    }

    public partial class PlateMinThicknessResults
    {
        public double a { get; set; }
        public double b { get; set; }
        public double k { get; set; }
    }

    public partial class MainFrameYieldingResults
    {
        public double P_ST { get; set; }
        public double P_ls { get; set; }
    }

    public partial class PlateYieldingResults
    {
        public double Msig_st { get; set; }
        public double Msig_wt_LC { get; set; }
        public double Mst { get; set; }
        public double P_ST { get; set; }
        public double P_ls { get; set; }
        public int TierNo { get; set; }
        public double sigma_all { get; set; }
    }

    public partial class PolarClassFrameResult
    {
        public double BendingMomentFactor { get; set; }
        public double PS { get; set; }
        public double Pressure { get; set; }
        public double ShearForceFactor { get; set; }
        public double a1 { get; set; }
        public double b2 { get; set; }
        public double c1 { get; set; }
        public double ca { get; set; }
        public double cd { get; set; }
        public double delta_f { get; set; }
        public double f4 { get; set; }
        public double h { get; set; }
        public double k1 { get; set; }
        public double l { get; set; }
        public double la { get; set; }
        public double m0 { get; set; }
        public double s1 { get; set; }
        public double tw_req { get; set; }
    }

    public partial class PositionStiffenerSummary
    {
        public double I_act_slend { get; set; }
        public double I_slend_req { get; set; }
        public double Rel_I_slend_req { get; set; }
    }

    public partial class ScantlingStiffenerSummary
    {
        public string Frame_I_slend { get; set; }
        public double I_act_slend { get; set; }
        public double I_slend_req { get; set; }
        public double Rel_I_slend_req { get; set; }
    }

    public partial class ScantlingTrvStiffenerSummary
    {
        /// <summary>
        /// Same four members as ScantlingStiffenerSummary, with no shared type between them, and
        /// PositionStiffenerSummary has three of them too. A change to one must be made to each by
        /// hand.
        /// </summary>
        public string Frame_I_slend { get; set; }
        public double I_act_slend { get; set; }
        public double I_slend_req { get; set; }
        public double Rel_I_slend_req { get; set; }
    }

    public partial class ShearStress
    {
        public string Panel_ScriptID { get; set; }
        public string Plate_ScriptID { get; set; }
        public double q_vi_gr { get; set; }
        public double t_i_gr { get; set; }
    }

    public partial class ShearStressRequirement
    {
        public string Panel_ScriptID { get; set; }
        public string Plate_ScriptID { get; set; }
        public double f_har { get; set; }
    }

    public partial class ShearStressRequirementPlateLevel
    {
        /// <summary>
        /// Same members as ShearStressRequirement, and nothing links the two, so they are kept
        /// alike by hand.
        /// </summary>
        public string Panel_ScriptID { get; set; }
        public string Plate_ScriptID { get; set; }
        public double f_har { get; set; }
    }

    public partial class SigmaHgRequirement
    {
        public double I_omega_net { get; set; }
        public double Iy_net { get; set; }
        public double Iz_net { get; set; }
        public double MaterialFactor { get; set; }
        public double Msig_st { get; set; }
        public double Msig_wt_LC { get; set; }
        public double Omega_i_n50 { get; set; }
        public double ReH { get; set; }
        public string SagHog { get; set; }
        public double sigma_st { get; set; }
        public double sigma_sw { get; set; }
        public double sigma_wh_LC { get; set; }
        public double sigma_wt_LC { get; set; }
        public double sigma_wv_LC { get; set; }
    }

    public partial class StiffReq
    {
        public double Pres { get; set; }
    }

    public partial class StiffenerBucklingResults
    {
        // the stiffener's row number, as 087's stiffener buckling tasks set it (an int, as in RU_NAV's rows)
        public int RowID { get; set; }
        public string loadType { get; set; }
        public double t_p_gr { get; set; }
    }

    public partial class StiffenerBucklingSummary
    {
        public double S { get; set; }
        public double draught { get; set; }
        public string loadType { get; set; }
        public double t_p_gr { get; set; }
    }

    public partial class StiffenerMinThicknessResults
    {
        public double t_act_f_gr { get; set; }
        public double t_act_w_gr { get; set; }
        public double t_min_f_gr { get; set; }
        public double t_min_w_gr { get; set; }
    }

    public partial class TauHgRequirement
    {
        public double DeltaQ { get; set; }
        public double I_omega_net { get; set; }
        public double MaterialFactor { get; set; }
        public double Mtau_st { get; set; }
        public double Mtau_wt_LC { get; set; }
        public double Qwv_LC { get; set; }
        public double ReH { get; set; }
        public double S_omegai { get; set; }
        public string SagHog { get; set; }
        public double q_vi_n50 { get; set; }
        public double t_gr { get; set; }
        public double t_i_n50 { get; set; }
        public double t_net { get; set; }
        public double tau_st { get; set; }
        public double tau_sw { get; set; }
        public double tau_wt_LC { get; set; }
        public double tau_wv_LC { get; set; }
    }

    public partial class ThickReq
    {
        public double Pres { get; set; }
    }

    public partial class WeldingStiffenerResults
    {
        public double SigmaWCPerm { get; set; }
        public double TauPerm { get; set; }
        public double W1 { get; set; }
        public double W2 { get; set; }
        public double dwc { get; set; }
        public double f_weld { get; set; }
        public double fc { get; set; }
        public double ls { get; set; }
        public double t_gap { get; set; }
        public double tcPSM { get; set; }
        public double tcWebStiff { get; set; }
    }

}
