/*
 * Computes the required net and gross thickness of one plate panel bounding a liquid-filled
 * compartment under one loading condition, and records inputs and results on two result objects
 * that are attached to the panel. RunLinkCompiled is the entry point: it looks up the compartment
 * load and, only when one exists, calls the step methods in a fixed order. The steps pass state
 * through ref parameters, mainly detailedResult and resultPY. Later steps read what earlier ones
 * wrote onto detailedResult: draught, distances, GM, acceleration vector, liquid height, P_eq and
 * sigma_hg. So reordering the calls changes the results.
 */
using System;
using RuleInterfaces.MELVENIX_RV5;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Allegro.TaskExecution;

namespace Scripting
{
    /// <summary>
    /// Every method is static and returns true unconditionally, so callers cannot detect failure
    /// from the return value.
    /// </summary>
    public class CCalneFen_LocalRequirementOfPlateSupportingMembraneTank : TaskDiagramBase
    {
        /// <summary>
        /// Shorthand for the singleton that supplies every rule formula used below; all Rules calls
        /// go through this one instance.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;

        /// <summary>
        /// Converts the compartment data to the base CompartmentData type and asks the loading
        /// condition for that compartment's load. RunLinkCompiled treats a null result as "no load"
        /// and skips the whole calculation.
        /// </summary>
        public static bool Get_compartment_load(ref DNVRV5CompartmentData compartmentData, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentLoad compartmentLoad, IRuleService Service = null)
        {
            compartmentLoad = loadingCondition.CompartmentLoadFromCompData((CompartmentData)compartmentData);
            return true;
        }

        /// <summary>
        /// Creates the detailed result and fills in identity, steel and net thickness. Net
        /// thickness is gross minus corrosion addition; for example, 15 - 2.5 gives 12.5.
        /// </summary>
        public static bool Initialize_Detailed_Result_Object(ref IPcPlate pcPlate, ref IPcRectPanel pcEPP, ref PlateSupportingMembraneTankResult detailedResult, IRuleService Service = null)
        {
            detailedResult = new PlateSupportingMembraneTankResult();
            detailedResult.PlateScriptID = pcPlate.ScriptId;
            detailedResult.Name = pcPlate.Name;
            detailedResult.EPPId = pcEPP.Id;
            // Steel is read from the panel's own plate (pcEPP.PcPlate), while script id and name
            // come from the pcPlate argument.
            detailedResult.Steel = pcEPP.PcPlate.Steel;
            detailedResult.t_act_net = pcEPP.PcPlate.GrossThickness - pcEPP.CorrosionAddition;

            return true;
        }

        /// <summary>
        /// Creates the yielding result with panel end coordinates, thicknesses, efficiencies and
        /// load labels. It must run before the later steps, which write onto resultPY.
        /// </summary>
        public static bool Initialize_Yielding_Result_Object(ref Ship theShip, ref IPcPlate pcPlate, ref IPcRectPanel pcEPP, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref DNVRV5CompartmentLoad compartmentLoad, ref PlateYieldingResults resultPY, IRuleService Service = null)
        {
            resultPY = new PlateYieldingResults();
            resultPY.PlateScriptID = pcPlate.ScriptId;
            resultPY.Name = pcPlate.Name;
            resultPY.EPPId = pcEPP.Id;
            resultPY.StartY = pcEPP.pcStartPoint.Y;
            resultPY.StartZ = pcEPP.pcStartPoint.Z;
            resultPY.EndY = pcEPP.pcEndPoint.Y;
            resultPY.EndZ = pcEPP.pcEndPoint.Z;
            resultPY.t_act_net = pcEPP.PcPlate.GrossThickness - pcEPP.CorrosionAddition;
            resultPY.t_c = pcEPP.CorrosionAddition;
            // Rebuilding gross as net plus t_c gives back the plate's gross thickness, so t_act_gr
            // and t_act_net stay consistent.
            resultPY.t_act_gr = resultPY.t_act_net + resultPY.t_c;
            resultPY.Steel = pcEPP.PcPlate.Steel;
            resultPY.Eff = pcEPP.PcPlate.BendingEfficiency;
            resultPY.ShearEff = pcEPP.PcPlate.ShearEfficiency;
            resultPY.loadScenario = loadScenario.ToString();
            // For offshore rule sets, the Sea scenario is reported under a different label; every
            // other case keeps the enum name.
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && (loadScenario == CSRHLoadScenarioEnum.Sea))
            {
                resultPY.loadScenario = "Transit_SD";
            }
            resultPY.loadCondition = loadingCondition.Name;
            // Load case and SagHog start as "-". Longitudinal_stress later overwrites SagHog; the
            // load case keeps "-".
            resultPY.loadCase = "-";
            resultPY.SagHog = "-";
            resultPY.DesignLoadSet = "IGC";
            resultPY.LoadType = compartmentLoad.LoadTypeString;
            return true;
        }

