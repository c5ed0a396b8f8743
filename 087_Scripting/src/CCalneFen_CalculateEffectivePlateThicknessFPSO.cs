/*
 * Computes a shear-force-corrected effective gross thickness for each longitudinal bulkhead plate
 * in a hull cross section, and may lower it further where the plate meets wing-tank stringers.
 * RunLinkCompiled drives the whole run. It declares every working value as a local and hands them
 * by ref to small static step methods. It first resets every plate's effective thickness. Only for
 * production and storage units in six load scenarios does it then compute section-wide values once
 * (plate areas, bulkhead count, F_db, f_3) and correct each qualifying plate in turn. Positions
 * arrive in millimetres and are divided by 1000 before any rule formula sees them.
 */
using Allegro.Core;
using GALDALOR.BRIX.Rules.MELVENIX;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using System;

namespace Scripting
{
    /// <summary>
    /// Holds static steps that each return true and share no fields. All state moves between them
    /// through ref parameters owned by RunLinkCompiled, so the order in which RunLinkCompiled calls
    /// them decides which values each step sees.
    /// </summary>
    public class CCalneFen_CalculateEffectivePlateThicknessFPSO : TaskDiagramBase
    {

        /// <summary>
        /// Gives access to the shared AllRuleBases instance. Every rule formula (F_db, gamma,
        /// deltaQ_3, material factor, t_delta_i, t_sfi_gr) is called through this property.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }


        /// <summary>
        /// Sets every working value back to its starting state before the panel loops run.
        /// References become null, numbers become zero, and createResultObjects is left untouched.
        /// </summary>
        public static bool Variablesbd24b488_8ef7_45ae_bbba_845259985104(ref bool createResultObjects, ref PrCrossSection prCrossSection, ref PrPanel prPanel, ref double rho_sw, ref double A_1_gr, ref double A_2_gr, ref double A_3_gr, ref int numLongBhds, ref double W_CT, ref double W_CWBT, ref double T_mean, ref double b_2, ref double b_80, ref double l_tk, ref double F_db, ref double f_3, ref double y_p, ref double z_p, ref double h_db, ref double h_dk, ref double h_blk, ref DNVRV5CompartmentData wingCompData, ref CompartmentLoad wingCompLoad, ref DNVRV5CompartmentData centreCompData, ref CompartmentLoad centreCompLoad, ref double x_blk, ref int n, ref int n_s, ref double A_T_gr, ref double A_Q_gr, ref double I_psm_gr, ref double K_3, ref double deltaQ_3, ref double R, ref double r, ref double gamma, ref double materialFactor_k, ref double tau_i_perm, ref double t_delta_i, ref double t_delta_i_z_st_k, ref double t_sfi_gr, ref double t_sfi_gr_z_st_k, ref bool inStringerConnectionArea, ref double t_sti_k_gr, ref double t_sti_k_gr_min, ref ListDouble z_st_k_list, ref double z_st_k, ref ListDouble h_k_list, ref double h_k, ref ListDouble h_k_1_list, ref double h_k_1, ref ListDouble l_st_k_list, ref double l_st_k, ref ListDouble b_st_k_list, ref double b_st_k, ref double h_tt_k, ref int strIdx, ref double P_st_k, ref double F_st_k, ref double Q_st_k, ref double rho_L, ref double tau_sti_k, ref RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET, IRuleService Service = null)
        {
            prCrossSection = null;
            prPanel = null;
            // rho_sw is the only nonzero starting number. Nothing else in the run assigns it, so
            // this value is the density passed to all three F_db_CSRH_OK calls.
            rho_sw = 1.025;
            A_1_gr = 0;
            A_2_gr = 0;
            A_3_gr = 0;
            numLongBhds = 0;
            W_CT = 0;
            W_CWBT = 0;
            T_mean = 0;
            b_2 = 0;
            b_80 = 0;
            l_tk = 0;
            F_db = 0;
            f_3 = 0;
            y_p = 0;
            z_p = 0;
            h_db = 0;
            h_dk = 0;
            h_blk = 0;
            wingCompData = null;
            wingCompLoad = null;
            centreCompData = null;
            centreCompLoad = null;
            x_blk = 0;
            n = 0;
            n_s = 0;
            A_T_gr = 0;
            A_Q_gr = 0;
            I_psm_gr = 0;
            K_3 = 0;
            deltaQ_3 = 0;
            R = 0;
            r = 0;
            gamma = 0;
            materialFactor_k = 0;
            tau_i_perm = 0;
            t_delta_i = 0;
            t_delta_i_z_st_k = 0;
            t_sfi_gr = 0;
            t_sfi_gr_z_st_k = 0;
            inStringerConnectionArea = false;
            t_sti_k_gr = 0;
            t_sti_k_gr_min = 0;
            z_st_k_list = null;
            z_st_k = 0;
            h_k_list = null;
            h_k = 0;
            h_k_1_list = null;
            h_k_1 = 0;
            l_st_k_list = null;
            l_st_k = 0;
            b_st_k_list = null;
            b_st_k = 0;
            h_tt_k = 0;
            // Starts at -1 because Get_stringer_data increments before reading, so its first read
            // uses index 0.
            strIdx = -1;
            P_st_k = 0;
            F_st_k = 0;
            Q_st_k = 0;
            rho_L = 0;
            tau_sti_k = 0;
            resultsET = null;
            return true;
        }

        /// <summary>
        /// Casts the panel's PrScantling analysis object to PrPanel. A direct cast throws if that
        /// object is of another type. A null object passes through as null, and the later prPlates
        /// loop then fails on it.
        /// </summary>
        public static bool Get_prPanel7ffc94ef_be3e_47b6_b735_ea81e4d76b9f(ref PrPanel prPanel, ref MPanel panel1, IRuleService Service = null)
        {
            prPanel = (PrPanel)panel1.GetAnalysisObject(MEnumAnalysisObjectType.PrScantling);
            return true;
        }

        /// <summary>
        /// Copies the uncorrected thicknesses into the effective ones: net effective from
        /// NetThickness50, gross effective from GrossThickness. Plates that no later step corrects
        /// therefore report their uncorrected thickness.
        /// </summary>
        public static bool Initialize_effective_thickness5ee28688_c8c5_4d9a_b642_68f34a300d1c(ref PrPlate prPlate, IRuleService Service = null)
        {
            prPlate.NetThicknessEffective = prPlate.NetThickness50;
            prPlate.GrossThicknessEffective = prPlate.GrossThickness;
            return true;
        }

        /// <summary>
        /// Uses "as", so prCrossSection becomes null when the analysis object is not a
        /// PrCrossSection. Every later section-level step dereferences it.
        /// </summary>
        public static bool Get_prCrossSection900c3fca_4d65_41e9_b268_a85e3b399048(ref MCrossSection crossSection, ref PrCrossSection prCrossSection, IRuleService Service = null)
        {
            prCrossSection = crossSection.GetAnalysisObject(MEnumAnalysisObjectType.PrScantling) as PrCrossSection;
            return true;
        }

