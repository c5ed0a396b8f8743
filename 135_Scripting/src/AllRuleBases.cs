using GALDALOR.BRIX.Rules.Runtime;

namespace Scripting;

public partial class AllRuleBases
{
    /// <summary>
    /// Backing field for RuntimeServices. It holds the rule engine's runtime services for this
    /// object and starts as null.
    /// </summary>
#if RUNAV_REPEAT // one copy: 004_Scripting/src/Scantling_Stiffener_Plate_Community*.cs
    private IRuleRuntimeServices? rts;
#endif
    /// <summary>
    /// Each public bool below starts false in a new object and records whether one rule or table
    /// has run. They are plain fields with no locking, so any code holding the object can read or
    /// set them. This one is the only flag for a table, and its name is built differently from the
    /// rule flags that follow.
    /// </summary>
    public bool TableOBBEBEX_RUYACHT_Pt3_Ch5_Sect6_Tab3_Tablerule_Executed;
    /// <summary>
    /// The flag names follow each rule's full path, repeated prefix included. Any code that reads
    /// or writes a flag refers to it by exact spelling, so renaming one means updating every place
    /// that uses it.
    /// </summary>
    public bool OBBEBEX_RUYACHT_OBBEBEX_Check_Parameter_Executed;
    public bool OBBEBEX_RUYACHT_OBBEBEX_Check_Parameter_StrictWithin_Executed;
    public bool OBBEBEX_RUYACHT_OBBEBEX_Rho_SeaWater_Executed;
    public bool OBBEBEX_RUYACHT_OBBEBEX_Gravity_Executed;
    public bool OBBEBEX_RUYACHT_OBBEBEX_Check_Parameter_NotStrictWithin_Executed;
    public bool OBBEBEX_RUYACHT_OBBEBEX_Check_Parameter_NotEqual_Executed;
    public bool OBBEBEX_RUYACHT_OBBEBEX_Check_RSA_Executed;
    /// <summary>
    /// Rules in this group read as coefficients and loads from one rule section. Each has its own
    /// flag, so several rules that share a short name in different sections keep separate flags,
    /// for example FQ on line 23 and on line 43, and Cp, Phi and FL elsewhere.
    /// </summary>
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_C0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Cv_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_CRW_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_FQ_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_A0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Kv_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Q0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_GetQfromfQ_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_Ax_Ay_Az_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_HighSpeedCoefficient_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_LightCraftCoefficient_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_1_ZC0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_1_KM_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_1_MWV_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_2_QWV_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_2_KQ_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_QWHmax_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_KQH_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_3_MWH_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_3_4_QWH_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_4_CMSL_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_2_4_CQSL_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_Calpha_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_FQ_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_P0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_KFcZ_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_N4_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_N1_N2_N3_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_HN_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSmin_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSstat_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PSdyn_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_PS_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_1_Cp_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_2_2_PBK_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_1_PT1up_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_1_PT1heel_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_Phi_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_2_PT2_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_3_PT3_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_2_PDstat_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_2_PD_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FEstat_Vehicle_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FEstat_Helicopter_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_3_4_PWT_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_FE_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec3_3_4_3_F_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_1_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_Fm_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch4_Sec2_3_1_SigmaLim_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_4_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_4_Tmin_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Alpha_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Beta_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Ca_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_Cr_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_FL_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_3_Tnetplate_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_Tab1_Gamma_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_Fp_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_4_Tnet_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_4_1_C_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_4_1_F_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_5_CheckfL_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_2_2_FL_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_2_2_Tab_4_Ksp_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_2_2_Wel_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_2_2_Ashr_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_Ma_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_M0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_MAB_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FA0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FB0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FAB_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_6_1_1_Tab_3_FAB_MAB_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Lambda0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Lambda_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Sigmaki_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Phi_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Kappa_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_SigmaxMax_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Fmax_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_2_Mbmax_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_2_Cki_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_2_Fki_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_OBBEBEX_RUYACHT_Pt3_Ch4_Sec3_7_2_1_Sigmax_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_Cvs_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_Cc_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_1_1_V0_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_F_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_Cp_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_CL_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_Alpha_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_PH_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_1_1_PHmin_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Sr_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_U_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_K2_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_K3_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_KWD_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Hs_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Vsl_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_Psl_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_3_PD_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_3_CD_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_4_PAxW_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_5_PDA_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_5_N_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_6_PL_Executed;
    /// <summary>
    /// These two names differ only in the section number before PBH. They are separate flags and
    /// one is never set through the other.
    /// </summary>
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_8_PBH_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_9_PBH_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_10_PT_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_GetSName_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_2_2_2_S_Plate_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_FzForestay_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_FzBackstay_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_APMast_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_BMRig_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigAft_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_1_SFRigFwd_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_SFcomb_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_BMcomb_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_OBBEBEX_RUYACHT_Pt3_Ch3_Sec2_3_2_2_GetSLRange_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Phi_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_2_3_Ti_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Tab_2_Fibres_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_Tab_2_Matrices_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_3_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_2_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_4_3_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleMatrices_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_2_3_4_RuleFibres_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_8_Rc_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_2_4_Ar_Corr_CLT_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_4_Mbmax_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_3_3_5_Fqmax_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPly_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Cb_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_7_Rc_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_3_2_Mbmax_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_5_SigmaPlyBeam_Executed;
    /// <summary>
    /// These composite-material helpers sit outside the Pt3 numbering but are tracked the same way.
    /// Each one has its own flag that starts false.
    /// </summary>
    public bool OBBEBEX_RUYACHT_Composite_OBBEBEX_GetConstituteMaterialByName_Executed;
    public bool OBBEBEX_RUYACHT_Composite_OBBEBEX_GetConstituteMaterialIndexByName_Executed;
    public bool OBBEBEX_RUYACHT_Composite_OBBEBEX_CheckConstituteMaterial_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_Tab4_Executed;
    public bool OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_OBBEBEX_RUYACHT_Pt3_Ch5_Sec6_4_2_4_Beff_Executed;