        /// <summary>
        /// Derives the tank centre-of-gravity position relative to amidships and the waterline,
        /// then its three accelerations. Each value is stored on both result objects and also
        /// returned through its own ref.
        /// </summary>
        public static bool Accelerations_due_to_ship_motions(ref Ship theShip, ref DNVRV5CompartmentData compartmentData, ref DNVRV5LoadingCondition loadingCondition, ref RLOAD_SCENARIO rlsdef, ref PlateSupportingMembraneTankResult detailedResult, ref PlateYieldingResults resultPY, ref double longitudinalDistance, ref double verticalDistance, ref double longitudinalAcceleration, ref double transverseAcceleration, ref double verticalAcceleration, ref Vector accelerationVector, IRuleService Service = null)
        {

            // The draught must be stored before the vertical-distance call, which reads
            // detailedResult.Draught.
            resultPY.Draught = loadingCondition.TlcMid;
            detailedResult.Draught = loadingCondition.TlcMid;

            detailedResult.GM = loadingCondition.GM;
            // The longitudinal distance is computed from the compartment's xCg, whereas the
            // transverse distance just below is yCg taken unchanged.
            Rules.LongitudinalDistanceFromAmidshipToTankCG(theShip, compartmentData.xCg, out longitudinalDistance);
            detailedResult.xDistance = longitudinalDistance;
            resultPY.x_0 = longitudinalDistance;
            detailedResult.yDistance = compartmentData.yCg;
            resultPY.y_0 = compartmentData.yCg;

            Rules.VerticalDistanceFromWaterlineToTankCG(compartmentData.zCg, detailedResult.Draught, out verticalDistance);
            detailedResult.zDistance = verticalDistance;
            resultPY.z_0 = verticalDistance;
            // Each acceleration reads distances and GM already written to detailedResult. The
            // longitudinal one uses z, the transverse one x, z and GM, and the vertical one x, y
            // and GM, so these lines cannot move above the assignments they depend on.
            Rules.LongitudinalAccelerationOfTankCG(theShip, detailedResult.zDistance, loadingCondition, rlsdef, out longitudinalAcceleration);
            detailedResult.a_x = longitudinalAcceleration;
            resultPY.a_x = longitudinalAcceleration;

            Rules.TransverseAccelerationOfTankCG(theShip, detailedResult.xDistance, detailedResult.zDistance, detailedResult.GM, loadingCondition, out transverseAcceleration);
            detailedResult.a_y = transverseAcceleration;
            resultPY.a_y = transverseAcceleration;

            Rules.VerticalAccelerationOfTankCG(theShip, detailedResult.xDistance, detailedResult.yDistance, detailedResult.GM, loadingCondition, rlsdef, out verticalAcceleration);
            detailedResult.a_z = verticalAcceleration;
            resultPY.a_z = verticalAcceleration;

            // The components are in (x, y, z) order; the pressure-head calculator consumes this
            // vector.
            accelerationVector = new Vector(longitudinalAcceleration, transverseAcceleration, verticalAcceleration);

            return true;
        }

