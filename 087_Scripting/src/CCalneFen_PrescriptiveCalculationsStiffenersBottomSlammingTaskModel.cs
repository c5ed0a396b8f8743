/*
 * Runs a bottom slamming strength check on one stiffener at one longitudinal position and stores
 * the outcome on that stiffener. RunLinkCompiled drives every step in a fixed order, passing state
 * by ref: the setup steps build three SlamRes pressure inputs (at the stiffener position and at
 * its aft and forward end connections), then a height test decides whether the rest runs at all.
 * Inside that branch, each step writes values that later steps read, either as ref locals or as
 * fields of the shared StiffenerYieldingResults object. The last two steps hand a yielding result
 * and a sea impact result to the stiffener.
 */
using System;
using GALDALOR.BRIX.Units;
using Allegro.TaskExecution;
using Allegro.Basis.Units;
using Allegro.Shared;
using Allegro.Core;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;

using GALDALOR.ShipRules.Common;

using GALDALOR.MessageHandler;

using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;

using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;

using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using System.Linq.Expressions;
namespace Scripting
{
    /// <summary>
    /// All steps are static and share nothing between calls; every value moves through ref
    /// parameters.
    /// </summary>
    public class CCalneFen_PrescriptiveCalculationsStiffenersBottomSlammingTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Each rule call in this class goes through the one shared AllRuleBases instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Resets the three slamming outputs and builds fresh SlamRes objects on every run. This is
        /// why a stiffener that later fails the height or bottom/bilge test still returns P_SL
        /// values of 0 and a false flag to the caller.
        /// </summary>
        public static bool Initialize0f106daa_549c_4e2b_b161_667ba880b8e4(ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, ref RLOAD_SCENARIO rlsdef, ref SlamRes slP, ref double Cb, ref SlamRes slP_aft, ref SlamRes slP_fwd, IRuleService Service = null)
        {
            slP = new SlamRes();
            // Cb starts as the ship's main-dimension value and is replaced only for ships whose
            // IACS flag is set, where the rule call writes it through its out parameter.
            Cb = Ship.MainDimensions.Cb;
            if (Ship.ApplicableRules.IsMelvenix_IACS)
            {
                Rules.Cb_LC_OK(Ship, rlsdef, out Cb);
            }
            slP.L = Ship.MainDimensions.L;
            slP.CB = Cb;
            slP.Tf_e = Ship.GeneralShipData.T_Fe;
            slP.Tf_f = Ship.GeneralShipData.T_Ff;
            slP.isNormalBallast = loadingCondition.Condition == LoadingTypeEnum.NormalBallast;
            // The aft and forward objects get the same hull-level data as slP here; their
            // position-dependent fields are only filled later, and only for valid end connections.
            slP_aft = new SlamRes();
            slP_aft.L = Ship.MainDimensions.L;
            slP_aft.CB = Cb;
            slP_aft.Tf_e = Ship.GeneralShipData.T_Fe;
            slP_aft.Tf_f = Ship.GeneralShipData.T_Ff;
            slP_aft.isNormalBallast = loadingCondition.Condition == LoadingTypeEnum.NormalBallast;
            slP_fwd = new SlamRes();
            slP_fwd.L = Ship.MainDimensions.L;
            slP_fwd.CB = Cb;
            slP_fwd.Tf_e = Ship.GeneralShipData.T_Fe;
            slP_fwd.Tf_f = Ship.GeneralShipData.T_Ff;
            slP_fwd.isNormalBallast = loadingCondition.Condition == LoadingTypeEnum.NormalBallast;
            bottomSlammingCalculated = false;
            P_SL = 0.0d;
            P_SL_aft = 0.0d;
            P_SL_fwd = 0.0d;
            return true;
        }

        /// <summary>
        /// Needs slP from the initialize step, because the draught T_F is derived from it; T_F is
        /// then reused for the bottom breadth in the pressure input step.
        /// </summary>
        public static bool Height_of_strengthening8fc633a6_d2ca_4be1_a2e8_96182c87861a(ref PrStiffener prStiffener, ref SlamRes slP, ref double T_F, ref double heightOfBottomSlammingArea, ref bool isInAreaOfStregthening, IRuleService Service = null)
        {
            Rules.T_F_bs_OK(slP, out T_F);
            Rules.heightOfBottomSlammingArea(T_F, out var result);
            heightOfBottomSlammingArea = result;
            // The raw Z position of the stiffener is compared against the rule height without unit
            // conversion. A stiffener exactly at that height still counts as inside the area.
            isInAreaOfStregthening = prStiffener.Stiffener.Position.Z <= result;
            return true;
        }

