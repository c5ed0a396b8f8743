/*
 * Runs a stern slamming check for one stiffener. It works out the flare angle of the panel at the
 * stiffener's load point. Only when that angle falls in the strengthening bands, and the stiffener
 * is bottom, bilge or side, does it compute impact pressure, required web thickness, required and
 * actual plastic section modulus, and attach the results to the stiffener. RunLinkCompiled calls
 * the steps in a fixed order and passes locals by reference, so each step's outputs feed the next.
 * The StiffenerYieldingResults object is shared state: earlier steps write fields that later steps
 * read back.
 */
namespace Scripting
{
    public class CCalneFen_PrescriptiveCalculationsStiffenersSternSlammingTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {

        /// <summary>
        /// Gives every step the same AllRuleBases.Instance object, through which all rule formulas
        /// are evaluated.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        
        /// <summary>
        /// Resets the caller's pressure outputs and calculated flag before any test is made. A
        /// stiffener that is later skipped therefore hands back false and zero pressures rather
        /// than values left over from a previous call.
        /// </summary>
        public static bool Initialize201fb1fa_93b0_4e81_983a_a6d1f7d7bf83
        (
            ref bool sternSlammingCalculated,
            ref double P_SS,
            ref double P_SS_aft,
            ref double P_SS_fwd,

            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Initializes variables.
            // Default Result: none

            sternSlammingCalculated = false;
            // The aft and forward pressures are only recomputed when the matching end connection
            // is valid, so this zero is what the caller sees for an invalid end.
            P_SS = 0;
            P_SS_aft = 0;
            P_SS_fwd = 0;


            return true;

        }
        
        /// <summary>
        /// Sets alpha_ss and isInAreaOfStregthening from the panel angle at the stiffener's load
        /// point, converted from radians to degrees. Angles within 30 degrees of 0 or 180 give
        /// alpha_ss = |angle − 90|, e.g. 20 gives 70 and 170 gives 80. Angles of 330 or more give
        /// 90 + (360 − angle), e.g. 340 gives 110. Anything else, e.g. 100 or 250, leaves the flag
        /// false and alpha_ss 0. RunLinkCompiled then skips all remaining steps.
        /// </summary>
        public static bool Flare_angle_of_lower_shell_plate92dbc1df_c14c_49d0_b02b_1e3d5fcc680b
        (
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref bool isInAreaOfStregthening,
            ref double alpha_ss,
            ref double PlateAngle,

            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: The angle alpha_ss is the flare angle on the lower shell plate, divided on bottom og bilge by 90 and 180 deg, see Figure 12.10-1 in RV5
            // Default Result: none

            isInAreaOfStregthening = false;
            // Cleared first so an angle outside both bands returns 0 and false, not a stale value
            // passed in by reference.
            alpha_ss = 0;

            // PlateAngle is not normalised. A negative result passes the first test, e.g. −10
            // gives alpha_ss = 100, and values above 360 pass the second, e.g. 370 gives 80.
            PlateAngle = prStiffener.prPanel.Panel.curAngle(prStiffener.LCP.Position)*180.0/System.Math.PI;

            // Both bands use the same formula. Near 0 the angle is below 90 and near 180 it is
            // above, so the absolute value keeps alpha_ss positive in both cases.
            if ((PlateAngle <= 30) || (System.Math.Abs(180-PlateAngle) <= 30))
            {
                alpha_ss = System.Math.Abs(PlateAngle - 90.0);
                isInAreaOfStregthening = true;

            }
            else if (360 - PlateAngle <= 30)
            {
                // Handles the band just below 360. Here the plain |angle − 90| would exceed 230,
                // so the distance to 360 is added to 90 instead.
                alpha_ss = 90 + (360 - PlateAngle);
                isInAreaOfStregthening = true;
            }

            return true;

        }
        