        /// <summary>
        /// Records the panel's load calculation point and finds the largest pressure head at that
        /// point for the current acceleration vector and compartment geometry.
        /// </summary>
        public static bool Get_pressure_head(ref IPcRectPanel pcEPP, ref DNVRV5CompartmentData compartmentData, ref double xPos, ref PlateSupportingMembraneTankResult detailedResult, ref PlateYieldingResults resultPY, ref Vector accelerationVector, ref PcPressureHeadCalculator pressureHeadCalculator, ref PcPressureHeadResult pressureHeadResult, IRuleService Service = null)
        {
            resultPY.XPos = xPos;
            resultPY.y_l = pcEPP.PcLCP.pcPosition.Y;
            resultPY.z_l = pcEPP.PcLCP.pcPosition.Z;

            detailedResult.XPos = xPos;
            detailedResult.y_l = pcEPP.PcLCP.pcPosition.Y;
            detailedResult.z_l = pcEPP.PcLCP.pcPosition.Z;

            // The calculator is built from the acceleration vector produced by
            // Accelerations_due_to_ship_motions, so that step must run first.
            pressureHeadCalculator = new PcPressureHeadCalculator(accelerationVector, compartmentData.GetGeometryPoints());

            // All three coordinates are divided by 1000 before the lookup; for example, XPos 12000
            // becomes 12. Longitudinal_stress applies the same scaling to y_l and z_l.
            pressureHeadResult = pressureHeadCalculator.GetMaxPressureHeadAt(new Point3D(detailedResult.XPos / 1000, detailedResult.y_l / 1000, detailedResult.z_l / 1000));
            // DimensionlessAcceleration and LargestLiquidHeight are the inputs
            // Dynamic_liquid_pressure reads next.
            detailedResult.Pitch = pressureHeadResult.PitchAngle;
            detailedResult.Roll = pressureHeadResult.RollAngle;
            detailedResult.DimensionlessAcceleration = pressureHeadResult.DimensionlessAcceleration;
            detailedResult.LargestLiquidHeight = pressureHeadResult.LiquidHeight;

            return true;
        }

        /// <summary>
        /// First computes the dynamic liquid pressure Pgd from density, dimensionless acceleration
        /// and liquid height. It then combines Pgd with the valve setting P_0 into the equivalent
        /// pressure P_eq, which becomes the yielding result's design pressure P.
        /// </summary>
        public static bool Dynamic_liquid_pressure(ref DNVRV5CompartmentLoad compartmentLoad, ref PlateSupportingMembraneTankResult detailedResult, ref PlateYieldingResults resultPY, ref double Pgd, ref double Peq, IRuleService Service = null)
        {
            detailedResult.density = compartmentLoad.Density;
            Rules.InternalLiquidPressureForLiquefiedGasTank(detailedResult.density, detailedResult.DimensionlessAcceleration, detailedResult.LargestLiquidHeight, out Pgd);
            detailedResult.P_gd = Pgd;

            detailedResult.P_0 = compartmentLoad.PressureValveSettingS;
            Rules.InternalPressureForLiquefiedGasTank(detailedResult.P_0, Pgd, out Peq);
            detailedResult.P_eq = Peq;
            resultPY.P = Peq;

            return true;
        }

        /// <summary>
        /// Produces the hull girder bending stress at the load point. For a transverse bulkhead it
        /// is set to zero, the moments are zeroed and sag/hog is set to NA.
        /// </summary>
        public static bool Longitudinal_stress(ref IPcPlate pcPlate, ref IPcStructurePart pcStructPart, ref double M_sw_h, ref double M_sw_s, ref double M_wv_h, ref double M_wv_s, ref double M_wh, ref PlateSupportingMembraneTankResult detailedResult, ref PlateYieldingResults resultPY, ref CSRHSagHogEnum saghog, ref double M_sw, ref double M_wv, ref double sigma_hg, IRuleService Service = null)
        {
            if (pcStructPart.IsTranverseBulkHead)
            {
                saghog = CSRHSagHogEnum.NA;
                M_sw = 0.0;
                M_wv = 0.0;
                // Because M_wh is passed by ref, zeroing it here also zeroes the caller's value.
                M_wh = 0.0;
                sigma_hg = 0.0;
            }
            else
            {
                // y_l and z_l are divided by 1000, matching the scaling used for the pressure-head
                // lookup. Bending efficiency is divided by 100, so 90 becomes 0.9.
                Rules.LongitudinalSressForPlateSupportingMembraneTank(M_sw_s, M_sw_h, M_wv_s, M_wv_h, M_wh, pcStructPart.Iy, pcStructPart.Iz, detailedResult.y_l / 1000, detailedResult.z_l / 1000, pcStructPart.Zn, pcPlate.BendingEfficiency / 100, out saghog, out M_sw, out M_wv, out sigma_hg);
            }

            // Both branches end here, so the result objects always receive the moments and stress,
            // including the zeros for a bulkhead.
            detailedResult.M_sw = M_sw;
            detailedResult.M_wv = M_wv;
            detailedResult.M_wh = M_wh;
            detailedResult.sigma_hg = sigma_hg;
            
            resultPY.SagHog = saghog.ToString();
            resultPY.Msw = M_sw;
            resultPY.Mwv = M_wv;
            resultPY.Mwh = M_wh;
            resultPY.sigma_hg = sigma_hg;

            return true;
        }