        /// <summary>
        /// Fills A_1_gr, A_2_gr and A_3_gr through GetNetPlateAreas with 0 as the first argument.
        /// The ratios of these three areas drive f_3 and, with two bulkheads, r.
        /// </summary>
        public static bool Calculate_gross_plate_areas(ref PrCrossSection prCrossSection, ref double A_1_gr, ref double A_2_gr, ref double A_3_gr, IRuleService Service = null)
        {
            prCrossSection.GetNetPlateAreas(0, ref A_1_gr, ref A_2_gr, ref A_3_gr);
            return true;
        }

        public static bool Get_number_of_longitudinal_bhds(ref Ship Ship, ref PrCrossSection prCrossSection, ref int numLongBhds, IRuleService Service = null)
        {
            // Passes half the moulded depth D, converted to millimetres, to the bulkhead count.
            // The result (1, 2 or other) chooses both the f_3 formula and the K_3 branch.
            numLongBhds = prCrossSection.GetNumberOfLongitudinalBulkheads((Ship.MainDimensions.D / 2) * 1000);
            return true;
        }

        /// <summary>
        /// Reads tank weights, breadths, tank length and mean draught at the section from the
        /// loading condition. It computes F_db from them, then two minimums: empty tanks at
        /// 0.9·T_sc and full cargo weight at 0.6·T_sc. F_db ends as the largest of the three, and
        /// W_CT, W_CWBT and T_mean are overwritten to describe whichever minimum was applied last.
        /// </summary>
        public static bool Calculate_vertical_force_on_double_bottom(ref double XPositionInmm, ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref bool createResultObjects, ref double rho_sw, ref double W_CT, ref double W_CWBT, ref double T_mean, ref double b_2, ref double b_80, ref double l_tk, ref double F_db, ref double W_CT_Full, ref double F_dbPluss_min, ref double F_dbMinus_min, ref double T_sc, IRuleService Service = null)
        {
            W_CT_Full = 0;
            F_dbPluss_min = 0;
            F_dbMinus_min = 0;
            T_sc = Ship.MainDimensions.T;
            // The section position is divided by 1000 so the loading condition is queried in
            // metres.
            loadingCondition.GetShearForceCorrectionDataTanker(XPositionInmm / 1000, ref W_CT, ref W_CT_Full, ref W_CWBT, ref b_2, ref b_80, ref l_tk, ref T_mean);
            Rules.F_db_CSRH_OK(W_CT, W_CWBT, rho_sw, b_2, l_tk, T_mean, out F_db);
            Rules.F_db_CSRH_OK(0, 0, rho_sw, b_2, l_tk, 0.9 * T_sc, out F_dbPluss_min);
            Rules.F_db_CSRH_OK(W_CT_Full, 0, rho_sw, b_2, l_tk, 0.6 * T_sc, out F_dbMinus_min);
            // Console logging happens only on runs that do not build result objects.
            if (!createResultObjects)
                Console.WriteLine("Shear force correction calculation: Loading condition " + loadingCondition.Name);
            if (!createResultObjects) Console.WriteLine("Shear force correction calculation: Double bottom shear force, F_db = " + Math.Round(F_db, 1).ToString() + ", while minimum F_db+_min = " + Math.Round(F_dbPluss_min, 1).ToString() + ", F_db-_min = " + Math.Round(F_dbMinus_min, 1).ToString() + ",based on W_CT = " + Math.Round(W_CT, 1).ToString() + ", W_CWBT = " + Math.Round(W_CWBT, 1).ToString() + ", W_CT_Full = " + Math.Round(W_CT_Full, 1).ToString() + ", rho = " + rho_sw.ToString() + ", b_2 = " + b_2.ToString() + ", l_tk = " + l_tk.ToString() + ", T_mean = " + T_mean.ToString() + ", T_sc = " + T_sc.ToString());
            // Raising F_db to the empty-tank minimum also replaces the load inputs, so logged or
            // reported inputs match the F_db actually used.
            if (F_db < F_dbPluss_min)
            {
                F_db = F_dbPluss_min;
                W_CT = 0;
                W_CWBT = 0;
                T_mean = 0.9 * T_sc;
            }
            // Runs after the first check and compares against the possibly raised F_db. Example:
            // F_db=100, plus minimum=150, minus minimum=200 gives 150, then 200. The final inputs
            // become W_CT_Full, W_CWBT=0 and T_mean=0.6·T_sc.
            if (F_db < F_dbMinus_min)
            {
                F_db = F_dbMinus_min;
                W_CT = W_CT_Full;
                W_CWBT = 0;
                T_mean = 0.6 * T_sc;
            }
            return true;
        }

        /// <summary>
        /// Chooses f_3 by region and bulkhead count. Inside the cargo region with a count other
        /// than 1 or 2, no branch runs and f_3 keeps its previous value, which is 0 from the
        /// variables step on a fresh run. A zero A_2_gr or A_3_gr gives infinity or NaN in double
        /// arithmetic, not an exception.
        /// </summary>
        public static bool Calculate_shear_force_distribution_factor(ref double XPositionInmm, ref bool createResultObjects, ref PrCrossSection prCrossSection, ref double A_1_gr, ref double A_2_gr, ref double A_3_gr, ref int numLongBhds, ref double f_3, ref bool inCargoRegion, IRuleService Service = null)
        {
            inCargoRegion = prCrossSection.IsInCargoRegion(XPositionInmm / 1000);
            if (!inCargoRegion)
            {
                // Outside the cargo region the bulkhead count is ignored and only the A_1/A_3
                // ratio is used; this branch logs nothing.
                f_3 = 0.538 - 0.152 * A_1_gr / A_3_gr;
            }
            else if (inCargoRegion && numLongBhds == 1)
            {
                // Example with A_1=1, A_2=2, A_3=4: 0.504 − 0.076·0.5 − 0.156·0.5 = 0.388.
                f_3 = 0.504 - 0.076 * A_1_gr / A_2_gr - 0.156 * A_2_gr / A_3_gr;
                if (!createResultObjects) Console.WriteLine("Shear force correction calculation: Distribution factor, CL Bhd, f_3 = " + Math.Round(f_3, 3).ToString() + ", based on A_1_gr = " + Math.Round(A_1_gr, 3).ToString() + ", A_2_gr = " + Math.Round(A_2_gr, 3).ToString() + ", A_3_gr = " + Math.Round(A_3_gr, 3).ToString());
            }
            else if (inCargoRegion && numLongBhds == 2)
            {
                // Same shape as the single-bulkhead formula but with smaller coefficients. The
                // same example areas give 0.353 − 0.0245 − 0.0475 = 0.281.
                f_3 = 0.353 - 0.049 * A_1_gr / A_2_gr - 0.095 * A_2_gr / A_3_gr;
                if (!createResultObjects) Console.WriteLine("Shear force correction calculation: Distribution factor, 2 L Bhds, f_3 = " + Math.Round(f_3, 3).ToString() + ", based on A_1_gr = " + Math.Round(A_1_gr, 3).ToString() + ", A_2_gr = " + Math.Round(A_2_gr, 3).ToString() + ", A_3_gr = " + Math.Round(A_3_gr, 3).ToString());
            }
            return true;
        }

