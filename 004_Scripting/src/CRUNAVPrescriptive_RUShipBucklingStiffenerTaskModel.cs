/*
 * Runs a buckling check for one stiffener in one hull cross-section and load case, and stores
 * every result row on the stiffener object. RunLinkCompiled drives the other static steps. Once
 * its guards pass, it sets up constants and dimensions, then loops over positive and negative
 * still-water shear, each plate thickness, two plate locations that map to stress combinations 1
 * and 2, and the SI and PI buckling modes. The attached-plate factors C_x and widths b come either
 * from plate buckling results already stored on each EPP or from a new plate SI check. Stresses
 * come from hull-girder bending and shear calls on Rules, and each mode is evaluated by a separate
 * stiffener interaction model. Values move between steps only through ref parameters, so the order
 * of calls in RunLinkCompiled carries the data flow.
 */
using System;
using System.Collections.Generic;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
    /// <summary>
    /// Holds static task steps that each return true and exchange data through ref parameters. No
    /// step keeps state of its own, so all state lives in RunLinkCompiled's locals and in the
    /// stiffener object it updates.
    /// </summary>
    public class CRUNAVPrescriptive_RUShipBucklingStiffenerTaskModel : TaskDiagramBase
    {
                                                            
        #region Task Model References

        /// <summary>
        /// Every rule call in this class goes through this property, and each access returns
        /// AllRuleBases.Instance, so all steps work against the same rule object.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        #endregion

        #region Batik Data and Methods

        #region Variables header   
        /// <summary>
        /// Seeds the working values for RunLinkCompiled. The shear-sign list is built as Pos then
        /// Neg, so the outer loop runs exactly twice, starting with the positive still-water shear
        /// force. The sag/hog, load case and scenario inputs are copied into the working copies
        /// that Set_properties later turns into strings. IBST starts null and is replaced by a new
        /// object for every buckling mode.
        /// </summary>
        static public bool Variables403b8273_b46b_4e4d_88a6_58f5e129ff20(ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario , ref GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray , ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST , ref double E , ref double nu , ref double t_eff_current , ref int thkIdx , ref double fm , ref double fm_buc , ref double M_wv_LC_buc , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, IRuleService Service = null ) 
        {
             posNegSWSFArray = new GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum();
															posNegSWSFArray.Add((GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum)GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Pos);
															posNegSWSFArray.Add((GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum)GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Neg);
															IBST = null;
															// E = 206000 and nu = 0.3 are fixed here. They pass
															// unchanged to both the plate SI check and the
															// stiffener interface object, so changing them here
															// changes every result row.
															E = 206000;
															nu = 0.3;
															t_eff_current = 0;
															// thkIdx starts at -1, and
															// Initialize_thickness_index resets it to the same
															// value before each thickness loop.
															thkIdx = -1;
															fm = 0;
															fm_buc = 0;
															M_wv_LC_buc = 0;
															sagHogMwv = (GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum)GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging;
															sagHog = iSagHog;
															loadCase = iLoadCase;
															loadScenario = iLoadScenario;
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Copies the vertical wave bending moment into M_wv_LC_buc and picks sagHogMwv from its
        /// sign. A negative moment gives Sagging, while zero or positive gives Hogging. For
        /// example, M_wv_LC = -1500 gives Sagging and M_wv_LC = 0 gives Hogging. The input moment
        /// itself is left unchanged.
        /// </summary>
        static public bool Adjust_vertical_wave_BM59ad6c15_acbe_4fff_a6d9_39073c5b0926(ref double M_wv_LC , ref double M_wv_LC_buc , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv, IRuleService Service = null ) 
        {
             M_wv_LC_buc = M_wv_LC;
															sagHogMwv = (GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum)GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Hogging;
															if (M_wv_LC < 0) 
															{
																sagHogMwv = (GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum)GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Collects the stiffener's net flange and web sizes and pairs up the two attached plate
        /// panels. Bulb profiles use the equivalent bulb flange breadth and thickness instead of
        /// the plain flange values. h_w comes from Rules.h_w_OK, using the gross height, the gross
        /// flange thickness and both corrosion additions. C_x1, C_x2, b_1 and b_2 start at zero
        /// here and are cleared again for each plate location in Initialize__EPP_Loops.
        /// </summary>
        static public bool Get_stiffener_dimensions(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 , ref double b_f , ref double t_f , ref double h_w , ref double C_x1 , ref double C_x2 , ref double b_1 , ref double b_2 , ref double t_w_org, IRuleService Service = null ) 
        {
             if ( prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Bulb ) 
															{
																b_f = prStiffener.EquivalentBulbFlangeBreadthNet;
																t_f = prStiffener.EquivalentBulbFlangeThicknessNet;
															} else 
															{
																b_f = prStiffener.FlangeBreadthNet;
																t_f = prStiffener.FlangeThicknessNet;
															}
															Rules.h_w_OK(prStiffener.StiffenerType,prStiffener.Height,prStiffener.FlangeThickness,prStiffener.CorrosionAdditionFlange,prStiffener.CorrosionAdditionPlate,out h_w);
															C_x1 = 0;
															C_x2 = 0;
															b_1 = 0;
															b_2 = 0;
															t_w_org = prStiffener.WebThicknessNet;
															// When only one EPP is present, the missing side
															// takes the other one, so later steps can
															// dereference both. RunLinkCompiled's guard ensures
															// at least one is non-null before this runs. This
															// call must come before any step that reads both
															// prEPP1 and prEPP2.
															if ( prEPP1 == null ) 
															{
																prEPP1 = prEPP2;
															} 
															if ( prEPP2 == null) 
															{
																prEPP2 = prEPP1;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region Buckling Check header   
        /// <summary>
        /// Fixes the category to Stiffener and turns the category, end support, scenario, load case
        /// and sag/hog enums into their ToString names. These strings go into the result rows.
        /// sagHogString is also compared with the SagHog field of stored plate results in
        /// Initialize__EPP_Loops, C_x1_and_b1 and C_x2_and_b2, and a plate result matches only if
        /// its SagHog text equals this enum name.
        /// </summary>
        static public bool Set_properties(ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario , ref RuleInterfaces.RU_NAV.EnumStiffenerCategory stiffCategory , ref string stiffCategoryString , ref string endConstraintString , ref string loadScenarioString , ref string loadCaseString , ref string sagHogString, IRuleService Service = null ) 
        {
              stiffCategory = (RuleInterfaces.RU_NAV.EnumStiffenerCategory)RuleInterfaces.RU_NAV.EnumStiffenerCategory.Stiffener;
															stiffCategoryString = stiffCategory.ToString();
															endConstraintString = endConstraint.ToString();
															loadScenarioString = loadScenario.ToString();
															loadCaseString = loadCase.ToString();
															sagHogString = sagHog.ToString();
              
            return true;
         
        }
                               #endregion
        
        
        #region Buckling Check header 
        /// <summary>
        /// Lists the two buckling modes checked for each stress state, in this order:
        /// SideOfStiffener labelled SI, then PlatingOnSideOfStiffener labelled PI. The innermost
        /// loop creates one result row per entry. Set_Buckling_Mode picks the top section modulus
        /// for SI and the bottom one otherwise.
        /// </summary>
        static public bool Set_buckling_modes(ref List<System.Tuple<RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode, string>> bucklingModeArray, IRuleService Service = null ) 
        {
            bucklingModeArray = new List<System.Tuple<RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode, string>>();
             bucklingModeArray.Add(new System.Tuple<RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode, string>(RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode.SideOfStiffener, "SI"));
															bucklingModeArray.Add(new System.Tuple<RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode, string>(RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode.PlatingOnSideOfStiffener, "PI"));
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Builds a list holding stress combinations 1 and 2. These are the values the
        /// Specify_Stress_Combination steps tell apart, and their else branches treat any value
        /// other than 1 as combination 2.
        /// </summary>
        static public bool Initialize_Stress_Combination_array5889b6c4_e286_4bb8_91a0_5b81dba12ab8(ref ListInt stressCombinationArray, IRuleService Service = null ) 
        {
             stressCombinationArray = new ListInt();
															stressCombinationArray.Add(1);
															stressCombinationArray.Add(2);
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Picks the still-water shear force for the current sign and adds the wave shear force.
        /// Example: with Q_wv_LC = 100, Q_sw_pos = 30 and Q_sw_neg = -40, the Pos pass gives Q_sw =
        /// 30 and Q_v_tot = 130, and the Neg pass gives Q_sw = -40 and Q_v_tot = 60. Q_sw is the
        /// value the later shear stress calls receive.
        /// </summary>
        static public bool Calculate_total_shear_forceb7b8ad9e_28c3_4e87_a5b0_d11599a7a3bd(ref double Q_sw_pos , ref double Q_sw_neg , ref double Q_wv_LC , ref GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF , ref double Q_sw , ref double Q_v_tot, IRuleService Service = null ) 
        {
             Q_sw = 0;
															Q_v_tot = 0;
															if ( posNegSWSF == GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum.Pos ) 
															{
																Q_sw = Q_sw_pos;
															} 
															else 
															{
																Q_sw = Q_sw_neg;
															}
															Q_v_tot = Q_wv_LC + Q_sw;
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Computes hull-girder stresses once per shear sign, before the thickness loop. It yields
        /// sigma_hg_PI at prStiffener.LCP, the stresses at the four end points of the two EPPs,
        /// their ratio psi, and xFshear2, the shear value later turned into tau_temp for the
        /// stiffener. Each stress is sign-flipped and scaled by the attached plating's bending
        /// efficiency percentage.
        /// </summary>
        static public bool Calculate_Stress(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref double M_sw , ref double z_N , ref double I_y , ref double I_z , ref double M_wv_LC , ref double M_wh_LC , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 , ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , ref GALDALOR.Nauticus.Hull.Model.Ship Ship , ref double sigma_hg_11 , ref double sigma_hg_12 , ref double sigma_hg_21 , ref double sigma_hg_22 , ref double temp_min_1 , ref double temp_min_2 , ref double sigma_st , ref double sigma_wt_LC , ref double sigma_hg_PI , ref double xGammaS , ref double xGammaW , ref double xfQ , ref int xN_years , ref double sigma_sw , ref double sigma_wv_LC , ref double sigma_wh_LC , ref int xNumErr , ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum xRUNavSagHog , ref double sigma_hg_1 , ref double sigma_hg_2 , ref double max_sigma_hg , ref double min_sigma_hg , ref double psi , ref double tau_temp , ref double xFshear2 , ref double S_omega_2, IRuleService Service = null ) 
        {
             sigma_hg_11 = 0;
															sigma_hg_12 = 0;
															sigma_hg_21 = 0;
															sigma_hg_22 = 0;
															temp_min_1 = 0;
															temp_min_2 = 0;
															sigma_st = 0;
															sigma_wt_LC = 0;
															// xN_years is read from the ship data field
															// mFatDesignlife and converted to int, and every
															// stress call passes it on.
															xN_years = System.Convert.ToInt32(Ship.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
															xNumErr = 0;
															// For an S11A cross-section the bending calls are
															// skipped. The four end-point stresses stay 0, so
															// max_sigma_hg, min_sigma_hg and psi end up 0.
															// sigma_hg_PI and xRUNavSagHog keep the values the
															// caller passed in, which are 0 and the enum default
															// in RunLinkCompiled.
															if ( !prCrossSection.IsS11A ) 
															{
																sigma_hg_PI = 0;
																// RuleNav is used for any sag/hog input other than
																// Sagging.
																xRUNavSagHog = (GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum)GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum.RuleNav;
																if ( iSagHog == GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum.Sagging ) 
																{
																	xRUNavSagHog = (GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum)GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum.Sagging;
																}
																// Each SigmaLEx call receives the Y and Z
																// coordinates and the three moments scaled by 0.001,
																// while z_N, I_y and I_z pass unscaled. Each call
																// overwrites xfQ, xGammaS, xGammaW and the component
																// stresses, so after this block those hold the
																// values from the last point, EPP2's end point.
																Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prStiffener.LCP.Position.Y,0.001*prStiffener.LCP.Position.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_PI,out xNumErr,prCrossSection.Messages);
																// The returned stress is negated, then reduced by
																// the bending efficiency percentage. For example, a
																// returned -150 with efficiency 80 becomes 120.
																sigma_hg_PI = sigma_hg_PI * -1;
																sigma_hg_PI = sigma_hg_PI * prStiffener.AttacedPlating.BendingEfficiency / 100;
																sigma_hg_11 = 0;
																Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prEPP1.StartPoint.Y,0.001*prEPP1.StartPoint.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_11,out xNumErr,prCrossSection.Messages);
																sigma_hg_12 = 0;
																Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prEPP1.EndPoint.Y,0.001*prEPP1.EndPoint.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_12,out xNumErr,prCrossSection.Messages);
																sigma_hg_21 = 0;
																Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prEPP2.StartPoint.Y,0.001*prEPP2.StartPoint.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_21,out xNumErr,prCrossSection.Messages);
																sigma_hg_22 = 0;
																Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prEPP2.EndPoint.Y,0.001*prEPP2.EndPoint.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_22,out xNumErr,prCrossSection.Messages);
															}
															// These scaling and negation steps also run when the
															// block above was skipped, which leaves the zeros
															// unchanged. Because of the sign change, a stress
															// returned negative ends up positive in the sigma_hg
															// values.
															sigma_hg_11 = sigma_hg_11 * prStiffener.AttacedPlating.BendingEfficiency / 100;
															sigma_hg_12 = sigma_hg_12 * prStiffener.AttacedPlating.BendingEfficiency / 100;
															sigma_hg_21 = sigma_hg_21 * prStiffener.AttacedPlating.BendingEfficiency / 100;
															sigma_hg_22 = sigma_hg_22 * prStiffener.AttacedPlating.BendingEfficiency / 100;
															sigma_hg_11 = sigma_hg_11 * -1;
															sigma_hg_12 = sigma_hg_12 * -1;
															sigma_hg_21 = sigma_hg_21 * -1;
															sigma_hg_22 = sigma_hg_22 * -1;
															// sigma_hg_1 and sigma_hg_2 hold the larger end
															// value of each EPP, and temp_min_1 and temp_min_2
															// hold the smaller. Example: EPP1 ends of 80 and 60
															// and EPP2 ends of 50 and 40 give max_sigma_hg 80,
															// min_sigma_hg 40 and psi 0.5.
															sigma_hg_1 = Math.Max(sigma_hg_11,sigma_hg_12);
															sigma_hg_2 = Math.Max(sigma_hg_21,sigma_hg_22);
															temp_min_1 = Math.Min(sigma_hg_11,sigma_hg_12);
															temp_min_2 = Math.Min(sigma_hg_21,sigma_hg_22);
															max_sigma_hg = Math.Max(sigma_hg_1,sigma_hg_2);
															min_sigma_hg = Math.Min(temp_min_1,temp_min_2);
															psi = 0;
															// psi stays 0 when the largest value is exactly 0,
															// which avoids a division by zero. A negative
															// maximum still divides, so psi can exceed 1 when
															// all values are negative; for example, -20 and -40
															// give 2.
															if ( max_sigma_hg != 0 ) 
															{
																psi = min_sigma_hg / max_sigma_hg;
															}
															tau_temp = 0;
															xFshear2 = 0;
															S_omega_2 = 0;
															// If the stiffener's point matches EPP1's end point
															// within 0.001 in both Y and Z, EPP1's end unit
															// shear force is compared with EPP2's start force.
															// Otherwise EPP1's start is compared with EPP2's
															// end. The force with the larger magnitude is taken
															// with its sign reversed, and ties go to EPP2.
															// Example: an EPP1 end of -12 and an EPP2 start of 8
															// give xFshear2 = 12.
															if ( (Math.Abs(prStiffener.LCP.Position.Z - prEPP1.EndPoint.Z) < 0.001) && (Math.Abs(prStiffener.LCP.Position.Y - prEPP1.EndPoint.Y) < 0.001) ) 
															{
																if ( Math.Abs(prEPP1.UnitShearForceZEnd) > Math.Abs(prEPP2.UnitShearForceZStart) ) 
																{
																	xFshear2 = -prEPP1.UnitShearForceZEnd;
																} 
																else 
																{
																	xFshear2 = -prEPP2.UnitShearForceZStart;
																}
															}
															else 
															{
																if ( Math.Abs(prEPP1.UnitShearForceZStart) > Math.Abs(prEPP2.UnitShearForceZEnd) ) 
																{
																	xFshear2 = -prEPP1.UnitShearForceZStart;
																} 
																else 
																{
																	xFshear2 = -prEPP2.UnitShearForceZEnd;
																}
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region Buckling Check header   
        /// <summary>
        /// Resets the effective-thickness cursor to -1 before each pass of the thickness loop, so
        /// the first Get_effective_thickness call reads index 0.
        /// </summary>
        static public bool Initialize_thickness_index(ref int thkIdx, IRuleService Service = null ) 
        {
              thkIdx = -1;
              
            return true;
         
        }
                               #endregion
        
        
        #region Buckling Check header   
        /// <summary>
        /// Advances thkIdx, then reads the effective thickness at the new index. It is called once
        /// per entry of plateThicknessArray, so effective thickness k pairs with plate thickness k.
        /// The effective array must be at least as long as the plate thickness array; with two
        /// thicknesses, the calls read indices 0 and 1.
        /// </summary>
        static public bool Get_effective_thickness(ref ListDouble plateThicknessEffectiveArray , ref double t_eff_current , ref int thkIdx, IRuleService Service = null ) 
        {
             thkIdx = thkIdx + 1;
															t_eff_current = plateThicknessEffectiveArray[thkIdx];
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Resets the values for each plate location: S to 1, both local-load flags and
        /// isTrvStiffener to false, and psi_x and psi_y to 1. It also re-reads xN_years from the
        /// ship data field. isTrvStiffener stays false all the way to the plate SI calls.
        /// </summary>
        static public bool Varibales(ref GALDALOR.Nauticus.Hull.Model.Ship Ship , ref int xN_years , ref double S , ref bool exposedToLocalLoads , ref bool specialBulkCarrierStiffener , ref double psi_x , ref double psi_y , ref bool isTrvStiffener, IRuleService Service = null ) 
        {
             S = 1;
															exposedToLocalLoads = false;
															specialBulkCarrierStiffener = false;
															psi_x = 1;
															psi_y = 1;
															isTrvStiffener = false;
															xN_years = System.Convert.ToInt32(Ship.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Prepares one plate-location pass. It clears C_x1, C_x2, b_1 and b_2, points EPP1Index
        /// and EPP2Index one past each EPP's stored plate buckling results, and maps the location
        /// index to a stress combination: 0 to 1, any other value to 2. The S11A path reads the
        /// last stored result before checking the index, so each EPP then needs at least one stored
        /// result.
        /// </summary>
        static public bool Initialize__EPP_Loops(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , ref int stressCombination , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase , ref double C_x1 , ref double C_x2 , ref double b_1 , ref double b_2 , ref string sagHogString , ref int stressCombinationIndex , ref int EPP1Index , ref int EPP2Index , ref bool outOfLoop1 , ref bool outOfLoop2 , ref RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP , ref RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP , ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsEPP, IRuleService Service = null ) 
        {
             C_x1 = 0;
															C_x2 = 0;
															b_1 = 0;
															b_2 = 0;
															EPP1Index = prEPP1.BucklingResults.Count;
															EPP2Index = prEPP2.BucklingResults.Count;
															outOfLoop1 = false;
															outOfLoop2 = false;
															if ( stressCombinationIndex == 0 ) 
															{
																stressCombination = 1;
															} 
															else 
															{
																stressCombination = 2;
															}
															IBPP = null;
															IBCP = null;
															if (prCrossSection.IsS11A) 
															{
																EPP1Index = EPP1Index-1;
																resultsEPP = (RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP)prEPP1.BucklingResults[EPP1Index];
																// For S11A, the index moves back past trailing
																// records whose loadCase is S11A but whose SagHog
																// differs, then ends one past the first record that
																// stops the walk. Example: records [Hogging other,
																// Sagging S11A, Hogging S11A] with sagHogString
																// Sagging: the index skips 2, stops at 1 and becomes
																// 2. resultsEPP is left holding the last record read
																// from EPP2, and the scan steps test its loadCase.
																while (EPP1Index >= 0 && (resultsEPP.loadCase == "S11A" && resultsEPP.SagHog != sagHogString)) 
																{
																	EPP1Index = EPP1Index-1;
																	if (EPP1Index >= 0)
																		resultsEPP = (RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP)prEPP1.BucklingResults[EPP1Index];
																}
																EPP1Index = EPP1Index+1;
																EPP2Index = EPP2Index-1;
																resultsEPP = (RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP)prEPP2.BucklingResults[EPP2Index];
																while (EPP2Index >= 0 && (resultsEPP.loadCase == "S11A" && resultsEPP.SagHog != sagHogString)) 
																{
																	EPP2Index = EPP2Index-1;
																	if (EPP2Index >= 0)
																		resultsEPP = (RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP)prEPP2.BucklingResults[EPP2Index];
																}
																EPP2Index = EPP2Index+1;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Performs one step of the backward scan over EPP1's stored plate results. RunLinkCompiled
        /// calls it repeatedly while EPP1Index &gt; 0 and outOfLoop1 is false. The index is
        /// decremented first, then the record at that index is read. A record with a different
        /// SagHog ends the scan. A matching record with the same stress combination and a validity
        /// other than Invalid overwrites C_x1 and b_1 with its C_x and s, and the scan goes on.
        /// </summary>
        static public bool C_x1_and_b1(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , ref int stressCombination , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase , ref double C_x1 , ref double b_1 , ref string sagHogString , ref int EPP1Index , ref bool outOfLoop1 , ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsEPP , ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsEPP1, IRuleService Service = null ) 
        {
             EPP1Index = EPP1Index-1;
															resultsEPP1 = (RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP)prEPP1.BucklingResults[EPP1Index];
															// Because the scan continues after a match, the
															// values kept come from the lowest-index qualifying
															// record in the trailing run of matching SagHog.
															// Example: Count 4; record 3 Sagging with
															// combination 2, record 2 Sagging with combination
															// 1, C_x 0.8 and s 750, record 1 Hogging;
															// combination 1 ends with C_x1 0.8 and b_1 750.
															if (resultsEPP1.SagHog == sagHogString) 
															{
																// For an S11A cross-section the scan also ends when
																// resultsEPP has a load case other than S11A.
																// resultsEPP is the record left by
																// Initialize__EPP_Loops, not the one just read.
																if (prCrossSection.IsS11A && resultsEPP.loadCase != "S11A") 
																{
																	outOfLoop1 = true;
																}
																else if ((resultsEPP1.stressCombinationCase == stressCombination) && (resultsEPP1.isValid != (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid.Invalid)) 
																{
																	C_x1 = resultsEPP1.C_x;
																	b_1 = resultsEPP1.s;
																}
															}
															else 
															{
																outOfLoop1 = true;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Used when EPP1 is not lengthwise. It computes the hull-girder stress and the shear
        /// stresses at EPP1's start and end as input to a new plate SI check. prEPP is set to
        /// prEPP1 and handed on to the plate model. Stresses are negated and scaled by the bending
        /// efficiency as in Calculate_Stress, psi is min over max (0 when max is 0), psi_y receives
        /// psi, and psi_x is 1.
        /// </summary>
        static public bool Calculate_Stressesc244781e_be7e_418b_9cb0_61abaf0b80c7(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref double M_sw , ref double z_N , ref double I_y , ref double I_z , ref double Q_wv_LC , ref double M_wv_LC , ref double M_wh_LC , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , ref double t_eff_current , ref double Q_sw , ref double xGammaS , ref double xGammaW , ref double xfQ , ref int xN_years , ref double sigma_sw , ref double sigma_wv_LC , ref double sigma_wh_LC , ref int xNumErr , ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum xRUNavSagHog , ref double sigma_hg_1 , ref double sigma_hg_2 , ref double max_sigma_hg , ref double min_sigma_hg , ref double psi , ref double xFshear2 , ref double tau_sw , ref double tau_wv_LC , ref double psi_x , ref double psi_y , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP , ref double tau_1 , ref double tau_2 , ref double xFshear1, IRuleService Service = null ) 
        {
            prEPP = prEPP1;
															sigma_hg_1 = 0;
															sigma_hg_2 = 0;
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prEPP.StartPoint.Y,0.001*prEPP.StartPoint.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_1,out xNumErr,prCrossSection.Messages);
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prEPP.EndPoint.Y,0.001*prEPP.EndPoint.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_2,out xNumErr,prCrossSection.Messages);
															sigma_hg_1 = sigma_hg_1 * -1;
															sigma_hg_2 = sigma_hg_2 * -1;
															sigma_hg_1 = sigma_hg_1 * prStiffener.AttacedPlating.BendingEfficiency / 100;
															sigma_hg_2 = sigma_hg_2 * prStiffener.AttacedPlating.BendingEfficiency / 100;
															max_sigma_hg = Math.Max(sigma_hg_1,sigma_hg_2);
															min_sigma_hg = Math.Min(sigma_hg_1,sigma_hg_2);
															psi = 0;
															if ( max_sigma_hg != 0 ) 
															{
																psi = min_sigma_hg / max_sigma_hg;
															}
															tau_1 = 0;
															tau_2 = 0;
															xFshear1 = 0;
															// Unit shear forces are negated, multiplied by 1000
															// and divided by the current effective thickness;
															// for example, UnitShearForceZStart 0.02 and
															// t_eff_current 10 give xFshear1 = -2. When
															// t_eff_current is 0 or below, xFshear1 stays 0 and
															// xFshear2 keeps its earlier value. Otherwise
															// xFshear2, which is shared by ref, replaces the
															// value from Calculate_Stress that
															// Specify_Stress_Combinationda11a116 later reads.
															if ( t_eff_current > 0 ) 
															{
																xFshear1 = -prEPP.UnitShearForceZStart*1000.0/t_eff_current;
																xFshear2 = -prEPP.UnitShearForceZEnd*1000.0/t_eff_current;
															}
															// Both TauLEx calls share Q_sw and Q_wv_LC and
															// differ only in the end shear value. The results
															// are then scaled by the plating's shear efficiency
															// percentage; for example, 40 at efficiency 50
															// becomes 20.
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0,xN_years,xFshear1,Q_sw,Q_wv_LC,out tau_sw,out tau_wv_LC,out tau_1,out xNumErr,prCrossSection.Messages);
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0,xN_years,xFshear2,Q_sw,Q_wv_LC,out tau_sw,out tau_wv_LC,out tau_2,out xNumErr,prCrossSection.Messages);
															tau_1 = tau_1 * prStiffener.AttacedPlating.ShearEfficiency / 100;
															tau_2 = tau_2 * prStiffener.AttacedPlating.ShearEfficiency / 100;
															psi_x = 1;
															psi_y = psi;
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Builds the plate load for the stress combination, with sigma_y always 0. Combination 1
        /// takes the full max_sigma_hg with 0.7 of the mean end shear. Any other value takes 0.7 of
        /// max_sigma_hg with the full mean shear. Example: max_sigma_hg 100, tau_1 20 and tau_2 40
        /// give sigma_x 100 and tau 21 for combination 1, and sigma_x 70 and tau 30 for combination
        /// 2.
        /// </summary>
        static public bool Specify_Stress_Combination60ef6267_319c_4bd5_a9e5_cf102474077c(ref int stressCombination , ref double max_sigma_hg , ref double sigma_x , ref double sigma_y , ref double tau , ref double tau_1 , ref double tau_2, IRuleService Service = null ) 
        {
             if (stressCombination == 1) 
															{
																sigma_x = max_sigma_hg;
																sigma_y = 0;
																tau = 0.7*(tau_1+tau_2)/2;
															} 
															else 
															{
																sigma_x = 0.7*max_sigma_hg;
																sigma_y = 0;
																tau = (tau_1+tau_2)/2;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Resets S and both flags, then asks Rules.SafetyFactor_OK for S with both flags false.
        /// The factor therefore depends only on how that call handles the false/false case.
        /// </summary>
        static public bool Calculate_Partial_safety_factor(ref double S , ref bool exposedToLocalLoads , ref bool specialBulkCarrierStiffener, IRuleService Service = null ) 
        {
             S = 1;
															exposedToLocalLoads = false;
															specialBulkCarrierStiffener = false;
															Rules.SafetyFactor_OK(exposedToLocalLoads,specialBulkCarrierStiffener,out S);
              
            return true;
         
        }
                               #endregion
        
        
        #region Call_CRUNAVPrescriptive_BucklingPlateForSITaskModel_Main header   
        /// <summary>
        /// Runs the plate SI buckling model for EPP1, passing every value by ref in the model's own
        /// argument order. C_x and b come back to RunLinkCompiled, along with t_p if the model
        /// changes it, and RunLinkCompiled copies them into C_x1, b_1 and t_p_current.
        /// </summary>
        static public bool Call_CRUNAVPrescriptive_BucklingPlateForSITaskModel_190001(ref double E , ref double nu , ref double sigma_x , ref double sigma_y , ref double tau , ref double S , ref double psi_x , ref double psi_y , ref bool isTrvStiffener , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP , ref double t_p , ref double C_x , ref double b, IRuleService Service = null ) 
    { 
       CRUNAVPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service );
       return true; 
    }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Runs the same backward scan as C_x1_and_b1, but over EPP2's stored results, filling C_x2
        /// and b_2 from qualifying records. A record whose SagHog differs from sagHogString sets
        /// outOfLoop2, which ends the loop in RunLinkCompiled.
        /// </summary>
        static public bool C_x2_and_b2(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , ref int stressCombination , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase , ref double C_x2 , ref double b_2 , ref string sagHogString , ref int EPP2Index , ref bool outOfLoop1 , ref bool outOfLoop2 , ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsEPP , ref RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsEPP2, IRuleService Service = null ) 
        {
             EPP2Index = EPP2Index-1;
															resultsEPP2 = (RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP)prEPP2.BucklingResults[EPP2Index];
															if (resultsEPP2.SagHog == sagHogString) 
															{
																if (prCrossSection.IsS11A && resultsEPP.loadCase != "S11A") 
																{
																	outOfLoop1 = true;
																}
																else if ((resultsEPP2.stressCombinationCase == stressCombination) && (resultsEPP2.isValid != (RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid)RuleInterfaces.RU_NAV.EnumPlateBucklingResultValid.Invalid) ) 
																{
																	C_x2 = resultsEPP2.C_x;
																	b_2 = resultsEPP2.s;
																}
															}
															else 
															{
																outOfLoop2 = true;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Mirrors the EPP1 stress step for a non-lengthwise EPP2. prEPP becomes prEPP2, and the
        /// same stress, psi and shear-stress rules apply. This includes overwriting the shared
        /// xFshear2 when t_eff_current is positive.
        /// </summary>
        static public bool Calculate_Stressesb8d96bd5_c719_41e3_97c8_bf8070538577(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref double M_sw , ref double z_N , ref double I_y , ref double I_z , ref double Q_wv_LC , ref double M_wv_LC , ref double M_wh_LC , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , ref double t_eff_current , ref double Q_sw , ref double xGammaS , ref double xGammaW , ref double xfQ , ref int xN_years , ref double sigma_sw , ref double sigma_wv_LC , ref double sigma_wh_LC , ref int xNumErr , ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum xRUNavSagHog , ref double sigma_hg_1 , ref double sigma_hg_2 , ref double max_sigma_hg , ref double min_sigma_hg , ref double psi , ref double xFshear2 , ref double tau_sw , ref double tau_wv_LC , ref double psi_x , ref double psi_y , ref double xFshear1 , ref double tau_2 , ref double tau_1 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, IRuleService Service = null ) 
        {
             prEPP = prEPP2;
															sigma_hg_1 = 0;
															sigma_hg_2 = 0;
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prEPP.StartPoint.Y,0.001*prEPP.StartPoint.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_1,out xNumErr,prCrossSection.Messages);
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0,xRUNavSagHog,xN_years,0.001*prEPP.EndPoint.Y,0.001*prEPP.EndPoint.Z,0.001*M_sw,0.001*M_wv_LC,0.001*M_wh_LC,z_N,I_y,I_z,out xfQ,out xGammaS,out xGammaW,out sigma_sw,out sigma_wv_LC,out sigma_wh_LC,out sigma_hg_2,out xNumErr,prCrossSection.Messages);
															sigma_hg_1 = sigma_hg_1 * -1;
															sigma_hg_2 = sigma_hg_2 * -1;
															sigma_hg_1 = sigma_hg_1 * prStiffener.AttacedPlating.BendingEfficiency / 100;
															sigma_hg_2 = sigma_hg_2 * prStiffener.AttacedPlating.BendingEfficiency / 100;
															max_sigma_hg = Math.Max(sigma_hg_1,sigma_hg_2);
															min_sigma_hg = Math.Min(sigma_hg_1,sigma_hg_2);
															psi = 0;
															if ( max_sigma_hg != 0 ) 
															{
																psi = min_sigma_hg / max_sigma_hg;
															}
															tau_1 = 0;
															tau_2 = 0;
															xFshear1 = 0;
															if ( t_eff_current > 0 ) 
															{
																xFshear1 = -prEPP.UnitShearForceZStart*1000.0/t_eff_current;
																xFshear2 = -prEPP.UnitShearForceZEnd*1000.0/t_eff_current;
															}
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0,xN_years,xFshear1,Q_sw,Q_wv_LC,out tau_sw,out tau_wv_LC,out tau_1,out xNumErr,prCrossSection.Messages);
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0,xN_years,xFshear2,Q_sw,Q_wv_LC,out tau_sw,out tau_wv_LC,out tau_2,out xNumErr,prCrossSection.Messages);
															tau_1 = tau_1 * prStiffener.AttacedPlating.ShearEfficiency / 100;
															tau_2 = tau_2 * prStiffener.AttacedPlating.ShearEfficiency / 100;
															psi_x = 1;
															psi_y = psi;
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Applies the same stress-combination rule as for EPP1 to EPP2's stresses. The swapped
        /// tau_2/tau_1 parameter order has no effect, because only their sum is used.
        /// </summary>
        static public bool Specify_Stress_Combination4bb0c92a_9de6_4e75_80cb_f4fe94db5513(ref int stressCombination , ref double max_sigma_hg , ref double sigma_x , ref double sigma_y , ref double tau , ref double tau_2 , ref double tau_1, IRuleService Service = null ) 
        {
             if (stressCombination == 1) 
															{
																sigma_x = max_sigma_hg;
																sigma_y = 0;
																tau = 0.7*(tau_1+tau_2)/2;
															} 
															else 
															{
																sigma_x = 0.7*max_sigma_hg;
																sigma_y = 0;
																tau = (tau_1+tau_2)/2;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Repeats the safety-factor step used for EPP1, with both local-load flags forced to false
        /// before Rules.SafetyFactor_OK is called.
        /// </summary>
        static public bool Calculate_Partial_safety_factora38769d6_dab2_4e01_b91f_46a34f607666(ref double S , ref bool exposedToLocalLoads , ref bool specialBulkCarrierStiffener, IRuleService Service = null ) 
        {
             S = 1;
															exposedToLocalLoads = false;
															specialBulkCarrierStiffener = false;
															Rules.SafetyFactor_OK(exposedToLocalLoads,specialBulkCarrierStiffener,out S);
              
            return true;
         
        }
                               #endregion
        
        
        #region Call_CRUNAVPrescriptive_BucklingPlateForSITaskModel_Main header   
        /// <summary>
        /// Runs the plate SI model for EPP2. Its parameter list orders b, C_x and t_p differently,
        /// but the forwarding call passes them in the model's order, so they land in the same slots
        /// as in the EPP1 call. RunLinkCompiled copies the results into C_x2, b_2 and t_p_current.
        /// </summary>
        static public bool Call_CRUNAVPrescriptive_BucklingPlateForSITaskModel_19000148549c5c_eb5d_475d_af49_f711b3faa975(ref double E , ref double nu , ref double sigma_x , ref double sigma_y , ref double tau , ref double S , ref double psi_x , ref double psi_y , ref bool isTrvStiffener , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP , ref double b , ref double C_x , ref double t_p, IRuleService Service = null ) 
    { 
       CRUNAVPrescriptive_BucklingPlateForSITaskModel.RunLinkCompiled(ref prEPP, ref t_p, ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref psi_x, ref psi_y, ref S, ref C_x, ref b, ref isTrvStiffener, Service );
       return true; 
    }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Sets the stresses the stiffener check actually uses, replacing the sigma_x, sigma_y and
        /// tau left by the plate branches. xFshear2 is multiplied by 1000, divided by
        /// t_eff_current, turned into tau_temp by TauLEx and scaled by the shear efficiency
        /// percentage. Combination 1 uses sigma_hg_PI and stressComb1FactorTau times tau_temp.
        /// Other combinations use stressComb2FactorSig times sigma_hg_PI and the full tau_temp.
        /// </summary>
        static public bool Specify_Stress_Combinationda11a116_154f_4f73_b539_d9212c87dda5(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref double Q_wv_LC , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , ref GALDALOR.Nauticus.Hull.Model.Ship Ship , ref double stressComb2FactorSig , ref double stressComb1FactorTau , ref int stressCombination , ref double t_eff_current , ref double Q_sw , ref double sigma_hg_PI , ref int xN_years , ref int xNumErr , ref double tau_temp , ref double xFshear2 , ref double tau_sw , ref double tau_wv_LC , ref double xFshear , ref double sigma_x , ref double sigma_y , ref double tau, IRuleService Service = null ) 
        {
              xN_years = System.Convert.ToInt32(Ship.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
															xNumErr = 0;
															xFshear = xFshear2*1000.0/t_eff_current;
															Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0,xN_years,xFshear,Q_sw,Q_wv_LC,out tau_sw,out tau_wv_LC,out tau_temp,out xNumErr,prCrossSection.Messages);
															tau_temp = tau_temp * prStiffener.AttacedPlating.ShearEfficiency/100;
															if (stressCombination == 1) 
															{
																// A negative sigma_hg_PI gives sigma_x 0 in either
																// combination. Example: sigma_hg_PI 120 with
																// stressComb2FactorSig 0.8 gives sigma_x 96 in
																// combination 2 and 120 in combination 1, while
																// sigma_hg_PI -30 gives 0 in both.
																if (sigma_hg_PI < 0) 
																{
																	sigma_x = 0;
																}
																else 
																{
																	sigma_x = sigma_hg_PI;
																}
																sigma_y = 0;
																tau = stressComb1FactorTau*tau_temp;
															} 
															else 
															{
																if (sigma_hg_PI < 0) 
																{
																	sigma_x = 0;
																}
																else 
																{
																	sigma_x = stressComb2FactorSig*sigma_hg_PI;
																}
																sigma_y = 0;
																tau = tau_temp;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Computes the effective plate width from both sides' C_x and b values, the effective
        /// length, the stiffener spacing and sigma_x. When the result's magnitude is below 0.001,
        /// RunLinkCompiled skips the stiffener check and writes no rows for this pass.
        /// </summary>
        static public bool Calculate_b_eff(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref double l_eff , ref double C_x1 , ref double C_x2 , ref double b_1 , ref double b_2 , ref double sigma_x , ref double b_eff, IRuleService Service = null ) 
        {
             Rules.b_eff_sc_OK(C_x1, C_x2, l_eff, prStiffener.Spacing, b_1, b_2, sigma_x, out b_eff);
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Derives the section data for the stiffener with its plate, using the current plate
        /// thickness and effective width. It also writes a few values back onto the stiffener
        /// object.
        /// </summary>
        static public bool Stiffener_sectional_properties(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref double h_w , ref double C_x1 , ref double C_x2 , ref double b_1 , ref double b_2 , ref double t_w_org , ref double t_p_current , ref double sigma_x , ref double b_eff , ref double Z_bott , ref double Z_top , ref double I , ref double w_na , ref OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netSectProp , ref double angleWebToPl , ref double A_s , ref double A_f , ref double A_w , ref double LateralDeformationAddition , ref double t_w_red , ref double b_eff_1, IRuleService Service = null ) 
        {
              // b_eff_1 is computed without l_eff, unlike b_eff. It feeds the flat-bar web
              // reduction below and the interface object.
              Rules.b_eff_1_sc_OK(C_x1, C_x2, prStiffener.Spacing, b_1, b_2, sigma_x, out b_eff_1);
                                                            
															t_w_red = 0;
															LateralDeformationAddition = 0;
															
															// Only flat bars get a reduced web thickness, capped
															// at the original. The difference is stored on the
															// stiffener as LateralDeformationAdditionWeb when
															// above 0.00001, else 0. Example: t_w_org 12 and a
															// returned 11.2 store 0.8, while a returned 12.5 is
															// capped to 12 and stores 0. For other profiles
															// t_w_red stays 0, and the local
															// LateralDeformationAddition always stays 0.
															if (prStiffener.StiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flat_Bar)
															{
															Rules.t_w_reduced_sc_OK(t_w_org, h_w, prStiffener.Spacing, b_eff_1, 3.0, out t_w_red);
															if(t_w_red > t_w_org)
															{t_w_red = t_w_org;}
															if(t_w_org - t_w_red > 0.00001)
															{prStiffener.LateralDeformationAdditionWeb = t_w_org - t_w_red;}
															else{prStiffener.LateralDeformationAdditionWeb = 0.0;}
															}

															angleWebToPl = prStiffener.WebSlopeAngleInDegrees;
															// The net section is built with the current plate
															// thickness and b_eff. Areas are scaled by 100; A_f
															// is the net area minus the web area, and A_s is the
															// whole net area.
															netSectProp = prStiffener.GetNetPropertiesWithPlate(t_p_current, b_eff, angleWebToPl, false);
															A_w = 100.0 * netSectProp.NetWebArea;
															A_f = 100.0 * (netSectProp.NetArea - netSectProp.NetWebArea);
															A_s = 100.0 * netSectProp.NetArea;
															w_na = netSectProp.NetNeutralAxisPlateEffectiveWidth;
															// The plate thickness and effective width are
															// written onto the stiffener object before it is
															// passed to NetElasticMomentOfInertiaOfStiffener.
															// They stay set on the object after this pass.
															prStiffener.PlateNetThickness = t_p_current;
															prStiffener.PlateEffectiveWidth = b_eff;
															Rules.NetElasticMomentOfInertiaOfStiffener(prStiffener, out I);
															// Z_top and Z_bott are kept for Set_Buckling_Mode,
															// which picks one of them for each mode.
															Z_top = netSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
															Z_bott = netSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
              
            return true;
         
        }
                               #endregion
        
        
        #region CalculateAddedMassFactor header   
        /// <summary>
        /// Starts one result pair. It clears eta_all, increments the caller's row counter through
        /// the ref, and creates fresh main and intermediate result objects. Consecutive rows
        /// therefore get consecutive ids, starting one above the value passed into RunLinkCompiled.
        /// </summary>
        static public bool Initialize_Results_Objecta93b8cd1_5eae_4d32_8566_3239e3a6efb5(ref int StiffenerRowId , ref double eta_all , ref RuleInterfaces.RU_NAV.StiffenerBucklingResultsRUSHIP resultsSB , ref RuleInterfaces.RU_NAV.StiffenerIntermediateBucklingResultsRUSHIP resultsSBI, IRuleService Service = null ) 
        {
             eta_all = 0;
															StiffenerRowId = StiffenerRowId+1;
															resultsSB = new RuleInterfaces.RU_NAV.StiffenerBucklingResultsRUSHIP();
															resultsSBI = new RuleInterfaces.RU_NAV.StiffenerIntermediateBucklingResultsRUSHIP();
              
            return true;
         
        }
                               #endregion
        
        
        #region Buckling Check header 
        /// <summary>
        /// Builds a new interface object for the stiffener interaction model, replacing any object
        /// from an earlier mode. It is filled from the pass's geometry, section data, stresses and
        /// plate C_x/b values. b_1 and b_2 go to spacPrev and spacNext, the corrected stresses
        /// start equal to sigma_x and sigma_y, and the required sizes are zeroed.
        /// </summary>
        static public bool Initialize_interface_objectf15e9ce6_e64d_48b5_a5d5_f66a916f2e72(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1 , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2 , ref double l_stf , ref double l_eff , ref double p_tot , ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint , ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST , ref double E , ref double nu , ref double b_f , ref double t_f , ref double h_w , ref double C_x1 , ref double C_x2 , ref double b_1 , ref double b_2 , ref double t_w_org , ref RuleInterfaces.RU_NAV.EnumStiffenerCategory stiffCategory , ref double psi , ref double t_p_current , ref double sigma_x , ref double sigma_y , ref double tau , ref double b_eff , ref double I , ref double w_na , ref double A_s , ref double A_f , ref double A_w , ref double t_w_red , ref double b_eff_1 , ref double S , ref bool exposedToLocalLoads , ref bool specialBulkCarrierStiffener , ref bool checkForSecialBulkCarrierStiffener, IRuleService Service = null ) 
        {
             IBST = new RuleInterfaces.RU_NAV.IBucklingStiffener();
															IBST.stiffCategory = stiffCategory;
															IBST.profileType = prStiffener.StiffenerType;

															IBST.endConstraint = endConstraint;
															IBST.l_stf = l_stf;
															IBST.l_eff = l_eff;
															IBST.b_eff = b_eff;
															IBST.b_eff_1 = b_eff_1;
															IBST.h_w = h_w;
															IBST.b_f = b_f;
															IBST.t_f = t_f;
															IBST.A_w = A_w;
															IBST.A_f = A_f;
															IBST.t_w = t_w_org;
															IBST.t_w_red = t_w_red;
															IBST.A_s = A_s;
															IBST.P = p_tot;
															IBST.E = E;
															IBST.nu = nu;
															IBST.spacPrev = b_1;
															IBST.spacNext = b_2;
															IBST.spacing = prStiffener.Spacing;
															IBST.t_p = t_p_current;
															IBST.R_eH_stiff = prStiffener.Yield;
															// The plate yield is the mean of both EPPs; for
															// example, 315 and 355 give 335. Where one EPP was
															// missing, both refer to the same panel, so its
															// yield is used as is.
															IBST.R_eH_plate = (prEPP1.Yield+prEPP2.Yield)/2;
															IBST.sigma_x = sigma_x;
															IBST.sigma_x_cor = sigma_x;
															IBST.psi = psi;
															IBST.sigma_y = sigma_y;
															IBST.sigma_y_cor = sigma_y;
															IBST.tau = tau;
															IBST.C_x1 = C_x1;
															IBST.C_x2 = C_x2;
															IBST.I = I;
															IBST.w_na = w_na;
															IBST.t_f_req = 0;
															IBST.h_w_req = 0;
															IBST.Z_req = 0;
															IBST.t_p_req = 0;
															// The safety factor is again requested with both
															// local-load flags false, and IBST receives those
															// false flags. checkForSecialBulkCarrierStiffener is
															// only reset.
															S = 1;
															exposedToLocalLoads = false;
															specialBulkCarrierStiffener = false;
															checkForSecialBulkCarrierStiffener = false;
															Rules.SafetyFactor_OK(exposedToLocalLoads, specialBulkCarrierStiffener, out S);
															IBST.S = S;
															IBST.exposed_local_loads = exposedToLocalLoads;
															IBST.bulk_carrier_stiffener = specialBulkCarrierStiffener;
															IBST.isTransFramedEPPofSingleSideBC = false;
              
            return true;
         
        }
                               #endregion
        
        
        #region Buckling Check header   
        /// <summary>
        /// Tags the interface object and the result with the mode. SideOfStiffener uses Z_top as
        /// the section modulus, and any other mode uses Z_bott. The mode's short label, SI or PI,
        /// goes into resultsSB.
        /// </summary>
        static public bool Set_Buckling_Mode(ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST , ref System.Tuple<RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode, string> bucklingMode , ref double Z_bott , ref double Z_top , ref RuleInterfaces.RU_NAV.StiffenerBucklingResultsRUSHIP resultsSB, IRuleService Service = null ) 
        {
             IBST.bucklingMode = bucklingMode.Item1;
															resultsSB.bucklingMode = bucklingMode.Item2;
															if (IBST.bucklingMode == RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode.SideOfStiffener) 
															{
																IBST.Z = Z_top;
															} else 
															{
																IBST.Z = Z_bott;
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region Call_CRUNAVPrescriptive_BucklingStiffenerInteractionTaskModel_Main header   
        /// <summary>
        /// Runs the stiffener interaction model on IBST. Update_Results_Object reads the results
        /// back from IBST's fields, so this call must come before that step.
        /// </summary>
        static public bool Call_CRUNAVPrescriptive_BucklingStiffenerInteractionTaskModel_190001(ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST, IRuleService Service = null ) 
    { 
       CRUNAVPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service );
       return true; 
    }
                               #endregion
        
        
        #region Buckling_Check_Stiffener header 
        /// <summary>
        /// Copies identification, geometry, stresses and the interaction model's outputs from IBST
        /// into the main and intermediate result rows. It then sets the allowable utilisation
        /// eta_all on both resultsSB and IBST.
        /// </summary>
        static public bool Update_Results_Object5ebf1e08_6aac_4596_8fc1_0b74e651d822(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref double l_stf , ref double l_eff , ref double XPositionInmm , ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition , ref int StiffenerRowId , ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint , ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection , ref string designLoadSet , ref GALDALOR.Nauticus.Hull.Model.Ship Ship , ref string LoadType , ref int stressCombination , ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST , ref double E , ref RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario , ref double b_f , ref double t_f , ref double h_w , ref double C_x1 , ref double C_x2 , ref double b_1 , ref double b_2 , ref RuleInterfaces.RU_NAV.EnumStiffenerCategory stiffCategory , ref string stiffCategoryString , ref string endConstraintString , ref string loadScenarioString , ref string loadCaseString , ref string sagHogString , ref double psi , ref double sigma_x , ref double sigma_y , ref double tau , ref double b_eff , ref double I , ref double w_na , ref double A_s , ref double A_f , ref double A_w , ref double t_w_red , ref double b_eff_1 , ref double eta_all , ref RuleInterfaces.RU_NAV.StiffenerBucklingResultsRUSHIP resultsSB , ref RuleInterfaces.RU_NAV.StiffenerIntermediateBucklingResultsRUSHIP resultsSBI , ref double S , ref bool hasPermissibleLoadLimits , ref bool isCollisionBulkhead , ref GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface , ref int ruleEdition, IRuleService Service = null ) 
        {
             resultsSB.RowID = StiffenerRowId;
															resultsSBI.RowID = StiffenerRowId;
															resultsSB.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
															resultsSB.Name = prStiffener.Stiffener.Name;
															resultsSBI.Name = prStiffener.Stiffener.Name;
															resultsSB.XPos = XPositionInmm;
															resultsSBI.XPos = XPositionInmm;
															resultsSB.YPos = prStiffener.LCP.Position.Y;
															resultsSB.ZPos = prStiffener.LCP.Position.Z;
															resultsSB.profileType = prStiffener.ProfileTypeName;
															resultsSB.Dimension = prStiffener.DimensionsString;
															resultsSB.stiffCategory = stiffCategoryString;
															resultsSBI.endConstraint = endConstraintString;
															resultsSB.loadScenario = loadScenarioString;
															// Under offshore rules, the Harbour scenario is
															// written as Transit_SD instead of its enum name.
															if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == (GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum)GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.Harbour) 
															{
																resultsSB.loadScenario = "Transit_SD";
															}
															resultsSB.loadCondition = loadingCondition.Name;
															resultsSB.loadCase = loadCaseString;
															// S11A cross-sections are labelled with S11A as the
															// load case and a single space as the design load
															// set, whatever the inputs were.
															if (prCrossSection.IsS11A) 
															{
																resultsSB.loadCase = "S11A";
															}
															resultsSB.SagHog = sagHogString;
															resultsSB.designLoadSet = designLoadSet;
															if (prCrossSection.IsS11A) 
															{
																resultsSB.designLoadSet = " ";
															}
															resultsSB.stressCombinationCase = stressCombination;
															resultsSB.loadType = LoadType;
															resultsSB.Draught = loadingCondition.TlcMid;
															// Booleans are stored as 1 or 0 in the result rows.
															if (IBST.bulk_carrier_stiffener) 
															{
																resultsSBI.bulk_carrier_stiffener = 1;
															}
															else 
															{
																resultsSBI.bulk_carrier_stiffener = 0;
															}
															resultsSBI.h_w = IBST.h_w;
															resultsSBI.b_f = IBST.b_f;
															resultsSBI.t_w = IBST.t_w;
															resultsSBI.t_w_red = IBST.t_w_red;
															resultsSBI.t_f = IBST.t_f;
															resultsSBI.A_w = IBST.A_w;
															resultsSBI.A_f = IBST.A_f;
															resultsSBI.A_s = IBST.A_s;
															resultsSB.l_stf = IBST.l_stf;
															resultsSB.P = IBST.P;
															resultsSBI.E = IBST.E;
															resultsSBI.spacPrev = IBST.spacPrev;
															resultsSBI.spacNext = IBST.spacNext;
															resultsSB.spacing = IBST.spacing;
															resultsSB.t_p = IBST.t_p;
															resultsSB.t_p_gr = prStiffener.AttacedPlating.GrossThickness;
															resultsSB.R_eH_stiff = IBST.R_eH_stiff;
															resultsSB.R_eH_plate = IBST.R_eH_plate;
															resultsSBI.y_w = IBST.y_w;
															resultsSBI.e_f = IBST.e_f;
															resultsSBI.l_eff = IBST.l_eff;
															resultsSB.b_eff = IBST.b_eff;
															resultsSB.b_eff_1 = IBST.b_eff_1;
															resultsSB.Z_act = IBST.Z;
															resultsSBI.I_P = IBST.I_P;
															resultsSBI.I_T = IBST.I_T;
															resultsSB.I_w = IBST.I_w;
															resultsSBI.I_used = IBST.I_used;
															resultsSBI.C_x1 = IBST.C_x1;
															resultsSBI.C_x2 = IBST.C_x2;
															resultsSBI.b_1 = b_1;
															resultsSBI.b_2 = b_2;
															resultsSBI.w_0 = IBST.w_0;
															resultsSBI.w_na = IBST.w_na;
															resultsSBI.w_1 = IBST.w_1;
															resultsSBI.epsilon = IBST.epsilon;
															resultsSB.sigma_warping = IBST.sigma_warping;
															resultsSB.sigma_b = IBST.sigma_b;
															resultsSB.I_minReq = IBST.I_minReq;
															resultsSB.I_act = IBST.I;
															resultsSB.sigma_x = IBST.sigma_x;
															resultsSBI.R_eH = IBST.R_eH;
															resultsSB.sigma_a = IBST.sigma_a;
															resultsSBI.M_0 = IBST.M_0;
															resultsSBI.M_1 = IBST.M_1;
															resultsSBI.C_i = IBST.C_i;
															resultsSBI.F_E = IBST.F_E;
															resultsSBI.P_z = IBST.P_z;
															resultsSBI.c_f = IBST.c_f;
															resultsSBI.psi = IBST.psi;
															resultsSB.sigma_y = IBST.sigma_y;
															resultsSB.tau = IBST.tau;
															resultsSBI.tau_1 = IBST.tau_1;
															resultsSBI.sigma_xl = IBST.sigma_xl;
															resultsSBI.sigma_ET = IBST.sigma_ET;
															resultsSBI.S = IBST.S;
															resultsSBI.gamma_c = IBST.gamma_c;
															resultsSB.eta_act = IBST.eta_act;
															resultsSBI.alpha = IBST.alpha;
															resultsSBI.iterations = IBST.iterations;
															if (IBST.validState) 
															{
																resultsSB.validState = 1;
															}
															else 
															{
																resultsSB.validState = 0;
															}
															// The required-size columns are written as 0 in this
															// check.
															resultsSB.t_f_req = 0;
															resultsSB.h_w_req = 0;
															resultsSB.t_w_req = 0;
															resultsSB.b_f_req = 0;
															resultsSB.Z_req = 0;
															resultsSB.t_p_req = 0;
											
															// eta_all depends on the scenario, on whether the
															// ship has permissible hull-girder loads for harbour
															// or special operations, on whether the stiffener
															// sits on a collision bulkhead, and on the rule
															// edition. Writing it to IBST after the interaction
															// run lets Add_Result_Object compute utilisation as
															// eta_act over eta_all.
															Rules.HasHullGirderPermissibleLoadsForHarbourOrSpecialOperations_OK(Ship.CsisShip, loadScenario, out hasPermissibleLoadLimits);
															isCollisionBulkhead = prStiffener.IsCollisionBulkhead;
															Rules.AcceptanceCriteriaForBuckling_OK(loadScenario, isCollisionBulkhead, out AC);
															// Service is the value passed down from
															// RunLinkCompiled, which substitutes GlobalService
															// when none was given. The rule edition is read from
															// it.
															ruleServiceInterface = Service;
															ruleEdition = ruleServiceInterface.CurrentRuleEdition;
															Rules.AllowableBucklingUtilizationFactor_OK((RuleInterfaces.RU_NAV.EnumStructuralComponent)RuleInterfaces.RU_NAV.EnumStructuralComponent.Stiffener, AC, 0.0, ruleEdition, hasPermissibleLoadLimits, out eta_all);
															resultsSB.eta_all = eta_all;
															IBST.eta_all = eta_all;
              
            return true;
         
        }
                               #endregion
        
        
        #region Buckling_Check_Stiffener header 
        /// <summary>
        /// Stores the result pair on the stiffener and keeps the worst case, with utilisation as
        /// eta_act / eta_all. Within 0.0001 of the current maximum, the new row replaces it only if
        /// its absolute tau is below MinBucklingTau. A clearly larger utilisation always replaces
        /// it. Example: with a stored maximum of 0.95 and MinBucklingTau 40, a row at 0.95005 with
        /// tau -25 replaces it and sets 25, while a row at 0.90 is only added.
        /// </summary>
        static public bool Add_Result_Object(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener , ref RuleInterfaces.RU_NAV.IBucklingStiffener IBST , ref double tau , ref double eta_all , ref RuleInterfaces.RU_NAV.StiffenerBucklingResultsRUSHIP resultsSB , ref RuleInterfaces.RU_NAV.StiffenerIntermediateBucklingResultsRUSHIP resultsSBI , ref double utilisation, IRuleService Service = null ) 
        {
             prStiffener.AddBucklingResult(resultsSB);
															prStiffener.AddBucklingIntermediateResult(resultsSBI);
															utilisation = IBST.eta_act / IBST.eta_all;
															if (Math.Abs(utilisation - prStiffener.MaxBucklingUtilisation) < .0001) 
															{
																if (Math.Abs(IBST.tau) < prStiffener.MinBucklingTau) 
																{
																	prStiffener.MaxBucklingUtilisation = utilisation;
																	prStiffener.MaxBucklingUtilisationRuleInterfaceObject = IBST;
																	prStiffener.MaxBucklingUtilisationBucklingResultsObject = resultsSB;
																	prStiffener.MaxBucklingUtilisationBucklingIntermediateResultsObject = resultsSBI;
																	prStiffener.MinBucklingTau = Math.Abs(IBST.tau);
																}
															}
															else if (utilisation > prStiffener.MaxBucklingUtilisation) 
															{
																prStiffener.MaxBucklingUtilisation = utilisation;
																prStiffener.MaxBucklingUtilisationRuleInterfaceObject = IBST;
																prStiffener.MaxBucklingUtilisationBucklingResultsObject = resultsSB;
																prStiffener.MaxBucklingUtilisationBucklingIntermediateResultsObject = resultsSBI;
																prStiffener.MinBucklingTau = Math.Abs(IBST.tau);
															}
              
            return true;
         
        }
                               #endregion
        
        
        #region Buckling Check header   
        /// <summary>
        /// Marks the check as done. RunLinkCompiled reaches this only when all its guards pass;
        /// otherwise the flag keeps the value passed in.
        /// </summary>
        static public bool Finalize_buckling_check(ref bool isBucklingCheckDone, IRuleService Service = null ) 
        {
             isBucklingCheckDone = true;
              
            return true;
         
        }
                               #endregion
        #endregion

        #region Compiled RunLinks
        /// <summary>
        /// Entry point for one stiffener and load case. It runs only when the attached plating
        /// contributes to hull-girder strength, at least one non-null EPP runs lengthwise, the
        /// design load set is not -, BC-9 or BC-10, and the condition is not dry dock; otherwise it
        /// returns true without results. Each pass adds one row per mode, so two thicknesses give 2
        /// signs × 2 thicknesses × 2 locations × 2 modes = 16 rows, fewer where b_eff is about 0.
        /// </summary>
        public static bool RunLinkCompiled( ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref ListDouble plateThicknessArray, ref double M_sw, ref double z_N, ref double I_y, ref double I_z, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double M_wv_LC, ref double M_wh_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP1, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP2, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum iSagHog, ref double l_stf, ref double l_eff, ref double p_tot, ref double XPositionInmm, ref                                               GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum iLoadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum iLoadScenario, ref int StiffenerRowId, ref RuleInterfaces.RU_NAV.EnumStiffenerEndSupport endConstraint, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref ListDouble plateThicknessEffectiveArray                                                                              , ref bool isBucklingCheckDone, ref double stressComb2FactorSig, ref double stressComb1FactorTau,      ref string LoadType, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData currCompdata, ref GALDALOR.Nauticus.Hull.Model.RUNAVCompartmentData adjCompdata, IRuleService Service = null )
        {
                                                           
            Service = Service ?? GlobalService;
					if (Rules.IsPlateContributingToHullGirderStrength(prStiffener.AttacedPlating))
					{
						// && binds tighter than ||, so this reads as (EPP1 present and lengthwise)
						// or (EPP2 present and lengthwise).
						if (prEPP1 != null && prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Lengthwise || prEPP2 != null && prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Lengthwise)
						{
							if (designLoadSet != "-" && designLoadSet != "BC-9" && designLoadSet != "BC-10" && loadingCondition.Condition != GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.DryDockCondition)
							{
								GALDALOR.Nauticus.Hull.Model.ListCSRHPosNegSWSFEnum posNegSWSFArray = null;
								ListInt stressCombinationArray = null;
								int stressCombination = 0;
								RuleInterfaces.RU_NAV.IBucklingStiffener IBST = null;
								double E = 0, nu = 0, t_eff_current = 0;
								int thkIdx = 0;
								double fm = 0, fm_buc = 0, M_wv_LC_buc = 0;
								GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHogMwv = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
								RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet AC = default(RuleInterfaces.RU_NAV.EnumAcceptanceCriteriaSet);
								GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog = default(GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum);
								GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase = default(GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum);
								GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario = default(GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum);
								double b_f = 0, t_f = 0, h_w = 0, C_x1 = 0, C_x2 = 0, b_1 = 0, b_2 = 0, t_w_org = 0;
								RuleInterfaces.RU_NAV.EnumStiffenerCategory stiffCategory = default(RuleInterfaces.RU_NAV.EnumStiffenerCategory);
								string stiffCategoryString = "", endConstraintString = "", loadScenarioString = "", loadCaseString = "", sagHogString = "";
								System.Collections.Generic.List<System.Tuple<RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode, string>> bucklingModeArray = null;
								// The setup order matters: working values come first, then
								// dimensions, which fill a missing EPP from the other before
								// anything reads both, then the strings used to match stored plate
								// results.
								Variables403b8273_b46b_4e4d_88a6_58f5e129ff20(ref iSagHog, ref iLoadCase, ref iLoadScenario, ref posNegSWSFArray, ref IBST, ref E, ref nu, ref t_eff_current, ref thkIdx, ref fm, ref fm_buc, ref M_wv_LC_buc, ref sagHogMwv, ref sagHog, ref loadCase, ref loadScenario, Service);
								Adjust_vertical_wave_BM59ad6c15_acbe_4fff_a6d9_39073c5b0926(ref M_wv_LC, ref M_wv_LC_buc, ref sagHogMwv, Service);
								Get_stiffener_dimensions(ref prStiffener, ref prEPP1, ref prEPP2, ref b_f, ref t_f, ref h_w, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, Service);
								Set_properties(ref endConstraint, ref sagHog, ref loadCase, ref loadScenario, ref stiffCategory, ref stiffCategoryString, ref endConstraintString, ref loadScenarioString, ref loadCaseString, ref sagHogString, Service);
								Set_buckling_modes(ref bucklingModeArray, Service);
								Initialize_Stress_Combination_array5889b6c4_e286_4bb8_91a0_5b81dba12ab8(ref stressCombinationArray, Service);
								for (int posNegSWSF_Index = 0; posNegSWSF_Index < posNegSWSFArray.Count; posNegSWSF_Index++)
								{
									GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum posNegSWSF = default(GALDALOR.Nauticus.Hull.Model.CSRHPosNegSWSFEnum);
									posNegSWSF = posNegSWSFArray[posNegSWSF_Index];
									double Q_sw = 0, Q_v_tot = 0, sigma_hg_11 = 0, sigma_hg_12 = 0, sigma_hg_21 = 0, sigma_hg_22 = 0, temp_min_1 = 0, temp_min_2 = 0, sigma_st = 0, sigma_wt_LC = 0, sigma_hg_PI = 0, xGammaS = 0, xGammaW = 0, xfQ = 0;
									int xN_years = 0;
									double sigma_sw = 0, sigma_wv_LC = 0, sigma_wh_LC = 0;
									int xNumErr = 0;
									GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum xRUNavSagHog = default(GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum);
									double sigma_hg_1 = 0, sigma_hg_2 = 0, max_sigma_hg = 0, min_sigma_hg = 0, psi = 0, tau_temp = 0, xFshear2 = 0, S_omega_2 = 0;
									Calculate_total_shear_forceb7b8ad9e_28c3_4e87_a5b0_d11599a7a3bd(ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref posNegSWSF, ref Q_sw, ref Q_v_tot, Service);
									// Calculate_Stress takes no shear-sign input, so it gives the
									// same stresses and xFshear2 in both sign passes. The sign
									// only changes Q_sw for the shear stress calls.
									Calculate_Stress(ref prStiffener, ref M_sw, ref z_N, ref I_y, ref I_z, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prEPP2, ref iSagHog, ref prCrossSection, ref Ship, ref sigma_hg_11, ref sigma_hg_12, ref sigma_hg_21, ref sigma_hg_22, ref temp_min_1, ref temp_min_2, ref sigma_st, ref sigma_wt_LC, ref sigma_hg_PI, ref xGammaS, ref xGammaW, ref xfQ, ref xN_years, ref sigma_sw, ref sigma_wv_LC, ref sigma_wh_LC, ref xNumErr, ref xRUNavSagHog, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref tau_temp, ref xFshear2, ref S_omega_2, Service);
									// The thickness cursor is reset for each shear sign, so both
									// passes pair thicknesses with the same effective thicknesses.
									Initialize_thickness_index(ref thkIdx, Service);
									for (int plateThickness_Index = 0; plateThickness_Index < plateThicknessArray.Count; plateThickness_Index++)
									{
										double t_p_current = 0;
										t_p_current = plateThicknessArray[plateThickness_Index];
										ListInt plateLocationArray = null;
										Get_effective_thickness(ref plateThicknessEffectiveArray, ref t_eff_current, ref thkIdx, Service);
										TaskStarted("82434fe4-8dac-426e-bc75-95c7cd461a53");
										// Two plate locations, 0 and 1, are listed between
										// TaskStarted and TaskCompleted calls that share one id.
										// Initialize__EPP_Loops maps them to stress combinations 1
										// and 2.
										plateLocationArray = new ListInt();
										for (int location = 0; location <= 1; location++)
										{
											plateLocationArray.Add(location);
										}
										TaskCompleted("82434fe4-8dac-426e-bc75-95c7cd461a53");
										for (int plateLocation_Index = 0; plateLocation_Index < plateLocationArray.Count; plateLocation_Index++)
										{
											int plateLocation = 0;
											plateLocation = plateLocationArray[plateLocation_Index];
											double tau_sw = 0, tau_wv_LC = 0, xFshear = 0, sigma_x = 0, sigma_y = 0, tau = 0, b_eff = 0, S = 0;
											bool exposedToLocalLoads = false, specialBulkCarrierStiffener = false;
											double psi_x = 0, psi_y = 0;
											bool isTrvStiffener = false;
											int EPP1Index = 0, EPP2Index = 0;
											bool outOfLoop1 = false, outOfLoop2 = false;
											RuleInterfaces.RU_NAV.IBucklingPlanePlate IBPP = null;
											RuleInterfaces.RU_NAV.IBucklingCurvedPlate IBCP = null;
											RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsEPP = null;
											Varibales(ref Ship, ref xN_years, ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, ref psi_x, ref psi_y, ref isTrvStiffener, Service);
											Initialize__EPP_Loops(ref prEPP1, ref prEPP2, ref prCrossSection, ref stressCombination, ref loadCase, ref C_x1, ref C_x2, ref b_1, ref b_2, ref sagHogString, ref plateLocation, ref EPP1Index, ref EPP2Index, ref outOfLoop1, ref outOfLoop2, ref IBPP, ref IBCP, ref resultsEPP, Service);
											// A lengthwise EPP1 reuses C_x1 and b_1 from its
											// stored plate buckling results; if no record
											// qualifies, they stay 0 from Initialize__EPP_Loops.
											// Otherwise the plate SI check is run now for EPP1.
											if (prEPP1.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Lengthwise)
											{
												while (EPP1Index > 0 && !outOfLoop1)
												{
													RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsEPP1 = null;
													C_x1_and_b1(ref prEPP1, ref prCrossSection, ref stressCombination, ref loadCase, ref C_x1, ref b_1, ref sagHogString, ref EPP1Index, ref outOfLoop1, ref resultsEPP, ref resultsEPP1, Service);
												}
											}
											else
											{
												GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_temp = null;
												double tau_1 = 0, tau_2 = 0, xFshear1 = 0;
												Calculate_Stressesc244781e_be7e_418b_9cb0_61abaf0b80c7(ref prStiffener, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_wv_LC, ref M_wv_LC, ref M_wh_LC, ref prEPP1, ref prCrossSection, ref t_eff_current, ref Q_sw, ref xGammaS, ref xGammaW, ref xfQ, ref xN_years, ref sigma_sw, ref sigma_wv_LC, ref sigma_wh_LC, ref xNumErr, ref xRUNavSagHog, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref xFshear2, ref tau_sw, ref tau_wv_LC, ref psi_x, ref psi_y, ref prEPP_temp, ref tau_1, ref tau_2, ref xFshear1, Service);
												Specify_Stress_Combination60ef6267_319c_4bd5_a9e5_cf102474077c(ref stressCombination, ref max_sigma_hg, ref sigma_x, ref sigma_y, ref tau, ref tau_1, ref tau_2, Service);
												Calculate_Partial_safety_factor(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
												double t_p = 0, C_x = 0, b = 0;
												t_p = t_p_current;
												C_x = C_x1;
												b = b_1;
												Call_CRUNAVPrescriptive_BucklingPlateForSITaskModel_190001(ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref S, ref psi_x, ref psi_y, ref isTrvStiffener, ref prEPP_temp, ref t_p, ref C_x, ref b, Service);
												// The plate model's outputs flow back here.
												// t_p_current is reassigned from t_p, so any change
												// the model makes carries into the EPP2 step, the
												// section properties and the interface object.
												t_p_current = t_p;
												C_x1 = C_x;
												b_1 = b;
											}
											// EPP2 is handled the same way, filling C_x2 and b_2.
											// Its non-lengthwise branch overwrites the sigma_x,
											// sigma_y, tau and psi left by the EPP1 branch.
											if (prEPP2.LongSideDirection == GALDALOR.Nauticus.Hull.CsisModel.Enums.LongSideDirectionEnum.Lengthwise)
											{
												while (EPP2Index > 0 && !outOfLoop2)
												{
													RuleInterfaces.RU_NAV.PlateBucklingResultsRUSHIP resultsEPP2 = null;
													C_x2_and_b2(ref prEPP2, ref prCrossSection, ref stressCombination, ref loadCase, ref C_x2, ref b_2, ref sagHogString, ref EPP2Index, ref outOfLoop1, ref outOfLoop2, ref resultsEPP, ref resultsEPP2, Service);
												}
											}
											else
											{
												GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP_temp = null;
												double tau_1 = 0, tau_2 = 0, xFshear1 = 0;
												Calculate_Stressesb8d96bd5_c719_41e3_97c8_bf8070538577(ref prStiffener, ref M_sw, ref z_N, ref I_y, ref I_z, ref Q_wv_LC, ref M_wv_LC, ref M_wh_LC, ref prEPP2, ref prCrossSection, ref t_eff_current, ref Q_sw, ref xGammaS, ref xGammaW, ref xfQ, ref xN_years, ref sigma_sw, ref sigma_wv_LC, ref sigma_wh_LC, ref xNumErr, ref xRUNavSagHog, ref sigma_hg_1, ref sigma_hg_2, ref max_sigma_hg, ref min_sigma_hg, ref psi, ref xFshear2, ref tau_sw, ref tau_wv_LC, ref psi_x, ref psi_y, ref xFshear1, ref tau_2, ref tau_1, ref prEPP_temp, Service);
												Specify_Stress_Combination4bb0c92a_9de6_4e75_80cb_f4fe94db5513(ref stressCombination, ref max_sigma_hg, ref sigma_x, ref sigma_y, ref tau, ref tau_2, ref tau_1, Service);
												Calculate_Partial_safety_factora38769d6_dab2_4e01_b91f_46a34f607666(ref S, ref exposedToLocalLoads, ref specialBulkCarrierStiffener, Service);
												double t_p = 0, C_x = 0, b = 0;
												t_p = t_p_current;
												C_x = C_x2;
												b = b_2;
												Call_CRUNAVPrescriptive_BucklingPlateForSITaskModel_19000148549c5c_eb5d_475d_af49_f711b3faa975(ref E, ref nu, ref sigma_x, ref sigma_y, ref tau, ref S, ref psi_x, ref psi_y, ref isTrvStiffener, ref prEPP_temp, ref b, ref C_x, ref t_p, Service);
												t_p_current = t_p;
												C_x2 = C_x;
												b_2 = b;
											}
											// This step replaces the plate-branch sigma_x, sigma_y
											// and tau with stiffener values derived from
											// sigma_hg_PI and xFshear2. psi keeps whatever the
											// last stress step computed.
											Specify_Stress_Combinationda11a116_154f_4f73_b539_d9212c87dda5(ref prStiffener, ref Q_wv_LC, ref prCrossSection, ref Ship, ref stressComb2FactorSig, ref stressComb1FactorTau, ref stressCombination, ref t_eff_current, ref Q_sw, ref sigma_hg_PI, ref xN_years, ref xNumErr, ref tau_temp, ref xFshear2, ref tau_sw, ref tau_wv_LC, ref xFshear, ref sigma_x, ref sigma_y, ref tau, Service);
											Calculate_b_eff(ref prStiffener, ref l_eff, ref C_x1, ref C_x2, ref b_1, ref b_2, ref sigma_x, ref b_eff, Service);
											// An effective width below 0.001 in magnitude skips
											// the section properties and all buckling modes for
											// this location, so no rows or row ids are produced.
											if (!(Math.Abs(b_eff) < 0.001))
											{
												double b_eff_1 = 0.0, t_w_red = 0.0, LateralDeformationAddition = 0.0, A_w = 0.0, A_f = 0.0, A_s = 0.0, angleWebToPl = 0.0;
												OBBEBEX.ShipRules.PanelCalcComponent.SectionVariableProperties netSectProp = null;
												double w_na = 0.0, I = 0.0, Z_top = 0.0, Z_bott = 0.0;
												Stiffener_sectional_properties(ref prStiffener, ref h_w, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, ref t_p_current, ref sigma_x, ref b_eff, ref Z_bott, ref Z_top, ref I, ref w_na,
													ref netSectProp, ref angleWebToPl, ref A_s, ref A_f, ref A_w, ref LateralDeformationAddition, ref t_w_red, ref b_eff_1, Service);

												for (int bucklingMode_Index = 0; bucklingMode_Index < bucklingModeArray.Count; bucklingMode_Index++)
												{
													System.Tuple<RuleInterfaces.RU_NAV.EnumStiffenerBucklingMode, string> bucklingMode = null;
													bucklingMode = bucklingModeArray[bucklingMode_Index];
													double eta_all = 0.0;
													RuleInterfaces.RU_NAV.StiffenerBucklingResultsRUSHIP resultsSB = null;
													RuleInterfaces.RU_NAV.StiffenerIntermediateBucklingResultsRUSHIP resultsSBI = null;
													double S_stf = 0.0;
													bool exposedToLocalLoadsStf = false, specialBulkCarrierStiffenerStf = false, checkForSecialBulkCarrierStiffener = false;
													bool hasPermissibleLoadLimits = false, isCollisionBulkhead = false;
													GALDALOR.ShipRules.Common.IRuleService ruleServiceInterface = null;
													int ruleEdition = 0;
													double utilisation = 0.0;

													// Each mode gets, in order: new result and interface
													// objects, a mode-specific section modulus, the
													// interaction run, copied results with eta_all set,
													// and an update of the worst case. Each call depends
													// on the ones before it.
													Initialize_Results_Objecta93b8cd1_5eae_4d32_8566_3239e3a6efb5(ref StiffenerRowId, ref eta_all, ref resultsSB, ref resultsSBI, Service);
													Initialize_interface_objectf15e9ce6_e64d_48b5_a5d5_f66a916f2e72(ref prStiffener, ref prEPP1, ref prEPP2, ref l_stf, ref l_eff, ref p_tot, ref endConstraint, ref IBST, ref E, ref nu, ref b_f, ref t_f, ref h_w, ref C_x1, ref C_x2, ref b_1, ref b_2, ref t_w_org, ref stiffCategory, ref psi, ref t_p_current, ref sigma_x, ref sigma_y, ref tau, ref b_eff, ref I, ref w_na, ref A_s, ref A_f, ref A_w, ref t_w_red, ref b_eff_1, ref S_stf, ref exposedToLocalLoadsStf, ref specialBulkCarrierStiffenerStf, ref checkForSecialBulkCarrierStiffener, Service);
													Set_Buckling_Mode(ref IBST, ref bucklingMode, ref Z_bott, ref Z_top, ref resultsSB, Service);
													Call_CRUNAVPrescriptive_BucklingStiffenerInteractionTaskModel_190001(ref IBST, Service);
													Update_Results_Object5ebf1e08_6aac_4596_8fc1_0b74e651d822(ref prStiffener, ref l_stf, ref l_eff, ref XPositionInmm, ref loadingCondition, ref StiffenerRowId, ref endConstraint, ref prCrossSection, ref designLoadSet, ref Ship, ref LoadType, ref stressCombination, ref IBST,
														ref E, ref AC, ref loadCase, ref loadScenario, ref b_f, ref t_f, ref h_w, ref C_x1, ref C_x2, ref b_1, ref b_2, ref stiffCategory, ref stiffCategoryString, ref endConstraintString, ref loadScenarioString, ref loadCaseString, ref sagHogString, ref psi, ref sigma_x, ref sigma_y, ref tau, ref b_eff, ref I, ref w_na, ref A_s, ref A_f, ref A_w, ref t_w_red, ref b_eff_1, ref eta_all, ref resultsSB, ref resultsSBI, ref S_stf, ref hasPermissibleLoadLimits, ref isCollisionBulkhead, ref ruleServiceInterface, ref ruleEdition, Service);
													Add_Result_Object(ref prStiffener, ref IBST, ref tau, ref eta_all, ref resultsSB, ref resultsSBI, ref utilisation, Service);

												}
											}
										}
									}
								}
								Finalize_buckling_check(ref isBucklingCheckDone, Service);
							}
						}
					}

			return true;
        }
        #endregion
    }
}