        /// <summary>
        /// Turns P_eq and sigma_hg into a required net thickness, then into a gross thickness. It
        /// reads P_eq and sigma_hg from detailedResult, so the pressure and stress steps must run
        /// first.
        /// </summary>
        public static bool Thickness_requirement(ref IPcRectPanel pcEPP, ref CSRHLoadScenarioEnum loadScenario, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref PlateSupportingMembraneTankResult detailedResult, ref PlateYieldingResults resultPY, ref double sigma_hg, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double alpha_p, ref double requiredNetThickness, ref double tmp_t_min_gr, IRuleService Service = null)
        {
            detailedResult.a = pcEPP.LongSideLength;
            // l_epp is divided by 1000 while s keeps the panel's raw short-side length.
            resultPY.l_epp = (pcEPP.LongSideLength) / 1000;
            detailedResult.b = pcEPP.ShortSideLength;
            resultPY.s = pcEPP.ShortSideLength;
            detailedResult.R_eH = pcEPP.Yield;
            resultPY.R_eH = pcEPP.Yield;

            // Acceptance factors alpha, beta and C_a_max come from the SLS criteria set for the
            // chosen scenario and panel.
            Rules.PlatingAcceptanceCriteriaRule_pc_OK(iWhichAcceptanceCriteria, EnumAcceptanceCriteriaSet.SLS, loadScenario, pcEPP, out alpha, out beta, out C_a_max);
            resultPY.alpha = alpha;
            resultPY.beta = beta;
            resultPY.C_a_max = C_a_max;

            // The permissible bending factor C_a depends on the girder stress, so a bulkhead
            // (sigma_hg 0) and a deck plate with identical geometry can get different values.
            Rules.C_a_OK(beta, alpha, detailedResult.sigma_hg, detailedResult.R_eH, C_a_max, out C_a);
            detailedResult.Ca = C_a;
            resultPY.C_a = C_a;

            // Aspect-ratio factor alpha_p = min(1, 1.2 - b/(2.1a)). With a=1000 and b=800:
            // 800/2100 ≈ 0.381, giving 0.819. With a=3000 and b=800 it exceeds 1 and is capped at
            // 1.0. If a is 0 or less, alpha_p stays 0 and the division is skipped.
            alpha_p = 0.0;
            if ((detailedResult.a > 0.0))
            {
                alpha_p = Math.Min(1.0, 1.2 - (detailedResult.b / (2.1 * detailedResult.a)));
            }
            resultPY.alpha_p = alpha_p;

            Rules.NetThicknessOfPlateSupportingMembraneTank(alpha_p, detailedResult.b, detailedResult.Ca, detailedResult.P_eq, detailedResult.R_eH, out requiredNetThickness);
            detailedResult.t_min_net = requiredNetThickness;
            resultPY.t_min_net = requiredNetThickness;

            // Adds the corrosion addition t_c back to the net value. The override flag is passed
            // so the rule can treat an overridden addition differently.
            Rules.GetGrossRequiredThickness(requiredNetThickness, resultPY.t_c, pcEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
            resultPY.t_min_gr = tmp_t_min_gr;

            return true;
        }

        /// <summary>
        /// Stores the yielding result on the panel; it must follow Thickness_requirement so that
        /// the thicknesses are filled in.
        /// </summary>
        public static bool Add_Yielding_Result_Object(ref IPcRectPanel pcEPP, ref PlateYieldingResults resultPY, IRuleService Service = null)
        {
            pcEPP.AddYieldingResult(resultPY);

            return true;
        }

        /// <summary>
        /// Stores the detailed result in the panel's results container under its concrete type.
        /// </summary>
        public static bool Add_Detailed_Result_Object(ref IPcRectPanel pcEPP, ref PlateSupportingMembraneTankResult detailedResult, IRuleService Service = null)
        {
            pcEPP.ResultsContainer.AddResult<PlateSupportingMembraneTankResult>(detailedResult);
            return true;
        }

        /// <summary>
        /// Entry point that runs the whole chain for one panel, compartment and loading condition.
        /// Apart from Service, all inputs are passed by ref and can be changed, as M_wh is for
        /// bulkheads.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship theShip, ref IPcPlate pcPlate, ref IPcRectPanel pcEPP, ref DNVRV5CompartmentData compartmentData, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref double xPos, ref IPcStructurePart pcStructPart, ref double M_sw_h, ref double M_sw_s, ref double M_wv_h, ref double M_wv_s, ref double M_wh, ref WhichAcceptanceCriteriaEnum iWhichAcceptanceCriteria, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
            // Without an explicit service, falls back to the inherited global service, which is
            // then passed to every step.
            if (Service == null)
            {
                Service = GlobalService;
            }

            DNVRV5CompartmentLoad compartmentLoad = null;
            Get_compartment_load(ref compartmentData, ref loadingCondition, ref compartmentLoad, Service);

            // When the compartment has no load in this loading condition, no results are created
            // or added, yet the method still returns true.
            if (compartmentLoad != null)
            {

                PlateSupportingMembraneTankResult detailedResult = null;
                PlateYieldingResults resultPY = null;

                double longitudinalDistance = 0.0;
                double verticalDistance = 0.0;
                double longitudinalAcceleration = 0.0;
                double transverseAcceleration = 0.0;
                double verticalAcceleration = 0.0;
                Vector accelerationVector = null;

                PcPressureHeadCalculator pressureHeadCalculator = null;
                PcPressureHeadResult pressureHeadResult = null;
                double Pgd = 0.0;
                double Peq = 0.0;

                CSRHSagHogEnum saghog = default(CSRHSagHogEnum);

                double M_sw = 0.0;
                double M_wv = 0.0;
                double sigma_hg = 0.0;

                double C_a = 0.0;

                double alpha = 0.0;
                double beta = 0.0;
                double C_a_max = 0.0;
                double alpha_p = 0.0;
                double requiredNetThickness = 0.0;
                double tmp_t_min_gr = 0.0;

                // The order is required: create both result objects, then accelerations, pressure
                // head, pressure, girder stress and thickness, and finally attach the results to
                // the panel.
                Initialize_Detailed_Result_Object(ref pcPlate, ref pcEPP, ref detailedResult, Service);
                Initialize_Yielding_Result_Object(ref theShip, ref pcPlate, ref pcEPP, ref loadScenario, ref loadingCondition, ref compartmentLoad, ref resultPY, Service);
                Accelerations_due_to_ship_motions(ref theShip, ref compartmentData, ref loadingCondition, ref rlsdef, ref detailedResult, ref resultPY, ref longitudinalDistance, ref verticalDistance, ref longitudinalAcceleration, ref transverseAcceleration, ref verticalAcceleration, ref accelerationVector, Service);
                Get_pressure_head(ref pcEPP, ref compartmentData, ref xPos, ref detailedResult, ref resultPY, ref accelerationVector, ref pressureHeadCalculator, ref pressureHeadResult, Service);
                Dynamic_liquid_pressure(ref compartmentLoad, ref detailedResult, ref resultPY, ref Pgd, ref Peq, Service);
                Longitudinal_stress(ref pcPlate, ref pcStructPart, ref M_sw_h, ref M_sw_s, ref M_wv_h, ref M_wv_s, ref M_wh, ref detailedResult, ref resultPY, ref saghog, ref M_sw, ref M_wv, ref sigma_hg, Service);
                Thickness_requirement(ref pcEPP, ref loadScenario, ref iWhichAcceptanceCriteria, ref detailedResult, ref resultPY, ref sigma_hg, ref alpha, ref beta, ref C_a_max, ref C_a, ref alpha_p, ref requiredNetThickness, ref tmp_t_min_gr, Service);
                Add_Yielding_Result_Object(ref pcEPP, ref resultPY, Service);
                Add_Detailed_Result_Object(ref pcEPP, ref detailedResult, Service);
            }


            return true;
        }
    }
}
