/*
 * Gathers a flat list of corrugated-bulkhead inputs into a Corrugation object, then passes that
 * object to the prescriptive corrugated-bulkhead rule calculation along with ship, section,
 * position and compartment data. RunLinkCompiled is the entry point. It resolves the rule service,
 * builds the corrugation through Transfer_input_to_corrugation_object, and hands it to
 * Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheads_190001, which forwards everything to
 * CCalneFen_PrescriptiveCalculationsCorrugatedBulkheads.RunLinkCompiled. The transfer must run
 * first because the call step only receives the object it fills. Every method here returns true
 * unconditionally, so any outcome can only come back through the ref arguments, such as
 * resultsCBHD.
 */
namespace Scripting
{
    public class CCalneFen_PrescriptiveCalculationsCorrugatedBulkheadsInterfaceRuleCalculator : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance; } }

        /// <summary>
        /// Of all the ref parameters, only corrugation is written. The rest are read and copied, so
        /// whatever object the caller's corrugation reference held before is replaced. The flange
        /// and web thicknesses t_f and t_w land in the t_f_gr and t_w_gr fields.
        /// </summary>
        public static bool Transfer_input_to_corrugation_object(ref double a, ref double c, ref double t_f, ref double t_w, ref double sc, ref double d, ref double phi, ref double fbdg_1, ref double fbdg_2, ref double fbdg_3, ref double lbdg, ref bool isBuiltUpCorrugation, ref bool isCorrugationContinuousAtEnds, ref bool isVerticallyCorrugatedBHD, ref double t_c_UserDefined, ref double sigma_x_user, ref bool isUserDefined_sigma_x, ref bool isCorrosionUserDefined, ref double heightOfLowerStool, ref string SMCheckPosition, ref string LoadModel, ref double lc, ref double delta_c_SM, ref bool isCorrugationInCompression, ref double zPosInnerBottom, ref bool isSMCorrosionUserDefined, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A new instance is created on every call, so no field value carries over from an
            // earlier run.
            corrugation = new RuleInterfaces.MELVENIX_RV5.Corrugation();
            corrugation.a = a;
            corrugation.c = c;
            corrugation.t_f_gr = t_f;
            corrugation.t_w_gr = t_w;
            corrugation.d = d;
            corrugation.sc = sc;
            corrugation.phi = phi;
            corrugation.lc = lc;
            corrugation.loadModel = LoadModel;
            corrugation.fbdg_1 = fbdg_1;
            corrugation.fbdg_2 = fbdg_2;
            corrugation.fbdg_3 = fbdg_3;

            // The given lbdg is used only for a vertically corrugated bulkhead. Otherwise lbdg is
            // copied from lc. For example, with lbdg = 2500, lc = 3000 and
            // isVerticallyCorrugatedBHD false, corrugation.lbdg becomes 3000.
            if (isVerticallyCorrugatedBHD == true)
            {
                corrugation.lbdg = lbdg;
            }
            else
            {
                corrugation.lbdg = lc;
            }

            corrugation.isBuiltUpCorrugation = isBuiltUpCorrugation;

            // This is an exact, case-sensitive string match. "Middle" or "Field" forces continuity
            // at the ends to true whatever the caller's flag says. Any other value, including null
            // or "middle", keeps the caller's isCorrugationContinuousAtEnds.
            if (SMCheckPosition == "Middle"  || SMCheckPosition == "Field")
            {
                corrugation.isCorrugationContinuousAtEnds = true;
            }
            else
            {
                corrugation.isCorrugationContinuousAtEnds = isCorrugationContinuousAtEnds;
            }

            corrugation.isCorrosionUserDefined = isCorrosionUserDefined;
            corrugation.isSMCorrosionUserDefined = isSMCorrosionUserDefined;

            // The user-defined corrosion value is stored whether or not isCorrosionUserDefined is
            // set, because the flag travels alongside it in the object.
            corrugation.t_c = t_c_UserDefined; 
            corrugation.HeightOfLowerStool = heightOfLowerStool; 
            corrugation.delta_c_SM = delta_c_SM;
            corrugation.sigma_x_user = sigma_x_user;
            corrugation.isUserDefinedSigma_x = isUserDefined_sigma_x;
            corrugation.isCorrugationInCompression = isCorrugationInCompression; 
            corrugation.zPosInnerBottom = zPosInnerBottom; 
            

            return (true);
        }

        /// <summary>
        /// Forwards its arguments unchanged, and returns true whatever the rule does. Corrugation
        /// is the last ref parameter here, but in the forwarded call it sits right after
        /// isTransverseBulkhead. When editing, align the two argument lists by name, not by
        /// position.
        /// </summary>
        public static bool Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheads_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double z_N, ref double I_y, ref double I_z, ref bool isVerticallyCorrugatedBHD, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double ReH, ref double xPosInmm, ref double yPosInmm, ref double zPosInmm, ref double zSMPosInmm, ref string currentCompartmentOID, ref string adjacentCompartmentOID, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHD, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, ref bool isTransverseBulkhead, ref double zInnerBottomAtCLInmm, ref double zBtInmm, ref string SMCheckPosition, ref bool isLowestStrakeOfCLBhdConnectedToKeelPlate, ref bool isOutsideCargoArea, ref RuleInterfaces.MELVENIX_RV5.Corrugation corrugation, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Scripting.CCalneFen_PrescriptiveCalculationsCorrugatedBulkheads.RunLinkCompiled(ref Ship, ref z_N, ref I_y, ref I_z, ref isVerticallyCorrugatedBHD, ref steelType, ref ReH, ref xPosInmm, ref yPosInmm, ref zPosInmm, ref zSMPosInmm, ref currentCompartmentOID, ref adjacentCompartmentOID, ref resultsCBHD, ref loadScenariosArray, ref isTransverseBulkhead, ref corrugation, ref zInnerBottomAtCLInmm, ref zBtInmm, ref SMCheckPosition, ref isLowestStrakeOfCLBhdConnectedToKeelPlate, ref isOutsideCargoArea, Service);

            return (true);
        }


        public static bool RunLinkCompiled(ref double a, ref double c, ref double t_f, ref double t_w, ref double sc, ref double d, ref double phi, ref double fbdg_1, ref double fbdg_2, ref double fbdg_3, ref double lbdg, ref bool isBuiltUpCorrugation, ref bool isCorrugationContinuousAtEnds, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double z_N, ref double I_y, ref double I_z, ref bool isVerticallyCorrugatedBHD, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double ReH, ref double t_c_UserDefined, ref double xPosInmm, ref double yPosInmm, ref double zPosInmm, ref double zSMPosInmm, ref string currentCompartmentOID, ref string adjacentCompartmentOID, ref RuleInterfaces.MELVENIX_RV5.ResultsCBHD resultsCBHD, ref GALDALOR.Nauticus.Hull.Model.ListCSRHLoadScenarioEnum loadScenariosArray, ref bool isTransverseBulkhead, ref double zInnerBottomAtCLInmm, ref double zBtInmm, ref double sigma_x_user, ref bool isUserDefined_sigma_x, ref bool isCorrosionUserDefined, ref double heightOfLowerStool, ref string SMCheckPosition, ref string LoadModel, ref double lc, ref double delta_c_SM, ref bool isCorrugationInCompression, ref double zPosInnerBottom, ref bool isSMCorrosionUserDefined, ref bool isLowestStrakeOfCLBhdConnectedToKeelPlate, ref bool isOutsideCargoArea, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service is replaced by TaskDiagramBase.GlobalService, so both steps below
            // receive the same service instance.
            Service = (null == Service) ? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService : Service;

            // Starts as null and is only usable after the transfer step assigns a new object
            // through the ref parameter.
            RuleInterfaces.MELVENIX_RV5.Corrugation corrugation = null;

            // Transfer input data to a corrugation object
            Transfer_input_to_corrugation_object(ref a, ref c, ref t_f, ref t_w, ref sc, ref d, ref phi, ref fbdg_1, ref fbdg_2, ref fbdg_3, ref lbdg, ref isBuiltUpCorrugation, ref isCorrugationContinuousAtEnds, ref isVerticallyCorrugatedBHD, ref t_c_UserDefined, ref sigma_x_user, ref isUserDefined_sigma_x, ref isCorrosionUserDefined, ref heightOfLowerStool, ref SMCheckPosition, ref LoadModel, ref lc, ref delta_c_SM, ref isCorrugationInCompression, ref zPosInnerBottom, ref isSMCorrosionUserDefined, ref corrugation, Service);

            // Call rule.
            Call_CCalneFen_PrescriptiveCalculationsCorrugatedBulkheads_190001(ref Ship, ref z_N, ref I_y, ref I_z, ref isVerticallyCorrugatedBHD, ref steelType, ref ReH, ref xPosInmm, ref yPosInmm, ref zPosInmm, ref zSMPosInmm, ref currentCompartmentOID, ref adjacentCompartmentOID, ref resultsCBHD, ref loadScenariosArray, ref isTransverseBulkhead, ref zInnerBottomAtCLInmm, ref zBtInmm, ref SMCheckPosition, ref isLowestStrakeOfCLBhdConnectedToKeelPlate, ref isOutsideCargoArea, ref corrugation, Service);

            // The result is constant, so callers cannot tell from it whether the rule produced
            // anything.
            return (true);
        }
    }
}
