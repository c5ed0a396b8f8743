/*
 * Runs a bottom-slamming check on one transverse stiffener span and records what it requires.
 * RunLinkCompiled is the entry point. It keeps only spans low in the hull that are flagged as
 * bottom or bilge, then classifies the adjoining compartment as ballast-full or empty/void. It
 * then calls the step methods in a fixed order, passing working values between them as ref locals
 * and through one StiffenerYieldingResults object. The pressure, bending factor, required web
 * thickness and section modulus, and the net and gross plastic section moduli are filled in turn.
 * Results are optionally written as an extended H5 row, then attached to the span as a yielding
 * result and as a sea impact result.
 */
using System;
using System.Collections;
using System.Linq;
using Allegro.TaskExecution;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.CSRH;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis;


namespace Scripting
{
     /// <summary>
     /// Every method is static and keeps no fields, so all state between steps lives in
     /// RunLinkCompiled's locals and the shared resultsSY and slP objects. Each step returns true
     /// unconditionally, and no caller checks the returned value.
     /// </summary>
     public class CCSRHPrescriptive_PrescriptiveCalculationsTrvStiffenersBottomSlammingTaskModel : TaskDiagramBase
    {

         /// <summary>
         /// Every rule formula in this class goes through this one shared AllRuleBases instance
         /// rather than a per-call object.
         /// </summary>
         public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

         /// <summary>
         /// Picks the compartment whose data drives the pressure case and sets exactly one of the
         /// two flags, or neither. Branches are tried in priority order: the current compartment as
         /// a slop or clear-water tank, then the adjacent one, then the current compartment as a
         /// crude oil tank, then the adjacent one. If no branch matches, compData stays null and
         /// both flags stay false, and RunLinkCompiled then skips the span.
         /// </summary>
         public static bool Evaluate_Compartment_Load88229ba9_ed14_4410_9e4a_49215cf6b35a(
         	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue compLoad,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData,
         	ref bool isBallastEmptyOrVoid,
         	ref bool isBallastFull,
         	IRuleService Service = null)
            {
                // Outputs are reset first so that values left in the caller's variables never
                // survive when no branch matches.
                compLoad = null;
                compData = null;
                isBallastFull = false;
                isBallastEmptyOrVoid = false;

                // The first matching branch wins. For example, a current slop tank beside an
                // adjacent crude oil tank yields empty/void with the current compartment's data,
                // and no load lookup is made, so compLoad stays null.
                if (curCompData.Type == CSRCompartmentTypeEnum.SlopTank || curCompData.Type == CSRCompartmentTypeEnum.ClearWaterTank)
                {
                    isBallastEmptyOrVoid = true;
                    compData = curCompData;
                }
                else if (adjCompData.Type == CSRCompartmentTypeEnum.SlopTank || adjCompData.Type == CSRCompartmentTypeEnum.ClearWaterTank)
                {
                    isBallastEmptyOrVoid = true;
                    compData = adjCompData;
                }
                else if (curCompData.Type == CSRCompartmentTypeEnum.CrudeOilTank)  //Assumption
                {
                    compData = curCompData;
                    // The loading condition supplies this compartment's load. Only a non-null load
                    // flagged as water ballast counts as full; a missing load or any other load
                    // falls through to empty/void.
                    compLoad = loadingCondition.CompartmentLoadFromCompData(compData);
                    if (compLoad != null && compLoad.IsWaterBallastLoad)
                    {
                        isBallastFull = true;
                    }
                    else
                    {
                        isBallastEmptyOrVoid = true;
                    }
                }
                else if (adjCompData.Type == CSRCompartmentTypeEnum.CrudeOilTank)   //Assumption
                {
                    compData = adjCompData;
                    // This mirrors the current-compartment crude oil branch for the adjacent
                    // compartment, with the same null handling.
                    compLoad = loadingCondition.CompartmentLoadFromCompData(compData);
                    if (compLoad != null && compLoad.IsWaterBallastLoad)
                    {
                        isBallastFull = true;
                    }
                    else
                    {
                        isBallastEmptyOrVoid = true;
                    }
                }
                return true;
            }