        /// <summary>
        /// Converts the load point's Z coordinate from millimetres to metres, the unit P_SS_OK
        /// receives it in. It also raises a warning flag on the cross section when the ship draught
        /// input used for stern slamming is zero.
        /// </summary>
        public static bool Initialize_pressure_input_data9b07d79d_c49d_4a63_99c8_c6708cceeeef
        (
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref double z_pos,

            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Initialializing input data for pressure calculations
            // Default Result: none

            z_pos = prStiffener.LCP.Position.Z / 1000.0;

            #region Giving warnings if input values are not set
            // The check does not stop on a zero Tnba. The flag only asks the cross section to
            // report a warning, and the pressure is still computed with the zero value.
            if (Ship.GeneralShipData.Tnba == 0)
            {
                prStiffener.prPanel.prCrossSection.GiveSternSlammingT_BAWarningMessage = true;
            }
            #endregion

            return true;

        }
        
        /// <summary>
        /// Creates a new StiffenerYieldingResults for this stiffener and fills in identity,
        /// geometry, material, load context and span data. Later steps read s, R_eH, l_shr, l_bdg
        /// and t_w_act_net back from this object, so it must run before the factor, pressure and
        /// requirement steps.
        /// </summary>
        public static bool Initialize_Result_Object4a9997fb_3bcf_4cd5_b7d3_ddc491364e9e
        (
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
            ref double XPositionInmm,
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
            ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
            ref double l_bdg,
            ref double l_shr,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Initializing results objects
            // Default Result: none

            #region Initialize results objects
            resultsSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();
            #endregion

            #region Fill in results
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            // The category string is always the bottom stiffener enum name, whichever of bottom,
            // bilge or side let the stiffener through.
            resultsSY.stiffCategory = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.bottomStiffener.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.s = prStiffener.Spacing;
            resultsSY.Steel = prStiffener.Steel;
            resultsSY.R_eH = prStiffener.Yield;
            resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
            // The scenario, design load set and load type are written as fixed values, so every
            // result from this task is labelled as a sea-going stern slamming impact.
            resultsSY.loadScenario = GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaGoingCondition.ToString();
            resultsSY.loadCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHog = sagHog.ToString();
            resultsSY.DesignLoadSet = "Stern Slamming";
            resultsSY.LoadType = "Impact";

            // The requirement step reads the spans from here rather than from its own l_shr and
            // l_bdg parameters, so these copies are the values that drive the formulas.
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;


            resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
            resultsSY.t_w_act_gross = prStiffener.WebThickness;
            resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            #endregion

            return true;

        }

        /// <summary>
        /// Computes the factors the requirement formulas need: n_s, tau_eH, net attached plate
        /// thickness t_p and its corrosion addition, shear depth d_shr and web height h_w. tau_eH
        /// and d_shr are also stored on resultsSY, because the web thickness formula reads them
        /// from there. The results object must therefore exist before this runs.
        /// </summary>
        public static bool Calculate_misc_factorsb47e89e9_0a54_40ff_bd07_23023392b584
        (
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
            ref double n_s,
            ref double tau_eH,
            ref double t_p,
            ref double t_c_p,
            ref double d_shr,
            ref double h_w,
            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Calculates some factors required by other calculations
            // Default Result: none

            Rules.n_s(prStiffener, out n_s);

            // tau_eH is derived only from the stiffener's yield stress.
            Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
            resultsSY.tau_eH = tau_eH;
            //Attached plate thickness
            
            t_p = 0;
            // Without attached plating both t_p and t_c_p stay 0. d_shr and h_w are then computed
            // as if there were no plate.
            t_c_p = 0;
            if (prStiffener.AttacedPlating != null)
            {
                t_p = prStiffener.AttacedPlating.NetThickness;
                t_c_p = prStiffener.AttacedPlating.CorrosionAddition;
            }

            // Uses the net plate thickness t_p together with the stiffener height and web-to-plate
            // angle.
            Rules.d_shr_OK(prStiffener.Height, t_p, prStiffener.AngleBetweenWebAndPlate, out d_shr);
            resultsSY.d_shr = d_shr;

            // Takes the plate corrosion addition t_c_p, not the net thickness, alongside the
            // flange data.
            Rules.h_w_OK(prStiffener.StiffenerType, prStiffener.Height, prStiffener.FlangeThickness, prStiffener.CorrosionAdditionFlange, t_c_p, out h_w);

            return true;

        }
        
