/*
 * Computes design pressures for one double-bottom floor under one load scenario, loading condition
 * and load case, then gets the required floor and girder shear values from the rule base and
 * stores them on the Floor when they are larger than what it already holds. RunLinkCompiled calls
 * the static step methods in a fixed order and threads their results through locals passed by ref.
 * The Floor, lo, rlsdef and thePressures are shared by all steps and changed in place. An external
 * pass runs when an external design load set is found, and an internal pass runs when the current
 * compartment has a load with its own design load set. Each pass appends Pressures records to
 * thePressures and compares its required Ashr_mid with the stored one.
 */
using System;
using System.ComponentModel.Design;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces;
using RuleInterfaces.CSRH;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.Prescriptive.ExceptionHandling;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Services;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.CalcComponent;


namespace Scripting
{
    /// <summary>
    /// The steps are public static methods that exchange data only through ref parameters. Every
    /// step returns true unconditionally, and RunLinkCompiled never inspects those results, so
    /// returning false from a step would not stop the sequence. Every step accepts the optional
    /// Service argument, but among the steps only the Call_ wrappers forward it.
    /// </summary>
    public class CPSMrequirements_FloorRequirements : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Expression-bodied property, so AllRuleBases.Instance is read on every access rather than
        /// cached in this class.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;
        /// <summary>
        /// Resets the per-run values. curPoint and adjPoint become new objects, which
        /// CompartmentAndSea needs because it writes into them. sCond joins the scenario, the
        /// condition and the load case with ", " and labels every Pressures record. DLSInt and
        /// DLSExt start as "-", the value RunLinkCompiled tests to decide whether the internal and
        /// external passes run. A lookup that leaves them unchanged therefore skips that pass.
        /// </summary>
        public static bool DeclAndInit(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref bool bDebug, ref PSMLoadPoint curPoint, ref PSMLoadPoint adjPoint, ref string sCond, ref string DLSInt, ref string DLSExt, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: loadScenario.IN: loadCase.OUT: bDebug.OUT: curPoint.OUT: adjPoint.OUT: sCond.OUT: DLSInt.OUT: DLSExt
        {
            bDebug = false;
            curPoint = new PSMLoadPoint();
            adjPoint = new PSMLoadPoint();
            // The cast assumes loadingCondition is a LoadingCondition instance; any other
            // implementation of the interface throws InvalidCastException here.
            sCond = loadScenario.ToString() + ", " + ((LoadingCondition)loadingCondition).Condition.ToString() + ", " + loadCase.ToString();
            DLSInt = "-";
            DLSExt = "-";
            return true;
        }

        /// <summary>
        /// Places both load points at the floor's section: X = Floor.Xm and Y = Floor.yShear for
        /// each. The current point sits at the current compartment's MinZ and the adjacent point at
        /// Z = 0. The position codes and girder type 1 set here are copied into lo later by
        /// Current_Compartment and Adjacent_compartment_is_Sea. This step also writes Floor.Ym, so
        /// the Floor changes even if neither pass runs.
        /// </summary>
        public static bool CompartmentAndSea(ref DBFloor Floor, ref CSRHCompartmentData curCompData, ref PSMLoadPoint curPoint, ref PSMLoadPoint adjPoint, ref MEnumLevel1 curPosLevel1, ref MEnumLevel2 curPosLevel2, ref int curGirderType, ref MEnumLevel1 adjPosLevel1, ref MEnumLevel2 adjPosLevel2, ref int adjGirderType, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: curPoint.IN: adjPoint.OUT: curPosLevel1.OUT: curPosLevel2.OUT: curGirderType.OUT: adjPosLevel1.OUT: adjPosLevel2.OUT: adjGirderType
        {
            curPoint.Xp = Floor.Xm;
            curPoint.Yp = Floor.yShear;
            // Ym holds the same offset divided by 1000; for example, a yShear of 4500 gives Ym =
            // 4.5.
            Floor.Ym = curPoint.Yp / 1000.0;
            curPoint.Zp = ((CompartmentData)curCompData).MinZ;
            curPosLevel1 = MEnumLevel1.PositionFore;
            curPosLevel2 = MEnumLevel2.GirderTypeBuoyancy;
            curGirderType = 1;
            adjPoint.Xp = Floor.Xm;
            adjPoint.Yp = curPoint.Yp;
            adjPoint.Zp = 0;
            adjPosLevel1 = MEnumLevel1.PositionFloating;
            // Zero cast to the enum, giving the adjacent point no second-level position code.
            adjPosLevel2 = 0;
            adjGirderType = 1;
            return true;
        }

        /// <summary>
        /// Loads the current point's position codes into lo, forces slope to 0 and zeroes the
        /// current-compartment pressures. If no compartment load is found later, p_tot_cur stays
        /// 0.0 for the rest of the run, and that zero is what the Pressures records and the net
        /// pressure see.
        /// </summary>
        public static bool Current_Compartment(ref RLOADS lo, ref MEnumLevel1 curPosLevel1, ref MEnumLevel2 curPosLevel2, ref int curGirderType, ref double p_s_cur, ref double p_d_cur, ref double p_tot_cur, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: lo.IN: curPosLevel1.IN: curPosLevel2.IN: curGirderType.IN: p_s_cur.IN: p_d_cur.IN: p_tot_cur
        {
            lo.position = (short)curPosLevel1;
            lo.girder = (short)curPosLevel2;
            lo.girder_type = (short)curGirderType;
            lo.slope = 0;
            p_s_cur = 0.0;
            p_d_cur = 0.0;
            p_tot_cur = 0.0;
            return true;
        }

        /// <summary>
        /// Asks the rule base for the floor's external design load set under the rule group
        /// "DoubleBottomFloorsAndGirders", passing CrossSectionType == 1 as a flag. The call hands
        /// back, through out parameters, the draught to use, the subtractPex flag and the load set
        /// name, which lands in DLSExt.
        /// </summary>
        public static bool Get_external_Design_Load_Set(ref DBFloor Floor, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref Ship theShip, ref bool bDebug, ref string DLSExt, ref bool subtractPex, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: loadScenario.IN: loadCase.IN: theShip.IN: Floor.OUT: bDebug.OUT: DLSExt.OUT: subtractPex.OUT: draught
        {
            // Compared with the internal lookup, this call fixes the load type to FloorExt instead
            // of the compartment load's type and passes true instead of false as the sixth
            // argument. Those are the only differences in the arguments.
            Rules.DesignLoadSetForPSM_Tanker_OK(true, loadScenario, ((LoadingCondition)loadingCondition).Condition, CompLoadTypeEnum.FloorExt, "DoubleBottomFloorsAndGirders", true, loadingCondition.IsDynamicCondition(loadCase), ((LoadingCondition)loadingCondition).TlcMid, theShip.MainDimensions.T, Floor.CrossSectionType == 1, out draught, out subtractPex, out DLSExt);
            bDebug = false;
            return true;
        }

        /// <summary>
        /// Wrapper that forwards to CPSMrequirements_InterpolateBreadthOfHull in that method's
        /// order: z, then the cross section, then breadth. RunLinkCompiled passes the design
        /// draught as z and keeps the returned breadth for rlsdef.wlBreadth_Tlc.
        /// </summary>
        public static bool Call_CPSMrequirements_InterpolateBreadthOfHull(ref CrossSectionMembers thisCS, ref double z, ref double breadth, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CPSMrequirements_InterpolateBreadthOfHull.RunLinkCompiled(ref z, ref thisCS, ref breadth, Service);
            return true;
        }

        /// <summary>
        /// Makes the load scenario use the design-load-set draught: Tlc and TlcMid both take the
        /// same value, and wlBreadth_Tlc takes the interpolated breadth. It must run after the
        /// breadth interpolation and before the pressure calculations, which read rlsdef.
        /// </summary>
        public static bool Set_SEA_draught(ref RLOAD_SCENARIO rlsdef, ref bool bDebug, ref double draught, ref double wlBreadth_Tlc, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: rlsdef.IN: draught.OUT: rlsdef.OUT: bDebug.OUT: wlBreadth_Tlc
        {
            rlsdef.Tlc = draught;
            rlsdef.TlcMid = draught;
            rlsdef.wlBreadth_Tlc = wlBreadth_Tlc;
            bDebug = false;
            return true;
        }

        /// <summary>
        /// Builds one Pressures record for the current compartment and appends it to thePressures.
        /// Draught, GM and kr come from rlsdef, and X, Y and Z from lo as it stands at this moment.
        /// RunLinkCompiled reuses the variable that receives thisPress, so this record is soon
        /// replaced there by the net-pressure record.
        /// </summary>
        public static bool DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7(ref DBFloor Floor, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref CSRHCompartmentData curCompData, ref ListPressures thePressures, ref double p_tot_cur, ref string sCond, ref Pressures thisPress, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: Floor.IN: thePressures.OUT: thisPress
        {
            thisPress = new Pressures();
            thisPress.LoadSet = sCond;
            thisPress.Id = Floor.Comp1Name;
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            // Only one of Pex and Pin is set on the record, chosen by the compartment's IsExternal
            // flag. The other keeps the value a new Pressures object starts with.
            if (((CompartmentData)curCompData).IsExternal)
            {
                thisPress.Pex = p_tot_cur;
                thisPress.External = true;
            }
            else
            {
                thisPress.Pin = p_tot_cur;
                thisPress.External = false;
            }
            thePressures.Add(thisPress);
            return true;
        }

        /// <summary>
        /// Switches lo to the adjacent point's position codes, forces slope to 0, and clears the
        /// adjacent pressures and compartment load. Because theCompLoad becomes null, the
        /// adjacent-side SetCompartmentParameters and CalculatePressures calls start from a null
        /// compartment load.
        /// </summary>
        public static bool Adjacent_compartment_is_Sea(ref RLOADS lo, ref MEnumLevel1 adjPosLevel1, ref MEnumLevel2 adjPosLevel2, ref int adjGirderType, ref double p_s_adj, ref double p_d_adj, ref double p_tot_adj, ref CSRHCompartmentLoadFatigue theCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: lo.IN: adjPosLevel1.IN: adjPosLevel2.IN: adjGirderType.OUT: theCompLoad.OUT: p_s_adj.OUT: p_d_adj.OUT: p_tot_adj
        {
            theCompLoad = null;
            lo.position = (short)adjPosLevel1;
            lo.girder = (short)adjPosLevel2;
            lo.girder_type = (short)adjGirderType;
            lo.slope = 0;
            p_s_adj = 0.0;
            p_d_adj = 0.0;
            p_tot_adj = 0.0;
            return true;
        }

        /// <summary>
        /// Forwards to CPSMrequirements_SetCompartmentParameters in that method's order: lo,
        /// compartment, load, point. All arguments are ref, so whatever the callee changes comes
        /// back to the caller, and RunLinkCompiled copies it into its own variables.
        /// </summary>
        public static bool Call_CPSMrequirements_SetCompartmentParameters(ref RLOADS lo, ref CSRHCompartmentLoadFatigue theCompLoad, ref PSMLoadPoint theLoadPoint, ref CSRHCompartmentData theCompartment, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CPSMrequirements_SetCompartmentParameters.RunLinkCompiled(ref lo, ref theCompartment, ref theCompLoad, ref theLoadPoint, Service);
            return true;
        }

        /// <summary>
        /// Forwards to CPSMrequirements_CalculatePressures with its ref arguments reordered to
        /// match the callee. The static, dynamic and total pressures come back through p_s, p_d and
        /// p_tot.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions CSDims, ref Ship Ship, ref double p_s, ref double p_d, ref double p_tot, ref CSRHCompartmentLoadFatigue CompLoad, ref CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }

        /// <summary>
        /// Net pressure for the external pass. thisP is the magnitude of the adjacent total alone;
        /// for example, p_tot_adj = -95 gives thisP = 95, and no current-side pressure enters it.
        /// The appended record has Id "Sea", the LoadSet sCond plus the external design load set
        /// name, and deltaP = thisP. Set_requirements later copies its LoadSet into Floor.DSLS.
        /// </summary>
        public static bool This_Net_pressure(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref CSRHCompartmentData adjCompData, ref ListPressures thePressures, ref bool bDebug, ref double p_tot_adj, ref string sCond, ref Pressures thisPress, ref string DLSExt, ref double thisP, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: p_tot_adj.IN: rlsdef.IN: lo.IN: adjCompData.IN: loadingCondition.IN: loadCase.IN: thePressures.OUT: thisPress.OUT: thisP.OUT: bDebug
        {
            bDebug = false;
            // Math.Abs keeps the design pressure non-negative whatever sign the pressure
            // calculation returns.
            thisP = Math.Abs(p_tot_adj);
            thisPress = new Pressures();
            thisPress.LoadSet = sCond + ", " + DLSExt;
            thisPress.Id = "Sea";
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            // adjCompData is the value returned through the SetCompartmentParameters and
            // CalculatePressures calls just before this step, so its IsExternal flag is read after
            // those calls.
            if (((CompartmentData)adjCompData).IsExternal)
            {
                thisPress.Pex = p_tot_adj;
                thisPress.External = true;
            }
            else
            {
                thisPress.Pin = p_tot_adj;
                thisPress.External = false;
            }
            thisPress.deltaP = thisP;
            thePressures.Add(thisPress);
            return true;
        }

        /// <summary>
        /// Picks Ctpr: 0.85 when the load case is dynamic for this loading condition, 0.70
        /// otherwise. It then works out thisQ from the floor spacing, the net pressure and
        /// Floor.l_shr and returns it by ref.
        /// </summary>
        public static bool Min_Q(ref DBFloor Floor, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHCompartmentData curCompData, ref double thisP, ref double thisQ, ref double Ctpr, ref RuleErrorList ErrorList, ref string message, ref string description, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: loadingCondition.IN: loadCase.IN: curCompData.IN: thisP.IN: Floor.OUT: thisQ.OUT: Ctpr
        {
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                Ctpr = 0.85;
            }
            else
            {
                Ctpr = 0.70;
            }

            // A positive FloorSpacing on the compartment permanently replaces Floor.Spacing on the
            // Floor object; zero or a negative value keeps the existing spacing.
            // Floor_requirements and DB_Girder_requirements both read Floor.Spacing, so this step
            // must run before them.
            if (curCompData.FloorSpacing > 0)
            {
                Floor.Spacing = curCompData.FloorSpacing;
            };
            // Worked example: Spacing 2.5, thisP 100 and l_shr 10 give thisQ = 0.2 × 2.5 × 100 ×
            // 10 = 500.
            thisQ = 0.2 * Floor.Spacing * thisP * Floor.l_shr;
            return true;
        }

        /// <summary>
        /// Passes the floor's R_EH, spacing and l_shr, together with the net pressure, Ctpr and the
        /// compartment data, to Rules.DBFloors. All ten results come back as out values. They reach
        /// the Floor only later, through Set_requirements or Script, and only when the returned
        /// Ashr_mid is larger than the stored one.
        /// </summary>
        public static bool Floor_requirements(ref DBFloor Floor, ref CSRHCompartmentData curCompData, ref double thisP, ref double Ctpr, ref double Q_mid, ref double Ashr_mid, ref double f_shr1, ref double f_shr2, ref double y1, ref double y2, ref double Q1, ref double Q2, ref double Ashr1, ref double Ashr2, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: curCompData.IN: Floor.IN: thisP.IN: Ctpr.OUT: Q_mid.OUT: Ashr_mid.OUT: f_shr1.OUT: f_shr2.OUT: y1.OUT: y2.OUT: Q1.OUT: Q2.OUT: Ashr1.OUT: Ashr2
        {
            Rules.DBFloors(Floor.R_EH, Floor.Spacing, thisP, Floor.l_shr, Ctpr, curCompData, out Q_mid, out Ashr_mid, out f_shr1, out f_shr2, out y1, out y2, out Q1, out Q2, out Ashr1, out Ashr2);
            return true;
        }

        /// <summary>
        /// Passes R_EH, l_shr, spacing, the net pressure and Ctpr to Rules.DBGirders and returns
        /// CG_Q, CG_Ashr, SG_Q and SG_Ashr. Here l_shr comes before Spacing, while the DBFloors
        /// call puts Spacing first and l_shr after the pressure. The two argument lists therefore
        /// cannot be aligned by copying one onto the other.
        /// </summary>
        public static bool DB_Girder_requirements(ref DBFloor Floor, ref double thisP, ref double Ctpr, ref double CG_Q, ref double CG_Ashr, ref double SG_Q, ref double SG_Ashr, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: Floor.IN: thisP.IN: Ctpr.OUT: CG_Q.OUT: CG_Ashr.OUT: SG_Q.OUT: SG_Ashr
        {
            Rules.DBGirders(Floor.R_EH, Floor.l_shr, Floor.Spacing, thisP, Ctpr, out CG_Q, out CG_Ashr, out SG_Q, out SG_Ashr); // also gives Q values
            return true;
        }

        /// <summary>
        /// Copies one pass's results onto the Floor as a set: the design pressure, Ctpr, every
        /// DBFloors and DBGirders output, and the governing load set name. RunLinkCompiled calls it
        /// only when the new Ashr_mid exceeds Floor.Ashr_mid. The Floor therefore holds the values
        /// of the single load set with the largest required Ashr_mid seen so far, never a mix from
        /// different sets.
        /// </summary>
        public static bool Set_requirements(ref DBFloor Floor, ref Pressures thisPress, ref double thisP, ref double Ctpr, ref double Q_mid, ref double Ashr_mid, ref double f_shr1, ref double f_shr2, ref double y1, ref double y2, ref double Q1, ref double Q2, ref double Ashr1, ref double Ashr2, ref double CG_Q, ref double CG_Ashr, ref double SG_Q, ref double SG_Ashr, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: Floor.IN: Ashr_mid.IN: thisP.IN: Ctpr.IN: thisPress.OUT: Floor
        {
            Floor.Pdes = thisP;
            Floor.Ct_pr = Ctpr;
            Floor.Q_mid = Q_mid;
            Floor.Ashr_mid = Ashr_mid;
            Floor.f_shr1 = f_shr1;
            Floor.f_shr2 = f_shr2;
            Floor.y1 = y1;
            Floor.y2 = y2;
            Floor.Q1 = Q1;
            Floor.Q2 = Q2;
            Floor.Ashr1 = Ashr1;
            Floor.Ashr2 = Ashr2;
            // thisPress is the record built by This_Net_pressure, so DSLS becomes sCond plus the
            // external design load set name.
            Floor.DSLS = thisPress.LoadSet;
            Floor.CG_Q = CG_Q;
            Floor.CG_Ashr = CG_Ashr;
            Floor.SG_Q = SG_Q;
            Floor.SG_Ashr = SG_Ashr;

            return true;
        }

        /// <summary>
        /// Looks up the current compartment's load in this loading condition. Only when a load is
        /// found does it ask for the internal design load set, using that load's type. Otherwise
        /// draught, subtractPex and DLSInt keep whatever the caller passed in. DLSInt then stays at
        /// the "-" set by DeclAndInit, and RunLinkCompiled skips the internal pass.
        /// </summary>
        public static bool Get_internal_design_load_set(ref DBFloor Floor, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref Ship theShip, ref CSRHCompartmentData curCompData, ref bool bDebug, ref CSRHCompartmentLoadFatigue theCompLoad, ref string DLSInt, ref bool subtractPex, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: loadScenario.IN: loadCase.IN: theShip.IN: curCompData.OUT: bDebug.OUT: theCompLoad.OUT: DLSInt.OUT: subtractPex.OUT: draught
        {
            // theCompLoad is handed back even when it is null. RunLinkCompiled keeps it in the
            // variable it later tests to decide whether the current compartment's pressures are
            // calculated.
            theCompLoad = loadingCondition.GetCompartmentLoad(((CompartmentData)curCompData).CsisComp, true);
            if (theCompLoad != null)
            {
                Rules.DesignLoadSetForPSM_Tanker_OK(true, loadScenario, ((LoadingCondition)loadingCondition).Condition, ((CompartmentLoad)theCompLoad).LoadType, "DoubleBottomFloorsAndGirders", false, loadingCondition.IsDynamicCondition(loadCase), ((LoadingCondition)loadingCondition).TlcMid, theShip.MainDimensions.T, Floor.CrossSectionType == 1, out draught, out subtractPex, out DLSInt);
            }

            bDebug = false;
            return true;
        }

        /// <summary>
        /// Same forwarding as Call_CPSMrequirements_InterpolateBreadthOfHull, with breadth and z
        /// swapped in this method's own parameter list. The call it makes is identical.
        /// </summary>
        public static bool Call_CPSMrequirements_InterpolateBreadthOfHull3f832974_7987_4f43_820c_3d0dc84baec1(ref CrossSectionMembers thisCS, ref double breadth, ref double z, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CPSMrequirements_InterpolateBreadthOfHull.RunLinkCompiled(ref z, ref thisCS, ref breadth, Service);
            return true;
        }

        /// <summary>
        /// Same as Set_SEA_draught, but applied in the internal pass with the draught from the
        /// internal lookup when a compartment load was found.
        /// </summary>
        public static bool Set_OT_draught(ref RLOAD_SCENARIO rlsdef, ref bool bDebug, ref double draught, ref double wlBreadth_Tlc, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: rlsdef.IN: draught.OUT: rlsdef.OUT: bDebug.OUT: wlBreadth_Tlc
        {
            rlsdef.Tlc = draught;
            rlsdef.TlcMid = draught;
            rlsdef.wlBreadth_Tlc = wlBreadth_Tlc;
            bDebug = false;
            return true;
        }

        /// <summary>
        /// Same forwarding as Call_CPSMrequirements_SetCompartmentParameters, used for the current
        /// compartment in the internal pass; only the parameter order differs.
        /// </summary>
        public static bool Call_CPSMrequirements_SetCompartmentParameters58f56673_a49a_469b_8090_980a76eb8ab6(ref RLOADS lo, ref CSRHCompartmentLoadFatigue theCompLoad, ref CSRHCompartmentData theCompartment, ref PSMLoadPoint theLoadPoint, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CPSMrequirements_SetCompartmentParameters.RunLinkCompiled(ref lo, ref theCompartment, ref theCompLoad, ref theLoadPoint, Service);
            return true;
        }

        /// <summary>
        /// Same forwarding as Call_CPSMrequirements_CalculatePressures, used for the current
        /// compartment in the internal pass. Its parameters are listed in another order but reach
        /// the callee the same way.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressures0b90c4da_2727_493b_8e2d_32cde221bf45(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions CSDims, ref CSRHCompartmentData CompData, ref CSRHCompartmentLoadFatigue CompLoad, ref double p_tot, ref double p_d, ref double p_s, ref Ship Ship, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }

        /// <summary>
        /// Same record as DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7, used in the internal pass.
        /// Here p_tot_cur holds the total just calculated for the current compartment when a load
        /// was found, and 0.0 otherwise.
        /// </summary>
        public static bool DebugInfo161a3519_be56_49d1_91c9_18549625ded4(ref DBFloor Floor, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref CSRHCompartmentData curCompData, ref ListPressures thePressures, ref double p_tot_cur, ref string sCond, ref Pressures thisPress, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: Floor.IN: thePressures.OUT: thisPress
        {
            thisPress = new Pressures();
            thisPress.LoadSet = sCond;
            thisPress.Id = Floor.Comp1Name;
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            if (((CompartmentData)curCompData).IsExternal)
            {
                thisPress.Pex = p_tot_cur;
                thisPress.External = true;
            }
            else
            {
                thisPress.Pin = p_tot_cur;
                thisPress.External = false;
            }
            thePressures.Add(thisPress);
            return true;
        }

        /// <summary>
        /// Same reset as Adjacent_compartment_is_Sea, run in the internal pass after the current
        /// compartment has been recorded. Setting theCompLoad to null here drops the current
        /// compartment's load before the adjacent side is calculated.
        /// </summary>
        public static bool Adjacent_compartment_is_Sea9692a079_53c8_4bf5_86d2_dcf31e800f4e(ref RLOADS lo, ref MEnumLevel1 adjPosLevel1, ref MEnumLevel2 adjPosLevel2, ref int adjGirderType, ref double p_s_adj, ref double p_d_adj, ref double p_tot_adj, ref CSRHCompartmentLoadFatigue theCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: lo.IN: adjPosLevel1.IN: adjPosLevel2.IN: adjGirderType.OUT: theCompLoad.OUT: p_s_adj.OUT: p_d_adj.OUT: p_tot_adj
        {
            theCompLoad = null;
            lo.position = (short)adjPosLevel1;
            lo.girder = (short)adjPosLevel2;
            lo.girder_type = (short)adjGirderType;
            lo.slope = 0;
            p_s_adj = 0.0;
            p_d_adj = 0.0;
            p_tot_adj = 0.0;
            return true;
        }

        /// <summary>
        /// Same forwarding as Call_CPSMrequirements_SetCompartmentParameters, used for the adjacent
        /// compartment in the internal pass.
        /// </summary>
        public static bool Call_CPSMrequirements_SetCompartmentParameters033adc94_422c_4797_85b9_1812baf002f8(ref RLOADS lo, ref CSRHCompartmentLoadFatigue theCompLoad, ref CSRHCompartmentData theCompartment, ref PSMLoadPoint theLoadPoint, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CPSMrequirements_SetCompartmentParameters.RunLinkCompiled(ref lo, ref theCompartment, ref theCompLoad, ref theLoadPoint, Service);
            return true;
        }

        /// <summary>
        /// Same forwarding as Call_CPSMrequirements_CalculatePressures, used for the adjacent
        /// compartment in the internal pass; only the parameter order differs.
        /// </summary>
        public static bool Call_CPSMrequirements_CalculatePressuresd3dc79b9_2ccd_401a_8797_90ae26631d29(ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CrossSectionDimensions CSDims, ref double p_s, ref Ship Ship, ref double p_d, ref double p_tot, ref CSRHCompartmentLoadFatigue CompLoad, ref CSRHCompartmentData CompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CPSMrequirements_CalculatePressures.RunLinkCompiled(ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref p_s, ref p_d, ref p_tot, ref CompLoad, ref CompData, ref CSDims, Service);
            return true;
        }

        /// <summary>
        /// Net pressure for the internal pass. When subtractPex is true, the adjacent total is
        /// taken from the current one: p_tot_cur = 120 and p_tot_adj = 80 give thisP = 40, and 50
        /// against 80 gives 30 because of Math.Abs. When it is false, thisP is |p_tot_cur|, e.g.
        /// 120. The record uses the internal design load set name and deltaP = thisP, and stores
        /// the adjacent total in Pex or Pin according to adjCompData.IsExternal.
        /// </summary>
        public static bool This_Net_pressuree5a1b691_d7bf_4f27_899c_d0365d389991(ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref CSRHCompartmentData adjCompData, ref ListPressures thePressures, ref bool bDebug, ref double p_tot_cur, ref double p_tot_adj, ref string sCond, ref Pressures thisPress, ref string DLSInt, ref double thisP, ref bool subtractPex, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: p_tot_cur.IN: p_tot_adj.IN: rlsdef.IN: lo.IN: adjCompData.IN: loadingCondition.IN: loadCase.IN: thePressures.OUT: thisPress.OUT: thisP.OUT: bDebug
        {
            bDebug = false;
            if (subtractPex)
            {
                thisP = Math.Abs(p_tot_cur - p_tot_adj);
            }
            else
            {
                thisP = Math.Abs(p_tot_cur);
            }

            thisPress = new Pressures();
            thisPress.LoadSet = sCond + ", " + DLSInt;
            thisPress.Id = "Sea";
            thisPress.Draught = rlsdef.Tlc;
            thisPress.GM = rlsdef.GM;
            thisPress.kr = rlsdef.r_rollGyr;
            thisPress.X = lo.dist_AP;
            thisPress.Y = lo.yl;
            thisPress.Z = lo.zl;
            thisPress.Dynamic = loadingCondition.IsDynamicCondition(loadCase);
            if (((CompartmentData)adjCompData).IsExternal)
            {
                thisPress.Pex = p_tot_adj;
                thisPress.External = true;
            }
            else
            {
                thisPress.Pin = p_tot_adj;
                thisPress.External = false;
            }
            thisPress.deltaP = thisP;
            thePressures.Add(thisPress);
            return true;
        }

        /// <summary>
        /// Same as Min_Q, including the possible permanent change to Floor.Spacing, for the
        /// internal pass; only the parameter order differs.
        /// </summary>
        public static bool Min_Qce015f4c_ea5f_4499_9be2_97fc6ca08c30(ref DBFloor Floor, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref CSRHCompartmentData curCompData, ref double thisP, ref double thisQ, ref double Ctpr, ref string description, ref string message, ref RuleErrorList ErrorList, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: loadingCondition.IN: loadCase.IN: curCompData.IN: thisP.IN: Floor.OUT: thisQ.OUT: Ctpr
        {
            if (loadingCondition.IsDynamicCondition(loadCase))
            {
                Ctpr = 0.85;
            }
            else
            {
                Ctpr = 0.70;
            }
            if (curCompData.FloorSpacing > 0)
            {
                Floor.Spacing = curCompData.FloorSpacing;
            }
            thisQ = 0.2 * Floor.Spacing * thisP * Floor.l_shr;
            return true;
        }

        /// <summary>
        /// Same DBFloors call as Floor_requirements. Its out parameters are listed in reverse
        /// order, so callers must match them by name, not by position.
        /// </summary>
        public static bool Floor_requirements02f933e9_2fb0_48d8_bd7f_c170e96f02af(ref DBFloor Floor, ref CSRHCompartmentData curCompData, ref double thisP, ref double Ctpr, ref double Ashr2, ref double Ashr1, ref double Q2, ref double Q1, ref double y2, ref double y1, ref double f_shr2, ref double f_shr1, ref double Ashr_mid, ref double Q_mid, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: curCompData.IN: Floor.IN: thisP.IN: Ctpr.OUT: Ashr2.OUT: Ashr1.OUT: Q2.OUT: Q1.OUT: y2.OUT: y1.OUT: f_shr2.OUT: f_shr1.OUT: Ashr_mid.OUT: Q_mid
        {
            Rules.DBFloors(Floor.R_EH, Floor.Spacing, thisP, Floor.l_shr, Ctpr, curCompData, out Q_mid, out Ashr_mid, out f_shr1, out f_shr2, out y1, out y2, out Q1, out Q2, out Ashr1, out Ashr2);
            return true;
        }

        /// <summary>
        /// Same DBGirders call as DB_Girder_requirements, with the four out parameters listed in
        /// reverse order.
        /// </summary>
        public static bool DB_Girder_requirements8a548125_a685_426c_94cc_7a45b0f574f3(ref DBFloor Floor, ref double thisP, ref double Ctpr, ref double SG_Ashr, ref double SG_Q, ref double CG_Ashr, ref double CG_Q, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: Floor.IN: thisP.IN: Ctpr.OUT: CG_Q.OUT: CG_Ashr.OUT: SG_Q.OUT: SG_Ashr
        {
            Rules.DBGirders(Floor.R_EH, Floor.l_shr, Floor.Spacing, thisP, Ctpr, out CG_Q, out CG_Ashr, out SG_Q, out SG_Ashr); //also gives Q values
            return true;
        }

        /// <summary>
        /// Copies the internal pass results onto the Floor exactly as Set_requirements does.
        /// RunLinkCompiled applies the same Ashr_mid comparison first, against a Floor the external
        /// pass may already have updated.
        /// </summary>
        public static bool Script(ref DBFloor Floor, ref Pressures thisPress, ref double thisP, ref double Ctpr, ref double SG_Ashr, ref double SG_Q, ref double CG_Ashr, ref double CG_Q, ref double Ashr2, ref double Ashr1, ref double Q2, ref double Q1, ref double y2, ref double y1, ref double f_shr2, ref double f_shr1, ref double Ashr_mid, ref double Q_mid, GALDALOR.ShipRules.Common.IRuleService Service = null) //IN: Floor.IN: Ashr_mid.IN: thisP.IN: Ctpr.IN: thisPress.OUT: Floor
        {
            Floor.Pdes = thisP;
            Floor.Ct_pr = Ctpr;
            Floor.Q_mid = Q_mid;
            Floor.Ashr_mid = Ashr_mid;
            Floor.f_shr1 = f_shr1;
            Floor.f_shr2 = f_shr2;
            Floor.y1 = y1;
            Floor.y2 = y2;
            Floor.Q1 = Q1;
            Floor.Q2 = Q2;
            Floor.Ashr1 = Ashr1;
            Floor.Ashr2 = Ashr2;
            // DSLS is taken from the internal net-pressure record, so it becomes sCond plus the
            // internal design load set name.
            Floor.DSLS = thisPress.LoadSet;
            Floor.CG_Q = CG_Q;
            Floor.CG_Ashr = CG_Ashr;
            Floor.SG_Q = SG_Q;
            Floor.SG_Ashr = SG_Ashr;
            return true;
        }

        /// <summary>
        /// Runs the whole check for one floor. Each step's outputs live in locals named after the
        /// step that first produces them, and later steps reuse several of them under those names;
        /// for example, Get_external_Design_Load_Set_V_draught also carries the internal draught.
        /// The external pass runs while DLSExt is not "-", the internal pass while DLSInt is not
        /// "-". Each pass calculates a net pressure and the floor and girder requirements, then
        /// updates the Floor only if Ashr_mid grows.
        /// </summary>
        public static bool RunLinkCompiled(ref DBFloor Floor, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref Ship theShip, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref RLOADS lo, ref HSRDesignLoadsType HSRDesignLoads, ref CSRHCompartmentData curCompData, ref CSRHCompartmentData adjCompData, ref ListPressures thePressures, ref CrossSectionDimensions CSDims, ref CrossSectionMembers thisCS, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // With no service given, the GlobalService from TaskDiagramBase is used, so every
            // forwarded call receives the same object.
            Service ??= TaskDiagramBase.GlobalService;
            var DeclAndInit_V_bDebug = false;
            // Starts as null; DeclAndInit replaces both points with new objects before
            // CompartmentAndSea writes into them.
            var DeclAndInit_V_curPoint = (PSMLoadPoint)null;
            var DeclAndInit_V_adjPoint = (PSMLoadPoint)null;
            var DeclAndInit_V_sCond = "";
            var DeclAndInit_V_DLSInt = "";
            var DeclAndInit_V_DLSExt = "";

            var CompartmentAndSea_V_curPosLevel1 = default(MEnumLevel1);
            var CompartmentAndSea_V_curPosLevel2 = default(MEnumLevel2);
            var CompartmentAndSea_V_curGirderType = 0;
            var CompartmentAndSea_V_adjPosLevel1 = default(MEnumLevel1);
            var CompartmentAndSea_V_adjPosLevel2 = default(MEnumLevel2);
            var CompartmentAndSea_V_adjGirderType = 0;

            var Current_Compartment_V_p_s_cur = (double)0;
            var Current_Compartment_V_p_d_cur = (double)0;
            var Current_Compartment_V_p_tot_cur = (double)0;

            var Get_external_Design_Load_Set_V_subtractPex = false;
            var Get_external_Design_Load_Set_V_draught = (double)0;

            var Set_SEA_draught_V_wlBreadth_Tlc = (double)0;

            var DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7_V_thisPress = (Pressures)null;

            var Adjacent_compartment_is_Sea_V_theCompLoad = (CSRHCompartmentLoadFatigue)null;
            var Adjacent_compartment_is_Sea_V_p_s_adj = (double)0;
            var Adjacent_compartment_is_Sea_V_p_d_adj = (double)0;
            var Adjacent_compartment_is_Sea_V_p_tot_adj = (double)0;

            var This_Net_pressure_V_thisP = (double)0;

            var Min_Q_V_thisQ = (double)0;
            var Min_Q_V_Ctpr = (double)0;

            // The order matters. DeclAndInit creates the points and resets the load set names,
            // CompartmentAndSea places the points, and Current_Compartment sets lo to the current
            // point and zeroes its pressures before either pass starts.
            DeclAndInit(ref loadScenario, ref loadingCondition, ref loadCase, ref DeclAndInit_V_bDebug, ref DeclAndInit_V_curPoint, ref DeclAndInit_V_adjPoint, ref DeclAndInit_V_sCond, ref DeclAndInit_V_DLSInt, ref DeclAndInit_V_DLSExt, Service);
            CompartmentAndSea(ref Floor, ref curCompData, ref DeclAndInit_V_curPoint, ref DeclAndInit_V_adjPoint, ref CompartmentAndSea_V_curPosLevel1, ref CompartmentAndSea_V_curPosLevel2, ref CompartmentAndSea_V_curGirderType, ref CompartmentAndSea_V_adjPosLevel1, ref CompartmentAndSea_V_adjPosLevel2, ref CompartmentAndSea_V_adjGirderType, Service);
            Current_Compartment(ref lo, ref CompartmentAndSea_V_curPosLevel1, ref CompartmentAndSea_V_curPosLevel2, ref CompartmentAndSea_V_curGirderType, ref Current_Compartment_V_p_s_cur, ref Current_Compartment_V_p_d_cur, ref Current_Compartment_V_p_tot_cur, Service);
            // Fills DLSExt, the draught and subtractPex. subtractPex is read only by the internal
            // pass's net-pressure step, and the internal lookup replaces it whenever it finds a
            // compartment load.
            Get_external_Design_Load_Set(ref Floor, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref DeclAndInit_V_bDebug, ref DeclAndInit_V_DLSExt, ref Get_external_Design_Load_Set_V_subtractPex, ref Get_external_Design_Load_Set_V_draught, Service);
            // A DLSExt of "-" means no external design load set applies, so the whole external
            // pass is skipped and leaves the Floor untouched.
            if (DeclAndInit_V_DLSExt != "-")
            {
                // These locals are scoped to this block, so the internal pass starts its
                // requirement values at 0.0 again rather than from the external results.
                var Min_Q_V_ErrorList = (RuleErrorList)null;
                var Min_Q_V_message = "";
                var Min_Q_V_description = "";
                var Floor_requirements_V_Q_mid = (double)0;
                var Floor_requirements_V_Ashr_mid = (double)0;
                var Floor_requirements_V_f_shr1 = (double)0;
                var Floor_requirements_V_f_shr2 = (double)0;
                var Floor_requirements_V_y1 = (double)0;
                var Floor_requirements_V_y2 = (double)0;
                var Floor_requirements_V_Q1 = (double)0;
                var Floor_requirements_V_Q2 = (double)0;
                var Floor_requirements_V_Ashr1 = (double)0;
                var Floor_requirements_V_Ashr2 = (double)0;
                var DB_Girder_requirements_V_CG_Q = (double)0;
                var DB_Girder_requirements_V_CG_Ashr = (double)0;
                var DB_Girder_requirements_V_SG_Q = (double)0;
                var DB_Girder_requirements_V_SG_Ashr = (double)0;
                // The draught is passed as z, and the breadth variable, still 0.0 on this first
                // use, is filled by the interpolation. Both are copied back because the wrapper
                // takes them by ref.
                var CPSMrequirements_InterpolateBreadthOfHull_V_z_local = Get_external_Design_Load_Set_V_draught;
                var CPSMrequirements_InterpolateBreadthOfHull_V_breadth_local = Set_SEA_draught_V_wlBreadth_Tlc;
                Call_CPSMrequirements_InterpolateBreadthOfHull(ref thisCS, ref CPSMrequirements_InterpolateBreadthOfHull_V_z_local, ref CPSMrequirements_InterpolateBreadthOfHull_V_breadth_local, Service);
                Get_external_Design_Load_Set_V_draught = CPSMrequirements_InterpolateBreadthOfHull_V_z_local;
                Set_SEA_draught_V_wlBreadth_Tlc = CPSMrequirements_InterpolateBreadthOfHull_V_breadth_local;

                Set_SEA_draught(ref rlsdef, ref DeclAndInit_V_bDebug, ref Get_external_Design_Load_Set_V_draught, ref Set_SEA_draught_V_wlBreadth_Tlc, Service);
                // Records the current compartment with the 0.0 total set by Current_Compartment,
                // because this pass calculates pressures only on the adjacent side.
                DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7(ref Floor, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref Current_Compartment_V_p_tot_cur, ref DeclAndInit_V_sCond, ref DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7_V_thisPress, Service);
                // Switches lo to the adjacent point's position codes before the adjacent
                // compartment's parameters and pressures are set up.
                Adjacent_compartment_is_Sea(ref lo, ref CompartmentAndSea_V_adjPosLevel1, ref CompartmentAndSea_V_adjPosLevel2, ref CompartmentAndSea_V_adjGirderType, ref Adjacent_compartment_is_Sea_V_p_s_adj, ref Adjacent_compartment_is_Sea_V_p_d_adj, ref Adjacent_compartment_is_Sea_V_p_tot_adj, ref Adjacent_compartment_is_Sea_V_theCompLoad, Service);
                // The _local copies exist because the wrappers take ref arguments. After each call
                // the values are copied back into the run's variables, so later steps see whatever
                // SetCompartmentParameters and CalculatePressures left in them.
                var Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local = adjCompData;
                var Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local = DeclAndInit_V_adjPoint;
                Call_CPSMrequirements_SetCompartmentParameters(ref lo, ref Adjacent_compartment_is_Sea_V_theCompLoad, ref Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local, ref Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local, Service);
                adjCompData = Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local;
                DeclAndInit_V_adjPoint = Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local;
                var Call_CPSMrequirements_CalculatePressures_V_Ship_local = theShip;
                var Call_CPSMrequirements_CalculatePressures_V_p_s_local = Adjacent_compartment_is_Sea_V_p_s_adj;
                var Call_CPSMrequirements_CalculatePressures_V_p_d_local = Adjacent_compartment_is_Sea_V_p_d_adj;
                var Call_CPSMrequirements_CalculatePressures_V_p_tot_local = Adjacent_compartment_is_Sea_V_p_tot_adj;
                var Call_CPSMrequirements_CalculatePressures_V_CompLoad_local = Adjacent_compartment_is_Sea_V_theCompLoad;
                var Call_CPSMrequirements_CalculatePressures_V_CompData_local = adjCompData;
                // Calculates the adjacent-side pressures with the draught and breadth now stored
                // in rlsdef. The total is copied into Adjacent_compartment_is_Sea_V_p_tot_adj,
                // which This_Net_pressure reads.
                Call_CPSMrequirements_CalculatePressures(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref Call_CPSMrequirements_CalculatePressures_V_Ship_local, ref Call_CPSMrequirements_CalculatePressures_V_p_s_local, ref Call_CPSMrequirements_CalculatePressures_V_p_d_local, ref Call_CPSMrequirements_CalculatePressures_V_p_tot_local, ref Call_CPSMrequirements_CalculatePressures_V_CompLoad_local, ref Call_CPSMrequirements_CalculatePressures_V_CompData_local, Service);
                theShip = Call_CPSMrequirements_CalculatePressures_V_Ship_local;
                Adjacent_compartment_is_Sea_V_p_s_adj = Call_CPSMrequirements_CalculatePressures_V_p_s_local;
                Adjacent_compartment_is_Sea_V_p_d_adj = Call_CPSMrequirements_CalculatePressures_V_p_d_local;
                Adjacent_compartment_is_Sea_V_p_tot_adj = Call_CPSMrequirements_CalculatePressures_V_p_tot_local;
                Adjacent_compartment_is_Sea_V_theCompLoad = Call_CPSMrequirements_CalculatePressures_V_CompLoad_local;
                adjCompData = Call_CPSMrequirements_CalculatePressures_V_CompData_local;
                // This_Net_pressure overwrites the thisPress variable that DebugInfo filled, so
                // the net-pressure record is the one Set_requirements reads for DSLS.
                This_Net_pressure(ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref adjCompData, ref thePressures, ref DeclAndInit_V_bDebug, ref Adjacent_compartment_is_Sea_V_p_tot_adj, ref DeclAndInit_V_sCond, ref DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7_V_thisPress, ref DeclAndInit_V_DLSExt, ref This_Net_pressure_V_thisP, Service);
                // Min_Q must run before the requirement calls, because it may replace
                // Floor.Spacing, which both DBFloors and DBGirders read.
                Min_Q(ref Floor, ref loadingCondition, ref loadCase, ref curCompData, ref This_Net_pressure_V_thisP, ref Min_Q_V_thisQ, ref Min_Q_V_Ctpr, ref Min_Q_V_ErrorList, ref Min_Q_V_message, ref Min_Q_V_description, Service);
                Floor_requirements(ref Floor, ref curCompData, ref This_Net_pressure_V_thisP, ref Min_Q_V_Ctpr, ref Floor_requirements_V_Q_mid, ref Floor_requirements_V_Ashr_mid, ref Floor_requirements_V_f_shr1, ref Floor_requirements_V_f_shr2, ref Floor_requirements_V_y1, ref Floor_requirements_V_y2, ref Floor_requirements_V_Q1, ref Floor_requirements_V_Q2, ref Floor_requirements_V_Ashr1, ref Floor_requirements_V_Ashr2, Service);
                DB_Girder_requirements(ref Floor, ref This_Net_pressure_V_thisP, ref Min_Q_V_Ctpr, ref DB_Girder_requirements_V_CG_Q, ref DB_Girder_requirements_V_CG_Ashr, ref DB_Girder_requirements_V_SG_Q, ref DB_Girder_requirements_V_SG_Ashr, Service);
                // Only a larger required Ashr_mid replaces the Floor's values. For example, a
                // stored 12 against a new 10 leaves the Floor alone, while a new 15 overwrites
                // every requirement field and DSLS. The girder results are stored only under the
                // same condition.
                if (Floor.Ashr_mid < Floor_requirements_V_Ashr_mid)
                {
                    Set_requirements(ref Floor, ref DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7_V_thisPress, ref This_Net_pressure_V_thisP, ref Min_Q_V_Ctpr, ref Floor_requirements_V_Q_mid, ref Floor_requirements_V_Ashr_mid, ref Floor_requirements_V_f_shr1, ref Floor_requirements_V_f_shr2, ref Floor_requirements_V_y1, ref Floor_requirements_V_y2, ref Floor_requirements_V_Q1, ref Floor_requirements_V_Q2, ref Floor_requirements_V_Ashr1, ref Floor_requirements_V_Ashr2, ref DB_Girder_requirements_V_CG_Q, ref DB_Girder_requirements_V_CG_Ashr, ref DB_Girder_requirements_V_SG_Q, ref DB_Girder_requirements_V_SG_Ashr, Service);
                }
            }

            // The internal lookup writes into variables first named for other steps. Its
            // compartment load goes into Adjacent_compartment_is_Sea_V_theCompLoad, and its
            // draught and subtractPex go into the Get_external_Design_Load_Set_V_ variables,
            // replacing the external values when a load is found.
            Get_internal_design_load_set(ref Floor, ref loadScenario, ref loadingCondition, ref loadCase, ref theShip, ref curCompData, ref DeclAndInit_V_bDebug, ref Adjacent_compartment_is_Sea_V_theCompLoad, ref DeclAndInit_V_DLSInt, ref Get_external_Design_Load_Set_V_subtractPex, ref Get_external_Design_Load_Set_V_draught, Service);
            // Skipped while DLSInt is still "-", which is the case when no load was found for the
            // current compartment.
            if (DeclAndInit_V_DLSInt != "-")
            {
                var Min_Q_V_ErrorList = (RuleErrorList)null;
                var Min_Q_V_message = "";
                var Min_Q_V_description = "";
                var Floor_requirements_V_Q_mid = (double)0;
                var Floor_requirements_V_Ashr_mid = (double)0;
                var Floor_requirements_V_f_shr1 = (double)0;
                var Floor_requirements_V_f_shr2 = (double)0;
                var Floor_requirements_V_y1 = (double)0;
                var Floor_requirements_V_y2 = (double)0;
                var Floor_requirements_V_Q1 = (double)0;
                var Floor_requirements_V_Q2 = (double)0;
                var Floor_requirements_V_Ashr1 = (double)0;
                var Floor_requirements_V_Ashr2 = (double)0;
                var DB_Girder_requirements_V_CG_Q = (double)0;
                var DB_Girder_requirements_V_CG_Ashr = (double)0;
                var DB_Girder_requirements_V_SG_Q = (double)0;
                var DB_Girder_requirements_V_SG_Ashr = (double)0;
                // Starts from the internal draught and from the breadth left by the external pass,
                // or 0.0 if that pass did not run; the interpolation supplies the breadth for this
                // draught.
                var CPSMrequirements_InterpolateBreadthOfHull_V_z_local = Get_external_Design_Load_Set_V_draught;
                var CPSMrequirements_InterpolateBreadthOfHull_V_breadth_local = Set_SEA_draught_V_wlBreadth_Tlc;
                Call_CPSMrequirements_InterpolateBreadthOfHull3f832974_7987_4f43_820c_3d0dc84baec1(ref thisCS, ref CPSMrequirements_InterpolateBreadthOfHull_V_breadth_local, ref CPSMrequirements_InterpolateBreadthOfHull_V_z_local, Service);
                Get_external_Design_Load_Set_V_draught = CPSMrequirements_InterpolateBreadthOfHull_V_z_local;
                Set_SEA_draught_V_wlBreadth_Tlc = CPSMrequirements_InterpolateBreadthOfHull_V_breadth_local;

                Set_OT_draught(ref rlsdef, ref DeclAndInit_V_bDebug, ref Get_external_Design_Load_Set_V_draught, ref Set_SEA_draught_V_wlBreadth_Tlc, Service);
                // The current compartment's pressures are calculated only when a load exists for
                // it; otherwise p_tot_cur stays at the 0.0 set by Current_Compartment.
                if (Adjacent_compartment_is_Sea_V_theCompLoad != null)
                {
                    var Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local = curCompData;
                    var Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local = DeclAndInit_V_curPoint;
                    Call_CPSMrequirements_SetCompartmentParameters58f56673_a49a_469b_8090_980a76eb8ab6(ref lo, ref Adjacent_compartment_is_Sea_V_theCompLoad, ref Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local, ref Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local, Service);
                    curCompData = Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local;
                    DeclAndInit_V_curPoint = Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local;
                    var Call_CPSMrequirements_CalculatePressures_V_Ship_local = theShip;
                    // Seeds the current-side pressures from the values Current_Compartment zeroed.
                    // The calculated values are copied back so the following record and the net
                    // pressure use them.
                    var Call_CPSMrequirements_CalculatePressures_V_p_s_local = Current_Compartment_V_p_s_cur;
                    var Call_CPSMrequirements_CalculatePressures_V_p_d_local = Current_Compartment_V_p_d_cur;
                    var Call_CPSMrequirements_CalculatePressures_V_p_tot_local = Current_Compartment_V_p_tot_cur;
                    var Call_CPSMrequirements_CalculatePressures_V_CompLoad_local = Adjacent_compartment_is_Sea_V_theCompLoad;
                    var Call_CPSMrequirements_CalculatePressures_V_CompData_local = curCompData;
                    Call_CPSMrequirements_CalculatePressures0b90c4da_2727_493b_8e2d_32cde221bf45(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref Call_CPSMrequirements_CalculatePressures_V_CompData_local, ref Call_CPSMrequirements_CalculatePressures_V_CompLoad_local, ref Call_CPSMrequirements_CalculatePressures_V_p_tot_local, ref Call_CPSMrequirements_CalculatePressures_V_p_d_local, ref Call_CPSMrequirements_CalculatePressures_V_p_s_local, ref Call_CPSMrequirements_CalculatePressures_V_Ship_local, Service);
                    theShip = Call_CPSMrequirements_CalculatePressures_V_Ship_local;
                    Current_Compartment_V_p_s_cur = Call_CPSMrequirements_CalculatePressures_V_p_s_local;
                    Current_Compartment_V_p_d_cur = Call_CPSMrequirements_CalculatePressures_V_p_d_local;
                    Current_Compartment_V_p_tot_cur = Call_CPSMrequirements_CalculatePressures_V_p_tot_local;
                    Adjacent_compartment_is_Sea_V_theCompLoad = Call_CPSMrequirements_CalculatePressures_V_CompLoad_local;
                    curCompData = Call_CPSMrequirements_CalculatePressures_V_CompData_local;
                }

                // Records the current compartment with the total now held in p_tot_cur. The
                // thisPress variable is then reused by the net-pressure step.
                DebugInfo161a3519_be56_49d1_91c9_18549625ded4(ref Floor, ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref curCompData, ref thePressures, ref Current_Compartment_V_p_tot_cur, ref DeclAndInit_V_sCond, ref DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7_V_thisPress, Service);
                // Resets lo to the adjacent point and sets the compartment load to null, so the
                // load found for the current compartment is not used for the adjacent pressures.
                Adjacent_compartment_is_Sea9692a079_53c8_4bf5_86d2_dcf31e800f4e(ref lo, ref CompartmentAndSea_V_adjPosLevel1, ref CompartmentAndSea_V_adjPosLevel2, ref CompartmentAndSea_V_adjGirderType, ref Adjacent_compartment_is_Sea_V_p_s_adj, ref Adjacent_compartment_is_Sea_V_p_d_adj, ref Adjacent_compartment_is_Sea_V_p_tot_adj, ref Adjacent_compartment_is_Sea_V_theCompLoad, Service);
                // The _1 suffix is required because C# does not allow a name already declared in
                // the nested if block above to be declared again in the enclosing block.
                var Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local_1 = adjCompData;
                var Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local_1 = DeclAndInit_V_adjPoint;
                Call_CPSMrequirements_SetCompartmentParameters033adc94_422c_4797_85b9_1812baf002f8(ref lo, ref Adjacent_compartment_is_Sea_V_theCompLoad, ref Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local_1, ref Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local_1, Service);
                adjCompData = Call_CPSMrequirements_SetCompartmentParameters_V_theCompartment_local_1;
                DeclAndInit_V_adjPoint = Call_CPSMrequirements_SetCompartmentParameters_V_theLoadPoint_local_1;
                var Call_CPSMrequirements_CalculatePressures_V_Ship_local_1 = theShip;
                var Call_CPSMrequirements_CalculatePressures_V_p_s_local_1 = Adjacent_compartment_is_Sea_V_p_s_adj;
                var Call_CPSMrequirements_CalculatePressures_V_p_d_local_1 = Adjacent_compartment_is_Sea_V_p_d_adj;
                var Call_CPSMrequirements_CalculatePressures_V_p_tot_local_1 = Adjacent_compartment_is_Sea_V_p_tot_adj;
                var Call_CPSMrequirements_CalculatePressures_V_CompLoad_local_1 = Adjacent_compartment_is_Sea_V_theCompLoad;
                var Call_CPSMrequirements_CalculatePressures_V_CompData_local_1 = adjCompData;
                Call_CPSMrequirements_CalculatePressuresd3dc79b9_2ccd_401a_8797_90ae26631d29(ref loadScenario, ref loadingCondition, ref loadCase, ref HSRCommon, ref rlsdef, ref lo, ref HSRDesignLoads, ref CSDims, ref Call_CPSMrequirements_CalculatePressures_V_p_s_local_1, ref Call_CPSMrequirements_CalculatePressures_V_Ship_local_1, ref Call_CPSMrequirements_CalculatePressures_V_p_d_local_1, ref Call_CPSMrequirements_CalculatePressures_V_p_tot_local_1, ref Call_CPSMrequirements_CalculatePressures_V_CompLoad_local_1, ref Call_CPSMrequirements_CalculatePressures_V_CompData_local_1, Service);
                theShip = Call_CPSMrequirements_CalculatePressures_V_Ship_local_1;
                Adjacent_compartment_is_Sea_V_p_s_adj = Call_CPSMrequirements_CalculatePressures_V_p_s_local_1;
                Adjacent_compartment_is_Sea_V_p_d_adj = Call_CPSMrequirements_CalculatePressures_V_p_d_local_1;
                Adjacent_compartment_is_Sea_V_p_tot_adj = Call_CPSMrequirements_CalculatePressures_V_p_tot_local_1;
                Adjacent_compartment_is_Sea_V_theCompLoad = Call_CPSMrequirements_CalculatePressures_V_CompLoad_local_1;
                adjCompData = Call_CPSMrequirements_CalculatePressures_V_CompData_local_1;
                // The internal net pressure uses both totals and the subtractPex flag returned by
                // the internal lookup.
                This_Net_pressuree5a1b691_d7bf_4f27_899c_d0365d389991(ref loadingCondition, ref loadCase, ref rlsdef, ref lo, ref adjCompData, ref thePressures, ref DeclAndInit_V_bDebug, ref Current_Compartment_V_p_tot_cur, ref Adjacent_compartment_is_Sea_V_p_tot_adj, ref DeclAndInit_V_sCond, ref DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7_V_thisPress, ref DeclAndInit_V_DLSInt, ref This_Net_pressure_V_thisP, ref Get_external_Design_Load_Set_V_subtractPex, Service);
                // Runs before the requirement calls for the same reason as in the external pass:
                // it may update Floor.Spacing, which they read.
                Min_Qce015f4c_ea5f_4499_9be2_97fc6ca08c30(ref Floor, ref loadingCondition, ref loadCase, ref curCompData, ref This_Net_pressure_V_thisP, ref Min_Q_V_thisQ, ref Min_Q_V_Ctpr, ref Min_Q_V_description, ref Min_Q_V_message, ref Min_Q_V_ErrorList, Service);
                Floor_requirements02f933e9_2fb0_48d8_bd7f_c170e96f02af(ref Floor, ref curCompData, ref This_Net_pressure_V_thisP, ref Min_Q_V_Ctpr, ref Floor_requirements_V_Ashr2, ref Floor_requirements_V_Ashr1, ref Floor_requirements_V_Q2, ref Floor_requirements_V_Q1, ref Floor_requirements_V_y2, ref Floor_requirements_V_y1, ref Floor_requirements_V_f_shr2, ref Floor_requirements_V_f_shr1, ref Floor_requirements_V_Ashr_mid, ref Floor_requirements_V_Q_mid, Service);
                DB_Girder_requirements8a548125_a685_426c_94cc_7a45b0f574f3(ref Floor, ref This_Net_pressure_V_thisP, ref Min_Q_V_Ctpr, ref DB_Girder_requirements_V_SG_Ashr, ref DB_Girder_requirements_V_SG_Q, ref DB_Girder_requirements_V_CG_Ashr, ref DB_Girder_requirements_V_CG_Q, Service);
                // Compared against the Floor as the external pass may have left it, so the
                // internal results win only with a strictly larger Ashr_mid; a tie keeps the
                // external values.
                if (Floor.Ashr_mid < Floor_requirements_V_Ashr_mid)
                {
                    Script(ref Floor, ref DebugInfoaea77063_6a9b_4de7_be54_f38b046e8ac7_V_thisPress, ref This_Net_pressure_V_thisP, ref Min_Q_V_Ctpr, ref DB_Girder_requirements_V_SG_Ashr, ref DB_Girder_requirements_V_SG_Q, ref DB_Girder_requirements_V_CG_Ashr, ref DB_Girder_requirements_V_CG_Q, ref Floor_requirements_V_Ashr2, ref Floor_requirements_V_Ashr1, ref Floor_requirements_V_Q2, ref Floor_requirements_V_Q1, ref Floor_requirements_V_y2, ref Floor_requirements_V_y1, ref Floor_requirements_V_f_shr2, ref Floor_requirements_V_f_shr1, ref Floor_requirements_V_Ashr_mid, ref Floor_requirements_V_Q_mid, Service);
                }
            }

            // Returns true whether both passes, one or neither ran.
            return true;
        }
    }
}