        /// <summary>
        /// Same cast as the first panel lookup. It is used in the correction pass so that prPanel
        /// refers to the current panel when the stringer step looks up plates by height.
        /// </summary>
        public static bool Get_prPanelfd5b2b42_96c6_4472_91d9_c9e01a75d5b8(ref PrPanel prPanel, ref MPanel panel, IRuleService Service = null)
        {
            prPanel = (PrPanel)panel.GetAnalysisObject(MEnumAnalysisObjectType.PrScantling);
            return true;
        }

        /// <summary>
        /// Gets the plate's lower edge in millimetres and stores it in metres. The sign of y_p
        /// later picks the ship side when choosing the wing tank, and z_p is tested against the
        /// inner bottom height.
        /// </summary>
        public static bool Get_lower_plate_edge3e3fa766_79bf_4112_bab7_b633b6a4bf1f(ref double y_p, ref double z_p, ref PrPlate prPlate, IRuleService Service = null)
        {
            prPlate.GetLowerPlateEdge(ref y_p, ref z_p);
            y_p = y_p / 1000;
            z_p = z_p / 1000;
            return true;
        }

        /// <summary>
        /// Looks up the inner bottom and deck heights at the plate's transverse position,
        /// converting y_p back to millimetres for the query and the results to metres. Example:
        /// h_db=2.5 and h_dk=25 give a bulkhead height h_blk of 22.5.
        /// </summary>
        public static bool Get__height_of_inner_bottom_and_deck(ref PrCrossSection prCrossSection, ref double y_p, ref double h_db, ref double h_dk, ref double h_blk, IRuleService Service = null)
        {
            h_db = prCrossSection.GetInnerBottomHeight(y_p * 1000) / 1000;
            h_dk = prCrossSection.GetDeckHeight(y_p * 1000) / 1000;
            h_blk = h_dk - h_db;
            return true;
        }

        /// <summary>
        /// Creates a result record only when createResultObjects is true. Otherwise resultsET keeps
        /// its current value, which in RunLinkCompiled is the null from the variables step. The
        /// record starts with zeroed correction fields, so a plate without a wing tank reports no
        /// correction.
        /// </summary>
        public static bool Initialize_results_object2f3d9507_2b75_4c99_b7f6_8d2db8e8f178(ref double XPositionInmm, ref Ship Ship, ref CSRHLoadScenarioEnum loadScenario, ref bool createResultObjects, ref double A_1_gr, ref double l_tk, ref double F_db, ref double f_3, ref double z_p, ref double h_db, ref double h_blk, ref double x_blk, ref int n, ref int n_s, ref double K_3, ref double deltaQ_3, ref double R, ref double r, ref double gamma, ref double t_delta_i, ref double t_sfi_gr, ref RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET, ref MPanel panel, ref PrPlate prPlate, IRuleService Service = null)
        {
            if (createResultObjects)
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
                // On offshore rules, the Sag50 scenario is reported under the label "Transit_SD"
                // instead of its enum name.
                if (Ship.ApplicableRules.IsOBBEBEX_Offshore && (loadScenario == CSRHLoadScenarioEnum.Sag50)) resultsET.loadScenario = "Transit_SD";
                resultsET.l_tk = 0;
                resultsET.F_db = 0;
                resultsET.A_Q_gr = 0;
                resultsET.n = 0;
                resultsET.n_s = 0;
                resultsET.gamma = 0;
                resultsET.R = 0;
                resultsET.f_3 = 0;
                resultsET.A_1_gr = 0;
                resultsET.A_2_gr = 0;
                resultsET.r = 0;
                resultsET.K_3 = 0;
                resultsET.deltaQ_3 = 0;
                resultsET.h_blk = 0;
                resultsET.x_blk = 0;
                resultsET.z_p = 0;
                resultsET.h_db = 0;
                resultsET.k_factor = 0;
                resultsET.t_delta_i = 0;
                // Defaults the reported thickness to the plate's gross thickness. That value stays
                // unless Update_results_object later writes the corrected t_sfi_gr.
                resultsET.t_sfi_gr = prPlate.GrossThickness;
            }
            return true;
        }

        /// <summary>
        /// Finds the wing tank next to the plate from the compartments on both sides of its
        /// mid-length EPP. Only when both sides map to wing-tank data is the outboard one chosen:
        /// the smaller yCg when y_p is negative, the larger otherwise. Example: y_p=-10 with yCg
        /// -15 and -5 picks the -15 tank. With two bulkheads the other tank becomes centreCompData.
        /// </summary>
        public static bool Get_wing_Side_tank(ref Ship Ship, ref int numLongBhds, ref double y_p, ref DNVRV5CompartmentData wingCompData, ref DNVRV5CompartmentData centreCompData, ref PrPlate prPlate, ref PrEPP prEPP, ref CCompartment curCompartment, ref CCompartment adjCompartment, ref DNVRV5CompartmentData curCompData, ref DNVRV5CompartmentData adjCompData, IRuleService Service = null)
        {
            // Clears the by-ref outputs so values from the previous plate cannot leak into this
            // lookup.
            prEPP = null;
            curCompartment = null;
            adjCompartment = null;
            curCompData = null;
            adjCompData = null;

            prEPP = prPlate.GetEPPAtMiddleLenght();              
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(curCompartment);
            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetDNVRV5CompartmentDataFromCsisComp(adjCompartment);
            // wingCompData is cleared here, but centreCompData is assigned only inside the
            // matching branch. Without a match it keeps whatever the previous plate left in it.
            wingCompData = null;
            // Both compartment data must exist and both must be typed WingTank. Any other pair
            // leaves wingCompData null and stops the correction for this plate.
            if ((curCompData != null) && (adjCompData != null) && (curCompData.Type == CSRCompartmentTypeEnum.WingTank) && (adjCompData.Type == CSRCompartmentTypeEnum.WingTank))
            {
                if (y_p < 0)
                {
                    if (curCompData.yCg < adjCompData.yCg)
                    {
                        wingCompData = curCompData;
                        if (numLongBhds == 2) centreCompData = adjCompData;
                    }
                    else
                    {
                        wingCompData = adjCompData;
                        if (numLongBhds == 2) centreCompData = curCompData;
                    }
                }
                else
                {
                    if (curCompData.yCg > adjCompData.yCg)
                    {
                        wingCompData = curCompData;
                        if (numLongBhds == 2) centreCompData = adjCompData;
                    }
                    else
                    {
                        wingCompData = adjCompData;
                        if (numLongBhds == 2) centreCompData = curCompData;
                    }
                }
            }
            // Only logs. RunLinkCompiled then skips the correction and keeps the uncorrected
            // thickness.
            if (wingCompData == null) Console.WriteLine("Sheare flow correction calculation: No wing or side tank found for plate " + prPlate.Name);
            return true;
        }

