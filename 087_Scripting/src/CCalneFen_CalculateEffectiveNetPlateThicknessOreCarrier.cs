/*
 * Computes, for ore carriers, an effective net and gross thickness for longitudinal bulkhead,
 * inner side and side shell plates of one cross-section under one load scenario, by reducing the
 * gross thickness with a double-bottom shear force correction. RunLinkCompiled drives the steps.
 * It first resets every plate's effective thicknesses to its net-50 and gross thickness. Only for
 * an ore carrier at a cargo-region x and one of six load scenarios does it then gather
 * section-wide values once (gross areas, heights, cargo hold data, double-bottom forces,
 * distribution factors) and loop over the plates. Each qualifying plate gets a side tank lookup, a
 * K_3 factor, a shear force correction and a thickness reduction, which are written back to the
 * plate and can also be kept in a results record. The steps share state only through locals passed
 * by ref, so a value stays from one plate to the next until a step overwrites it.
 */
namespace Scripting
{
    using System;
    using System.Linq;
    using Allegro.TaskExecution;
    using Allegro.TaskExecution.Common.Interfaces;
    using Allegro.TaskExecution.Common;
    using Allegro.TaskExecution.TaskDiagram;
    using Allegro.TaskExecution.Enums;
    using Allegro.TaskExecution.Common.BaseClasses;
    using Allegro.Core;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.BRIX.Rules.Tasks.Interfaces;
    using GALDALOR.Nauticus.Hull.Basis;
    using GALDALOR.Nauticus.Hull.Basis.Core;
    using GALDALOR.Nauticus.Hull.Cladding;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CrossSectionComponent;
    using GALDALOR.Nauticus.Hull.CSISModel;
    using GALDALOR.Nauticus.Hull.CsisModel;
    using GALDALOR.Nauticus.Hull.Estimate;
    using GALDALOR.Nauticus.Hull.FEMeshGenerator;
    using GALDALOR.Nauticus.Hull.FEMeshGenerator.Hull.FEMeshGenerator;
    using GALDALOR.Nauticus.Hull.Interfaces.Rules;
    using GALDALOR.Nauticus.Hull.Loads;
    using GALDALOR.Nauticus.Hull.LongitudinalStrength;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.ModelUpdate;
    using GALDALOR.Nauticus.Hull.ModelView;
    using GALDALOR.Nauticus.Hull.Remeshing;
    using GALDALOR.Nauticus.Hull.Report;
    using GALDALOR.Nauticus.Hull.RuleInterface;
    using GALDALOR.Nauticus.Hull.RuleRunner;
    using GALDALOR.Nauticus.Hull.TrimStability;
    using GALDALOR.Nauticus.Hull.HullModel;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.DataStructures;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.Parameters;
    using GALDALOR.Nauticus.Hull.LatticeModel;
    using GALDALOR.Nauticus.Hull.DetailFEMCalcComponent;
    using GALDALOR.Nauticus.Hull.FEMechanicsCalcCompo;
    using GALDALOR.Nauticus.Hull.TrimStabilityCalcComponent;
    using GALDALOR.Nauticus.Hull.LongitudinalStrengthCalcComponent;
    using GALDALOR.Nauticus.Hull.OfflineLoadCalcComponent;
    using GALDALOR.Nauticus.Hull.BucklingAndUltimateStrengthMultiModelCalcComponent;
    using GALDALOR.Nauticus.Hull.CargoCalcComponent;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.Estimate2;
    using GALDALOR.Nauticus.Hull.FLS;
    using GALDALOR.Nauticus.Hull.Fouling;
    using GALDALOR.Nauticus.Hull.Internal;
    using GALDALOR.Nauticus.Hull.OnlineLoadCalcComponent;
    using GALDALOR.Nauticus.Hull.OnlineLoadCalcComponent.Filter;
    using GALDALOR.Nauticus.Hull.OnlineLoadCalcComponent.Library;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Interfaces;
    using GALDALOR.Nauticus.Hull.RuleMenu;
    using GALDALOR.Nauticus.Hull.ServiceHullModel;
    using GALDALOR.Nauticus.Hull.Panel;
    using OBBEBEX.ShipRules.Core;
    using OBBEBEX.ShipRules.Core.ShipModel;
    using OBBEBEX.ShipRules.Core.ShipModel.HullGirderInterface;
    using OBBEBEX.ShipRules.Exceptions;
    using OBBEBEX.ShipRules.HULL1;
    using OBBEBEX.ShipRules.HULL2;
    using OBBEBEX.ShipRules.PanelCalcComponent;
    using OBBEBEX.ShipRules.OBBEBEX_CP_0338;
    using OBBEBEX.ShipRules.OBBEBEX_OS_C101;
    using OBBEBEX.ShipRules.OBBEBEX_OS_C101a;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using GALDALOR.Brix.Units;
    using GALDALOR.Nauticus.Hull.Remeshing.PlacementData.BLbased;
    using GALDALOR.Nauticus.Hull.Model.ForceProviders.ExternalPressure;
    using OBBEBEX.ShipRules.Common;
    using OBBEBEX.ShipRules.Common.CalculationComponentServices;
    using GALDALOR.Nauticus.Hull.ShipModel;
    using GALDALOR.Nauticus.Hull.ShipModel.Interfaces;
    using GALDALOR.Nauticus.Hull.Panel.StiffenerData;
    using GALDALOR.Nauticus.Hull.Rules.Common;
    using GALDALOR.Nauticus.Hull.RuleInterface.Media;
    using GALDALOR.Nauticus.Hull.Rules.MELVENIX_RU_SHIP;
    using GALDALOR.ShipRules.RuleServiceLibrary.Tasks.Interfaces;
    using GALDALOR.Nauticus.Hull.FEMechanicsCalcComponent;
    using GALDALOR.Nauticus.Hull.PlatingBuckling;
    using GALDALOR.Nauticus.Hull.RuleMenu.ResultModel;
    using GALDALOR.Nauticus.Hull.FractureMechanicsCalcComponent;
    using GALDALOR.Nauticus.Hull.OfflineLoadCalcAPI;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Interfaces._6._1;
    using OBBEBEX.ShipRules.Core.ShipModel.DataStructures;
    using GALDALOR.Common.MessageHandler;
    using OBBEBEX.ShipRules.Core.Services;
    using OBBEBEX.ShipRules.Core.General;
    using OBBEBEX.ShipRules.Core.General.DataStructures;
    using GALDALOR.ShipRules.PrescriptiveInterfaceLibrary._3._1._1._0._7._4;
    using OBBEBEX.ShipRules.LTF.LTFrules;
    using GALDALOR.Nauticus.Hull.TaskDiagrams.ConvertTaskDiagrams;
    using GALDALOR.ShipRules.RuleServiceLibrary.Media;
    using GALDALOR.ShipRules.Common.MessageHandlers;
    using OBBEBEX.ShipRules.Core.Legacy;
    using GALDALOR.Nauticus.Hull.Cathodic;
    using GALDALOR.Nauticus.Hull.Basis.Adapters;
    using GALDALOR.Nauticus.Hull.Task;
    using OBBEBEX.ShipRules.Core.ShipModel.ModelInterfaces;
    using GALDALOR.Nauticus.Hull.Core.CalculationComponents;
    using GALDALOR.Nauticus.Hull.Core.ShipModel;
    using GALDALOR.Nauticus.Hull.Core.ShipModel.Interfaces;
    using OBBEBEX.ShipRules.Core.Coaming;
    using OBBEBEX.ShipRules.Library;
    using GALDALOR.Nauticus.Hull.Core.Services;
    using GALDALOR.Nauticus.Hull.Core.Services.BrixTaskDiagrams;
    using GALDALOR.Nauticus.Hull.Core.Services.Messaging;
    using GALDALOR.Nauticus.Hull.Core.Services.PluginManager;
    using GALDALOR.Nauticus.Hull.Core.Legacy;
    using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
    using GALDALOR.Nauticus.Hull.CsisModel.ItemCodesDS;
    using GALDALOR.Nauticus.Hull.CsisModel.BasicTypesDS;
    using GALDALOR.Nauticus.Hull.CsisModel.BaseAndConSetDS;
    using GALDALOR.Nauticus.Hull.CsisModel.DetailModelDS;
    using GALDALOR.Nauticus.Hull.CsisModel.FatigueDS;
    using GALDALOR.Nauticus.Hull.CsisModel.HullGirdLoadsDS;
    using GALDALOR.Nauticus.Hull.CsisModel.LightWeightDS;
    using GALDALOR.Nauticus.Hull.CsisModel.LocLoadsDS;
    using GALDALOR.Nauticus.Hull.CsisModel.OptDS;
    using GALDALOR.Nauticus.Hull.CsisModel.ResultsDS;
    using GALDALOR.Nauticus.Hull.CsisModel.ResultsItemsDS;
    using GALDALOR.Nauticus.Hull.CsisModel.StructItemsDS;
    using GALDALOR.Nauticus.Hull.Model.ForceProviders.NormalPressure;
    using OBBEBEX.ShipRules.Core.ShipModel.Implementation.ShipModel;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Plugin.Plates.PrLocalScantlings;
    using GALDALOR.Nauticus.Hull.Model.ForceProviders.SlammingPressure;
    using GALDALOR.Nauticus.Hull.Model.ForceProviders.GridMatchingPressure;

