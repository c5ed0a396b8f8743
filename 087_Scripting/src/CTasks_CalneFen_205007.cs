/*
 * Computes the minimum net and gross plate thickness required for plates carrying steel coil
 * loads, and records the result on the panel, the plate and the structure part's results
 * container. RunLinkCompiled is the entry point. It resets its working variables, skips the design
 * load set "-", and decides through Check_valid_case whether the panel is treated as inner bottom,
 * as hopper or inner side, or not at all. For a valid case it builds a PlateYieldingResults record
 * and the steel coil input, runs CCalneFen_SteelCoilLoads to fill the output, then derives C_a and
 * the required thickness. All state travels through ref parameters, so the call order matters:
 * resultsPY must exist before Calculate_C_a writes into it, and dataOut must be filled before Fsc
 * and K1 are read.
 */
using System;
using System.Linq;


using RuleInterfaces.MELVENIX_RV5;

using RuleInterfaces.MELVENIX_RV5;

namespace Scripting
{   public class CCalneFen_LocalRequirementsSteelCoilPlateTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {

        /// <summary>
        /// Static shortcut to AllRuleBases.Instance; every rule call in the class goes through it,
        /// so the methods keep no rule state of their own.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }


        /// <summary>
        /// Resets each working variable of a run to zero, false or null. The three position values
        /// are the exception: they are copied from the panel, because the steel coil load call
        /// needs them whichever requirement applies. RunLinkCompiled calls it once, first. It
        /// always returns true.
        /// </summary>
        public static bool Variablesf555a922_c659_4383_908a_6d744a6cee5b(
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel,
	ref bool calculateInnerBottomRequirement, 
	ref bool calculateHopperAndSideRequirement, 
	ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, 
	ref double alpha_p, 
	ref double alpha, 
	ref double beta, 
	ref double C_a_max, 
	ref double C_a, 
	ref double t_min_net, 
	ref double x, 
	ref double L, 
	ref double Lbp, 
	ref double b_f, 
	ref double b_w, 
	ref double b_fw, 
	ref double b_p, 
	ref double alpha_CB, 
	ref double beta_CB, 
	ref double C_CB_max, 
	ref double C_CB, 
	ref double chi, 
	ref GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea, 
	ref GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas, 
	ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, 
	ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, 
	ref double slope, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            calculateInnerBottomRequirement = false;
            calculateHopperAndSideRequirement = false;
            resultsPY = null;
            alpha_p = 0.0;
            alpha = 0.0;
            beta = 0.0;
            C_a_max = 0.0;
            C_a = 0.0;
            t_min_net = 0.0;
            x = 0.0;
            L = 0.0;
            Lbp = 0.0;
            b_f = 0.0;
            b_w = 0.0;
            b_fw = 0.0;
            b_p = 0.0;
            alpha_CB = 0.0;
            beta_CB = 0.0;
            C_CB_max = 0.0;
            C_CB = 0.0;
            chi = 0.0;
            // Replaces the 0 that RunLinkCompiled declared for vesselArea with the general member.
            vesselArea = GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum.general;
            vesselAreas = null;
            // Level1Position, Level2Position and Slope are read before any branch, so
            // Call_CCalneFen_SteelCoilLoads_190001 receives the panel's own values rather than the
            // zeros declared by the caller.
            level1Pos = pcRectPanel.Level1Position;
            level2Pos = pcRectPanel.Level2Position;
            slope = pcRectPanel.Slope;
            return true;
        }

        /// <summary>
        /// Sets at most one of the two flags true. If IsDryCargo is false, both flags are false.
        /// Otherwise IsInnerBottom is tested before the hopper and inner side checks, so a panel
        /// reporting both is handled as inner bottom. innerBottomHeight and maxZOfIntrest are
        /// written only on the hopper or inner side branch; on the other branches they keep the
        /// caller's values. It always returns true, and the outcome is carried by the flags.
        /// </summary>
        public static bool Check_valid_case(
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel,
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad,
	ref bool calculateInnerBottomRequirement, 
	ref bool calculateHopperAndSideRequirement, 
	ref double innerBottomHeight, 
	ref double maxZOfIntrest, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Gate on the ship's rule set: with IsDryCargo false, no steel coil requirement is
            // computed for any panel.
            if (!theShip.ApplicableRules.IsDryCargo)
            {
                calculateInnerBottomRequirement = false;
                calculateHopperAndSideRequirement = false;             
            }
            else if (pcRectPanel.IsInnerBottom)
            {
                // This is the only branch that sets the inner bottom flag, which later selects
                // Calculate_bottom_plate_req_ and sets dataIn.IsInnerBottom.
                calculateInnerBottomRequirement = true;
                calculateHopperAndSideRequirement = false;
            }
            else if (pcRectPanel.IsHopperTankTop || pcRectPanel.IsInnerSide)
            {
                calculateInnerBottomRequirement = false;

                // The height comes from the structure part's GetInnerBottomHeightCL, not from the
                // panel, so every panel of the same part uses the same reference level.
                innerBottomHeight = pcRectPanel.PcPlate.PcPanel.PcStructurePart.GetInnerBottomHeightCL();
                // dsc is scaled by 1000 before it is added to the height and compared with MinZ.
                // Example: innerBottomHeight 1500 and dsc 1.2 give maxZOfIntrest 2700.
                maxZOfIntrest = innerBottomHeight + compLoad.dsc * 1000;

                // A strict comparison. With maxZOfIntrest 2700, a panel with MinZ 2000 is checked,
                // while panels with MinZ 2700 or 3000 are skipped.
                if (maxZOfIntrest > pcRectPanel.MinZ)
                {
                    calculateHopperAndSideRequirement = true;
                }
                else
                {
                    calculateHopperAndSideRequirement = false;
                }
            }
            else
            {
                // Every other panel type, such as a panel that is neither inner bottom, hopper
                // tank top nor inner side, gets no steel coil requirement.
                calculateInnerBottomRequirement = false;
                calculateHopperAndSideRequirement = false;
            }
            return true;
        }

        public static bool Initialize_pressure_input_data(
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel,
	ref double z_pos, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Divides the Z of PcLCP's position by 1000, the same scale change applied to l_epp.
            // For example, 12500 becomes 12.5.
            z_pos = (pcRectPanel.PcLCP.pcPosition.Z / 1000);

            return true;
        }

        /// <summary>
        /// Creates a fresh PlateYieldingResults for this panel and load case. It fills identity,
        /// geometry, thickness, material and load-case fields from the panel and the arguments, and
        /// zeroes every field that later steps compute. Of its ref parameters, only resultsPY is
        /// reassigned; alpha, beta, C_a and the other numeric ones are left untouched.
        /// </summary>
        public static bool Initialize_Results_Object458ca3db_4223_4169_be22_d8cc00950bff(
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
	ref double XPositionInmm,
	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, 
	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, 
	ref string designLoadSet,
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel, 
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, 
	ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, 
	ref double draught, 
	ref double sigma_hg, 
	ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, 
	ref double alpha_p, 
	ref double alpha, 
	ref double beta, 
	ref double C_a_max, 
	ref double C_a, 
	ref double t_min_net, 
	ref double chi, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A new object per run keeps one load case's values from leaking into the record
            // already added to the panel for an earlier case.
            resultsPY = new RuleInterfaces.MELVENIX_RV5.PlateYieldingResults();
            resultsPY.Panel = pcRectPanel.PcPlate.PcPanel.Name;
            resultsPY.PlateScriptID = pcRectPanel.PcPlate.ScriptId;
            resultsPY.Name = pcRectPanel.PcPlate.Name;
            resultsPY.EPPId = pcRectPanel.Id;
            resultsPY.XPos = XPositionInmm;
            resultsPY.StartY = pcRectPanel.StartPoint_forReportingOnly.Y;
            resultsPY.StartZ = pcRectPanel.StartPoint_forReportingOnly.Z;
            resultsPY.EndY = pcRectPanel.EndPoint_forReportingOnly.Y;
            resultsPY.EndZ = pcRectPanel.EndPoint_forReportingOnly.Z;
            resultsPY.s = pcRectPanel.ShortSideLength;
            // Only l_epp is divided by 1000; s is stored exactly as ShortSideLength returns it.
            resultsPY.l_epp = pcRectPanel.LongSideLength / 1000.0; // in meters
            resultsPY.y_l = pcRectPanel.PcLCP.pcPosition.Y;
            resultsPY.z_l = pcRectPanel.PcLCP.pcPosition.Z;
            resultsPY.R = 0;
            resultsPY.s_b = 0;
            resultsPY.t_act_gr = pcRectPanel.PcPlate.GrossThickness;
            // Net thickness is gross minus corrosion addition. For example, 15.5 - 2.0 gives 13.5.
            resultsPY.t_act_net = pcRectPanel.PcPlate.GrossThickness - pcRectPanel.CorrosionAddition;
            resultsPY.t_c = pcRectPanel.CorrosionAddition;
            resultsPY.Steel = pcRectPanel.PcPlate.Steel;
            resultsPY.R_eH = pcRectPanel.Yield;
            resultsPY.Eff = pcRectPanel.PcPlate.BendingEfficiency;
            resultsPY.ShearEff = pcRectPanel.PcPlate.ShearEfficiency;
            resultsPY.loadScenario = loadScenario.ToString();
            
            // Only the offshore rule set combined with the transitSagging scenario gets the label
            // "Transit_SD"; every other combination keeps the enum's name.
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.transitSagging)
            {
                resultsPY.loadScenario = "Transit_SD";
            }
            
            resultsPY.loadCondition = loadingCondition.Name;
            resultsPY.loadCase = loadCase.ToString();
            resultsPY.SagHog = sagHog.ToString();
            resultsPY.DesignLoadSet = designLoadSet;
            resultsPY.LoadType = compLoad.LoadTypeString;
            resultsPY.Draught = draught;
            resultsPY.a_x = 0;
            resultsPY.a_y = 0;
            resultsPY.a_z = 0;
            resultsPY.x_0 = 0;
            resultsPY.y_0 = 0;
            resultsPY.z_0 = 0;
            // The pressures start at zero; Calculate_bottom_plate_req_ or
            // Calculate_hopper_plate_req_ later overwrite P, P_d and P_s with the signed coil
            // forces.
            resultsPY.P_s = 0;
            resultsPY.P_d = 0;
            resultsPY.P = 0;
            resultsPY.Msw = 0;
            resultsPY.Mwv = 0;
            resultsPY.Mwh = 0;
            // sigma_hg is the only computed input copied in at this stage; Calculate_C_a reads it
            // again from its own argument.
            resultsPY.sigma_hg = sigma_hg;
            // Calculate_C_a later overwrites alpha, beta, C_a_max and C_a, and the plate
            // requirement step overwrites t_min_net. Nothing in this class sets chi or alpha_p, so
            // they stay zero.
            resultsPY.alpha = 0;
            resultsPY.beta = 0;
            resultsPY.C_a_max = 0;
            resultsPY.C_a = 0;
            resultsPY.chi = 0;
            resultsPY.alpha_p = 0;
            resultsPY.t_min_net = 0;
            // Nothing in this class assigns isOK afterwards, so it remains the empty string.
            resultsPY.isOK = "";
            
            return true;
        }