         /// <summary>
         /// Creates a fresh yielding result and copies the span's identity, position, extents,
         /// material, corrosion additions and web data into it, along with the loading labels.
         /// Later steps read several of these fields back, such as s, R_eH, l_shr and l_bdg, so
         /// this step must run before the pressure and requirement steps.
         /// </summary>
         public static bool Initialize_Result_Object693e6629_a0eb_43e6_8e2e_5b45b97aec90(
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
         	ref double XPositionInmm,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
         	ref double l_bdg,
         	ref double l_shr,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	IRuleService Service = null)
            {
                resultsSY = new RuleInterfaces.CSRH.StiffenerYieldingResults();

                resultsSY.StiffenerScriptID = prStiffenerSpan.ScriptId;
                resultsSY.Name = prStiffenerSpan.Name;
                resultsSY.SpanId = prStiffenerSpan.SpanId;
                resultsSY.profileType = prStiffenerSpan.ProfileTypeName;
                resultsSY.Dimension = prStiffenerSpan.DimensionsString;
                // The category string is always Primary here, whatever the span's own category.
                resultsSY.stiffCategory = EnumStiffenerCategory.Primary.ToString();
                resultsSY.XPos = XPositionInmm;
                resultsSY.YPos = prStiffenerSpan.PcLCP.pcPosition.Y;
                resultsSY.ZPos = prStiffenerSpan.PcLCP.pcPosition.Z;
                resultsSY.StartY = prStiffenerSpan.MinY;
                resultsSY.StartZ = prStiffenerSpan.MinZ;
                resultsSY.EndY = prStiffenerSpan.MaxY;
                resultsSY.EndZ = prStiffenerSpan.MaxZ;
                resultsSY.s = prStiffenerSpan.Spacing;
                resultsSY.Steel = prStiffenerSpan.Steel;
                resultsSY.R_eH = prStiffenerSpan.Yield;
                resultsSY.t_c_w = prStiffenerSpan.CorrosionAdditionWeb;
                resultsSY.t_c_f = prStiffenerSpan.CorrosionAdditionFlange;
                // The load scenario, design load set and load type are fixed labels for every
                // result this class produces.
                resultsSY.loadScenario = CSRHLoadScenarioEnum.BottomSlamming.ToString();
                resultsSY.loadCondition = loadingCondition.Name;
                resultsSY.loadCase = loadCase.ToString();
                resultsSY.SagHog = sagHog.ToString();
                resultsSY.DesignLoadSet = "Bottom Slamming";
                resultsSY.LoadType = "Impact";
                // The spans are stored on the result because the shell requirement step reads
                // l_shr and l_bdg from resultsSY, not from its own parameters.
                resultsSY.l_shr = l_shr;
                resultsSY.l_bdg = l_bdg;
                resultsSY.t_w_act_net = prStiffenerSpan.WebThicknessNet;
                resultsSY.tw_act_gr = prStiffenerSpan.WebThickness;
                resultsSY.Phi_w = prStiffenerSpan.AngleBetweenWebAndPlate;

                return true;
            }

         /// <summary>
         /// Builds the slamming input object from ship main dimensions and drafts, and derives the
         /// rule x-coordinate used by both pressure calls.
         /// </summary>
         public static bool Initialize_data53245a9e_acdb_4770_9987_8af6635ab0dd(
         	ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
         	ref double XPositionInmm,
         	ref double xRule,
         	ref RuleInterfaces.CSRH.SlamRes slP,
         	IRuleService Service = null)
            {
                // Divides the millimetre position by 1000 and shifts it by Lbp − L. For example, X
                // = 150000 with Lbp = 200 and L = 198 gives xRule = 150 − 2 = 148.
                xRule = XPositionInmm / 1000.0 - (Ship.MainDimensions.Lbp - Ship.MainDimensions.L);

                slP = new RuleInterfaces.CSRH.SlamRes();
                slP.Lpp = Ship.MainDimensions.Lbp;
                slP.L = Ship.MainDimensions.L;
                slP.CB = Ship.MainDimensions.Cb;
                slP.Tf_e = Ship.GeneralShipData.T_Fe;
                slP.Tf_f = Ship.GeneralShipData.T_Ff;
                // xAP keeps the unshifted position divided by 1000, unlike xRule.
                slP.xAP = XPositionInmm / 1000.0;
                // Density is fixed at 1.025 rather than taken from the loading condition or
                // compartment.
                slP.rho = 1.025;

                return true;
            }

         /// <summary>
         /// Full-tank pressure case, used when the compartment holds water ballast. Tank top and
         /// stiffener height are set in slP before the rule call because the rule reads them from
         /// slP, and the result is read back from slP.P_SL_ft.
         /// </summary>
         public static bool Calc__pressure_Case_27c8805e9_ef45_4e92_b369_bc491f5db297(
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData compData,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	ref double xRule,
         	ref RuleInterfaces.CSRH.SlamRes slP,
         	IRuleService Service = null)
            {
                // From RunLinkCompiled this runs only when isBallastFull is set, which only the
                // crude oil branches do, and they always set compData. If compData were null, zTop
                // and zPos would keep whatever a new SlamRes holds.
                if (compData != null)
                {
                    //zTop of the actual tank
                    slP.zTop = compData.MaxZ / 1000.0;

                    //zPos of the stiffener
                    slP.zPos = prStiffenerSpan.PcLCP.pcPosition.Z / 1000.0;
                }

                // The rule writes its outputs into slP; resultsSY.P is taken from P_SL_ft.
                Rules.P_SL_full(xRule, slP);

                resultsSY.P = slP.P_SL_ft;

                return true;
            }

         /// <summary>
         /// Empty or void pressure case. No tank top or stiffener height is set, so slP.zTop and
         /// slP.zPos keep their initial values, and those values also appear in the extended H5
         /// row. The pressure is read back from slP.P_SL_et.
         /// </summary>
         public static bool Cal_pressure_Case_1b2386197_ef20_41a9_bfdc_8fa9d775745f(
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	ref double xRule,
         	ref RuleInterfaces.CSRH.SlamRes slP,
         	IRuleService Service = null)
            {
                Rules.P_SL_empty(xRule, slP);

                resultsSY.P = slP.P_SL_et;

                return true;
            }