        /// <summary>
        /// Evaluates P_SS_OK at up to three longitudinal positions, each converted from millimetres
        /// to metres: the aft end connection, the forward end connection, and XPositionInmm. Every
        /// call overwrites C, h_0 and fwv_uls. Because the stiffener position is evaluated last,
        /// those outputs always belong to P_SS, whichever ends are valid.
        /// </summary>
        public static bool Calculate_pressure18d8e20b_3b38_4530_b015_787d53207274
        (
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref double XPositionInmm,
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref bool sternSlammingCalculated,
            ref double P_SS,
            ref double P_SS_aft,
            ref double P_SS_fwd,
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            ref double alpha_ss,
            ref double z_pos,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
            ref double C,
            ref double h_0,
            ref double fwv_uls,

            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Calculates the required dynamic pressure, P_SS
            // Default Result: none

            #region Calculation of P_SS
            if (prStiffener.AftEndConnectionValid)
            {
                // Computed only when the aft end connection is valid. Otherwise P_SS_aft keeps the
                // 0 set in the initialise step.
                Rules.P_SS_OK(Ship, HSRCommon, rlsdef, alpha_ss, prStiffener.Stiffener.EndConnectionAft.XPos2 / 1000.0, z_pos, out C, out h_0, out fwv_uls, out P_SS_aft);
            }

            if (prStiffener.FwdEndConnectionValid)
            {
                Rules.P_SS_OK(Ship, HSRCommon, rlsdef, alpha_ss, prStiffener.Stiffener.EndConnectionFwd.XPos2 / 1000.0, z_pos, out C, out h_0, out fwv_uls, out P_SS_fwd);
            }

            // Runs unconditionally and after the end evaluations, so its C, h_0 and fwv_uls are
            // the ones kept and reported later.
            Rules.P_SS_OK(Ship, HSRCommon, rlsdef, alpha_ss, XPositionInmm / 1000.0, z_pos, out C, out h_0, out fwv_uls, out P_SS);
            #endregion

            // The design pressure stored for the yielding check is half the slamming pressure,
            // e.g. P_SS = 240 gives P = 120. Both the web thickness and modulus requirements read
            // this halved value.
            resultsSY.P = 0.5*P_SS;
            // Set only here, so the caller sees true only for stiffeners that passed both the
            // angle and the type test.
            sternSlammingCalculated = true;

            return true;

        }
        
        /// <summary>
        /// Derives the required net and gross web thickness and the required net plastic section
        /// modulus. Pressure, spacing, spans, d_shr, tau_eH and R_eH all come from resultsSY, so
        /// the result object, factor and pressure steps must have run first. The net web thickness
        /// from the first formula is passed into the modulus formula.
        /// </summary>
        public static bool Calc_side_shell_stiffener_requirement0da8abf0_9afe_4ad3_88cc_5df5fb070cae
        (
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref double l_bdg,
            ref double l_shr,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
            ref double n_s,
            ref double tau_eH,
            ref double t_p,
            ref double d_shr,
            ref double h_w,
            ref double t_w_min,
            ref double Z_pl_min,
            ref double t_w_min_gr,
            ref double f_pl,

            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Calculates the required stiffener dimensions.
            // Default Result: none

            #region Calculate required web thickness, based on the dynamic load
            Rules.t_w_min_bi_OK(resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.tau_eH, out t_w_min);
            // Stored before the modulus call, because Z_pl_min_bi_OK reads t_w_min_net back from
            // resultsSY.
            resultsSY.t_w_min_net = t_w_min;

            // The gross value depends on the web corrosion addition and on whether that addition
            // is overridden.
            Rules.GetGrossRequiredThickness(t_w_min, prStiffener.CorrosionAdditionWeb, prStiffener.IsCorrosionAdditionWebOverridden, out t_w_min_gr);
            resultsSY.t_w_min_gross = t_w_min_gr;            
            #endregion

            #region Calculate minimum plastic section modulus Z_pl
            // An overridden f_pl is honoured only when the calculation runs from the rule
            // calculator. In any other run the override is ignored and f_pl is computed from n_s.
            if (prStiffener.IsFplOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                f_pl = prStiffener.FplOverridden;

            }
            else
            {
                Rules.f_pl_bi_OK(n_s, out f_pl);
            }
            resultsSY.f_pl = f_pl;

            // Zeroed before the call, so the out argument starts from a known value.
            Z_pl_min = 0;
            // Uses both the required and the actual net web thickness, together with h_w and t_p
            // from the factor step.
            Rules.Z_pl_min_bi_OK(resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.R_eH, n_s, resultsSY.t_w_min_net, resultsSY.t_w_act_net, h_w, t_p, f_pl, out Z_pl_min);
            resultsSY.Z_min_net = Z_pl_min;
            #endregion

            return true;

        }
        