    // singleton pattern
#if RUNAV_REPEAT // one copy: 004_Scripting/src/AllRuleBases.cs
    private static AllRuleBases? _instance;
#endif
    /// <summary>
    /// The constructor is public, so callers can also build separate objects next to the shared
    /// one. Each such object starts with all flags false and no runtime services, and it shares
    /// none of its state with Instance. Code that mixes "new AllRuleBases()" with Instance will see
    /// two independent sets of flags.
    /// </summary>
    public AllRuleBases() { }
    /// <summary>
    /// Lazily creates the single shared object on the first read and returns that same object on
    /// every later read. Flags and runtime services set through Instance are therefore seen by
    /// every caller that goes through Instance, and they persist for the life of the process,
    /// because nothing shown clears them.
    /// </summary>
#if RUNAV_REPEAT // one copy: 004_Scripting/src/AllRuleBases.cs
    public static AllRuleBases Instance
    {
        get
        {
            // The check and the assignment are two separate steps with no lock around them.
            if (_instance == null)
            {
                // Created with every flag false and no runtime services. A caller reading Instance
                // for the first time always gets that blank state.
                _instance = new AllRuleBases();
            }
            return _instance;
        }
    }
#endif

    /// <summary>
    /// Stays null until a caller assigns it, and null may be assigned back at any time. Anything
    /// that reads it must handle null. The getter returns whatever object was last stored, and the
    /// same reference is handed to every reader of the shared instance, so swapping it here changes
    /// the services for all of them at once.
    /// </summary>
#if RUNAV_REPEAT // one copy: 004_Scripting/src/AllRuleBases.cs
    public IRuleRuntimeServices? RuntimeServices { get => rts; set => rts = value; }
#endif
}