        /// <summary>
        /// Takes the wing tank's aft and forward transverse bulkhead positions and compares them
        /// with the section position in metres. x_blk becomes the distance to the nearer one,
        /// capped at half the tank length. Example: x=50, aft=40, fwd=70, l_tk=16 gives min(10,
        /// 20)=10, then min(10, 8)=8.
        /// </summary>
        public static bool Calculate_min_distance_from_section_to_transverse_bulkhead191dd1a7_3310_4c48_b259_36b6540eeb71(ref double XPositionInmm, ref double l_tk, ref DNVRV5CompartmentData wingCompData, ref double x_blk, ref double xAft, ref double xFwd, IRuleService Service = null)
        {
            xAft = 0;
            xFwd = 0;
            wingCompData.GetTransverseBulkheadPositions(ref xAft, ref xFwd);
            x_blk = Math.Min(Math.Abs(XPositionInmm / 1000 - xAft), Math.Abs(xFwd - XPositionInmm / 1000));
            x_blk = Math.Min(x_blk, 0.5 * l_tk);
            return true;
        }

        public static bool Get_number_of_floors_between_transverse_bulkheads(ref DNVRV5CompartmentData wingCompData, ref int n, IRuleService Service = null)
        {
            // The floor count n feeds both K_3 formulas through the 1 − 1/(1+n) term.
            n = wingCompData.NumberOfFloors;
            return true;
        }

        /// <summary>
        /// Reads the wash-bulkhead count and the three section properties from the wing tank data.
        /// A non-positive A_Q_gr or I_psm_gr only triggers a console warning; the calculation still
        /// goes on with those values.
        /// </summary>
        public static bool Get_compartment_properties(ref DNVRV5CompartmentData wingCompData, ref int n_s, ref double A_T_gr, ref double A_Q_gr, ref double I_psm_gr, IRuleService Service = null)
        {
            n_s = wingCompData.NumberOfWashBulkheads;
            A_T_gr = wingCompData.NetShearAreaWashBulkhead;
            A_Q_gr = wingCompData.NetShearAreaTransversePSM;
            I_psm_gr = wingCompData.NetMomentOfInertiaTransversePSM;
            if (A_Q_gr <= 0 || I_psm_gr <= 0) Console.WriteLine("Incomplete input for Sheare force correction calculation: Please update the'Shear force correction data' in the 'Compartments and loads' tool for " + wingCompData.Name);
            return true;
        }

        /// <summary>
        /// Two-bulkhead K_3. gamma comes from the rule with b_80, A_Q_gr and I_psm_gr. R scales
        /// A_Q_gr/gamma by ((n−n_s)/2 − 1); the 2.0 keeps an odd n−n_s from being truncated. r
        /// combines the area ratio with the wash-bulkhead and R stiffness. Example: n=5, r=1,
        /// f_3=0.2 gives 0.5·(5/6)·0.5 − 0.2 ≈ 0.0083.
        /// </summary>
        public static bool Calculate_K33907023c_af04_4c0d_823e_4905672b4f5d(ref double A_1_gr, ref double A_2_gr, ref double A_3_gr, ref double b_80, ref double l_tk, ref double f_3, ref int n, ref int n_s, ref double A_T_gr, ref double A_Q_gr, ref double I_psm_gr, ref double K_3, ref double R, ref double r, ref double gamma, IRuleService Service = null)
        {
            Rules.gamma_SFC_OK(b_80, A_Q_gr, I_psm_gr, out gamma);
            R = ((n - n_s) / 2.0 - 1) * A_Q_gr / gamma;
            r = 1 / ((A_3_gr / (A_1_gr + A_2_gr)) + (20000 * b_80 * (n_s + 1) * A_3_gr) / (l_tk * (n_s * A_T_gr + R)));
            // 1.0/(1+n) forces floating division. With the int n alone, 1/(1+n) would be 0 for
            // every n ≥ 1.
            K_3 = 0.5 * ((1 - (1.0 / (1 + n)))) * (1 / (r + 1)) - f_3;
            return true;
        }

        /// <summary>
        /// K_3 for any bulkhead count other than two, without the r stiffness term. Example: n=4
        /// and f_3=0.388 give 0.4·0.8 − 0.388 = −0.068.
        /// </summary>
        public static bool Calculate_K3a8008b9e_2a4d_480d_9884_7862eb76148a(ref double f_3, ref int n, ref double K_3, IRuleService Service = null)
        {
            K_3 = 0.4 * (1 - (1.0 / (1 + n))) - f_3;
            return true;
        }

        /// <summary>
        /// deltaQ_3 comes from the rule using K_3 and F_db. It is also stored on the plate as
        /// DeltaQ regardless of createResultObjects.
        /// </summary>
        public static bool Calculate_shear_force_correction96b5c4aa_ac7f_4e2e_b388_0600ac928752(ref double F_db, ref double K_3, ref double deltaQ_3, ref PrPlate prPlate, IRuleService Service = null)
        {
            Rules.deltaQ_3_OK(K_3, F_db, out deltaQ_3);
            prPlate.DeltaQ = deltaQ_3;
            return true;
        }

        /// <summary>
        /// Reads the plate material's type, tensile strength and name, and gets the material factor
        /// k from the rule. The permissible shear stress is 110/k; for example, k=0.78 gives about
        /// 141.0.
        /// </summary>
        public static bool Calculate_permissible_shear_stress(ref double materialFactor_k, ref double tau_i_perm, ref PrPlate prPlate, ref MEnumSteelType steelType, ref double tensileRm, ref string materialName, IRuleService Service = null)
        {
            steelType = prPlate.Plate.Material.MaterialTypeId;
            tensileRm = prPlate.Plate.Material.TensileStrength;
            materialName = prPlate.Plate.Material.Name;

            Rules.MaterialFactor_k_OK(steelType, prPlate.Yield, tensileRm, materialName, out materialFactor_k);
            tau_i_perm = 110 / materialFactor_k;
            return true;
        }

        /// <summary>
        /// Computes the thickness deduction from deltaQ_3, h_blk, k, x_blk, l_tk and the plate's
        /// lower edge height, then the corrected gross thickness from the plate's gross thickness
        /// and that deduction. Nothing is written to the plate here; Update_results_object does
        /// that.
        /// </summary>
        public static bool Calculate_effective_thickness78078aa5_01f4_42bb_b9b8_2c8cf8381053(ref double l_tk, ref double z_p, ref double h_db, ref double h_blk, ref double x_blk, ref double deltaQ_3, ref double materialFactor_k, ref double t_delta_i, ref double t_sfi_gr, ref PrPlate prPlate, IRuleService Service = null)
        {
            Rules.t_delta_i2_OK(deltaQ_3, h_blk, materialFactor_k, x_blk, l_tk, z_p, h_db, out t_delta_i);
            Rules.t_sfi_gr_OK(prPlate.GrossThickness, t_delta_i, out t_sfi_gr);
            return true;
        }