        /// <summary>
        /// Fills in the position-dependent slamming inputs. It must run after the height step,
        /// since b_bottom reads the section breadth at 0.15 times T_F (T_F of 8.0 gives a height of
        /// 1.2).
        /// </summary>
        public static bool Add_pressure_input_data3e5fae75_9d20_473d_9425_d00832a63c6e(ref Ship Ship, ref PrStiffener prStiffener, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref SlamRes slP, ref SlamRes slP_aft, ref SlamRes slP_fwd, ref double T_F, ref DNVRV5CompartmentLoad compLoad, IRuleService Service = null)
        {
            slP.Lpp = Ship.MainDimensions.Lbp;
            // Positions arrive in millimetres and are divided by 1000, so 45000 mm becomes 45.0;
            // MaxZ and Z below are converted the same way.
            slP.xAP = XPositionInmm / 1000.0d;
            slP.rho = 1.025;
            slP.fullBallastTank = false;
            slP.b_bottom = prStiffener.prPanel.prCrossSection.GetBreadthAt(0.15 * T_F);
            compLoad = null;
            // The current compartment takes priority, and the adjacent one is looked at only when
            // the current one is not of water ballast type. A current ballast-type compartment
            // whose load is not a ballast load therefore leaves fullBallastTank false, and the
            // adjacent compartment is not checked. compLoad stays null when neither compartment is
            // of that type.
            if (curCompData.Type == CSRCompartmentTypeEnum.WaterBallast)
            {
                compLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
                if (compLoad != null && compLoad.IsWaterBallastLoad)
                {
                    slP.fullBallastTank = true;
                    slP.zTop = curCompData.MaxZ / 1000.0d;
                    slP.zPos = prStiffener.Stiffener.Position.Z / 1000.0d;
                }
            }
            else if (adjCompData.Type == CSRCompartmentTypeEnum.WaterBallast)
            {
                compLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
                if (compLoad != null && compLoad.IsWaterBallastLoad)
                {
                    slP.fullBallastTank = true;
                    slP.zTop = adjCompData.MaxZ / 1000.0d;
                    slP.zPos = prStiffener.Stiffener.Position.Z / 1000.0d;
                }
            }
            // The end-connection inputs copy every field from slP except xAP, which comes from
            // that end's XPos2. When there is no ballast tank, zTop and zPos are copied as
            // whatever slP already holds.
            if (prStiffener.AftEndConnectionValid)
            {
                slP_aft.Lpp = slP.Lpp;
                slP_aft.xAP = prStiffener.Stiffener.EndConnectionAft.XPos2 / 1000.0d;
                slP_aft.rho = slP.rho;
                slP_aft.fullBallastTank = slP.fullBallastTank;
                slP_aft.b_bottom = slP.b_bottom;
                slP_aft.zTop = slP.zTop;
                slP_aft.zPos = slP.zPos;
            }
            if (prStiffener.FwdEndConnectionValid)
            {
                slP_fwd.Lpp = slP.Lpp;
                slP_fwd.xAP = prStiffener.Stiffener.EndConnectionFwd.XPos2 / 1000.0d;
                slP_fwd.rho = slP.rho;
                slP_fwd.fullBallastTank = slP.fullBallastTank;
                slP_fwd.b_bottom = slP.b_bottom;
                slP_fwd.zTop = slP.zTop;
                slP_fwd.zPos = slP.zPos;
            }
            return true;
        }

        /// <summary>
        /// Creates the yielding result and seeds it with stiffener, position and load-case data. It
        /// must run before the misc factors and requirement steps, which write into it and read
        /// back fields set here, such as s, l_shr, R_eH and t_w_act_net.
        /// </summary>
        public static bool Initialize_Result_Objectcdd63a6f_e5de_44ff_aa38_19dbda4b0980(ref PrStiffener prStiffener, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref double l_bdg, ref double l_shr, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            resultsSY.stiffCategory = EnumStiffenerCategory.Primary.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.s = prStiffener.Spacing;
            resultsSY.Steel = prStiffener.Steel;
            resultsSY.R_eH = prStiffener.Yield;
            resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
            resultsSY.loadScenario = CSRHLoadScenarioEnum.ULS_A_C.ToString();
            resultsSY.loadCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHog = sagHog.ToString();
            resultsSY.DesignLoadSet = "Bottom Slamming";
            resultsSY.LoadType = "Impact";
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
            resultsSY.t_w_act_gross = prStiffener.WebThickness;
            resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            return true;
        }