        /// <summary>
        /// Builds new input and output objects for the steel coil load rule. Most inputs come from
        /// the compartment load. FloorSpacing feeds both floorSpacing and l_bdg. IsInnerBottom
        /// copies the inner bottom flag, so hopper and inner side cases pass false.
        /// </summary>
        public static bool Init_var_for_task(
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel,
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad,
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment,
	ref bool calculateInnerBottomRequirement, 
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput dataIn, 
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            dataIn = new RuleInterfaces.MELVENIX_RV5.ISteelCoilInput();
            // dataOut starts empty here and is filled only by the steel coil load call, before Fsc
            // and K1 are read.
            dataOut = new RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput();
            dataIn.Bdun = compLoad.Bdun;
            dataIn.dsc = compLoad.dsc;
            dataIn.floorSpacing = theCompartment.FloorSpacing;
            dataIn.l_bdg = theCompartment.FloorSpacing;
            dataIn.isBetweenFloors = compLoad.IsCoilsBetweenFloors;
            dataIn.IsInnerBottom = calculateInnerBottomRequirement;
            dataIn.l_lp_input = compLoad.DistanceBtwOutermostDunnages;
            dataIn.l_st = compLoad.lsc;
            dataIn.n1 = compLoad.n1;
            dataIn.n3 = compLoad.n3;
            dataIn.nKey = compLoad.nkey;
            dataIn.W = compLoad.Wsc;
            dataIn.stiffenerSpacing = pcRectPanel.GetSpacing();
            dataIn.isPlate = true;
            // Epsilon takes its sign from EndPointY. For example, 3200 gives 1.0, while 0.0 or any
            // negative value gives -1.0.
            if (pcRectPanel.EndPointY > 0.0)
            {
                dataIn.Epsilon = 1.0;
            }
            else
            {
                dataIn.Epsilon = -1.0;
            }
            return true;
        }