        /// <summary>
        /// Copies the correction inputs and results into resultsET, but only when a record exists
        /// for this run.
        /// </summary>
        public static bool Update_results_object533aaa07_cc20_4dff_aa1b_b1a301739915(ref bool createResultObjects, ref double A_1_gr, ref double A_2_gr, ref double l_tk, ref double F_db, ref double f_3, ref double z_p, ref double h_db, ref double h_blk, ref double x_blk, ref int n, ref int n_s, ref double A_Q_gr, ref double K_3, ref double deltaQ_3, ref double R, ref double r, ref double gamma, ref double t_delta_i, ref double t_sfi_gr, ref RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET, ref PrPlate prPlate, IRuleService Service = null)
        {
            if (createResultObjects)
            {
                resultsET.l_tk = l_tk;
                resultsET.F_db = F_db;
                resultsET.A_Q_gr = A_Q_gr;
                resultsET.n = n;
                resultsET.n_s = n_s;
                resultsET.gamma = gamma;
                resultsET.R = R;
                resultsET.f_3 = f_3;
                resultsET.A_1_gr = A_1_gr;
                resultsET.A_2_gr = A_2_gr;
                resultsET.r = r;
                resultsET.K_3 = K_3;
                resultsET.deltaQ_3 = deltaQ_3;
                resultsET.h_blk = h_blk;
                resultsET.x_blk = x_blk;
                resultsET.z_p = z_p;
                resultsET.h_db = h_db;
                resultsET.t_delta_i = t_delta_i;
                resultsET.t_sfi_gr = t_sfi_gr;
            }
            // Sits outside the createResultObjects check, so the corrected thickness reaches the
            // plate whether or not results are recorded.
            prPlate.GrossThicknessEffective = t_sfi_gr;
            return true;
        }

        /// <summary>
        /// Looks up the wing tank's load in the current loading condition, and the centre tank's
        /// load only with two bulkheads. Either may be null, which is why RunLinkCompiled checks
        /// them before the stringer loop.
        /// </summary>
        public static bool Get_wing_tank_compartment_load(ref DNVRV5LoadingCondition loadingCondition, ref int numLongBhds, ref DNVRV5CompartmentData wingCompData, ref CompartmentLoad wingCompLoad, ref DNVRV5CompartmentData centreCompData, ref CompartmentLoad centreCompLoad, IRuleService Service = null)
        {
            wingCompLoad = loadingCondition.CompartmentLoadFromCompData(wingCompData);
            if (numLongBhds == 2) centreCompLoad = loadingCondition.CompartmentLoadFromCompData(centreCompData);
            return true;
        }

        /// <summary>
        /// Creates fresh lists on each call, then asks the wing tank whether the plate's vertical
        /// span, in metres at this section, lies in a stringer connection area. The same call fills
        /// the lists with per-stringer data. The lists are read position by position together, so
        /// entry i of each belongs to the same stringer.
        /// </summary>
        public static bool Get_if_plate_is_in_stringer_connection_area(ref double XPositionInmm, ref double h_db, ref double h_dk, ref DNVRV5CompartmentData wingCompData, ref bool inStringerConnectionArea, ref ListDouble z_st_k_list, ref ListDouble h_k_list, ref ListDouble h_k_1_list, ref ListDouble l_st_k_list, ref ListDouble b_st_k_list, ref PrPlate prPlate, IRuleService Service = null)
        {
            z_st_k_list = new ListDouble();
            h_k_list = new ListDouble();
            h_k_1_list = new ListDouble();
            l_st_k_list = new ListDouble();
            b_st_k_list = new ListDouble();
            inStringerConnectionArea = wingCompData.IsSegmentInStringerConnectionArea(XPositionInmm / 1000, prPlate.Plate.StartPoint.Z / 1000, prPlate.Plate.EndPoint.Z / 1000, h_db, h_dk, z_st_k_list, h_k_list, h_k_1_list, l_st_k_list, b_st_k_list);
            return true;
        }

        /// <summary>
        /// Resets state for a new stringer loop. strIdx returns to -1, and the running minimum
        /// starts at 100000, so the first stringer thickness below that becomes the new minimum.
        /// </summary>
        public static bool Initialize(ref double t_sti_k_gr_min, ref int strIdx, IRuleService Service = null)
        {
            strIdx = -1;
            t_sti_k_gr_min = 100000;
            return true;
        }

        /// <summary>
        /// Advances strIdx and reads the matching entry from each list. It runs once per entry of
        /// z_st_k_list, so each of the other four lists needs at least that many entries.
        /// </summary>
        public static bool Get_stringer_data(ref ListDouble h_k_list, ref double h_k, ref ListDouble h_k_1_list, ref double h_k_1, ref ListDouble l_st_k_list, ref double l_st_k, ref ListDouble b_st_k_list, ref double b_st_k, ref int strIdx, IRuleService Service = null)
        {
            strIdx = strIdx + 1;
            h_k = h_k_list[strIdx];
            h_k_1 = h_k_1_list[strIdx];
            l_st_k = l_st_k_list[strIdx];
            b_st_k = b_st_k_list[strIdx];
            return true;
        }