        /// <summary>
        /// Stores the stiffener's actual net and gross plastic section modulus on resultsSY.
        /// Z_pl_act is also returned for the utilisation ratio in the sea impact result.
        /// </summary>
        public static bool Effective_net_plastic_section_modulus___Z_act_net_70d48aea_b733_4fbf_8e1a_14d788961a66
        (
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
            ref double Z_pl_act,
            ref double Z_pl_gr,

            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Calculates the actual effective net plastic section modulus of the stiffener.
            // Default Result: none
            prStiffener.PlateGrossThickness = prStiffener.AttacedPlating != null ? prStiffener.AttacedPlating.GrossThickness : 0.0d;
            // PlateGrossThickness is set from the attached plating before either modulus is
            // computed. Without attached plating it is 0, as t_p in the misc factor step.
            Rules.EffectiveNetPlacticModulusOfStiffener(prStiffener, out Z_pl_act);
            // Z_act_net is the value compared with Z_min_net in the sea impact result.
            resultsSY.Z_act_net = Z_pl_act;

            Rules.EffectiveGrossPlacticModulusOfStiffener(prStiffener, out Z_pl_gr);
            resultsSY.Z_act_gross = Z_pl_gr;
            
            return true;

        }
        
        /// <summary>
        /// Hands the filled yielding result to the stiffener. It runs after every field, including
        /// the modulus values, has been set.
        /// </summary>
        public static bool Add_result_object18edb357_d5e5_402f_844c_8bd4a597de7d
        (
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,

            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Adds result to base structure
            // Default Result: True
            prStiffener.AddYieldingResult(resultsSY);

            return true;

        }
        
        /// <summary>
        /// Builds a new sea impact result from the values gathered by earlier steps and adds it to
        /// the stiffener's results container. It reports the utilisation of the section modulus and
        /// the gross web thickness against requirement.
        /// </summary>
        public static bool Add_sea_impact_result269c5fe3_b25f_4861_8918_93076e9c7b63
        (
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref double XPositionInmm,
            ref double l_bdg,
            ref double l_shr,
            ref double alpha_ss,
            ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY,
            ref double n_s,
            ref double t_p,
            ref double d_shr,
            ref double C,
            ref double h_0,
            ref double fwv_uls,
            ref double t_w_min,
            ref double Z_pl_min,
            ref double f_pl,            
            ref double Z_pl_act,

            ref RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult,
            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            // Purpose: Adds results to a specific result object to be displayed in the BRIX GUI.
            // Default Result: none

            #region Initialize seaImpactResult object
            seaImpactResult = new RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult();
            #endregion

            #region Fill in the ssResult object
            // Unlike the yielding result, this one also records the panel the stiffener belongs
            // to.
            seaImpactResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prStiffener.prPanel.Panel.Name;

            seaImpactResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            seaImpactResult.Name = prStiffener.Stiffener.Name;

            //Hard coded in other parts of the code as well:
            seaImpactResult.GoverningReq = "Stern slamming";

            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos = prStiffener.Stiffener.Position.Y;
            seaImpactResult.ZPos = prStiffener.Stiffener.Position.Z;
            seaImpactResult.ProfileType = prStiffener.ProfileTypeName;
            seaImpactResult.Dimension = prStiffener.DimensionsString;

            seaImpactResult.tc_w = prStiffener.CorrosionAdditionWeb;
            seaImpactResult.tc_f = prStiffener.CorrosionAdditionFlange;

            // Percentage of actual over required net modulus, e.g. 450 / 400 * 100 = 112.5. This
            // is floating point division: a Z_pl_min of 0 gives infinity, or NaN when Z_pl_act is
            // also 0, and does not throw.
            seaImpactResult.RelZ = Z_pl_act / Z_pl_min * 100;
            seaImpactResult.Z_act_net = Z_pl_act;
            seaImpactResult.Z_req_net = Z_pl_min;
            seaImpactResult.tw_act_gr = prStiffener.WebThickness;
            // Gross requirement is rebuilt here as the net minimum plus the web corrosion
            // addition, rather than taken from t_w_min_gr.
            seaImpactResult.tw_req_gr = t_w_min + prStiffener.CorrosionAdditionWeb;

            
            // This is the halved pressure from the pressure step, not P_SS itself.
            seaImpactResult.P = resultsSY.P;
            // fwv_uls, C and h_0 are those of the last P_SS_OK call, at the stiffener's own X
            // position.
            seaImpactResult.fwv_uls = fwv_uls;

            seaImpactResult.s = prStiffener.Spacing;
            seaImpactResult.R_eH = prStiffener.Yield;
            seaImpactResult.l_bdg = l_bdg;
            seaImpactResult.l_shr = l_shr;
            // Reported as a fixed 0.7; no formula in this task computes it.
            seaImpactResult.f_shr = 0.7;
            seaImpactResult.d_shr = d_shr;
            seaImpactResult.f_pl = f_pl;
            seaImpactResult.n_s = n_s;
            seaImpactResult.t_p = t_p;
            seaImpactResult.C = C;
            seaImpactResult.h_0 = h_0;
            seaImpactResult.alpha = alpha_ss;

            #endregion

            #region Adds seaImpactResult to a list in the stiffener's ResultsContainer
            // Stored in addition to the yielding result added in the previous step.
            prStiffener.ResultsContainer.AddResult(seaImpactResult); 
            #endregion

            return true;

        }
        
