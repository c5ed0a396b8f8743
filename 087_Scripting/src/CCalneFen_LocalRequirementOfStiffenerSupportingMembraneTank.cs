/*
 * Checks one stiffener that supports a liquefied-gas membrane tank, for one compartment under one
 * loading condition. It finds the compartment's load, the tank's acceleration, the largest
 * pressure head at the stiffener's load point, the design liquid pressure and the hull girder
 * stress. From these it works out the minimum net section modulus. Two result objects, a detailed
 * result and a yielding result, are passed by reference through the steps and filled bit by bit;
 * later steps read fields that earlier steps wrote, so RunLinkCompiled must call them in the order
 * shown. The filled results are then stored on the stiffener. After that, the connection-strength
 * task runs for the aft end and for the forward end, each only if that end connection is valid.
 */
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.PanelCalcComponent;
using GALDALOR.ShipRules.RuleService;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.RuleServiceLibrary.Commands;
using RuleInterfaces.MELVENIX_RV5;
using PrPressureHeadCalculator = OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadCalculator;
using PressureHeadResult = OBBEBEX.ShipRules.PanelCalcComponent.PcPressureHeadResult;
namespace Scripting
{
    /// <summary>
    /// A task diagram made only of static step methods. RunLinkCompiled is the entry point that
    /// chains them; the other methods each fill or read the shared by-ref values.
    /// </summary>
    public class CCalneFen_LocalRequirementOfStiffenerSupportingMembraneTank : TaskDiagramBase
    {
        /// <summary>
        /// Every rule formula in the steps below goes through this shared AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules {
            get { return AllRuleBases.Instance;}
        }
        #region Get_compartment_load_8be22331-4388-4864-bcd4-29367ef2de56
        /// <summary>
        /// Looks up the load stored for this compartment in the loading condition. The result may
        /// be null, and RunLinkCompiled then skips the whole check.
        /// </summary>
        public static bool Get_compartment_load8be22331_4388_4864_bcd4_29367ef2de56(ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, IRuleService Service = null)
        {
            #region InvokeContent
            compartmentLoad = loadingCondition.CompartmentLoadFromCompData(compartmentData);
            return true;
            #endregion
        }
        #endregion
        #region Initialize_Detailed_Result_object
		/// <summary>
		/// Replaces whatever the caller holds with a new detailed result and stamps it with the
		/// stiffener's script id and name. This must run before any step that writes into
		/// detailedResult.
		/// </summary>
		public static bool Initialize_Detailed_Result_object(ref PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, IRuleService Service = null)
        {
            #region InvokeContent
            detailedResult = new RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult();
            detailedResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            detailedResult.Name = prStiffener.Stiffener.Name;
            return true;
            #endregion
        }
        #endregion
        #region Initialize_Yielding_Results_object
        /// <summary>
        /// Replaces resultSY with a new yielding result and fills its descriptive fields from the
        /// stiffener, scenario, loading condition and compartment load. The stiffener category is
        /// set to Primary and the design load set to "IGC".
        /// </summary>
        public static bool Initialize_Yielding_Results_object(ref Ship theShip, ref PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, ref CSRHLoadCaseEnum loadCase, IRuleService Service = null)
        {
            #region InvokeContent
            resultSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();
            resultSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultSY.Name = prStiffener.Stiffener.Name;
            resultSY.profileType = prStiffener.ProfileTypeName;
            resultSY.Dimension = prStiffener.DimensionsString;
            resultSY.stiffCategory = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.Primary.ToString();
            resultSY.Steel = prStiffener.Steel;
            resultSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultSY.t_c_f = prStiffener.CorrosionAdditionFlange;
            resultSY.loadScenario = loadScenario.ToString();
            // Under offshore rules a Seagoing scenario is reported as "Transit_SD". Any other
            // scenario, or a non-offshore ship, keeps the enum name, e.g. "Seagoing".
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == CSRHLoadScenarioEnum.Seagoing)
            {
                resultSY.loadScenario = "Transit_SD";
            }
            resultSY.loadCondition = loadingCondition.Name;
            // Load case and SagHog start as "-". Longitudinal_stress later replaces SagHog with
            // the sag/hog state that the rule returns, but the load case stays "-".
            resultSY.loadCase = "-";
            resultSY.SagHog = "-";
            resultSY.DesignLoadSet = "IGC";
            resultSY.LoadType = compartmentLoad.LoadTypeString;
            resultSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            return true;
            #endregion
        }
        #endregion
        #region Accelerations_due_to_ship_motions_9ff0f47d-8942-4847-ad53-d419a5aa5891
		/// <summary>
		/// Records the mid draught (TlcMid) and GM, then gets the distance and acceleration vectors
		/// of the tank's centre of gravity and copies their x, y and z parts into both result
		/// objects. The acceleration vector is passed on to Get_pressure_head.
		/// </summary>
		public static bool Accelerations_due_to_ship_motions9ff0f47d_8942_4847_ad53_d419a5aa5891(ref Ship theShip, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref StiffenerYieldingResults resultSY, ref Vector distanceVector, ref Vector accelerationVector, IRuleService Service = null)
        {
            #region InvokeContent
            resultSY.Draught = loadingCondition.TlcMid;
            detailedResult.Draught = loadingCondition.TlcMid;
            detailedResult.GM = loadingCondition.GM;
            // The draught and GM are read back from detailedResult, so the two assignments above
            // must come first. The compartment's centre of gravity (xCg, yCg, zCg) and the
            // scenario definition rlsdef are the other inputs.
            Rules.DistanceAndAccelerationOfTankCG(theShip, compartmentData.xCg, compartmentData.yCg, compartmentData.zCg, detailedResult.Draught, detailedResult.GM, loadingCondition, rlsdef, out distanceVector, out accelerationVector);
            detailedResult.xDistance = distanceVector.x;
            detailedResult.yDistance = distanceVector.y;
            detailedResult.zDistance = distanceVector.z;
            resultSY.x_0 = distanceVector.x;
            resultSY.y_0 = distanceVector.y;
            resultSY.z_0 = distanceVector.z;
            detailedResult.a_x = accelerationVector.x;
            detailedResult.a_y = accelerationVector.y;
            detailedResult.a_z = accelerationVector.z;
            resultSY.a_x = accelerationVector.x;
            resultSY.a_y = accelerationVector.y;
            resultSY.a_z = accelerationVector.z;
            return true;
            #endregion
        }
        #endregion
        #region Get_pressure_head_222821e4-aa97-438a-8aee-ddf3064f42f1
		/// <summary>
		/// Records the load point: x comes from the xPos argument, and y and z from the stiffener's
		/// LCP position. It then builds a pressure-head calculator from the acceleration vector and
		/// the compartment's geometry points, and asks it for the maximum head at that point. The
		/// pitch, roll, dimensionless acceleration and liquid height it returns are what
		/// Dynamic_liquid_pressure reads.
		/// </summary>
		public static bool Get_pressure_head222821e4_aa97_438a_8aee_ddf3064f42f1(ref PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData compartmentData, ref double xPos, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref StiffenerYieldingResults resultSY, ref Vector accelerationVector, ref PrPressureHeadCalculator pressureHeadCalculator, ref PressureHeadResult pressureHeadResult, IRuleService Service = null)
        {
            #region InvokeContent
            resultSY.XPos = xPos;
            resultSY.YPos = prStiffener.LCP.Position.Y;
            resultSY.ZPos = prStiffener.LCP.Position.Z;
            detailedResult.XPos = xPos;
            detailedResult.y_l = prStiffener.LCP.Position.Y;
            detailedResult.z_l = prStiffener.LCP.Position.Z;
            pressureHeadCalculator = new PrPressureHeadCalculator(accelerationVector, compartmentData.GetGeometryPoints());
            // Each coordinate is divided by 1000 before the point is built. For example, xPos
            // 45000 with y 12000 and z 20000 becomes the point (45, 12, 20). The stored XPos, y_l
            // and z_l keep the undivided values.
            pressureHeadResult = pressureHeadCalculator.GetMaxPressureHeadAt(new Point3D(detailedResult.XPos / 1000, detailedResult.y_l / 1000, detailedResult.z_l / 1000));
            detailedResult.Pitch = pressureHeadResult.PitchAngle;
            detailedResult.Roll = pressureHeadResult.RollAngle;
            detailedResult.DimensionlessAcceleration = pressureHeadResult.DimensionlessAcceleration;
            detailedResult.LargestLiquidHeight = pressureHeadResult.LiquidHeight;
            return true;
            #endregion
        }
        #endregion
        #region Dynamic_liquid_pressure_ed2f2d08-3592-4c06-befd-f9e48c6834a3
		/// <summary>
		/// Works out the dynamic liquid pressure P_gd from the cargo density and the dimensionless
		/// acceleration and liquid height found by Get_pressure_head. P_gd is then combined with
		/// the valve setting P_0 to give P_eq. P_eq becomes resultSY.P, which the section-modulus
		/// step and both connection-strength setups use as their pressure.
		/// </summary>
		public static bool Dynamic_liquid_pressureed2f2d08_3592_4c06_befd_f9e48c6834a3(ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compartmentLoad, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref StiffenerYieldingResults resultSY, ref double Pgd, ref double Peq, IRuleService Service = null)
        {
            #region InvokeContent
            detailedResult.density = compartmentLoad.Density;
            Rules.InternalLiquidPressureForLiquefiedGasTank(detailedResult.density, detailedResult.DimensionlessAcceleration, detailedResult.LargestLiquidHeight, out Pgd);
            detailedResult.P_gd = Pgd;
            detailedResult.P_0 = compartmentLoad.PressureValveSettingS;
            // P_0 must be stored in detailedResult before this call because it is read back from
            // there.
            Rules.InternalPressureForLiquefiedGasTank(detailedResult.P_0, Pgd, out Peq);
            detailedResult.P_eq = Peq;
            resultSY.P = Peq;
            return true;
            #endregion
        }
        #endregion
        #region Longitudinal_stress_657fda14-9eec-447f-905c-6be8898aed4c
		/// <summary>
		/// Gets the hull girder stress at the load point. The inputs are the sagging and hogging
		/// still-water and vertical wave moments, the horizontal wave moment, the cross-section's
		/// Iy, Iz and neutral axis Zn, and the load point's y and z. The rule returns a sag/hog
		/// state, single M_sw and M_wv values and sigma_hg, which are mirrored into both results.
		/// Section_Modulus uses sigma_hg.
		/// </summary>
		public static bool Longitudinal_stress657fda14_9eec_447f_905c_6be8898aed4c(ref PrStiffener prStiffener, ref PrCrossSection prCrossSection, ref double M_sw_h, ref double M_sw_s, ref double M_wv_h, ref double M_wv_s, ref double M_wh, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref StiffenerYieldingResults resultSY, ref CSRHSagHogEnum saghog, ref double M_sw, ref double M_wv, ref double sigma_hg, IRuleService Service = null)
        {
            #region InvokeContent
            // The load point's y and z are divided by 1000, like the pressure-head point.
            // BendingEfficiency is divided by 100, so a stored 80 is passed as 0.8.
            Rules.LongitudinalCompressionSressForStiffenerSupportingMembraneTank(M_sw_s, M_sw_h, M_wv_s, M_wv_h, M_wh, prCrossSection.Iy, prCrossSection.Iz, detailedResult.y_l / 1000, detailedResult.z_l / 1000, prCrossSection.Zn, prStiffener.AttacedPlating.BendingEfficiency / 100, out saghog, out M_sw, out M_wv, out sigma_hg);
            detailedResult.M_sw = M_sw;
            detailedResult.M_wv = M_wv;
            detailedResult.M_wh = M_wh;
            detailedResult.sigma_hg = sigma_hg;
            resultSY.SagHog = saghog.ToString();
            resultSY.Msw = M_sw;
            resultSY.Mwv = M_wv;
            resultSY.Mwh = M_wh;
            resultSY.sigma_hg = sigma_hg;
            return true;
            #endregion
        }
        #endregion
        #region Section_Modulus
		/// <summary>
		/// Finds the minimum net section modulus for the stiffener. It gathers yield stress,
		/// spacing and bending span, then gets f_bdg, the stiffener acceptance factors alpha_s,
		/// beta_s and C_s_max, then f_m, C_s and f_u. The final formula combines these with P_eq.
		/// The stiffener's actual net and gross moduli are recorded next to the requirement. This
		/// step depends on P_eq and sigma_hg having been set by the two steps before it.
		/// </summary>
		public static bool Section_Modulus(ref PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, ref StiffenerYieldingResults resultSY, ref double sigma_hg, ref double f_bdg, ref double alpha_s, ref double beta_s, ref double C_s_max, ref double f_m, ref double C_s, ref double f_u, ref double Z_min_net, IRuleService Service = null)
        {
            #region InvokeContent
            detailedResult.R_eH = prStiffener.Yield;
            resultSY.R_eH = prStiffener.Yield;
            detailedResult.s = prStiffener.Spacing;
            resultSY.s = detailedResult.s;
            // The effective bending span is divided by 1000 before use, e.g. 3200 becomes 3.2.
            // Both results store the divided value.
            detailedResult.l_bdg = prStiffener.EffectiveBendingSpan / 1000;
            resultSY.l_bdg = detailedResult.l_bdg;
            // A user-overridden f_bdg replaces the rule value. Otherwise the rule picks f_bdg from
            // the stiffener's end fixity.
            if (prStiffener.IsFbdgOverridden)
            {
                f_bdg = prStiffener.FbdgOverridden;
            }
            else
            {
                Rules.f_bdg_OK(false, false, prStiffener.EndFixity, out f_bdg);
            }
            detailedResult.f_bdg = f_bdg;
            resultSY.f_bdg = detailedResult.f_bdg;
            // The acceptance factors come from the Stiffener criteria set. Only resultSY stores
            // them; detailedResult does not.
            Rules.StiffeningAcceptanceCriteria_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.Stiffener, true, out alpha_s, out beta_s, out C_s_max);
            resultSY.beta_s = beta_s;
            resultSY.alpha_s = alpha_s;
            resultSY.C_s_max = C_s_max;
            Rules.f_m_OK(RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.Stiffener, false, false, prStiffener.EndFixity, out f_m);
            resultSY.f_m = f_m;
            // The stress is read from detailedResult.sigma_hg, not from the sigma_hg argument.
            // Longitudinal_stress writes the same value to both, so that step must come first.
            Rules.C_s_OK(false, alpha_s, beta_s, detailedResult.sigma_hg, detailedResult.R_eH, C_s_max, f_m, prStiffener.EndFixity, out C_s);
            detailedResult.Cs = C_s;
            resultSY.C_s = detailedResult.Cs;
            Rules.f_u_OK(prStiffener.StiffenerType, out f_u);
            // The required modulus is built from f_u, P_eq, spacing, bending span, f_bdg, C_s and
            // the yield stress, all read back from detailedResult.
            Rules.Z_min_net_OK(f_u, detailedResult.P_eq, detailedResult.s, detailedResult.l_bdg, detailedResult.f_bdg, detailedResult.Cs, detailedResult.R_eH, out Z_min_net);
            detailedResult.Z_min_net = Z_min_net;
            resultSY.Z_min_net = detailedResult.Z_min_net;
            // The actual moduli are read from the stiffener, not computed here. Only the yielding
            // result gets the gross value.
            detailedResult.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
            resultSY.Z_act_net = detailedResult.Z_act_net;
            resultSY.Z_act_gross = prStiffener.ActualGrossSectionModulusYielding;
            return true;
            #endregion
        }
        #endregion
        #region Add_Yielding_Result_object
		/// <summary>
		/// Hands the filled yielding result to the stiffener's YieldingResults collection.
		/// </summary>
		public static bool Add_Yielding_Result_object(ref PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, IRuleService Service = null)
        {
            #region InvokeContent
            prStiffener.YieldingResults.Add(resultSY);
            return true;
            #endregion
        }
        #endregion
        #region Add_Detailed_Result_object
        /// <summary>
        /// Stores the detailed result in the stiffener's results container under its own result
        /// type.
        /// </summary>
        public static bool Add_Detailed_Result_object(ref PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult detailedResult, IRuleService Service = null)
        {
            #region InvokeContent
            prStiffener.ResultsContainer.AddResult<RuleInterfaces.MELVENIX_RV5.StiffenerSupportingMembraneTankResult>(detailedResult);
            return true;
            #endregion
        }
        #endregion
        #region End_connection_variables
        /// <summary>
        /// Sets fixed inputs for the connection-strength task: load case MDDSW1, the Stiffener
        /// acceptance set, Sagging and the design load set "IGC pressure". These do not depend on
        /// the sag/hog state that Longitudinal_stress found.
        /// </summary>
        public static bool End_connection_variables(ref CSRHLoadCaseEnum loadCase, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref CSRHSagHogEnum sagHog, ref string designLoadSet, IRuleService Service = null)
        {
            #region InvokeContent
            loadCase = CSRHLoadCaseEnum.MDDSW1;
            AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.Stiffener;
            sagHog = CSRHSagHogEnum.Sagging;
            designLoadSet = "IGC pressure";

            return true;
            #endregion
        }
        #endregion
        #region Set_up_aft_input_data
        /// <summary>
        /// Builds the aft-end input (AftFwd 0) with both pressures equal to the stiffener's P_eq
        /// from resultSY, draught 0 and load type "IGC pressure". It also creates a new welding
        /// result for the aft check.
        /// </summary>
        public static bool Set_up_aft_input_data(ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            #region InvokeContent
            CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();

            CSData.AftFwd = 0; //aft
            CSData.P1 = resultSY.P;
            CSData.P2 = resultSY.P;
            CSData.Draught = 0;
            CSData.Loadtype = "IGC pressure";

            weldingCSResult = new RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults();
            return true;
            #endregion
        }
        #endregion
        #region Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_19000170dfbf4c-3c28-4c63-ad7e-659a3ac05448
        /// <summary>
        /// Forwards to the connection-strength task's RunLinkCompiled, with the arguments
        /// rearranged to match that method's order. Every value goes by ref, so that task may
        /// replace CSData, weldingCSResult, the ship or the x position.
        /// </summary>
        public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_19000170dfbf4c_3c28_4c63_ad7e_659a3ac05448(ref PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref CSRHLoadCaseEnum loadCase, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref string designLoadSet, ref Ship Ship, ref double XPositionInmm, IRuleService Service = null)
        {
            #region InvokeContent
            CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
            return true;
            #endregion
        }
        #endregion
        #region set_up_fwd_input_data
        /// <summary>
        /// Same as the aft setup but with AftFwd 1. Because it assigns new CSData and
        /// welding-result objects, the locals no longer point at the ones the aft call used.
        /// </summary>
        public static bool set_up_fwd_input_data(ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultSY, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, IRuleService Service = null)
        {
            #region InvokeContent
            CSData = new RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData();
            CSData.AftFwd = 1; //fwd
            CSData.P1 = resultSY.P;
            CSData.P2 = resultSY.P;
            CSData.Draught = 0;
            CSData.Loadtype = "IGC pressure";

            weldingCSResult = new RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults();
            return true;
            #endregion
        }
        #endregion
        #region Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001c973b8f5-27a6-4312-8ede-cc94b9974713
        /// <summary>
        /// Forward-end counterpart of the aft call. It forwards the same way; only the order of its
        /// own Ship and XPositionInmm parameters differs.
        /// </summary>
        public static bool Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001c973b8f5_27a6_4312_8ede_cc94b9974713(ref PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref PrCrossSection prCrossSection, ref RuleInterfaces.MELVENIX_RV5.ConnectionStrengthData CSData, ref RuleInterfaces.MELVENIX_RV5.WeldingStiffenerResults weldingCSResult, ref CSRHLoadCaseEnum loadCase, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref string designLoadSet, ref double XPositionInmm, ref Ship Ship, IRuleService Service = null)
        {
            #region InvokeContent
            CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel.RunLinkCompiled(ref prCrossSection, ref Ship, ref loadingCondition, ref loadCase, ref loadScenario, ref sagHog, ref designLoadSet, ref prStiffener, ref AC, ref XPositionInmm, ref CSData, ref weldingCSResult, Service);
            return true;
            #endregion
        }
        #endregion
        #region RunLinkCompiled
        /// <summary>
        /// Entry point: runs the whole check for one stiffener, compartment, scenario and loading
        /// condition. The moment arguments are passed only to Longitudinal_stress, and xPos becomes
        /// the load point's x. Results go onto prStiffener rather than back through parameters,
        /// except theShip and xPos, which the end-connection calls can change.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship theShip, ref PrStiffener prStiffener, ref DNVRV5CompartmentData compartmentData, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, ref double xPos, ref PrCrossSection prCrossSection, ref double M_sw_h, ref double M_sw_s, ref double M_wv_h, ref double M_wv_s, ref double M_wh, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
            #region InitializeService
            // A caller that passes no service gets the global one, and that service is handed to
            // every step.
            Service ??= TaskDiagramBase.GlobalService;
            #endregion
            
            #region CalculateDepsAndInvokeUserCode
            DNVRV5CompartmentLoad _compartmentLoad = default(DNVRV5CompartmentLoad);
            Get_compartment_load8be22331_4388_4864_bcd4_29367ef2de56(ref compartmentData, ref loadingCondition, ref _compartmentLoad, Service);
            // With no load for this compartment nothing is computed or stored, and the method
            // still returns true.
            if (_compartmentLoad != null)
            {
                // Each local starts at its default and is filled by the step that owns it. For
                // example, _detailedResult and _resultSY are created by the two Initialize steps,
                // before any other step writes into them.
                StiffenerSupportingMembraneTankResult _detailedResult = default(StiffenerSupportingMembraneTankResult);
                StiffenerYieldingResults _resultSY = default(StiffenerYieldingResults);
                Vector _distanceVector = default(Vector);
                Vector _accelerationVector = default(Vector);
                PrPressureHeadCalculator _pressureHeadCalculator = default(PrPressureHeadCalculator);
                PressureHeadResult _pressureHeadResult = default(PressureHeadResult);
                double _Pgd = default(double);
                double _Peq = default(double);
                CSRHSagHogEnum _saghog = default(CSRHSagHogEnum);
                double _M_sw = default(double);
                double _M_wv = default(double);
                double _sigma_hg = default(double);
                double _f_bdg = default(double);
                double _alpha_s = default(double);
                double _beta_s = default(double);
                double _C_s_max = default(double);
                double _f_m = default(double);
                double _C_s = default(double);
                double _f_u = default(double);
                double _Z_min_net = default(double);
                ConnectionStrengthData _CSData = default(ConnectionStrengthData);
                WeldingStiffenerResults _weldingCSResult = default(WeldingStiffenerResults);
                CSRHLoadCaseEnum _loadCase = default(CSRHLoadCaseEnum);
                EnumAcceptanceCriteriaSet _AC = default(EnumAcceptanceCriteriaSet);
                CSRHSagHogEnum _sagHog = default(CSRHSagHogEnum);
                string _designLoadSet = "";
                // Step order matters: initialize, accelerations, pressure head, liquid pressure,
                // girder stress, then section modulus. Each step reads what the one before wrote.
                Initialize_Detailed_Result_object(ref prStiffener, ref _detailedResult, Service);
                Initialize_Yielding_Results_object(ref theShip, ref prStiffener, ref loadScenario, ref loadingCondition, ref _compartmentLoad, ref _resultSY, ref _loadCase, Service);
                Accelerations_due_to_ship_motions9ff0f47d_8942_4847_ad53_d419a5aa5891(ref theShip, ref compartmentData, ref loadingCondition, ref rlsdef, ref _detailedResult, ref _resultSY, ref _distanceVector, ref _accelerationVector, Service);
                Get_pressure_head222821e4_aa97_438a_8aee_ddf3064f42f1(ref prStiffener, ref compartmentData, ref xPos, ref _detailedResult, ref _resultSY, ref _accelerationVector, ref _pressureHeadCalculator, ref _pressureHeadResult, Service);
                Dynamic_liquid_pressureed2f2d08_3592_4c06_befd_f9e48c6834a3(ref _compartmentLoad, ref _detailedResult, ref _resultSY, ref _Pgd, ref _Peq, Service);
                Longitudinal_stress657fda14_9eec_447f_905c_6be8898aed4c(ref prStiffener, ref prCrossSection, ref M_sw_h, ref M_sw_s, ref M_wv_h, ref M_wv_s, ref M_wh, ref _detailedResult, ref _resultSY, ref _saghog, ref _M_sw, ref _M_wv, ref _sigma_hg, Service);
                Section_Modulus(ref prStiffener, ref _detailedResult, ref _resultSY, ref _sigma_hg, ref _f_bdg, ref _alpha_s, ref _beta_s, ref _C_s_max, ref _f_m, ref _C_s, ref _f_u, ref _Z_min_net, Service);
                // Both results are stored only after Section_Modulus has filled them. _resultSY is
                // still read afterwards, for its pressure P, by the end-connection setups.
                Add_Yielding_Result_object(ref prStiffener, ref _resultSY, Service);
                Add_Detailed_Result_object(ref prStiffener, ref _detailedResult, Service);
                End_connection_variables(ref _loadCase, ref _AC, ref _sagHog, ref _designLoadSet, Service);
                // The aft connection is checked only when the stiffener reports a valid aft end
                // connection.
                if (prStiffener.AftEndConnectionValid)
                {
                    Set_up_aft_input_data(ref _resultSY, ref _CSData, ref _weldingCSResult, Service);
                    Ship _theShipAftEnd = default(Ship);
                    double _xPosAftEnd = default(double);
                    // The ship and x position are copied into locals for the by-ref call. They are
                    // then written back, so any change made by the connection-strength task
                    // reaches this method's caller and the forward-end call.
                    _theShipAftEnd = theShip;
                    _xPosAftEnd = xPos;
                    Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_19000170dfbf4c_3c28_4c63_ad7e_659a3ac05448(ref prStiffener, ref loadScenario, ref loadingCondition, ref prCrossSection, ref _CSData, ref _weldingCSResult, ref _loadCase, ref _AC, ref _sagHog, ref _designLoadSet, ref _theShipAftEnd, ref _xPosAftEnd, Service);
                    theShip = _theShipAftEnd;
                    xPos = _xPosAftEnd;
                }
                // The forward check runs on its own condition, so a stiffener can get either end
                // check, both or neither.
                if (prStiffener.FwdEndConnectionValid)
                {
                    set_up_fwd_input_data(ref _resultSY, ref _CSData, ref _weldingCSResult, Service);
                    Ship _theShipFwdEnd = default(Ship);
                    double _xPosFwdEnd = default(double);
                    _theShipFwdEnd = theShip;
                    _xPosFwdEnd = xPos;
                    Call_CCalneFen_OBBEBEX_LocalRequirementsConnectionStrengthStiffenersTaskModel_190001c973b8f5_27a6_4312_8ede_cc94b9974713(ref prStiffener, ref loadScenario, ref loadingCondition, ref prCrossSection, ref _CSData, ref _weldingCSResult, ref _loadCase, ref _AC, ref _sagHog, ref _designLoadSet, ref _xPosFwdEnd, ref _theShipFwdEnd, Service);
                    theShip = _theShipFwdEnd;
                    xPos = _xPosFwdEnd;
                }
            }
            #endregion
            
            // Returns true in every path, including when no compartment load was found.
            return true;
        }
        #endregion
    }
}
