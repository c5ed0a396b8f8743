/*
 * Works out, for one deck transverse and one combination of load scenario, loading condition and
 * load case, the section modulus, shear area and web depth needed for internal pressure from the
 * current compartment and external pressure from the adjacent one. It then folds the results into
 * the running maxima kept on the DkTrv object. RunLinkCompiled is the entry point: it initialises
 * its locals, fills the shared RLOADS record lo from the current compartment, picks the internal
 * and external design load sets, and continues only when at least one of them is accepted. Each
 * pressure is found by moving lo to a bending or shear point and calling
 * CPSMrequirements_CalculatePressures.RunLinkCompiled, whose total pressure then feeds the Rules
 * formulas. Because lo is overwritten step by step, all internal steps must finish before Sea
 * rewrites lo for the adjacent compartment, and every pressure computed is also appended to
 * thePressures.
 */
#pragma warning disable 1591

namespace Scripting
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using GALDALOR.ShipRules.Rules;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Common.Generics;
    using GALDALOR.ShipRules.PrescriptiveCalcComponent;
    using MELVENIX.ShipRules.RuleInterfaces.ABP;
    using MELVENIX.ShipRules.RuleInterfaces.CSRB;
    using MELVENIX.ShipRules.RuleInterfaces.GenericEntities;
    using MELVENIX.ShipRules.RuleInterfaces.ULTSC;
    using GALDALOR.ShipRules.QuickResultRA;
    
    using RuleInterfaces.ABP;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.ShipRules.DXAuthoring;
    using MELVENIX.ShipRules.RuleInterfaces.General;
    using Eav = MELVENIX.ShipRules.RuleInterfaces.GenericEntities;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using MELVENIX.ShipRules.RuleInterfaces.CSRH;
    
    using MELVENIX.ShipRules.RuleInterfaces.HGOb;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.ABsteering;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.AftIntegratedMachinery;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.AftIntegratedMachineryAft;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.AftIntegratedMachineryMid;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.BowThruster;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.Doublebottom;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.EnginethrustDownInclusiveGondola;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.EnginethrustDownInclusiveGondolaDownEngineThrust;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.EnginethrustDownInclusiveGondolaGondola;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.MachineryHull;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.MidIntegratedMachinery;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.MidIntegratedMachineryMid;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.RudderPostWithTransomRole;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.SternGondola;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.SternGondolaSideGirdersShaftBrackets;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.SternGondolaSternGondola;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.SternGondolaSternTubeStructure;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.Strut;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.Super;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.Superstructure;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.Thruster;
    using MELVENIX.ShipRules.RuleInterfaces.HGOb.UnmannedAFT;
    using MELVENIX.ShipRules.RuleInterfaces.ULTSP;
    using MELVENIX.ShipRules.RuleInterfaces.NDS;
    using Allegro.TaskExecution;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Shared.CustomValue;
    using GALDALOR.Shared.DLL.DrawingModel.Collections;
    
    using MELVENIX.ShipRules.RuleInterfaces.Pane;
    
    /// <summary>
    /// Static step methods that share state only through ref parameters. Each returns true, and
    /// RunLinkCompiled never checks the return values. RunLinkCompiled owns all intermediate
    /// variables and passes them through the steps in a fixed order.
    /// </summary>
    public class CPSMrequirements_DkTrvRequirements : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Shortcut to the AllRuleBases singleton, which supplies every rule formula called below:
        /// the design load set lookups, the Z and shear area formulas and the web depth.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Sets every pressure output to zero and picks the coefficients from the dynamic flag: a
        /// dynamic load case gives Cs_pr = Ct_pr = 0.85, a static one gives 0.7. DLSInt and DLSExt
        /// start as "-", the marker the rest of the code reads as "no applicable load set". A set
        /// that is never looked up therefore stays rejected.
        /// </summary>
        public static bool DeclAndInitb458f873_6a20_43ed_a9ac_4d930b5841ef(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref bool bDebug, ref double ps_dk, ref double pd_dk, ref double Pin_dt, ref double Pin_dt_shear, ref double ps_vert, ref double pd_vert, ref double Pin_st, ref double ps_ext, ref double pd_ext, ref double Pex_dt, ref double Pex_dt_shear, ref double Pin_vw, ref string sCond, ref double Cs_pr, ref double Ct_pr, ref string DLSInt, ref string DLSExt, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            bDebug = false;
            ps_dk = 0;
            pd_dk = 0;
            Pin_dt = 0;
            Pin_dt_shear = 0;
            ps_vert = 0;
            pd_vert = 0;
            Pin_st = 0;
            ps_ext = 0;
            pd_ext = 0;
            Pex_dt = 0;
            Pex_dt_shear = 0;
            Pin_vw = 0;
            // The same dynamic test is repeated in later steps (load set lookup, pressure
            // records), so all of them agree on the classification of this load case.
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                Ct_pr = 0.85;
                Cs_pr = 0.85;
            }
            else
            {
                Ct_pr = 0.7;
                Cs_pr = 0.7;
            }
            // sCond labels the combination in records and stored labels. For example, scenario
            // text "A", condition "B" and case "C" give "A, B, C". The condition is read through
            // the LoadingCondition base type.
            sCond = (((loadScenario.ToString() + ", ") 
                        + (((GALDALOR.Nauticus.Hull.Model.LoadingCondition)(loadingCondition)).Condition.ToString() + ", ")) 
                        + loadCase.ToString());
            bDebug = false;
            DLSInt = "-";
            DLSExt = "-";
            return true;
        }
        /// <summary>
        /// Fixes the position codes that are later written into lo. The current compartment is
        /// described as Side / LowerBracket with girder type 1, and the adjacent side as Side /
        /// Bottom with girder type 1. The values are constants and do not depend on the transverse.
        /// </summary>
        public static bool CompartmentAndSea2e7eb91b_6164_4163_a74b_56435925122b(ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2, ref int curGirderType, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2, ref int adjGirderType, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            curPosLevel1 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side;
            curPosLevel2 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.LowerBracket;
            curGirderType = 1;
            adjPosLevel1 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.Side;
            adjPosLevel2 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.Bottom;
            adjGirderType = 1;
            return true;
        }
        /// <summary>
        /// Loads lo with the current compartment's load and geometry, so that the pressure calls
        /// that follow evaluate that compartment. curCompLoad comes from GetCompartmentLoad and may
        /// be null. In that case the load fields of lo (type, repose, densities, mass, filling
        /// height, valve setting) are not written and keep whatever lo already held. The geometry
        /// and position fields are always written.
        /// </summary>
        public static bool Current_Compartmente86f9bac_8e0f_4b65_95e7_cab36000459a(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref bool bDebug, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2, ref int curGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            curCompLoad = loadingCondition.GetCompartmentLoad(((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).CsisComp, true);
            bDebug = false;
            if ((curCompLoad != null))
            {
                // The load type enum is stored as a short. The one Density value feeds both
                // bulkDensity and density.
                lo.load_type = ((short)(((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).LoadType));
                lo.repose = ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).AngleOfRepose;
                lo.bulkDensity = ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).Density;
                lo.density = ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).Density;
                lo.bulkMass = ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).BulkCargoMass;
                // Filling height is scaled by 1000; for example 12.5 becomes 12500.
                lo.hfill_tank = (((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).FillingHeight * 1000);
                lo.pv_valve = curCompLoad.PressureValveSettingS;
            }
            // The position codes from CompartmentAndSea are enum values cast to short.
            lo.position = ((short)(curPosLevel1));
            lo.girder = ((short)(curPosLevel2));
            lo.girder_type = ((short)(curGirderType));
            // The slope is always zero for this member.
            lo.slope = 0;
            lo.comp_typeCSR = ((short)(((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).Type));
            // Breadth, hatch top, length and hatch dimensions are scaled by 1000. Volume, Mh, Mhd,
            // xCg, MaxZ, overpumping pressure and lower stool volume are passed unscaled.
            lo.bHoldMean = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).BoundingBreadth * 1000);
            lo.ztop_bulk = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).TopOfHatch * 1000);
            lo.length_tank = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).Length * 1000);
            lo.holdVolume = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).Volume;
            lo.lHatch = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).LengthOfHatch * 1000);
            lo.bHatch_ = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).BreadthOfHatch * 1000);
            lo.Mh = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).Mh;
            lo.Mhd = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).Mhd;
            lo.xCg = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).xCg;
            // xCg stays unscaled while yCg and zCg are multiplied by 1000. Set_X_position later
            // writes xCg again from the same source.
            lo.yCg = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).yCg * 1000);
            lo.zCg = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).zCg * 1000);
            lo.H_tank = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).MaxZ;
            lo.dpDyn = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).OverpumpingPressure;
            lo.lStoolEndVolume = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).LowerStoolVolume;
            lo.z_airpipe = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).TopOfAirPipe * 1000);
            // TestingLoadHeight is read straight from the CSRH-typed object without the base cast,
            // and is scaled like the other heights.
            lo.testingLoadHeight = (curCompData.TestingLoadHeight * 1000);
            // The flow-through flag is stored as a short: 1 when set, 0 otherwise.
            if (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).BallastWaterExchangeByFlowThrough)
            {
                lo.BWEtank = ((short)(1));
            }
            else
            {
                lo.BWEtank = ((short)(0));
            }
            return true;
        }
        /// <summary>
        /// Decides which design load sets apply to this combination. DLSInt is looked up only when
        /// the current compartment has a load, so an empty compartment keeps the "-" set by
        /// DeclAndInit. DLSExt comes from a table lookup keyed on whether the adjacent compartment
        /// is external, the dynamic flag and the full/partial flags. Both names are then filtered
        /// down to the four sets this member handles.
        /// </summary>
        public static bool GetDesignLoadSets(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref bool bDebug, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref string DLSInt, ref string DLSExt, ref bool bFull, ref bool bPartial, ref bool bOK, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            if ((curCompLoad != null))
            {
                Rules.DesignLoadSet_OK(((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).LoadType, ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).Type, loadingCondition.IsDynamicCondition(loadCase), ((GALDALOR.Nauticus.Hull.Model.LoadingCondition)(loadingCondition)).Condition, loadScenario, loadingCondition.DensityType, false, out DLSInt);
            }
            // bFull and bPartial each compare the condition with one specific enum member. Any
            // other condition leaves both false, and the table lookup receives that pair.
            bFull = (((GALDALOR.Nauticus.Hull.Model.LoadingCondition)(loadingCondition)).Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Const2);
            bPartial = (((GALDALOR.Nauticus.Hull.Model.LoadingCondition)(loadingCondition)).Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.Const11);
            bOK = Rules.GetPSMLoadSetfromTable(((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).IsExternal, loadingCondition.IsDynamicCondition(loadCase), bFull, bPartial, out DLSExt);
            // A failed table lookup gives "-", whatever it may have written to DLSExt.
            if ((bOK == false))
            {
                DLSExt = "-";
            }
            bDebug = false;
            // Only SEA-1, OT-1, OT-2 and OT-3 are kept. Any other internal set name becomes "-",
            // which later switches off the whole internal half of RunLinkCompiled.
            if (((((DLSInt != "SEA-1") 
                        && (DLSInt != "OT-1")) 
                        && (DLSInt != "OT-2")) 
                        && (DLSInt != "OT-3")))
            {
                DLSInt = "-";
            }
            // The same filter applies to the external set. A "-" here switches off the green sea
            // pressure, Zex and AshrEx steps.
            if (((((DLSExt != "SEA-1") 
                        && (DLSExt != "OT-1")) 
                        && (DLSExt != "OT-2")) 
                        && (DLSExt != "OT-3")))
            {
                DLSExt = "-";
            }
            return true;
        }
        /// <summary>
        /// Sets the longitudinal position for every later pressure call to the transverse's Xm, and
        /// restores xCg from the current compartment. dist_AP is not changed again, so the external
        /// pressure is evaluated at the same X as the internal ones.
        /// </summary>
        public static bool Set_X_position(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            lo.dist_AP = DkTrv.Xm;
            lo.xCg = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).xCg;
            return true;
        }
        /// <summary>
        /// Moves the evaluation point to the deck transverse's bending point and records it on
        /// DkTrv divided by 1000; for example, yl = 4500 gives DtY = 4.5. The deck pressures are
        /// cleared so that, if the internal pressure call is skipped, Pin_dt stays 0 instead of
        /// holding an older value.
        /// </summary>
        public static bool Set_DkTrv_position(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.RLOADS lo, ref double ps_dk, ref double pd_dk, ref double Pin_dt, ref double Pin_dt_shear, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            lo.yl = DkTrv.yBendingDkTrv;
            lo.zl = DkTrv.zBendingDkTrv;
            DkTrv.DtY = (lo.yl / 1000);
            DkTrv.DtZ = (lo.zl / 1000);
            ps_dk = 0;
            pd_dk = 0;
            Pin_dt = 0;
            Pin_dt_shear = 0;
            return true;
        }
        /// <summary>
        /// Forwards to CPSMrequirements_CalculatePressures.RunLinkCompiled, which works on lo at
        /// the current evaluation point and returns static, dynamic and total pressure in p_s, p_d
        /// and p_tot. RunLinkCompiled maps the total into Pin_dt.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures6f11ef5f_771e_446b_ba68_0a59813b2972(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double p_s, ref double p_d, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }
        /// <summary>
        /// No comparison is made here. The method builds one Pressures record for this combination,
        /// holding the current compartment name, draught, GM, roll gyration radius and the
        /// evaluation point from lo, and appends it. Pin_dt goes into Pex when the current
        /// compartment is external and into Pin otherwise.
        /// </summary>
        public static bool Save_worst__P_deck(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref double Pin_dt, ref string sCond, ref RuleInterfaces.CSRH.Pressures thisPress, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            thisPress = new RuleInterfaces.CSRH.Pressures();
            thisPress.LoadSet = sCond;
            thisPress.Id = DkTrv.Comp1Name;
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            // Dynamic uses the same load case test as DeclAndInit, so it matches the coefficient
            // that was chosen.
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            if (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).IsExternal)
            {
                thisPress.Pex = Pin_dt;
                thisPress.External = true;
            }
            else
            {
                thisPress.Pin = Pin_dt;
                thisPress.External = false;
            }
            ((System.Collections.Generic.List<RuleInterfaces.CSRH.Pressures>)(thePressures)).Add(thisPress);
            return true;
        }
        /// <summary>
        /// Above-upper-deck case. One formula gives the requirement, which is written to ZinCT and
        /// copied to ZinWT, so Worst_Z_requirement sees the same value whichever Comp1Pos branch it
        /// takes. The internal load set name DLSInt is passed into the formula.
        /// </summary>
        public static bool Section_modulus(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double Pin_dt, ref double ZinWT, ref double ZinCT, ref double Cs_pr, ref string DLSInt, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            Rules.ZaboveUpperDeck_DkTrv(DkTrv.R_EH, Cs_pr, DLSInt, DkTrv.Spacing, thisCS.lbdg_aboveDeck, Pin_dt, out ZinCT);
            ZinWT = ZinCT;
            return true;
        }
        /// <summary>
        /// Moves lo to the side transverse bending point, which is used when Comp1Pos is 2. It
        /// records the point on DkTrv as StY/StZ divided by 1000 and clears the side pressures
        /// before they are recomputed.
        /// </summary>
        public static bool Set_SideTrv_position(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.RLOADS lo, ref double ps_vert, ref double pd_vert, ref double Pin_st, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            lo.yl = DkTrv.yBendingSideTrv;
            lo.zl = DkTrv.zBendingSideTrv;
            DkTrv.StY = (lo.yl / 1000);
            DkTrv.StZ = (lo.zl / 1000);
            ps_vert = 0;
            pd_vert = 0;
            Pin_st = 0;
            return true;
        }
        /// <summary>
        /// Same pressure call as for the deck; only the parameter order differs. RunLinkCompiled
        /// passes temporaries in that order so that p_tot ends up in Pin_st.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures2a1499f4_41cb_412f_86dc_9e8b10813cde(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref double p_tot, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }
        /// <summary>
        /// Requirement for the Comp1Pos == 2 path. Zin_DkTrv receives the deck pressure Pin_dt and
        /// the side pressure Pin_st, while the vertical web pressure slot receives Pdummy, which is
        /// forced to 0. The deck span is lbdg_dtWT, and the method returns M0WT, MstWT, MvwWT,
        /// MinWT and ZinWT.
        /// </summary>
        public static bool Section_modulus_WT(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double Pin_dt, ref double Pin_st, ref double M0WT, ref double MstWT, ref double MvwWT, ref double MinWT, ref double ZinWT, ref double Cs_pr, ref double Pdummy, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            Pdummy = 0;
            Rules.Zin_DkTrv(DkTrv.CrossSectionType, DkTrv.Comp1Pos, Cs_pr, DkTrv.R_EH, DkTrv.Spacing, DkTrv.Ytoe, thisCS.lbdg_dtWT, thisCS.lbdg_st, thisCS.lbdg_st_ct, thisCS.lbdg_vw, thisCS.lbdg_vw_ct, DkTrv.Idt, DkTrv.Ist, DkTrv.Ivw, Pin_dt, Pin_st, Pdummy, out M0WT, out MstWT, out MvwWT, out MinWT, out ZinWT);
            return true;
        }
        /// <summary>
        /// Appends the side transverse pressure Pin_st as another Pressures record. The current
        /// compartment's IsExternal flag sets External and decides whether the value goes into Pex
        /// or Pin. No maximum is taken here.
        /// </summary>
        public static bool Save_worst_WT(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref double Pin_st, ref string sCond, ref RuleInterfaces.CSRH.Pressures thisPress, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            thisPress = new RuleInterfaces.CSRH.Pressures();
            thisPress.LoadSet = sCond;
            thisPress.Id = DkTrv.Comp1Name;
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            thisPress.External = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).IsExternal;
            if (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).IsExternal)
            {
                thisPress.Pex = Pin_st;
            }
            else
            {
                thisPress.Pin = Pin_st;
            }
            ((System.Collections.Generic.List<RuleInterfaces.CSRH.Pressures>)(thePressures)).Add(thisPress);
            return true;
        }
        /// <summary>
        /// Moves lo to the vertical web frame bending point, used when Comp1Pos is not 2. It
        /// records the point on DkTrv as VwY/VwZ divided by 1000 and clears the web pressures
        /// before they are recomputed.
        /// </summary>
        public static bool Set_VerWebFr_position(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.RLOADS lo, ref double ps_vert, ref double pd_vert, ref double Pin_vw, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            lo.yl = DkTrv.yBendingVertWeb;
            lo.zl = DkTrv.zBendingVertWeb;
            DkTrv.VwY = (lo.yl / 1000);
            DkTrv.VwZ = (lo.zl / 1000);
            ps_vert = 0;
            pd_vert = 0;
            Pin_vw = 0;
            return true;
        }
        /// <summary>
        /// Pressure call for the vertical web point. RunLinkCompiled maps p_tot into Pin_vw.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures3639e4f0_00e5_4b57_84a5_4650be7068ee(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref double p_s, ref double p_d, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }
        /// <summary>
        /// Counterpart of Section_modulus_WT. It uses deck span lbdg_dtCT, passes the side pressure
        /// slot as Pdummy forced to 0, and passes the web pressure Pin_vw. It returns M0CT, MstCT,
        /// MvwCT, MinCT and ZinCT.
        /// </summary>
        public static bool Section_modulus_CT(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double Pin_dt, ref double Pin_vw, ref double M0CT, ref double MstCT, ref double MvwCT, ref double MinCT, ref double ZinCT, ref double Cs_pr, ref double Pdummy, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            Pdummy = 0;
            Rules.Zin_DkTrv(DkTrv.CrossSectionType, DkTrv.Comp1Pos, Cs_pr, DkTrv.R_EH, DkTrv.Spacing, DkTrv.Ytoe, thisCS.lbdg_dtCT, thisCS.lbdg_st, thisCS.lbdg_st_ct, thisCS.lbdg_vw, thisCS.lbdg_vw_ct, DkTrv.Idt, DkTrv.Ist, DkTrv.Ivw, Pin_dt, Pdummy, Pin_vw, out M0CT, out MstCT, out MvwCT, out MinCT, out ZinCT);
            return true;
        }
        /// <summary>
        /// Appends the vertical web pressure Pin_vw as a Pressures record. It goes into Pex or Pin
        /// according to the current compartment's IsExternal flag.
        /// </summary>
        public static bool Save_worst_CT(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref double Pin_vw, ref string sCond, ref RuleInterfaces.CSRH.Pressures thisPress, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            thisPress = new RuleInterfaces.CSRH.Pressures();
            thisPress.LoadSet = sCond;
            thisPress.Id = DkTrv.Comp1Name;
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            thisPress.External = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).IsExternal;
            if (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).IsExternal)
            {
                thisPress.Pex = Pin_vw;
            }
            else
            {
                thisPress.Pin = Pin_vw;
            }
            ((System.Collections.Generic.List<RuleInterfaces.CSRH.Pressures>)(thePressures)).Add(thisPress);
            return true;
        }
        /// <summary>
        /// Moves lo to the deck transverse's shear point and clears the deck shear pressure before
        /// it is recomputed. Unlike the bending steps, nothing is written back to DkTrv. Ps_dk and
        /// Pd_dk are cleared as well, so after the next call they hold shear point values; Pin_dt
        /// is left untouched for Worst_Z_requirement.
        /// </summary>
        public static bool Pressure_at_middle_of_shear_span(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.RLOADS lo, ref double ps_dk, ref double pd_dk, ref double Pin_dt_shear, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            lo.yl = DkTrv.yShearDkTrv;
            lo.zl = DkTrv.zShearDkTrv;
            ps_dk = 0;
            pd_dk = 0;
            Pin_dt_shear = 0;
            return true;
        }
        /// <summary>
        /// Pressure call at the shear point. RunLinkCompiled maps p_tot into Pin_dt_shear.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures965183f7_a09e_4ec1_a0d5_53d08a5ac4c4(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref double p_tot, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }
        /// <summary>
        /// Above-upper-deck shear requirement from AshrAboveUpperDeck, using Ct_pr, R_EH, spacing
        /// and l_shr. The result is copied to both AshrInCT and AshrInWT. No Q value is produced,
        /// so QinWT and QinCT keep the 0 they started with.
        /// </summary>
        public static bool Shear_area(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref double Pin_dt_shear, ref double AshrInWT, ref double AshrInCT, ref double Ct_pr, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            Rules.AshrAboveUpperDeck_DkTrv(Ct_pr, DkTrv.R_EH, DkTrv.Spacing, Pin_dt_shear, DkTrv.l_shr, out AshrInCT);
            AshrInWT = AshrInCT;
            return true;
        }
        /// <summary>
        /// Shear requirement for the Comp1Pos == 2 path below the upper deck. rhoL is 1.025 when
        /// the compartment has no load; otherwise it is the load's density, so a load of density
        /// 0.9 gives rhoL = 0.9. bctr is taken from the cross-section, and the ship's depth D is
        /// also passed to AshrIn_DkTrv.
        /// </summary>
        public static bool Shear_Area_WT(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref double Pin_dt_shear, ref double QinWT, ref double AshrInWT, ref double Ct_pr, ref double bctr, ref double rhoL, ref Allegro.TaskExecution.RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            rhoL = 1.025;
            if ((curCompLoad != null))
            {
                rhoL = ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).Density;
            }
            bctr = thisCS.bctr;
            // A bctr below 0.1 is reported as a fatal error unless CrossSectionType is 1. The
            // error list is fetched from the service passed in, which RunLinkCompiled resolves to
            // the caller's service or to GlobalService.
            if (((bctr < 0.1) 
                        && (DkTrv.CrossSectionType != 1)))
            {
                ErrorList = Service.ErrorList;
                ErrorList.FatalError("bctr is 0. Please update in geometry-tab.", "");
            }
            Rules.AshrIn_DkTrv(DkTrv.CrossSectionType, DkTrv.Comp1Pos, Ct_pr, DkTrv.R_EH, DkTrv.Spacing, Pin_dt_shear, DkTrv.l_shr, theShip.MainDimensions.D, bctr, rhoL, out QinWT, out AshrInWT);
            return true;
        }
        /// <summary>
        /// Same density and bctr handling as Shear_Area_WT, but for the path where Comp1Pos is not
        /// 2, and without the bctr &lt; 0.1 check. Results go to QinCT and AshrInCT.
        /// </summary>
        public static bool Shear_Area_CT_(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref double Pin_dt_shear, ref double QinCT, ref double AshrInCT, ref double Ct_pr, ref double rhoL, ref double bctr, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            rhoL = 1.025;
            if ((curCompLoad != null))
            {
                rhoL = ((GALDALOR.Nauticus.Hull.Model.CompartmentLoad)(curCompLoad)).Density;
            }
            bctr = thisCS.bctr;
            Rules.AshrIn_DkTrv(DkTrv.CrossSectionType, DkTrv.Comp1Pos, Ct_pr, DkTrv.R_EH, DkTrv.Spacing, Pin_dt_shear, DkTrv.l_shr, theShip.MainDimensions.D, bctr, rhoL, out QinCT, out AshrInCT);
            return true;
        }
        /// <summary>
        /// Rewrites lo for the adjacent compartment using the Side / Bottom position codes and that
        /// compartment's geometry, with the same scaling as Current_Compartment. seaCompLoad is set
        /// to null. The load fields of lo (load_type, densities, mass, filling height, valve
        /// setting) are not rewritten here and keep the values stored for the current compartment.
        /// </summary>
        public static bool Sea(ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2, ref int adjGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue seaCompLoad, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            seaCompLoad = null;
            lo.position = ((short)(adjPosLevel1));
            lo.girder = ((short)(adjPosLevel2));
            lo.girder_type = ((short)(adjGirderType));
            lo.slope = 0;
            lo.comp_typeCSR = ((short)(((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).Type));
            lo.bHoldMean = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).BoundingBreadth * 1000);
            lo.ztop_bulk = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).TopOfHatch * 1000);
            lo.length_tank = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).Length * 1000);
            lo.holdVolume = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).Volume;
            lo.lHatch = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).LengthOfHatch * 1000);
            lo.bHatch_ = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).BreadthOfHatch * 1000);
            lo.Mh = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).Mh;
            lo.Mhd = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).Mhd;
            lo.xCg = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).xCg;
            lo.yCg = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).yCg * 1000);
            lo.zCg = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).zCg * 1000);
            lo.H_tank = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).MaxZ;
            lo.dpDyn = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).OverpumpingPressure;
            lo.lStoolEndVolume = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).LowerStoolVolume;
            lo.z_airpipe = (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).TopOfAirPipe * 1000);
            lo.testingLoadHeight = (adjCompData.TestingLoadHeight * 1000);
            if (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).BallastWaterExchangeByFlowThrough)
            {
                lo.BWEtank = ((short)(1));
            }
            else
            {
                lo.BWEtank = ((short)(0));
            }
            return true;
        }
        /// <summary>
        /// Puts lo back at the deck transverse bending point for the external pressure and clears
        /// the external pressures. DtY and DtZ on DkTrv were set earlier and are not touched again.
        /// </summary>
        public static bool Set_DkTrv_positionbe52a4ea_affd_4e99_8bcc_bd2d871d524d(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.RLOADS lo, ref double ps_ext, ref double pd_ext, ref double Pex_dt, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            lo.yl = DkTrv.yBendingDkTrv;
            lo.zl = DkTrv.zBendingDkTrv;
            ps_ext = 0;
            pd_ext = 0;
            Pex_dt = 0;
            return true;
        }
        /// <summary>
        /// External pressure call, made with the adjacent compartment's data and the null
        /// seaCompLoad. RunLinkCompiled maps p_tot into Pex_dt.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressuresc203e374_0481_4766_96e8_05d82836b6ce(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double p_d, ref double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }
        /// <summary>
        /// Keeps the largest external deck pressure on DkTrv together with its combination label.
        /// For example, a stored 30 and a new 42 replace both Pex_dt and LSPex_dt, while a new
        /// value equal to the stored one does not. It then appends a record with Id "Sea". External
        /// comes from the current compartment, but the Pex or Pin slot is chosen by the adjacent
        /// compartment's flag.
        /// </summary>
        public static bool Save_worst__P_deck86187a95_cca6_4228_ac0b_b84ac3844dcb(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref double Pex_dt, ref string sCond, ref RuleInterfaces.CSRH.Pressures thisPress, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            if ((Pex_dt > DkTrv.Pex_dt))
            {
                DkTrv.Pex_dt = Pex_dt;
                DkTrv.LSPex_dt = sCond;
            }
            thisPress = new RuleInterfaces.CSRH.Pressures();
            thisPress.LoadSet = sCond;
            thisPress.Id = "Sea";
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            thisPress.External = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).IsExternal;
            if (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).IsExternal)
            {
                thisPress.Pex = Pex_dt;
            }
            else
            {
                thisPress.Pin = Pex_dt;
            }
            ((System.Collections.Generic.List<RuleInterfaces.CSRH.Pressures>)(thePressures)).Add(thisPress);
            return true;
        }
        /// <summary>
        /// External section modulus requirement. Above the upper deck it uses the same
        /// ZaboveUpperDeck formula as the internal case, fed with DLSExt, and reports Mex = 0.
        /// Otherwise the span is lbdg_dtWT when Comp1Pos is 2 and lbdg_dtCT for any other value,
        /// and Zex_DkTrv returns both Mex and Zex.
        /// </summary>
        public static bool Sect_Mod_Green_sea(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double Pex_dt, ref double Mex, ref double Zex, ref double Cs_pr, ref string DLSExt, ref double l_bdg, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            if (DkTrv.isAboveUpperDeck)
            {
                Rules.ZaboveUpperDeck_DkTrv(DkTrv.R_EH, Cs_pr, DLSExt, DkTrv.Spacing, thisCS.lbdg_aboveDeck, Pex_dt, out Zex);
                Mex = 0;
            }
            else
            {
                if ((DkTrv.Comp1Pos == 2))
                {
                    l_bdg = thisCS.lbdg_dtWT;
                }
                else
                {
                    l_bdg = thisCS.lbdg_dtCT;
                }
                Rules.Zex_DkTrv(Cs_pr, DkTrv.R_EH, DkTrv.Spacing, l_bdg, Pex_dt, out Mex, out Zex);
            }
            return true;
        }
        /// <summary>
        /// Moves lo to the shear point for the external pressure and clears those outputs. Like the
        /// internal shear step, it writes nothing to DkTrv.
        /// </summary>
        public static bool Set_DkTrv_position_for_shear_calc(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.RLOADS lo, ref double ps_ext, ref double pd_ext, ref double Pex_dt_shear, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            lo.yl = DkTrv.yShearDkTrv;
            lo.zl = DkTrv.zShearDkTrv;
            ps_ext = 0;
            pd_ext = 0;
            Pex_dt_shear = 0;
            return true;
        }
        /// <summary>
        /// External pressure at the shear point. RunLinkCompiled maps p_tot into Pex_dt_shear.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures107dbe9c_981a_48be_881f_8e2b8f16ae8f(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref double p_tot, ref double p_d, ref double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }
        /// <summary>
        /// External shear area. Above the upper deck the above-deck formula gives AshrEx and Qex is
        /// 0. Otherwise AshrEx_DkTrv returns both Qex and AshrEx from the same inputs.
        /// </summary>
        public static bool Shear_due_to_Green_sea(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref double Pex_dt_shear, ref double Qex, ref double AshrEx, ref double Ct_pr, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            if (DkTrv.isAboveUpperDeck)
            {
                Rules.AshrAboveUpperDeck_DkTrv(Ct_pr, DkTrv.R_EH, DkTrv.Spacing, Pex_dt_shear, DkTrv.l_shr, out AshrEx);
                Qex = 0;
            }
            else
            {
                Rules.AshrEx_DkTrv(Ct_pr, DkTrv.R_EH, DkTrv.Spacing, Pex_dt_shear, DkTrv.l_shr, out Qex, out AshrEx);
            }
            return true;
        }
        /// <summary>
        /// Runs for every accepted combination, even when no pressure was computed. It depends only
        /// on the cross-section type, Comp1Pos and the two deck spans, and writes DkTrv.WebDepth
        /// each time.
        /// </summary>
        public static bool Web_depth(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref double WebD, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            Rules.WebD_DkTrv(DkTrv.CrossSectionType, DkTrv.Comp1Pos, thisCS.lbdg_dtCT, thisCS.lbdg_dtWT, out WebD);
            DkTrv.WebDepth = WebD;
            return true;
        }
        /// <summary>
        /// Merges this combination's modulus results into DkTrv. Z_req is the largest of ZinWT,
        /// ZinCT and Zex; for example 80, 0 and 95 give tmpMax 80 and Z_req 95. DkTrv fields here
        /// are replaced only by larger values, so across repeated calls with the same DkTrv they
        /// keep the maxima.
        /// </summary>
        public static bool Worst_Z_requirement(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref double Pin_dt, ref double Pin_st, ref double Pex_dt, ref double Pin_vw, ref double M0WT, ref double MstWT, ref double MinWT, ref double ZinWT, ref double M0CT, ref double MvwCT, ref double MinCT, ref double ZinCT, ref double Mex, ref double Zex, ref double Z_req, ref string sCond, ref double Cs_pr, ref string DLSInt, ref string DLSExt, ref double tmpMax, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            tmpMax = Math.Max(ZinWT, ZinCT);
            Z_req = Math.Max(tmpMax, Zex);
            // When Z_req beats the stored ZDT, the governing pressure and label are stored with
            // it. The internal side (Pin_dt, DLSInt) is used only when tmpMax is strictly larger
            // than Zex, so a tie goes to the external side.
            if ((Z_req > DkTrv.ZDT))
            {
                DkTrv.ZDT = Z_req;
                DkTrv.Cs_pr = Cs_pr;
                if ((tmpMax > Zex))
                {
                    DkTrv.Pdes_Z = Pin_dt;
                    DkTrv.DSLS_Z = ((sCond + ", ") 
                                + DLSInt);
                }
                else
                {
                    DkTrv.Pdes_Z = Pex_dt;
                    DkTrv.DSLS_Z = ((sCond + ", ") 
                                + DLSExt);
                }
            }
            // Internal detail is kept per path. Comp1Pos 1 compares ZinCT and stores the web
            // results; any other value compares ZinWT and stores the side transverse results.
            // Pin_dt is stored in both cases.
            if ((DkTrv.Comp1Pos == 1))
            {
                if ((DkTrv.Zin < ZinCT))
                {
                    DkTrv.Pin_vw = Pin_vw;
                    DkTrv.M0 = M0CT;
                    DkTrv.Mvw = MvwCT;
                    DkTrv.Min = MinCT;
                    DkTrv.Zin = ZinCT;
                    DkTrv.Pin_dt = Pin_dt;
                }
            }
            else
            {
                if ((DkTrv.Zin < ZinWT))
                {
                    DkTrv.Pin_st = Pin_st;
                    DkTrv.M0 = M0WT;
                    DkTrv.Mst = MstWT;
                    DkTrv.Min = MinWT;
                    DkTrv.Zin = ZinWT;
                    DkTrv.Pin_dt = Pin_dt;
                }
            }
            // External moment and modulus are tracked apart from ZDT, and are replaced only by a
            // strictly larger Zex.
            if ((Zex > DkTrv.Zex))
            {
                DkTrv.Mex = Mex;
                DkTrv.Zex = Zex;
            }
            return true;
        }
        /// <summary>
        /// Shear counterpart of Worst_Z_requirement. Ashr_req is the largest of AshrInWT, AshrInCT
        /// and AshrEx; for example 0, 14 and 9 give 14. If it beats DkTrv.AshrDT it is stored with
        /// Ct_pr and the governing shear pressure and label, and the external side wins ties.
        /// </summary>
        public static bool Worst_Ash_case(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref double Pin_dt_shear, ref double Pex_dt_shear, ref double QinWT, ref double AshrInWT, ref double QinCT, ref double AshrInCT, ref double Qex, ref double AshrEx, ref double Ashr_req, ref string sCond, ref double Ct_pr, ref string DLSInt, ref string DLSExt, ref double tmpMax, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            tmpMax = Math.Max(AshrInWT, AshrInCT);
            Ashr_req = Math.Max(tmpMax, AshrEx);
            if ((Ashr_req > DkTrv.AshrDT))
            {
                DkTrv.AshrDT = Ashr_req;
                DkTrv.Ct_pr = Ct_pr;
                if ((tmpMax > AshrEx))
                {
                    DkTrv.Pdes_As = Pin_dt_shear;
                    DkTrv.DSLS_As = ((sCond + ", ") 
                                + DLSInt);
                }
                else
                {
                    DkTrv.Pdes_As = Pex_dt_shear;
                    DkTrv.DSLS_As = ((sCond + ", ") 
                                + DLSExt);
                }
            }
            // Per-path internal areas and their Q values are kept as maxima: Comp1Pos 1 uses the
            // CT results, any other value uses the WT results.
            if ((DkTrv.Comp1Pos == 1))
            {
                if ((DkTrv.Ash_in < AshrInCT))
                {
                    DkTrv.Q_in = QinCT;
                    DkTrv.Ash_in = AshrInCT;
                }
            }
            else
            {
                if ((DkTrv.Ash_in < AshrInWT))
                {
                    DkTrv.Q_in = QinWT;
                    DkTrv.Ash_in = AshrInWT;
                }
            }
            // The external area and Qex are kept separately, and are replaced only by a strictly
            // larger AshrEx.
            if ((AshrEx > DkTrv.Ash_ex))
            {
                DkTrv.Q_ex = Qex;
                DkTrv.Ash_ex = AshrEx;
            }
            return true;
        }
        /// <summary>
        /// Evaluates one load combination for DkTrv and raises the maxima stored on it;
        /// thePressures gets one record per pressure computed. When no service is passed,
        /// GlobalService is used and handed on to every step. If DLSInt and DLSExt both end as "-",
        /// only the setup steps run, but lo has still been filled from the current compartment.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.DkTransverse DkTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, GALDALOR.ShipRules.Common.IRuleService Service=null) {
            GALDALOR.ShipRules.Common.IRuleService cs = Service;
            if ((Service == null))
            {
                cs = GlobalService;
            }
            Service = cs;
            // Every intermediate result starts at 0. A skipped branch therefore leaves its Z, area
            // and Q values at 0 when they reach the Worst steps.
            bool bDebug = false;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1 = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2 = 0;
            int curGirderType = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1 = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2 = 0;
            int adjGirderType = 0;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue seaCompLoad = null;
            double Ps_dk = 0;
            double Pd_dk = 0;
            double Pin_dt = 0;
            double Pin_dt_shear = 0;
            double Ps_vert = 0;
            double Pd_vert = 0;
            double Pin_st = 0;
            double Ps_ext = 0;
            double Pd_ext = 0;
            double Pex_dt = 0;
            double Pex_dt_shear = 0;
            double Pin_vw = 0;
            double M0WT = 0;
            double MstWT = 0;
            double MvwWT = 0;
            double MinWT = 0;
            double ZinWT = 0;
            double M0CT = 0;
            double MstCT = 0;
            double MvwCT = 0;
            double MinCT = 0;
            double ZinCT = 0;
            double Mex = 0;
            double Zex = 0;
            double QinWT = 0;
            double AshrInWT = 0;
            double QinCT = 0;
            double AshrInCT = 0;
            double Qex = 0;
            double AshrEx = 0;
            double Z_req = 0;
            double Ashr_req = 0;
            string sCond = "";
            double Cs_pr = 0;
            double Ct_pr = 0;
            RuleInterfaces.CSRH.Pressures thisPress = null;
            string DLSInt = "";
            string DLSExt = "";
            bool bFull = false;
            bool bPartial = false;
            bool bOK = false;
            // The setup order matters. First come sCond and the coefficients, then the fixed
            // position codes, then lo from the current compartment (which also gives curCompLoad),
            // and only then the load set lookup, which needs curCompLoad.
            DeclAndInitb458f873_6a20_43ed_a9ac_4d930b5841ef(ref loadScenario, ref loadingCondition, ref loadCase, ref bDebug, ref Ps_dk, ref Pd_dk, ref Pin_dt, ref Pin_dt_shear, ref Ps_vert, ref Pd_vert, ref Pin_st, ref Ps_ext, ref Pd_ext, ref Pex_dt, ref Pex_dt_shear, ref Pin_vw, ref sCond, ref Cs_pr, ref Ct_pr, ref DLSInt, ref DLSExt, Service);
            CompartmentAndSea2e7eb91b_6164_4163_a74b_56435925122b(ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, Service);
            Current_Compartmente86f9bac_8e0f_4b65_95e7_cab36000459a(ref loadingCondition, ref lo, ref curCompData, ref bDebug, ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref curCompLoad, Service);
            GetDesignLoadSets(ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref bDebug, ref curCompLoad, ref DLSInt, ref DLSExt, ref bFull, ref bPartial, ref bOK, Service);
            // Skips every calculation step when neither an internal nor an external load set
            // applies.
            if (((DLSInt != "-") 
                        || (DLSExt != "-")))
            {
                double WebD = 0;
                double tmpMax = 0;
                Set_X_position(ref DkTrv, ref lo, ref curCompData, Service);
                Set_DkTrv_position(ref DkTrv, ref lo, ref Ps_dk, ref Pd_dk, ref Pin_dt, ref Pin_dt_shear, Service);
                // Internal pressures are computed only when the current compartment has a load,
                // DkTrv.isAdjacentToTBHD is false and DLSInt was accepted. Otherwise all internal
                // pressures, moduli and areas stay 0.
                if ((curCompLoad != null))
                {
                    if (((DkTrv.isAdjacentToTBHD == false) 
                                && (DLSInt != "-")))
                    {
                        {
                            // Values are copied into temporaries and back because each wrapper
                            // takes its ref parameters in its own order. Here the total pressure
                            // comes back into Pin_dt.
                            GALDALOR.Nauticus.Hull.Model.Ship arg0 = theShip;
                            double arg1 = Ps_dk;
                            double arg2 = Pd_dk;
                            double arg3 = Pin_dt;
                            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue arg4 = curCompLoad;
                            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData arg5 = curCompData;
                            Call_CPSMrequirements_CalculatePressures6f11ef5f_771e_446b_ba68_0a59813b2972(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref arg0, ref arg1, ref arg2, ref arg3, ref arg4, ref arg5, Service);
                            theShip = arg0;
                            Ps_dk = arg1;
                            Pd_dk = arg2;
                            Pin_dt = arg3;
                            curCompLoad = arg4;
                            curCompData = arg5;
                        }
                        Save_worst__P_deck(ref DkTrv, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref Pin_dt, ref sCond, ref thisPress, Service);
                        // Above the upper deck one formula covers the deck. Below it, Comp1Pos 2
                        // adds the side transverse pressure and any other value adds the vertical
                        // web pressure.
                        if ((DkTrv.isAboveUpperDeck == true))
                        {
                            Section_modulus(ref DkTrv, ref thisCS, ref Pin_dt, ref ZinWT, ref ZinCT, ref Cs_pr, ref DLSInt, Service);
                        }
                        else
                        {
                            if ((DkTrv.Comp1Pos == 2))
                            {
                                // arg8 is the zeroed slot for the pressure the WT formula does not
                                // use.
                                double arg8 = 0;
                                Set_SideTrv_position(ref DkTrv, ref lo, ref Ps_vert, ref Pd_vert, ref Pin_st, Service);
                                {
                                    GALDALOR.Nauticus.Hull.Model.Ship arg0 = theShip;
                                    double arg1 = Ps_vert;
                                    double arg2 = Pd_vert;
                                    double arg3 = Pin_st;
                                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue arg4 = curCompLoad;
                                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData arg5 = curCompData;
                                    // In this wrapper's order, arg3 receives p_tot, so the side
                                    // pressure returns into Pin_st.
                                    Call_CPSMrequirements_CalculatePressures2a1499f4_41cb_412f_86dc_9e8b10813cde(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref arg4, ref arg3, ref arg2, ref arg1, ref arg0, ref arg5, Service);
                                    theShip = arg0;
                                    Ps_vert = arg1;
                                    Pd_vert = arg2;
                                    Pin_st = arg3;
                                    curCompLoad = arg4;
                                    curCompData = arg5;
                                }
                                Section_modulus_WT(ref DkTrv, ref thisCS, ref Pin_dt, ref Pin_st, ref M0WT, ref MstWT, ref MvwWT, ref MinWT, ref ZinWT, ref Cs_pr, ref arg8, Service);
                                Save_worst_WT(ref DkTrv, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref Pin_st, ref sCond, ref thisPress, Service);
                            }
                            else
                            {
                                // arg8 is the zeroed slot for the side pressure the CT formula
                                // does not use.
                                double arg8 = 0;
                                Set_VerWebFr_position(ref DkTrv, ref lo, ref Ps_vert, ref Pd_vert, ref Pin_vw, Service);
                                {
                                    GALDALOR.Nauticus.Hull.Model.Ship arg0 = theShip;
                                    double arg1 = Ps_vert;
                                    double arg2 = Pd_vert;
                                    double arg3 = Pin_vw;
                                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue arg4 = curCompLoad;
                                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData arg5 = curCompData;
                                    // In this wrapper's order, arg3 again receives p_tot, so the
                                    // web pressure returns into Pin_vw.
                                    Call_CPSMrequirements_CalculatePressures3639e4f0_00e5_4b57_84a5_4650be7068ee(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref arg1, ref arg2, ref arg3, ref arg4, ref arg5, ref arg0, Service);
                                    theShip = arg0;
                                    Ps_vert = arg1;
                                    Pd_vert = arg2;
                                    Pin_vw = arg3;
                                    curCompLoad = arg4;
                                    curCompData = arg5;
                                }
                                Section_modulus_CT(ref DkTrv, ref thisCS, ref Pin_dt, ref Pin_vw, ref M0CT, ref MstCT, ref MvwCT, ref MinCT, ref ZinCT, ref Cs_pr, ref arg8, Service);
                                Save_worst_CT(ref DkTrv, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref Pin_vw, ref sCond, ref thisPress, Service);
                            }
                        }
                        // The shear check needs its own pressure at the shear point, so lo is
                        // moved again. No pressure record is appended for it.
                        Pressure_at_middle_of_shear_span(ref DkTrv, ref lo, ref Ps_dk, ref Pd_dk, ref Pin_dt_shear, Service);
                        {
                            GALDALOR.Nauticus.Hull.Model.Ship arg0 = theShip;
                            double arg1 = Ps_dk;
                            double arg2 = Pd_dk;
                            double arg3 = Pin_dt_shear;
                            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue arg4 = curCompLoad;
                            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData arg5 = curCompData;
                            // Here arg3 receives p_tot, so the shear point pressure returns into
                            // Pin_dt_shear.
                            Call_CPSMrequirements_CalculatePressures965183f7_a09e_4ec1_a0d5_53d08a5ac4c4(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref arg5, ref arg4, ref arg3, ref arg2, ref arg1, ref arg0, Service);
                            theShip = arg0;
                            Ps_dk = arg1;
                            Pd_dk = arg2;
                            Pin_dt_shear = arg3;
                            curCompLoad = arg4;
                            curCompData = arg5;
                        }
                        if ((DkTrv.isAboveUpperDeck == true))
                        {
                            Shear_area(ref DkTrv, ref Pin_dt_shear, ref AshrInWT, ref AshrInCT, ref Ct_pr, Service);
                        }
                        else
                        {
                            if ((DkTrv.Comp1Pos == 2))
                            {
                                // arg11, arg12 and arg13 receive bctr, rhoL and the error list,
                                // and are not read afterwards.
                                double arg11 = 0;
                                double arg12 = 0;
                                Allegro.TaskExecution.RuleErrorList arg13 = null;
                                Shear_Area_WT(ref DkTrv, ref theShip, ref thisCS, ref curCompLoad, ref Pin_dt_shear, ref QinWT, ref AshrInWT, ref Ct_pr, ref arg11, ref arg12, ref arg13, Service);
                            }
                            else
                            {
                                // Shear_Area_CT_ takes rhoL before bctr, so arg12 and arg11 swap
                                // places here. Neither is read afterwards.
                                double arg11 = 0;
                                double arg12 = 0;
                                Shear_Area_CT_(ref DkTrv, ref theShip, ref thisCS, ref curCompLoad, ref Pin_dt_shear, ref QinCT, ref AshrInCT, ref Ct_pr, ref arg12, ref arg11, Service);
                            }
                        }
                    }
                }
                // External side. lo is rewritten for the adjacent compartment, while dist_AP from
                // Set_X_position is kept.
                Sea(ref lo, ref adjCompData, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, ref seaCompLoad, Service);
                Set_DkTrv_positionbe52a4ea_affd_4e99_8bcc_bd2d871d524d(ref DkTrv, ref lo, ref Ps_ext, ref Pd_ext, ref Pex_dt, Service);
                // seaCompLoad has just been set to null by Sea, so DLSExt is what decides whether
                // the external steps run.
                if (((seaCompLoad == null) 
                            && (DLSExt != "-")))
                {
                    // arg7 receives the span chosen in Sect_Mod_Green_sea when the transverse is
                    // below the upper deck, and is not read afterwards.
                    double arg7 = 0;
                    {
                        GALDALOR.Nauticus.Hull.Model.Ship arg0 = theShip;
                        double arg1 = Ps_ext;
                        double arg2 = Pd_ext;
                        double arg3 = Pex_dt;
                        GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue arg4 = seaCompLoad;
                        GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData arg5 = adjCompData;
                        Call_CPSMrequirements_CalculatePressuresc203e374_0481_4766_96e8_05d82836b6ce(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref arg1, ref arg0, ref arg2, ref arg3, ref arg4, ref arg5, Service);
                        theShip = arg0;
                        Ps_ext = arg1;
                        Pd_ext = arg2;
                        Pex_dt = arg3;
                        seaCompLoad = arg4;
                        adjCompData = arg5;
                    }
                    // The current compartment decides the record's External flag, and the adjacent
                    // compartment decides its Pex or Pin slot.
                    Save_worst__P_deck86187a95_cca6_4228_ac0b_b84ac3844dcb(ref DkTrv, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref adjCompData, ref thePressures, ref Pex_dt, ref sCond, ref thisPress, Service);
                    Sect_Mod_Green_sea(ref DkTrv, ref thisCS, ref Pex_dt, ref Mex, ref Zex, ref Cs_pr, ref DLSExt, ref arg7, Service);
                    Set_DkTrv_position_for_shear_calc(ref DkTrv, ref lo, ref Ps_ext, ref Pd_ext, ref Pex_dt_shear, Service);
                    {
                        GALDALOR.Nauticus.Hull.Model.Ship arg0 = theShip;
                        double arg1 = Ps_ext;
                        double arg2 = Pd_ext;
                        double arg3 = Pex_dt_shear;
                        GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue arg4 = seaCompLoad;
                        GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData arg5 = adjCompData;
                        Call_CPSMrequirements_CalculatePressures107dbe9c_981a_48be_881f_8e2b8f16ae8f(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref arg4, ref arg5, ref arg3, ref arg2, ref arg1, ref arg0, Service);
                        theShip = arg0;
                        Ps_ext = arg1;
                        Pd_ext = arg2;
                        Pex_dt_shear = arg3;
                        seaCompLoad = arg4;
                        adjCompData = arg5;
                    }
                    Shear_due_to_Green_sea(ref DkTrv, ref Pex_dt_shear, ref Qex, ref AshrEx, ref Ct_pr, Service);
                }
                // These three steps run for every accepted combination and use whatever the
                // branches above left, zeros included.
                Web_depth(ref DkTrv, ref thisCS, ref WebD, Service);
                Worst_Z_requirement(ref DkTrv, ref Pin_dt, ref Pin_st, ref Pex_dt, ref Pin_vw, ref M0WT, ref MstWT, ref MinWT, ref ZinWT, ref M0CT, ref MvwCT, ref MinCT, ref ZinCT, ref Mex, ref Zex, ref Z_req, ref sCond, ref Cs_pr, ref DLSInt, ref DLSExt, ref tmpMax, Service);
                Worst_Ash_case(ref DkTrv, ref Pin_dt_shear, ref Pex_dt_shear, ref QinWT, ref AshrInWT, ref QinCT, ref AshrInCT, ref Qex, ref AshrEx, ref Ashr_req, ref sCond, ref Ct_pr, ref DLSInt, ref DLSExt, ref tmpMax, Service);
            }
            return true;
        }
    }
}