         /// <summary>
         /// Sets the bending moment factor and stores it on resultsSY, where the section modulus
         /// requirement reads it. n_s is fixed at 2, so the default is 8 × (1 + 2/2) = 16.
         /// </summary>
         public static bool Bending_moment_factor_f_bdg8f3525d2_dd87_40d1_8509_2fdf2ac072d5(
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	ref double f_bdg,
         	ref double n_s,
         	IRuleService Service = null)
            {
                f_bdg = 0;
                n_s = 2;
                // An overridden factor is used only when the span flags an override and the
                // cross-section is running from the rule calculator; otherwise the override value
                // is ignored.
                if (prStiffenerSpan.IsFbdgOverridden && prStiffenerSpan.prPanel.prCrossSection.IsRunningFromRuleCalculator)
                {
                    f_bdg = prStiffenerSpan.FbdgOverridden;
                }
                else
                {
                    f_bdg = 8 * (1 + n_s / 2);
                }
                // This copy is the value used downstream, because Z_min_net_BottomSlamming_OK is
                // given resultsSY.f_bdg, not the f_bdg parameter.
                resultsSY.f_bdg = f_bdg;

                return true;
            }

         /// <summary>
         /// Computes the required net web thickness and the required net section modulus. The order
         /// matters: d_shr and tau_eH are stored on resultsSY before the thickness rule reads them
         /// back from resultsSY, and P, s, l_shr, l_bdg, f_bdg and R_eH must already have been set
         /// by earlier steps.
         /// </summary>
         public static bool Calc_shell_stiffener_requirementab8238cf_63e2_47b7_9480_e4aad4594e33(
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref double l_bdg,
         	ref double l_shr,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	ref double f_bdg,
         	ref double C_t,
         	ref double t_w_min_ye,
         	ref double C_s,
         	ref double Z_min,
         	ref double d_shr,
         	ref double t_p,
         	ref double tau_eH,
         	ref double tc_stf,
         	ref double tc_pl,
         	IRuleService Service = null)
            {
                // With no attached plating, the plate thickness passed to the shear depth rule is
                // zero.
                t_p = 0;
                if (prStiffenerSpan.AttacedPlating != null)
                {
                    t_p = prStiffenerSpan.AttacedPlating.NetThickness;
                }
                // The flange corrosion addition is the one used as the stiffener addition in the
                // shear depth calculation.
                tc_stf = prStiffenerSpan.CorrosionAdditionFlange;
                tc_pl = prStiffenerSpan.CorrosionAdditionPlate;
                // The effective shear depth is derived from the profile height, the net plate
                // thickness, both corrosion additions and the web-to-plate angle.
                Rules.d_shr_OK(prStiffenerSpan.Height, t_p, tc_stf, tc_pl, prStiffenerSpan.AngleBetweenWebAndPlate, out d_shr);
                resultsSY.d_shr = d_shr;

                Rules.tau_eH_OK(prStiffenerSpan.Yield, out tau_eH);
                resultsSY.tau_eH = tau_eH;
                Rules.t_w_min_BottomSlamming_OK(resultsSY.P, resultsSY.s, resultsSY.l_shr, resultsSY.d_shr, resultsSY.tau_eH, out C_t, out t_w_min_ye);
                resultsSY.C_t = C_t;
                resultsSY.t_w_min_net = t_w_min_ye;
                // Gross required web thickness is the net minimum plus the web corrosion addition.
                // For example, 9.5 + 1.5 = 11.0.
                resultsSY.tw_min_gr = t_w_min_ye + prStiffenerSpan.CorrosionAdditionWeb;

                Rules.Z_min_net_BottomSlamming_OK(resultsSY.P, resultsSY.s, resultsSY.l_bdg, resultsSY.f_bdg, resultsSY.R_eH, out C_s, out Z_min);
                resultsSY.C_s = C_s;
                // The maximum coefficient is set to the same C_s, since only one coefficient is
                // computed here.
                resultsSY.C_s_max = C_s;
                resultsSY.Z_min_net = Z_min;

                return true;
            }

         /// <summary>
         /// Computes the net effective plastic section modulus for impact and stores it as
         /// Z_act_net. When the bulb table lookup succeeds, its web height, flange breadth, flange
         /// thickness and both centroid distances are used as returned. Otherwise those values are
         /// built from net span dimensions, depending on StiffenerType and StType. The beta and
         /// gamma factors and the flange area then feed Z_pl_impact_OK.
         /// </summary>
         public static bool Effective_net_plastic_section_modulus___Z_act_net_0ab4681f_d712_44aa_a154_30e487741439(
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref double l_shr,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	ref double t_w,
         	ref double h_w,
         	ref double f_w,
         	ref double beta,
         	ref double gamma,
         	ref double A_f,
         	ref double h_f_ctr,
         	ref double phi_w,
         	ref double b_f,
         	ref double b_f_ctr,
         	ref double f_b,
         	ref double t_f,
         	ref double Z_pl_act_impact,
         	ref bool useTables,
         	IRuleService Service = null)
                {
                t_w = prStiffenerSpan.WebThicknessNet;
                // The web factor is 0.75 for all profile types except flat bars, which use 1.
                f_w = 0.75;
                if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.FlatBar)
                {
                    f_w = 1;
                }

                f_b = 0.8;