        /// <summary>
        /// Works out the shared factors that the requirement step consumes. tau_eH and d_shr are
        /// also copied into resultsSY, because the web thickness rule later reads them from there
        /// rather than from the locals.
        /// </summary>
        public static bool Calculate_misc_factors(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, ref double n_s, ref double tau_eH, ref double t_p, ref double t_c_p, ref double d_shr, ref double h_w, IRuleService Service = null)
        {
            Rules.n_s(prStiffener, out n_s);
            Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
            resultsSY.tau_eH = tau_eH;
            t_p = 0.0d;
            t_c_p = 0.0d;
            // Without attached plating, both plate thickness and plate corrosion addition stay 0,
            // and d_shr and h_w are computed with those zeros.
            if (prStiffener.AttacedPlating != null)
            {
                t_p = prStiffener.AttacedPlating.NetThickness;
                t_c_p = prStiffener.AttacedPlating.CorrosionAddition;
            }
            Rules.d_shr_OK(prStiffener.Height, t_p, prStiffener.AngleBetweenWebAndPlate, out d_shr);
            resultsSY.d_shr = d_shr;
            Rules.h_w_OK(prStiffener.StiffenerType, prStiffener.Height, prStiffener.FlangeThickness, prStiffener.CorrosionAdditionFlange, t_c_p, out h_w);
            return true;
        }

        /// <summary>
        /// Runs the slamming pressure rule at the stiffener position and, where the end connection
        /// is valid, at each end. The aft and forward pressures reach the caller only through the
        /// ref parameters; otherwise they keep the 0 set during initialization.
        /// </summary>
        public static bool Calculate_pressureb9cd5233_cb22_45b1_b2e2_40a3490a4813(ref Ship Ship, ref PrStiffener prStiffener, ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, ref SlamRes slP, ref SlamRes slP_aft, ref SlamRes slP_fwd, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            Rules.P_SL_InclOffshore_OK(Ship, slP, out P_SL);
            // Only half of the position pressure goes into the result as the design pressure, so a
            // P_SL of 400 gives a P of 200; the later requirement rules all read this halved
            // value.
            resultsSY.P = 0.5d * P_SL;
            if (prStiffener.AftEndConnectionValid)
            {
                Rules.P_SL_InclOffshore_OK(Ship, slP_aft, out P_SL_aft);
            }
            if (prStiffener.FwdEndConnectionValid)
            {
                Rules.P_SL_InclOffshore_OK(Ship, slP_fwd, out P_SL_fwd);
            }
            // The flag is set only on this path, so a false value tells the caller that the
            // stiffener was skipped by the height or bottom/bilge test.
            bottomSlammingCalculated = true;
            return true;
        }

        /// <summary>
        /// Derives the minimum web thickness and the minimum plastic section modulus. Most inputs
        /// are read back from resultsSY, so this step depends on the initialize, misc factors and
        /// pressure steps having written P, s, l_shr, d_shr, tau_eH and t_w_act_net first.
        /// </summary>
        public static bool Calc_side_shell_stiffener_requirement(ref PrStiffener prStiffener, ref double l_bdg, ref double l_shr, ref StiffenerYieldingResults resultsSY, ref double n_s, ref double tau_eH, ref double t_p, ref double d_shr, ref double h_w, ref double t_w_min, ref double Z_pl_min, ref double f_pl, ref double t_w_min_gr, IRuleService Service = null)
        {
            // An overridden f_pl is used only when running from the rule calculator; in every
            // other case the rule value derived from n_s applies, even if an override exists.
            if (prStiffener.IsFplOverridden && prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator)
            {
                f_pl = prStiffener.FplOverridden;
            }
            else
            {
                Rules.f_pl_bi_OK(n_s, out f_pl);
            }
            resultsSY.f_pl = f_pl;
            Rules.t_w_min_bi_OK(resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.tau_eH, out t_w_min);
            resultsSY.t_w_min_net = t_w_min;
            // The net minimum web thickness is turned into a gross value using the web corrosion
            // addition, which the rule call receives together with its override flag.
            Rules.GetGrossRequiredThickness(t_w_min, prStiffener.CorrosionAdditionWeb, prStiffener.IsCorrosionAdditionWebOverridden, out t_w_min_gr);
            resultsSY.t_w_min_gross = t_w_min_gr;
            Z_pl_min = 0.0d;
            // The modulus rule takes both the required net web thickness computed just above and
            // the actual net web thickness. That is why this call has to come after the web
            // thickness step.
            Rules.Z_pl_min_bi_OK(resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.R_eH, n_s, resultsSY.t_w_min_net, resultsSY.t_w_act_net, h_w, t_p, f_pl, out Z_pl_min);
            resultsSY.Z_min_net = Z_pl_min;
            return true;
        }