    /// <summary>
    /// Every step is a static method that takes its inputs and outputs as ref parameters and
    /// returns true. RunLinkCompiled owns the locals and threads them through the steps, so the
    /// class holds no per-run state of its own.
    /// </summary>
    public class CCalneFen_CalculateEffectiveNetPlateThicknessOreCarrier: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives all steps one access point to the rule formulas; each *_OK call below hands back
        /// its result through an out parameter rather than a return value.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Sets every shared value to its starting default: null for model objects, false for flags
        /// and zero for numbers. The exception is rho_sw, which starts at 1.025 and is not
        /// reassigned later, so every F_db calculation in a run uses that density.
        /// </summary>
        public static bool Variables(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData cargoHold, ref bool isLongitudinalBulkhead, ref bool isSideShell, ref double rho_sw, ref double M_H, ref double A_1_gr, ref double A_2_gr, ref double T_MeanPos, ref double T_MeanNeg, ref double T_MinFullSea, ref double T_MaxEmptySea, ref double T_MinFullHar, ref double T_MaxEmptyHar, ref double b_2, ref double l_h, ref double b, ref double l_tk, ref int n_B, ref int n_L, ref double s, ref double F_db_pos, ref double F_db_neg, ref double F_db, ref double f_31, ref double f_32, ref double C_T, ref double y_p, ref double z_p, ref double h_db, ref double h_dk, ref double h_blk, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData sideTankCompData, ref double x_blk, ref int n, ref int n_s, ref double A_T_gr, ref double A_Q_gr, ref double I_psm_gr, ref double K_3, ref double deltaQ_3, ref double R, ref double r, ref double gamma, ref double k_factor, ref double t_delta_i, ref double t_sfi_n50, ref double t_sfi_gr, ref RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prCrossSection = null;
            prPanel = null;
            cargoHold = null;
            isLongitudinalBulkhead = false;
            isSideShell = false;
            rho_sw = (double)1.025;
            M_H = (double)0;
            A_1_gr = (double)0;
            A_2_gr = (double)0;
            T_MeanPos = (double)0;
            T_MeanNeg = (double)0;
            T_MinFullSea = (double)0;
            T_MaxEmptySea = (double)0;
            T_MinFullHar = (double)0;
            T_MaxEmptyHar = (double)0;
            b_2 = (double)0;
            l_h = (double)0;
            b = (double)0;
            l_tk = (double)0;
            n_B = (int)0;
            n_L = (int)0;
            s = (double)0;
            F_db_pos = (double)0;
            F_db_neg = (double)0;
            F_db = (double)0;
            f_31 = (double)0;
            f_32 = (double)0;
            C_T = (double)0;
            y_p = (double)0;
            z_p = (double)0;
            h_db = (double)0;
            h_dk = (double)0;
            h_blk = (double)0;
            sideTankCompData = null;
            x_blk = (double)0;
            n = (int)0;
            n_s = (int)0;
            A_T_gr = (double)0;
            A_Q_gr = (double)0;
            I_psm_gr = (double)0;
            K_3 = (double)0;
            deltaQ_3 = (double)0;
            R = (double)0;
            r = (double)0;
            gamma = (double)0;
            k_factor = (double)0;
            t_delta_i = (double)0;
            t_sfi_n50 = (double)0;
            t_sfi_gr = (double)0;
            // resultsET starts null and is only replaced when createResultObjects is true, so with
            // that flag off it stays null for the whole run.
            resultsET = null;
            return true;
        }

