/*
 * Works out the required net web thickness and net section modulus of one stiffener under coil
 * cargo load, for an inner bottom, hopper tank top or inner side stiffener of a dry cargo ship. It
 * then stores these values, with the stiffener's actual values, in a StiffenerYieldingResults
 * record that is attached to the stiffener. RunLinkCompiled is the entry point and calls the other
 * static methods in a fixed order, passing its locals by ref. The hull girder stress and the
 * compartment load data go into a coil input object, and CCalneFen_SteelCoilLoads fills the
 * matching output object. Forces and factors are then taken from these, and the requirements are
 * calculated last. The steps share the results record and read fields written by earlier steps (s,
 * sigma_hg, R_eH, P), so the call order must be kept.
 */
#define _vbasicallowed_
#define _scriptallowed_
#define _csharpallowed_
using GALDALOR;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull;
using GALDALOR.Nauticus.Hull.Program;
using GALDALOR.ShipRules.Common;
using GALDALOR.Constants;
using GALDALOR.BRIX;
using GALDALOR.BRIX.VB;
using BRIX = GALDALOR.BRIX.VB.BrixBuilder;
using Scripting;
namespace Scripting
{
    // This is an auto-generated file, generated on 26.09.2021 22:59:03
    public class CCalneFen_LocalRequirementsSteelCoilStiffenerTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
#region Static Link Support
        /// <summary>
        /// Every use of Rules returns the single AllRuleBases.Instance, so all rule formulas called
        /// in this class go through one rule-base object.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;
        /// <summary>
        /// Copies the stiffener's level 1 and level 2 positions and its slope into locals of
        /// RunLinkCompiled; in this class those values are only passed on to the coil load
        /// calculation.
        /// </summary>
        public static bool Variables262567fb_9060_4e48_b4b0_a8433cf4a357(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double slope, IRuleService Service = null)
        {
            level1Pos = prStiffener.Level1Position;
            level2Pos = prStiffener.Level2Position;
            slope = prStiffener.Stiffener.Slope;
            return true;
        }
        /// <summary>
        /// Sets the two flags that decide which requirement, if any, is calculated. A ship that is
        /// not dry cargo gets neither. An inner bottom stiffener gets the inner bottom requirement.
        /// A hopper tank top or inner side stiffener gets the hopper and side requirement only when
        /// it lies at or below a height limit. Any other stiffener gets neither. innerBottomHeight
        /// and maxZOfIntrest are assigned only in the hopper and side branch; otherwise they keep
        /// the caller's values.
        /// </summary>
        public static bool Check_valid_caseb9cdb234_c377_4fb4_b0b2_65ce25cecdc4(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, ref bool calculateInnerBottomRequirement, ref bool calculateHopperAndSideRequirement, ref double innerBottomHeight, ref double maxZOfIntrest, IRuleService Service = null)
        {
            // The ship check comes first, so on a ship that is not dry cargo even an inner bottom
            // stiffener gets no requirement.
            if (!theShip.ApplicableRules.IsDryCargo)
            {
                calculateInnerBottomRequirement = false;
                calculateHopperAndSideRequirement = false;
            }
            else if (prStiffener.IsInnerBottom)
            {
                calculateInnerBottomRequirement = true;
                calculateHopperAndSideRequirement = false;
            }
            else if (prStiffener.IsHopperTankTop || prStiffener.IsInnerSide)
            {
                calculateInnerBottomRequirement = false;
                innerBottomHeight = prStiffener.prPanel.prCrossSection.GetInnerBottomHeightCL();
                // dsc is multiplied by 1000 before it is added. Example: inner bottom height 1800
                // and dsc 1.2 give a limit of 3000, so a stiffener at Z 2950 or exactly 3000 is
                // checked and one at Z 3100 is not.
                maxZOfIntrest = innerBottomHeight + compLoad.dsc * 1000;

                if (maxZOfIntrest >= prStiffener.Stiffener.Position.Z)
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
                calculateInnerBottomRequirement = false;
                calculateHopperAndSideRequirement = false;
            }
            return true;
        }
        /// <summary>
        /// Computes the hull girder stress at the stiffener's reference point for this load case;
        /// the moments, inertias and neutral axis height are passed through as given.
        /// </summary>
        public static bool sigma_Hg(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref double M_sw, ref double M_wv_LC, ref double I_y, ref double z_N, ref double M_wh_LC, ref double I_z, ref double C_ht, ref double sigma_hg, IRuleService Service = null)
        {
            // C_ht is looked up from the ship and load case and multiplies only M_wh_LC; M_sw and
            // M_wv_LC reach sigma_hg_OK unscaled. Example: reference point Y 12500 and Z 3000
            // arrive as 12.5 and 3.0.
            Rules.C_ht_OK(theShip, loadCase, out C_ht);
            // reference point hs is in mm, but sigma_hg needs it in m: 
            Rules.sigma_hg_OK(theShip, M_sw, M_wv_LC, I_y, z_N, C_ht * M_wh_LC, I_z, prStiffener.ReferencePointY / 1000, prStiffener.ReferencePointZ / 1000, out sigma_hg);
            return true;
        }
        /// <summary>
        /// Creates a new results record for this stiffener, loading condition, load case and X
        /// position. It copies identity, geometry, material and corrosion data from the stiffener
        /// and the load labels from the arguments.
        /// </summary>
        public static bool Initialize_Results_Objecte495291a_38d5_468e_b201_505ce67c4817(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double draught, ref double l_bdg, ref double l_shr, ref double sigma_hg, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            resultsSY = new RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            resultsSY.stiffCategory = RuleInterfaces.MELVENIX_RV5.EnumStiffenerCategory.Stiffener.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.s = prStiffener.Spacing;
            resultsSY.Steel = prStiffener.Steel;
            resultsSY.R_eH = prStiffener.Yield;
            resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
            resultsSY.loadScenario = loadScenario.ToString();
            // Only when theShip.ApplicableRules.IsOBBEBEX_Offshore is set and the scenario is
            // transit_fore_end_with_sea_pressure_on_both_sides is the enum name replaced by the
            // fixed label "Transit_SD"; every other case keeps loadScenario.ToString().
            if (theShip.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.transit_fore_end_with_sea_pressure_on_both_sides)
            {
                resultsSY.loadScenario = "Transit_SD";
            }
            resultsSY.loadCondition = loadingCondition.Name;
            resultsSY.loadCase = loadCase.ToString();
            resultsSY.SagHog = sagHog.ToString();
            resultsSY.DesignLoadSet = designLoadSet;
            resultsSY.LoadType = compLoad.LoadTypeString;
            resultsSY.Draught = draught;
            // Accelerations, reference coordinates, pressures and moments start at zero. P, P_d
            // and P_s are overwritten later by Use_Fsc_ib or Use_Fsc_hs, while this class sets no
            // other value for the rest.
            resultsSY.a_x = 0;
            resultsSY.a_y = 0;
            resultsSY.a_z = 0;
            resultsSY.x_0 = 0;
            resultsSY.y_0 = 0;
            resultsSY.z_0 = 0;
            resultsSY.P_s = 0;
            resultsSY.P_d = 0;
            resultsSY.P = 0;
            resultsSY.Msw = 0;
            resultsSY.Mwv = 0;
            resultsSY.Mwh = 0;
            // sigma_hg must be stored here because Get_C_s reads it back from resultsSY rather
            // than from its own sigma_hg argument.
            resultsSY.sigma_hg = sigma_hg;
            resultsSY.l_shr = l_shr;
            resultsSY.l_bdg = l_bdg;
            // Actual net and gross web thickness and section modulus are stored now, so that the
            // record holds them next to the required values added later.
            resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
            resultsSY.t_w_act_gross = prStiffener.WebThickness;
            resultsSY.Z_act_gross = prStiffener.ActualGrossSectionModulusYielding;
            resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
            resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            return true;
        }
        /// <summary>
        /// Builds a new coil input from the compartment load, the compartment's floor spacing,
        /// l_bdg and the stiffener. It also creates an empty output object for the coil load
        /// calculation to fill. Stiffener spacing is read from resultsSY.s, so
        /// Initialize_Results_Object must run first.
        /// </summary>
        public static bool Init_var_for_taskc7f36171_91b3_42c6_80b8_28542ecf8ae1(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment, ref double l_bdg, ref bool calculateInnerBottomRequirement, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput dataIn, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, IRuleService Service = null)
        {
            dataIn = new RuleInterfaces.MELVENIX_RV5.ISteelCoilInput();
            dataOut = new RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput();
            dataIn.Bdun = compLoad.Bdun;
            dataIn.dsc = compLoad.dsc;
            dataIn.floorSpacing = theCompartment.FloorSpacing;
            dataIn.isBetweenFloors = compLoad.IsCoilsBetweenFloors;
            // This is the flag from Check_valid_case, so a hopper tank top or inner side stiffener
            // is passed with IsInnerBottom false.
            dataIn.IsInnerBottom = calculateInnerBottomRequirement;
            dataIn.l_lp_input = compLoad.DistanceBtwOutermostDunnages;
            dataIn.l_bdg = l_bdg;
            dataIn.l_st = compLoad.lsc;
            dataIn.n1 = compLoad.n1;
            dataIn.n3 = compLoad.n3;
            dataIn.nKey = compLoad.nkey;
            dataIn.W = compLoad.Wsc;
            dataIn.stiffenerSpacing = resultsSY.s;
            // isPlate is false on every call from this class.
            dataIn.isPlate = false;
            // The sign depends on the reference point Y: Y = 0 or Y = 3500 gives Epsilon 1, and Y
            // = -4000 gives -1.
            if (prStiffener.ReferencePointY >= 0)
            {
                dataIn.Epsilon = 1;
            }
            else
            {
                dataIn.Epsilon = -1;
            }
            return true;
        }
        /// <summary>
        /// Passes the ship, compartment, scenario data, cross-section dimensions, position values
        /// and coil input to CCalneFen_SteelCoilLoads.RunLinkCompiled in that method's argument
        /// order. Later steps read Fsc, Fsc_d, Fsc_s, n2 and K3 from output, so this call must come
        /// before Get_C_s, the Use_Fsc methods and Calculate_Z_and_t_for_stiff_.
        /// </summary>
        public static bool Call_CCalneFen_SteelCoilLoads_190001c2d85de4_6ecf_449a_a651_67c76d62bb26(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos, ref double slope, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad theLoad, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput input, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput output, IRuleService Service = null)
        {
            CCalneFen_SteelCoilLoads.RunLinkCompiled(ref theShip, ref theCompartment, ref theLoad, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref input, ref output, ref csDimensions, ref level1Pos, ref level2Pos, ref slope, Service);
            return true;
        }
        /// <summary>
        /// C_t depends only on the acceptance criteria set AC. It is stored on the record and also
        /// returned for the thickness requirement.
        /// </summary>
        public static bool Get_C_t(ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double C_t, IRuleService Service = null)
        {
            C_t = 0;
            Rules.C_t_SteelCoil_OK(AC, out C_t);
            resultsSY.C_t = C_t;
            return true;
        }
        /// <summary>
        /// The shear depth comes from stiffener height, net plate thickness and the web-to-plate
        /// angle.
        /// </summary>
        public static bool Get_d_shr(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double d_shr, ref double t_p, IRuleService Service = null)
        {
            d_shr = 0;
            t_p = 0;
            // With no attached plating, t_p stays 0 and d_shr is computed as if there were no
            // plate.
            if (prStiffener.AttacedPlating != null)
            {
                t_p = prStiffener.AttacedPlating.NetThickness;
            }
            Rules.d_shr_OK(prStiffener.Height, t_p, prStiffener.AngleBetweenWebAndPlate, out d_shr);
            resultsSY.d_shr = d_shr;
            return true;
        }
        /// <summary>
        /// Picks the bending factor f_m, gets alpha_s, beta_s and C_s_max for the acceptance set,
        /// and then computes C_s. Every value is written both to the out argument and to resultsSY.
        /// </summary>
        public static bool Get_C_s(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref double sigma_hg, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, ref double alpha_s, ref double beta_s, ref double C_s_max, ref double f_m, ref double C_s, IRuleService Service = null)
        {
            int ruleEdition = theShip.ApplicableRules.RuleEdition;
            // For rule editions 202207 and above, f_m depends only on dataOut.n2: n2 of 1 gives
            // 1.0, and n2 of 0 or 2 gives 1.6. Older editions get f_m from Rules.f_m_OK using AC
            // and the stiffener's end fixity.
            if (ruleEdition >= 202207)
            {
                if (dataOut.n2 == 1)
                {
                    f_m = 1.0;
                }
                else
                {
                    f_m = 1.6;
                }
            }
            else
            {
                Rules.f_m_OK(AC, false, false, prStiffener.EndFixity, out f_m);
            }
            resultsSY.f_m = f_m;
            Rules.StiffeningAcceptanceCriteria_OK(AC, true, out alpha_s, out beta_s, out C_s_max);
            resultsSY.beta_s = beta_s;
            resultsSY.alpha_s = alpha_s;
            resultsSY.C_s_max = C_s_max;
            C_s = 0;
            // Reads alpha_s, beta_s and C_s_max back from resultsSY, so the three lines above must
            // run first. It also reads sigma_hg and R_eH, which Initialize_Results_Object set.
            Rules.C_s_OK(false, resultsSY.alpha_s, resultsSY.beta_s, resultsSY.sigma_hg, resultsSY.R_eH, resultsSY.C_s_max, f_m, prStiffener.EndFixity, out C_s);
            resultsSY.C_s = C_s;
            return true;
        }
        public static bool Get_Tau_eH(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref double tau_eH, IRuleService Service = null)
        {
            tau_eH = 0;
            // tau_eH depends only on the stiffener's yield stress.
            Rules.tau_eH_OK(prStiffener.Yield, out tau_eH);
            resultsSY.tau_eH = tau_eH;
            return true;
        }
        /// <summary>
        /// Sets the force used as P for an inner bottom stiffener. Design load set "BC-9" uses the
        /// static force Fsc_s, and any other set uses Fsc.
        /// </summary>
        public static bool Use_Fsc_ib(ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, IRuleService Service = null)
        {
            if (designLoadSet == "BC-9")
            {
                resultsSY.P = dataOut.Fsc_s;
            }
            else
            {
                resultsSY.P = dataOut.Fsc;
            }
            // The dynamic and static parts are recorded in every case, whichever of them was
            // chosen as P.
            resultsSY.P_d = dataOut.Fsc_d;
            resultsSY.P_s = dataOut.Fsc_s;
            return true;
        }
        /// <summary>
        /// Applies the same selection of P as Use_Fsc_ib, for hopper tank top and inner side
        /// stiffeners.
        /// </summary>
        public static bool Use_Fsc_hs(ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, IRuleService Service = null)
        {
            if (designLoadSet == "BC-9")
            {
                resultsSY.P = dataOut.Fsc_s;
            }
            else
            {
                resultsSY.P = dataOut.Fsc;
            }
            resultsSY.P_d = dataOut.Fsc_d;
            resultsSY.P_s = dataOut.Fsc_s;
            return true;
        }
        /// <summary>
        /// Computes the required net web thickness from P, d_shr, C_t and tau_eH and converts it to
        /// gross. Computes the required net section modulus from P, dataOut.K3, C_s and yield
        /// stress. P is read from resultsSY, so a Use_Fsc method must run first.
        /// </summary>
        public static bool Calculate_Z_and_t_for_stiff_(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, ref double C_t, ref double d_shr, ref double C_s, ref double tau_eH, ref double t_w_min_ye, ref double t_w_min_ye_gr, ref double Zmin, ref double b_eff_ye, IRuleService Service = null)
        {
            t_w_min_ye = 0;
            Rules.t_w_min_coil_OK(resultsSY.P, d_shr, C_t, tau_eH, out t_w_min_ye);
            resultsSY.t_w_min_net = t_w_min_ye;
            // The gross value comes from the net value, the stiffener's web corrosion addition and
            // the flag telling whether that addition is overridden.
            Rules.GetGrossRequiredThickness(t_w_min_ye, prStiffener.CorrosionAdditionWeb, prStiffener.IsCorrosionAdditionWebOverridden, out t_w_min_ye_gr);
            resultsSY.t_w_min_gross = t_w_min_ye_gr;
            Zmin = 0;
            Rules.Z_min_net_coil_OK(resultsSY.P, dataOut.K3, C_s, prStiffener.Yield, out Zmin);
            resultsSY.Z_min_net = Zmin;
            b_eff_ye = 0;
            // WebSpacing is divided by 1000 but Spacing is not, so the two arguments are passed in
            // different units. With no attached plating a net thickness of 0 is used, as in
            // Get_d_shr.
            Rules.b_eff_ye_OK(true, prStiffener.WebSpacing / 1000, prStiffener.Spacing, prStiffener.AttacedPlating?.NetThickness ?? 0, out b_eff_ye);
            // The effective width goes onto the stiffener itself, not into resultsSY, so this step
            // changes the stiffener object.
            prStiffener.PlateEffectiveWidth = b_eff_ye;
            return true;
        }
        public static bool Add_Result_Object0aa0ddec_1294_47e5_b4cf_1e0beffcbf2b(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            // Gives the finished record to the stiffener; every required value has been set on it
            // by this point.
            prStiffener.AddYieldingResult(resultsSY);
            return true;
        }
        /// <summary>
        /// Builds a new H5 row. It holds named values taken from resultsSY (thickness, modulus,
        /// C_s, C_t, ReH, tau_eH, d_shr), the load labels, and the whole coil input and output
        /// objects.
        /// </summary>
        public static bool Write_additional__info(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilInput dataIn, ref RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut, ref double C_t, ref double d_shr, ref double C_s, ref double tau_eH, ref GALDALOR.Nauticus.Hull.Model.H5Row h5Row, IRuleService Service = null)
        {
            h5Row = new GALDALOR.Nauticus.Hull.Model.H5Row();
            h5Row.Add(XPositionInmm, "XPos");
            h5Row.Add(prStiffener.Stiffener.GetLongScriptID(), "StiffId");
            h5Row.Add(resultsSY.t_w_min_net, "t_min");
            h5Row.Add(resultsSY.t_w_act_net, "t_act");
            h5Row.Add(resultsSY.Z_min_net, "Z_min");
            h5Row.Add(resultsSY.Z_act_net, "Z_act");
            h5Row.Add(resultsSY.C_s, "Cs");
            h5Row.Add(resultsSY.C_t, "Ct");
            h5Row.Add(resultsSY.R_eH, "ReH");
            h5Row.Add(resultsSY.tau_eH, "tau_eH");
            h5Row.Add(resultsSY.d_shr, "d_shr");
            h5Row.Add(dataOut);
            h5Row.Add(dataIn);
            h5Row.Add(loadingCondition.Name, "LoadCond");
            h5Row.Add(loadCase.ToString(), "LoadCase");
            h5Row.Add(sagHog.ToString(), "SagHog");
            // The row goes to the ship's default H5 report file under "/Yielding/ExtendedOutput"
            // with the table name "SteelCoilStiff".
            h5Row.Write(theShip.DefaultH5ReportFile(), "/Yielding/ExtendedOutput", "SteelCoilStiff");
            return true;
        }
        /// <summary>
        /// Returns true on every path. A skipped check shows only as no result record being added
        /// to the stiffener.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrStiffener prStiffener, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentLoad compLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData theCompartment, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref double draught, ref double M_sw, ref double M_wv_LC, ref double I_y, ref double z_N, ref double M_wh_LC, ref double I_z, ref bool yieldingCalcApplicable, ref bool pressureFromOneSideOnly, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref RuleInterfaces.MELVENIX_RV5.CrossSectionDimensions csDimensions, ref double l_bdg, ref double l_shr, IRuleService Service = null)
        {
            // A null Service falls back to GlobalService, and this value is passed to every step.
            Service = Service ?? GlobalService;

            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 level1Pos = 0;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel2 level2Pos = 0;
            double slope = 0;
            // Runs before any guard, so the position values are read even when no check follows.
            Variables262567fb_9060_4e48_b4b0_a8433cf4a357(ref prStiffener, ref level1Pos, ref level2Pos, ref slope /*(out)*/, Service);

            // A design load set of "-" skips all work; any other value goes on to the
            // applicability checks.
            if (designLoadSet != "-")
            {
                // only executed if yieldingCalcApplicable is true i.e when not condemnation
                if (yieldingCalcApplicable)
                {
                    // Check that the prStiffener is part of the Inner Bottom (or hopper tank top or
                    // inner side) cross-section
                    bool calculateInnerBottomRequirement = false;
                    bool calculateHopperAndSideRequirement = false;
                    double innerBottomHeight = 0;
                    double maxZOfIntrest = 0;

                    Check_valid_caseb9cdb234_c377_4fb4_b0b2_65ce25cecdc4(ref theShip, ref prStiffener, ref compLoad, ref calculateInnerBottomRequirement, ref calculateHopperAndSideRequirement, ref innerBottomHeight, ref maxZOfIntrest, Service);

                    // When Check_valid_case sets neither flag, nothing is computed or recorded for
                    // this stiffener and load case.
                    if (calculateInnerBottomRequirement || calculateHopperAndSideRequirement)
                    {
                        double C_ht = 0;
                        double sigma_hg = 0;
                        // sigma_hg is computed before the record exists, so that
                        // Initialize_Results_Object can store it.
                        sigma_Hg(ref loadCase, ref theShip, ref prStiffener, ref M_sw, ref M_wv_LC, ref I_y, ref z_N, ref M_wh_LC, ref I_z, ref C_ht, ref sigma_hg, Service);

                        RuleInterfaces.MELVENIX_RV5.StiffenerYieldingResults resultsSY = null;
                        Initialize_Results_Objecte495291a_38d5_468e_b201_505ce67c4817(ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref designLoadSet, ref theShip, ref prStiffener, ref compLoad, ref sagHog, ref draught, ref l_bdg, ref l_shr, ref sigma_hg, ref resultsSY, Service);

                        RuleInterfaces.MELVENIX_RV5.ISteelCoilInput dataIn = null;
                        RuleInterfaces.MELVENIX_RV5.ISteelCoilOutput dataOut = null;
                        Init_var_for_taskc7f36171_91b3_42c6_80b8_28542ecf8ae1(ref prStiffener, ref compLoad, ref theCompartment, ref l_bdg, ref calculateInnerBottomRequirement, ref resultsSY, ref dataIn, ref dataOut, Service);

                        // The copies are passed by ref and then assigned back, so whatever the
                        // callee assigns is visible afterwards in compLoad, dataIn and dataOut.
                        var compLoadLOCAL = compLoad;
                        var dataInLOCAL = dataIn;
                        var dataOutLOCAL = dataOut;
                        Call_CCalneFen_SteelCoilLoads_190001c2d85de4_6ecf_449a_a651_67c76d62bb26(ref theShip, ref theCompartment, ref rlsdef, ref HSRCommon, ref HSRDesignLoads, ref csDimensions, ref level1Pos, ref level2Pos, ref slope, ref compLoadLOCAL, ref dataInLOCAL, ref dataOutLOCAL, Service);
                        compLoad = compLoadLOCAL;
                        dataIn = dataInLOCAL;
                        dataOut = dataOutLOCAL;

                        double C_t = 0;

                        // Get_C_t, Get_d_shr, Get_C_s and Get_Tau_eH each store their value on
                        // resultsSY and also return it in a local for
                        // Calculate_Z_and_t_for_stiff_.
                        Get_C_t(ref AC, ref resultsSY, ref C_t, Service);

                        // CALCULATE d_shr (SHEAR ACTING DEPTH)
                        double d_shr = 0;
                        double t_p = 0;
                        Get_d_shr(ref prStiffener, ref resultsSY, ref d_shr, ref t_p, Service);


                        double alpha_s = 0;
                        double beta_s = 0;
                        double C_s_max = 0;
                        double f_m = 0;
                        double C_s = 0;
                        // Must follow the coil load call, because rule editions 202207 and above
                        // read dataOut.n2 to choose f_m.
                        Get_C_s(ref theShip, ref prStiffener, ref AC, ref sigma_hg, ref resultsSY, ref dataOut, ref alpha_s, ref beta_s, ref C_s_max, ref f_m, ref C_s, Service);

                        double tau_eH = 0;

                        Get_Tau_eH(ref prStiffener, ref resultsSY, ref tau_eH, Service);

                        // In this branch the only other possible case is hopper tank top or inner
                        // side, which goes to Use_Fsc_hs.
                        if (calculateInnerBottomRequirement)
                        {
                            Use_Fsc_ib(ref designLoadSet, ref resultsSY, ref dataOut, Service);
                        }
                        else
                        {
                            Use_Fsc_hs(ref designLoadSet, ref resultsSY, ref dataOut, Service);
                        }

                        double t_w_min_ye = 0;
                        double t_w_min_ye_gr = 0;
                        double Zmin = 0;
                        double b_eff_ye = 0;

                        // Must follow the Use_Fsc call, because it reads resultsSY.P.
                        Calculate_Z_and_t_for_stiff_(ref prStiffener, ref resultsSY, ref dataOut, ref C_t, ref d_shr, ref C_s, ref tau_eH, ref t_w_min_ye, ref t_w_min_ye_gr, ref Zmin, ref b_eff_ye, Service);

                        Add_Result_Object0aa0ddec_1294_47e5_b4cf_1e0beffcbf2b(ref prStiffener, ref resultsSY, Service);

                        // The extended H5 row is written only when extended output is on and
                        // neither IsRunningFromRuleCalculator nor IsRunningFromNEO is set. It does
                        // not change the record already added.
                        if (theShip.Calculations.IsExtendedOutput && !prStiffener.prPanel.prCrossSection.IsRunningFromRuleCalculator && !prStiffener.prPanel.prCrossSection.IsRunningFromNEO)
                        {
                            GALDALOR.Nauticus.Hull.Model.H5Row h5Row = null;
                            Write_additional__info(ref loadingCondition, ref XPositionInmm, ref loadCase, ref theShip, ref prStiffener, ref sagHog, ref resultsSY, ref dataIn, ref dataOut, ref C_t, ref d_shr, ref C_s, ref tau_eH, ref h5Row, Service);
                        }
                    }
                }
            }
            return true;
        }
#endregion
    }
}
