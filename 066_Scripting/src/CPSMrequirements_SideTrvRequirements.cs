/*
 * Works out the shear area a side transverse needs for one loading scenario, condition and case.
 * It does this first from the load in the compartment the transverse bounds, then from the outside
 * sea pressure, and keeps the largest result on the SideTrv object. RunLinkCompiled drives the
 * static steps in a fixed order, passing every working value by ref so each step's outputs feed
 * the next. The internal and external passes reuse the same lo and rlsdef objects and overwrite
 * positions, draughts and compartment data in place, so the order of steps matters. Each pass
 * evaluates pressures at an upper and a lower height, appends a Pressures entry for each to
 * thePressures, and hands both totals to the rule base to get shear areas.
 */
using System;
using Allegro.Common;
using Allegro.Common.CodeLoading;
using Allegro.Common.Models;
using Allegro.Core;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponentInterface;
using GALDALOR.BRIX.Rules.Tasks;
using System.Resources;


namespace Scripting
{
    /// <summary>
    /// Groups the compiled task steps for the side transverse requirement; all of its methods are
    /// static, so an instance carries no state and results leave only through the ref arguments.
    /// </summary>
    public class CPSMrequirements_SideTrvRequirements : TaskDiagramBase
    {
        #region Rule Bases
        /// <summary>
        /// Every rule-base call in this class (design load sets, table draughts, shear areas) goes
        /// through this single AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;
        #endregion Rule Bases

        #region Methods

        #region Methods that are not set up as CompiledTask
        #endregion Methods that are not set up as CompiledTask

        #endregion Methods


