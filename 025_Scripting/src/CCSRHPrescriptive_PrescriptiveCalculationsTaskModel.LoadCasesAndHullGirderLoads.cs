/*
 * Provides the static steps of a prescriptive rule check that run one after another. Data passes
 * between steps through ref parameters, and every step returns true. The steps pick the load cases
 * for a load scenario and record a dynamic load-case number in the load-scenario record. They work
 * out wave hull-girder loads at a longitudinal position and add the sag or hog still-water moment
 * to get a total vertical moment. Those loads go, with section properties, to linked task models
 * for plates, stiffeners and transverse stiffeners. Other steps view plates and panels through
 * panel-calculation interfaces, record slenderness results, and gather corrugation, compartment,
 * position and stool data. The methods keep no fields here, so anything one step produces reaches
 * the next only through the variables the caller passes along.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull;

using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using GALDALOR.BRIX.Rules;

using CCSRHModel = GALDALOR.Nauticus.Hull.Model;

using RuleInterfaces.CSRH;

using IRuleService = GALDALOR.ShipRules.Common.IRuleService;

using GALDALOR.ShipRules.Common;


namespace Scripting
{
    /// <summary>
    /// This component is based on the requirements of CSR-H, from January 2018.
    /// </summary>
    public partial class CCSRHPrescriptive_PrescriptiveCalculationsTaskModel : TaskDiagramBase
    {
        #region Task1
        /// <summary>
        /// The load cases to be calculated depend on the load scenario.
        /// </summary>
        /// <param name="loadScenario"></param>
        /// <param name="loadCasesArray"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initialize_Load_Cases(
            ref CCSRHModel.CSRHLoadScenarioEnum loadScenario, 
            ref CCSRHModel.ListCSRHLoadCaseEnum loadCasesArray, 
            IRuleService Service = null)
        {
            // The list is emptied first, so calling this again with the same list for a different
            // scenario replaces the earlier cases instead of adding to them.
            loadCasesArray.Clear();

            // Four scenarios get the large case set: the two full-hold empty-bunker conditions
            // (arrival and departure) and the two ballast-bunker conditions that are forced to an
            // empty-hold or full-hold empty-bunker state. Every other scenario value falls to the
            // else branch.
            if(loadScenario == CCSRHModel.CSRHLoadScenarioEnum.FullHoldEmptyBunkerArrivalCondition || loadScenario == CCSRHModel.CSRHLoadScenarioEnum.FullHoldEmptyBunkerDepartureCondition ||
               loadScenario == CCSRHModel.CSRHLoadScenarioEnum.BallastBunkerArrivalConditionButForcedToEmptyHoldEmptyBunkerWhenBunkerIsHigherThanWB ||
               loadScenario == CCSRHModel.CSRHLoadScenarioEnum.BallastBunkerDepartureConditionButForcedToFullHoldEmptyBunkerWhenBunkerIsHigherThanWB)
            {
                // Cases are added grouped by condition prefix and N number, each with its H, S and
                // SP variants, and later steps iterate them in this order. This branch adds 22
                // cases in total: 3 Draught_98p, 9 Empty, 9 Ballast in the N1/N3/N4 groups, and
                // one Ballast_N2 entry.
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Draught_98p_N1_H );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Draught_98p_N1_S );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Draught_98p_N1_SP );
                // The Empty groups cover N1, N3 and N4 only; N2 does not appear for Empty in
                // either branch.
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N1_H );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N1_S );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N1_SP );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N3_H );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N3_S );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N3_SP );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N4_H );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N4_S );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Empty_N4_SP );
                // The Ballast groups mirror the Empty groups: N1, N3 and N4, each with H, S and
                // SP.
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N1_H );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N1_S );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N1_SP );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N3_H );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N3_S );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N3_SP );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N4_H );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N4_S );
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N4_SP );
                // Ballast_N2 is added here only in its S form, with no H or SP variant. That
                // differs from the single H form used in the else branch.
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N2_S );
            }
            else
            {
                // Any scenario outside the four above yields exactly one case, Ballast_N2_H, so
                // the list is never empty after this method returns.
                loadCasesArray.Add( CCSRHModel.CSRHLoadCaseEnum.Ballast_N2_H );
            }

            // The result is always true, whichever branch ran.
            return true;
        }
        #endregion
        #region Task2
        /// <summary>
        /// 
        /// </summary>
        /// <param name="loadingCondition">Input</param>
        /// <param name="loadCase">Input</param>
        /// <param name="rlsdef"></param>
        /// <param name="Service">Input</param>
        /// <returns></returns>
        public static bool Initialize_Rule_Interfacesce339fde_6678_4e1f_abbe_71a26ae61c29(
            [In] ref CCSRHModel.CSRHLoadingCondition loadingCondition, 
            [In] ref CCSRHModel.CSRHLoadCaseEnum loadCase, 
            ref RLOAD_SCENARIO rlsdef, 
            IRuleService Service = null)
        {
            // The loading condition decides whether this load case has a dynamic part. The same
            // test is repeated in Calculate_Wave_Hull_Girder_Loads, so both steps agree on which
            // cases are dynamic.
            if ( loadingCondition.IsDynamicCondition( loadCase ) ) 
            {
                // The enum's own numeric value, narrowed to short, becomes the dynamic case number
                // the rule routines read from rlsdef. Each dynamic case therefore maps one-to-one
                // to its enum value, and that value must fit in a short.
                rlsdef.dynLoadCaseNo = ( short ) loadCase;    
            }
            else
            {
                // A static-only case writes 0, which keeps the field from holding the number left
                // over from a previous dynamic case.
                rlsdef.dynLoadCaseNo = 0;
            }
            
            // Always true; rlsdef is the only thing changed, and later steps receive it as an
            // input.
            return true;
        }
        #endregion
        #region Task3
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="M_wv_LC">Output</param>
        /// <param name="M_wh_LC">Output</param>
        /// <param name="M_wt_LC">Output</param>
        /// <param name="Q_wv_LC">Output</param>
        /// <param name="loadingCondition">Input</param>
        /// <param name="loadCase">Input</param>
        /// <param name="HSRCommon">Input</param>
        /// <param name="rlsdef">Input</param>
        /// <param name="HSRDesignLoads">Input</param>
        /// <param name="x_m">Output</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Calculate_Wave_Hull_Girder_Loads(
            [In] ref CCSRHModel.Ship Ship, 
            [In] ref double XPositionInmm, 
            ref double M_wv_LC, 
            ref double M_wh_LC, 
            ref double M_wt_LC, 
            ref double Q_wv_LC,
            [In] ref CCSRHModel.CSRHLoadingCondition loadingCondition, 
            [In] ref CCSRHModel.CSRHLoadCaseEnum loadCase,
            [In] ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
            [In] ref RLOAD_SCENARIO rlsdef,
            [In] ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, 
            ref double x_m, 
            IRuleService Service = null)
        {
            // All four wave outputs are zeroed before the test, so a static case returns zero wave
            // loads instead of values left from the previous load case.
            M_wv_LC = 0;
            M_wh_LC = 0;
            M_wt_LC = 0;
            Q_wv_LC = 0;

            // Only dynamic cases reach the rule calls. For static cases the zeros above stand, so
            // the later total moment reduces to the still-water moment alone.
            if ( loadingCondition.IsDynamicCondition( loadCase ) ) 
            {
                // The position arrives in millimetres and is converted to metres for the rule
                // routines; for example, 123500 mm becomes 123.5 m. x_m is only written on this
                // branch, so a static case leaves the caller's previous x_m unchanged.
                x_m = XPositionInmm / 1000;
            
                // Call M_wvLC_OK
                Rules.MwvLC_OK(Ship, HSRCommon, x_m, rlsdef, HSRDesignLoads,RuleInterfaces.CSRH.AssessmentType.Prescriptive, out M_wv_LC );
                // Each rule call gets the same ship, common data, position in metres,
                // load-scenario record and design loads, with the assessment type fixed to
                // prescriptive. Being an out argument, M_wh_LC is assigned on every normal return,
                // replacing the zero set above.
                Rules.MwhLC_OK(Ship, HSRCommon, x_m, rlsdef, HSRDesignLoads,RuleInterfaces.CSRH.AssessmentType.Prescriptive, out M_wh_LC );
                // Same argument pattern as the calls above; the result lands in M_wt_LC.
                Rules.MwtLC_OK(Ship, HSRCommon, x_m, rlsdef, HSRDesignLoads,RuleInterfaces.CSRH.AssessmentType.Prescriptive, out M_wt_LC );
                // Same argument pattern; the result lands in Q_wv_LC. All four rule calls read the
                // dynLoadCaseNo that Initialize_Rule_Interfaces wrote into rlsdef.
                Rules.QwvLC_OK(Ship, HSRCommon, x_m, rlsdef, HSRDesignLoads,RuleInterfaces.CSRH.AssessmentType.Prescriptive, out Q_wv_LC );
            }
            
            // Always true; a failing rule call would surface as an exception, not as false.
            return true;
        }
        #endregion
        #region Task4
        /// <summary>
        /// Running calculations for both sagging and hogging condition
        /// </summary>
        /// <param name="sagHogArray"></param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initialize_Sag_Hog_array( ref CCSRHModel.ListCSRHSagHogEnum sagHogArray, IRuleService Service = null)
        {
            // The list is cleared and then filled with exactly two entries, Sag first and Hog
            // second, which sets the order later steps use.
            sagHogArray.Clear();
            
            sagHogArray.Add( CCSRHModel.CSRHSagHogEnum.Sag );
            sagHogArray.Add( CCSRHModel.CSRHSagHogEnum.Hog );

             // Always true; the list always holds the same two values after this call.
             return true;
        }
        #endregion
        #region Task5
        /// <summary>
        /// 
        /// </summary>
        /// <param name="M_sw_s">Input</param>
        /// <param name="M_sw_h">Input</param>
        /// <param name="M_sw">Input</param>
        /// <param name="M_wv_LC">Input</param>
        /// <param name="M_v_tot">Output</param>
        /// <param name="sagHog">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Calculate_total_vertical_BM( [In] ref double M_sw_s, [In] ref double M_sw_h,  ref double M_sw,  [In] ref double M_wv_LC,  ref double M_v_tot, [In] ref CCSRHModel.CSRHSagHogEnum sagHog, IRuleService Service = null)
        {
            // M_sw is zeroed first, but one of the two branches below always overwrites it.
            M_sw = 0;
            // Only Sag selects the sagging still-water moment; every other value, Hog included,
            // selects the hogging one.
            if ( sagHog == CCSRHModel.CSRHSagHogEnum.Sag ) {
                M_sw = M_sw_s;
            }
            else{
                M_sw = M_sw_h;
            }
            
            // The total is the selected still-water moment plus the wave moment for this load
            // case. For example, M_sw_s = -1.5e6 and M_wv_LC = -2.0e6 give -3.5e6 when sagging.
            // For a static case M_wv_LC is 0, so the total equals M_sw.
            M_v_tot = M_wv_LC + M_sw;
            
            // M_sw is also an output, so the linked plate and stiffener steps receive the moment
            // chosen here.
            return true;
        }
        #endregion
        #region Task6
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="ShellPlateDividedByMFTB">Input</param>
        /// <param name="prCrossSection">Input</param>
        /// <param name="prCSDimensions">Input</param>
        /// <param name="M_sw">Input</param>
        /// <param name="Q_sw_pos">Input</param>
        /// <param name="Q_sw_neg">Input</param>
        /// <param name="deltaQ_mdf">Input</param>
        /// <param name="M_wv_LC">Input</param>
        /// <param name="M_wh_LC">Input</param>
        /// <param name="Q_wv_LC">Input</param>
        /// <param name="z_N">Input</param>
        /// <param name="I_y">Input</param>
        /// <param name="I_z">Input</param>
        /// <param name="loadScenario">Input</param>
        /// <param name="loadingCondition">Input</param>
        /// <param name="loadCase">Input</param>
        /// <param name="sagHog">Input</param>
        /// <param name="HSRCommon">Input</param>
        /// <param name="rlsdef_in">Input</param>
        /// <param name="HSRDesignLoads_in">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsPlatesTaskModel_190001(
            [In] ref CCSRHModel.Ship Ship, 
            [In] ref double XPositionInmm, 
            [In] ref bool ShellPlateDividedByMFTB, 
            [In] ref PrCrossSection prCrossSection,
            [In] ref CrossSectionDimensions prCSDimensions,
            [In] ref double M_sw,
            [In] ref double Q_sw_pos,
            [In] ref double Q_sw_neg,
            [In] ref double deltaQ_mdf, 
            [In] ref double M_wv_LC, 
            [In] ref double M_wh_LC, 
            [In] ref double Q_wv_LC, 
            [In] ref double z_N, 
            [In] ref double I_y, 
            [In] ref double I_z,
            [In] ref CCSRHModel.CSRHLoadScenarioEnum loadScenario,
            [In] ref CCSRHModel.CSRHLoadingCondition loadingCondition,
            [In] ref CCSRHModel.CSRHLoadCaseEnum loadCase,
            [In] ref CCSRHModel.CSRHSagHogEnum sagHog, 
            [In] ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
            [In] ref RLOAD_SCENARIO rlsdef_in, 
            [In] ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads_in, 
            IRuleService Service = null)
        {
            // Run linked task
            CCSRHPrescriptive_PrescriptiveCalculationsPlatesTaskModel.RunLinkCompiled( ref prCrossSection, ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref HSRCommon, ref rlsdef_in, ref HSRDesignLoads_in, ref ShellPlateDividedByMFTB, ref prCSDimensions, Service );
            
            // Every argument was passed on by reference, so any change the linked plate task makes
            // to them is seen by this method's caller. The step reports true whatever that task
            // did.
            return true;
        }
        #endregion
        #region Task7
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="prCrossSection">Input</param>
        /// <param name="prCSDimensions">Input</param>
        /// <param name="M_sw">Input</param>
        /// <param name="Q_sw_pos">Input</param>
        /// <param name="Q_sw_neg">Input</param>
        /// <param name="deltaQ_mdf">Input</param>
        /// <param name="M_wv_LC">Input</param>
        /// <param name="M_wh_LC">Input</param>
        /// <param name="Q_wv_LC">Input</param>
        /// <param name="z_N">Input</param>
        /// <param name="I_y">Input</param>
        /// <param name="I_z">Input</param>
        /// <param name="loadScenario">Input</param>
        /// <param name="loadingCondition">Input</param>
        /// <param name="loadCase">Input</param>
        /// <param name="sagHog">Input</param>
        /// <param name="HSRCommon">Input</param>
        /// <param name="StiffenerRowId">Input</param>
        /// <param name="HSRDesignLoads_in">Input</param>
        /// <param name="rlsdef_in">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel_190001(
            [In] ref CCSRHModel.Ship Ship, 
            [In] ref double XPositionInmm, 
            [In] ref PrCrossSection prCrossSection,
            [In] ref CrossSectionDimensions prCSDimensions,
            [In] ref double M_sw,
            [In] ref double Q_sw_pos,
            [In] ref double Q_sw_neg,
            [In] ref double deltaQ_mdf,
            [In] ref double M_wv_LC, 
            [In] ref double M_wh_LC, 
            [In] ref double Q_wv_LC, 
            [In] ref double z_N, 
            [In] ref double I_y, 
            [In] ref double I_z, 
            [In] ref CCSRHModel.CSRHLoadScenarioEnum loadScenario,
            [In] ref CCSRHModel.CSRHLoadingCondition loadingCondition,
            [In] ref CCSRHModel.CSRHLoadCaseEnum loadCase,
            [In] ref CCSRHModel.CSRHSagHogEnum sagHog, 
            [In] ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
            [In] ref int StiffenerRowId,
            [In] ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads_in,
            [In] ref RLOAD_SCENARIO rlsdef_in, 
            IRuleService Service = null)
        {
            // Run linked task
            CCSRHPrescriptive_PrescriptiveCalculationsStiffenersTaskModel.RunLinkCompiled( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref rlsdef_in, ref HSRDesignLoads_in, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prCSDimensions, Service );            
            
            // The linked stiffener task also receives StiffenerRowId and the same load and section
            // data as the plate step. The return value is always true.
            return true;
        }
        #endregion
        #region Task8
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="prCrossSection">Input</param>
        /// <param name="prCSDimensions">Input</param>
        /// <param name="M_sw">Input</param>
        /// <param name="Q_sw_pos">Input</param>
        /// <param name="Q_sw_neg">Input</param>
        /// <param name="deltaQ_mdf">Input</param>
        /// <param name="M_wv_LC">Input</param>
        /// <param name="M_wh_LC">Input</param>
        /// <param name="Q_wv_LC">Input</param>
        /// <param name="z_N">Input</param>
        /// <param name="I_y">Input</param>
        /// <param name="I_z">Input</param>
        /// <param name="loadScenario">Input</param>
        /// <param name="loadingCondition">Input</param>
        /// <param name="loadCase">Input</param>
        /// <param name="sagHog">Input</param>
        /// <param name="HSRCommon">Input</param>
        /// <param name="rlsdef">Input</param>
        /// <param name="HSRDesignLoads">Input</param>
        /// <param name="StiffenerRowId">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Call_CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel_190001(
            [In] ref CCSRHModel.Ship Ship, 
            [In] ref double XPositionInmm, 
            [In] ref PrCrossSection prCrossSection,
            [In] ref CrossSectionDimensions prCSDimensions,
            [In] ref double M_sw,
            [In] ref double Q_sw_pos,
            [In] ref double Q_sw_neg,
            [In] ref double deltaQ_mdf,
            [In] ref double M_wv_LC, 
            [In] ref double M_wh_LC, 
            [In] ref double Q_wv_LC, 
            [In] ref double z_N, 
            [In] ref double I_y, 
            [In] ref double I_z, 
            [In] ref CCSRHModel.CSRHLoadScenarioEnum loadScenario,
            [In] ref CCSRHModel.CSRHLoadingCondition loadingCondition,
            [In] ref CCSRHModel.CSRHLoadCaseEnum loadCase,
            [In] ref CCSRHModel.CSRHSagHogEnum sagHog, 
            [In] ref RuleInterfaces.CSRH.HSRCommonType HSRCommon,
            [In] ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef,
            [In] ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads,
            [In] ref int StiffenerRowId,
            IRuleService Service = null)
        {
            // Run linked task
            CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersTaskModel.RunLinkCompiled( ref Ship, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref z_N, ref I_y, ref I_z, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref StiffenerRowId, ref prCrossSection, ref prCSDimensions, Service );
            
            // The transverse-stiffener task receives the same arguments as the stiffener task. Its
            // load-scenario record is named rlsdef here rather than rlsdef_in. Always true.
            return true;
        }
        #endregion
        #region Task18
        /// <summary>
        /// 
        /// </summary>
        /// <param name="prCrossSection">Input</param>
        /// <param name="pcPlate">Output</param>
        /// <param name="pcStructPart">Output</param>
        /// <param name="prPlate">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Casting_to_PanelCalcComponent_classes9e0b716e_8603_49ca_8308_d1b9c7945982(
            [In] ref PrCrossSection prCrossSection, 
            ref IPcPlate pcPlate, 
            ref IPcStructurePart pcStructPart, 
            [In] ref PrPlate prPlate, 
            IRuleService Service = null)
        {
            // Explicit interface casts: if the cross-section or plate object does not implement
            // the interface, an InvalidCastException is thrown here. The results feed the
            // minimum-thickness, slenderness and grab steps.
            pcStructPart = (IPcStructurePart)prCrossSection;
            // pcPlate is the interface view that the minimum-thickness, slenderness and grab steps
            // below take as input.
            pcPlate = (IPcPlate)prPlate;
            
            // Always true once both casts succeed.
            return true;
        }
        #endregion
        #region Task19
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="pcPlate">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Call_CCSRHPrescriptive_MinimumThicknessPlateTaskModel_190001( [In] ref CCSRHModel.Ship Ship, [In] ref double XPositionInmm, [In] ref IPcPlate pcPlate, IRuleService Service = null)
        {
            // Run linked task
            
            CCSRHPrescriptive_MinimumThicknessPlateTaskModel.RunLinkCompiled( ref Ship, ref pcPlate, ref XPositionInmm, Service );
            // The linked minimum-thickness task gets the ship, the plate through its interface,
            // and the position in millimetres. The step always reports true.
            return true;
        }
        #endregion
        #region Task20
        /// <summary>
        ///
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="prCrossSection">Input</param>
        /// <param name="x_rule">Input</param>
        /// <param name="calculateSlenderness">Output</param>
        /// <param name="prPlate">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Calculate_slenderness_4e3ba3ab_5d41_4d78_8224_51d1b45f9a43(
            [In] ref CCSRHModel.Ship Ship, 
            [In] ref PrCrossSection prCrossSection,
            [In] ref double x_rule,
            ref bool calculateSlenderness, 
            [In] ref PrPlate prPlate, 
            IRuleService Service = null)
        {
            // Because && binds tighter than ||, the flag is true for any plate that is not bilge
            // plating without longitudinal stiffening. For such bilge plating it is true only when
            // x_rule lies outside the open range 0.3L to 0.7L and the section is not in the
            // cylindrical part. For example, with L = 200 and x_rule = 100 the flag is false; with
            // x_rule = 50 and a non-cylindrical section it is true. A value exactly at 0.3L counts
            // as outside. x_rule and L must share units.
            calculateSlenderness = !prPlate.IsBilgePlatingWithoutLongStiffening || (!(x_rule > 0.3 * Ship.MainDimensions.L) || !(x_rule < 0.7 * Ship.MainDimensions.L)) && !prCrossSection.IsWithinCylindricalPartOfShip;
        
            
            // Always true; the decision is carried only by calculateSlenderness.
            return true;
        }
        #endregion
        #region Task21
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="pcStructurePart">Input</param>
        /// <param name="pcPlate">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Call_CCSRHPrescriptive_SlendernessRequirementsPlateTaskModel_190001( [In] ref CCSRHModel.Ship Ship, [In] ref double XPositionInmm, [In] ref IPcStructurePart pcStructurePart, [In] ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, IRuleService Service = null)
        {
            // Run linked task
            CCSRHPrescriptive_SlendernessRequirementsPlateTaskModel.RunLinkCompiled( ref pcPlate, ref pcStructurePart, ref XPositionInmm, ref Ship, Service );
            // The linked slenderness task takes the plate and structure-part interfaces, the
            // position and the ship, in that argument order. Always true.
            return true;
        }
        #endregion
        #region Task22
        /// <summary>
        /// 
        /// </summary>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="res">Output</param>
        /// <param name="prPlate">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Add_Results_Objectb3e115c5_de0b_44ea_8a4d_135175c453b9( [In] ref double XPositionInmm, ref PlateSlendernessResults res, [In] ref PrPlate prPlate, IRuleService Service = null )
        {
            // A new result object is created on every call, so results for different plates or
            // positions never share one instance.
            res = new PlateSlendernessResults();
            
            // Identification fields are copied from the plate: its script id and name, plus the
            // position passed in.
            res.PlateScriptID = prPlate.ScriptId;
            res.Name = prPlate.Name;
            res.XPos = XPositionInmm;
            // The plate's start and end points are stored by their Y and Z coordinates only; the
            // longitudinal position comes from XPos.
            res.StartY = prPlate.Plate.StartPoint.Y;
            res.StartZ = prPlate.Plate.StartPoint.Z;
            res.EndY = prPlate.Plate.EndPoint.Y;
            res.EndZ = prPlate.Plate.EndPoint.Z;
            
            // Spacing is taken as the plate's maximum spacing.
            res.s = prPlate.CalculateMaxSpacing();
            // C and tp_min are set to 0 in this step and are not computed here.
            res.C = 0;
            // Yield stress, corrosion addition and net thickness are copied as the plate reports
            // them at this moment.
            res.ReH = prPlate.Yield;
            res.tc = prPlate.CorrosionAddition;
            res.tp_act = prPlate.NetThickness;
            res.tp_min = 0;
            
            // The same object is both stored on the plate and handed back through res, so later
            // edits through res also change the stored entry.
            prPlate.AddSlendernessResult(res);
            
            // Always true.
            return true;
        }
        #endregion
        #region Task23
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="pcPlate">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Call_CCSRHPrescriptive_GrabPlateTaskModel_190001( [In] ref CCSRHModel.Ship Ship, [In] ref double XPositionInmm, [In] ref IPcPlate pcPlate, IRuleService Service = null)
        {
            // Run linked task
            
            CCSRHPrescriptive_GrabPlateTaskModel.RunLinkCompiled( ref Ship, ref pcPlate, ref XPositionInmm, Service );
            // The linked grab task gets the same three inputs as the minimum-thickness task.
            // Always true.
            return true;
        }
        #endregion
        #region Task24
        /// <summary>
        /// 
        /// </summary>
        /// <param name="pcEPP">Output</param>
        /// <param name="prEPP">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Cast_to_IPcRectPanel( ref IPcRectPanel pcEPP, [In] ref PrEPP prEPP, IRuleService Service = null)
        {
            // Explicit interface cast; a panel object that does not implement IPcRectPanel throws
            // InvalidCastException. Always true otherwise.
            pcEPP = (IPcRectPanel)prEPP;
            return true;
        }
        #endregion
        #region Task25
        /// <summary>
        /// 
        /// </summary>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="loadScenario">Input</param>
        /// <param name="loadCase">Input</param>
        /// <param name="sagHog">Input</param>
        /// <param name="isGreenSea">Input</param>
        /// <param name="pcEPP">Input</param>
        /// <param name="designLoadSet">Output</param>
        /// <param name="P_WB">Output</param>
        /// <param name="p_displayString">Output</param>
        /// <param name="loadCondName">Output</param>
        /// <param name="theShip">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Call_CCSRHPrescriptive_HatchCoamingPlateTaskModel_1900019ad41881_fa4c_4098_aa4b_74f1c729586f( 
            [In] ref double XPositionInmm, 
            [In] ref CCSRHModel.CSRHLoadScenarioEnum loadScenario,
            [In] ref CCSRHModel.CSRHLoadCaseEnum loadCase,
            [In] ref CCSRHModel.CSRHSagHogEnum sagHog,
            [In] ref bool isGreenSea,
            [In] ref IPcRectPanel pcEPP,
            ref string designLoadSet,
            ref double P_WB,
            ref string p_displayString,
            ref string loadCondName,
            [In] ref CCSRHModel.Ship theShip,
            IRuleService Service = null )
        {
            // Run linked task
            CCSRHPrescriptive_HatchCoamingPlateTaskModel.RunLinkCompiled( ref pcEPP, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref isGreenSea, ref P_WB, ref p_displayString, ref loadCondName, ref theShip, Service );
            // The hatch-coaming task fills designLoadSet, P_WB, p_displayString and loadCondName
            // through the ref arguments passed to it. This step only forwards them and returns
            // true.
            return true;
        }
        #endregion
        
        #region Task28
        /// <summary>
        /// 
        /// </summary>
        /// <param name="isVerticallyCorrugatedBhd">Output</param>
        /// <param name="b_w">Input</param>
        /// <param name="b_f">Input</param>
        /// <param name="prEPP">Input</param>
        /// <param name="b_w_proj">Input</param>
        /// <param name="isHorizontalCorrugatedBhd">Output</param>
        /// <param name="a">Output</param>
        /// <param name="c">Output</param>
        /// <param name="sc">Output</param>
        /// <param name="d">Output</param>
        /// <param name="isTransverseBulkhead">Output</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Get_dimensions_of_corrugation( ref bool isVerticallyCorrugatedBhd, [In] ref double b_w, [In] ref double b_f, [In] ref PrEPP prEPP, [In] ref double b_w_proj, ref bool isHorizontalCorrugatedBhd, ref double a, ref double c, ref double sc, ref double d, ref bool isTransverseBulkhead, IRuleService Service = null )
        {
            // Both orientation flags are reset before testing, so values from a previous panel
            // cannot survive.
            isVerticallyCorrugatedBhd = false;
            isHorizontalCorrugatedBhd = false;
            // The vertical test runs first. The horizontal test runs only when the vertical one
            // fails, so at most one of the two flags can be true.
            isVerticallyCorrugatedBhd = prEPP.IsVerticallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
            
            if (!isVerticallyCorrugatedBhd)
            {
                isHorizontalCorrugatedBhd = prEPP.IsHorizontallyCorrugatedBhd(ref b_f, ref b_w, ref b_w_proj);
            }
            
            // The dimensions are assigned after both orientation calls, so they use b_f, b_w and
            // b_w_proj as they stand after those calls, which receive them by reference.
            a = b_f;
            c = b_w;
            // sc adds the projected web width to a. For example, a = 600 and b_w_proj = 300 give
            // sc = 900.
            sc = a + b_w_proj;
            // d is the other leg of a right triangle with hypotenuse b_w and one leg b_w_proj. For
            // example, b_w = 500 and b_w_proj = 300 give d = 400. If b_w_proj exceeds b_w,
            // Math.Pow of a negative number to 0.5 returns NaN.
            d = Math.Pow( (Math.Pow( b_w, 2.0 )) - (Math.Pow( b_w_proj, 2.0 )), 0.5 );
            
            // isTransverseBulkhead is always set to false here, whatever the panel is.
            isTransverseBulkhead = false;
            
            // Always true.
            return true;
        }
        #endregion
        #region Task29
        /// <summary>
        /// 
        /// </summary>
        /// <param name="prEPP">Input</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Clear_yield_results( [In] ref PrEPP prEPP, IRuleService Service = null )
        {
            // The panel's earlier yielding results are removed, so a new run starts from an empty
            // collection rather than adding to old entries.
            prEPP.YieldingResults.Clear();
            // Always true.
            return true;
        }
        #endregion
        #region Task30
        /// <summary>
        /// 
        /// </summary>
        /// <param name="Ship">Input</param>
        /// <param name="prEPP">Input</param>
        /// <param name="adjacentCompartmentOID">Output</param>
        /// <param name="currentCompartmentOID">Output</param>
        /// <param name="adjCompData">Output</param>
        /// <param name="curCompData">Output</param>
        /// <param name="adjCompartment">Output</param>
        /// <param name="curCompartment">Output</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initialize_compartments9ee52277_24a6_4715_9f0f_5e732afea84a(
            [In] ref CCSRHModel.Ship Ship, 
            [In] ref PrEPP prEPP, 
            ref string adjacentCompartmentOID, 
            ref string currentCompartmentOID, 
            ref CCSRHModel.CSRHCompartmentData adjCompData, 
            ref CCSRHModel.CSRHCompartmentData curCompData, 
            ref CompAndLoadsDS.CCompartment adjCompartment, 
            ref CompAndLoadsDS.CCompartment curCompartment, 
            IRuleService Service = null )
        {
            // The current compartment is fetched first and then mapped to its compartment data in
            // the ship; the adjacent compartment follows the same path.
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp( curCompartment );
            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp( adjCompartment );
            // The ids come from the mapped data objects. If either lookup yields null, reading
            // C_OID throws a NullReferenceException.
            currentCompartmentOID = curCompData.C_OID;
            adjacentCompartmentOID = adjCompData.C_OID;
            
            // Always true once both compartments have been resolved.
            return true;
        }
        #endregion
        #region Task31
        /// <summary>
        /// 
        /// </summary>
        /// <param name="XPositionInmm">Input</param>
        /// <param name="prCrossSection">Input</param>
        /// <param name="prEPP">Input</param>
        /// <param name="prPlate">Input</param>
        /// <param name="xPosInmm">Output</param>
        /// <param name="yPosInmm">Output</param>
        /// <param name="zPosInmm">Output</param>
        /// <param name="zInnerBottomAtCLInmm">Output</param>
        /// <param name="zBtInmm">Output</param>
        /// <param name="zDeck">Output</param>
        /// <param name="steelType">Output</param>
        /// <param name="st1">Output</param>
        /// <param name="st2">Output</param>
        /// <param name="webContinuityLowerEnd">Output</param>
        /// <param name="webContinuityUpperEnd">Output</param>
        /// <param name="calculateSMRequirement">Output</param>
        /// <param name="A_dt">Output</param>
        /// <param name="A_bt">Output</param>
        /// <param name="b_av_t">Output</param>
        /// <param name="isCorrosionAdditionOverridden">Output</param>
        /// <param name="corrosionAdditionOverrideValue">Output</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Get_misc_data( 
            [In] ref double XPositionInmm, 
            [In] ref PrCrossSection prCrossSection, 
            [In] ref PrEPP prEPP, 
            [In] ref PrPlate prPlate,
            ref double xPosInmm, 
            ref double yPosInmm, 
            ref double zPosInmm, 
            ref double zInnerBottomAtCLInmm,
            ref double zBtInmm, 
            ref double zDeck, 
            ref MEnumSteelType steelType, 
            ref MEnumSteelType st1, 
            ref MEnumSteelType st2, 
            ref bool webContinuityLowerEnd, 
            ref bool webContinuityUpperEnd, 
            ref bool calculateSMRequirement, 
            ref double A_dt, 
            ref double A_bt, 
            ref double b_av_t, 
            ref bool isCorrosionAdditionOverridden, 
            ref double corrosionAdditionOverrideValue, 
            IRuleService Service = null )
        {
            // x is copied straight from the input. y comes from the panel's LCP position, and z is
            // fixed at 0.
            xPosInmm = XPositionInmm;
            yPosInmm = prEPP.LCP.Position.Y;
            zPosInmm = 0;
            // The inner-bottom height is read twice: at y = 0, the centreline value, and at the
            // panel's own y. The deck height is also read at that y.
            zInnerBottomAtCLInmm = prCrossSection.GetInnerBottomHeightForceValue(0);
            zBtInmm = prCrossSection.GetInnerBottomHeightForceValue(yPosInmm);
            zDeck = prCrossSection.GetDeckHeight(yPosInmm);
            // The steel type is returned, and st1 and st2 are filled through the ref arguments.
            steelType = prPlate.Plate.getSteelType(ref st1, ref st2);
            // These values are fixed defaults in this step: both web-continuity ends true, no
            // section-modulus requirement, and zero areas and average width.
            webContinuityLowerEnd = true;
            webContinuityUpperEnd = true;
            calculateSMRequirement = false;
            A_dt = 0;
            A_bt = 0;
            b_av_t = 0;
            // The override value is read from the panel only when the override flag is set;
            // otherwise it stays 0.
            isCorrosionAdditionOverridden = prEPP.IsCorrosionAdditionOverridden;
            corrosionAdditionOverrideValue = 0;
            if(isCorrosionAdditionOverridden)
            {
                corrosionAdditionOverrideValue = prEPP.CorrosionAdditionOverrideValue;
            }
            
            // Always true.
            return true;
        }
        #endregion
        #region Task32
        /// <summary>
        /// 
        /// </summary>
        /// <param name="HasLowerStool">Output</param>
        /// <param name="heightOfLowerStool">Output</param>
        /// <param name="LowerStoolPoint">Output</param>
        /// <param name="A_bl">Output</param>
        /// <param name="b_av_l">Output</param>
        /// <param name="h_sl">Output</param>
        /// <param name="h_st">Output</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initialize_lower_stool_data( ref bool HasLowerStool, ref double heightOfLowerStool, ref double LowerStoolPoint, ref double A_bl, ref double b_av_l, ref double h_sl, ref double h_st, IRuleService Service = null )
        {
            // Every lower-stool output is reset to no stool and zero dimensions; nothing is read
            // from the model in this step.
            HasLowerStool = false;
            heightOfLowerStool = 0;
            LowerStoolPoint = 0;
            A_bl = 0;
            b_av_l = 0;
            h_sl = 0;
            h_st = 0;
            // Always true.
            return true;
        }
        #endregion
        #region Task33
        /// <summary>
        /// 
        /// </summary>
        /// <param name="HasUpperStool">Output</param>
        /// <param name="heightOfUpperStool">Output</param>
        /// <param name="UpperStoolPoint">Output</param>
        /// <param name="A_dl">Output</param>
        /// <param name="Service"></param>
        /// <returns></returns>
        public static bool Initialize_upper_stool_data(ref bool HasUpperStool, ref double heightOfUpperStool, ref double UpperStoolPoint, ref double A_dl, IRuleService Service = null )
        {
            
            // Every upper-stool output is likewise reset to no stool and zero values.
            HasUpperStool = false;
            heightOfUpperStool = 0;
            UpperStoolPoint = 0;
            A_dl = 0;
            // Always true.
            return true;
        }
        #endregion
    }
}