        /// <summary>
        /// For one stringer, builds the load area from half the spacing below and half the spacing
        /// above, takes the liquid head to its mid-height, and turns that into a shear force over
        /// the stringer. The plate's own t_sfi_gr is reduced by the ratio of shear stress to
        /// permissible stress. The fluid comes from the centre tank with two bulkheads and from the
        /// wing tank otherwise.
        /// </summary>
        public static bool Calculate_effective_thicknessdcf8e961_d297_4595_9460_ab8f400fb819(ref PrPanel prPanel, ref int numLongBhds, ref double l_tk, ref double h_db, ref double h_blk, ref CompartmentLoad wingCompLoad, ref CompartmentLoad centreCompLoad, ref double deltaQ_3, ref double materialFactor_k, ref double tau_i_perm, ref double t_delta_i_z_st_k, ref double t_sfi_gr, ref double t_sfi_gr_z_st_k, ref double t_sti_k_gr, ref double z_st_k, ref double h_k, ref double h_k_1, ref double l_st_k, ref double b_st_k, ref double h_tt_k, ref double P_st_k, ref double F_st_k, ref double Q_st_k, ref double rho_L, ref double tau_sti_k, ref double loadAreaMinz, ref double loadAreaMaxZ, ref PrPlate plateAtStringerZ, IRuleService Service = null)
        {
            loadAreaMinz = z_st_k - h_k / 2;
            loadAreaMaxZ = z_st_k + h_k_1 / 2;
            if (numLongBhds == 2)
            {
                // Example: z_st_k=10, h_k=h_k_1=4 gives an area from 8 to 12 with mid-height 10. A
                // filling height of 20 then gives h_tt_k=10.
                h_tt_k = centreCompLoad.FillingHeight - (loadAreaMinz + loadAreaMaxZ) / 2;
                rho_L = centreCompLoad.Density;
            }
            else
            {
                h_tt_k = wingCompLoad.FillingHeight - (loadAreaMinz + loadAreaMaxZ) / 2;
                rho_L = wingCompLoad.Density;
            }
            // With rho_L=1.025 and h_tt_k=10, P_st_k = 9.81·1.025·10 ≈ 100.55.
            P_st_k = 9.81 * rho_L * h_tt_k;
            // With b_st_k=3 and the example spacings, F_st_k = 100.55·3·(8/2) ≈ 1206.6.
            F_st_k = P_st_k * b_st_k * (h_k + h_k_1) / 2;
            // The force share falls linearly from 0.8·F at the inner bottom to zero at the top of
            // the bulkhead. With h_db=2 and h_blk=20, a stringer at 10 gives 0.8·1206.6·0.6 ≈
            // 579.2.
            Q_st_k = 0.8 * F_st_k * (1 - ((z_st_k - h_db) / h_blk));
            // Evaluates the deduction at the stringer height with the bulkhead distance set to 0
            // instead of x_blk.
            Rules.t_delta_i2_OK(deltaQ_3, h_blk, materialFactor_k, 0, l_tk, z_st_k, h_db, out t_delta_i_z_st_k);
            t_sfi_gr_z_st_k = 0;
            // Finds the plate at the stringer height, converted back to millimetres. If none
            // exists, t_sfi_gr_z_st_k stays 0.
            plateAtStringerZ = prPanel.GetPrPlateAtZ(z_st_k * 1000);
            if (plateAtStringerZ != null) Rules.t_sfi_gr_OK(plateAtStringerZ.GrossThickness, t_delta_i_z_st_k, out t_sfi_gr_z_st_k);
            // The shear stress uses the t_sfi_gr of the plate being corrected, not the value at
            // the stringer height. Example: Q=579.2, l_st_k=2 and t_sfi_gr=15 give about 19.31.
            tau_sti_k = Q_st_k / (l_st_k * t_sfi_gr);
            // Continuing the example with a permissible stress of 141.0: 15·(1 − 19.31/141.0) ≈
            // 12.95.
            t_sti_k_gr = t_sfi_gr * (1 - (tau_sti_k / tau_i_perm));
            return true;
        }

        /// <summary>
        /// Keeps the smallest stringer thickness seen in this loop and writes it to the plate each
        /// time it drops. Because the minimum restarts at 100000, the first stringer's value
        /// replaces the t_sfi_gr written earlier, even when it is larger.
        /// </summary>
        public static bool Update_results_objectb75fa9c9_95af_448e_b968_442e2c8ebc1f(ref bool createResultObjects, ref double t_sti_k_gr, ref double t_sti_k_gr_min, ref PrPlate prPlate, IRuleService Service = null)
        {
            if (t_sti_k_gr < t_sti_k_gr_min)
            {
                prPlate.GrossThicknessEffective = t_sti_k_gr;
                t_sti_k_gr_min = t_sti_k_gr;
            }
            return true;
        }

        /// <summary>
        /// Attaches resultsET to the plate for each bulkhead plate at or above the inner bottom,
        /// including plates without a wing tank. When createResultObjects is false, the value
        /// passed is the null left by the variables step.
        /// </summary>
        public static bool Add_results_objectaa90de6c_9014_43c8_82f7_8869a05b36ba(ref bool createResultObjects, ref RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET, ref PrPlate prPlate, IRuleService Service = null)
        {
            prPlate.AddEffectiveThicknessResult(resultsET);
            if (resultsET == null)
            {
                if (createResultObjects) Console.WriteLine("Shear force correction calculation:result object is null for plate: " + prPlate.Name);
            }
            return true;
        }