        /// <summary>
        /// Computes the actual net and gross plastic moduli of the stiffener. The net value becomes
        /// the numerator of the utilisation ratio in the sea impact result.
        /// </summary>
        public static bool Effective_net_plastic_section_modulus___Z_act_net_(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, ref double Z_pl_act, ref double Z_pl_gr, IRuleService Service = null)
        {
            // This writes the plating gross thickness onto the stiffener before the modulus calls
            // read it. As in Calculate_misc_factors, the thickness is 0 without attached plating.
            prStiffener.PlateGrossThickness = prStiffener.AttacedPlating != null ? prStiffener.AttacedPlating.GrossThickness : 0.0d;
            Rules.EffectiveNetPlacticModulusOfStiffener(prStiffener, out Z_pl_act);
            resultsSY.Z_act_net = Z_pl_act;
            Rules.EffectiveGrossPlacticModulusOfStiffener(prStiffener, out Z_pl_gr);
            resultsSY.Z_act_gross = Z_pl_gr;
            return true;
        }

        /// <summary>
        /// Stores the filled yielding result on the stiffener. A second record, the sea impact
        /// result, is added in the next step.
        /// </summary>
        public static bool Add_result_object8bb3dee9_8aaf_48dd_a0c6_01a280c2402f(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            prStiffener.AddYieldingResult(resultsSY);
            return true;
        }

        /// <summary>
        /// Builds a summary record from locals and resultsSY fields produced by the earlier steps,
        /// and adds it to the stiffener's results container.
        /// </summary>
        public static bool Add_sea_impact_resultc98daf06_e6c6_463d_8126_35dc0fbc1996(ref PrStiffener prStiffener, ref double XPositionInmm, ref double l_bdg, ref double l_shr, ref SlamRes slP, ref StiffenerYieldingResults resultsSY, ref double n_s, ref double t_p, ref double d_shr, ref double Z_pl_min, ref double f_pl, ref double t_w_min_gr, ref double Z_pl_act, ref StiffenerSeaImpactResult seaImpactResult, IRuleService Service = null)
        {
            seaImpactResult = new StiffenerSeaImpactResult();
            seaImpactResult.PanelScriptID = prStiffener.prPanel.Panel.ScriptId;
            seaImpactResult.Panel = prStiffener.prPanel.Panel.Name;
            seaImpactResult.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            seaImpactResult.Name = prStiffener.Stiffener.Name;
            seaImpactResult.GoverningReq = "Bottom slamming";
            seaImpactResult.XPos = XPositionInmm;
            seaImpactResult.YPos = prStiffener.Stiffener.Position.Y;
            seaImpactResult.ZPos = prStiffener.Stiffener.Position.Z;
            seaImpactResult.ProfileType = prStiffener.ProfileTypeName;
            seaImpactResult.Dimension = prStiffener.DimensionsString;
            seaImpactResult.tc_w = prStiffener.CorrosionAdditionWeb;
            seaImpactResult.tc_f = prStiffener.CorrosionAdditionFlange;
            // RelZ expresses the actual modulus as a percentage of the required one. For example,
            // Z_pl_act of 1200 and Z_pl_min of 1000 give 120.
            seaImpactResult.RelZ = (Z_pl_act / Z_pl_min) * 100.0d;
            seaImpactResult.Z_act_net = Z_pl_act;
            seaImpactResult.Z_req_net = Z_pl_min;
            seaImpactResult.tw_act_gr = prStiffener.WebThickness;
            seaImpactResult.tw_req_gr = t_w_min_gr;
            seaImpactResult.P = resultsSY.P;
            seaImpactResult.fwv_uls = 1.0d;
            seaImpactResult.s = prStiffener.Spacing;
            seaImpactResult.R_eH = prStiffener.Yield;
            seaImpactResult.l_bdg = l_bdg;
            seaImpactResult.l_shr = l_shr;
            seaImpactResult.f_shr = 0.7d;
            seaImpactResult.d_shr = d_shr;
            seaImpactResult.f_pl = f_pl;
            seaImpactResult.n_s = n_s;
            seaImpactResult.t_p = t_p;
            // C1, C2 and BB are read from slP after the pressure rule has run on it; no step in
            // this class sets them.
            seaImpactResult.c_1 = slP.C1;
            seaImpactResult.c_2 = slP.C2;
            seaImpactResult.B_B = slP.BB;
            prStiffener.ResultsContainer.AddResult(seaImpactResult);
            return true;
        }

