/*
 * Computes the bottom slamming pressure and the required plate thickness for one elementary plate
 * panel (EPP) under one loading condition, then records the results. RunLinkCompiled drives the
 * steps: Height_of_strengthening builds the slamming input and decides whether the EPP lies low
 * enough to need strengthening. Only then, and only for bottom, bilge or side EPPs, do the other
 * steps run in a fixed order. State passes between steps through ref parameters: the slamming
 * input slP is filled in two stages, and resultsPY is created and then given its pressure and
 * thickness. Every rule formula is reached through the AllRuleBases singleton.
 */
namespace Scripting
{
    using System;
    using System.Linq;
    using System.Diagnostics.CodeAnalysis;

    using GALDALOR.Brix.Rules.ExpressionItems;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Parameter;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CrossSection.Algorithm;
    using GALDALOR.Nauticus.Hull.CrossSection.Utilities;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.HullGirder.Analysis.Results;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using Allegro.Json;
    using GALDALOR.Common.MessageHandler;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    
    using GALDALOR.Brix.Units;




    public class CCalneFen_PrescriptiveCalculationsPlatesBottomSlammingTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Gives static access to the shared AllRuleBases instance, so every step below calls the
        /// same rule object.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Replaces slP with a fresh SlamRes, so any object the caller passed in is discarded. Cb
        /// is written only under the MELVENIX/IACS rules; otherwise it keeps the caller's value,
        /// which RunLinkCompiled starts at 0. The method always returns true.
        /// </summary>
        public static bool Height_of_strengthening(ref Ship Ship, ref PrPlate prPlate, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.SlamRes slP, ref double Cb, ref double T_F, ref double heightOfBottomSlammingArea, ref bool isInAreaOfStregthening, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize SlamRes object
            slP = new RuleInterfaces.MELVENIX_RV5.SlamRes();
            slP.L = Ship.MainDimensions.L;
            slP.CB = Ship.MainDimensions.Cb;
            slP.Tf_e = Ship.GeneralShipData.T_Fe;
            slP.Tf_f = Ship.GeneralShipData.T_Ff;
            // Marks the input as normal ballast only when the condition type is NB; every other
            // loading type leaves it false.
            slP.isNormalBallast = loadingCondition.Condition == LoadingTypeEnum.NB;
            
            // Under the MELVENIX/IACS rule set, Cb comes from the load scenario and replaces the
            // main-dimension value already stored in slP.CB.
            if (Ship.ApplicableRules.IsMelvenix_IACS)
            {
                Rules.Cb_LC_OK(Ship, rlsdef, out Cb);
                slP.CB = Cb;
            }
            // T_F is derived from slP, so the Cb replacement above has to happen first or the
            // main-dimension Cb would be used.
            Rules.T_F_bs_OK(slP, out T_F); 
            Rules.heightOfBottomSlammingArea(T_F, out heightOfBottomSlammingArea);
            // Both the plate's lowest end and the EPP's lowest end must be at or below the
            // slamming height. Example: height 2000, plate Z from 500 to 3000, EPP Z from 2500 to
            // 3000 gives 500 <= 2000 but 2500 > 2000, so the result is false.
            isInAreaOfStregthening = Math.Min(prPlate.Plate.EndPoint.Z, prPlate.Plate.StartPoint.Z)  <= heightOfBottomSlammingArea 
                                        && Math.Min(prEPP.EndPoint.Z, prEPP.StartPoint.Z) <= heightOfBottomSlammingArea;
            return true;
        }
        /// <summary>
        /// Adds the position, density, breadth and ballast-tank data to the slP object created by
        /// Height_of_strengthening, so it must run after that method. compLoad stays null unless a
        /// water-ballast compartment on one side is found.
        /// </summary>
        public static bool Add_pressure_input_data(ref Ship Ship, ref PrPanel prPanel, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref RuleInterfaces.MELVENIX_RV5.SlamRes slP, ref double T_F, ref DNVRV5CompartmentLoad compLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            slP.Lpp = Ship.MainDimensions.Lbp;
            // Converts the x position from millimetres by dividing by 1000, for example 150000
            // becomes 150.
            slP.xAP = XPositionInmm / 1000;
            slP.rho = 1.025;
            slP.fullBallastTank = false;
            // Breadth is sampled at 15% of T_F; with T_F = 6 it is read at 0.9.
            slP.b_bottom = prPanel.prCrossSection.GetBreadthAt(0.15 * T_F);

            compLoad = null;
            // Get side model information
            if (curCompData.Type == CSRCompartmentTypeEnum.WaterBallast) // external panel made of cur comp
            {
                compLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
                if (compLoad != null && compLoad.IsWaterBallastLoad)
                {
                    slP.fullBallastTank = true;
                    // zTop and zPos are divided by 1000 like xAP, and zPos takes the higher of the
                    // EPP's two end Z values.
                    slP.zTop = curCompData.MaxZ / 1000;                
                    slP.zPos = Math.Max(prEPP.StartPoint.Z, prEPP.EndPoint.Z) / 1000;
                }
            }
            else if (adjCompData.Type == CSRCompartmentTypeEnum.WaterBallast) // external panel made of adj comp
            {
                compLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
                if (compLoad != null && compLoad.IsWaterBallastLoad)
                {
                    slP.fullBallastTank = true;
                    slP.zTop = adjCompData.MaxZ / 1000;
                    slP.zPos = Math.Max(prEPP.StartPoint.Z, prEPP.EndPoint.Z) / 1000;
                }
            }
            return true;
        }
        /// <summary>
        /// Creates the yielding result and copies geometry, thickness and material from the EPP and
        /// its plate. The pressure and required thickness are filled in by later steps.
        /// </summary>
        public static bool Initialize_Result_Object(ref PrPlate prPlate, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Create result object
            resultsPY = new RuleInterfaces.MELVENIX_RV5.PlateYieldingResults();
            resultsPY.PlateScriptID = prPlate.ScriptId;
            resultsPY.Name = prPlate.Name;
            resultsPY.EPPId = prEPP.Id;
            resultsPY.XPos = XPositionInmm;
            resultsPY.StartY = prEPP.StartPoint.Y;
            resultsPY.StartZ = prEPP.StartPoint.Z;
            resultsPY.EndY = prEPP.EndPoint.Y;
            resultsPY.EndZ = prEPP.EndPoint.Z;
            resultsPY.s = prEPP.ShortSideLength;
            // Only the long side is divided by 1000; s keeps the EPP's own short-side units.
            resultsPY.l_epp = prEPP.LongSideLength / 1000;

            // Get side model information
            resultsPY.y_l = prEPP.LCP.Position.Y;
            resultsPY.z_l = prEPP.LCP.Position.Z;

            // R, s_b and sigma_hg are set to zero because this load set is evaluated without those
            // terms.
            resultsPY.R = 0;
            resultsPY.s_b = 0;
            // Net actual thickness is gross minus corrosion addition, for example 15 - 3 = 12.
            resultsPY.t_act_net = prEPP.prPlate.GrossThickness - prEPP.CorrosionAddition;

            resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
            resultsPY.t_c = prEPP.CorrosionAddition;
            resultsPY.Steel = prEPP.prPlate.Steel;
            resultsPY.R_eH = prEPP.Yield;
            resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
            resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
            // The scenario text is always Sag_Hog, whatever sagHog holds; the sagHog value is
            // stored separately in SagHog.
            resultsPY.loadScenario = CSRHLoadScenarioEnum.Sag_Hog.ToString();
            resultsPY.loadCondition = loadingCondition.Name;
            resultsPY.loadCase = loadCase.ToString();
            resultsPY.SagHog = sagHog.ToString();
            resultsPY.DesignLoadSet = "Bottom Slamming";
            resultsPY.LoadType = "Impact";
            resultsPY.sigma_hg = 0;

            return true;
        }
        public static bool Calculate_pressure(ref Ship Ship, ref RuleInterfaces.MELVENIX_RV5.SlamRes slP, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, ref double P_SL, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            
            // Calculate pressure in N/mm2
            Rules.P_SL_InclOffshore_OK(Ship, slP, out P_SL);
            // Copying P_SL into resultsPY.P matters because Calc_plate_requirement reads the
            // pressure from resultsPY rather than from P_SL.
            resultsPY.P = P_SL;
            return true; 
        }
        public static bool Calc_plate_requirement(ref PrEPP prEPP, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, ref double k_a, ref double C_d, ref double t_min_net, ref double tmp_t_min_gr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Calculate panel requirement
            Rules.t_min_bi_OK(prEPP.LongSideLength, prEPP.ShortSideLength, 0, false, resultsPY.P, resultsPY.R_eH, out k_a, out C_d, out t_min_net);
            resultsPY.t_min_net = t_min_net;

            // The gross requirement takes the EPP's override flag into account, so the corrosion
            // addition applied here follows the rule's handling of overridden values.
            Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
            resultsPY.t_min_gr = tmp_t_min_gr;

            return true;
        }
        /// <summary>
        /// Stores the yielding result on the EPP and publishes a pressure record for plotting to
        /// the cross-section results container.
        /// </summary>
        public static bool Add_result_object(ref PrPanel prPanel, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadCaseEnum loadCase, ref DNVRV5CompartmentData adjCompData, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, ref EppPressureData eppPressureData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Add to collection
            
            prEPP.AddYieldingResult(resultsPY);
            
          
            // Result for plotting
            eppPressureData = new EppPressureData(prEPP, loadingCondition.Name, loadCase.ToString());
            eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
            // Slamming pressure is uniform over the EPP, so the start and end values are the same.
            eppPressureData.StartValue = resultsPY.P;
            eppPressureData.EndValue   = resultsPY.P;
            // Reverse is applied when the adjacent compartment is external, so the plotted
            // record's orientation follows which side faces the sea.
            if (adjCompData.IsExternal)
            {
                eppPressureData.Reverse();
            }
            prPanel.prCrossSection.ResultsContainer.AddResult<EppPressureData>(eppPressureData);


            return true;
        }
        /// <summary>
        /// Builds the sea impact summary from values already computed. It must run after
        /// Calc_plate_requirement, because it uses t_min_net, k_a and C_d.
        /// </summary>
        public static bool Add_sea_impact_result(ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref double XPositionInmm, ref RuleInterfaces.MELVENIX_RV5.SlamRes slP, ref double c_1, ref double c_2, ref double B_B, ref double P_SL, ref double k_a, ref double C_d, ref double t_min_net, ref RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult seaImpactResult, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {    
            // Create result object
            seaImpactResult = new RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult();
            seaImpactResult.PanelScriptID = prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prPanel.Name;
            seaImpactResult.PlateScriptID = prPlate.ScriptId;
            seaImpactResult.Name = prPlate.Name;
            seaImpactResult.GoverningReq = "Bottom slamming";
            seaImpactResult.EPPId = prEPP.Id;
            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.StartY = prEPP.StartPoint.Y;
            seaImpactResult.StartZ = prEPP.StartPoint.Z;
            seaImpactResult.EndY = prEPP.EndPoint.Y;
            seaImpactResult.EndZ = prEPP.EndPoint.Z;
            seaImpactResult.t_c = prEPP.CorrosionAddition;
            seaImpactResult.t_act_gr = prEPP.prPlate.GrossThickness;
            // The gross requirement here is net plus corrosion addition added directly, for
            // example 10.2 + 3 = 13.2, and not the value from GetGrossRequiredThickness.
            seaImpactResult.t_req_gr = t_min_net + prEPP.CorrosionAddition;
            seaImpactResult.b = prEPP.ShortSideLength;
            seaImpactResult.P = P_SL;
            // fwv_uls is fixed at 1 for this result.
            seaImpactResult.fwv_uls = 1;
            seaImpactResult.k_a = k_a;
            seaImpactResult.C_d = C_d;
            seaImpactResult.R_eH = prEPP.Yield;
            // c_1, c_2 and B_B are read from the slP fields, not from the same-named parameters.
            seaImpactResult.c_1 = slP.C1;
            seaImpactResult.c_2 = slP.C2;
            seaImpactResult.B_B = slP.BB;

            // Add to collection
            prPlate.ResultsContainer.AddResult<RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult>(seaImpactResult);

            // The same result object is registered both in the plate's results container and on
            // the EPP.
            prEPP.AddSeaImpactResult(seaImpactResult);

            return true;
        }
        /// <summary>
        /// Entry point for one EPP, loading condition and load case, and it always returns true.
        /// When no service is passed in, the global service is used, and that service is handed to
        /// each step.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship, ref PrPanel prPanel, ref PrPlate prPlate, ref PrEPP prEPP, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Service = Service ?? GlobalService;

            // Initialize slamming input object
            RuleInterfaces.MELVENIX_RV5.SlamRes slP = null;
            // Initialize variables related to height of strengthening
            double Cb = 0;
            double T_F = 0;
            double heightOfBottomSlammingArea = 0;
            bool isInAreaOfStregthening = false;
            Height_of_strengthening(ref Ship, ref prPlate, ref prEPP, ref loadingCondition, ref rlsdef, ref slP, ref Cb, ref T_F, ref heightOfBottomSlammingArea, ref isInAreaOfStregthening , Service );
            // EPPs above the strengthening height produce no results at all for this load set.
            if (isInAreaOfStregthening)
            {
                // Within the height, only bottom, bilge or side EPPs are evaluated; any other kind
                // is skipped silently.
                if (prEPP.IsBottom || prEPP.IsBilge || prEPP.IsSide)
                {
                    // initalize pressure input variables
                    DNVRV5CompartmentLoad compLoad = null;
                    // Initialize panel result variables
                    RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY = null;
                    // Initialize variables for pressure calculation

                    double B_B = 0;
                    double c_1 = 0;
                    double c_2 = 0;
                    double P_SL = 0;
                    // Initialize variables for plate requirements
                    double k_a = 0;
                    double C_d = 0;
                    double t_min_net = 0;
                    double tmp_t_min_gr = 0;
                    // Initialize panel result variables
                    EppPressureData eppPressureData = null;
                    RuleInterfaces.MELVENIX_RV5.PlateSeaImpactResult seaImpactResult = null;

                    // The order is required. Pressure input needs T_F and slP from the height
                    // step. The pressure must sit in resultsPY before the thickness requirement
                    // reads it. Both result-publishing steps need the finished thickness values.
                    Add_pressure_input_data(ref Ship, ref prPanel, ref prEPP, ref loadingCondition, ref XPositionInmm, ref curCompData, ref adjCompData, ref slP, ref T_F, ref compLoad, Service );
                    Initialize_Result_Object(ref prPlate, ref prEPP, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref resultsPY, Service );
                    Calculate_pressure(ref Ship, ref slP, ref resultsPY, ref P_SL, Service);
                    Calc_plate_requirement(ref prEPP, ref resultsPY, ref k_a, ref C_d, ref t_min_net, ref tmp_t_min_gr, Service );
                    Add_result_object(ref prPanel, ref prEPP, ref loadingCondition, ref loadCase, ref adjCompData, ref resultsPY, ref eppPressureData, Service );
                    Add_sea_impact_result(ref prPanel, ref prPlate, ref prEPP, ref XPositionInmm, ref slP, ref c_1, ref c_2, ref B_B, ref P_SL, ref k_a, ref C_d, ref t_min_net, ref seaImpactResult, Service );
                }
            }
            return true;
        }
    }
}