        public static bool Get_prPanel(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Reads the prescriptive panel attached to the model panel; the cast assumes the
            // object stored under this analysis type is a PrPanel.
            prPanel = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel)panel1.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrPanel);
            return true;
        }

        /// <summary>
        /// Reset step run for every plate before any ore carrier check. Plates outside the cargo
        /// region, in other load scenarios, or without a side tank keep these values as their final
        /// result.
        /// </summary>
        public static bool Initialize_effective_thickness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // As a starting point then NetThickness50 and GrossThickness are used for NetThicknessEffective and GrossThicknessEffective
            prPlate.NetThicknessEffective = prPlate.NetThickness50;
            prPlate.GrossThicknessEffective = prPlate.GrossThickness;
            return true;
        }

        public static bool Get_prCrossSection(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrPanel);
            return true;
        }

        /// <summary>
        /// Collects the section-wide geometry used by f_3 and by the thickness formulas; it runs
        /// once per cross-section, so all plates share these values.
        /// </summary>
        public static bool Get_gross_areas_for_plate_and_height(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double A_1_gr, ref double A_2_gr, ref double h_db, ref double h_dk, ref double h_blk, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A_1_gr, A_2_gr and h_dk are filled together through ref parameters.
            prCrossSection.GetGrossPlateAreasOreCarrier(ref A_1_gr, ref A_2_gr, ref h_dk);

            // Divided by 1000, the same scaling applied to XPositionInmm and to the plate edge in
            // Get_lower_plate_edge, so h_db can be compared directly with z_p.
            h_db = prCrossSection.GetInnerBottomHeightCL() / (double)1000;
            // h_blk is the height from the inner bottom up to h_dk; for example, h_dk = 20.0 and
            // an inner bottom of 1800 give h_db = 1.8 and h_blk = 18.2. Only the non-side-shell
            // thickness formula uses it.
            h_blk = h_dk - h_db;
            return true;
        }

        /// <summary>
        /// Copies the hold's mass, length, mean breadth, four drafts, floor and girder counts and
        /// floor spacing into the shared locals that F_db and K_3 read.
        /// </summary>
        public static bool Get_cargo_hold_data(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData cargoHold, ref double M_H, ref double T_MinFullSea, ref double T_MaxEmptySea, ref double T_MinFullHar, ref double T_MaxEmptyHar, ref double b_2, ref double l_h, ref int n_B, ref int n_L, ref double s, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The x position is divided by 1000 before the lookup, the same scaling used for the
            // cargo region check.
            cargoHold = Ship.Compartments.GetDNVRV5CargoHoldAtX(XPositionInmm / (double)1000);
            // If no hold is found at this x, the hold values keep those of the previous call, or
            // zero on the first call. cargoHold stays null here, and the side tank correction
            // that reads bulkhead positions is then skipped.
            if (cargoHold != null)
            {
                M_H = cargoHold.Mh;
                l_h = cargoHold.Length;
                b_2 = cargoHold.MeanBreadthOfCargoHold;
                T_MinFullSea = cargoHold.TminFullSea;
                T_MaxEmptySea = cargoHold.TmaxEmptySea;
                T_MinFullHar = cargoHold.TminFullHar;
                T_MaxEmptyHar = cargoHold.TmaxEmptyHar;
                n_B = cargoHold.NumberOfFloors;
                n_L = cargoHold.NumberOfLongitudinalGirders;
                s = cargoHold.FloorSpacing;
            }
            return true;
        }

        /// <summary>
        /// Picks the draft pair for the scenario and passes it, with mass, density and hold size,
        /// to F_db_OK, which writes both the positive and the negative force. Calculate_F_db later
        /// chooses between the two for each plate.
        /// </summary>
        public static bool Calculate_vertical_force_on_double_bottom_F_db_pos_and_F_db_neg(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref double rho_sw, ref double M_H, ref double T_MeanPos, ref double T_MeanNeg, ref double T_MinFullSea, ref double T_MaxEmptySea, ref double T_MinFullHar, ref double T_MaxEmptyHar, ref double b_2, ref double l_h, ref double F_db_pos, ref double F_db_neg, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Only HarbourFullLoad and HarbourEmptyLoad take harbour drafts. The other four
            // scenarios admitted by RunLinkCompiled, including the two harbour ballast ones, fall
            // into the sea branch.
            if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourFullLoad || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourEmptyLoad)
            {
                // In both branches T_MeanPos takes the minimum full draft and T_MeanNeg the
                // maximum empty draft.
                T_MeanPos = T_MinFullHar;
                T_MeanNeg = T_MaxEmptyHar;
            }
            else
            {
                T_MeanPos = T_MinFullSea;
                T_MeanNeg = T_MaxEmptySea;
            }
            Rules.F_db_OK(M_H, rho_sw, b_2, l_h, T_MeanPos, T_MeanNeg, out F_db_pos, out F_db_neg);
            return true;
        }

        /// <summary>
        /// Both factors are computed once per section, so each plate can later use f_31 if it is
        /// side shell and f_32 otherwise without recomputing.
        /// </summary>
        public static bool Calculate_shear_force_distribution_factor_f_3(ref double A_1_gr, ref double A_2_gr, ref double f_31, ref double f_32, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.f_31_SFC_OK(A_1_gr, A_2_gr, out f_31);
            Rules.f_32_SFC_OK(A_1_gr, A_2_gr, out f_32);
            return true;
        }

        public static bool Get_prPanel159ca6d0_76de_4fb1_bf3b_1a3c6c170862(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Same lookup as Get_prPanel; the second panel loop uses this copy.
            prPanel = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel)panel.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrPanel);
            return true;
        }

        /// <summary>
        /// Classifies the plate each time it is visited and overwrites both flags, so neither flag
        /// carries over from the previous plate.
        /// </summary>
        public static bool Get_structure_type(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool isLongitudinalBulkhead, ref bool isSideShell, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Inner side plates are treated the same way as longitudinal bulkhead plates.
            isLongitudinalBulkhead = prPlate.IsLongitudinalBulkhead || prPlate.IsInnerSide;
            // Side and sheer strake plates count as side shell only when the rule edition is
            // 201807 or later. With edition 201707, for example, isSideShell is false, and such a
            // plate is skipped unless it is also flagged as bulkhead or inner side.
            isSideShell = (prPlate.IsSide || prPlate.IsSheerStrake) && !(Ship.ApplicableRules.RuleEdition < 201807);
            return true;
        }

        /// <summary>
        /// Gets the y and z of the plate's lower edge and divides both by 1000, so z_p uses the
        /// same scale as h_db.
        /// </summary>
        public static bool Get_lower_plate_edge(ref double y_p, ref double z_p, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prPlate.GetLowerPlateEdge(ref y_p, ref z_p);

            y_p = y_p / (double)1000;
            z_p = z_p / (double)1000;
            return true;
        }

        /// <summary>
        /// Chooses the double-bottom force for the plate type: side shell takes F_db_neg, while
        /// bulkhead or inner side takes the larger of F_db_pos and F_db_neg. With F_db_pos = 300
        /// and F_db_neg = 450, a bulkhead plate gets 450.
        /// </summary>
        public static bool Calculate_F_db(ref bool isLongitudinalBulkhead, ref bool isSideShell, ref double F_db_pos, ref double F_db_neg, ref double F_db, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Reset first, so a plate that matches neither flag gets zero rather than the previous
            // plate's force; RunLinkCompiled only calls this step when at least one flag is set.
            F_db = (double)0;
            // Side shell is tested first, so a plate flagged both as side shell and as bulkhead
            // uses F_db_neg.
            if (isSideShell)
            {
                F_db = F_db_neg;
            }
            else
            if (isLongitudinalBulkhead)
            {
                F_db = Math.Max(F_db_pos, F_db_neg);
            }
            return true;
        }

        /// <summary>
        /// Starts a fresh results record for the plate with its identity, position, geometry and
        /// the section-wide values known so far. Side tank values are written as zero here and are
        /// only filled in by Update_results_object when both a side tank and a cargo hold are
        /// found.
        /// </summary>
        public static bool Initialize_results_object(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref bool createResultObjects, ref bool isSideShell, ref double A_1_gr, ref double A_2_gr, ref double l_h, ref double b, ref double l_tk, ref double F_db, ref double f_31, ref double f_32, ref double C_T, ref double z_p, ref double h_db, ref double h_blk, ref double x_blk, ref int n, ref int n_s, ref double A_T_gr, ref double A_Q_gr, ref double I_psm_gr, ref double K_3, ref double deltaQ_3, ref double R, ref double r, ref double gamma, ref double t_delta_i, ref double t_sfi_gr, ref RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // When the flag is false nothing is created or changed, so resultsET keeps its earlier
            // value, which is null if no record was ever created.
            if (createResultObjects == true)
            {
                resultsET = new RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults();
                resultsET.PanelScriptID = panel.ScriptId;
                resultsET.Panel = panel.Name;
                resultsET.PlateScriptID = prPlate.ScriptId;
                resultsET.Name = prPlate.Name;
                resultsET.XPos = XPositionInmm;
                resultsET.StartY = prPlate.Plate.StartPoint.Y;
                resultsET.StartZ = prPlate.Plate.StartPoint.Z;
                resultsET.EndY = prPlate.Plate.EndPoint.Y;
                resultsET.EndZ = prPlate.Plate.EndPoint.Z;
                resultsET.tc = prPlate.CorrosionAddition;
                resultsET.loadScenario = loadScenario.ToString();
                // Only the stored label changes for offshore full load; the calculation itself
                // still uses the FullLoad scenario value.
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore && loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FullLoad)
                {
                    resultsET.loadScenario = "Transit_SD";
                }
                resultsET.l_h = l_h;
                resultsET.F_db = F_db;
                // Zero placeholders are used rather than the shared locals, since those can still
                // hold the previous plate's side tank values.
                resultsET.b = (double)0;
                resultsET.A_Q_gr = (double)0;
                resultsET.I_psm_gr = (double)0;
                resultsET.gamma = (double)0;
                resultsET.n = (double)0;
                resultsET.n_s = (double)0;
                resultsET.R = (double)0;
                resultsET.A_1_gr = A_1_gr;
                resultsET.A_2_gr = A_2_gr;
                resultsET.l_tk = (double)0;
                resultsET.A_T_gr = (double)0;
                resultsET.r = (double)0;
                resultsET.C_T = (double)0;
                // The recorded f_3 matches the factor Calculate_K3 uses for this plate type.
                if (isSideShell)
                {
                    resultsET.f_3 = f_31;
                }
                else
                {
                    resultsET.f_3 = f_32;
                }
                resultsET.K_3 = (double)0;
                resultsET.deltaQ_3 = (double)0;
                resultsET.h_blk = h_blk;
                resultsET.x_blk = (double)0;
                resultsET.z_p = z_p;
                resultsET.h_db = h_db;
                // With no side tank these values remain as the result: no thickness reduction, and
                // an effective gross thickness equal to the gross thickness.
                resultsET.t_delta_i = (double)0;
                resultsET.t_i_gr = prPlate.GrossThickness;
                resultsET.t_sfi_gr = prPlate.GrossThickness;
            }
            return true;
        }

        /// <summary>
        /// Finds the compartments on both sides of the plate at its mid-length point and decides
        /// which one, if any, is the side tank whose properties feed K_3. sideTankCompData is reset
        /// to null on each call, so a plate with no matching compartment never reuses the previous
        /// plate's tank.
        /// </summary>
        public static bool Get_side_tank(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool isSideShell, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData sideTankCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Retrieve Compartment for the plate
            prEPP = prPlate.GetEPPAtMiddleLenght();

            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);

            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment);

            sideTankCompData = null;
            // Retrieve Compartment for side tank
            if (isSideShell)
            {
                // For side shell, both compartments need data, and at least one must be a double
                // hull side compartment or a wing tank.
                if (curCompData != null && adjCompData != null && (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SideShellLongBulkheadDoubleHull || curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WingTank || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SideShellLongBulkheadDoubleHull || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WingTank))
                {
                    // The adjacent compartment is chosen when it is a wing tank, or when it is the
                    // double hull side facing a single hull side on the current side. For example,
                    // current SideShellLongBulkheadSingleHull with adjacent
                    // SideShellLongBulkheadDoubleHull gives adjCompData. Otherwise the current
                    // compartment is used.
                    if ((curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SideShellLongBulkheadSingleHull && adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SideShellLongBulkheadDoubleHull) || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.WingTank)
                    {
                        sideTankCompData = adjCompData;
                    }
                    else
                    {
                        sideTankCompData = curCompData;
                    }
                }
            }
            else
            {
                // For bulkhead and inner side plates, the pair qualifies only when one side is a
                // centre longitudinal bulkhead double hull compartment.
                if (curCompData != null && adjCompData != null && (curCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CentreLongBulkheadDoubleHull || adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CentreLongBulkheadDoubleHull))
                {
                    // The adjacent compartment is used only when it alone has that type; if both
                    // have it, or only the current one does, the current compartment is used.
                    if (curCompData.Type != GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CentreLongBulkheadDoubleHull && adjCompData.Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.CentreLongBulkheadDoubleHull)
                    {
                        sideTankCompData = adjCompData;
                    }
                    else
                    {
                        sideTankCompData = curCompData;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Copies the side tank's transverse member span, its counts, shear areas and moment of
        /// inertia into the shared locals. l_tk is set to the hold length l_h from
        /// Get_cargo_hold_data, not to a length taken from the side tank.
        /// </summary>
        public static bool Get_side_tank_properties(ref double l_h, ref double b, ref double l_tk, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData sideTankCompData, ref int n, ref int n_s, ref double A_T_gr, ref double A_Q_gr, ref double I_psm_gr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            b = sideTankCompData.MeanSpanOfTransversePSM;
            l_tk = l_h;
            n = sideTankCompData.NumberOfFloors;
            n_s = sideTankCompData.NumberOfWashBulkheads;
            A_T_gr = sideTankCompData.NetShearAreaWashBulkhead;
            A_Q_gr = sideTankCompData.NetShearAreaTransversePSM;
            I_psm_gr = sideTankCompData.NetMomentOfInertiaTransversePSM;
            return true;
        }

        /// <summary>
        /// Finds the distance from the section to the nearer transverse bulkhead of the cargo hold,
        /// capped at half of l_tk. It needs a non-null cargoHold, which RunLinkCompiled checks, and
        /// an l_tk already set by Get_side_tank_properties.
        /// </summary>
        public static bool Calculate_min_distance_from_section_to_transverse_bulkhead(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData cargoHold, ref double l_tk, ref double x_blk, ref double xAft, ref double xFwd, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            xAft = (double)0;
            xFwd = (double)0;
            cargoHold.GetTransverseBulkheadPositions(ref xAft, ref xFwd);

            // Example: XPositionInmm = 52000 gives x = 52.0. With xAft = 40.0 and xFwd = 70.0 the
            // distances are 12.0 and 18.0, so x_blk = 12.0.
            x_blk = Math.Min(Math.Abs(XPositionInmm / (double)1000 - xAft), Math.Abs(xFwd - XPositionInmm / (double)1000));
            // Continuing the example, l_tk = 20.0 caps x_blk at 10.0, while with l_tk = 30.0 it
            // stays 12.0.
            x_blk = Math.Min(x_blk, (double)0.5 * l_tk);
            return true;
        }

        /// <summary>
        /// Chains the side tank formulas in a fixed order: gamma from the transverse member, R from
        /// gamma, r from the areas and R, and C_T from the girder and floor counts. Each rule
        /// consumes the output of the one before it, so the order cannot change. K_3 then combines
        /// floor spacing, hold length, C_T, r and f_3.
        /// </summary>
        public static bool Calculate_K3(ref bool isSideShell, ref double A_1_gr, ref double A_2_gr, ref double l_h, ref double b, ref double l_tk, ref int n_B, ref int n_L, ref double s, ref double f_31, ref double f_32, ref double C_T, ref int n, ref int n_s, ref double A_T_gr, ref double A_Q_gr, ref double I_psm_gr, ref double K_3, ref double R, ref double r, ref double gamma, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.gamma_SFC_OK(b, A_Q_gr, I_psm_gr, out gamma);
            Rules.R_SFC_OK(n, A_Q_gr, gamma, out R);
            Rules.r_SFC_OK(A_1_gr, A_2_gr, b, n_s, l_tk, A_T_gr, R, out r);
            Rules.C_T_OK(n_L, n_B, out C_T);
            // Side shell plates use K_31 with f_31 and other plates use K_32 with f_32, matching
            // the f_3 stored in the results record.
            if (isSideShell)
            {
                Rules.K_31_OK(s, l_h, C_T, r, f_31, out K_3);
            }
            else
            {
                Rules.K_32_OK(s, l_h, C_T, r, f_32, out K_3);
            }
            return true;
        }

        /// <summary>
        /// Combines K_3 with the plate's double-bottom force to give the shear force correction
        /// deltaQ_3, which drives the thickness reduction.
        /// </summary>
        public static bool Calculate_shear_force_correction(ref double F_db, ref double K_3, ref double deltaQ_3, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.deltaQ_3_OK(K_3, F_db, out deltaQ_3);
            return true;
        }

        /// <summary>
        /// Reads the steel type, tensile strength and material name from the plate's material and
        /// combines them with the plate's yield to get k_factor. The three extra values are locals
        /// of RunLinkCompiled that serve only as inputs here.
        /// </summary>
        public static bool Calculate_material_factor_k(ref double k_factor, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double tensileRm, ref string materialName, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            steelType = prPlate.Plate.Material.MaterialTypeId;
            tensileRm = prPlate.Plate.Material.TensileStrength;
            // The name is read through an MPilotObject cast of the material.
            materialName = ((GALDALOR.Nauticus.Hull.CrossSection.MPilotObject)prPlate.Plate.Material).Name;

            Rules.MaterialFactor_k_OK(steelType, prPlate.Yield, tensileRm, materialName, out k_factor);
            return true;
        }

        /// <summary>
        /// Computes the thickness reduction t_delta_i and the resulting effective gross thickness
        /// t_sfi_gr without changing the plate. Update_results_object writes the values back, so it
        /// must run after this step.
        /// </summary>
        public static bool Calculate_effective_thickness(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref bool isSideShell, ref double l_h, ref double z_p, ref double h_db, ref double h_blk, ref double x_blk, ref double deltaQ_3, ref double k_factor, ref double t_delta_i, ref double t_sfi_gr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (isSideShell)
            {
                // The side shell formula uses the ship depth D where the bulkhead formula uses
                // h_blk; both also take deltaQ_3, k_factor, x_blk, l_h, z_p and h_db.
                Rules.t_delta_i1_OK(Ship.MainDimensions.D, deltaQ_3, k_factor, x_blk, l_h, z_p, h_db, out t_delta_i);
            }
            else
            {
                Rules.t_delta_i2_OK(deltaQ_3, h_blk, k_factor, x_blk, l_h, z_p, h_db, out t_delta_i);
            }

            // Derives t_sfi_gr from the plate's gross thickness and t_delta_i.
            Rules.t_sfi_gr_OK(prPlate.GrossThickness, t_delta_i, out t_sfi_gr);
            return true;
        }

        /// <summary>
        /// Fills the side tank fields that Initialize_results_object left at zero, then writes the
        /// effective thicknesses onto the plate. The plate is updated whether or not a results
        /// record is kept.
        /// </summary>
        public static bool Update_results_object(ref bool createResultObjects, ref double b, ref double l_tk, ref double C_T, ref double x_blk, ref int n, ref int n_s, ref double A_T_gr, ref double A_Q_gr, ref double I_psm_gr, ref double K_3, ref double deltaQ_3, ref double R, ref double r, ref double gamma, ref double k_factor, ref double t_delta_i, ref double t_sfi_n50, ref double t_sfi_gr, ref RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (createResultObjects == true)
            {
                resultsET.b = b;
                resultsET.A_Q_gr = A_Q_gr;
                resultsET.I_psm_gr = I_psm_gr;
                resultsET.gamma = gamma;
                resultsET.n = n;
                resultsET.n_s = n_s;
                resultsET.R = R;
                resultsET.l_tk = l_tk;
                resultsET.A_T_gr = A_T_gr;
                resultsET.r = r;
                resultsET.C_T = C_T;
                resultsET.K_3 = K_3;
                resultsET.deltaQ_3 = deltaQ_3;
                resultsET.k_factor = k_factor;
                resultsET.x_blk = x_blk;
                resultsET.t_delta_i = t_delta_i;
                resultsET.t_sfi_gr = t_sfi_gr;
            }

            // The effective net thickness is the effective gross thickness minus half the
            // corrosion addition; for example, t_sfi_gr = 15.0 with a corrosion addition of 3.0
            // gives t_sfi_n50 = 13.5. The results record does not receive t_sfi_n50.
            t_sfi_n50 = t_sfi_gr - (double)0.5 * prPlate.CorrosionAddition;
            // DeltaQ and both effective thicknesses replace the values set by
            // Initialize_effective_thickness.
            prPlate.DeltaQ = deltaQ_3;
            prPlate.NetThicknessEffective = t_sfi_n50;
            prPlate.GrossThicknessEffective = t_sfi_gr;
            return true;
        }

        /// <summary>
        /// Called for every plate that passes the inner bottom check, with or without a side tank,
        /// so the record added may hold only the placeholder side tank values. With
        /// createResultObjects false it passes resultsET as it stands.
        /// </summary>
        public static bool Add_results_object(ref RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Add result to the plate
            prPlate.AddEffectiveThicknessResult(resultsET);
            return true;
        }

        /// <summary>
        /// Entry point for one cross-section at one x position and load scenario. All plates are
        /// reset first. The ore carrier calculation then runs only when the ship is an ore carrier,
        /// x lies in the cargo region and the scenario is one of the six listed; otherwise the
        /// reset values stand.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref bool createResultObjects, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A null Service falls back to GlobalService, which is then passed to each step.
            if (Service == null) Service = GlobalService;
            // Variables
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel = null;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData cargoHold = null;
            bool isLongitudinalBulkhead = false;
            bool isSideShell = false;
            double rho_sw = (double)0;
            double M_H = (double)0;
            double A_1_gr = (double)0;
            double A_2_gr = (double)0;
            double T_MeanPos = (double)0;
            double T_MeanNeg = (double)0;
            double T_MinFullSea = (double)0;
            double T_MaxEmptySea = (double)0;
            double T_MinFullHar = (double)0;
            double T_MaxEmptyHar = (double)0;
            double b_2 = (double)0;
            double l_h = (double)0;
            double b = (double)0;
            double l_tk = (double)0;
            int n_B = (int)0;
            int n_L = (int)0;
            double s = (double)0;
            double F_db_pos = (double)0;
            double F_db_neg = (double)0;
            double F_db = (double)0;
            double f_31 = (double)0;
            double f_32 = (double)0;
            double C_T = (double)0;
            double y_p = (double)0;
            double z_p = (double)0;
            double h_db = (double)0;
            double h_dk = (double)0;
            double h_blk = (double)0;
            GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData sideTankCompData = null;
            double x_blk = (double)0;
            int n = (int)0;
            int n_s = (int)0;
            double A_T_gr = (double)0;
            double A_Q_gr = (double)0;
            double I_psm_gr = (double)0;
            double K_3 = (double)0;
            double deltaQ_3 = (double)0;
            double R = (double)0;
            double r = (double)0;
            double gamma = (double)0;
            double k_factor = (double)0;
            double t_delta_i = (double)0;
            double t_sfi_n50 = (double)0;
            double t_sfi_gr = (double)0;
            RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET = null;
            // Applies the defaults from Variables; this is where rho_sw becomes 1.025, replacing
            // the zero set above.
            Variables(ref prCrossSection, ref prPanel, ref cargoHold, ref isLongitudinalBulkhead, ref isSideShell, ref rho_sw, ref M_H, ref A_1_gr, ref A_2_gr, ref T_MeanPos, ref T_MeanNeg, ref T_MinFullSea, ref T_MaxEmptySea, ref T_MinFullHar, ref T_MaxEmptyHar, ref b_2, ref l_h, ref b, ref l_tk, ref n_B, ref n_L, ref s, ref F_db_pos, ref F_db_neg, ref F_db, ref f_31, ref f_32, ref C_T, ref y_p, ref z_p, ref h_db, ref h_dk, ref h_blk, ref sideTankCompData, ref x_blk, ref n, ref n_s, ref A_T_gr, ref A_Q_gr, ref I_psm_gr, ref K_3, ref deltaQ_3, ref R, ref r, ref gamma, ref k_factor, ref t_delta_i, ref t_sfi_n50, ref t_sfi_gr, ref resultsET, Service);
            // Initialize variables for each plate
            {int panelCount = crossSection.Panels.Count; for (int panelIndex = 0; panelIndex < panelCount; panelIndex++) { GALDALOR.Nauticus.Hull.CrossSection.MPanel panel = default(GALDALOR.Nauticus.Hull.CrossSection.MPanel); panel = crossSection.Panels[panelIndex];
                // First pass: every plate of every panel is reset, whatever the ship type or
                // scenario.
                Get_prPanel(ref prPanel, ref panel, Service);

                {int plateCount = prPanel.prPlates.Count; for (int plateIndex = 0; plateIndex < plateCount; plateIndex++) { GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate); prPlate = prPanel.prPlates[plateIndex];
                    Initialize_effective_thickness(ref prPlate, Service);
                }
                }
            }
            }
            if (Ship.ApplicableRules.IsOreCarrier)
            {
                // The prescriptive cross-section is only fetched inside the ore carrier branch,
                // the only place it is used.
                Get_prCrossSection(ref crossSection, ref prCrossSection, Service);
                // Check cargo region
                if (prCrossSection.IsInCargoRegion(XPositionInmm / (double)1000))
                {
                    // Scenarios not listed here leave every plate at its reset thickness.
                    if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourFullLoad || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FullLoad || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.BallastNoPortLoad || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourEmptyLoad || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourBallastInPortLoad || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HarbourBallastNoPortLoad)
                    {
                        // This step and the three after it run once per section; every plate in
                        // the loops below reads their outputs.
                        Get_gross_areas_for_plate_and_height(ref prCrossSection, ref A_1_gr, ref A_2_gr, ref h_db, ref h_dk, ref h_blk, Service);
                        Get_cargo_hold_data(ref XPositionInmm, ref Ship, ref cargoHold, ref M_H, ref T_MinFullSea, ref T_MaxEmptySea, ref T_MinFullHar, ref T_MaxEmptyHar, ref b_2, ref l_h, ref n_B, ref n_L, ref s, Service);

                        // Must follow Get_cargo_hold_data, since it reads the M_H, drafts, b_2 and
                        // l_h set there.
                        Calculate_vertical_force_on_double_bottom_F_db_pos_and_F_db_neg(ref loadScenario, ref rho_sw, ref M_H, ref T_MeanPos, ref T_MeanNeg, ref T_MinFullSea, ref T_MaxEmptySea, ref T_MinFullHar, ref T_MaxEmptyHar, ref b_2, ref l_h, ref F_db_pos, ref F_db_neg, Service);
                        Calculate_shear_force_distribution_factor_f_3(ref A_1_gr, ref A_2_gr, ref f_31, ref f_32, Service);
                        // Loop over all panels in the cross section
                        {int panelCount = crossSection.Panels.Count; for (int panelIndex = 0; panelIndex < panelCount; panelIndex++) { GALDALOR.Nauticus.Hull.CrossSection.MPanel panel = default(GALDALOR.Nauticus.Hull.CrossSection.MPanel); panel = crossSection.Panels[panelIndex];
                            // Second pass over the same panels, this time computing the correction
                            // for qualifying plates.
                            Get_prPanel159ca6d0_76de_4fb1_bf3b_1a3c6c170862(ref prPanel, ref panel, Service);

                            // Loop over all plates in the panel
                            {int plateCount = prPanel.prPlates.Count; for (int plateIndex = 0; plateIndex < plateCount; plateIndex++) { GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate); prPlate = prPanel.prPlates[plateIndex];
                                // Check structure type
                                Get_structure_type(ref Ship, ref isLongitudinalBulkhead, ref isSideShell, ref prPlate, Service);
                                // Only bulkhead, inner side and, from rule edition 201807, side
                                // shell plates are corrected; all other plates keep their reset
                                // values.
                                if (isLongitudinalBulkhead || isSideShell)
                                {
                                    // The z_p from this step is compared next with h_db minus a
                                    // 0.001 tolerance, so an edge just under the inner bottom
                                    // still counts. With h_db = 1.8, z_p = 1.7995 passes because
                                    // 1.7995 > 1.799.
                                    Get_lower_plate_edge(ref y_p, ref z_p, ref prPlate, Service);

                                    // Check that z plate is above inner bottom
                                    if (z_p > h_db - (double)0.001)
                                    {
                                        // Holders for Get_side_tank's outputs, declared anew for
                                        // each qualifying plate.
                                        GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = default(GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP);
                                        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = default(GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment);
                                        GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = default(GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment);
                                        GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData curCompData = default(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData);
                                        GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData adjCompData = default(GALDALOR.Nauticus.Hull.Model.DNVRV5CompartmentData);
                                        // F_db is chosen before the results record is built
                                        // because Initialize_results_object records it.
                                        Calculate_F_db(ref isLongitudinalBulkhead, ref isSideShell, ref F_db_pos, ref F_db_neg, ref F_db, Service);
                                        Initialize_results_object(ref XPositionInmm, ref Ship, ref loadScenario, ref createResultObjects, ref isSideShell, ref A_1_gr, ref A_2_gr, ref l_h, ref b, ref l_tk, ref F_db, ref f_31, ref f_32, ref C_T, ref z_p, ref h_db, ref h_blk, ref x_blk, ref n, ref n_s, ref A_T_gr, ref A_Q_gr, ref I_psm_gr, ref K_3, ref deltaQ_3, ref R, ref r, ref gamma, ref t_delta_i, ref t_sfi_gr, ref resultsET, ref panel, ref prPlate, Service);

                                        // The side tank lookup follows record creation, so a plate
                                        // without a side tank still gets a record, with zero side
                                        // tank values.
                                        Get_side_tank(ref Ship, ref isSideShell, ref sideTankCompData, ref prPlate, ref prEPP, ref curCompartment, ref adjCompartment, ref curCompData, ref adjCompData, Service);

                                        // Both objects are needed: the side tank supplies the K_3
                                        // inputs and the cargo hold supplies the bulkhead
                                        // positions for x_blk.
                                        if (sideTankCompData != null && cargoHold != null)
                                        {
                                            Get_side_tank_properties(ref l_h, ref b, ref l_tk, ref sideTankCompData, ref n, ref n_s, ref A_T_gr, ref A_Q_gr, ref I_psm_gr, Service);
                                            double xAft = (double)0;
                                            double xFwd = (double)0;
                                            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);
                                            double tensileRm = (double)0;
                                            string materialName = "";
                                            // Runs after Get_side_tank_properties because it caps
                                            // x_blk with the l_tk set there.
                                            Calculate_min_distance_from_section_to_transverse_bulkhead(ref XPositionInmm, ref cargoHold, ref l_tk, ref x_blk, ref xAft, ref xFwd, Service);

                                            Calculate_K3(ref isSideShell, ref A_1_gr, ref A_2_gr, ref l_h, ref b, ref l_tk, ref n_B, ref n_L, ref s, ref f_31, ref f_32, ref C_T, ref n, ref n_s, ref A_T_gr, ref A_Q_gr, ref I_psm_gr, ref K_3, ref R, ref r, ref gamma, Service);

                                            Calculate_shear_force_correction(ref F_db, ref K_3, ref deltaQ_3, Service);

                                            Calculate_material_factor_k(ref k_factor, ref prPlate, ref steelType, ref tensileRm, ref materialName, Service);

                                            // Uses the x_blk, deltaQ_3 and k_factor produced by
                                            // the three preceding steps.
                                            Calculate_effective_thickness(ref Ship, ref isSideShell, ref l_h, ref z_p, ref h_db, ref h_blk, ref x_blk, ref deltaQ_3, ref k_factor, ref t_delta_i, ref t_sfi_gr, ref prPlate, Service);

                                            // Writes the effective thicknesses onto the plate, so
                                            // only plates that reach this line leave with reduced
                                            // values.
                                            Update_results_object(ref createResultObjects, ref b, ref l_tk, ref C_T, ref x_blk, ref n, ref n_s, ref A_T_gr, ref A_Q_gr, ref I_psm_gr, ref K_3, ref deltaQ_3, ref R, ref r, ref gamma, ref k_factor, ref t_delta_i, ref t_sfi_n50, ref t_sfi_gr, ref resultsET, ref prPlate, Service);
                                        }

                                        // Placed outside the side tank check, so it runs for every
                                        // plate above the inner bottom.
                                        Add_results_object(ref resultsET, ref prPlate, Service);
                                    }
                                }
                            }
                            }
                        }
                        }
                    }
                }
            }
            // Always returns true; the per-plate results stay on the PrPlate objects instead of
            // being returned.
            return true;
        }
    }
}
