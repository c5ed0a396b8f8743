/*
 * Works out horizontal stringer requirements for one loading condition and load case by running a
 * chain of static steps that share data only through the ref locals declared in RunLinkCompiled.
 * It first picks the two stress coefficients by whether the load case is dynamic, builds a
 * load-set label and looks up the fatigue loads of the current and adjacent compartments. The rest
 * of the chain runs only when the design load set check leaves DLSInt different from "-". In that
 * case each compartment in turn fills the shared RLOADS record, gets a total pressure, adds a
 * Pressures entry to the caller's list and derives shear area and section modulus values. Each
 * compartment's results replace those on the stringer only when its pressure exceeds the
 * stringer's current P, and the web depth is set last.
 */
using System;
using Allegro.TaskExecution;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;

namespace Scripting
{
    /// <summary>
    /// Groups the steps of the CPSMrequirements diagram as static methods; every step returns true,
    /// and results pass to later steps only through ref parameters and the objects those parameters
    /// refer to.
    /// </summary>
    public class CPSMrequirements_HorizontalStringerRequirements : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        #region Public fields and properties

        /// <summary>
        /// Gives access to the shared AllRuleBases instance through which every rule formula here
        /// is called: the design load set check, shear area, section modulus and web depth.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Task Declaration and Initializations coming from diagram: CPSMrequirements
        /// </summary>
        public static bool DeclAndInit0798eb68_9bba_4d6f_8a3f_b0d571bdc4eb(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref System.Boolean bDebug, ref System.String sCond, ref System.Double Cs_pr, ref System.Double Ct_pr, ref System.String DLSInt, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //variables
               bDebug = true;

               //diag line 1
               if (loadingCondition.IsDynamicCondition(loadCase))
					{
               // A dynamic load case uses 0.85 for both coefficients; Ct_pr later goes into
               // get_AshrHorStr and Cs_pr into get_ZnetHorStr.
               Ct_pr = 0.85d;
               Cs_pr = 0.85d;
               }
               else {
					   
               // Static load cases use the lower 0.7 for both. The chosen pair is copied onto the
               // stringer with the other results whenever a compartment's pressure becomes the new
               // maximum.
               Ct_pr = 0.7d;
               Cs_pr = 0.7d;}

               //diag line 2
               sCond = loadScenario.ToString()+", "+loadingCondition.Condition.ToString()+", "+loadCase.ToString();

               //diag line 3
               DLSInt = "-";

               // default return value if no other return statements are hit
               return true;
        }//end method-DeclAndInit0798eb68_9bba_4d6f_8a3f_b0d571bdc4eb

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Compartment_1___2a697f5f7_497e_4ed6_87d5_994d36a9554c(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref System.Boolean bDebug, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2, ref System.Int32 curGirderType, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2, ref System.Int32 adjGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               curPosLevel1 = MEnumLevel1.LongitudinalBulkhead;

               //diag line 2
               curPosLevel2 = MEnumLevel2.Corrugated;

               //diag line 3
               curGirderType = 1;

               //diag line 4
               curCompLoad = loadingCondition.GetCompartmentLoad(curCompData.CsisComp, true);

               //diag line 5
               bDebug = false;

               //diag line 6
               if (bDebug) {
                  
               if (curCompLoad == null)
					{System.Console.WriteLine("curCompLoad: null");}
               
					   
               else {				   
               System.Console.WriteLine("CompartmentReference: "+curCompLoad.CompartmentReference+" LoadTypeString: "+curCompLoad.LoadTypeString);}}

               //diag line 7
               adjPosLevel1 = MEnumLevel1.LongitudinalBulkhead;

               //diag line 8
               adjPosLevel2 = MEnumLevel2.Corrugated;

               //diag line 9
               adjGirderType = 1;

               //diag line 10
               adjCompLoad = loadingCondition.GetCompartmentLoad(adjCompData.CsisComp, true);

               //diag line 11
               if (bDebug) {
                  
               if (adjCompLoad == null)
					{System.Console.WriteLine("adjCompLoad: null");}
               
					   
               else {				   
               System.Console.WriteLine("CompartmentReference: "+adjCompLoad.CompartmentReference+" LoadTypeString: "+adjCompLoad.LoadTypeString);}}

               //diag line 12
               bDebug = false;

               // default return value if no other return statements are hit
               return true;
        }//end method-Compartment_1___2a697f5f7_497e_4ed6_87d5_994d36a9554c

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool GetDesignLoadSets8e242222_ca57_41e4_9dd2_60fcb66d7ef7(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref System.Boolean bDebug, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, ref System.String sCond, ref System.String DLSInt, ref System.Boolean bFull, ref System.Boolean bPartial, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               if (curCompLoad != null)
					{Rules.DesignLoadSet_OK(curCompLoad.LoadType,curCompData.Type,loadingCondition.IsDynamicCondition(loadCase),loadingCondition.Condition,loadScenario,loadingCondition.DensityType,false,out DLSInt);}
               
					   

               //diag line 2
               if (adjCompLoad != null)
					{Rules.DesignLoadSet_OK(adjCompLoad.LoadType,adjCompData.Type,loadingCondition.IsDynamicCondition(loadCase),loadingCondition.Condition,loadScenario,loadingCondition.DensityType,false,out DLSInt);}
               
					   

               //diag line 3
               bFull = loadingCondition.Condition == LoadingTypeEnum.Full;

               //diag line 4
               bPartial = loadingCondition.Condition == LoadingTypeEnum.Partial;

               //diag line 5
               bDebug = false;

               //diag line 6
               if (bDebug) {
                  
               System.Console.WriteLine("");   

               System.Console.WriteLine("Cond: "+sCond);   

               System.Console.WriteLine("bDynamic: "+loadingCondition.IsDynamicCondition(loadCase).ToString()+", bFull: "+bFull.ToString()+", bPartial: "+bPartial.ToString()+", DLSInt: "+DLSInt);}

               //diag line 7
               bDebug = false;

               // default return value if no other return statements are hit
               return true;
        }//end method-GetDesignLoadSets8e242222_ca57_41e4_9dd2_60fcb66d7ef7

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Current_Compartmentacee9525_c74e_4153_ad5e_62e262393cc8(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2, ref System.Int32 curGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //Task
               lo.dist_AP = HorStr.Xm;

               //Task
               lo.yl = (curCompData.MinY + curCompData.MaxY) / 2.0d;

               //diag line 1
               lo.zl = HorStr.zBL*1000.0d;

               //diag line 2
               if (curCompLoad != null){
               // Fills lo with the current compartment's contents and geometry at the stringer's
               // point. X comes from HorStr.Xm, Z from HorStr.zBL scaled by 1000, and Y is the
               // compartment's mid-breadth, e.g. MinY 2 and MaxY 10 give 6. The load fields in
               // this block are copied only when the compartment has a fatigue load; with a null
               // load they keep whatever lo last received.
               lo.load_type = (short)curCompLoad.LoadType;

               lo.repose = curCompLoad.AngleOfRepose;

               lo.bulkDensity = curCompLoad.Density;

               // density and bulkDensity both take the same Density value.
               lo.density = curCompLoad.Density;

               lo.bulkMass = curCompLoad.BulkCargoMass;

               // Filling height is scaled by 1000 like the other length fields here, e.g. 12.5
               // becomes 12500, while density, mass and the valve setting pass through unscaled.
               lo.hfill_tank = curCompLoad.FillingHeight*1000.0d;

               lo.pv_valve = curCompLoad.PressureValveSettingS;}

               //diag line 3
               lo.position = (short)curPosLevel1;

               //diag line 4
               lo.girder = (short)curPosLevel2;

               //diag line 5
               lo.girder_type = (short)curGirderType;

               //diag line 6
               lo.slope = 0.0d;

               //diag line 7
               lo.comp_typeCSR = (short)curCompData.Type;

               //diag line 8
               lo.bHoldMean = curCompData.BoundingBreadth*1000.0d;

               //diag line 9
               lo.ztop_bulk = curCompData.TopOfHatch*1000.0d;

               //diag line 10
               lo.length_tank = curCompData.Length*1000.0d;

               //diag line 11
               lo.holdVolume = curCompData.Volume;

               //diag line 12
               lo.lHatch = curCompData.LengthOfHatch*1000.0d;

               //diag line 13
               lo.bHatch_ = curCompData.BreadthOfHatch*1000.0d;

               //diag line 14
               lo.Mh = curCompData.Mh;

               //diag line 15
               lo.Mhd = curCompData.Mhd;

               //diag line 16
               lo.xCg = curCompData.xCg;

               //diag line 17
               lo.yCg = curCompData.yCg*1000.0d;

               //diag line 18
               lo.zCg = curCompData.zCg*1000.0d;

               //diag line 19
               lo.H_tank = curCompData.MaxZ;

               //diag line 20
               lo.dpDyn = curCompData.OverpumpingPressure;

               //diag line 21
               lo.lStoolEndVolume = curCompData.LowerStoolVolume;

               //diag line 22
               lo.z_airpipe = curCompData.TopOfAirPipe*1000.0d;

               //diag line 23
               lo.testingLoadHeight = curCompData.TestingLoadHeight*1000.0d;

               //diag line 24
               //NB! only for Hold Mass therefore not used after all
               if (curCompData.BallastWaterExchangeByFlowThrough)
					{lo.BWEtank = 1;}
               
					   
               else {				   
               // BWEtank is written in both branches, 1 only for a compartment with ballast water
               // exchange by flow-through, so no earlier value carries over.
               lo.BWEtank = 0;}

               // default return value if no other return statements are hit
               return true;
        }//end method-Current_Compartmentacee9525_c74e_4153_ad5e_62e262393cc8