        #region CompiledTasks
        /// <summary>
        /// First step: fills the per-run values that later steps read. Ct_pr becomes 0.85 when the
        /// load case is dynamic for this loading condition and 0.7 otherwise, and it is passed
        /// unchanged into both shear-area calculations. sCond labels every stored pressure and the
        /// maxima kept on SideTrv. Both design load set names start as "-", the value
        /// RunLinkCompiled tests to skip a pass.
        /// </summary>
        public static bool DeclAndInit467aa456_af08_4017_861b_937550ce53ec(ref RuleInterfaces.CSRH.SideTransverse SideTrv
            , ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref System.Boolean bDebug, ref System.Double Ct_pr
            , ref System.String sCond, ref System.String DLSInt, ref System.String DLSExt
            , IRuleService Service = null)
        {
            // Declarations and initializations
            bDebug = false;

            // The same IsDynamicCondition(loadCase) test also sets the Dynamic flag on every
            // stored Pressures entry, so Ct_pr and that flag are decided by the same check.
            if(loadingCondition.IsDynamicCondition(loadCase))
            {
            	Ct_pr = 0.85;
            
            }
            else
            {
            	Ct_pr = 0.7;
            
            }
            // For scenario A, condition B and case C the label reads "A, B, C"; the two
            // save-largest steps later append the design load set name after one more ", ".
            sCond = loadScenario.ToString() + ", " + loadingCondition.Condition.ToString() + ", " + loadCase.ToString();

            bDebug = false;
            // bDebug is forced to false just above, so this trace prints only if that assignment
            // is changed; the same pattern gates every Console output in this class.
            if(bDebug) Console.WriteLine("Cond: " + sCond + " Compartment: " + SideTrv.Comp1Name);

            bDebug = false;
            // "-" marks no design load set. DLSInt keeps it when no compartment load is found, and
            // the internal pass in RunLinkCompiled is skipped while it holds "-"; DLSExt is
            // overwritten by External_design_load_set before its own test.
            DLSInt = "-";
            DLSExt = "-";

            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Sets the structural position codes that describe the current compartment boundary and
        /// the adjacent sea-side boundary to the load routines. No input is read: the values are
        /// constants, and both girder types are 1.
        /// </summary>
        public static bool CompartmentAndSea820d308f_8259_40fa_92f4_f1aed6a7b509(ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2, ref System.Int32 curGirderType, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2, ref System.Int32 adjGirderType
            , IRuleService Service = null)
        {
            // Statements
            curPosLevel1 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.eTypeLongitudinalBulkhead;
            
            curPosLevel2 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.eTypeTrueTankBoundary;
            
            curGirderType = 1;
            
            adjPosLevel1 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.eTypeDeepTankHopperBulkhead;
            
            adjPosLevel2 = GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2.eTypeUndefinedVM;
            
            adjGirderType = 1;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Loads lo with the current compartment's cargo and geometry so CalculatePressures can
        /// evaluate the internal pressure. curCompLoad is looked up from the loading condition for
        /// this compartment and returned for later steps. It may be null, in which case only the
        /// geometry and position fields are written.
        /// </summary>
        public static bool Current_Compartmentf51e382e_d6d0_4ca2_98a6_8a206a03b83d(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref System.Boolean bDebug, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2, ref System.Int32 curGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad
            , IRuleService Service = null)
        {
            // Statements
            curCompLoad = loadingCondition.GetCompartmentLoad(curCompData.CsisComp, true);

            bDebug = false;
            if(bDebug)
            {
            	if(curCompLoad == null)
            	{
            		Console.WriteLine("curCompLoad: " + "null");
            	
            	}
            	else
            	{
            		Console.WriteLine("CompartmentReference: " + curCompLoad.CompartmentReference + " LoadTypeString: " + curCompLoad.LoadTypeString);
            	
            	}
            }

            bDebug = false;
            // Load fields are copied only when a load exists; with a null load, lo keeps whatever
            // load values it held before this run.
            if(curCompLoad != null)
            {
            	lo.load_type = (short)curCompLoad.LoadType;
            	lo.repose = curCompLoad.AngleOfRepose;
            	lo.bulkDensity = curCompLoad.Density;
            	lo.density = curCompLoad.Density;
            	lo.bulkMass = curCompLoad.BulkCargoMass;
            	// Filling height is scaled by 1000, so 12.5 becomes 12500; the same factor applies
            	// to the breadths, heights, lengths, yCg and zCg below.
            	lo.hfill_tank = curCompLoad.FillingHeight * 1000;
            	lo.pv_valve = curCompLoad.PressureValveSettingS;
            }
            // These fields and the geometry below are written whether or not a load was found,
            // with the enum values and girder type cast to short.
            lo.position = (short)curPosLevel1;
            lo.girder = (short)curPosLevel2;
            lo.girder_type = (short)curGirderType;
            lo.slope = 0;
            lo.comp_typeCSR = (short)curCompData.Type;
            lo.bHoldMean = curCompData.BoundingBreadth * 1000;
            lo.ztop_bulk = curCompData.TopOfHatch * 1000;
            lo.length_tank = curCompData.Length * 1000;
            lo.holdVolume = curCompData.Volume;
            lo.lHatch = curCompData.LengthOfHatch * 1000;
            lo.bHatch_ = curCompData.BreadthOfHatch * 1000;
            // Mh, Mhd, xCg, MaxZ, the overpumping pressure and both volumes are copied without the
            // factor of 1000, unlike the neighbouring length and height fields.
            lo.Mh = curCompData.Mh;
            lo.Mhd = curCompData.Mhd;
            lo.xCg = curCompData.xCg;
            lo.yCg = curCompData.yCg * 1000;
            lo.zCg = curCompData.zCg * 1000;
            lo.H_tank = curCompData.MaxZ;
            lo.dpDyn = curCompData.OverpumpingPressure;
            lo.lStoolEndVolume = curCompData.LowerStoolVolume;
            lo.z_airpipe = curCompData.TopOfAirPipe * 1000;
            lo.testingLoadHeight = curCompData.TestingLoadHeight * 1000;
            // The boolean is stored as 1 or 0 because BWEtank takes a number.
            if(curCompData.BallastWaterExchangeByFlowThrough)
            {
            	lo.BWEtank = 1;
            
            }
            else
            {
            	lo.BWEtank = 0;
            
            }

            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Picks the internal design load set name for this compartment load through the rule base.
        /// It uses the load type, compartment type, dynamic flag, condition, scenario and density
        /// type. With a null curCompLoad nothing is called, and DLSInt keeps the "-" set in
        /// DeclAndInit.
        /// </summary>
        public static bool GetDesignLoadSets3165f78f_decf_4acb_a66d_32ab1af014ae(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref System.Boolean bDebug, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref System.String DLSInt
            , IRuleService Service = null)
        {
            // Statements
            if(curCompLoad != null)
            {
            	// The result arrives through out DLSInt and is the key Set_OT_draught uses for its
            	// draught table lookup.
            	Rules.DesignLoadSet_OK(curCompLoad.LoadType, curCompData.Type, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.Condition, loadScenario, loadingCondition.DensityType, false, out DLSInt);
            
            }

            bDebug = false;
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Sets the draught for the internal pass. b2BHDs is true for cross-section types above 1
        /// (type 2 gives true, type 1 gives false). Together with the transverse type and the
        /// design load set, it selects the table draught; the ship's T is also passed to the
        /// lookup.
        /// </summary>
        public static bool Set_OT_draught480ab311_b78f_4c48_b673_b6775ad59d5c(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref System.Boolean bDebug, ref System.String DLSInt, ref System.Double draught, ref System.Boolean b2BHDs
            , IRuleService Service = null)
        {
            // Statements
            b2BHDs = SideTrv.CrossSectionType>1;

            Rules.GetPSMLoadSetDraughtfromTable(DLSInt, SideTrv.thisType, b2BHDs, false, theShip.MainDimensions.T, out draught);
            
            // The local and mid draught in rlsdef both get the same table value;
            // CalculatePressures reads rlsdef, so this must come before the pressure steps.
            rlsdef.Tlc = draught;
            rlsdef.TlcMid = draught;

            bDebug = false;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Thin wrapper that gets the hull breadth at height z from the cross-section.
        /// RunLinkCompiled passes the draught just set as z and receives the waterline breadth back
        /// in breadth.
        /// </summary>
        public static bool Call_CPSMrequirements_InterpolateBreadthOfHullab50e5bd_08ca_4b84_a5e1_4dbc40ff6517(ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref System.Double z, ref System.Double breadth
            , IRuleService Service = null)
        {
            // Statements
            CPSMrequirements_InterpolateBreadthOfHull.RunLinkCompiled(ref z, ref thisCS, ref breadth, Service);
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Places the load point along the ship at the transverse's Xm and across the ship at the
        /// compartment's outer side. The waterline breadth from the interpolation is stored in
        /// rlsdef for the pressure calculation.
        /// </summary>
        public static bool Set_X__and_Y_position(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref System.Double wl_breadth
            , IRuleService Service = null)
        {
            // Statements
            lo.dist_AP = SideTrv.Xm;

            lo.xCg = curCompData.xCg;

            // A compartment with positive yCg uses its MaxY, and any other, including yCg of 0,
            // uses its MinY; yCg 5.0 picks MaxY.
            if(curCompData.yCg > 0)
            {
            	lo.yl = curCompData.MaxY;
            
            }
            else
            {
            	lo.yl = curCompData.MinY;
            
            }

            rlsdef.wlBreadth_Tlc = wl_breadth;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Computes the two heights at which pressure is evaluated, from the compartment bottom and
        /// the cross-section members. Both values are reused unchanged by the external pass.
        /// </summary>
        public static bool Set_Z_positions(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref System.Double Zupp, ref System.Double Zlow
            , IRuleService Service = null)
        {
            // Statements
            Zupp = curCompData.MinZ/1000.0 + thisCS.lst - (thisCS.hu_side/2.0);

            // MinZ is divided by 1000 while the member heights are used as they are. For example,
            // MinZ 2000, lst 10, hu_side 3 and hl_side 4 give Zupp = 2 + 10 − 1.5 = 10.5 and Zlow
            // = 2 + 2 = 4.0.
            Zlow = curCompData.MinZ/1000.0 + (thisCS.hl_side/2.0);
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Moves the load point to the upper height, scaling by 1000 (Zupp 10.5 gives zl 10500),
        /// and zeroes the three pressure outputs so CalculatePressures fills them from a known
        /// start.
        /// </summary>
        public static bool Set_upper_Z_position(ref RuleInterfaces.CSRH.RLOADS lo, ref System.Double ps_upp, ref System.Double pd_upp, ref System.Double ptot_upp, ref System.Double Zupp
            , IRuleService Service = null)
        {
            // Statements
            lo.zl = Zupp*1000;

            ps_upp = 0;
            pd_upp = 0;
            ptot_upp = 0;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Wrapper around CalculatePressures for the upper internal point. Each of the four
        /// wrappers lists its parameters in its own order, and RunLinkCompiled passes matching
        /// variables to each; changing a signature means rechecking that call's argument order.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressuresfb379632_c8d4_4e08_a40e_2378e52f7532(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref System.Double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double p_d, ref System.Double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData
            , IRuleService Service = null)
        {
            // Statements
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Records the upper internal pressure as a new Pressures entry, with the total going into
        /// Pin, the internal slot.
        /// </summary>
        public static bool Save_upper_pressure(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref System.Double ptot_upp, ref System.String sCond, ref RuleInterfaces.CSRH.Pressures thisPress
            , IRuleService Service = null)
        {
            // Statements
            thisPress = new Pressures();
            	

        		// Values are read at call time: the label comes from sCond, the draught, GM and kr
        		// from rlsdef, and X, Y, Z from lo, so lo.zl must still hold the upper height.
        		thisPress.LoadSet = sCond;
        		thisPress.Id = SideTrv.Comp1Name;
        		thisPress.Draught = rlsdef.Tlc;
        		thisPress.GM = rlsdef.GM;
        		thisPress.kr = rlsdef.r_rollGyr;
        		thisPress.X = lo.dist_AP;
        		thisPress.Y = lo.yl;
        		thisPress.Z = lo.zl;
        		thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            

            thisPress.Pin = ptot_upp;
            thisPress.External = curCompData.IsExternal;

            // Every save step appends one entry, so a run in which both passes execute adds four;
            // thisPress is left pointing at the last one.
            thePressures.Add(thisPress);

            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Same as Set_upper_Z_position for the lower height (Zlow 4.0 gives zl 4000); the other lo
        /// fields stay as the upper step left them.
        /// </summary>
        public static bool Set_lower_Z_position(ref RuleInterfaces.CSRH.RLOADS lo, ref System.Double ps_low, ref System.Double pd_low, ref System.Double ptot_low, ref System.Double Zlow
            , IRuleService Service = null)
        {
            // Statements
            lo.zl = Zlow*1000;

            ps_low = 0;
            pd_low = 0;
            ptot_low = 0;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Lower-point wrapper around CalculatePressures; it makes the same call as the upper one
        /// but writes the lower outputs.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressuresac879719_2cc2_4dce_887f_8fef056e7d6e(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref System.Double p_tot, ref System.Double p_d, ref System.Double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship
            , IRuleService Service = null)
        {
            // Statements
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Records the lower internal pressure exactly like Save_upper_pressure, with ptot_low in
        /// Pin and lo.zl at the lower height.
        /// </summary>
        public static bool Save_lower_presswure(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref System.Double ptot_low, ref System.String sCond, ref RuleInterfaces.CSRH.Pressures thisPress
            , IRuleService Service = null)
        {
            // Statements
            thisPress = new Pressures();
            	

        		thisPress.LoadSet = sCond;
        		thisPress.Id = SideTrv.Comp1Name;
        		thisPress.Draught = rlsdef.Tlc;
        		thisPress.GM = rlsdef.GM;
        		thisPress.kr = rlsdef.r_rollGyr;
        		thisPress.X = lo.dist_AP;
        		thisPress.Y = lo.yl;
        		thisPress.Z = lo.zl;
        		thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            

            thisPress.Pin = ptot_low;
            thisPress.External = curCompData.IsExternal;

            thePressures.Add(thisPress);

            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Turns the upper and lower internal totals into required shear areas through the rule
        /// base. It uses the cross-section heights, the spacing, the stringer count, Ct_pr and
        /// R_EH. Cu, Cl, Qu, Ql, Ashu, Ashl and lshr are overwritten later if the external pass
        /// runs.
        /// </summary>
        public static bool Get_Ash_for_internal_loads(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref System.Double ptot_upp, ref System.Double ptot_low, ref System.Double Ct_pr, ref System.Double Cu, ref System.Double Cl, ref System.Double Qu, ref System.Double Ql, ref System.Double Ashu, ref System.Double Ashl, ref System.Double lshr
            , IRuleService Service = null)
        {
            // Statements
            Rules.getSideTrvAshr(thisCS.bUseLst, SideTrv.CrossSectionType, SideTrv.Spacing, thisCS.lst, thisCS.lst_ct, SideTrv.NoSideStringers, thisCS.hu_side, thisCS.hl_side, ptot_upp, ptot_low, Ct_pr, SideTrv.R_EH, out Cu, out Cl, out Qu, out Ql, out Ashu, out Ashl, out lshr);
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Keeps running maxima on SideTrv. The upper and lower shear areas are compared
        /// separately, and only a strictly larger value replaces the stored one, so a tie keeps the
        /// earlier result. Because SideTrv comes in by ref from the caller, the maxima build up
        /// over every run made on the same object.
        /// </summary>
        public static bool Save_largest_Ash_so_far(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref System.Boolean bDebug, ref System.Double ptot_upp, ref System.Double ptot_low, ref System.Double Ct_pr, ref System.String sCond, ref System.String DLSInt, ref System.Double Cu, ref System.Double Cl, ref System.Double Qu, ref System.Double Ql, ref System.Double Ashu, ref System.Double Ashl, ref System.Double lshr
            , IRuleService Service = null)
        {
            // Statements
            if(Ashu > SideTrv.Ash_u)
            {
            	SideTrv.Ash_u = Ashu;
            	SideTrv.l_shr = lshr;
            	SideTrv.Q_u = Qu;
            	SideTrv.Cu = Cu;
            	SideTrv.Pu_u = ptot_upp;
            	SideTrv.Pl_u = ptot_low;
            	SideTrv.Ct_pr_u = Ct_pr;
            	// The label records where the maximum came from; sCond "A, B, C" with DLSInt "D"
            	// gives "A, B, C, D".
            	SideTrv.DSLS_Pu = sCond + ", " + DLSInt;
            
            }

            // l_shr is written by both branches; when both areas increase in one call, they store
            // the same lshr from this run.
            if(Ashl > SideTrv.Ash_l)
            {
            	SideTrv.Ash_l = Ashl;
            	SideTrv.l_shr = lshr;
            	SideTrv.Q_l = Ql;
            	SideTrv.Cl = Cl;
            	SideTrv.Pu_l = ptot_upp;
            	SideTrv.Pl_l = ptot_low;
            	SideTrv.Ct_pr_l = Ct_pr;
            	SideTrv.DSLS_Pl = sCond + ", " + DLSInt;
            
            }

            bDebug = false;
            if(bDebug)
            {
            	Console.WriteLine("Ashu: " + Ashu.ToString() + ", Ashl: " + Ashl.ToString() + ", Qu: " + Qu.ToString() + ", Ql: " + Ql.ToString() + ", ptot_upp: " + ptot_upp.ToString() + ", ptot_low: " + ptot_low.ToString() + ", sCond: " + sCond);
            
            }

            bDebug = false;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Asks the rule base for the external design load set for this scenario and condition, for
        /// the "SideTransverses" member with the external load type. It also returns a draught
        /// derived from TlcMid and T (with cross-section type 1 flagged) and the subtractPex flag,
        /// and it replaces the "-" in DLSExt.
        /// </summary>
        public static bool External_design_load_set(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref System.String DLSExt, ref System.Double draught, ref System.Boolean subtractPex
            , IRuleService Service = null)
        {
            // Statements
            Rules.DesignLoadSetForPSM_Tanker_OK(true, loadScenario, loadingCondition.Condition, GALDALOR.Nauticus.Hull.CsisModel.CompLoadTypeEnum.CompLoadType_External, "SideTransverses", true, loadingCondition.IsDynamicCondition(loadCase), loadingCondition.TlcMid, theShip.MainDimensions.T, SideTrv.CrossSectionType==1, out draught, out subtractPex, out DLSExt);

            

            // rlsdef takes this draught now; inside the external branch, Set_SEA_draught replaces
            // it with a table draught.
            rlsdef.Tlc = draught;
            rlsdef.TlcMid = draught;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Prepares lo for the sea-side pass. seaCompLoad is set to null on every call, so the
        /// external pressure calculation receives no compartment load. The load point moves to half
        /// the ship breadth, and the position codes and geometry come from the adjacent
        /// compartment.
        /// </summary>
        public static bool Seaff4b565d_b000_4c64_82a5_35f82c8a57ab(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref System.Boolean bDebug, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2, ref System.Int32 adjGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue seaCompLoad
            , IRuleService Service = null)
        {
            // Statements
            seaCompLoad = null;
            
            bDebug = false;
            if(bDebug)
            {
            	if(seaCompLoad == null)
            	{
            		Console.WriteLine("seaCompLoad.CompartmentName: " + "null");
            	
            	}
            	else
            	{
            		Console.WriteLine("CompartmentReference: " + seaCompLoad.CompartmentReference + " LoadTypeString: " + seaCompLoad.LoadTypeString);
            	
            	}
            }

            // Half breadth scaled by 1000, so B of 32 gives yl 16000. This replaces the inner-side
            // yl chosen by Set_X__and_Y_position, while dist_AP stays at Xm.
            lo.yl = theShip.MainDimensions.B/2.0*1000;
            lo.position = (short)adjPosLevel1;
            lo.girder = (short)adjPosLevel2;
            lo.girder_type = (short)adjGirderType;
            lo.slope = 0;
            // The cargo fields (load type, densities, filling height, valve setting) are not
            // written here, so lo keeps whatever Current_Compartment set for the current
            // compartment.
            lo.comp_typeCSR = (short)adjCompData.Type;
            lo.bHoldMean = adjCompData.BoundingBreadth * 1000;
            lo.ztop_bulk = adjCompData.TopOfHatch * 1000;
            lo.length_tank = adjCompData.Length * 1000;
            lo.holdVolume = adjCompData.Volume;
            lo.lHatch = adjCompData.LengthOfHatch * 1000;
            lo.bHatch_ = adjCompData.BreadthOfHatch * 1000;
            lo.Mh = adjCompData.Mh;
            lo.Mhd = adjCompData.Mhd;
            lo.xCg = adjCompData.xCg;
            lo.yCg = adjCompData.yCg * 1000;
            lo.zCg = adjCompData.zCg * 1000;
            lo.H_tank = adjCompData.MaxZ;
            lo.dpDyn = adjCompData.OverpumpingPressure;
            lo.lStoolEndVolume = adjCompData.LowerStoolVolume;
            lo.z_airpipe = adjCompData.TopOfAirPipe * 1000;
            lo.testingLoadHeight = adjCompData.TestingLoadHeight * 1000;
            if(adjCompData.BallastWaterExchangeByFlowThrough)
            {
            	lo.BWEtank = 1;
            
            }
            else
            {
            	lo.BWEtank = 0;
            
            }

            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Same interpolation as the internal wrapper, but its parameters list breadth before z.
        /// </summary>
        public static bool Call_CPSMrequirements_InterpolateBreadthOfHullede1710f_e63c_4591_841f_75e3c65ce351(ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref System.Double breadth, ref System.Double z
            , IRuleService Service = null)
        {
            // Statements
            CPSMrequirements_InterpolateBreadthOfHull.RunLinkCompiled(ref z, ref thisCS, ref breadth, Service);
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Replaces the draught with the table value for DLSExt, using the same b2BHDs rule as
        /// Set_OT_draught. The wl_breadth written into rlsdef here is still the internal pass's
        /// value, computed at the earlier draught.
        /// </summary>
        public static bool Set_SEA_draughte94850e0_38a7_4b4d_b412_cdf69ef3b045(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref System.Boolean bDebug, ref System.String DLSExt, ref System.Double draught, ref System.Double wl_breadth, ref System.Boolean b2BHDs
            , IRuleService Service = null)
        {
            // Statements
            b2BHDs = SideTrv.CrossSectionType > 1;

            Rules.GetPSMLoadSetDraughtfromTable(DLSExt, SideTrv.thisType, b2BHDs, false, theShip.MainDimensions.T, out draught);
            
            rlsdef.Tlc = draught;
            rlsdef.TlcMid = draught;
            rlsdef.wlBreadth_Tlc = wl_breadth;

            bDebug = false;
            if(bDebug) Console.WriteLine("DLSExt: " + DLSExt + ", b2BHDs: " + b2BHDs.ToString() + ", Tsc: " + theShip.MainDimensions.T.ToString() + ", draught: " + draught.ToString());

            bDebug = false;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Upper height for the external pass. Zupp was computed from the current compartment, so
        /// internal and external pressures are evaluated at the same heights.
        /// </summary>
        public static bool Set_Zupper_position(ref RuleInterfaces.CSRH.RLOADS lo, ref System.Double ps_upp_ext, ref System.Double pd_upp_ext, ref System.Double ptot_upp_ext, ref System.Double Zupp
            , IRuleService Service = null)
        {
            // Statements
            lo.zl = Zupp*1000;

            ps_upp_ext = 0;
            pd_upp_ext = 0;
            ptot_upp_ext = 0;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// External upper wrapper; seaCompLoad, which is null, and adjCompData go in as the load
        /// and the compartment.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures1756f61a_ff99_4697_9b16_d814831a6bff(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double p_s, ref System.Double p_d, ref System.Double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData
            , IRuleService Service = null)
        {
            // Statements
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Same as Save_upper_pressure, except the total goes into Pex and the External flag comes
        /// from the adjacent compartment; Pin is not set on this entry.
        /// </summary>
        public static bool Save_upper_sea_pressure(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref System.Double ptot_upp_ext, ref System.String sCond, ref RuleInterfaces.CSRH.Pressures thisPress
            , IRuleService Service = null)
        {
            // Statements
            thisPress = new Pressures();
            	

        		thisPress.LoadSet = sCond;
        		thisPress.Id = SideTrv.Comp1Name;
        		thisPress.Draught = rlsdef.Tlc;
        		thisPress.GM = rlsdef.GM;
        		thisPress.kr = rlsdef.r_rollGyr;
        		thisPress.X = lo.dist_AP;
        		thisPress.Y = lo.yl;
        		thisPress.Z = lo.zl;
        		thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            

            thisPress.Pex = ptot_upp_ext;
            thisPress.External = adjCompData.IsExternal;

            thePressures.Add(thisPress);

            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Lower height for the external pass, reusing the same Zlow.
        /// </summary>
        public static bool Set_Zlower_position(ref RuleInterfaces.CSRH.RLOADS lo, ref System.Double ps_low_ext, ref System.Double pd_low_ext, ref System.Double ptot_low_ext, ref System.Double Zlow
            , IRuleService Service = null)
        {
            // Statements
            lo.zl = Zlow*1000;

            ps_low_ext = 0;
            pd_low_ext = 0;
            ptot_low_ext = 0;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// External lower wrapper; here CompData comes before CompLoad in the parameter list.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures1c45632e_bef0_4749_9303_5bd045249221(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref System.Double p_tot, ref System.Double p_d, ref System.Double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship
            , IRuleService Service = null)
        {
            // Statements
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Lower counterpart of Save_upper_sea_pressure, storing ptot_low_ext in Pex.
        /// </summary>
        public static bool Save_lower_sea_pressure(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref System.Double ptot_low_ext, ref System.String sCond, ref RuleInterfaces.CSRH.Pressures thisPress
            , IRuleService Service = null)
        {
            // Statements
            thisPress = new Pressures();
            	

        		thisPress.LoadSet = sCond;
        		thisPress.Id = SideTrv.Comp1Name;
        		thisPress.Draught = rlsdef.Tlc;
        		thisPress.GM = rlsdef.GM;
        		thisPress.kr = rlsdef.r_rollGyr;
        		thisPress.X = lo.dist_AP;
        		thisPress.Y = lo.yl;
        		thisPress.Z = lo.zl;
        		thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            

            thisPress.Pex = ptot_low_ext;
            thisPress.External = adjCompData.IsExternal;

            thePressures.Add(thisPress);

            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Same rule-base shear area call as the internal one, fed with the external totals and the
        /// same Ct_pr.
        /// </summary>
        public static bool Get_Ash_for_external_loads(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref System.Double ptot_upp_ext, ref System.Double ptot_low_ext, ref System.Double Ct_pr, ref System.Double Cu, ref System.Double Cl, ref System.Double Qu, ref System.Double Ql, ref System.Double Ashu, ref System.Double Ashl, ref System.Double lshr
            , IRuleService Service = null)
        {
            // Statements
            Rules.getSideTrvAshr(thisCS.bUseLst, SideTrv.CrossSectionType, SideTrv.Spacing, thisCS.lst, thisCS.lst_ct, SideTrv.NoSideStringers, thisCS.hu_side, thisCS.hl_side, ptot_upp_ext, ptot_low_ext, Ct_pr, SideTrv.R_EH, out Cu, out Cl, out Qu, out Ql, out Ashu, out Ashl, out lshr);
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Applies the same strictly-larger rule as Save_largest_Ash_so_far to the same SideTrv
        /// fields, so an external result replaces an internal one only when it is larger; the label
        /// carries DLSExt instead of DLSInt.
        /// </summary>
        public static bool Save_the_largest_Ash(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref System.Boolean bDebug, ref System.Double ptot_upp_ext, ref System.Double ptot_low_ext, ref System.Double Ct_pr, ref System.String sCond, ref System.String DLSExt, ref System.Double Cu, ref System.Double Cl, ref System.Double Qu, ref System.Double Ql, ref System.Double Ashu, ref System.Double Ashl, ref System.Double lshr
            , IRuleService Service = null)
        {
            // Statements
            if(Ashu > SideTrv.Ash_u)
            {
            	SideTrv.Ash_u = Ashu;
            	SideTrv.l_shr = lshr;
            	SideTrv.Q_u = Qu;
            	SideTrv.Cu = Cu;
            	SideTrv.Pu_u = ptot_upp_ext;
            	SideTrv.Pl_u = ptot_low_ext;
            	SideTrv.Ct_pr_u = Ct_pr;
            	SideTrv.DSLS_Pu = sCond + ", " + DLSExt;
            
            }

            if(Ashl > SideTrv.Ash_l)
            {
            	SideTrv.Ash_l = Ashl;
            	SideTrv.l_shr = lshr;
            	SideTrv.Q_l = Ql;
            	SideTrv.Cl = Cl;
            	SideTrv.Pu_l = ptot_upp_ext;
            	SideTrv.Pl_l = ptot_low_ext;
            	SideTrv.Ct_pr_l = Ct_pr;
            	SideTrv.DSLS_Pl = sCond + ", " + DLSExt;
            
            }

            bDebug = false;
            
            return true; // true Indicates the command executed ok
        }

        /// <summary>
        /// Entry point for one side transverse and one load case. It runs the steps in sequence;
        /// each step returns true, and those results are not checked.
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.SideTransverse SideTrv, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref RuleInterfaces.CSRH.CrossSectionMembers thisCS, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims
            , IRuleService Service = null)
        {
            // A missing service falls back to GlobalService, so every step and the nested
            // CalculatePressures and interpolation runs receive the same reference.
            Service = Service ?? GlobalService;
        
            // Declarations
            System.Boolean bDebug = false;
            // All working values are locals passed by ref; only SideTrv, rlsdef, lo and
            // thePressures carry results out of the run.
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1 = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2 = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2);
            System.Int32 curGirderType = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1 = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2 = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2);
            System.Int32 adjGirderType = 0;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue seaCompLoad = null;
            System.Double ptot_upp = 0;
            System.Double pd_upp = 0;
            System.Double ps_upp = 0;
            System.Double ptot_low = 0;
            System.Double pd_low = 0;
            System.Double ps_low = 0;
            System.Double Zupp = 0;
            System.Double Zlow = 0;
            System.Double ptot_upp_ext = 0;
            System.Double pd_upp_ext = 0;
            System.Double ps_upp_ext = 0;
            System.String sCond = "";
            RuleInterfaces.CSRH.Pressures thisPress = null;
            // These empty strings are replaced by "-" in DeclAndInit before any test; the gates
            // below compare with "-", not with empty.
            System.String DLSInt = "";
            System.String DLSExt = "";
            System.Double Ct_pr = 0;
            System.Double ptot_low_ext = 0;
            System.Double pd_low_ext = 0;
            System.Double ps_low_ext = 0;
            System.Double Cu = 0;
            System.Double Cl = 0;
            System.Double Qu = 0;
            System.Double Ql = 0;
            System.Double Ashu = 0;
            System.Double Ashl = 0;
            System.Double lshr = 0;
            System.Double draught = 0;
            System.Double wl_breadth = 0;
            System.Boolean b2BHDs = false;
            System.Boolean subtractPex = false;
            // Statements
            DeclAndInit467aa456_af08_4017_861b_937550ce53ec(ref SideTrv, ref loadScenario, ref loadingCondition, ref loadCase, ref bDebug, ref Ct_pr, ref sCond, ref DLSInt, ref DLSExt, Service);
            // The position codes must be set before Current_Compartment copies them into lo.
            CompartmentAndSea820d308f_8259_40fa_92f4_f1aed6a7b509(ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, Service);
            Current_Compartmentf51e382e_d6d0_4ca2_98a6_8a206a03b83d(ref loadingCondition, ref lo, ref curCompData, ref bDebug, ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref curCompLoad, Service);
            GetDesignLoadSets3165f78f_decf_4acb_a66d_32ab1af014ae(ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref bDebug, ref curCompLoad, ref DLSInt, Service);
            // The draught and breadth set here stay in rlsdef and wl_breadth until the external
            // branch replaces them.
            Set_OT_draught480ab311_b78f_4c48_b673_b6775ad59d5c(ref SideTrv, ref theShip, ref rlsdef, ref bDebug, ref DLSInt, ref draught, ref b2BHDs, Service);
            Call_CPSMrequirements_InterpolateBreadthOfHullab50e5bd_08ca_4b84_a5e1_4dbc40ff6517(ref thisCS, ref draught, ref wl_breadth, Service);
            Set_X__and_Y_position(ref SideTrv, ref rlsdef, ref lo, ref curCompData, ref wl_breadth, Service);
            // Zupp and Zlow come from the current compartment and are used by both passes.
            Set_Z_positions(ref curCompData, ref thisCS, ref Zupp, ref Zlow, Service);
            // The internal pass needs both a compartment load and a design load set other than
            // "-". If either is missing, the pass is skipped, and SideTrv and thePressures get
            // nothing from the internal side.
            if((curCompLoad != null) && (DLSInt != "-"))
            {
            	// Each half follows the order set height, compute, save, first for upper and then
            	// for lower; the save steps read lo.zl, and the shear-area step needs both totals.
            	Set_upper_Z_position(ref lo, ref ps_upp, ref pd_upp, ref ptot_upp, ref Zupp, Service);
            	Call_CPSMrequirements_CalculatePressuresfb379632_c8d4_4e08_a40e_2378e52f7532(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref ps_upp, ref theShip, ref pd_upp, ref ptot_upp, ref curCompLoad, ref curCompData, Service);
            	Save_upper_pressure(ref SideTrv, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref ptot_upp, ref sCond, ref thisPress, Service);
            	Set_lower_Z_position(ref lo, ref ps_low, ref pd_low, ref ptot_low, ref Zlow, Service);
            	Call_CPSMrequirements_CalculatePressuresac879719_2cc2_4dce_887f_8fef056e7d6e(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref curCompLoad, ref curCompData, ref ptot_low, ref pd_low, ref ps_low, ref theShip, Service);
            	Save_lower_presswure(ref SideTrv, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref ptot_low, ref sCond, ref thisPress, Service);
            	Get_Ash_for_internal_loads(ref SideTrv, ref thisCS, ref ptot_upp, ref ptot_low, ref Ct_pr, ref Cu, ref Cl, ref Qu, ref Ql, ref Ashu, ref Ashl, ref lshr, Service);
            	Save_largest_Ash_so_far(ref SideTrv, ref bDebug, ref ptot_upp, ref ptot_low, ref Ct_pr, ref sCond, ref DLSInt, ref Cu, ref Cl, ref Qu, ref Ql, ref Ashu, ref Ashl, ref lshr, Service);
            
            }
            // Runs whether or not the internal branch ran.
            External_design_load_set(ref SideTrv, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref rlsdef, ref DLSExt, ref draught, ref subtractPex, Service);
            Seaff4b565d_b000_4c64_82a5_35f82c8a57ab(ref theShip, ref lo, ref adjCompData, ref bDebug, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, ref seaCompLoad, Service);
            // seaCompLoad is always null after the previous step, so this branch is decided by
            // DLSExt alone.
            if((seaCompLoad == null) && (DLSExt != "-"))
            {
            	Set_SEA_draughte94850e0_38a7_4b4d_b412_cdf69ef3b045(ref SideTrv, ref theShip, ref rlsdef, ref bDebug, ref DLSExt, ref draught, ref wl_breadth, ref b2BHDs, Service);
            	// Here draught is passed as z and wl_breadth as the result. The argument order
            	// differs from the internal call, but the roles are the same: the breadth is taken
            	// at the table draught just set, and stored in rlsdef alongside it.
            	Call_CPSMrequirements_InterpolateBreadthOfHullede1710f_e63c_4591_841f_75e3c65ce351(ref thisCS, ref wl_breadth, ref draught, Service);
            	// Stores the breadth for the new draught; Set_SEA_draught had stored the
            	// internal-pass breadth.
            	rlsdef.wlBreadth_Tlc = wl_breadth;
            	Set_Zupper_position(ref lo, ref ps_upp_ext, ref pd_upp_ext, ref ptot_upp_ext, ref Zupp, Service);
            	Call_CPSMrequirements_CalculatePressures1756f61a_ff99_4697_9b16_d814831a6bff(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref theShip, ref ps_upp_ext, ref pd_upp_ext, ref ptot_upp_ext, ref seaCompLoad, ref adjCompData, Service);
            	Save_upper_sea_pressure(ref SideTrv, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref adjCompData, ref thePressures, ref ptot_upp_ext, ref sCond, ref thisPress, Service);
            	Set_Zlower_position(ref lo, ref ps_low_ext, ref pd_low_ext, ref ptot_low_ext, ref Zlow, Service);
            	Call_CPSMrequirements_CalculatePressures1c45632e_bef0_4749_9303_5bd045249221(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref adjCompData, ref seaCompLoad, ref ptot_low_ext, ref pd_low_ext, ref ps_low_ext, ref theShip, Service);
            	Save_lower_sea_pressure(ref SideTrv, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref adjCompData, ref thePressures, ref ptot_low_ext, ref sCond, ref thisPress, Service);
            	// Ashu and the other outputs are overwritten here; internal values survive only
            	// where they were stored on SideTrv as maxima.
            	Get_Ash_for_external_loads(ref SideTrv, ref thisCS, ref ptot_upp_ext, ref ptot_low_ext, ref Ct_pr, ref Cu, ref Cl, ref Qu, ref Ql, ref Ashu, ref Ashl, ref lshr, Service);
            	Save_the_largest_Ash(ref SideTrv, ref bDebug, ref ptot_upp_ext, ref ptot_low_ext, ref Ct_pr, ref sCond, ref DLSExt, ref Cu, ref Cl, ref Qu, ref Ql, ref Ashu, ref Ashl, ref lshr, Service);
            
            }
            // Always reports success; skipped passes are not signalled to the caller.
            return true; // true Indicates the command executed ok
        }

        #endregion CompiledTasks

        #region Help object methods

        #endregion Help object methods

        /// <summary>
        /// Parameterless constructor with an empty body; since all members are static, there is
        /// nothing to initialise.
        /// </summary>
        public CPSMrequirements_SideTrvRequirements()
        { }
    }
}