        /// <summary>
        /// Entry point for one cross section, section position, loading condition and scenario. It
        /// resets every plate, then applies the corrections only where the ship-type and scenario
        /// checks pass.
        /// </summary>
        public static bool RunLinkCompiled(ref MCrossSection crossSection, ref double XPositionInmm, ref Ship Ship, ref DNVRV5LoadingCondition loadingCondition, ref CSRHLoadScenarioEnum loadScenario, ref bool createResultObjects, IRuleService Service = null)
        {
            // Falls back to GlobalService from the base class when the caller passes no service.
            if (Service == null) Service = GlobalService;

            // These locals live for the whole run, not per plate. Any value a step does not
            // reassign for the current plate still holds what an earlier plate or step left in it.
            PrCrossSection prCrossSection = null;
            PrPanel prPanel = null;
            double rho_sw = 0;
            double A_1_gr = 0;
            double A_2_gr = 0;
            double A_3_gr = 0;
            int numLongBhds = 0;
            double W_CT = 0;
            double W_CWBT = 0;
            double T_mean = 0;
            double b_2 = 0;
            double b_80 = 0;
            double l_tk = 0;
            double F_db = 0;
            double f_3 = 0;
            double y_p = 0;
            double z_p = 0;
            double h_db = 0;
            double h_dk = 0;
            double h_blk = 0;
            DNVRV5CompartmentData wingCompData = null;
            CompartmentLoad wingCompLoad = null;
            DNVRV5CompartmentData centreCompData = null;
            CompartmentLoad centreCompLoad = null;
            double x_blk = 0;
            int n = 0;
            int n_s = 0;
            double A_T_gr = 0;
            double A_Q_gr = 0;
            double I_psm_gr = 0;
            double K_3 = 0;
            double deltaQ_3 = 0;
            double R = 0;
            double r = 0;
            double gamma = 0;
            double materialFactor_k = 0;
            double tau_i_perm = 0;
            double t_delta_i = 0;
            double t_delta_i_z_st_k = 0;
            double t_sfi_gr = 0;
            double t_sfi_gr_z_st_k = 0;
            bool inStringerConnectionArea = false;
            double t_sti_k_gr = 0;
            double t_sti_k_gr_min = 0;
            ListDouble z_st_k_list = null;
            double z_st_k = 0;
            ListDouble h_k_list = null;
            double h_k = 0;
            ListDouble h_k_1_list = null;
            double h_k_1 = 0;
            ListDouble l_st_k_list = null;
            double l_st_k = 0;
            ListDouble b_st_k_list = null;
            double b_st_k = 0;
            double h_tt_k = 0;
            int strIdx = -1;
            double P_st_k = 0;
            double F_st_k = 0;
            double Q_st_k = 0;
            double rho_L = 0;
            double tau_sti_k = 0;
            RuleInterfaces.MELVENIX_RV5.PlateEffectiveThicknessResults resultsET = null;

            // Variablesbd24b488_8ef7_45ae_bbba_845259985104
            Variablesbd24b488_8ef7_45ae_bbba_845259985104(ref createResultObjects, ref prCrossSection, ref prPanel, ref rho_sw, ref A_1_gr, ref A_2_gr, ref A_3_gr, ref numLongBhds, ref W_CT, ref W_CWBT, ref T_mean, ref b_2, ref b_80, ref l_tk, ref F_db, ref f_3, ref y_p, ref z_p, ref h_db, ref h_dk, ref h_blk, ref wingCompData, ref wingCompLoad, ref centreCompData, ref centreCompLoad, ref x_blk, ref n, ref n_s, ref A_T_gr, ref A_Q_gr, ref I_psm_gr, ref K_3, ref deltaQ_3, ref R, ref r, ref gamma, ref materialFactor_k, ref tau_i_perm, ref t_delta_i, ref t_delta_i_z_st_k, ref t_sfi_gr, ref t_sfi_gr_z_st_k, ref inStringerConnectionArea, ref t_sti_k_gr, ref t_sti_k_gr_min, ref z_st_k_list, ref z_st_k, ref h_k_list, ref h_k, ref h_k_1_list, ref h_k_1, ref l_st_k_list, ref l_st_k, ref b_st_k_list, ref b_st_k, ref h_tt_k, ref strIdx, ref P_st_k, ref F_st_k, ref Q_st_k, ref rho_L, ref tau_sti_k, ref resultsET, Service);

            // The reset pass covers every plate of every panel before any ship-type or scenario
            // test. Runs that fail those tests end with uncorrected effective thicknesses.
            foreach (var panelItem in crossSection.Panels)
            {
                var panel1 = panelItem;
                // Get_prPanel7ffc94ef_be3e_47b6_b735_ea81e4d76b9f
                Get_prPanel7ffc94ef_be3e_47b6_b735_ea81e4d76b9f(ref prPanel, ref panel1, Service);

                foreach (var plateItem in prPanel.prPlates)
                {
                    var prPlate = plateItem;
                    // Initialize_effective_thickness5ee28688_c8c5_4d9a_b642_68f34a300d1c
                    Initialize_effective_thickness5ee28688_c8c5_4d9a_b642_68f34a300d1c(ref prPlate, Service);
                }
            }

            // The shear force correction applies only when the applicable rules mark the ship as a
            // production and storage unit.
            if (Ship.ApplicableRules.IsProductionAndStorageUnit)
            {
                // Only these six scenarios get the correction; any other scenario keeps the values
                // from the reset pass.
                if (loadScenario == CSRHLoadScenarioEnum.Hog50 || loadScenario == CSRHLoadScenarioEnum.Sag50 || loadScenario == CSRHLoadScenarioEnum.HoggingStillWater || loadScenario == CSRHLoadScenarioEnum.IsolatedWaveCrest || loadScenario == CSRHLoadScenarioEnum.SaggingStillWater || loadScenario == CSRHLoadScenarioEnum.IsolatedWaveTrough)
                {
                    // These values serve only the F_db minimum check and the cargo region test, so
                    // they are scoped to this block.
                    double W_CT_Full = 0;
                    double F_dbPluss_min = 0;
                    double F_dbMinus_min = 0;
                    double T_sc = 0;
                    bool inCargoRegion = false;

                    // Get_prCrossSection900c3fca_4d65_41e9_b268_a85e3b399048
                    Get_prCrossSection900c3fca_4d65_41e9_b268_a85e3b399048(ref crossSection, ref prCrossSection, Service);

                    // Calculate_gross_plate_areas
                    Calculate_gross_plate_areas(ref prCrossSection, ref A_1_gr, ref A_2_gr, ref A_3_gr, Service);

                    // Get_number_of_longitudinal_bhds
                    Get_number_of_longitudinal_bhds(ref Ship, ref prCrossSection, ref numLongBhds, Service);

                    // Calculate_vertical_force_on_double_bottom
                    Calculate_vertical_force_on_double_bottom(ref XPositionInmm, ref Ship, ref loadingCondition, ref createResultObjects, ref rho_sw, ref W_CT, ref W_CWBT, ref T_mean, ref b_2, ref b_80, ref l_tk, ref F_db, ref W_CT_Full, ref F_dbPluss_min, ref F_dbMinus_min, ref T_sc, Service);

                    // Calculate_shear_force_distribution_factor
                    Calculate_shear_force_distribution_factor(ref XPositionInmm, ref createResultObjects, ref prCrossSection, ref A_1_gr, ref A_2_gr, ref A_3_gr, ref numLongBhds, ref f_3, ref inCargoRegion, Service);

                    // Second pass over the panels. The section-wide values computed above are
                    // reused unchanged for every plate.
                    foreach (var panelItem in crossSection.Panels)
                    {
                        var panel = panelItem;
                        // Get_prPanelfd5b2b42_96c6_4472_91d9_c9e01a75d5b8
                        Get_prPanelfd5b2b42_96c6_4472_91d9_c9e01a75d5b8(ref prPanel, ref panel, Service);

                        foreach (var plateItem in prPanel.prPlates)
                        {
                            var prPlate = plateItem;
                            // Only longitudinal bulkhead plates are corrected; every other plate
                            // keeps its reset thickness.
                            if (prPlate.IsLongitudinalBulkhead)
                            {
                                // Get_lower_plate_edge3e3fa766_79bf_4112_bab7_b633b6a4bf1f
                                Get_lower_plate_edge3e3fa766_79bf_4112_bab7_b633b6a4bf1f(ref y_p, ref z_p, ref prPlate, Service);

                                // Get__height_of_inner_bottom_and_deck
                                Get__height_of_inner_bottom_and_deck(ref prCrossSection, ref y_p, ref h_db, ref h_dk, ref h_blk, Service);

                                // The 0.001 tolerance in metres lets a plate whose lower edge sits
                                // at the inner bottom height pass; for example, h_db=2.5 and
                                // z_p=2.4995 qualify. Plates below the inner bottom get neither a
                                // correction nor a result record.
                                if (z_p > (h_db - 0.001))
                                {
                                    // Initialize_results_object2f3d9507_2b75_4c99_b7f6_8d2db8e8f178
                                    Initialize_results_object2f3d9507_2b75_4c99_b7f6_8d2db8e8f178(ref XPositionInmm, ref Ship, ref loadScenario, ref createResultObjects, ref A_1_gr, ref l_tk, ref F_db, ref f_3, ref z_p, ref h_db, ref h_blk, ref x_blk, ref n, ref n_s, ref K_3, ref deltaQ_3, ref R, ref r, ref gamma, ref t_delta_i, ref t_sfi_gr, ref resultsET, ref panel, ref prPlate, Service);

                                    // Per-plate holders for the compartment lookup; only
                                    // wingCompData and centreCompData are used after it.
                                    PrEPP prEPP = null;
                                    CCompartment curCompartment = null;
                                    CCompartment adjCompartment = null;
                                    DNVRV5CompartmentData curCompData = null;
                                    DNVRV5CompartmentData adjCompData = null;

                                    // Get_wing_Side_tank
                                    Get_wing_Side_tank(ref Ship, ref numLongBhds, ref y_p, ref wingCompData, ref centreCompData, ref prPlate, ref prEPP, ref curCompartment, ref adjCompartment, ref curCompData, ref adjCompData, Service);

                                    // Without a wing tank, the plate keeps its reset thickness and
                                    // its record keeps the zeroed correction fields set at
                                    // creation.
                                    if (wingCompData != null)
                                    {
                                        double xAft = 0;
                                        double xFwd = 0;
                                        MEnumSteelType steelType = 0;
                                        double tensileRm = 0;
                                        string materialName = "";

                                        // Calculate_min_distance_from_section_to_transverse_bulkhead191dd1a7_3310_4c48_b259_36b6540eeb71
                                        Calculate_min_distance_from_section_to_transverse_bulkhead191dd1a7_3310_4c48_b259_36b6540eeb71(ref XPositionInmm, ref l_tk, ref wingCompData, ref x_blk, ref xAft, ref xFwd, Service);

                                        // Get_number_of_floors_between_transverse_bulkheads
                                        Get_number_of_floors_between_transverse_bulkheads(ref wingCompData, ref n, Service);

                                        // With two bulkheads the compartment stiffness properties
                                        // enter K_3. Any other count uses the simpler floor-only
                                        // formula.
                                        if (numLongBhds == 2)
                                        {
                                            // Get_compartment_properties
                                            Get_compartment_properties(ref wingCompData, ref n_s, ref A_T_gr, ref A_Q_gr, ref I_psm_gr, Service);

                                            // Calculate_K33907023c_af04_4c0d_823e_4905672b4f5d
                                            Calculate_K33907023c_af04_4c0d_823e_4905672b4f5d(ref A_1_gr, ref A_2_gr, ref A_3_gr, ref b_80, ref l_tk, ref f_3, ref n, ref n_s, ref A_T_gr, ref A_Q_gr, ref I_psm_gr, ref K_3, ref R, ref r, ref gamma, Service);
                                        }
                                        else
                                        {
                                            // Calculate_K3a8008b9e_2a4d_480d_9884_7862eb76148a
                                            Calculate_K3a8008b9e_2a4d_480d_9884_7862eb76148a(ref f_3, ref n, ref K_3, Service);
                                        }

                                        // Calculate_shear_force_correction96b5c4aa_ac7f_4e2e_b388_0600ac928752
                                        Calculate_shear_force_correction96b5c4aa_ac7f_4e2e_b388_0600ac928752(ref F_db, ref K_3, ref deltaQ_3, ref prPlate, Service);

                                        // Calculate_permissible_shear_stress
                                        Calculate_permissible_shear_stress(ref materialFactor_k, ref tau_i_perm, ref prPlate, ref steelType, ref tensileRm, ref materialName, Service);

                                        // Calculate_effective_thickness78078aa5_01f4_42bb_b9b8_2c8cf8381053
                                        Calculate_effective_thickness78078aa5_01f4_42bb_b9b8_2c8cf8381053(ref l_tk, ref z_p, ref h_db, ref h_blk, ref x_blk, ref deltaQ_3, ref materialFactor_k, ref t_delta_i, ref t_sfi_gr, ref prPlate, Service);

                                        // Update_results_object533aaa07_cc20_4dff_aa1b_b1a301739915
                                        Update_results_object533aaa07_cc20_4dff_aa1b_b1a301739915(ref createResultObjects, ref A_1_gr, ref A_2_gr, ref l_tk, ref F_db, ref f_3, ref z_p, ref h_db, ref h_blk, ref x_blk, ref n, ref n_s, ref A_Q_gr, ref K_3, ref deltaQ_3, ref R, ref r, ref gamma, ref t_delta_i, ref t_sfi_gr, ref resultsET, ref prPlate, Service);

                                        // Get_wing_tank_compartment_load
                                        Get_wing_tank_compartment_load(ref loadingCondition, ref numLongBhds, ref wingCompData, ref wingCompLoad, ref centreCompData, ref centreCompLoad, Service);

                                        // Get_if_plate_is_in_stringer_connection_area
                                        Get_if_plate_is_in_stringer_connection_area(ref XPositionInmm, ref h_db, ref h_dk, ref wingCompData, ref inStringerConnectionArea, ref z_st_k_list, ref h_k_list, ref h_k_1_list, ref l_st_k_list, ref b_st_k_list, ref prPlate, Service);

                                        // A stringer correction needs both a connection area and a
                                        // load for the wing tank in this loading condition, and with
                                        // two bulkheads also a load for the centre tank.
                                        if (inStringerConnectionArea && wingCompLoad != null && (numLongBhds != 2 || centreCompLoad != null))
                                        {
                                            // Locals for the stringer loop. They are redeclared
                                            // for each plate that reaches it, so nothing carries
                                            // over between plates.
                                            double loadAreaMinz = 0;
                                            double loadAreaMaxZ = 0;
                                            PrPlate plateAtStringerZ = null;

                                            // Initialize
                                            Initialize(ref t_sti_k_gr_min, ref strIdx, Service);

                                            // Iterates stringer heights while Get_stringer_data
                                            // reads the other four lists through strIdx. The
                                            // running minimum means only the thinnest stringer
                                            // result stays on the plate.
                                            foreach (var z_st_k1 in z_st_k_list)
                                            {
                                                z_st_k = z_st_k1;
                                                // Get_stringer_data
                                                Get_stringer_data(ref h_k_list, ref h_k, ref h_k_1_list, ref h_k_1, ref l_st_k_list, ref l_st_k, ref b_st_k_list, ref b_st_k, ref strIdx, Service);

                                                // Calculate_effective_thicknessdcf8e961_d297_4595_9460_ab8f400fb819
                                                Calculate_effective_thicknessdcf8e961_d297_4595_9460_ab8f400fb819(ref prPanel, ref numLongBhds, ref l_tk, ref h_db, ref h_blk, ref wingCompLoad, ref centreCompLoad, ref deltaQ_3, ref materialFactor_k, ref tau_i_perm, ref t_delta_i_z_st_k, ref t_sfi_gr, ref t_sfi_gr_z_st_k, ref t_sti_k_gr, ref z_st_k, ref h_k, ref h_k_1, ref l_st_k, ref b_st_k, ref h_tt_k, ref P_st_k, ref F_st_k, ref Q_st_k, ref rho_L, ref tau_sti_k, ref loadAreaMinz, ref loadAreaMaxZ, ref plateAtStringerZ, Service);

                                                // Update_results_objectb75fa9c9_95af_448e_b968_442e2c8ebc1f
                                                Update_results_objectb75fa9c9_95af_448e_b968_442e2c8ebc1f(ref createResultObjects, ref t_sti_k_gr, ref t_sti_k_gr_min, ref prPlate, Service);
                                            }

                                        }
                                    }

                                    // Add_results_objectaa90de6c_9014_43c8_82f7_8869a05b36ba
                                    Add_results_objectaa90de6c_9014_43c8_82f7_8869a05b36ba(ref createResultObjects, ref resultsET, ref prPlate, Service);
                                }
                            }
                        }
                    }
                }
            }
            // Returns true on every path that completes; failures surface as exceptions from the
            // steps, not as a false result.
            return true;
        }
    }
}