        /// <summary>
        /// Forwards to CCalneFen_SteelCoilLoads.RunLinkCompiled with theLoad moved to third place
        /// in the argument order. Because every argument is passed by ref, the callee may replace
        /// theLoad, input or output, and the caller copies them back afterwards.
        /// </summary>
        public static bool Call_CCalneFen_SteelCoilLoads_190001(
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment,
	ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
	ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
	ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
	ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions,
	ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos,
	ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos,
	ref double slope,
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad theLoad,
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput input,
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput output, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Scripting.CCalneFen_SteelCoilLoads.RunLinkCompiled(
            ref theShip, 
            ref theCompartment, 
            ref theLoad, 
            ref rlsdef, 
            ref HSRCommon, 
            ref HSRDesignLoads, 
            ref input, 
            ref output, 
            ref csDimensions, 
            ref level1Pos, 
            ref level2Pos, 
            ref slope, 
            Service);
            // Returns true regardless of what the called rule did; its results reach the caller
            // only through output.
            return true;
        }

        /// <summary>
        /// Works in two steps. The acceptance criteria rule, always asked for forBottomAndSides,
        /// yields alpha, beta and C_a_max. C_a_OK then combines beta, alpha, sigma_hg, the panel
        /// yield and C_a_max into C_a. Each value is also stored on resultsPY, so
        /// Initialize_Results must have run first.
        /// </summary>
        public static bool Calculate_C_a(
	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel, 
	ref double sigma_hg,
	ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,
	ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, 
	ref double alpha, 
	ref double beta, 
	ref double C_a_max,
	ref double C_a, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            alpha = 0;
            beta = 0;
            C_a_max = 0;
            // The same forBottomAndSides criteria set is used for both inner bottom and hopper or
            // side panels.
            Rules.PlatingAcceptanceCriteriaRule_pc_OK(GALDALOR.Nauticus.Hull.Model.WhichAcceptanceCriteriaEnum.forBottomAndSides, AC, loadScenario, pcRectPanel, out alpha, out beta, out C_a_max);

            resultsPY.alpha = alpha;
            resultsPY.beta = beta;
            resultsPY.C_a_max = C_a_max;
                            
            C_a = 0;
            // C_a_OK takes beta before alpha, the reverse of the order in which the criteria rule
            // returns them.
            Rules.C_a_OK(beta, alpha, sigma_hg, pcRectPanel.Yield, C_a_max, out C_a);
            resultsPY.C_a = C_a;
            return true;
        }

