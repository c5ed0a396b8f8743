/*
 * Computes, for each connection area input case, the design load, its shares W1 and W2, stresses,
 * permissible stresses, stress ratios and required weld leg sizes, and appends one
 * ConnectionAreaOutput per input to a result list. RunLinkCompiled drives the run: Init creates
 * the list, New_case makes a fresh output for each input, RuleEdition picks one of two step
 * sequences, and Add2Array stores the finished output. The steps pass values to each other through
 * ref parameters and through fields already written on the output, so their order matters. For
 * example, CS_W must store W before the area step reads it, and Permissibles must run before the
 * weld leg steps read SigPermWC and SigPermTau. The rule formulas themselves are reached through
 * the Rules singleton.
 */
using System;
using System.Linq;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.ShipRules.Common;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace Scripting
{
/// <summary>
/// Holds only static steps. Every step returns true, so results travel through ref parameters and
/// the shared output object, not through return values.
/// </summary>
public class CDNV_RV5_ConnectionArea_Analyses : TaskDiagramBase
{
    /// <summary>
    /// Every rule calculation in this class goes through this property, which returns
    /// AllRuleBases.Instance on each access.
    /// </summary>
    public static AllRuleBases Rules
    {
        get { return AllRuleBases.Instance; }
    }

    /// <summary>
    /// Runs once before the case loop. Service is dereferenced here, so it must not be null;
    /// RunLinkCompiled replaces a null Service with GlobalService before calling.
    /// </summary>
    public static bool Init( 
       ref ListConnectionAreaOutput CAResArr,
       ref RuleErrorList ErrorList,
       IRuleService Service = null
       ) {
        // Replaces whatever list the caller passed with a new empty one, so results from an
        // earlier run are not kept.
        CAResArr = new ListConnectionAreaOutput();
        // Errors from later steps are added to the service's own error list through this shared
        // reference.
        ErrorList = Service.ErrorList;
        return true;
    }
    
    /// <summary>
    /// Runs at the start of every case and creates the output that all later steps of that case
    /// fill in.
    /// </summary>
    public static bool New_case( 
       ref ConnectionAreaOutput CARes,
       ref RuleErrorList ErrorList,
       ref ConnectionAreaInput ConnAreaInput,
       IRuleService Service = null
       ) {
        // A new object is made for each case, so each entry in the result list is a separate
        // object.
        CARes = new ConnectionAreaOutput();
 
        // A factor below 0.9 only logs an error. The method still returns true and the case is
        // still calculated and added, e.g. an input of 0.8 produces both an error entry and a
        // result.
        if (ConnAreaInput.FcEnvironment<0.9) {
                    ErrorList.AddError("fc factor is " + ConnAreaInput.FcEnvironment.ToString() + ". Not valid value.", "fc factor is " + ConnAreaInput.FcEnvironment.ToString() + ". Not valid value.");
            }
            
        return true;
    }
    
    /// <summary>
    /// Copies the double-sided flag onto the output so it can be read next to the results.
    /// </summary>
    public static bool DblSidedConn( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       IRuleService Service = null
       ) {
        CARes.DblSidedConn = ConnAreaInput.DblSidedConn;
        return true;
    }
    
    /// <summary>
    /// Prepares the design load W and fills stiffenerSpacing and psmSpacing, which the caller then
    /// passes on to the area and load-share step.
    /// </summary>
    public static bool CS_W( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       ref double cs_W,
       ref double designPressure,
       ref double stiffenerSpacing,
       ref double psmSpacing,
       ref double psmWebAngleToAttachedPlate,
       ref double stiffenerWebAngleToAttachedPlate,
       IRuleService Service = null
       ) {
        // Only the magnitude of the pressure is used, so an input of -25 gives the same load as
        // 25.
        designPressure = Math.Abs(ConnAreaInput.P);
        stiffenerSpacing = ConnAreaInput.SpaceStiff;
        psmSpacing = ConnAreaInput.SpacePSM;
        // Both web angles default to 90. An input angle is used only when it is above 0.01, so a
        // zero or negative angle counts as perpendicular.
        psmWebAngleToAttachedPlate = 90;
        stiffenerWebAngleToAttachedPlate = 90;
        if (ConnAreaInput.Angle1PlateToPSM>0.01) {
            psmWebAngleToAttachedPlate = ConnAreaInput.Angle1PlateToPSM;
        }
        if (ConnAreaInput.Angle2PlateToStiff>0.01) {
            stiffenerWebAngleToAttachedPlate = ConnAreaInput.Angle2PlateToStiff;
        }
        
        // Pressure, stiffener spacing and PSM spacing are passed twice, as two identical sets, to
        // the rule.
        Rules.CS_totalLoad_W_Ok(designPressure, stiffenerSpacing, psmSpacing, designPressure, stiffenerSpacing, psmSpacing, psmWebAngleToAttachedPlate, stiffenerWebAngleToAttachedPlate, out cs_W);
        
        
        // Later steps read W from the output, including the W1/W2 split and the AC4 check, so it
        // must be stored before they run.
        CARes.W = cs_W; 

        return true;
    }
    
    /// <summary>
    /// Works out the net shear area A1, the net direct area Aw, the load factor alpha and the
    /// shares W1 and W2 of the load W. It also derives Fa and Fw from those results. It reads
    /// CARes.W, so CS_W must run first.
    /// </summary>
    public static bool CS_A1__CS_W1__and_CS_W2( 
       ref ConnectionAreaOutput CARes,
       ref EnumSlotType slotType,
       ref ConnectionAreaInput ConnAreaInput,
       ref double stiffenerSpacing,
       ref double psmSpacing,
       ref double a1_d,
       ref double a1_c,
       ref double cs_f1,
       ref double cs_a1,
       ref double ld,
       ref double twWebPsm,
       ref double twWebStiff,
       ref bool isSymmetrical,
       ref double wCutOut,
       ref double lc,
       ref double tc,
       ref double cs_alpha_a,
       ref double cs_f_c,
       ref double cs_W1,
       ref bool isConnected,
       ref double Aw,
       ref double cs_W2,
       ref double Awfc,
       IRuleService Service = null
       ) {
        // Side 1 of the shear connection supplies ld and the PSM web thickness, and side 2
        // supplies lc and tc.
        ld = ConnAreaInput.Lshear1;
        twWebPsm = ConnAreaInput.TnetShear1;
        // Only the codes S and LF count as symmetrical. Any other value, including null, gives
        // false.
        if (ConnAreaInput.StiffCrossSec == "S" || ConnAreaInput.StiffCrossSec == "LF") {
                isSymmetrical = true;
            } else {
                isSymmetrical = false;
            }
        wCutOut = ConnAreaInput.Wcut;
        lc =ConnAreaInput.Lshear2;
        tc = ConnAreaInput.TnetShear2;
        // The stiffener web thickness is taken as three quarters of the PSM web, e.g. 12 gives 9.
        twWebStiff = 0.75 * twWebPsm;
        
        // Both shear connection codes C give Closed and both D give Discontinuous. A mixed pair
        // such as C and D, or any other value, leaves None.
        slotType = EnumSlotType.None;
        if (ConnAreaInput.ShearConTyp1=="C" & ConnAreaInput.ShearConTyp2=="C") {
                slotType = EnumSlotType.Closed;
            } else if (ConnAreaInput.ShearConTyp1=="D" & ConnAreaInput.ShearConTyp2=="D") {
                slotType = EnumSlotType.Discontinuous;
            }
        
        // The candidate area a1_d depends only on length ld and web thickness. The a1_c call also
        // gives f1.
        Rules.CS_A1d_Ok( ld, twWebPsm, out a1_d);
        
        Rules.CS_A1c_Ok(isSymmetrical, wCutOut, lc, tc, twWebPsm, twWebStiff, out a1_c, out cs_f1);
        
        // The slot type is passed with both candidate areas, and the result is the A1 used from
        // here on.
        Rules.CS_A1_Ok(slotType, a1_d, a1_c, out cs_a1);
        
        
        CARes.A1net = cs_a1; 
        CARes.F1 = cs_f1; 

        // Net direct area summed over both direct members, with 0.01 scaling each thickness-depth
        // product; e.g. 10 by 200 on side 1 and nothing on side 2 gives 20.
        Aw = ConnAreaInput.TnetDirect1*ConnAreaInput.Dw1*0.01 + ConnAreaInput.TnetDirect2*ConnAreaInput.Dw2*0.01;
        isConnected = false;
        // Any positive direct area counts as connected. Zero from both sides leaves the connection
        // unconnected for the W1/W2 rules.
        if (Aw>0) {
            isConnected = true;
        }
        
        
        // A missing length is filled from the other side so the W1/W2 rules get a usable length.
        // If both are zero or less, both stay as they are. This runs after the A1 calls, so A1
        // still used the original ld.
        if (ld<=0) {
            ld = lc;
        }
        
        // Runs after the ld fill, so when only ld was missing, lc keeps its own value.
        if (lc<=0) {
            lc = ld;
        }
        
        // Spacings are passed twice, as two identical pairs, like the load call in CS_W.
        Rules.CS_Alpha_a_Ok(stiffenerSpacing, psmSpacing, stiffenerSpacing, psmSpacing, out cs_alpha_a);
        
        // Also returns fc, which is stored as Fc and feeds Awfc below.
        Rules.CS_W1_Ok(isConnected, isSymmetrical, slotType, CARes.W, cs_alpha_a, cs_a1, Aw, ld, lc, out cs_f_c, out cs_W1);
        
        
        CARes.Fc = cs_f_c; 
        CARes.W1 = cs_W1; 
        CARes.Awnet = Aw; 
        CARes.AlphaP = cs_alpha_a; 

        // Takes the same inputs as the W1 call and gives the share that the direct connection
        // carries.
        Rules.CS_W2_Ok(isConnected, isSymmetrical, slotType, CARes.W, cs_alpha_a, cs_a1, Aw, ld, lc, out cs_W2);
        
        CARes.W2 = cs_W2; 

        // Worked example: Fc 0.5, Awnet 20 and A1net 30 give Awfc 40, Fa 30/70 ≈ 0.43, and Fw =
        // AlphaP + 0.43. If A1net and Awfc are both zero, double division gives NaN rather than an
        // exception.
        Awfc = 4 * CARes.Fc * CARes.Awnet;
        CARes.Fa = CARes.A1net / (Awfc+CARes.A1net);
        CARes.Fw = CARes.AlphaP + CARes.Fa;

        return true;
    }
    
    /// <summary>
    /// Needs A1net, Awnet, W1 and W2 from the previous step on the output. The two sigma values
    /// share W2 but use different areas, and tau uses W1 over A1net.
    /// </summary>
    public static bool CS_Sigma_and_CS_Tau( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       ref double cs_SigmaW,
       ref double cs_SigmaWc,
       ref double Awc,
       ref double cs_TauW,
       IRuleService Service = null
       ) {
        // Same form as Aw but with the Dwc depths, e.g. thickness 10 and Dwc1 150 with no side 2
        // give 15.
        Awc = ConnAreaInput.TnetDirect1 * ConnAreaInput.Dwc1 * 0.01 + ConnAreaInput.TnetDirect2 * ConnAreaInput.Dwc2 * 0.01;
        
        // Stress in the direct connection over its full net area Awnet.
        Rules.CS_SigmaW_Ok(CARes.W2, CARes.Awnet, out cs_SigmaW);
        
        Rules.CS_SigmaWc_Ok(CARes.W2, Awc, out cs_SigmaWc);
        
        CARes.Awcnet = Awc;
        
        CARes.SigW = cs_SigmaW; 
        CARes.SigWC = cs_SigmaWc; 

        // Shear stress in the slot from the shear share W1.
        Rules.CS_TauW_Ok(CARes.W1, CARes.A1net, out cs_TauW);
        
        CARes.SigTau = cs_TauW; 

        return true;
    }
    
    /// <summary>
    /// Maps the acceptance criteria code to an enum, sets the welding type, and asks one rule for
    /// the three permissible stresses. The weld leg steps and Ratios later read these values from
    /// the output.
    /// </summary>
    public static bool Permissibles( 
       ref ConnectionAreaOutput CARes,
       ref EnumAcceptanceCriteriaSet AC,
       ref ConnectionAreaInput ConnAreaInput,
       ref bool isSigma,
       ref bool isFN3Applicable,
       ref double cs_SigPerm,
       ref double cs_SigcPerm,
       ref double cs_TauPerm,
       ref int weldingType,
       ref double ReH_WebStiff,
       ref double ReH_PSM,
       IRuleService Service = null
       ) {
        // Only the exact strings AC1 to AC4 are recognised. Any other value, including null or
        // lower case, is treated as AC2.
        if (ConnAreaInput.AcceptCriteria=="AC1") {
            AC = EnumAcceptanceCriteriaSet.AC1;
        } else if (ConnAreaInput.AcceptCriteria=="AC2") {
            AC = EnumAcceptanceCriteriaSet.AC2;
        } else if (ConnAreaInput.AcceptCriteria=="AC3") {
            AC = EnumAcceptanceCriteriaSet.AC3;
        } else if (ConnAreaInput.AcceptCriteria=="AC4") {
            AC = EnumAcceptanceCriteriaSet.AC4;
        } else {
            AC = EnumAcceptanceCriteriaSet.AC2;
        }
        
        weldingType = 0; // Intermittent
        // Only code F counts as intermittent, so codes L and P, or an empty code, are treated as
        // continuous.
        if (ConnAreaInput.WeldType!="F") {
                weldingType = 1; //Continuous
            }
        
        // The direct side uses the direct yield strength and the shear side uses the shear yield
        // strength.
        ReH_WebStiff = ConnAreaInput.SigYieldDirect;
        ReH_PSM = ConnAreaInput.SigYieldShear;

        // The second argument picks which permissible the rule returns: 0 for the direct stress, 1
        // or 2 for the cut-out stress, and 3 or 4 for shear. isSigma and isFN3Applicable are
        // overwritten by each call, so only the values from the last call remain.
        Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 0, weldingType, ReH_WebStiff, out isSigma, out isFN3Applicable, out cs_SigPerm);
        
        // Weld type L selects case 2 for the cut-out permissible, and every other type selects
        // case 1.
        if (ConnAreaInput.WeldType=="L") {
                Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 2, weldingType, ReH_WebStiff, out isSigma, out isFN3Applicable, out cs_SigcPerm);
            } else {
                Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 1, weldingType, ReH_WebStiff, out isSigma, out isFN3Applicable, out cs_SigcPerm);
            }
            
        // Case 3 is used when there is no second shear member (net thickness zero or less). Case 4
        // is used when a collar is present.
        if (ConnAreaInput.TnetShear2<=0.0) {
                Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 3, weldingType, ReH_PSM, out isSigma, out isFN3Applicable, out cs_TauPerm);
            } else {
                Rules.OBBEBEX_Pt3_Ch6_Sc7_AcceptanceCriteriaConnectionStrength_OK(AC, 4, weldingType, ReH_PSM, out isSigma, out isFN3Applicable, out cs_TauPerm);
            }
        
        CARes.SigPermW = cs_SigPerm; 
        CARes.SigPermWC = cs_SigcPerm; 
        CARes.SigPermTau = cs_TauPerm; 

        return true;
    }
    
    /// <summary>
    /// Copies the environment factor into the variable that the weld leg steps receive.
    /// </summary>
    public static bool fC_factor( 
       ref ConnectionAreaInput ConnAreaInput,
       ref double fC_env_factor,
       IRuleService Service = null
       ) {
        fC_env_factor = ConnAreaInput.FcEnvironment;

        return true;
    }
    
    /// <summary>
    /// Computes the weld design factor fyd and the material factor k for the direct and shear
    /// members. The steel type, tensile strength 400 and material name are fixed here, so only the
    /// two yield strengths and the weld strength come from the input.
    /// </summary>
    public static bool fyd( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       ref double fyd_direct,
       ref double fyd_lug,
       ref MEnumSteelType steelType,
       ref double tensileRm,
       ref string materialName,
       ref double reH_weld_lug,
       ref double reH_weld_direct,
       ref double k_direct,
       ref double k_shear,
       IRuleService Service = null
       ) {
        steelType = MEnumSteelType.MildSteel;
        tensileRm = 400.0;
        materialName = "NV-NS";
        // Both weld strengths come from SigWeldShear, so fyd_direct and fyd_lug differ only by the
        // member yield strength.
        reH_weld_lug = ConnAreaInput.SigWeldShear;
        reH_weld_direct = ConnAreaInput.SigWeldShear;
        
        Rules.Welding_fyd_Ok(steelType, ConnAreaInput.SigYieldDirect, tensileRm, materialName, reH_weld_direct, out fyd_direct);
        
        Rules.Welding_fyd_Ok(steelType, ConnAreaInput.SigYieldShear, tensileRm, materialName, reH_weld_lug, out fyd_lug);
        
        
        CARes.FydDirect = fyd_direct; 
        CARes.FydShear = fyd_lug; 

        // k is computed from the same fixed material data as fyd and stored for reporting; nothing
        // in this class reads it back.
        Rules.MaterialFactor_k_OK(steelType, ConnAreaInput.SigYieldDirect, tensileRm, materialName, out k_direct);
        
        Rules.MaterialFactor_k_OK(steelType, ConnAreaInput.SigYieldShear, tensileRm, materialName, out k_shear);
        
        
        CARes.KDirect = k_direct; 
        CARes.KShear = k_shear; 

        return true;
    }
    
    /// <summary>
    /// Chosen by RunLinkCompiled for RuleEdition 202307 and above. It differs from f_weld_calc only
    /// in which rule method supplies the factor.
    /// </summary>
    public static bool f_weld_Jul2023_calc( 
       ref ConnectionAreaOutput CARes,
       ref double f_weld,
       ref int StructuralMembersNo,
       IRuleService Service = null
       ) {
        // The starting value 0.25 is replaced by the out result of the rule call.
        f_weld = 0.25;
        StructuralMembersNo = 2;
        // Two structural members are assumed, and the false flag is passed unchanged. One factor
        // is used for both the direct and the shear welds.
        Rules.Welding_fweld_Jul2023_ok(StructuralMembersNo, false, out f_weld);
        
        
        CARes.FweldDirect = f_weld; 
        CARes.FweldShear = f_weld; 

        return true;
    }
    
    /// <summary>
    /// Used for RuleEdition values below 202307 in the newer branch. It has the same fixed inputs
    /// as the other variant.
    /// </summary>
    public static bool f_weld_calc( 
       ref ConnectionAreaOutput CARes,
       ref double f_weld,
       ref int StructuralMembersNo,
       IRuleService Service = null
       ) {
        f_weld = 0.25;
        StructuralMembersNo = 2;
        Rules.Welding_fweld_ok(StructuralMembersNo, false, out f_weld);
        
        
        CARes.FweldDirect = f_weld; 
        CARes.FweldShear = f_weld; 

        return true;
    }
    
    /// <summary>
    /// Derives the shared weld inputs that both leg-length steps take: stiffener type, root face,
    /// weld length and spacing, gap, tank flag, and shear length ls. Nothing is written to the
    /// output here.
    /// </summary>
    public static bool Weld_variables( 
       ref ConnectionAreaInput ConnAreaInput,
       ref StiffenerTypeEnum stiffenerType,
       ref double f_rootface,
       ref double l_w_spacing,
       ref double l_weld,
       ref double t_gap,
       ref double s_ctr,
       ref bool isTankorBulk,
       ref double ls,
       ref double sqrt2,
       IRuleService Service = null
       ) {
        sqrt2 = Math.Sqrt(2);
            // LF maps to BulbAnlge and S to FlatBar. Any other code falls back to HollowSection.
            stiffenerType = StiffenerTypeEnum.HollowSection;
            if (ConnAreaInput.StiffCrossSec == "LF") {
                stiffenerType = StiffenerTypeEnum.BulbAnlge;
            } else if (ConnAreaInput.StiffCrossSec == "S") {
                stiffenerType = StiffenerTypeEnum.FlatBar;
            }
            // The root face equals the net thickness of shear member 1 unless the weld type is P.
            f_rootface = ConnAreaInput.TnetShear1;
            if (ConnAreaInput.WeldType=="P") {
                // Example: net 10 and corrosion 2 give 12/3 = 4, so 4 is used. Net 5 and corrosion
                // 1 give 2, which is raised to the lower limit 3.
                f_rootface = Math.Max(3,(ConnAreaInput.TnetShear1+ConnAreaInput.TcorrShear)/3);
                if (ConnAreaInput.FRootFace>0) {
                    f_rootface = ConnAreaInput.FRootFace;
                }
            }
            
            // The defaults 1.0 and 2.0 hold unless the inputs are above 0.001, so zero or missing
            // values fall back to them.
            l_weld = 1.0;
            s_ctr = 2.0;
            if (ConnAreaInput.LWeld>0.001) {
                l_weld = ConnAreaInput.LWeld;
            }
            if (ConnAreaInput.Sctr>0.001) {
                s_ctr = ConnAreaInput.Sctr;
            }
            t_gap = ConnAreaInput.LgapShear;
            l_w_spacing = ConnAreaInput.SpaceStiff - ConnAreaInput.Wcut;
            
            // The flag is true only for factors of at least 1.000001, so 1.0 gives false and 1.1
            // gives true. The small margin keeps an exact 1.0 on the false side.
            isTankorBulk = true;
            if (ConnAreaInput.FcEnvironment<1.000001) {
                isTankorBulk = false;
            }
            
            // ls is the longer of the two shear lengths, e.g. 80 against 60 gives 80. A
            // double-sided connection adds them instead, giving 140.
            if (ConnAreaInput.Lshear1>ConnAreaInput.Lshear2) {
                ls = ConnAreaInput.Lshear1;
            } else {
                ls = ConnAreaInput.Lshear2;
            }
            if (ConnAreaInput.DblSidedConn>0) {
                ls = ConnAreaInput.Lshear1 + ConnAreaInput.Lshear2;
            }
        return true;
    }
    
    /// <summary>
    /// Sizes the end connection welds of the web stiffener (side 1) and the backing bracket (side
    /// 2). The yielding check uses W2, d_wc and SigPermWC from the output, so Permissibles and the
    /// load steps must run first. Each side takes the largest of four requirements, then the size
    /// is converted or rounded and written to the output.
    /// </summary>
    public static bool tleg_w__end_connection_( 
       ref ConnectionAreaOutput CARes,
       ref double f_weld,
       ref ConnectionAreaInput ConnAreaInput,
       ref int weldingType,
       ref double fC_env_factor,
       ref double fyd_lug,
       ref StiffenerTypeEnum stiffenerType,
       ref double f_rootface,
       ref double l_w_spacing,
       ref double l_weld,
       ref double t_gap,
       ref double s_ctr,
       ref bool isTankorBulk,
       ref double sqrt2,
       ref double tleg1_webStiff,
       ref double tleg2_webStiff,
       ref double tleg1_webStiffBrkt,
       ref double tleg2_webStiffBrkt,
       ref double tleg1_brkt,
       ref double tleg2_brkt,
       ref double tleg_min_webStiff,
       ref double tleg_min_webStiffBrkt,
       ref double tleg_min_brkt,
       ref double tleg_w_webStiff,
       ref double tleg_w_webStiffBrkt,
       ref double tleg_w_brkt,
       ref double tleg_tot_webStiff,
       ref double tleg_tot_brkt,
       ref string governingReq_webStiff,
       ref string governingReq_brkt,
       ref double fyd_webStiff,
       ref double fyd_brkt,
       ref double d_wc,
       IRuleService Service = null
       ) {
        // Every candidate is reset first, so a side that is skipped reports zeros and not values
        // from the previous case.
        tleg1_webStiff = 0.0;
        tleg2_webStiff = 0.0;
        tleg1_webStiffBrkt = 0.0;
        tleg2_webStiffBrkt = 0.0;
        tleg1_brkt = 0.0;
        tleg2_brkt = 0.0;
        tleg_min_webStiff = 0.0;
        tleg_min_webStiffBrkt = 0.0;
        tleg_min_brkt = 0.0;
        tleg_w_webStiff = 0.0;
        tleg_w_webStiffBrkt = 0.0;
        tleg_w_brkt = 0.0;
        tleg_tot_webStiff = 0.0;
        tleg_tot_brkt = 0.0;
        // Both sides use the shear design factor fyd_lug, not fyd_direct.
        fyd_webStiff = fyd_lug;
        fyd_brkt = fyd_lug;
        
        // d_wc is the larger depth, or the sum of both depths when the connection is double-sided,
        // in the same way as ls.
        if (ConnAreaInput.Dwc1>ConnAreaInput.Dwc2) {
            d_wc = ConnAreaInput.Dwc1;
        } else {
            d_wc = ConnAreaInput.Dwc2;
        }
        if (ConnAreaInput.DblSidedConn>0) {
            d_wc = ConnAreaInput.Dwc1 + ConnAreaInput.Dwc2;
        }
        // A side is sized only when its net thickness is above 0.01.
        if (ConnAreaInput.TnetDirect1>0.01) {
            Rules.Welding_tleg1(fC_env_factor, weldingType, EnumStiffenerCategory.General, stiffenerType, ConnAreaInput.TnetDirect1, f_rootface, out tleg1_webStiff);
            
            Rules.Welding_tleg2(fC_env_factor, fyd_webStiff, weldingType, f_weld, EnumStiffenerCategory.General, stiffenerType, ConnAreaInput.TnetDirect1, ConnAreaInput.SpaceStiff, l_w_spacing, t_gap, f_rootface, s_ctr, l_weld, out tleg2_webStiff);
            
            Rules.Welding_minLegLength_ok(ConnAreaInput.TnetDirect1, isTankorBulk, out tleg_min_webStiff);
            CARes.LegDirect1 = tleg_min_webStiff;
            
            Rules.Welding_tleg_w( fC_env_factor, fyd_webStiff, CARes.W2, d_wc, CARes.SigPermWC, t_gap, ConnAreaInput.TnetDirect1, out tleg_w_webStiff);
            
            // The largest candidate wins, and the label names it. Because each test is a strict
            // greater-than, a tie keeps the earlier label. Example: 4.0, 5.2, 4.5 and 3.0 give 5.2
            // with the f weld label.
            tleg_tot_webStiff = tleg1_webStiff;
            governingReq_webStiff = "Min, general - web stiff";
            if (tleg2_webStiff>tleg_tot_webStiff) {
                tleg_tot_webStiff = tleg2_webStiff;
                governingReq_webStiff = "Min, f weld = " + f_weld.ToString() + " - web stiff";
            }
            if (tleg_min_webStiff>tleg_tot_webStiff) {
                tleg_tot_webStiff = tleg_min_webStiff;
                governingReq_webStiff = "Min, Table 1 - web stiff";
            }
            if (tleg_w_webStiff>tleg_tot_webStiff) {
                tleg_tot_webStiff = tleg_w_webStiff;
                governingReq_webStiff = "Yielding - web stiff";
            }
        }
        
        // Same four-way maximum for the backing bracket, using its own net thickness.
        if (ConnAreaInput.TnetDirect2>0.01) {
            Rules.Welding_tleg1(fC_env_factor, weldingType, EnumStiffenerCategory.General, stiffenerType, ConnAreaInput.TnetDirect2, f_rootface, out tleg1_brkt);
            
            Rules.Welding_tleg2(fC_env_factor, fyd_brkt, weldingType, f_weld, EnumStiffenerCategory.General, stiffenerType, ConnAreaInput.TnetDirect2, ConnAreaInput.SpaceStiff, l_w_spacing, t_gap, f_rootface, s_ctr, l_weld, out tleg2_brkt);
            
            Rules.Welding_minLegLength_ok(ConnAreaInput.TnetDirect2, isTankorBulk, out tleg_min_brkt);
            CARes.LegDirect2 = tleg_min_brkt;
            
            Rules.Welding_tleg_w(fC_env_factor, fyd_brkt, CARes.W2, d_wc, CARes.SigPermWC, t_gap, ConnAreaInput.TnetDirect2, out tleg_w_brkt);
            
            tleg_tot_brkt = tleg1_brkt;
            governingReq_brkt = "Min, general - brkt";
            if (tleg2_brkt>tleg_tot_brkt) {
                tleg_tot_brkt = tleg2_brkt;
                governingReq_brkt = "Min, f weld = " + f_weld.ToString() + " - brkt";
            }
            if (tleg_min_brkt>tleg_tot_brkt) {
                tleg_tot_brkt = tleg_min_brkt;
                governingReq_brkt = "Min, Table 1 - brkt";
            }
            if (tleg_w_brkt>tleg_tot_brkt) {
                tleg_tot_brkt = tleg_w_brkt;
                governingReq_brkt = "Yielding - brkt";
            }
        }
        
        // Size code 2 turns each leg into a throat by dividing by √2 (e.g. 7.0 becomes about
        // 4.95), then rounds with the quarter-millimetre rule. Every other code rounds the leg
        // with the half-millimetre rule.
        if (ConnAreaInput.WeldSizeDirect == 2) {
            tleg_tot_webStiff = tleg_tot_webStiff/sqrt2;
            tleg_tot_brkt = tleg_tot_brkt/sqrt2;
            
            Rules.Welding_RoundThicknessToQuarterMM(tleg_tot_webStiff, out tleg_tot_webStiff);
            
            Rules.Welding_RoundThicknessToQuarterMM(tleg_tot_brkt, out tleg_tot_brkt);
        } else {
            
            Rules.RoundThicknessToHalfMM(tleg_tot_webStiff, out tleg_tot_webStiff);
            
            Rules.RoundThicknessToHalfMM(tleg_tot_brkt, out tleg_tot_brkt);
        }
        
        CARes.TlegW_webStiffener = tleg_tot_webStiff; 
        CARes.TlegW_backingBracket = tleg_tot_brkt; 
        // The report threshold of 0.1 is larger than the sizing threshold of 0.01, so a member
        // between the two still gets sized but is reported as 0.
        if (ConnAreaInput.TnetDirect1<0.1) {
            CARes.TlegW_webStiffener = 0;
        }
        if (ConnAreaInput.TnetDirect2<0.1) {
            CARes.TlegW_backingBracket = 0;
        }

        return true;
    }
    
    /// <summary>
    /// Sizes the slot welds of the PSM (shear side 1) and the collar (shear side 2) in the same
    /// four-way pattern as the end connection step. The yielding check here uses W1, ls and
    /// SigPermTau. The direct side uses fyd_direct and the lug side uses fyd_lug.
    /// </summary>
    public static bool tleg_s__slot_( 
       ref ConnectionAreaOutput CARes,
       ref double f_weld,
       ref ConnectionAreaInput ConnAreaInput,
       ref int weldingType,
       ref double fC_env_factor,
       ref double fyd_direct,
       ref double fyd_lug,
       ref StiffenerTypeEnum stiffenerType,
       ref double f_rootface,
       ref double l_w_spacing,
       ref double l_weld,
       ref double t_gap,
       ref double s_ctr,
       ref bool isTankorBulk,
       ref double ls,
       ref double sqrt2,
       ref double tleg1_direct,
       ref double tleg2_direct,
       ref double tleg1_lug,
       ref double tleg2_lug,
       ref double tleg_min_direct,
       ref double tleg_min_lug,
       ref double tleg_s_direct,
       ref double tleg_s_lug,
       ref double tleg_tot_direct,
       ref double tleg_tot_lug,
       ref string governingReq_direct,
       ref string governingReq_lug,
       IRuleService Service = null
       ) {
        f_weld = 0.25;
        tleg1_direct = 0.0;
        tleg2_direct = 0.0;
        tleg1_lug = 0.0;
        tleg2_lug = 0.0;
        tleg_min_direct = 0.0;
        tleg_min_lug = 0.0;
        tleg_s_direct = 0.0;
        tleg_s_lug = 0.0;
        tleg_tot_direct = 0.0;
        tleg_tot_lug = 0.0;
        
        // The PSM side is sized only when its net thickness is above 0.01. The table minimum is
        // also stored as LegShear1.
        if (ConnAreaInput.TnetShear1>0.01) {
            
            Rules.Welding_tleg1(fC_env_factor, weldingType, EnumStiffenerCategory.General, stiffenerType, ConnAreaInput.TnetShear1, f_rootface, out tleg1_direct);
            
            Rules.Welding_tleg2(fC_env_factor, fyd_direct, weldingType, f_weld, EnumStiffenerCategory.General, stiffenerType, ConnAreaInput.TnetShear1, ConnAreaInput.SpaceStiff, l_w_spacing, t_gap, f_rootface, s_ctr, l_weld, out tleg2_direct);
            
            Rules.Welding_minLegLength_ok(ConnAreaInput.TnetShear1, isTankorBulk, out tleg_min_direct);
            CARes.LegShear1 = tleg_min_direct;
            
            // ls comes from Weld_variables, so a double-sided connection spreads W1 over both
            // shear lengths.
            Rules.Welding_tleg_s(fC_env_factor, fyd_direct, CARes.W1, ls, CARes.SigPermTau, t_gap, ConnAreaInput.TnetShear1, out tleg_s_direct);
            
            
            tleg_tot_direct = tleg1_direct;
            governingReq_direct = "Min, general - direct";
            if (tleg2_direct>tleg_tot_direct) {
                tleg_tot_direct = tleg2_direct;
                governingReq_direct = "Min, f weld = " + f_weld.ToString() + " - direct";
            }
            if (tleg_min_direct>tleg_tot_direct) {
                tleg_tot_direct = tleg_min_direct;
                governingReq_direct = "Min, Table 1 - direct";
            }
            if (tleg_s_direct>tleg_tot_direct) {
                tleg_tot_direct = tleg_s_direct;
                governingReq_direct = "Yielding - direct";
            }
        }
        
        // The collar side is sized only when a second shear member with net thickness above 0.01
        // exists.
        if (ConnAreaInput.TnetShear2>0.01) {
            
            Rules.Welding_tleg1(fC_env_factor, weldingType, EnumStiffenerCategory.General, stiffenerType, ConnAreaInput.TnetShear2, f_rootface, out tleg1_lug);
            
            Rules.Welding_tleg2(fC_env_factor, fyd_lug, weldingType, f_weld, EnumStiffenerCategory.General, stiffenerType, ConnAreaInput.TnetShear2, ConnAreaInput.SpaceStiff, l_w_spacing, t_gap, f_rootface, s_ctr, l_weld, out tleg2_lug);
            
            Rules.Welding_minLegLength_ok(ConnAreaInput.TnetShear2, isTankorBulk, out tleg_min_lug);
            CARes.LegShear2 = tleg_min_lug;
            
            Rules.Welding_tleg_s(fC_env_factor, fyd_lug, CARes.W1, ls, CARes.SigPermTau, t_gap, ConnAreaInput.TnetShear2, out tleg_s_lug);
            tleg_tot_lug = tleg1_lug;
            governingReq_lug = "Min, general - lug";
            if (tleg2_lug > tleg_tot_lug) {
                tleg_tot_lug = tleg2_lug;
                governingReq_lug = "Min, f weld = " + f_weld.ToString() + " - lug";
            }
            if (tleg_min_lug > tleg_tot_lug) {
                tleg_tot_lug = tleg_min_lug;
                governingReq_lug = "Min, Table 1 - lug";
            }
            if (tleg_s_lug > tleg_tot_lug) {
                tleg_tot_lug = tleg_s_lug;
                governingReq_lug = "Yielding - lug";
            }
        }
        
        // WeldSizeShear controls the throat conversion here, separately from WeldSizeDirect for
        // the end connection.
        if (ConnAreaInput.WeldSizeShear == 2) {
            tleg_tot_direct = tleg_tot_direct/sqrt2;
            tleg_tot_lug = tleg_tot_lug/sqrt2;
            
            Rules.Welding_RoundThicknessToQuarterMM(tleg_tot_direct, out tleg_tot_direct);
            
            Rules.Welding_RoundThicknessToQuarterMM(tleg_tot_lug, out tleg_tot_lug);
        } else {
            
            Rules.RoundThicknessToHalfMM(tleg_tot_direct, out tleg_tot_direct);
            
            Rules.RoundThicknessToHalfMM(tleg_tot_lug, out tleg_tot_lug);
        }
        CARes.TlegS_PSM = tleg_tot_direct; 
        CARes.TlegS_collar = tleg_tot_lug; 
        // Thin shear members below 0.1 are reported as zero, even when they were sized above.
        if (ConnAreaInput.TnetShear1<0.1) {
            CARes.TlegS_PSM = 0;
        }
        if (ConnAreaInput.TnetShear2<0.1) {
            CARes.TlegS_collar = 0;
        }

        return true;
    }
    
    /// <summary>
    /// Converts each present member's net thickness to an as-built thickness and passes it through
    /// Welding_tw_Ok. A member with net thickness zero or less leaves its output field unchanged.
    /// stiffenerType comes from Weld_variables, which must run earlier.
    /// </summary>
    public static bool tw_used( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       ref StiffenerTypeEnum stiffenerType,
       ref double t_as_built,
       ref double t_w,
       IRuleService Service = null
       ) {
        if (ConnAreaInput.TnetDirect1>0) {
            // As-built thickness is net plus corrosion addition, e.g. 10 plus 2 gives 12.
            // t_as_built and t_w are shared scratch values that keep the last member processed.
            t_as_built = ConnAreaInput.TnetDirect1 + ConnAreaInput.TcorrDirect;
            Rules.Welding_tw_Ok(EnumStiffenerCategory.General, stiffenerType, t_as_built, out t_w);
            CARes.TgrsDirect1 = t_w;
        }
        if (ConnAreaInput.TnetDirect2>0) {
            t_as_built = ConnAreaInput.TnetDirect2 + ConnAreaInput.TcorrDirect;
            Rules.Welding_tw_Ok(EnumStiffenerCategory.General, stiffenerType, t_as_built, out t_w);
            CARes.TgrsDirect2 = t_w;
        }
        if (ConnAreaInput.TnetShear1>0) {
            t_as_built = ConnAreaInput.TnetShear1 + ConnAreaInput.TcorrShear;
            Rules.Welding_tw_Ok(EnumStiffenerCategory.General, stiffenerType, t_as_built, out t_w);
            CARes.TgrsShear1 = t_w;
        }
        if (ConnAreaInput.TnetShear2>0) {
            t_as_built = ConnAreaInput.TnetShear2 + ConnAreaInput.TcorrShear;
            Rules.Welding_tw_Ok(EnumStiffenerCategory.General, stiffenerType, t_as_built, out t_w);
            CARes.TgrsShear2 = t_w;
        }

        return true;
    }
    
    /// <summary>
    /// Divides each stress by its permissible and sums the result up as a short text flag. Reads
    /// SigW, SigWC, SigTau and the permissibles from the output, so it runs last in the newer
    /// branch.
    /// </summary>
    public static bool Ratios( 
       ref ConnectionAreaOutput CARes,
       IRuleService Service = null
       ) {
        // A ratio is computed only when its permissible is above 0.01. Otherwise the ratio field
        // is left as it was.
        if (CARes.SigPermW > 0.01) {
            CARes.SigRatioW = CARes.SigW/CARes.SigPermW;
        }
        if (CARes.SigPermWC > 0.01) {
            CARes.SigRatioWC = CARes.SigWC/CARes.SigPermWC;
        }
        if (CARes.SigPermTau > 0.01) {
            CARes.SigRatioTau = CARes.SigTau/CARes.SigPermTau;
        }
        // Each ratio above 1 adds one mark, e.g. W and tau over the limit give "!!". A ratio
        // exactly 1 is not counted.
        if (CARes.SigRatioW>1 || CARes.SigRatioWC>1 || CARes.SigRatioTau>1) {
            CARes.SigRatioSum = "";
            if (CARes.SigRatioW>1) {
                    CARes.SigRatioSum = CARes.SigRatioSum + "!";
                }
                if (CARes.SigRatioWC>1) {
                    CARes.SigRatioSum = CARes.SigRatioSum + "!";
                }
                if (CARes.SigRatioTau>1) {
                    CARes.SigRatioSum = CARes.SigRatioSum + "!";
                }
            } else if (CARes.SigRatioW==0 && CARes.SigRatioWC==0 && CARes.SigRatioTau==0) {
                // All three ratios exactly zero, for example when no permissible was above 0.01,
                // report "---" rather than "OK".
                CARes.SigRatioSum = "---";
            } else {
                CARes.SigRatioSum = "OK";
            }

        return true;
    }
    
    /// <summary>
    /// First step of the older branch. It copies the double-sided flag and hands input and output
    /// to Rules.ConnectionAll.
    /// </summary>
    public static bool CA_All( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       IRuleService Service = null
       ) {
        CARes.DblSidedConn = ConnAreaInput.DblSidedConn;
        Rules.ConnectionAll(ConnAreaInput, CARes);

        return true;
    }
    
    /// <summary>
    /// Passes the same input and output to the direct connection rule. Runs after CA_All.
    /// </summary>
    public static bool CA_DirectConnection( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       IRuleService Service = null
       ) {
        Rules.CADirectConnection(ConnAreaInput, CARes);

        return true;
    }
    
    /// <summary>
    /// Passes them to the shear connection rule. Runs before the weld size step, which reads
    /// FydShear, FydDirect, W1, W2 and the permissibles from the output.
    /// </summary>
    public static bool CA_ShearConnection( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       IRuleService Service = null
       ) {
        Rules.CAShearConnection(ConnAreaInput, CARes);

        return true;
    }
    
    /// <summary>
    /// Older-branch weld sizing. The shear legs come from W1 and the direct legs from W2. Each leg
    /// is capped by a member-thickness limit, optionally turned into a throat, and raised to the
    /// stored minimum legs LegShear1/2 and LegDirect1/2. Unlike the newer branch, no rounding is
    /// applied.
    /// </summary>
    public static bool Required_Weld_Size__Pt_3Ch_13_Sec_1__2_5_3_( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       ref double tLegWMax_backingBracket,
       ref double tLegWMax_webStiffener,
       ref double tLegSMax_collar,
       ref double tLegSMax_web,
       ref double sqrt2,
       ref double dWc,
       ref double ls,
       ref double tGap,
       ref double fC,
       ref double fYd,
       ref double tLegW_backingBracket,
       ref double tLegW_webStiffener,
       ref double tLegW,
       ref double tLegS_collar,
       ref double tLegS_web,
       ref double tLegS,
       IRuleService Service = null
       ) {
        sqrt2 = Math.Sqrt(2);
        
        fC = ConnAreaInput.FcEnvironment;
        // fYd and tGap first hold the shear-side values and are overwritten for the direct side
        // below, so the ref results keep only the direct values.
        fYd = CARes.FydShear;
        tGap = ConnAreaInput.LgapShear;
        // ls is the larger shear length, or their sum when double-sided.
        if (ConnAreaInput.Lshear1>ConnAreaInput.Lshear2) {
                ls = ConnAreaInput.Lshear1;
            } else {
                ls = ConnAreaInput.Lshear2;
            }
            if (ConnAreaInput.DblSidedConn>0) {
                ls = ConnAreaInput.Lshear1 + ConnAreaInput.Lshear2;
            }
        // Example: fYd 1, fC 1, W1 10, ls 100, SigPermTau 200 and no gap give √2·10000/40000 ≈
        // 0.35. With ls zero and positive W1 the result is infinity, which the Math.Min below
        // replaces with the thickness cap.
        tLegS = sqrt2 * fYd * fC * 1000 * CARes.W1 / (2*ls* CARes.SigPermTau) + tGap;
        
        // The cap is √2/2·fYd·fC times the member's net thickness plus the gap, e.g. 10 with both
        // factors 1 gives about 7.07.
        tLegSMax_web = sqrt2 / 2 * fYd * fC * ConnAreaInput.TnetShear1 + tGap;
        
        tLegSMax_collar = sqrt2 / 2 * fYd * fC * ConnAreaInput.TnetShear2 + tGap;
        
        // The PSM and collar share one required leg, but each is capped by its own thickness.
        tLegS_web = Math.Min(tLegS, tLegSMax_web);
        
        tLegS_collar = Math.Min(tLegS, tLegSMax_collar);
        
        // The direct side uses FydDirect, the direct gap, and dWc chosen the same way as ls.
        fYd = CARes.FydDirect;
        tGap = ConnAreaInput.LgapDirect;
        if (ConnAreaInput.Dwc1>ConnAreaInput.Dwc2) {
                dWc = ConnAreaInput.Dwc1;
            } else {
                dWc = ConnAreaInput.Dwc2;
            }
            if (ConnAreaInput.DblSidedConn>0) {
                dWc = ConnAreaInput.Dwc1 + ConnAreaInput.Dwc2;
            }
        // Same form as tLegS but uses W2, dWc and SigPermWC.
        tLegW = sqrt2 * fYd * fC * 1000 * CARes.W2 / (2*dWc* CARes.SigPermWC) + tGap;
        
        tLegWMax_webStiffener = sqrt2 / 2 * fYd * fC * ConnAreaInput.TnetDirect1 + tGap;
        
        tLegWMax_backingBracket = sqrt2 / 2 * fYd * fC * ConnAreaInput.TnetDirect2 + tGap;
        
        tLegW_webStiffener = Math.Min(tLegW, tLegWMax_webStiffener);
        
        tLegW_backingBracket = Math.Min(tLegW, tLegWMax_backingBracket);
        
        // The code 2 tests run before the Max against the stored minimum legs, so those minimums
        // are compared with throat values.
        if (ConnAreaInput.WeldSizeShear == 2) {
                // Using fillet weld as weld type - weld throath. (Geometry calculation)
                tLegS_web = tLegS_web/sqrt2;
                tLegS_collar = tLegS_collar/sqrt2;
            }
            if (ConnAreaInput.WeldSizeDirect == 2) {
                // Using fillet weld as weld type - weld throath. (Geometry calculation)
                tLegW_webStiffener = tLegW_webStiffener/sqrt2;
                tLegW_backingBracket = tLegW_backingBracket/sqrt2;
            }
            
            
            // The stored table minimums act as lower limits, e.g. a computed 0.35 against
            // LegShear1 4.0 reports 4.0.
            CARes.TlegS_PSM = Math.Max(tLegS_web, CARes.LegShear1);
            CARes.TlegS_collar = Math.Max(tLegS_collar, CARes.LegShear2);
            
            CARes.TlegW_webStiffener = Math.Max(tLegW_webStiffener, CARes.LegDirect1);
            CARes.TlegW_backingBracket = Math.Max(tLegW_backingBracket, CARes.LegDirect2);
            
            
            // Members thinner than 0.1 are reported as zero, after all the other adjustments.
            if (ConnAreaInput.TnetShear1<0.1) {
                CARes.TlegS_PSM  = 0;
            }
            if (ConnAreaInput.TnetShear2<0.1) {
                CARes.TlegS_collar  = 0;
            }
            if (ConnAreaInput.TnetDirect1<0.1) {
                CARes.TlegW_webStiffener  = 0;
            }
            if (ConnAreaInput.TnetDirect2<0.1) {
                CARes.TlegW_backingBracket  = 0;
            }

        return true;
    }
    
    /// <summary>
    /// Runs only in the older branch and acts only when the criteria string is exactly AC4. It then
    /// replaces the weld sizes with impact-load values, writes an OK or W! flag, and zeroes the
    /// stress results. For any other criteria it only clears FweldShear.
    /// </summary>
    public static bool AC4__Impact_loads__Pt_3_Ch_10_Sec_1__3_2_3_( 
       ref ConnectionAreaOutput CARes,
       ref ConnectionAreaInput ConnAreaInput,
       ref double tLegMinB_2,
       ref double tLegMinB_1,
       ref double tLegMinA_2,
       ref double tLegMinA_1,
       ref double tLegMinTable1_2,
       ref double tLegMinTable1_1,
       ref double f3Factor,
       ref double f2Factor,
       ref double f1Factor,
       ref double fcEnvir,
       ref double tw2,
       ref double tw1,
       ref double fyd2,
       ref double fyd1,
       ref double tgap2,
       ref double tgap1,
       ref double tgrs2,
       ref double tgrs1,
       ref double fWeld,
       ref double maxLoadW,
       ref double R_eH,
       ref double Tau_eH,
       ref double Aw_netCrossArea,
       ref double A1_netShearArea,
       ref double WLoad,
       IRuleService Service = null
       ) {
        if (ConnAreaInput.AcceptCriteria=="AC4") {
            // Half of W is checked. It is also written back to CARes.W further on, so the output
            // then holds the halved load.
            WLoad = 0.5*CARes.W;
            A1_netShearArea = CARes.A1net;
            Aw_netCrossArea = CARes.Awcnet;
            
            // Both R_eH and tau use the shear yield strength, with tau = R_eH/√3.
            R_eH = ConnAreaInput.SigYieldShear;
            Tau_eH = ConnAreaInput.SigYieldShear / Math.Sqrt(3);
            
            // Example: A1 30, Aw 20, R_eH 235 and tau ≈ 135.7 give (4071 + 4700)/10 ≈ 877. A WLoad
            // of 500 then reports OK.
            maxLoadW = (A1_netShearArea*Tau_eH + Aw_netCrossArea*R_eH)/ 10;
            // This overwrites any earlier ratio summary, so AC4 cases report only OK or W!.
            if (WLoad<=maxLoadW) {
                CARes.SigRatioSum = "OK";
            } else {
                CARes.SigRatioSum = "W!";
            }
            
            
            // Uses the same capacity but without the division by 10, e.g. 6·500/8771 ≈ 0.34.
            fWeld = 6*WLoad / (A1_netShearArea*Tau_eH + Aw_netCrossArea*R_eH);
            // From here on W holds the halved load, and FweldShear holds the derived factor.
            CARes.W = WLoad;
            CARes.FweldShear = fWeld; //keep weld factor for the full load

            // Request - weld thickness
            tgrs1 = Math.Max(CARes.TgrsShear1, CARes.TgrsShear2);
            // Index 1 covers the shear side and index 2 the direct side. Each takes the thicker of
            // its two gross members from the output.
            tgrs2 = Math.Max(CARes.TgrsDirect1, CARes.TgrsDirect2);

            fyd1 = CARes.FydShear;
            fyd2 = CARes.FydDirect;

            //as-net thickness - refer to Pt.3 Ch.4 Sec.2 [5.2]
            tw1 = tgrs1;
            // Example: a gross 30 gives 0.5·(25 + 30) = 27.5. Values of 25 or less pass unchanged.
            if (tgrs1>25) {
                tw1 = 0.5*(25 + tgrs1);
            }
            // Same reduction for the direct side.
            tw2 = tgrs2;
            if (tgrs2 >25) {
                tw2 = 0.5*(25 + tgrs2);
            }

            // This one factor scales all three leg formulas below.
            fcEnvir = ConnAreaInput.FcEnvironment;// User input (T/B=1.1, X=1.0)
            
            tgap1 = ConnAreaInput.LgapShear;
            tgap2 = tgap1;

            // f1 is fixed at 0.3 and f2, f3 at 1 for this check.
            f1Factor = 0.3;
            f2Factor = 1;
            f3Factor = 1;

            // Example: factor 1.1, 0.3 and tw 10 give 3.3.
            tLegMinA_1 = fcEnvir*f1Factor*f2Factor*tw1;
            tLegMinA_2 = fcEnvir*f1Factor*f2Factor*tw2;
            
            // Example: fyd 1, factor 1.1, fWeld 0.34, tw 10 and no gap give about 3.74. Both sides
            // use the shear gap.
            tLegMinB_1 = fyd1*fcEnvir*fWeld*f2Factor*f3Factor*tw1 + tgap1;
            tLegMinB_2 = fyd2*fcEnvir*fWeld*f2Factor*f3Factor*tw2 + tgap2;
            
            // Steps: tw up to 4 gives 4.0, above 4 gives 4.5, above 6.5 gives 5.0, above 9 gives
            // 5.5. For example, tw 7 gives 5.0.
            tLegMinTable1_1 = 4.0;
            if (tw1>4.0) {
                tLegMinTable1_1 = 4.5;
            }
            if (tw1>6.5) {
                tLegMinTable1_1 = 5.0;
            }
            if (tw1>9.0) {
                tLegMinTable1_1 = 5.5;
            }

            tLegMinTable1_2 = 4.0;
            if (tw2>4.0) {
                tLegMinTable1_2 = 4.5;
            }
            if (tw2>6.5) {
                tLegMinTable1_2 = 5.0;
            }
            if (tw2>9.0) {
                tLegMinTable1_2 = 5.5;
            }
            // The same 1.000001 limit as isTankorBulk, e.g. 5.0 becomes 4.0 when the factor is
            // 1.0.
            if (fcEnvir<1.000001) {
                // No need for bigger fillet for heavy duty ships. The thickness is only used for tanks.
                tLegMinTable1_1 = tLegMinTable1_1 - 1.0;
                tLegMinTable1_2 = tLegMinTable1_2 - 1.0;
            }
            
            
            // PSM and collar both take the side 1 result, and stiffener and bracket both take the
            // side 2 result. Each is the largest of the table, A and B minimums. No rounding or
            // zeroing of thin members is applied here.
            CARes.TlegS_PSM = Math.Max(tLegMinTable1_1, Math.Max(tLegMinA_1, tLegMinB_1));
            CARes.TlegS_collar = Math.Max(tLegMinTable1_1, Math.Max(tLegMinA_1, tLegMinB_1));
            CARes.TlegW_webStiffener = Math.Max(tLegMinTable1_2, Math.Max(tLegMinA_2, tLegMinB_2));
            CARes.TlegW_backingBracket = Math.Max(tLegMinTable1_2, Math.Max(tLegMinA_2, tLegMinB_2));
            // Size code 2 again gives the throat by dividing by √2.
            if (ConnAreaInput.WeldSizeShear==2) {
                CARes.TlegS_collar = CARes.TlegS_collar/Math.Sqrt(2);
                CARes.TlegS_PSM = CARes.TlegS_PSM/Math.Sqrt(2);
            }
            if (ConnAreaInput.WeldSizeDirect==2) {
                CARes.TlegW_backingBracket = CARes.TlegW_backingBracket/Math.Sqrt(2);
                CARes.TlegW_webStiffener = CARes.TlegW_webStiffener/Math.Sqrt(2);
            }
            // Stress, ratio and share results are zeroed so that only the AC4 flag and leg sizes
            // describe this case.
            CARes.SigRatioTau = 0;
            CARes.SigRatioW = 0;
            CARes.SigRatioWC = 0;
            CARes.W1 = 0;
            CARes.W2 = 0;
            CARes.SigW = 0;
            CARes.SigWC = 0;
            CARes.SigPermWC = 0;
            CARes.SigTau = 0;
            CARes.AlphaP = 0;
        } else {
            // Non-AC4 cases in the older branch clear the weld factor and keep everything else.
            CARes.FweldShear = 0;
        }

        return true;
    }
    
    /// <summary>
    /// Adds the case's output object itself to the list. Since New_case makes a new object each
    /// time, entries do not overwrite each other.
    /// </summary>
    public static bool Add2Array( 
       ref ListConnectionAreaOutput CAResArr,
       ref ConnectionAreaOutput CARes,
       IRuleService Service = null
       ) {
        CAResArr.Add(CARes);

        return true;
    }
    
    /// <summary>
    /// Prints only the number of stored results, which is 0 for an empty input list.
    /// </summary>
    public static bool DebugInfo( 
       ref ListConnectionAreaOutput CAResArr,
       IRuleService Service = null
       ) {
        Console.WriteLine("Result cases: " + CAResArr.Count.ToString());

        return true;
    }
    
    /// <summary>
    /// Entry point. It runs Init, processes each input case in order with one of two step sequences
    /// picked by RuleEdition, stores each output, and prints the count. Inputs are read by index,
    /// and one output is added per input.
    /// </summary>
    public static bool RunLinkCompiled( 
       ref ListConnectionAreaInput CAInpArr,
       ref ListConnectionAreaOutput CAResArr,
       ref int RuleEdition,
       IRuleService Service = null
       ) {
        // Every step after this receives a non-null Service unless GlobalService itself is null.
        Service = Service ?? GlobalService;
        
        // These are declared outside the loop, so slotType, AC, f_weld and StructuralMembersNo
        // keep their values from case to case until a step overwrites them.
        ConnectionAreaOutput CARes = null;
        EnumSlotType slotType = 0;
        EnumAcceptanceCriteriaSet AC = 0;
        double f_weld = 0;
        int StructuralMembersNo = 0;
        // Filled by Init and then shared by New_case for every case.
        RuleErrorList ErrorList = null; 

        
// Init   
        Init(ref CAResArr, ref ErrorList, Service);

// For Each Input case... - start
        for (int i = 0; i < CAInpArr.Count; i++) {
            // Each input element is passed by ref, but the steps shown only read its fields.
            ConnectionAreaInput ConnAreaInput = null;
            ConnAreaInput = CAInpArr[i];
            
// New case  
            New_case(ref CARes, ref ErrorList, ref ConnAreaInput, Service);
            
            // RuleEdition 201907 and above uses the step-by-step calculation. Lower values use the
            // rule-level connection methods and the AC4 check.
            if (RuleEdition>=201907) {
                // These locals are re-declared on every pass, so each case starts from zero. The
                // step methods overwrite most of them.
                double cs_W = 0;
                double designPressure = 0;
                double stiffenerSpacing = 0;
                double psmSpacing = 0;
                double psmWebAngleToAttachedPlate = 0;
                double stiffenerWebAngleToAttachedPlate = 0;
                double a1_d = 0;
                double a1_c = 0;
                double cs_f1 = 0;
                double cs_a1 = 0;
                double ld = 0;
                double twWebPsm = 0;
                double twWebStiff = 0;
                bool isSymmetrical = false;
                double wCutOut = 0;
                double lc = 0;
                double tc = 0;
                double cs_alpha_a = 0;
                double cs_f_c = 0;
                double cs_W1 = 0;
                bool isConnected = false;
                double Aw = 0;
                double cs_W2 = 0;
                double Awfc = 0;
                double cs_SigmaW = 0;
                double cs_SigmaWc = 0;
                double Awc = 0;
                double cs_TauW = 0;
                bool isSigma = false;
                bool isFN3Applicable = false;
                double cs_SigPerm = 0;
                double cs_SigcPerm = 0;
                double cs_TauPerm = 0;
                int weldingType = 0;
                double ReH_WebStiff = 0;
                double ReH_PSM = 0;
                double fC_env_factor = 0;
                double fyd_direct = 0;
                double fyd_lug = 0;
                MEnumSteelType steelType = 0;
                double tensileRm = 0;
                string materialName = "";
                double reH_weld_lug = 0;
                double reH_weld_direct = 0;
                double k_direct = 0;
                double k_shear = 0;
                StiffenerTypeEnum stiffenerType = 0;
                double f_rootface = 0;
                double l_w_spacing = 0;
                double l_weld = 0;
                double t_gap = 0;
                double s_ctr = 0;
                bool isTankorBulk = false;
                double ls = 0;
                double sqrt2 = 0;
                double tleg1_webStiff = 0;
                double tleg2_webStiff = 0;
                double tleg1_webStiffBrkt = 0;
                double tleg2_webStiffBrkt = 0;
                double tleg1_brkt = 0;
                double tleg2_brkt = 0;
                double tleg_min_webStiff = 0;
                double tleg_min_webStiffBrkt = 0;
                double tleg_min_brkt = 0;
                double tleg_w_webStiff = 0;
                double tleg_w_webStiffBrkt = 0;
                double tleg_w_brkt = 0;
                double tleg_tot_webStiff = 0;
                double tleg_tot_brkt = 0;
                string governingReq_webStiff = "";
                string governingReq_brkt = "";
                double fyd_webStiff = 0;
                double fyd_brkt = 0;
                double dWc = 0;
                double tleg1_direct = 0;
                double tleg2_direct = 0;
                double tleg1_lug = 0;
                double tleg2_lug = 0;
                double tleg_min_direct = 0;
                double tleg_min_lug = 0;
                double tleg_s_direct = 0;
                double tleg_s_lug = 0;
                double tleg_tot_direct = 0;
                double tleg_tot_lug = 0;
                string governingReq_direct = "";
                string governingReq_lug = "";
                double t_as_built = 0;
                double t_w = 0;

                // Dbl-sided connection
                DblSidedConn(ref CARes, ref ConnAreaInput, Service);

                // CS_W
                CS_W(ref CARes, ref ConnAreaInput, ref cs_W, ref designPressure, ref stiffenerSpacing, ref psmSpacing, ref psmWebAngleToAttachedPlate, ref stiffenerWebAngleToAttachedPlate, Service);

                // CS_A1_CS_W1_and_CS_W2
                CS_A1__CS_W1__and_CS_W2(ref CARes, ref slotType, ref ConnAreaInput, ref stiffenerSpacing, ref psmSpacing, ref a1_d, ref a1_c, ref cs_f1, ref cs_a1, ref ld, ref twWebPsm, ref twWebStiff, ref isSymmetrical, ref wCutOut, ref lc, ref tc, ref cs_alpha_a, ref cs_f_c, ref cs_W1, ref isConnected, ref Aw, ref cs_W2, ref Awfc, Service);

                // CS_Sigma_and_CS_Tau
                CS_Sigma_and_CS_Tau(ref CARes, ref ConnAreaInput, ref cs_SigmaW, ref cs_SigmaWc, ref Awc, ref cs_TauW, Service);

                // Permissibles
                Permissibles(ref CARes, ref AC, ref ConnAreaInput, ref isSigma, ref isFN3Applicable, ref cs_SigPerm, ref cs_SigcPerm, ref cs_TauPerm, ref weldingType, ref ReH_WebStiff, ref ReH_PSM, Service);

                // fC factor
                fC_factor(ref ConnAreaInput, ref fC_env_factor, Service);

                // fyd
                fyd(ref CARes, ref ConnAreaInput, ref fyd_direct, ref fyd_lug, ref steelType, ref tensileRm, ref materialName, ref reH_weld_lug, ref reH_weld_direct, ref k_direct, ref k_shear, Service);

                // f_weld
                if (RuleEdition>=202307) {
                    // 202307 and above picks the newer weld factor rule. The chosen factor then
                    // feeds both leg-length steps.
                    f_weld_Jul2023_calc(ref CARes, ref f_weld, ref StructuralMembersNo, Service);
                } else {
                    // Lower editions from 201907 up use the older factor rule.
                    f_weld_calc(ref CARes, ref f_weld, ref StructuralMembersNo, Service);
                }

                // Weld variables
                Weld_variables(ref ConnAreaInput, ref stiffenerType, ref f_rootface, ref l_w_spacing, ref l_weld, ref t_gap, ref s_ctr, ref isTankorBulk, ref ls, ref sqrt2, Service);

                // tleg_w__end_connection_
                tleg_w__end_connection_(ref CARes, ref f_weld, ref ConnAreaInput, ref weldingType, ref fC_env_factor, ref fyd_lug, ref stiffenerType, ref f_rootface, ref l_w_spacing, ref l_weld, ref t_gap, ref s_ctr, ref isTankorBulk, ref sqrt2, ref tleg1_webStiff, ref tleg2_webStiff, ref tleg1_webStiffBrkt, ref tleg2_webStiffBrkt, ref tleg1_brkt, ref tleg2_brkt, ref tleg_min_webStiff, ref tleg_min_webStiffBrkt, ref tleg_min_brkt, ref tleg_w_webStiff, ref tleg_w_webStiffBrkt, ref tleg_w_brkt, ref tleg_tot_webStiff, ref tleg_tot_brkt, ref governingReq_webStiff, ref governingReq_brkt, ref fyd_webStiff, ref fyd_brkt, ref dWc, Service);

                // tleg_s__slot_
                tleg_s__slot_(ref CARes, ref f_weld, ref ConnAreaInput, ref weldingType, ref fC_env_factor, ref fyd_direct, ref fyd_lug, ref stiffenerType, ref f_rootface, ref l_w_spacing, ref l_weld, ref t_gap, ref s_ctr, ref isTankorBulk, ref ls, ref sqrt2, ref tleg1_direct, ref tleg2_direct, ref tleg1_lug, ref tleg2_lug, ref tleg_min_direct, ref tleg_min_lug, ref tleg_s_direct, ref tleg_s_lug, ref tleg_tot_direct, ref tleg_tot_lug, ref governingReq_direct, ref governingReq_lug, Service);

                // tw used
                tw_used(ref CARes, ref ConnAreaInput, ref stiffenerType, ref t_as_built, ref t_w, Service);

                // Ratios...
                Ratios(ref CARes, Service);
                
            } else {
                
                // Scratch values for the older branch. They also start from zero for each case.
                double tLegWMax_backingBracket = 0;
                double tLegWMax_webStiffener = 0;
                double tLegSMax_collar = 0;
                double tLegSMax_web = 0;
                double sqrt2 = 0;
                double dWc = 0;
                double ls = 0;
                double tGap = 0;
                double fC = 0;
                double fYd = 0;
                double tLegW_backingBracket = 0;
                double tLegW_webStiffener = 0;
                double tLegW = 0;
                double tLegS_collar = 0;
                double tLegS_web = 0;
                double tLegS = 0;
                double tLegMinB_2 = 0;
                double tLegMinB_1 = 0;
                double tLegMinA_2 = 0;
                double tLegMinA_1 = 0;
                double tLegMinTable1_2 = 0;
                double tLegMinTable1_1 = 0;
                double f3Factor = 0;
                double f2Factor = 0;
                double f1Factor = 0;
                double fcEnvir = 0;
                double tw2 = 0;
                double tw1 = 0;
                double fyd2 = 0;
                double fyd1 = 0;
                double tgap2 = 0;
                double tgap1 = 0;
                double tgrs2 = 0;
                double tgrs1 = 0;
                double fWeld = 0;
                double maxLoadW = 0;
                double R_eH = 0;
                double Tau_eH = 0;
                double Aw_netCrossArea = 0;
                double A1_netShearArea = 0;
                double WLoad = 0;
                
                // CA All
                CA_All(ref CARes, ref ConnAreaInput, Service);

                // CA Direct Connection
                CA_DirectConnection(ref CARes, ref ConnAreaInput, Service);

                // CA Shear Connection
                CA_ShearConnection(ref CARes, ref ConnAreaInput, Service);

                // Required Weld Size (Pt.3Ch.13 Sec.1 [2.5.3])
                Required_Weld_Size__Pt_3Ch_13_Sec_1__2_5_3_(ref CARes, ref ConnAreaInput, ref tLegWMax_backingBracket, ref tLegWMax_webStiffener, ref tLegSMax_collar, ref tLegSMax_web, ref sqrt2, ref dWc, ref ls, ref tGap, ref fC, ref fYd, ref tLegW_backingBracket, ref tLegW_webStiffener, ref tLegW, ref tLegS_collar, ref tLegS_web, ref tLegS, Service);

                // AC-4 - Impact Loads (Pt.3 Ch.10 Sec.1 [3.2.3])
                AC4__Impact_loads__Pt_3_Ch_10_Sec_1__3_2_3_(ref CARes, ref ConnAreaInput, ref tLegMinB_2, ref tLegMinB_1, ref tLegMinA_2, ref tLegMinA_1, ref tLegMinTable1_2, ref tLegMinTable1_1, ref f3Factor, ref f2Factor, ref f1Factor, ref fcEnvir, ref tw2, ref tw1, ref fyd2, ref fyd1, ref tgap2, ref tgap1, ref tgrs2, ref tgrs1, ref fWeld, ref maxLoadW, ref R_eH, ref Tau_eH, ref Aw_netCrossArea, ref A1_netShearArea, ref WLoad, Service);

            }

// Add to resulting array
            Add2Array(ref CAResArr, ref CARes, Service);
        }

        // Runs once after the loop, so the printed count covers all cases.
        DebugInfo(ref CAResArr, Service);

        // Always true. Errors are reported only through the service error list.
        return true;
    }
}
}
