/*
 * Works out the wheel-loading plate thickness requirement for one elementary plate panel (prEPP)
 * under one load scenario and load case. RunLinkCompiled first picks a design load set, "WL-1" or
 * "WL-2", from the scenario. If one is chosen, it loops over the panel's wheel loads: it gets
 * pressures from CCalneFen_WheelLoadPressureTaskModel, fills a PlateYieldingResults record,
 * derives net and gross required thickness through the shared Rules instance, then attaches the
 * record to the panel and pushes pressure data to the cross-section results container. The steps
 * pass data only through ref parameters and each returns true, so RunLinkCompiled ignores the
 * return values. Side effects persist: the panel's RequiredThicknessYielding only grows, and
 * missing load-area sizes are written back onto the wheel load.
 */
using System;
using GALDALOR.ShipRules.Common;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Results;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System.Linq;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.Panel.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
namespace Scripting
{
    using RuleInterfaces.MELVENIX_RV5;
    using GALDALOR.ShipRules.RuleServiceLibrary.Impl.MELVENIX_defaults.CSR_Common;
    using GALDALOR.ShipRules.RuleServiceLibrary.Impl.MELVENIX_defaults.CSR_Common.Rules;//WheelLoading logic

    /// <summary>
    /// Only static members; RunLinkCompiled is the entry point and the other methods are its steps
    /// in fixed order.
    /// </summary>
    public class CCalneFen_PrescriptiveCalculationsPlatesWheelLoadingTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Every rule calculation in this class goes through this single shared AllRuleBases
        /// instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        public static bool Is_wheel_loading_applicable(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref string designLoadSet, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Empty string means "wheel loading not applicable here"; RunLinkCompiled does nothing
            // further unless a branch below sets a name. AC keeps its incoming value when no
            // branch matches.
            designLoadSet = "";
            // Sagging transit, plain or offshore variant, always gets WL-2 whatever the load case.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TransitSaggingSD || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.NA_OBBEBEX_Offshore_TransitSaggingSD)
            {
                designLoadSet = "WL-2";
                AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.AD;//No impact on the result
            }
            else if (loadScenario == CSRHLoadScenarioEnum.TransitHoggingSD || loadScenario == CSRHLoadScenarioEnum.NA_OBBEBEX_Offshore_TransitHoggingSD)
            {
                // Hogging gets WL-1 for any load case when RuleEdition is 202207 or higher; below
                // that, only for the six listed load cases. For example, an edition of 202101 with
                // a load case outside the list leaves designLoadSet empty, so no wheel-load
                // results are produced.
                if (Ship.ApplicableRules.RuleEdition >= 202207 || 
                    (loadCase == CSRHLoadCaseEnum.aSD  || loadCase == CSRHLoadCaseEnum.aHD ||
                     loadCase == CSRHLoadCaseEnum.qaSD || loadCase == CSRHLoadCaseEnum.qaHD ||
                     loadCase == CSRHLoadCaseEnum.HAC_SD || loadCase == CSRHLoadCaseEnum.NA_OBBEBEX_Offshore_LC_5_HAC_SD)
                    )
                {
                    designLoadSet = "WL-1";
                    AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.BC4;//No impact on the result
                }
            }
            // The outcome is carried in designLoadSet and AC, not in the return value.
            return true;
        }

        /// <summary>
        /// Clears the results reference before each wheel load so that the next step always builds
        /// a fresh record.
        /// </summary>
        public static bool Variablesc0147fef_2c07_4d8b_9ef6_fecf97ea3e5b(ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            resultsPY = null;
            return true;
        }

        /// <summary>
        /// Fills p_s, p_d, p_tot and a_z, which later feed the result record and, through p_tot,
        /// the thickness formula. The arguments are passed in a different order from this method's
        /// parameters.
        /// </summary>
        public static bool Call_CCalneFen_WheelLoadPressureTaskModel_190001(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrWheelLoad prWheelLoad, ref double p_s, ref double p_d, ref double p_tot, ref double a_z, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Call CCalneFen_WheelLoadPressureTaskModel
            CCalneFen_WheelLoadPressureTaskModel.RunLinkCompiled(ref Ship, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref XPositionInmm, ref prWheelLoad, ref loadCase, ref a_z, ref p_s, ref p_d, ref p_tot, Service);
            return true;
        }

        /// <summary>
        /// Needs the pressures from the previous step, so it must run after the pressure call. It
        /// copies the panel geometry and material, the loads and the hull-girder moments into a new
        /// record, which the next step then completes.
        /// </summary>
        public static bool Initialize_results_object4c359117_a73f_4f78_a490_6df8fed104cd(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double sigma_hg, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double M_st, ref double M_sig_st, ref double M_sig_wt_LC, ref string designLoadSet, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrWheelLoad prWheelLoad, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, ref double p_s, ref double p_d, ref double p_tot, ref double a_z, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Initialize results object
            resultsPY = new RuleInterfaces.MELVENIX_RV5.PlateYieldingResults();
            resultsPY.PlateScriptID = prEPP.prPlate.ScriptId;
            resultsPY.Name = prEPP.prPlate.Name;
            resultsPY.EPPId = prEPP.Id;
            resultsPY.XPos = XPositionInmm;
            resultsPY.StartY = prEPP.StartPoint.Y;
            resultsPY.StartZ = prEPP.StartPoint.Z;
            resultsPY.EndY = prEPP.EndPoint.Y;
            resultsPY.EndZ = prEPP.EndPoint.Z;
            resultsPY.s = prEPP.ShortSideLength;
            // The long side is divided by 1000 (2400 becomes 2.4), while s is stored as given.
            resultsPY.l_epp = prEPP.LongSideLength / 1000.0;
            resultsPY.y_l = prEPP.LCP.Position.Y;
            resultsPY.z_l = prEPP.LCP.Position.Z;
            resultsPY.R = 0.0; // Flat plate
            resultsPY.s_b = 0.0; // Not used
            resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
            // Net thickness is the gross thickness minus the corrosion addition, e.g. 12.0 − 1.5 =
            // 10.5.
            resultsPY.t_act_net = prEPP.prPlate.GrossThickness - prEPP.CorrosionAddition;
            resultsPY.t_c = prEPP.CorrosionAddition;
            resultsPY.Steel = prEPP.prPlate.Steel;
            resultsPY.R_eH = prEPP.Yield;
            resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
            resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;

            // Uses the enum name by default. The offshore branch below only renames
            // TransitHoggingSD; the NA_OBBEBEX_Offshore hogging value keeps its enum name.
            resultsPY.loadScenario = loadScenario.ToString();
            if (Ship.ApplicableRules.IsOBBEBEX_Offshore)
            {
                // Offshore ship types report the hogging transit scenario as "Transit_SD"
                if (loadScenario == CSRHLoadScenarioEnum.TransitHoggingSD)
                {
                    resultsPY.loadScenario = "Transit_SD";
                }
            }

            // Text fields come from the loading condition name and the enum names, so they read
            // the same as other results for the same case.
            resultsPY.loadCondition = loadingCondition.Name;
            resultsPY.loadCase = loadCase.ToString();
            resultsPY.SagHog = sagHog.ToString();
            resultsPY.DesignLoadSet = designLoadSet;
            resultsPY.LoadType = prWheelLoad.WheelLoad.Name;
            // The draught recorded is the loading condition's TlcMid value.
            resultsPY.Draught = loadingCondition.TlcMid;
            resultsPY.a_x = 0.0; // set to 0 for flat plates
            resultsPY.a_y = 0.0; // set to 0 for flat plates
            resultsPY.a_z = a_z;
            resultsPY.x_0 = 0.0; // set to 0 for flat plates
            resultsPY.y_0 = 0.0; // set to 0 for flat plates
            resultsPY.z_0 = 0.0; // set to 0 for flat plates
            resultsPY.P_s = p_s;
            resultsPY.P_ls = 0.0; // As per 3.6.3
            resultsPY.P_ST = 0.0; // set to 0 for plates
            resultsPY.P_d = p_d;
            resultsPY.P = p_tot;
            resultsPY.Msw = M_sw;
            resultsPY.Mwv = M_wv_LC;
            resultsPY.Mwh = M_wh_LC;
            resultsPY.Mst = M_st;
            resultsPY.Msig_st = M_sig_st;
            resultsPY.Msig_wt_LC = M_sig_wt_LC;
            resultsPY.sigma_hg = sigma_hg;
            resultsPY.TierNo = HSRDesignLoads.TierNo; // Tier is mandatory in CSR For PAL elements
            return true;
        }

        /// <summary>
        /// Each rule call here consumes outputs of the one before it, so the order
        /// alpha/beta/C_a_max, then C_a, then alpha_p, a_1, b_1, then net and finally gross
        /// thickness must be kept.
        /// </summary>
        public static bool Calculate_Plate_Requirement3bd6b65e_fe19_411b_8960_375a0b8a8bbc(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double sigma_hg, ref RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrWheelLoad prWheelLoad, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, ref double p_tot, ref double alpha, ref double beta, ref double C_a_max, ref double C_a, ref double t_min_net, ref double alpha_p, ref double a_1, ref double b_1, ref bool longitudinalStrengthMember, ref double tmp_t_min_gr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Calculate Plate Requirement
            alpha = 0;
            beta = 0;
            C_a_max = 0;
            longitudinalStrengthMember = true;
            // A bending efficiency below 0.1 marks the plate as not contributing to longitudinal
            // strength; 0.05 gives false and 0.1 stays true.
            if (prEPP.prPlate.BendingEfficiency < 0.1)
            {
                longitudinalStrengthMember = false;
            }

            // The third argument is the inverse of IsTransverselyStiffened. AC here is the one set
            // by Is_wheel_loading_applicable, or None if no set applied.
            Rules.PlatingAcceptanceCriteriaWheelLoading_OK(AC, longitudinalStrengthMember, !prEPP.IsTransverselyStiffened, out alpha, out beta, out C_a_max);

            resultsPY.beta = beta;
            resultsPY.alpha = alpha;
            resultsPY.C_a_max = C_a_max;

            C_a = 0;
            // C_a combines the acceptance factors with the hull-girder stress sigma_hg and the
            // yield stress, with C_a_max as an input.
            Rules.C_a_OK(beta, alpha, sigma_hg, prEPP.Yield, C_a_max, out C_a);
            resultsPY.C_a = C_a;

            // alpha_p depends only on the panel's long and short side lengths.
            Rules.alpha_p_OK(prEPP.LongSideLength, prEPP.ShortSideLength, out alpha_p);
            resultsPY.alpha_p = alpha_p;

            // Use default values from the LoadTable if the values are set to 0
            a_1 = prWheelLoad.LoadAreaParallelToStiffeners;
            // A non-positive input means "not given"; a default is then derived from the wheel
            // load's data and the short side length.
            if (a_1 <= 0.0)
            {
                Rules.a_1_wl_OK(prWheelLoad.WheelLoad.WheelsInGroup,
                                            prWheelLoad.WheelLoad.AxleLoad,
                                            prWheelLoad.WheelLoad.LoadAreasPerAxle,
                                            prWheelLoad.WheelLoad.MaximumTyrePressure,
                                            prEPP.ShortSideLength,
                                            prEPP.IsTransverselyStiffened,  //isSpansTwoFrameSpaces
                                            true,                           //isLewisMethod
                                            out a_1);
                // Store possibly default loaded a_1
                prWheelLoad.LoadAreaParallelToStiffeners = a_1;
            }

            b_1 = prWheelLoad.LoadAreaPerpendicularToStiffeners;
            // Same default rule as for a_1, for the dimension perpendicular to the stiffeners.
            if (b_1 <= 0.0)
            {
                Rules.b_1_wl_OK(prWheelLoad.WheelLoad.WheelsInGroup,
                                        prWheelLoad.WheelLoad.AxleLoad,
                                        prWheelLoad.WheelLoad.LoadAreasPerAxle,
                                        prWheelLoad.WheelLoad.MaximumTyrePressure,
                                        prEPP.ShortSideLength,
                                        prEPP.IsTransverselyStiffened, //isSpansTwoFrameSpaces
                                        true,                           //isLewisMethod
                                        out b_1);
                // Store possibly default loaded b_1
                prWheelLoad.LoadAreaPerpendicularToStiffeners = b_1;
            }

            t_min_net = 0;

            // The net requirement uses total pressure p_tot together with both load-area
            // dimensions and the factors computed above.
            Rules.t_min_net_wl_OK(alpha_p, a_1, b_1, prEPP.ShortSideLength, p_tot, C_a, prEPP.Yield, out t_min_net);
            resultsPY.t_min_net = t_min_net;

            // Gross requirement is net plus corrosion addition, with the override flag passed so
            // the rule can treat an overridden addition differently.
            Rules.GetGrossRequiredThickness(t_min_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out tmp_t_min_gr);
            resultsPY.t_min_gr = tmp_t_min_gr;

            return true;
        }

        /// <summary>
        /// Must run last, after t_min_net has been written into resultsPY.
        /// </summary>
        public static bool Add_Results_Object96161314_16e4_4190_a0fa_d87a391ca826(ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY, ref double t_min_net, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prEPP.AddYieldingResult(resultsPY);
            // Keeps the panel's running maximum over all results, e.g. a stored 9.0 and a new 10.5
            // give 10.5, while a new 8.0 leaves 9.0. It compares resultsPY.t_min_net, not the
            // t_min_net parameter.
            if (resultsPY.t_min_net > prEPP.RequiredThicknessYielding)
            {
                prEPP.RequiredThicknessYielding = resultsPY.t_min_net;
            }

            eppPressureData = new GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData(prEPP, loadingCondition.Name, loadCase.ToString());
            eppPressureData.DesignLoadSet = resultsPY.DesignLoadSet;
            // Wheel-load pressure is reported as uniform across the panel, so the start and end
            // values are the same total pressure.
            eppPressureData.StartValue = resultsPY.P;
            eppPressureData.EndValue = resultsPY.P;
            // Reverse is called only when the start Y is below the end Y; equal Y values leave the
            // data as built.
            if (prEPP.StartPoint.Y < prEPP.EndPoint.Y)
            {
                eppPressureData.Reverse();
            }

            // One pressure entry is added per evaluated wheel load, so a panel with three eligible
            // wheel loads adds three.
            prEPP.prPanel.prCrossSection.ResultsContainer.AddResult<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData>(eppPressureData);
            return true;
        }

        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref RuleInterfaces.MELVENIX_RV5.HSRCommonType HSRCommon, ref RuleInterfaces.MELVENIX_RV5.RLOAD_SCENARIO rlsdef, ref RuleInterfaces.MELVENIX_RV5.HSRDesignLoadsType HSRDesignLoads, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double sigma_hg, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref double M_st, ref double M_sig_st, ref double M_sig_wt_LC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Design load
            if (Service == null) Service = GlobalService;
            // AC starts as None and stays None if no design load set applies.
            string designLoadSet = "";
            RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet AC = RuleInterfaces.MELVENIX_RV5.EnumAcceptanceCriteriaSet.None;
            Is_wheel_loading_applicable(ref Ship, ref loadScenario, ref loadCase, ref designLoadSet, ref AC, Service);
            // With no design load set, the panel gets no yielding results or pressure data for
            // this load case.
            if (designLoadSet != "")
            {
                for (int i = 0; i < prEPP.WheelLoads.Count; i++)
                {
                    PrWheelLoad prWheelLoad = prEPP.WheelLoads[i];
                    // Harbour-only wheel loads are skipped for WL-1, the hogging set, but are
                    // still evaluated under WL-2.
                    if (prWheelLoad.WheelLoad.HarbourOnly && designLoadSet == "WL-1")
                        continue;//CSR 2.1.2/3.6
                    RuleInterfaces.MELVENIX_RV5.PlateYieldingResults resultsPY = null;
                    Variablesc0147fef_2c07_4d8b_9ef6_fecf97ea3e5b(ref resultsPY, Service);
                    // All locals are declared inside the loop, so no values carry over from one
                    // wheel load to the next.
                    double p_s = 0;
                    double p_d = 0;
                    double p_tot = 0;
                    double a_z = 0;
                    // The pressure call must come before initialisation, because the record copies
                    // p_s, p_d, p_tot and a_z.
                    Call_CCalneFen_WheelLoadPressureTaskModel_190001(ref Ship, ref XPositionInmm, ref loadCase, ref HSRCommon, ref rlsdef, ref HSRDesignLoads, ref prWheelLoad, ref p_s, ref p_d, ref p_tot, ref a_z, Service);
                    Initialize_results_object4c359117_a73f_4f78_a490_6df8fed104cd(ref Ship, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref loadCase, ref HSRDesignLoads, ref prEPP, ref sigma_hg, ref sagHog, ref M_sw, ref M_wv_LC, ref M_wh_LC, ref M_st, ref M_sig_st, ref M_sig_wt_LC, ref designLoadSet, ref prWheelLoad, ref resultsPY, ref p_s, ref p_d, ref p_tot, ref a_z, Service);

                    double alpha = 0.0;
                    double beta = 0.0;
                    double C_a_max = 0.0;
                    double C_a = 0.0;
                    double t_min_net = 0.0;
                    double alpha_p = 0.0;
                    double a_1 = 0.0;
                    double b_1 = 0.0;
                    bool longitudinalStrengthMember = false;
                    double tmp_t_min_gr = 0.0;
                    // Calculate_Plate_Requirement both writes into resultsPY and may update
                    // prWheelLoad's load-area fields.
                    Calculate_Plate_Requirement3bd6b65e_fe19_411b_8960_375a0b8a8bbc(ref prEPP, ref sigma_hg, ref AC, ref prWheelLoad, ref resultsPY, ref p_tot, ref alpha, ref beta, ref C_a_max, ref C_a, ref t_min_net, ref alpha_p, ref a_1, ref b_1, ref longitudinalStrengthMember, ref tmp_t_min_gr, Service);

                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData eppPressureData = null;
                    Add_Results_Object96161314_16e4_4190_a0fa_d87a391ca826(ref loadingCondition, ref loadCase, ref prEPP, ref resultsPY, ref t_min_net, ref eppPressureData, Service);
                }
            }
            return true;
        }
    }
}