        /// <summary>
        /// Runs the whole task for one stiffener and always returns true. Pressure results and the
        /// calculated flag go back through the ref parameters. The two results are attached to
        /// prStiffener only when the stiffener lies in the strengthening area and is bottom, bilge
        /// or side.
        /// </summary>
        public static bool RunLinkCompiled
        (
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition,
            ref double XPositionInmm,
            ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
            ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData,
            ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData,
            ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon,
            ref double l_bdg,
            ref double l_shr,
            ref bool sternSlammingCalculated,
            ref double P_SS,
            ref double P_SS_aft,
            ref double P_SS_fwd,
            ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef,
            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {

            //---------------------------------------
            //Task: Run Link
            //---------------------------------------

            Service = Service ?? GlobalService;

            // Intermediate values live only for this call and are passed by reference between
            // steps. Each starts at 0, and each result object starts as null until its own step
            // creates it.
            bool isInAreaOfStregthening = false;
            double alpha_ss = 0;
            double PlateAngle = 0;
            double z_pos = 0;
            double n_s = 0;
            double tau_eH = 0;
            double t_p = 0;
            double t_c_p = 0;
            double d_shr = 0;
            double h_w = 0;
            double t_w_min = 0;
            double Z_pl_min = 0;
            double t_w_min_gr = 0;
            double f_pl = 0;
            double Z_pl_act = 0;
            double Z_pl_gr = 0;
            double C = 0;
            double h_0 = 0;
            double fwv_uls = 0;
            RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
            RuleInterfaces.MELVENIX_RV5.StiffenerSeaImpactResult seaImpactResult = null;

            
            // Runs before the area test so the caller's outputs are reset even when nothing else
            // is computed.
            Initialize201fb1fa_93b0_4e81_983a_a6d1f7d7bf83(
                ref                sternSlammingCalculated,
                ref                P_SS,
                ref                P_SS_aft,
                ref                P_SS_fwd,
                Service
            ); //Initialize

            
            // Must run before the test below, since it sets isInAreaOfStregthening and the
            // alpha_ss used by the pressure step.
            Flare_angle_of_lower_shell_plate92dbc1df_c14c_49d0_b02b_1e3d5fcc680b(
                ref                prStiffener,
                ref                isInAreaOfStregthening,
                ref                alpha_ss,
                ref                PlateAngle,
                Service
            ); //Flare angle of lower shell plate

            // Outside the angle bands, or for any other stiffener type, no pressure is computed
            // and no result is added.
            if (isInAreaOfStregthening)
            {

                if (prStiffener.IsBottom || prStiffener.IsBilge || prStiffener.IsSide)
                {

                    
                    // Supplies z_pos, which the pressure step needs.
                    Initialize_pressure_input_data9b07d79d_c49d_4a63_99c8_c6708cceeeef(
                        ref                Ship,
                        ref                prStiffener,
                        ref                z_pos,
                        Service
                    ); //Initialize pressure input data

                    
                    // Creates resultsSY. Every later step writes to or reads from it, so none of
                    // them may move above this call.
                    Initialize_Result_Object4a9997fb_3bcf_4cd5_b7d3_ddc491364e9e(
                        ref                prStiffener,
                        ref                loadingCondition,
                        ref                XPositionInmm,
                        ref                loadCase,
                        ref                sagHog,
                        ref                l_bdg,
                        ref                l_shr,
                        ref                resultsSY,
                        Service
                    ); //Initialize Result Object

                    
                    // Must precede the pressure and requirement steps: it writes tau_eH and d_shr
                    // to resultsSY and produces n_s, t_p and h_w.
                    Calculate_misc_factorsb47e89e9_0a54_40ff_bd07_23023392b584(
                        ref                prStiffener,
                        ref                resultsSY,
                        ref                n_s,
                        ref                tau_eH,
                        ref                t_p,
                        ref                t_c_p,
                        ref                d_shr,
                        ref                h_w,
                        Service
                    ); //Calculate misc factors

                    
                    // Sets resultsSY.P, which the requirement step reads, and the C, h_0 and
                    // fwv_uls reported in the sea impact result.
                    Calculate_pressure18d8e20b_3b38_4530_b015_787d53207274(
                        ref                Ship,
                        ref                prStiffener,
                        ref                XPositionInmm,
                        ref                HSRCommon,
                        ref                sternSlammingCalculated,
                        ref                P_SS,
                        ref                P_SS_aft,
                        ref                P_SS_fwd,
                        ref                rlsdef,
                        ref                alpha_ss,
                        ref                z_pos,
                        ref                resultsSY,
                        ref                C,
                        ref                h_0,
                        ref                fwv_uls,
                        Service
                    ); //Calculate pressure

                    
                    // Produces t_w_min, f_pl and Z_pl_min for the sea impact result, so it must
                    // come before it.
                    Calc_side_shell_stiffener_requirement0da8abf0_9afe_4ad3_88cc_5df5fb070cae(
                        ref                prStiffener,
                        ref                l_bdg,
                        ref                l_shr,
                        ref                resultsSY,
                        ref                n_s,
                        ref                tau_eH,
                        ref                t_p,
                        ref                d_shr,
                        ref                h_w,
                        ref                t_w_min,
                        ref                Z_pl_min,
                        ref                t_w_min_gr,
                        ref                f_pl,
                        Service
                    ); //Calc side shell stiffener requirement

                    
                    // Provides Z_pl_act. The sea impact result divides by Z_pl_min from the
                    // previous step.
                    Effective_net_plastic_section_modulus___Z_act_net_70d48aea_b733_4fbf_8e1a_14d788961a66(
                        ref                prStiffener,
                        ref                resultsSY,
                        ref                Z_pl_act,
                        ref                Z_pl_gr,
                        Service
                    ); //Effective net plastic section modulus - Z_act_net

                    
                    // Placed after the modulus step so the stored yielding result carries the
                    // actual moduli.
                    Add_result_object18edb357_d5e5_402f_844c_8bd4a597de7d(
                        ref                prStiffener,
                        ref                resultsSY,
                        Service
                    ); //Add result object

                    
                    // The last step: it only reads earlier outputs, apart from creating and adding
                    // its own result object.
                    Add_sea_impact_result269c5fe3_b25f_4861_8918_93076e9c7b63(
                        ref                prStiffener,
                        ref                XPositionInmm,
                        ref                l_bdg,
                        ref                l_shr,
                        ref                alpha_ss,
                        ref                resultsSY,
                        ref                n_s,
                        ref                t_p,
                        ref                d_shr,
                        ref                C,
                        ref                h_0,
                        ref                fwv_uls,
                        ref                t_w_min,
                        ref                Z_pl_min,
                        ref                f_pl,
                        ref                Z_pl_act,
                        ref                seaImpactResult,
                        Service
                    ); //Add sea impact result

                }

            }

            // Returns true whether or not the stiffener was checked. The caller must use
            // sternSlammingCalculated to tell the cases apart.
            return true;

        }

    }
}