        /// <summary>
        /// Entry point for one stiffener and loading condition. It declares the working locals and
        /// calls the steps in dependency order. Every step returns true, and those return values,
        /// including the stored one, do not change the flow.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship Ship, ref PrStiffener prStiffener, ref DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref CSRHLoadCaseEnum loadCase, ref CSRHSagHogEnum sagHog, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, ref double l_bdg, ref double l_shr, ref bool bottomSlammingCalculated, ref double P_SL, ref double P_SL_aft, ref double P_SL_fwd, ref RLOAD_SCENARIO rlsdef, IRuleService Service = null)
        {
            if (Service == null)
            {
                // When the caller passes no service, GlobalService is used, and that same service
                // is handed to every step.
                Service = GlobalService;
            }
            SlamRes slP = null;
            double Cb = 0.0d;
            SlamRes slP_aft = null;
            SlamRes slP_fwd = null;
            double T_F = 0.0d;
            double heightOfBottomSlammingArea = 0.0d;
            bool isInAreaOfStregthening = false;
            bool result = Initialize0f106daa_549c_4e2b_b161_667ba880b8e4(ref Ship, ref loadingCondition, ref bottomSlammingCalculated, ref P_SL, ref P_SL_aft, ref P_SL_fwd, ref rlsdef, ref slP, ref Cb, ref slP_aft, ref slP_fwd, Service);
            Height_of_strengthening8fc633a6_d2ca_4be1_a2e8_96182c87861a(ref prStiffener, ref slP, ref T_F, ref heightOfBottomSlammingArea, ref isInAreaOfStregthening, Service);
            // Only stiffeners that lie within the strengthening height and are flagged as bottom
            // or bilge get pressures, requirements and results. For all others, the caller
            // receives only the reset values from the initialize step.
            if (isInAreaOfStregthening && (prStiffener.IsBottom || prStiffener.IsBilge))
            {
                DNVRV5CompartmentLoad compLoad = null;
                StiffenerYieldingResults resultsSY = null;
                double n_s = 0.0d;
                double tau_eH = 0.0d;
                double t_p = 0.0d;
                double t_c_p = 0.0d;
                double d_shr = 0.0d;
                double h_w = 0.0d;
                double t_w_min = 0.0d;
                double Z_pl_min = 0.0d;
                double f_pl = 0.0d;
                double t_w_min_gr = 0.0d;
                double Z_pl_act = 0.0d;
                double Z_pl_gr = 0.0d;
                StiffenerSeaImpactResult seaImpactResult = null;
                _ = Add_pressure_input_data3e5fae75_9d20_473d_9425_d00832a63c6e(ref Ship, ref prStiffener, ref loadingCondition, ref XPositionInmm, ref curCompData, ref adjCompData, ref slP, ref slP_aft, ref slP_fwd, ref T_F, ref compLoad, Service);
                _ = Initialize_Result_Objectcdd63a6f_e5de_44ff_aa38_19dbda4b0980(ref prStiffener, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_bdg, ref l_shr, ref resultsSY, Service);
                _ = Calculate_misc_factors(ref prStiffener, ref resultsSY, ref n_s, ref tau_eH, ref t_p, ref t_c_p, ref d_shr, ref h_w, Service);
                // The pressure must be computed after the result object exists and before the
                // requirement step, which reads resultsSY.P.
                _ = Calculate_pressureb9cd5233_cb22_45b1_b2e2_40a3490a4813(ref Ship, ref prStiffener, ref bottomSlammingCalculated, ref P_SL, ref P_SL_aft, ref P_SL_fwd, ref slP, ref slP_aft, ref slP_fwd, ref resultsSY, Service);
                _ = Calc_side_shell_stiffener_requirement(ref prStiffener, ref l_bdg, ref l_shr, ref resultsSY, ref n_s, ref tau_eH, ref t_p, ref d_shr, ref h_w, ref t_w_min, ref Z_pl_min, ref f_pl, ref t_w_min_gr, Service);
                _ = Effective_net_plastic_section_modulus___Z_act_net_(ref prStiffener, ref resultsSY, ref Z_pl_act, ref Z_pl_gr, Service);
                _ = Add_result_object8bb3dee9_8aaf_48dd_a0c6_01a280c2402f(ref prStiffener, ref resultsSY, Service);
                // Runs last, because it needs Z_pl_act from the modulus step and Z_pl_min and
                // t_w_min_gr from the requirement step.
                _ = Add_sea_impact_resultc98daf06_e6c6_463d_8126_35dc0fbc1996(ref prStiffener, ref XPositionInmm, ref l_bdg, ref l_shr, ref slP, ref resultsSY, ref n_s, ref t_p, ref d_shr, ref Z_pl_min, ref f_pl, ref t_w_min_gr, ref Z_pl_act, ref seaImpactResult, Service);
            }
            return true;
        }
    }
}