        /// <summary>
        /// Call task from diagram: CPSMrequirements
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressuresfb3bff75_1ff1_45e9_bed5_4fee3f2b9d83(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref System.Double p_s, ref System.Double p_d, ref System.Double p_tot, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);

               // default return value if no other return statements are hit
               return true;
        }//end method-Call_CPSMrequirements_CalculatePressuresfb3bff75_1ff1_45e9_bed5_4fee3f2b9d83

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Save_presswure(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref System.Double ptot_1, ref System.String sCond, ref RuleInterfaces.CSRH.Pressures thisPress, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               thisPress = new Pressures();

               //diag line 2
               thisPress.LoadSet = sCond;

               //diag line 3
               thisPress.Id = HorStr.Comp1Name;

               //diag line 4
               thisPress.Draught = rlsdef.Tlc;

               //diag line 5
               thisPress.GM = rlsdef.GM;

               //diag line 6
               thisPress.kr = rlsdef.r_rollGyr;

               //diag line 7
               thisPress.X = lo.dist_AP;

               //diag line 8
               thisPress.Y = lo.yl;

               //diag line 9
               thisPress.Z = lo.zl;

               //diag line 10
               thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);

               //diag line 11
               thisPress.Pin = ptot_1;

               //diag line 12
               thisPress.External = curCompData.IsExternal;

               //diag line 13
               thePressures.Add(thisPress);

               // default return value if no other return statements are hit
               return true;
        }//end method-Save_presswure

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Get_Ash_for_Current_compartment1ea3398e_ac91_4dc0_a6d0_81fe78090847(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref System.Double ptot_1, ref System.Double Q, ref System.Double Ashr, ref System.Double AshrMid, ref System.Double Ct_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               Rules.get_AshrHorStr(HorStr.Spacing,HorStr.l_shr,HorStr.R_EH,ptot_1,Ct_pr,out Q,out Ashr,out AshrMid);

               // default return value if no other return statements are hit
               return true;
        }//end method-Get_Ash_for_Current_compartment1ea3398e_ac91_4dc0_a6d0_81fe78090847

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Get_Z_for_Current_compartment986ce809_5f92_483f_a166_866197a33967(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref System.Double ptot_1, ref System.Double Btank, ref System.Double Znet, ref System.Double coff, ref System.Double M, ref System.Double ZMid, ref System.Double Cs_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               Btank = (curCompData.BoundingBreadth)/1000.0d;

               //diag line 2
               Rules.get_ZnetHorStr(Btank,HorStr.CrossSectionType,HorStr.Comp1Pos,Cs_pr,ptot_1,HorStr.R_EH,HorStr.Spacing,HorStr.lbdg_hs,out coff,out M,out Znet,out ZMid);

               // default return value if no other return statements are hit
               return true;
        }//end method-Get_Z_for_Current_compartment986ce809_5f92_483f_a166_866197a33967

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Save_largest_value(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref System.Boolean bDebug, ref System.Double ptot_1, ref System.Double Znet, ref System.Double coff, ref System.Double Q, ref System.Double Ashr, ref System.Double AshrMid, ref System.Double M, ref System.Double ZMid, ref System.String sCond, ref System.Double Cs_pr, ref System.Double Ct_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               if (ptot_1 > HorStr.P){
               // Uses a strict comparison. The stored results are replaced only when this pressure
               // exceeds HorStr.P, so a tie keeps the earlier set. Example: with P at 120 and
               // ptot_1 at 150 everything below is overwritten. A later adjacent pressure of 140
               // then leaves these values in place.
               HorStr.P = ptot_1;

               // Ashr, Ashr_mid and Q come from get_AshrHorStr for this same pressure. Storing
               // them together keeps the shear results consistent with P.
               HorStr.Ashr = Ashr;

               HorStr.Ashr_mid = AshrMid;

               HorStr.Q = Q;

               // The coefficients are stored with the results, so the stringer records whether the
               // governing values came from the 0.85 dynamic or the 0.7 static factor.
               HorStr.Ct_pr = Ct_pr;

               // Znet, Znet_mid, M and Coeff come from get_ZnetHorStr for this pressure and are
               // replaced together with it.
               HorStr.Znet = Znet;

               HorStr.Znet_mid = ZMid;

               HorStr.M = M;

               HorStr.Coeff = coff;

               HorStr.Cs_pr = Cs_pr;

               // CompFull names the governing compartment, here Comp1Name. DSLS keeps the load-set
               // label built in DeclAndInit.
               HorStr.CompFull = HorStr.Comp1Name;

               HorStr.DSLS = sCond;}

               //diag line 2
               bDebug = false;

               //diag line 3
               if (bDebug) {
                  
               System.Console.WriteLine("Ashr: "+Ashr.ToString()+", Q: "+Q.ToString()+", Znet: "+Znet.ToString()+", M: "+M.ToString()+", ptot_1: "+ptot_1.ToString()+", sCond: "+sCond);}

               //diag line 4
               bDebug = false;

               // default return value if no other return statements are hit
               return true;
        }//end method-Save_largest_value

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Adjacent_Compartment46258525_7506_49ac_96ff_66c1727b0892(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2, ref System.Int32 adjGirderType, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               lo.dist_AP = HorStr.Xm;

               //diag line 2
               lo.yl = (adjCompData.MinY + adjCompData.MaxY) / 2.0d;

               //diag line 3
               lo.zl = HorStr.zBL*1000.0d;

               //diag line 4
               if (adjCompLoad != null){
               // Refills the same lo record for the adjacent compartment, overwriting the current
               // compartment's values after Save_presswure has copied them. X and Z are the same
               // stringer point, and only Y moves to this compartment's mid-breadth. With a null
               // adjCompLoad the load fields keep the values lo last received, which come from the
               // current compartment when it had a load.
               lo.load_type = (short)adjCompLoad.LoadType;

               lo.repose = adjCompLoad.AngleOfRepose;

               lo.bulkDensity = adjCompLoad.Density;

               lo.density = adjCompLoad.Density;

               lo.bulkMass = adjCompLoad.BulkCargoMass;

               lo.hfill_tank = adjCompLoad.FillingHeight*1000.0d;

               lo.pv_valve = adjCompLoad.PressureValveSettingS;}

               //diag line 5
               lo.position = (short)adjPosLevel1;

               //diag line 6
               lo.girder = (short)adjPosLevel2;

               //diag line 7
               lo.girder_type = (short)adjGirderType;

               //diag line 8
               lo.slope = 0.0d;

               //diag line 9
               lo.comp_typeCSR = (short)adjCompData.Type;

               //diag line 10
               lo.bHoldMean = adjCompData.BoundingBreadth*1000.0d;

               //diag line 11
               lo.ztop_bulk = adjCompData.TopOfHatch*1000.0d;

               //diag line 12
               lo.length_tank = adjCompData.Length*1000.0d;

               //diag line 13
               lo.holdVolume = adjCompData.Volume;

               //diag line 14
               lo.lHatch = adjCompData.LengthOfHatch*1000.0d;

               //diag line 15
               lo.bHatch_ = adjCompData.BreadthOfHatch*1000.0d;

               //diag line 16
               lo.Mh = adjCompData.Mh;

               //diag line 17
               lo.Mhd = adjCompData.Mhd;

               //diag line 18
               lo.xCg = adjCompData.xCg;

               //diag line 19
               lo.yCg = adjCompData.yCg*1000.0d;

               //diag line 20
               lo.zCg = adjCompData.zCg*1000.0d;

               //diag line 21
               lo.H_tank = adjCompData.MaxZ;

               //diag line 22
               lo.dpDyn = adjCompData.OverpumpingPressure;

               //diag line 23
               lo.lStoolEndVolume = adjCompData.LowerStoolVolume;

               //diag line 24
               lo.z_airpipe = adjCompData.TopOfAirPipe*1000.0d;

               //diag line 25
               lo.testingLoadHeight = adjCompData.TestingLoadHeight*1000.0d;

               //diag line 26
               //NB! only for Hold Mass therefore not used after all
               if (adjCompData.BallastWaterExchangeByFlowThrough)
					{lo.BWEtank = 1;}
               
					   
               else {				   
               // Same rule as for the current compartment: BWEtank is reset to 0 or 1 on every
               // fill.
               lo.BWEtank = 0;}

               // default return value if no other return statements are hit
               return true;
        }//end method-Adjacent_Compartment46258525_7506_49ac_96ff_66c1727b0892

        /// <summary>
        /// Call task from diagram: CPSMrequirements
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures76bc4c22_bae3_4c12_8271_1a5312699bf1(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData CompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue CompLoad, ref System.Double p_tot, ref System.Double p_d, ref System.Double p_s, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);

               // default return value if no other return statements are hit
               return true;
        }//end method-Call_CPSMrequirements_CalculatePressures76bc4c22_bae3_4c12_8271_1a5312699bf1

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Save_adjacent_pressure(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref System.Double ptot_2, ref System.String sCond, ref RuleInterfaces.CSRH.Pressures thisPress, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               thisPress = new Pressures();

               //diag line 2
               thisPress.LoadSet = sCond;

               //diag line 3
               thisPress.Id = HorStr.Comp2Name;

               //diag line 4
               thisPress.Draught = rlsdef.Tlc;

               //diag line 5
               thisPress.GM = rlsdef.GM;

               //diag line 6
               thisPress.kr = rlsdef.r_rollGyr;

               //diag line 7
               thisPress.X = lo.dist_AP;

               //diag line 8
               thisPress.Y = lo.yl;

               //diag line 9
               thisPress.Z = lo.zl;

               //diag line 10
               thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);

               //diag line 11
               thisPress.Pin = ptot_2;

               //diag line 12
               thisPress.External = adjCompData.IsExternal;

               //diag line 13
               thePressures.Add(thisPress);

               // default return value if no other return statements are hit
               return true;
        }//end method-Save_adjacent_pressure

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Get_Ash_for_Adjacent_compartment8cf2652b_292c_46c9_a7e3_aede379f30f0(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref System.Double ptot_2, ref System.Double Q, ref System.Double Ashr, ref System.Double AshrMid, ref System.Double Ct_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               Rules.get_AshrHorStr(HorStr.Spacing,HorStr.l_shr,HorStr.R_EH,ptot_2,Ct_pr,out Q,out Ashr,out AshrMid);

               // default return value if no other return statements are hit
               return true;
        }//end method-Get_Ash_for_Adjacent_compartment8cf2652b_292c_46c9_a7e3_aede379f30f0

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Get_Z_for_Adjacent_compartment948a7240_36c3_4bc9_b088_0e555196ee89(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref System.Double ptot_2, ref System.Double Btank, ref System.Double Znet, ref System.Double coff, ref System.Double M, ref System.Double ZMid, ref System.Double Cs_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               Btank = (adjCompData.BoundingBreadth)/1000.0d;

               //diag line 2
               Rules.get_ZnetHorStr(Btank,HorStr.CrossSectionType,HorStr.Comp2Pos,Cs_pr,ptot_2,HorStr.R_EH,HorStr.Spacing,HorStr.lbdg_hs,out coff,out M,out Znet,out ZMid);

               // default return value if no other return statements are hit
               return true;
        }//end method-Get_Z_for_Adjacent_compartment948a7240_36c3_4bc9_b088_0e555196ee89

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Save_largest_valuede6819d7_ef8b_4dd3_af8e_eddd0eac23ec(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref System.Boolean bDebug, ref System.Double ptot_2, ref System.Double Znet, ref System.Double coff, ref System.Double Q, ref System.Double Ashr, ref System.Double AshrMid, ref System.Double M, ref System.Double ZMid, ref System.String sCond, ref System.Double Cs_pr, ref System.Double Ct_pr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               if (ptot_2 > HorStr.P){
               // Same strict rule, but P may already hold ptot_1 from the step before. The
               // adjacent compartment therefore governs only if ptot_2 exceeds both the value the
               // caller left in P and any current-compartment pressure stored in this run.
               HorStr.P = ptot_2;

               HorStr.Ashr = Ashr;

               HorStr.Ashr_mid = AshrMid;

               HorStr.Q = Q;

               HorStr.Ct_pr = Ct_pr;

               HorStr.Znet = Znet;

               HorStr.Znet_mid = ZMid;

               HorStr.M = M;

               HorStr.Coeff = coff;

               HorStr.Cs_pr = Cs_pr;

               // Marks the adjacent compartment, Comp2Name, as the governing one.
               HorStr.CompFull = HorStr.Comp2Name;

               HorStr.DSLS = sCond;}

               //diag line 2
               bDebug = false;

               //diag line 3
               if (bDebug) {
                  
               System.Console.WriteLine("Ashr: "+Ashr.ToString()+", Q: "+Q.ToString()+", Znet: "+Znet.ToString()+", M: "+M.ToString()+", ptot_2: "+ptot_2.ToString()+", sCond: "+sCond);}

               //diag line 4
               bDebug = false;

               // default return value if no other return statements are hit
               return true;
        }//end method-Save_largest_valuede6819d7_ef8b_4dd3_af8e_eddd0eac23ec

        /// <summary>
        /// Task VisualProgramming from diagram: CPSMrequirements
        /// </summary>
        public static bool Web_depthb8710de0_a4c0_4f82_889e_3f3974fa1121(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref System.Double WebD, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
               //diag line 1
               Rules.WebD_HorStr(HorStr.CrossSectionType,HorStr.Comp1Pos,HorStr.lbdg_hs,out WebD);

               //diag line 2
               HorStr.WebDepth = WebD;

               // default return value if no other return statements are hit
               return true;
        }//end method-Web_depthb8710de0_a4c0_4f82_889e_3f3974fa1121

        /// <summary>
        /// RunLinkCompiled entry point: CPSMrequirements
        /// This method will call all task methods in correct order
        /// </summary>
        public static bool RunLinkCompiled(ref RuleInterfaces.CSRH.HorizontalStringer HorStr, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref RuleInterfaces.CSRH.HSRCommonType HSRCommon, ref RuleInterfaces.CSRH.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.CSRH.RLOADS lo, ref RuleInterfaces.CSRH.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, ref RuleInterfaces.CSRH.ListPressures thePressures, ref RuleInterfaces.CSRH.CrossSectionDimensions CSDims, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //set to the global service only if the given service is null, safety net and fallback
            if (Service == null) Service = GlobalService;

            // Local variables

            System.Boolean bDebug = Activator.CreateInstance<System.Boolean>();
            // Activator.CreateInstance<T> on a value type returns its default, so these locals
            // start as false, 0, 0.0 or the enum's zero value. Compartment_1 sets both position
            // pairs and girder types before any step reads them.
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 curPosLevel1 = Activator.CreateInstance<GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1>();
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 curPosLevel2 = Activator.CreateInstance<GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2>();
            System.Int32 curGirderType = Activator.CreateInstance<System.Int32>();
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 adjPosLevel1 = Activator.CreateInstance<GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1>();
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 adjPosLevel2 = Activator.CreateInstance<GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2>();
            System.Int32 adjGirderType = Activator.CreateInstance<System.Int32>();
            // Both fatigue loads start null and are looked up in Compartment_1. They can stay
            // null, and the steps that use them check for that.
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue curCompLoad = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue adjCompLoad = null;
            System.Double p_s = Activator.CreateInstance<System.Double>();
            System.Double p_d = Activator.CreateInstance<System.Double>();
            System.Double p_tot = Activator.CreateInstance<System.Double>();
            // p_s2 and p_d2 receive the adjacent compartment's other pressure outputs. As with p_s
            // and p_d, only the totals are read later.
            System.Double p_s2 = Activator.CreateInstance<System.Double>();
            System.Double p_d2 = Activator.CreateInstance<System.Double>();
            // Btank, Znet, coff, Q, Ashr, AshrMid, M and ZMid are scratch outputs shared by both
            // compartments. The rule calls reassign them before the matching save step reads them.
            System.Double Btank = Activator.CreateInstance<System.Double>();
            System.Double Znet = Activator.CreateInstance<System.Double>();
            System.Double coff = Activator.CreateInstance<System.Double>();
            System.Double Q = Activator.CreateInstance<System.Double>();
            System.Double Ashr = Activator.CreateInstance<System.Double>();
            System.Double AshrMid = Activator.CreateInstance<System.Double>();
            System.Double M = Activator.CreateInstance<System.Double>();
            System.Double ZMid = Activator.CreateInstance<System.Double>();
            // DeclAndInit replaces sCond with "scenario, condition, case" from the three enums'
            // ToString, e.g. a Full condition gives "Full" in the middle. DLSInt is set to "-"
            // there and later tested against that exact text.
            System.String sCond = "";
            System.Double Cs_pr = Activator.CreateInstance<System.Double>();
            System.Double Ct_pr = Activator.CreateInstance<System.Double>();
            // Each save step assigns thisPress a new Pressures object before adding it, so the two
            // list entries are separate objects.
            RuleInterfaces.CSRH.Pressures thisPress = null;
            System.String DLSInt = "";
            System.Boolean bFull = Activator.CreateInstance<System.Boolean>();
            System.Boolean bPartial = Activator.CreateInstance<System.Boolean>();
            // ptot_2 keeps the adjacent total apart from p_tot, so each compartment's save, shear
            // and modulus steps read their own pressure.
            System.Double ptot_2 = Activator.CreateInstance<System.Double>();
            System.Double WebD = Activator.CreateInstance<System.Double>();

            // Entry point execution
            DeclAndInit0798eb68_9bba_4d6f_8a3f_b0d571bdc4eb(ref loadScenario, ref loadingCondition, ref loadCase, ref bDebug, ref sCond, ref Cs_pr, ref Ct_pr, ref DLSInt, Service);
            // Fixes both compartments' position to a corrugated longitudinal bulkhead with girder
            // type 1. Each compartment's fatigue load comes from
            // loadingCondition.GetCompartmentLoad with its CsisComp, so either load may be null.
            Compartment_1___2a697f5f7_497e_4ed6_87d5_994d36a9554c(ref loadingCondition, ref curCompData, ref adjCompData, ref bDebug, ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, ref curCompLoad, ref adjCompLoad, Service);
            // Calls DesignLoadSet_OK for each compartment that has a load, and each call writes
            // DLSInt. When both loads exist the adjacent call runs second, so its result is the
            // one kept. When both are null, DLSInt stays the "-" set in DeclAndInit.
            GetDesignLoadSets8e242222_ca57_41e4_9dd2_60fcb66d7ef7(ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref bDebug, ref curCompLoad, ref adjCompLoad, ref sCond, ref DLSInt, ref bFull, ref bPartial, Service);
            // The whole pressure and scantling chain runs only when DLSInt is not "-". Otherwise
            // nothing is added to thePressures and HorStr is left unchanged, including its web
            // depth.
            if (!(DLSInt == "-"))
			{
			// The current compartment goes first. lo must be filled before CalculatePressures
			// reads it, and Save_presswure then reads lo's X, Y and Z, so within each block the
			// order fill, pressure, save must hold.
			Current_Compartmentacee9525_c74e_4153_ad5e_62e262393cc8(ref HorStr, ref lo, ref curCompData, ref curPosLevel1, ref curPosLevel2, ref curGirderType, ref curCompLoad, Service);
			// Delegates to the CalculatePressures diagram with lo, the current compartment's data
			// and load, and the shared scenario objects. It returns p_s, p_d and p_tot, and only
			// p_tot is used afterwards.
			Call_CPSMrequirements_CalculatePressuresfb3bff75_1ff1_45e9_bed5_4fee3f2b9d83(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref theShip, ref p_s, ref p_d, ref p_tot, ref curCompLoad, ref curCompData, Service);
			// Appends one Pressures entry tagged with sCond and Comp1Name. It carries Tlc, GM and
			// r_rollGyr from rlsdef, the X, Y and Z just placed in lo, the dynamic flag, p_tot as
			// Pin and whether the compartment is external.
			Save_presswure(ref HorStr, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref p_tot, ref sCond, ref thisPress, Service);
			// get_AshrHorStr takes the stringer's Spacing, l_shr and R_EH with p_tot and Ct_pr,
			// and returns Q, Ashr and AshrMid.
			Get_Ash_for_Current_compartment1ea3398e_ac91_4dc0_a6d0_81fe78090847(ref HorStr, ref p_tot, ref Q, ref Ashr, ref AshrMid, ref Ct_pr, Service);
			// Btank is BoundingBreadth divided by 1000, e.g. 24000 gives 24, the reverse of the
			// scaling used for bHoldMean in lo. get_ZnetHorStr uses it with CrossSectionType,
			// Comp1Pos, Cs_pr, p_tot, R_EH, Spacing and lbdg_hs to return coff, M, Znet and ZMid.
			Get_Z_for_Current_compartment986ce809_5f92_483f_a166_866197a33967(ref HorStr, ref curCompData, ref p_tot, ref Btank, ref Znet, ref coff, ref M, ref ZMid, ref Cs_pr, Service);
			// Writes these results to the stringer only if p_tot exceeds the stored P.
			Save_largest_value(ref HorStr, ref bDebug, ref p_tot, ref Znet, ref coff, ref Q, ref Ashr, ref AshrMid, ref M, ref ZMid, ref sCond, ref Cs_pr, ref Ct_pr, Service);
			// The adjacent compartment runs second, through the same steps, reusing lo and the
			// scratch outputs.
			Adjacent_Compartment46258525_7506_49ac_96ff_66c1727b0892(ref HorStr, ref lo, ref adjCompData, ref adjPosLevel1, ref adjPosLevel2, ref adjGirderType, ref adjCompLoad, Service);
			// The arguments appear in a different order from the first wrapper, but each lands in
			// its named role: ptot_2, p_d2 and p_s2 take the p_tot, p_d and p_s places.
			Call_CPSMrequirements_CalculatePressures76bc4c22_bae3_4c12_8271_1a5312699bf1(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref adjCompData, ref adjCompLoad, ref ptot_2, ref p_d2, ref p_s2, ref theShip, Service);
			// Second list entry, tagged with Comp2Name and ptot_2. Its Y is the adjacent
			// compartment's mid-breadth now held in lo.
			Save_adjacent_pressure(ref HorStr, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref adjCompData, ref thePressures, ref ptot_2, ref sCond, ref thisPress, Service);
			Get_Ash_for_Adjacent_compartment8cf2652b_292c_46c9_a7e3_aede379f30f0(ref HorStr, ref ptot_2, ref Q, ref Ashr, ref AshrMid, ref Ct_pr, Service);
			// Same formula as for the current compartment, but with the adjacent breadth and
			// Comp2Pos.
			Get_Z_for_Adjacent_compartment948a7240_36c3_4bc9_b088_0e555196ee89(ref HorStr, ref adjCompData, ref ptot_2, ref Btank, ref Znet, ref coff, ref M, ref ZMid, ref Cs_pr, Service);
			// Competes against whatever the current compartment's step left in HorStr.P.
			Save_largest_valuede6819d7_ef8b_4dd3_af8e_eddd0eac23ec(ref HorStr, ref bDebug, ref ptot_2, ref Znet, ref coff, ref Q, ref Ashr, ref AshrMid, ref M, ref ZMid, ref sCond, ref Cs_pr, ref Ct_pr, Service);
			// Web depth depends only on CrossSectionType, Comp1Pos and lbdg_hs, not on which
			// compartment governed. It is written to HorStr once, after both compartments.
			Web_depthb8710de0_a4c0_4f82_889e_3f3974fa1121(ref HorStr, ref WebD, Service);
			}
			// Always returns true. The step return values are ignored, and the outcome is carried
			// in HorStr, thePressures and the shared lo record.
			return true;
        }//end RunLinkCompiled

        #endregion
    }
}