                // The lookup's boolean result decides whether the geometry block below runs. When
                // it is true, the out values from the tables are kept untouched.
                useTables = Rules.BulbDimensionsNet_OK(prStiffenerSpan, prStiffenerSpan.StType, out h_w, out b_f, out t_f, out b_f_ctr, out h_f_ctr); //Will give correct values for bulbs.

                if (!useTables) //Given centroid distance for bulbs
                {
                    //Note: when not bulb
                    // ShipRules:   h_f_ctr = h - 0.5t_f, h_w = h - t_f-Øy,  t_f = t_f-Øy
                    h_w = 0;
                    // Angle and L-profile types subtract the net flange thickness from the height.
                    // Flat bars use the full height, and PrimaryBulb uses WebHeight directly.
                    if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPO ||
                        prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ProfileLO)
                    {
                        h_w = prStiffenerSpan.Height - prStiffenerSpan.FlangeThicknessNet;
                    }
                    else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPA ||
                        prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ProfileLA)
                    {
                        h_w = prStiffenerSpan.Height - prStiffenerSpan.FlangeThicknessNet;
                    }
                    else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.FlatBar)
                    {
                        h_w = prStiffenerSpan.Height;
                    }
                    else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.PrimaryBulb)
                    {
                        h_w = prStiffenerSpan.WebHeight;
                    }
                    else
                    {
                        //Note:
                        // ShipRules, h_f_ctr = h - 0.5t_f, h_w = h - t_f,  t_f = t_f
                        // Nauticus: WebHeight = h - t_f
                        h_w = prStiffenerSpan.Height - prStiffenerSpan.FlangeThicknessNet;
                    }

                    // StType 36 overrides the web height with the full height after the type-based
                    // choice, whatever branch ran above.
                    if (prStiffenerSpan.StType == 36)
                    {
                        h_w = prStiffenerSpan.Height;
                    }

                    // A PrimaryBulb uses equivalent flange thickness and breadth in place of the
                    // plain flange dimensions.
                    t_f = prStiffenerSpan.FlangeThicknessNet;
                    if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.PrimaryBulb)
                    {
                        t_f = prStiffenerSpan.EquivalentBulbFlangeThicknessNet;
                    }

                    b_f = prStiffenerSpan.FlangeBreadthNet;
                    if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.PrimaryBulb)
                    {
                        b_f = prStiffenerSpan.EquivalentBulbFlangeBreadthNet;
                    }


                    // The flange centroid height is the profile height minus half the flange
                    // thickness. For example, height 300 and t_f 12 give 294; StType 36 subtracts
                    // a further 12, giving 282.
                    h_f_ctr = prStiffenerSpan.Height - 0.5 * t_f;
                    if (prStiffenerSpan.StType == 36)
                    {
                        h_f_ctr = prStiffenerSpan.Height - 12 - 0.5 * t_f;
                    }


                    // A flange centroid offset is non-zero only for the listed angle/L types and
                    // PrimaryBulb. It is half of the flange breadth minus the gross web thickness.
                    b_f_ctr = 0;
                    if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPO ||
                        prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPA ||
                        prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ProfileLA)
                    {
                        b_f_ctr = 0.5*(b_f - prStiffenerSpan.WebThickness);
                    }
                    else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.PrimaryBulb)
                    {
                        b_f_ctr = 0.5 * (b_f - prStiffenerSpan.WebThickness);
                    }
                    // This clamp keeps the offset at zero or above when the flange breadth is less
                    // than the web thickness, for example b_f 8 and web 10 would otherwise give
                    // −1.
                    b_f_ctr = Math.Max(b_f_ctr, 0);


                }

                // Every type other than the three listed below uses beta = 0.5.
                beta = 0.5; //Default

                if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPO ||
                    prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPA ||
                    prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ProfileLA)
                {
                    // Beta combines a term scaled by 1,000,000 (built from web thickness, f_b, the
                    // shear span, flange breadth, flange thickness and centroid height) with t_w /
                    // (2·b_f). The result is capped at 0.5.
                    beta = Math.Pow(t_w, 2) * f_b * Math.Pow(l_shr, 2) / (80 * Math.Pow(b_f, 2) * t_f * h_f_ctr) * 1000000.0 +
                        t_w / (2 * b_f);
                    beta = Math.Min(beta, 0.5);
                }

                // Gamma is 1.0 at beta = 0.5 and about 0.683 at beta = 0, so a lower beta reduces
                // the flange contribution.
                gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
                // A flat bar's flange area is forced to zero, so its flange values cannot
                // contribute to the modulus.
                A_f = b_f * t_f;
                if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.FlatBar)
                {
                    A_f = 0;
                }

                phi_w = prStiffenerSpan.AngleBetweenWebAndPlate;

                Z_pl_act_impact = -1;
                Rules.Z_pl_impact_OK(f_w, h_w, t_w, gamma, A_f, h_f_ctr, b_f_ctr, phi_w, out Z_pl_act_impact);
                // This net value is also passed to the extended H5 row and used for the sea impact
                // utilisation.
                resultsSY.Z_act_net = Z_pl_act_impact;

                return true;
            }

         /// <summary>
         /// Repeats the plastic modulus calculation with gross dimensions and stores the result as
         /// Z_act_gr. It writes into the same f_w, beta, gamma, h_f_ctr, phi_w, b_f_ctr, f_b and
         /// useTables variables that RunLinkCompiled passed to the net step. After it runs, those
         /// variables hold gross-based values, and the H5 row written later records them alongside
         /// the net t_w, h_w and A_f.
         /// </summary>
         public static bool Effective_gross_plastic_section_modulus___Z_act_gr_7b43397f_a726_4d58_92cc_4b4d54514244(
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref double l_shr,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	ref double f_w,
         	ref double beta,
         	ref double gamma,
         	ref double h_f_ctr,
         	ref double phi_w,
         	ref double b_f_ctr,
         	ref double f_b,
         	ref bool useTables,
         	ref double t_w_gr,
         	ref double h_w_gr,
         	ref double A_f_gr,
         	ref double b_f_gr,
         	ref double t_f_gr,
         	ref double Z_pl_gr_impact,
         	IRuleService Service = null)
                {
                t_w_gr = prStiffenerSpan.WebThickness;

                f_w = 0.75;
                if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.FlatBar)
                {
                    f_w = 1;
                }

                f_b = 0.8;

                // Gross bulb tables are used here, and their lookup result replaces useTables from
                // the net step.
                useTables = Rules.BulbDimensionsGross_OK(prStiffenerSpan, prStiffenerSpan.StType, out h_w_gr, out b_f_gr, out t_f_gr, out b_f_ctr, out h_f_ctr); //Will give correct values for bulbs.

                 if (!useTables) //Given centroid distance for bulbs
                {
                    //Note, when not bulb:
                    // ShipRules:   h_f_ctr = h - 0.5t_f, h_w = h - t_f-Øy,  t_f = t_f-Øy
                    h_w_gr = 0;
                    if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPO ||
                        prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ProfileLO)
                    {
                        h_w_gr = prStiffenerSpan.Height - prStiffenerSpan.FlangeThickness;
                    }
                    else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPA ||
                        prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ProfileLA)
                    {
                        h_w_gr = prStiffenerSpan.Height - prStiffenerSpan.FlangeThickness;
                    }
                    else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.FlatBar)
                    {
                        h_w_gr = prStiffenerSpan.Height;
                    }
                    else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.PrimaryBulb)
                    {
                        h_w_gr = prStiffenerSpan.WebHeight;
                    }
                    else
                    {
                        // ShipRules: t_f = t_f, h_w = h - t_f,  t_f = t_f
                        // Nauticus: WebHeight = h - t_f
                        h_w_gr = prStiffenerSpan.Height - prStiffenerSpan.FlangeThickness;
                    }

                    // StType 36 gets the same full-height web and the extra 12 subtracted from the
                    // centroid height as in the net step.
                    if (prStiffenerSpan.StType == 36)
                    {
                        h_w_gr = prStiffenerSpan.Height;
                    }

                    t_f_gr = prStiffenerSpan.FlangeThickness;
                    if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.PrimaryBulb)
                    {
                        t_f_gr = prStiffenerSpan.EquivalentBulbFlangeThickness;
                    }

                    b_f_gr = prStiffenerSpan.FlangeBreadth;
                    if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.PrimaryBulb)
                    {
                        b_f_gr = prStiffenerSpan.EquivalentBulbFlangeBreadth;
                    }

                    h_f_ctr = prStiffenerSpan.Height - 0.5 * t_f_gr;
                    if (prStiffenerSpan.StType == 36)
                    {
                        h_f_ctr = prStiffenerSpan.Height - 12 - 0.5 * t_f_gr;
                    }
                    b_f_ctr = 0;
                    if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPO ||
                        prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPA ||
                        prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ProfileLA)
                    {
                        // The offset uses the gross flange breadth against the gross web
                        // thickness, and it is again clamped to zero or above.
                        b_f_ctr = 0.5 * (b_f_gr - prStiffenerSpan.WebThickness);
                    }
                    else if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.PrimaryBulb)
                    {
                        b_f_ctr = 0.5 * (b_f_gr - prStiffenerSpan.WebThickness);
                    }
                    b_f_ctr = Math.Max(b_f_ctr, 0);
                }

                beta = 0.5; //Default

                if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPO ||
                    prStiffenerSpan.StiffenerType == StiffenerTypeEnum.AngleLIPA ||
                    prStiffenerSpan.StiffenerType == StiffenerTypeEnum.ProfileLA)
                {
                    // This is the same beta expression as the net step, with gross web thickness,
                    // flange breadth and flange thickness, capped at 0.5.
                    beta = Math.Pow(t_w_gr, 2) * f_b * Math.Pow(l_shr, 2) / (80 * Math.Pow(b_f_gr, 2) * t_f_gr * h_f_ctr) * 1000000.0 +
                        t_w_gr / (2 * b_f_gr);
                    beta = Math.Min(beta, 0.5);
                }

                gamma = (1 + Math.Sqrt(3 + 12 * beta)) / 4;
                A_f_gr = b_f_gr * t_f_gr;
                if (prStiffenerSpan.StiffenerType == StiffenerTypeEnum.FlatBar)
                {
                    A_f_gr = 0;
                }

                phi_w = prStiffenerSpan.AngleBetweenWebAndPlate;

                Z_pl_gr_impact = -1;
                Rules.Z_pl_impact_OK(f_w, h_w_gr, t_w_gr, gamma, A_f_gr, h_f_ctr, b_f_ctr, phi_w, out Z_pl_gr_impact);
                resultsSY.Z_act_gr = Z_pl_gr_impact;

                return true;
            }

         /// <summary>
         /// Appends one diagnostic row of intermediate slamming values to the default H5 report, in
         /// the table BottomSlammingStiff under /Yielding/ExtendedOutput. The header string and the
         /// list entries are matched by position, 26 of each. Adding, removing or reordering a
         /// column needs the same change in both places.
         /// </summary>
         public static bool Write_additional_info_to_H5898d6a33_019a_43f9_a4aa_022761f95e7c(
         	ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
         	ref double XPositionInmm,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	ref RuleInterfaces.CSRH.SlamRes slP,
         	ref double t_w,
         	ref double h_w,
         	ref double f_w,
         	ref double gamma,
         	ref double A_f,
         	ref double h_f_ctr,
         	ref double phi_w,
         	ref double b_f_ctr,
         	ref double Z_pl_act_impact,
         	ref string headers,
         	ref System.Collections.ArrayList extInfoBtmSlmSt,
         	IRuleService Service = null)
            {
                extInfoBtmSlmSt = new System.Collections.ArrayList();
                headers = "FullScriptId;Name;Type;Z_pl_act_impact;f_w;h_w; t_w; gamma; A_f; h_f_ctr; b_f_ctr; phi_w;t_c;P;Lpp;L;CB;Tf_e;Tf_f;zTop;zPos;rho;Condition;XPos;LoadCase;SagHog";
                // The first column is the long script id of the owning transverse stiffener, not
                // the span's own ScriptId.
                extInfoBtmSlmSt.Add(prStiffenerSpan.PrTrvStiffener.Stiffener.GetLongScriptID());
                extInfoBtmSlmSt.Add(prStiffenerSpan.Name);
                // The type column joins the profile name, StType in brackets and the dimension
                // string.
                extInfoBtmSlmSt.Add(prStiffenerSpan.ProfileTypeName + " (" + prStiffenerSpan.StType + ") " + prStiffenerSpan.DimensionsString);
                extInfoBtmSlmSt.Add(Z_pl_act_impact);
                extInfoBtmSlmSt.Add(f_w);
                extInfoBtmSlmSt.Add(h_w);
                extInfoBtmSlmSt.Add(t_w);
                extInfoBtmSlmSt.Add(gamma);
                extInfoBtmSlmSt.Add(A_f);
                extInfoBtmSlmSt.Add(h_f_ctr);
                extInfoBtmSlmSt.Add(b_f_ctr);
                extInfoBtmSlmSt.Add(phi_w);
                // The t_c column holds the web corrosion addition.
                extInfoBtmSlmSt.Add(prStiffenerSpan.CorrosionAdditionWeb);
                extInfoBtmSlmSt.Add(resultsSY.P);
                extInfoBtmSlmSt.Add(slP.Lpp);
                extInfoBtmSlmSt.Add(slP.L);
                extInfoBtmSlmSt.Add(slP.CB);
                extInfoBtmSlmSt.Add(slP.Tf_e);
                extInfoBtmSlmSt.Add(slP.Tf_f);
                // In the empty/void case, zTop and zPos were never set by the pressure step, so
                // they show the initial SlamRes values.
                extInfoBtmSlmSt.Add(slP.zTop);
                extInfoBtmSlmSt.Add(slP.zPos);
                extInfoBtmSlmSt.Add(slP.rho);
                extInfoBtmSlmSt.Add(loadingCondition.Name);
                extInfoBtmSlmSt.Add(XPositionInmm);
                extInfoBtmSlmSt.Add(loadCase.ToString());
                extInfoBtmSlmSt.Add(sagHog.ToString());

                Ship.Calculations.H5TableAddRow(Ship.DefaultH5ReportFile(), "/Yielding/ExtendedOutput", "BottomSlammingStiff", extInfoBtmSlmSt, headers);

                return true;
            }

         /// <summary>
         /// Attaches the completed yielding result to the span. From RunLinkCompiled this happens
         /// only after every requirement and modulus field has been filled.
         /// </summary>
         public static bool Add_result_object79d6d506_959d_4616_aa6e_0a0ad2c91778(
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	IRuleService Service = null)
            {
                prStiffenerSpan.AddYieldingResult(resultsSY);

                return true;
            }

         /// <summary>
         /// Builds a sea impact summary that compares the net plastic modulus with the required
         /// modulus and the actual gross web thickness with the required gross thickness. It labels
         /// the pressure case and adds the summary to the span's results container.
         /// </summary>
         public static bool Add_sea_impact_result5ff61371_d414_431b_8d0a_9760dc74d081(
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref double XPositionInmm,
         	ref double l_bdg,
         	ref double l_shr,
         	ref bool isBallastEmptyOrVoid,
         	ref RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY,
         	ref RuleInterfaces.CSRH.SlamRes slP,
         	ref double f_bdg,
         	ref double C_t,
         	ref double t_w_min_ye,
         	ref double C_s,
         	ref double Z_min,
         	ref double d_shr,
         	ref double Z_pl_act_impact,
         	ref RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult,
         	IRuleService Service = null)
            {
                seaImpactResult = new StiffenerSeaImpactResult();
                seaImpactResult.PanelScriptID = prStiffenerSpan.prPanel.Panel.ScriptId;
                seaImpactResult.Panel = prStiffenerSpan.prPanel.Panel.Name;
                seaImpactResult.StiffenerScriptID = prStiffenerSpan.ScriptId;
                seaImpactResult.Name = prStiffenerSpan.Name;
                seaImpactResult.SpanId = prStiffenerSpan.SpanId;
                seaImpactResult.GoverningReq = "Bottom slamming";
                seaImpactResult.XPos = XPositionInmm;
                seaImpactResult.YPos = prStiffenerSpan.PcLCP.pcPosition.Y;
                seaImpactResult.ZPos = prStiffenerSpan.PcLCP.pcPosition.Z;
                seaImpactResult.StartY = prStiffenerSpan.MinY;
                seaImpactResult.StartZ = prStiffenerSpan.MinZ;
                seaImpactResult.EndY = prStiffenerSpan.MaxY;
                seaImpactResult.EndZ = prStiffenerSpan.MaxZ;
                seaImpactResult.ProfileType = prStiffenerSpan.ProfileTypeName;
                seaImpactResult.Dimension = prStiffenerSpan.DimensionsString;
                seaImpactResult.tc_w = prStiffenerSpan.CorrosionAdditionWeb;
                seaImpactResult.tc_f = prStiffenerSpan.CorrosionAdditionFlange;
                // Utilisation is given as a percentage. For example, Z_act 450 and Z_min 500 give
                // 90. A Z_min of zero gives an infinite or NaN value, since double division does
                // not throw.
                seaImpactResult.RelZ = Z_pl_act_impact / Z_min * 100;
                seaImpactResult.Z_act_net = Z_pl_act_impact;
                seaImpactResult.Z_req_net = Z_min;
                seaImpactResult.tw_act_gr = prStiffenerSpan.WebThickness;
                // The required gross thickness is recomputed as the net minimum plus the web
                // corrosion addition, the same sum stored earlier as tw_min_gr.
                seaImpactResult.tw_req_gr = t_w_min_ye + prStiffenerSpan.CorrosionAdditionWeb;
                seaImpactResult.P = resultsSY.P;
                seaImpactResult.s = prStiffenerSpan.Spacing;
                seaImpactResult.R_eH = prStiffenerSpan.Yield;
                seaImpactResult.l_shr = l_shr;
                seaImpactResult.l_bdg = l_bdg;
                seaImpactResult.C_t = C_t;
                seaImpactResult.C_s = C_s;
                seaImpactResult.d_shr = d_shr;
                seaImpactResult.f_bdg = f_bdg;
                // Evaluate_Compartment_Load sets only one flag, so Case 1 here matches the empty
                // pressure call and Case 2 the full one. Only the coefficient for that case is
                // filled; the other is left unset.
                if (isBallastEmptyOrVoid)
                {
                    seaImpactResult.Case = "Case 1";
                    seaImpactResult.C_SLet = slP.C_SL_et;
                }
                else
                {
                    seaImpactResult.Case = "Case 2";
                    seaImpactResult.C_SLft = slP.C_SL_ft;
                }
                seaImpactResult.f_SL = slP.f_SL;
                seaImpactResult.C_1 = slP.C1;

                prStiffenerSpan.ResultsContainer.AddResult<StiffenerSeaImpactResult>(seaImpactResult);

                return true;
            }

         /// <summary>
         /// Entry point for one stiffener span under one loading condition, load case and position.
         /// Spans above the height limit, spans not flagged bottom or bilge, and spans whose
         /// compartments match no slamming case all return true without producing any result.
         /// </summary>
         public static bool RunLinkCompiled(
         	ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
         	ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffenerSpan prStiffenerSpan,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition,
         	ref double XPositionInmm,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData,
         	ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData,
         	ref double l_bdg,
         	ref double l_shr,
         	IRuleService Service = null)
            {
                // When no rule service is supplied, the global service from TaskDiagramBase is
                // used and passed on to every step.
                if (Service == null)
                {
                    Service = TaskDiagramBase.GlobalService;
                }

                // Only spans whose reference point is at Z ≤ 500 are checked; this limit is in the
                // same units as pcPosition.Z.
                if (prStiffenerSpan.PcLCP.pcPosition.Z <= 500)
                {
                    if (prStiffenerSpan.IsBottom || prStiffenerSpan.IsBilge)
                    {
                        CSRHCompartmentLoadFatigue compLoad = null;
                        CSRHCompartmentData compData = null;
                        bool isBallastEmptyOrVoid = false;
                        bool isBallastFull = false;
                        Evaluate_Compartment_Load88229ba9_ed14_4410_9e4a_49215cf6b35a(ref loadingCondition, ref curCompData, ref adjCompData, ref compLoad, ref compData, ref isBallastEmptyOrVoid, ref isBallastFull, Service);

                        //If bottom stiffeners, two cases will have to be considered.
                        if (isBallastFull || isBallastEmptyOrVoid)
                        {
                            RuleInterfaces.CSRH.StiffenerYieldingResults resultsSY = null;
                            Initialize_Result_Object693e6629_a0eb_43e6_8e2e_5b45b97aec90(ref prStiffenerSpan, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref l_bdg, ref l_shr, ref resultsSY, Service);

                            double xRule = 0;
                            RuleInterfaces.CSRH.SlamRes slP = null;
                            Initialize_data53245a9e_acdb_4770_9987_8af6635ab0dd(ref Ship, ref XPositionInmm, ref xRule, ref slP, Service);

                            // Ballast-full uses the full-tank pressure with the compartment's tank
                            // top; otherwise the empty pressure is used.
                            if (isBallastFull)
                            {
                                Calc__pressure_Case_27c8805e9_ef45_4e92_b369_bc491f5db297(ref prStiffenerSpan, ref compData, ref resultsSY, ref xRule, ref slP, Service);
                            }
                            else
                            {
                                Cal_pressure_Case_1b2386197_ef20_41a9_bfdc_8fa9d775745f(ref resultsSY, ref xRule, ref slP, Service);
                            }

                            double f_bdg = 0;
                            double n_s = 0;
                            Bending_moment_factor_f_bdg8f3525d2_dd87_40d1_8509_2fdf2ac072d5(ref prStiffenerSpan, ref resultsSY, ref f_bdg, ref n_s, Service);

                            double C_t = 0;
                            double t_w_min_ye = 0;
                            double C_s = 0;
                            double Z_min = 0;
                            double d_shr = 0;
                            double t_p = 0;
                            double tau_eH = 0;
                            double tc_stf = 0;
                            double tc_pl = 0;
                            Calc_shell_stiffener_requirementab8238cf_63e2_47b7_9480_e4aad4594e33(ref prStiffenerSpan, ref l_bdg, ref l_shr, ref resultsSY, ref f_bdg, ref C_t, ref t_w_min_ye, ref C_s, ref Z_min, ref d_shr, ref t_p, ref tau_eH, ref tc_stf, ref tc_pl, Service);

                            double t_w = 0;
                            double h_w = 0;
                            double f_w = 0;
                            double beta = 0;
                            double gamma = 0;
                            double A_f = 0;
                            double h_f_ctr = 0;
                            double phi_w = 0;
                            double b_f = 0;
                            double b_f_ctr = 0;
                            double f_b = 0;
                            double t_f = 0;
                            double Z_pl_act_impact = 0;
                            bool useTables = false;
                            // The net step must run before the gross step, because the gross step
                            // overwrites the shared beta, gamma and centroid variables.
                            Effective_net_plastic_section_modulus___Z_act_net_0ab4681f_d712_44aa_a154_30e487741439(ref prStiffenerSpan, ref l_shr, ref resultsSY, ref t_w, ref h_w, ref f_w, ref beta, ref gamma, ref A_f, ref h_f_ctr, ref phi_w, ref b_f, ref b_f_ctr, ref f_b, ref t_f, ref Z_pl_act_impact, ref useTables, Service);

                            double t_w_gr = 0;
                            double h_w_gr = 0;
                            double A_f_gr = 0;
                            double b_f_gr = 0;
                            double t_f_gr = 0;
                            double Z_pl_gr_impact = 0;
                            Effective_gross_plastic_section_modulus___Z_act_gr_7b43397f_a726_4d58_92cc_4b4d54514244(ref prStiffenerSpan, ref l_shr, ref resultsSY, ref f_w, ref beta, ref gamma, ref h_f_ctr, ref phi_w, ref b_f_ctr, ref f_b, ref useTables, ref t_w_gr, ref h_w_gr, ref A_f_gr, ref b_f_gr, ref t_f_gr, ref Z_pl_gr_impact, Service);

                            // Extended H5 output is written only when enabled on the ship and not
                            // when running from the rule calculator.
                            if (Ship.Calculations.IsExtendedOutput && !prStiffenerSpan.prPanel.prCrossSection.IsRunningFromRuleCalculator)
                            {
                                string headers = "";
                                System.Collections.ArrayList extInfoBtmSlmSt = null;
                                Write_additional_info_to_H5898d6a33_019a_43f9_a4aa_022761f95e7c(ref Ship, ref prStiffenerSpan, ref loadingCondition, ref XPositionInmm, ref loadCase, ref sagHog, ref resultsSY, ref slP, ref t_w, ref h_w, ref f_w, ref gamma, ref A_f, ref h_f_ctr, ref phi_w, ref b_f_ctr, ref Z_pl_act_impact, ref headers, ref extInfoBtmSlmSt, Service);
                            }

                            // Both results are added together: the yielding result first, then the
                            // sea impact summary built from the same resultsSY and slP.
                            Add_result_object79d6d506_959d_4616_aa6e_0a0ad2c91778(ref prStiffenerSpan, ref resultsSY, Service);

                            RuleInterfaces.CSRH.StiffenerSeaImpactResult seaImpactResult = null;
                            Add_sea_impact_result5ff61371_d414_431b_8d0a_9760dc74d081(ref prStiffenerSpan, ref XPositionInmm, ref l_bdg, ref l_shr, ref isBallastEmptyOrVoid, ref resultsSY, ref slP, ref f_bdg, ref C_t, ref t_w_min_ye, ref C_s, ref Z_min, ref d_shr, ref Z_pl_act_impact, ref seaImpactResult, Service);
                        }
                    }
                }

                return true;
            }


    }
}