        /// <summary>
        /// Chooses the coil force for the design load set and gets t_min_net from K1, that force,
        /// C_a and the yield stress. It converts t_min_net to gross thickness, taking an overridden
        /// corrosion addition into account. It then records the signed forces on resultsPY and
        /// stores the net minimum on the plate.
        /// </summary>
        public static bool Calculate_bottom_plate_req_(
	ref string designLoadSet,
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel,
	ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, 
	ref double C_a,
	ref double t_min_net, 
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, 
	ref double tmp_t_min_gr,
	ref double Fsc, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //4.2.3. Plate and stiffener scantling criteria
            
            if (designLoadSet == "BC-9")
            {
                // The test is an exact, case-sensitive string match: only "BC-9" uses Fsc_s, and
                // any other set uses Fsc.
                Fsc = dataOut.Fsc_s;
            }
            else
            {
                Fsc = dataOut.Fsc;
            }

            t_min_net = 0;
            // The t_net_min_coil_OK rule assigns t_min_net through its out parameter, replacing
            // the zero set just before.
            Rules.t_net_min_coil_OK(dataOut.K1, Fsc, C_a, pcRectPanel.Yield, out t_min_net);            


            resultsPY.t_min_net = t_min_net;
            // The gross value is returned through the ref parameter tmp_t_min_gr as well as being
            // stored on resultsPY.
            Rules.GetGrossRequiredThickness(t_min_net, pcRectPanel.CorrosionAddition, pcRectPanel.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
            resultsPY.t_min_gr = tmp_t_min_gr;

            if (pcRectPanel.PcPlate.PcPanel.PcStructurePart.IsFromNEO && pcRectPanel.StartPointYLessThanEndPointY) // This means we are in the port
            {
                // All three pressures take the same sign. For example, Fsc 250 is stored as P =
                // -250 under this condition and as +250 otherwise.
                resultsPY.P = -(Fsc);
                resultsPY.P_d = -dataOut.Fsc_d;
                resultsPY.P_s = -dataOut.Fsc_s;
            }
            else
            {
                resultsPY.P = (Fsc);
                resultsPY.P_d = dataOut.Fsc_d;
                resultsPY.P_s = dataOut.Fsc_s;
            }

            // A plain assignment, so MinNetThickness holds the value from the most recent case
            // computed for this plate. By contrast, Add_Result_Object keeps a maximum on the
            // panel.
            pcRectPanel.PcPlate.MinNetThickness = t_min_net;
            return true;
        }

        /// <summary>
        /// Follows the same steps as Calculate_bottom_plate_req_. Its signature lists Fsc before
        /// tmp_t_min_gr, and RunLinkCompiled passes its arguments in that order.
        /// </summary>
        public static bool Calculate_hopper_plate_req_(
	ref string designLoadSet,
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel,
	ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, 
	ref double C_a,
	ref double t_min_net, 
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, 
	ref double Fsc,
	ref double tmp_t_min_gr, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //4.2.3. Plate and stiffener scantling criteria            
            if (designLoadSet == "BC-9")
            {
                // An exact match on "BC-9" selects Fsc_s, as in the bottom plate branch.
                Fsc = dataOut.Fsc_s;
            }
            else
            {
                Fsc = dataOut.Fsc;
            }

            t_min_net = 0;
            Rules.t_net_min_coil_OK(dataOut.K1, Fsc, C_a, pcRectPanel.Yield, out t_min_net);

            
            resultsPY.t_min_net = t_min_net;
            Rules.GetGrossRequiredThickness(t_min_net, pcRectPanel.CorrosionAddition, pcRectPanel.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
            resultsPY.t_min_gr = tmp_t_min_gr;

            // The sign rule requires both IsFromNEO and StartPointYLessThanEndPointY; if either is
            // false, the forces stay positive.
            if (pcRectPanel.PcPlate.PcPanel.PcStructurePart.IsFromNEO && pcRectPanel.StartPointYLessThanEndPointY) // This means we are in the port
            {
                resultsPY.P = -(Fsc);
                resultsPY.P_d = -dataOut.Fsc_d;
                resultsPY.P_s = -dataOut.Fsc_s;
            }
            else
            {
                resultsPY.P = (Fsc);
                resultsPY.P_d = dataOut.Fsc_d;
                resultsPY.P_s = dataOut.Fsc_s;
            }

            // Overwrites the plate's value with this case's net minimum.
            pcRectPanel.PcPlate.MinNetThickness = t_min_net;
            return true;
        }

        /// <summary>
        /// Appends the result to the panel. It raises RequiredThicknessYielding only when the new
        /// t_min_net is larger, so that field keeps the maximum over all cases. It then builds a
        /// pressure record for the structure part's results container.
        /// </summary>
        public static bool Add_Result_Object(
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel,
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, 
	ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, 
	ref double t_min_net, 
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEppCast, 
	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //Add results
            pcRectPanel.AddYieldingResult(resultsPY);

            // A strict comparison. If the stored value is 12.0, a new 11.5 or 12.0 leaves it
            // unchanged, while 12.4 replaces it.
            if (resultsPY.t_min_net > pcRectPanel.RequiredThicknessYielding)
            {
                pcRectPanel.RequiredThicknessYielding = resultsPY.t_min_net;
            }

            // Store the pressure used in the strength calculation so they can be presented in the lateral pressure groupbox in Res-Win
            prEppCast = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP)pcRectPanel;

            // The record is keyed by the loading condition name and the load case label, the same
            // labels stored on resultsPY.
            eppPressureData = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData(prEppCast, loadingCondition.Name, loadCase.ToString());
            eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
            eppPressureData.StartValue = resultsPY.P;
            // Start and end both take P, so the stored pressure is constant along the panel and
            // carries the sign chosen in the plate requirement step.
            eppPressureData.EndValue = resultsPY.P;

            if (pcRectPanel.StartPointYLessThanEndPointY)
            {
                // Reverse depends only on StartPointYLessThanEndPointY; unlike the sign flip on P,
                // it does not also require IsFromNEO.
                eppPressureData.Reverse();
            }

            // The container is reached through the pcPlate argument, not through
            // pcRectPanel.PcPlate.
            pcPlate.PcPanel.PcStructurePart.ResultsContainer.AddResult(eppPressureData);
            return true;
        }

        /// <summary>
        /// Builds one new row of named columns per call. It holds position and ids, thickness, C_a,
        /// R_eH, the dataOut and dataIn objects added whole, and the load case labels. It writes
        /// the row to the ship's default H5 report under "/Yielding/ExtendedOutput" in
        /// "SteelCoilPlates". RunLinkCompiled calls it only after the result has been added.
        /// </summary>
        public static bool Write_additional_info_to_H5(
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
	ref double XPositionInmm, 
	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip, 
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel, 
	ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, 
	ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, 
	ref double C_a, 
	ref double t_min_net,
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput dataIn, 
	ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, 
	ref GALDALOR.Nauticus.Hull.Model.H5Row h5Row, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            h5Row = new GALDALOR.Nauticus.Hull.Model.H5Row();
            h5Row.Add(XPositionInmm, "XPos");
            h5Row.Add(pcRectPanel.PcPlate.GetLongScriptID, "PlateId");
            h5Row.Add(pcRectPanel.Id, "EPPid");
            // Both thickness columns are read from resultsPY, so they reflect the values just
            // computed and the net thickness set in Initialize_Results.
            h5Row.Add(resultsPY.t_min_net, "t_min");
            h5Row.Add(resultsPY.t_act_net, "t_act");
            h5Row.Add(resultsPY.C_a, "C_a");
            h5Row.Add(resultsPY.R_eH, "R_eH");
            h5Row.Add(dataOut);
            h5Row.Add(dataIn);
            h5Row.Add(loadingCondition.Name, "LoadCond");
            h5Row.Add(loadCase.ToString(), "LoadCase");
            h5Row.Add(sagHog.ToString(), "SagHog");
            h5Row.Write(theShip.DefaultH5ReportFile(), "/Yielding/ExtendedOutput", "SteelCoilPlates");
            return true;
        }

        /// <summary>
        /// Entry point for one panel, load case and compartment load. It returns true on every
        /// path; its effects are the result appended to the panel, the updated required thickness,
        /// the plate's MinNetThickness, the pressure record and, optionally, an H5 row.
        /// </summary>
        public static bool RunLinkCompiled(
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
	ref double XPositionInmm,
	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario,
	ref string designLoadSet,
	ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcRectPanel pcRectPanel,
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad,
	ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
	ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment,
	ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
	ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
	ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads,
	ref double draught,
	ref double sigma_hg,
	ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate,
	ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC,
	ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions, 
	GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to TaskDiagramBase.GlobalService, and that one instance is
            // handed to every step below.
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            bool calculateInnerBottomRequirement = false;
            bool calculateHopperAndSideRequirement = false;
            RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY = null;
            double alpha_p = 0;
            double alpha = 0;
            double beta = 0;
            double C_a_max = 0;
            double C_a = 0;
            double t_min_net = 0;
            double x = 0;
            double L = 0;
            double Lbp = 0;
            double b_f = 0;
            double b_w = 0;
            double b_fw = 0;
            double b_p = 0;
            double alpha_CB = 0;
            double beta_CB = 0;
            double C_CB_max = 0;
            double C_CB = 0;
            double chi = 0;
            // These zero values are placeholders; Variablesf555a922_c659_4383_908a_6d744a6cee5b
            // sets vesselArea to general and copies the three position values from the panel.
            GALDALOR.Nauticus.Hull.CsisModel.Enums.VesselAreaEnum vesselArea = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.ListVesselAreaEnum vesselAreas = null;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = 0;
            double slope = 0;
            Variablesf555a922_c659_4383_908a_6d744a6cee5b(ref pcRectPanel, ref calculateInnerBottomRequirement, ref calculateHopperAndSideRequirement, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref x, ref L, ref Lbp, ref b_f, ref b_w, ref b_fw, ref b_p, ref alpha_CB, ref beta_CB, ref C_CB_max, ref C_CB, ref chi, ref vesselArea, ref vesselAreas, ref level1Pos, ref level2Pos, ref slope, Service);
            // This case is not applicable for steel-coils
            if (designLoadSet != "-")
            {
                // Reached only when designLoadSet is anything other than exactly "-"; for "-",
                // nothing is added to the panel.
                double innerBottomHeight = 0;
                double maxZOfIntrest = 0;
                // Check_valid_case sets at most one of the two flags, so at most one plate
                // requirement method runs below.
                Check_valid_case(ref theShip, ref pcRectPanel, ref compLoad, ref calculateInnerBottomRequirement, ref calculateHopperAndSideRequirement, ref innerBottomHeight, ref maxZOfIntrest, Service);
                if (calculateInnerBottomRequirement || calculateHopperAndSideRequirement) // Do calculation if one the below scenarios is valid
                {
                    double z_pos = 0;
                    RuleInterfaces.MELVENIX_RV5.ISteelCoilInput dataIn = null;
                    RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut = null;
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEppCast = null;
                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData = null;
                    Initialize_pressure_input_data(ref pcRectPanel, ref z_pos, Service);
                    // Must come before Calculate_C_a and the plate requirement step, which write
                    // into resultsPY; those steps would fail on the null set by the reset.
                    Initialize_Results_Object458ca3db_4223_4169_be22_d8cc00950bff(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref theShip, ref pcRectPanel, ref compLoad, ref sagHog, ref draught, ref sigma_hg, ref resultsPY, ref alpha_p, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref chi, Service);
                        // Builds dataIn from the inner bottom flag, so the steel coil rule sees
                        // false for hopper and inner side panels.
                        Init_var_for_task(ref pcRectPanel, ref compLoad, ref theCompartment, ref calculateInnerBottomRequirement, ref dataIn, ref dataOut, Service);
                        
                        GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad temp_compLoad_1 = null;
                        RuleInterfaces.MELVENIX_RV5.ISteelCoilInput temp_dataIn_2 = null;
                        RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput temp_dataOut_3 = null;
                        // The temporaries go to the call by ref and are copied back afterwards, so
                        // if the steel coil rule replaces compLoad, dataIn or dataOut, the later
                        // steps and the H5 row see the replacements.
                        temp_compLoad_1 = compLoad;
                        temp_dataIn_2 = dataIn;
                        temp_dataOut_3 = dataOut;
                        Call_CCalneFen_SteelCoilLoads_190001(ref theShip, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref csDimensions, ref level1Pos, ref level2Pos, ref slope, ref temp_compLoad_1, ref temp_dataIn_2, ref temp_dataOut_3, Service);
                        compLoad = temp_compLoad_1;
                        dataIn = temp_dataIn_2;
                        dataOut = temp_dataOut_3;
                        
                        // C_a depends on the acceptance criteria and sigma_hg only, not on
                        // dataOut.
                        Calculate_C_a(ref loadScenario, ref pcRectPanel, ref sigma_hg, ref AC, ref resultsPY, ref alpha, ref beta, ref C_a_max, ref C_a, Service);
                    
                        // The else branch is reached only when the hopper and side flag is the one
                        // set, because both false skips the block and Check_valid_case never sets
                        // both.
                        if (calculateInnerBottomRequirement)
                        {
                            double tmp_t_min_gr = 0;
                            double Fsc = 0;
                            Calculate_bottom_plate_req_(ref designLoadSet, ref pcRectPanel, ref resultsPY, ref C_a, ref t_min_net, ref dataOut, ref tmp_t_min_gr, ref Fsc, Service);
                        }
                        else
                        {
                            double tmp_t_min_gr_2 = 0;
                            double Fsc_2 = 0;
                            Calculate_hopper_plate_req_(ref designLoadSet, ref pcRectPanel, ref resultsPY, ref C_a, ref t_min_net, ref dataOut, ref Fsc_2, ref tmp_t_min_gr_2, Service);
                        }
                        // Runs after the thickness is computed, so the running maximum on the
                        // panel and the pressure record see this case's values.
                        Add_Result_Object(ref loadingCondition, ref loadCase, ref pcRectPanel, ref pcPlate, ref resultsPY, ref t_min_net, ref prEppCast, ref eppPressureData, Service);
                        
                        // The H5 row is written only with extended output enabled, when not
                        // running from the rule calculator, and when the structure part is not
                        // IsFromNEO.
                        if (theShip.Calculations.IsExtendedOutput && !pcPlate.PcPanel.PcStructurePart.IsRunningFromRuleCalculator && !pcPlate.PcPanel.PcStructurePart.IsFromNEO)
                        {
                            GALDALOR.Nauticus.Hull.Model.H5Row h5Row = null;
                            Write_additional_info_to_H5(ref loadingCondition, ref XPositionInmm, ref loadCase, ref theShip, ref pcRectPanel, ref sagHog, ref resultsPY, ref C_a, ref t_min_net, ref dataIn, ref dataOut, ref h5Row, Service);
                        }
                }
            }
            return true;
        }
    }
}
