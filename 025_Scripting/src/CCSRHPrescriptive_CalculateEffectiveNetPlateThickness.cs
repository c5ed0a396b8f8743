/*
 * Computes, for one cross-section and loading condition, an effective net thickness for
 * longitudinal bulkhead plates and stores it on each plate as NetThicknessEffective, after first
 * seeding every plate with its NetThickness50. RunLinkCompiled drives the work. For tankers in the
 * three listed local load scenarios, it derives section-level values once: net plate areas,
 * bulkhead count, the double-bottom force F_db and the factor f_3. It then walks each bulkhead
 * plate above the inner bottom, picks the adjacent wing tank, derives K_3 and deltaQ_3, and
 * combines NetThickness50 with a shear increment. Where the plate faces stringer connections, each
 * stringer yields a candidate thickness and the smallest replaces the plate value. The steps share
 * state only through ref locals of RunLinkCompiled, so the call order carries the data, and
 * results can be recorded per plate in a PlateEffectiveThicknessResults object.
 */
namespace Scripting
{
    /// Calculating effective net plate thickness to be used in the two-stage fatigue prescriptive method for a plate panel.
    ///
    /// Including factors for shear force effect from ships longitudinal strength and local loads on orthotropic panel
    /// for internal tank plates according to CSR-H Pt.1 Ch.9 Sec.4 [2.3].
    ///
    /// Tasks
    /// - Runs "CalculateEffectiveNetPlateThickness" for the internal tanks using lateral stress only.
    /// [2.3.2]
    /// - The result "t_sfi_n50" is the net thickness that will be used for fatigue checks.
    /// [2.3.2.6]
    public class CCSRHPrescriptive_CalculateEffectiveNetPlateThickness
        : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives the static steps short access to AllRuleBases.Instance, through which each formula
        /// (the *_OK calls) is evaluated, with every formula result handed back through an out
        /// parameter rather than a return value.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        
        /// <summary>
        /// Puts the working values shared by the steps into their starting state: references to
        /// null and numbers to zero, except rho_sw and strIdx. RunLinkCompiled calls it once before
        /// any other step, and the locals it declares start at zero, so without this call rho_sw
        /// would reach F_db_OK as zero.
        /// </summary>
        public static bool Variables(
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
            ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel,
            ref double rho_sw,
            ref double A_1_n50,
            ref double A_2_n50,
            ref double A_3_n50,
            ref int numLongBhds,
            ref double W_CT,
            ref double W_CWBT,
            ref double T_mean,
            ref double b_2,
            ref double b_80,
            ref double l_tk,
            ref double F_db,
            ref double f_3,
            ref double y_p,
            ref double z_p,
            ref double h_db,
            ref double h_dk,
            ref double h_blk,
            ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData wingCompData,
            ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue wingCompLoad,
            ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData centreCompData,
            ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue centreCompLoad,
            ref double x_blk,
            ref int n,
            ref int n_s,
            ref double A_T_n50,
            ref double A_Q_n50,
            ref double I_psm_n50,
            ref double K_3,
            ref double deltaQ_3,
            ref double R,
            ref double r,
            ref double gamma,
            ref double tau_i_perm,
            ref double t_delta_i,
            ref double t_delta_i_z_st_k,
            ref double t_sfi_n50,
            ref double t_sfi_n50_z_st_k,
            ref bool inStringerConnectionArea,
            ref double t_sti_k_n50,
            ref double t_sti_k_n50_min,
            ref ListDouble z_st_k_list,
            ref double z_st_k,
            ref ListDouble h_k_list,
            ref double h_k,
            ref ListDouble h_k_1_list,
            ref double h_k_1,
            ref ListDouble l_st_k_list,
            ref double l_st_k,
            ref ListDouble b_st_k_list,
            ref double b_st_k,
            ref double h_tt_k,
            ref int strIdx,
            ref double P_st_k,
            ref double F_st_k,
            ref double Q_st_k,
            ref double rho_L,
            ref double tau_sti_k,
            ref RuleInterfaces.CSRH.PlateEffectiveThicknessResults resultsET,
            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {
            prCrossSection = null;
            prPanel = null;
            // rho_sw is assigned only here, and each F_db_OK call in
            // Calculate_vertical_force_on_double_bottom reads this value.
            rho_sw = 1.025;
            A_1_n50 = 0;
            A_2_n50 = 0;
            A_3_n50 = 0;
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
            A_T_n50 = 0;
            A_Q_n50 = 0;
            I_psm_n50 = 0;
            K_3 = 0;
            deltaQ_3 = 0;
            R = 0;
            r = 0;
            gamma = 0;
            tau_i_perm = 0;
            t_delta_i = 0;
            t_delta_i_z_st_k = 0;
            t_sfi_n50 = 0;
            t_sfi_n50_z_st_k = 0;
            inStringerConnectionArea = false;
            t_sti_k_n50 = 0;
            t_sti_k_n50_min = 0;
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
            // strIdx starts one below the first list index because Get_stringer_data increments
            // before it reads; Initialize sets it back to -1 before each stringer loop.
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
        /// Fetches the prescriptive analysis object attached to the cross-section panel and casts
        /// it through object to PrPanel; a null result stays null, and an object of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static bool Get_prPanel(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel1, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prPanel = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel)(object)panel1.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveExtended);
            return true;
        }

        /// <summary>
        /// Seeds the effective thickness with NetThickness50, so plates that the tanker test, the
        /// scenario filter, the bulkhead filter, the inner-bottom test or the wing-tank lookup
        /// later skip still carry a defined value.
        /// </summary>
        public static bool Initialize_effective_thickness(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prPlate.NetThicknessEffective = prPlate.NetThickness50;
            return true;
        }

        /// <summary>
        /// Same lookup pattern as Get_prPanel, applied to the whole cross-section; the resulting
        /// PrCrossSection supplies areas, bulkhead count, cargo-region test and heights.
        /// </summary>
        public static bool Get_prCrossSection(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)(object)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveExtended);
            return true;
        }

        public static bool Calculate_net_plate_areas(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double A_1_n50, ref double A_2_n50, ref double A_3_n50, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The three net areas are computed once per section and reused for every plate,
            // feeding f_3 here at section level and r inside Calculate_K3.
            prCrossSection.GetNetPlateAreas(0.50000, ref A_1_n50, ref A_2_n50, ref A_3_n50);
            return true;
        }

        public static bool Get_number_of_longitudinal_bhds(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref int numLongBhds, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Ship.MainDimensions.D is halved and scaled by 1000 before the query, so a D of 20 is
            // passed as 10000. The count returned decides whether Calculate_K3 or the conservative
            // K_3 is used, whether a centre tank is picked, and which draught the F_db floors use.
            numLongBhds = prCrossSection.GetNumberOfLongitudinalBulkheads(((Ship.MainDimensions.D / 2.0) * 1000));
            return true;
        }

        /// <summary>
        /// Finds the double-bottom force F_db at the section and raises it to the larger of two
        /// floor values. The loading condition supplies the tank weights, breadths, tank length and
        /// T_mean at the section. One F_db_OK call gives the actual force, and two more calls with
        /// fixed fractions of T_sc give the floors F_dbPluss_min and F_dbMinus_min. T_mean is
        /// rewritten to the draught of the floor that was applied, so the recorded T_mean matches
        /// the force actually used.
        /// </summary>
        public static bool Calculate_vertical_force_on_double_bottom(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref bool createResultObjects, ref double rho_sw, ref int numLongBhds, ref double W_CT, ref double W_CWBT, ref double T_mean, ref double b_2, ref double b_80, ref double l_tk, ref double F_db, ref double W_CT_Full, ref double F_dbPluss_min, ref double F_dbMinus_min, ref double T_sc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            W_CT_Full = 0;
            F_dbPluss_min = 0;
            F_dbMinus_min = 0;
            T_sc = Ship.MainDimensions.T;
            // The position is divided by 1000 here, so 52000 is passed as 52.0. All eight outputs
            // come back by ref; b_80 and l_tk are read again later by Calculate_K3 and by the
            // x_blk cap.
            loadingCondition.GetShearForceCorrectionDataTanker((XPositionInmm / 1000.0), ref W_CT, ref W_CT_Full, ref W_CWBT, ref b_2, ref b_80, ref l_tk, ref T_mean);
            Rules.F_db_OK(W_CT, W_CWBT, rho_sw, b_2, l_tk, T_mean, out F_db);
            // The first floor uses zero cargo and ballast weights at 0.9 T_sc, and the second uses
            // the full cargo weight alone at 0.6 T_sc.
            Rules.F_db_OK(0, 0, rho_sw, b_2, l_tk, (0.90000 * T_sc), out F_dbPluss_min);
            Rules.F_db_OK(W_CT_Full, 0, rho_sw, b_2, l_tk, (0.60000 * T_sc), out F_dbMinus_min);
            // When IsCsr_IACS holds, the section has exactly two longitudinal bulkheads and
            // UseNewTscForShearForceCorrection is set, both floors are recomputed at 0.65 T_sc,
            // replacing the values just computed.
            if ((Ship.ApplicableRules.IsCsr_IACS && numLongBhds == 2) && Ship.ApplicableRules.UseNewTscForShearForceCorrection)
            {
                Rules.F_db_OK(0, 0, rho_sw, b_2, l_tk, (0.65000 * T_sc), out F_dbPluss_min);
                Rules.F_db_OK(W_CT_Full, 0, rho_sw, b_2, l_tk, (0.65000 * T_sc), out F_dbMinus_min);
            }

            // The diagnostic lines go to the console only when createResultObjects is false, so a
            // run that builds result objects prints nothing here.
            if (!createResultObjects)
            {
                System.Console.WriteLine((("Shear force correction calculation: Loading condition " 
                                + (loadingCondition.Name + ""))));
                System.Console.WriteLine("Shear force correction calculation: Double bottom shear force, F_db = " 
                                + System.Math.Round(F_db, 1) 
                                + ", while minimum F_db+_min = " 
                                + System.Math.Round(F_dbPluss_min, 1) 
                                + ", F_db-_min = " 
                                + System.Math.Round(F_dbMinus_min, 1) 
                                + ",based on W_CT = " 
                                + System.Math.Round(W_CT, 1) 
                                + ", W_CWBT = " 
                                + System.Math.Round(W_CWBT, 1) 
                                + ", W_CT_Full = " 
                                + System.Math.Round(W_CT_Full, 1) 
                                + ", rho = " 
                                + rho_sw 
                                + ", b_2 = " 
                                + b_2 
                                + ", l_tk = " 
                                + l_tk 
                                + ", T_mean = " 
                                + T_mean 
                                + ", T_sc = " 
                                + T_sc 
                                + ", ref. Pt.1 Ch.5 Sec.1 [3.4.5]");
            }

            // The two floor checks run in sequence, so F_db ends as the largest of the three
            // values. For example, F_db = 500 with floors 800 and 900 becomes 800 here and then
            // 900 below, with T_mean finally 0.6 T_sc. With floors 800 and 700, it stops at 800
            // and T_mean stays 0.9 T_sc.
            if ((F_db < F_dbPluss_min))
            {
                F_db = F_dbPluss_min;
                T_mean = (0.90000 * T_sc);
                // In the special two-bulkhead case, both floors were computed at 0.65 T_sc, so
                // T_mean is set to that draught instead of 0.9 T_sc; the same applies to the
                // second check below.
                if ((Ship.ApplicableRules.IsCsr_IACS && numLongBhds == 2) && Ship.ApplicableRules.UseNewTscForShearForceCorrection)
                {
                    T_mean = (0.65000 * T_sc);
                }
            }

            if ((F_db < F_dbMinus_min))
            {
                F_db = F_dbMinus_min;
                T_mean = (0.60000 * T_sc);
                if ((Ship.ApplicableRules.IsCsr_IACS && numLongBhds == 2) && Ship.ApplicableRules.UseNewTscForShearForceCorrection)
                {
                    T_mean = (0.65000 * T_sc);
                }
            }

            return true;
        }

        /// <summary>
        /// IsInCargoRegion receives the position in metres from millimetres. The flag, the bulkhead
        /// count and the three net areas then select f_3, which is computed once per section and
        /// reused in every K_3 calculation.
        /// </summary>
        public static bool Calculate_shear_force_distribution_factor(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double A_1_n50, ref double A_2_n50, ref double A_3_n50, ref int numLongBhds, ref double f_3, ref bool inCargoRegion, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            inCargoRegion = prCrossSection.IsInCargoRegion((XPositionInmm / 1000.0));
            Rules.f_3_SFC_OK(inCargoRegion, numLongBhds, A_1_n50, A_2_n50, A_3_n50, out f_3);
            return true;
        }

        /// <summary>
        /// Same lookup as Get_prPanel, used inside the tanker plate loop; it reassigns the shared
        /// prPanel local for each panel visited.
        /// </summary>
        public static bool Get_prPanel8edf4b13_4b0d_4bc5_a959_6ba31a4ec2d7(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prPanel = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel)(object)panel.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveExtended);
            return true;
        }

        /// <summary>
        /// GetLowerPlateEdge fills y_p and z_p, and both are divided by 1000 in place, so an edge
        /// at (-12500, 3000) becomes (-12.5, 3.0). The sign of y_p later picks the side for the
        /// wing tank choice, and z_p is used in the inner-bottom test and the thickness increment.
        /// </summary>
        public static bool Get_lower_plate_edge(ref double y_p, ref double z_p, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prPlate.GetLowerPlateEdge(ref y_p, ref z_p);
            y_p = (y_p / 1000.0);
            z_p = (z_p / 1000.0);
            return true;
        }

        /// <summary>
        /// Both heights are looked up at the plate's own transverse position: y_p is multiplied
        /// back by 1000 for each query and the results are divided by 1000. h_blk is the span from
        /// inner bottom to deck; with h_db = 2.5 and h_dk = 22.0, it is 19.5.
        /// </summary>
        public static bool Get__height_of_inner_bottom_and_deck(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double y_p, ref double h_db, ref double h_dk, ref double h_blk, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            h_db = (prCrossSection.GetInnerBottomHeightForceValue((y_p * 1000)) / 1000);
            h_dk = (prCrossSection.GetDeckHeight((y_p * 1000)) / 1000);
            h_blk = (h_dk - h_db);
            return true;
        }

        /// <summary>
        /// Builds a fresh result record for the plate only when createResultObjects is true, taking
        /// identity and geometry from the panel and plate and zeroing every formula value. The
        /// thickness fields t_sfi_n50 and t_sti_k_n50 start at NetThickness50, so a plate that gets
        /// no wing tank is recorded with its unchanged thickness.
        /// </summary>
        public static bool Initialize_results_object(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref bool createResultObjects, ref double A_1_n50, ref double A_3_n50, ref double W_CT, ref double W_CWBT, ref double T_mean, ref double b_2, ref double b_80, ref double l_tk, ref double F_db, ref double f_3, ref double z_p, ref double h_db, ref double h_blk, ref double x_blk, ref int n, ref int n_s, ref double I_psm_n50, ref double K_3, ref double deltaQ_3, ref double R, ref double r, ref double gamma, ref double tau_i_perm, ref double t_delta_i, ref double t_delta_i_z_st_k, ref double t_sfi_n50, ref double t_sfi_n50_z_st_k, ref double z_st_k, ref double h_k, ref double h_k_1, ref double l_st_k, ref double b_st_k, ref double h_tt_k, ref double P_st_k, ref double F_st_k, ref double Q_st_k, ref double rho_L, ref double tau_sti_k, ref RuleInterfaces.CSRH.PlateEffectiveThicknessResults resultsET, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (createResultObjects)
            {
                resultsET = new RuleInterfaces.CSRH.PlateEffectiveThicknessResults();
                resultsET.PanelScriptID = panel.ScriptId;
                resultsET.Panel = panel.Name;
                resultsET.PlateScriptID = prPlate.ScriptId;
                resultsET.Name = prPlate.Name;
                // XPos and the plate start and end points are stored unscaled, whereas the
                // calculation steps divide positions by 1000.
                resultsET.XPos = XPositionInmm;
                resultsET.StartY = prPlate.Plate.StartPoint.Y;
                resultsET.StartZ = prPlate.Plate.StartPoint.Z;
                resultsET.EndY = prPlate.Plate.EndPoint.Y;
                resultsET.EndZ = prPlate.Plate.EndPoint.Z;
                resultsET.tc = prPlate.CorrosionAddition;
                resultsET.loadScenario = loadScenario.ToString();
                resultsET.loadCondition = loadingCondition.Name;
                //  Cargo tanks Alongship shear force calculation:

                resultsET.W_CT = 0;
                resultsET.W_CWBT = 0;
                resultsET.b_2 = 0;
                resultsET.l_tk = 0;
                resultsET.T_mean = 0;
                resultsET.F_db = 0;
                resultsET.I_psm_n50 = 0;
                resultsET.A_Q_n50 = 0;
                resultsET.n = 0;
                resultsET.n_s = 0;
                resultsET.gamma = 0;
                resultsET.R = 0;
                resultsET.f_3 = 0;
                resultsET.A_T_n50 = 0;
                resultsET.b_80 = 0;
                resultsET.A_1_n50 = 0;
                resultsET.A_2_n50 = 0;
                resultsET.A_3_n50 = 0;
                resultsET.r = 0;
                //  Shear force correction at midpoint of local Plate panel:

                resultsET.K_3 = 0;
                resultsET.deltaQ_3 = 0;
                resultsET.h_blk = 0;
                resultsET.x_blk = 0;
                resultsET.z_p = 0;
                resultsET.h_db = 0;
                //  Calculations in unperforated bulkheads:

                resultsET.tau_i_perm = 0;
                resultsET.t_delta_i = 0;
                resultsET.t_sfi_n50 = prPlate.NetThickness50;
                //  Calculations in stiffened window of the laterally loaded wing tank Plate panel:

                resultsET.z_st_k = 0;
                resultsET.rho_L = 0;
                resultsET.h_tt_k = 0;
                resultsET.P_st_k = 0;
                resultsET.h_k = 0;
                resultsET.h_k_1 = 0;
                resultsET.b_st_k = 0;
                resultsET.F_st_k = 0;
                resultsET.Q_st_k = 0;
                resultsET.l_st_k = 0;
                resultsET.t_delta_i_z_st_k = 0;
                resultsET.t_sfi_n50_z_st_k = 0;
                resultsET.tau_sti_k = 0;
                resultsET.t_sti_k_n50 = prPlate.NetThickness50;
            }

            return true;
        }

        /// <summary>
        /// Decides which compartment beside the plate is the wing tank. It reads the equivalent
        /// plate panel at mid-length and maps its current and adjacent CSIS compartments to CSR-H
        /// compartment data. It proceeds only when both map and both are of type SIDE; otherwise
        /// wingCompData stays null and the caller skips every shear and stringer step for the
        /// plate. The compartment lying further outboard on the plate's side becomes the wing tank,
        /// and with two bulkheads the other becomes the centre tank.
        /// </summary>
        public static bool Get_wing_Side_tank(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref int numLongBhds, ref double y_p, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData wingCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData centreCompData, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment, ref GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prEPP = null;
            curCompartment = null;
            adjCompartment = null;
            curCompData = null;
            adjCompData = null;
            prEPP = prPlate.GetEPPAtMiddleLenght();
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(curCompartment);
            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = Ship.Compartments.GetCSRHCompartmentDataFromCsisComp(adjCompartment);
            //  check if Csis comp is CSRH compartment

            wingCompData = null;
            if (((curCompData != null) 
                        && ((adjCompData != null) 
                        && ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SIDE)
                        && (((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).Type == GALDALOR.Nauticus.Hull.Basis.CSRCompartmentTypeEnum.SIDE)))))
            {
                //  Choose Extreme wingTank

                if ((y_p < 0))
                {
                    // On the negative-y side, the outboard tank has the smaller yCg: with yCg
                    // values -15 and -5, the -15 compartment is the wing tank. The positive side
                    // flips the comparison. Equal yCg values fall to the else branch and pick the
                    // adjacent compartment, and y_p of exactly zero is handled as the positive
                    // side.
                    if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).yCg < ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).yCg))
                    {
                        wingCompData = curCompData;
                        //  number of main Bhds = 2

                        if ((numLongBhds == 2))
                        {
                            // centreCompData is assigned only with two bulkheads; otherwise it
                            // keeps the value it had before this call.
                            centreCompData = adjCompData;
                        }
                    }
                    else
                    {
                        wingCompData = adjCompData;
                        //  number of main Bhds = 2

                        if ((numLongBhds == 2))
                        {
                            centreCompData = curCompData;
                        }
                    }
                }
                else
                {
                    if ((((GALDALOR.Nauticus.Hull.Model.CompartmentData)(curCompData)).yCg > ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(adjCompData)).yCg))
                    {
                        wingCompData = curCompData;
                        //  number of main Bhds = 2

                        if ((numLongBhds == 2))
                        {
                            centreCompData = adjCompData;
                        }
                    }
                    else
                    {
                        wingCompData = adjCompData;
                        //  number of main Bhds = 2

                        if ((numLongBhds == 2))
                        {
                            centreCompData = curCompData;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Gives x_blk, the distance from the section to the nearer transverse bulkhead of the wing
        /// tank, capped at half the tank length. The section position is divided by 1000 and
        /// compared directly with xAft and xFwd as returned by GetTransverseBulkheadPositions.
        /// </summary>
        public static bool Calculate_min_distance_from_section_to_transverse_bulkhead(ref double XPositionInmm, ref double l_tk, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData wingCompData, ref double x_blk, ref double xAft, ref double xFwd, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            xAft = 0;
            xFwd = 0;
            wingCompData.GetTransverseBulkheadPositions(ref xAft, ref xFwd);
            x_blk = System.Math.Min(System.Math.Abs(((XPositionInmm / 1000.0) - xAft)), System.Math.Abs((xFwd - (XPositionInmm / 1000.0))));
            // Example: a section at 75000 gives 75.0; bulkheads at 40 and 100 give distances 35
            // and 25, so 25, and with l_tk = 30 the cap of 15 wins. With the section at 52.0 and
            // bulkheads at 40 and 70, the distance of 12 stays below the cap.
            x_blk = System.Math.Min(x_blk, (0.5000000 * l_tk));
            return true;
        }

        public static bool Get_number_of_floors_between_transverse_bulkheads(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData wingCompData, ref int n, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // n is the wing tank's floor count; it feeds R and K_3 in the two-bulkhead path and is
            // the only compartment input to the conservative K_3.
            n = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(wingCompData)).NumberOfFloors;
            return true;
        }

        /// <summary>
        /// Reads the wash-bulkhead count, the wash-bulkhead net shear area and the transverse PSM
        /// net shear area and inertia from the wing tank. RunLinkCompiled calls it only when the
        /// section has two bulkheads, and the count is fixed per run, so in other sections these
        /// four values stay at the zero set by Variables.
        /// </summary>
        public static bool Get_compartment_properties(ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData wingCompData, ref int n_s, ref double A_T_n50, ref double A_Q_n50, ref double I_psm_n50, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            n_s = ((GALDALOR.Nauticus.Hull.Model.CompartmentData)(wingCompData)).NumberOfWashBulkheads;
            A_T_n50 = wingCompData.NetShearAreaWashBulkhead;
            A_Q_n50 = wingCompData.NetShearAreaTransversePSM;
            I_psm_n50 = wingCompData.NetMomentOfInertiaTransversePSM;
            return true;
        }

        /// <summary>
        /// Evaluates the four factors in dependency order: gamma from b_80 and the PSM properties;
        /// R from n, n_s, A_Q_n50 and gamma; r from the net areas, b_80, n_s, l_tk, A_T_n50 and R;
        /// and finally K_3 from the bulkhead count, n, f_3 and r. Reordering these calls would feed
        /// zero or the previous plate's values into the later formulas.
        /// </summary>
        public static bool Calculate_K3(ref double A_1_n50, ref double A_2_n50, ref double A_3_n50, ref int numLongBhds, ref double b_80, ref double l_tk, ref double f_3, ref int n, ref int n_s, ref double A_T_n50, ref double A_Q_n50, ref double I_psm_n50, ref double K_3, ref double R, ref double r, ref double gamma, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.gamma_SFC_OK(b_80, A_Q_n50, I_psm_n50, out gamma);
            Rules.R_SFC_OK(n, n_s, A_Q_n50, gamma, out R);
            Rules.r_SFC_OK(A_1_n50, A_2_n50, A_3_n50, b_80, n_s, l_tk, A_T_n50, R, out r);
            Rules.K_3_OK(numLongBhds, n, f_3, r, out K_3);
            return true;
        }

        /// <summary>
        /// Gives the conservative K_3 for sections without two longitudinal bulkheads: K_3_OK is
        /// called with a bulkhead count of 1 and r = 0 whatever the real count, so only n and f_3
        /// vary between plates. gamma, R and r are not computed in this path and are recorded as
        /// zero.
        /// </summary>
        public static bool Calculate_K373a52988_222f_4ccc_a159_1eb1134f76a6(ref double f_3, ref int n, ref double K_3, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //  conservative r = 0

            Rules.K_3_OK(1, n, f_3, 0, out K_3);
            return true;
        }

        /// <summary>
        /// deltaQ_3_OK combines K_3 with the floored section force F_db. The result is also kept on
        /// the plate as DeltaQ, so it stays available after the run even when no result record is
        /// built.
        /// </summary>
        public static bool Calculate_shear_force_correction(ref double F_db, ref double K_3, ref double deltaQ_3, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.deltaQ_3_OK(K_3, F_db, out deltaQ_3);
            prPlate.DeltaQ = deltaQ_3;
            return true;
        }

        /// <summary>
        /// The material factor is derived from the plate yield stress, and the allowable shear
        /// stress is divided by it. The allowable stress comes from the rules settings for
        /// IsCsr_IACS ships and is fixed at 120 otherwise. For example, k = 0.78 in the fixed case
        /// gives 120 / 0.78 ≈ 153.8.
        /// </summary>
        public static bool Calculate_permissible_shear_stress(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double tau_i_perm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double materialFactor_k, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Rules.MaterialFactor_k_OK(prPlate.Yield, out materialFactor_k);
            if (Ship.ApplicableRules.IsCsr_IACS)
            {
                tau_i_perm = Ship.ApplicableRules.NewAllowableShearStress / materialFactor_k;
            }
            else
            {
                tau_i_perm = 120 / materialFactor_k;
            }

            return true;
        }

        /// <summary>
        /// t_delta_i_OK works from the shear correction, the bulkhead height, the permissible
        /// stress, the distance to the bulkhead, the tank length and the lower-edge height against
        /// the inner bottom. t_sfi_n50_OK then joins the increment with NetThickness50. The
        /// stringer step reuses both formulas with 0 for x_blk and the stringer height for z_p.
        /// </summary>
        public static bool Calculate_effective_thickness(ref double l_tk, ref double z_p, ref double h_db, ref double h_blk, ref double x_blk, ref double deltaQ_3, ref double tau_i_perm, ref double t_delta_i, ref double t_sfi_n50, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //  Thickness increment at the center of the plate

            Rules.t_delta_i_OK(deltaQ_3, h_blk, tau_i_perm, x_blk, l_tk, z_p, h_db, out t_delta_i);
            // effective plate net thickness

            Rules.t_sfi_n50_OK(prPlate.NetThickness50, t_delta_i, out t_sfi_n50);
            return true;
        }

        /// <summary>
        /// Copies the intermediate values into the result record when one is being built. In every
        /// case it sets the plate's NetThicknessEffective to t_sfi_n50, replacing the
        /// NetThickness50 seed. The record's t_sti_k_n50 is filled from t_sfi_n50 rather than the
        /// incoming t_sti_k_n50, so a plate outside any stringer area reports the shear-corrected
        /// thickness in both fields.
        /// </summary>
        public static bool Update_results_object(ref bool createResultObjects, ref double A_1_n50, ref double A_2_n50, ref double A_3_n50, ref double W_CT, ref double W_CWBT, ref double T_mean, ref double b_2, ref double b_80, ref double l_tk, ref double F_db, ref double f_3, ref double z_p, ref double h_db, ref double h_blk, ref double x_blk, ref int n, ref int n_s, ref double A_T_n50, ref double A_Q_n50, ref double I_psm_n50, ref double K_3, ref double deltaQ_3, ref double R, ref double r, ref double gamma, ref double tau_i_perm, ref double t_delta_i, ref double t_sfi_n50, ref double t_sti_k_n50, ref RuleInterfaces.CSRH.PlateEffectiveThicknessResults resultsET, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (createResultObjects)
            {
                resultsET.W_CT = W_CT;
                resultsET.W_CWBT = W_CWBT;
                resultsET.b_2 = b_2;
                resultsET.l_tk = l_tk;
                resultsET.T_mean = T_mean;
                resultsET.F_db = F_db;
                //  Cargo tanks Alongship shear force calculation:

                resultsET.I_psm_n50 = I_psm_n50;
                resultsET.A_Q_n50 = A_Q_n50;
                resultsET.n = n;
                resultsET.n_s = n_s;
                resultsET.gamma = gamma;
                resultsET.R = R;
                resultsET.f_3 = f_3;
                resultsET.A_T_n50 = A_T_n50;
                resultsET.b_80 = b_80;
                resultsET.A_1_n50 = A_1_n50;
                resultsET.A_2_n50 = A_2_n50;
                resultsET.A_3_n50 = A_3_n50;
                resultsET.r = r;
                //  Shear force correction at midpoint of local Plate panel:

                resultsET.K_3 = K_3;
                resultsET.deltaQ_3 = deltaQ_3;
                resultsET.h_blk = h_blk;
                resultsET.x_blk = x_blk;
                resultsET.z_p = z_p;
                resultsET.h_db = h_db;
                //  Calculations in unperforated bulkheads:

                resultsET.tau_i_perm = tau_i_perm;
                resultsET.t_delta_i = t_delta_i;
                resultsET.t_sfi_n50 = t_sfi_n50;
                //  Calculations in stiffened window of the laterally loaded wing plate panel:

                resultsET.t_sti_k_n50 = t_sfi_n50;
            }

            prPlate.NetThicknessEffective = t_sfi_n50;
            return true;
        }

        /// <summary>
        /// Looks up the fatigue load of the wing tank for this loading condition, and of the centre
        /// tank only with two bulkheads; otherwise centreCompLoad keeps its earlier value. A null
        /// wingCompLoad makes the caller skip the stringer loop, leaving t_sfi_n50 as the plate's
        /// result.
        /// </summary>
        public static bool Get_wing_tank_compartment_load(ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref int numLongBhds, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData wingCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue wingCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData centreCompData, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue centreCompLoad, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //  Calculate pressure on stringer

            wingCompLoad = loadingCondition.CompartmentLoadFromCompData(wingCompData);
            //  number of main Bhds = 2

            if ((numLongBhds == 2))
            {
                centreCompLoad = loadingCondition.CompartmentLoadFromCompData(centreCompData);
            }

            return true;
        }

        /// <summary>
        /// Asks the wing tank whether the plate, given by its start and end z divided by 1000 at
        /// this section, lies in a stringer connection area between inner bottom and deck. The five
        /// lists are created empty for each plate, so no stringer of an earlier plate carries over.
        /// IsSegmentInStringerConnectionArea fills them, and they are read as parallel lists, with
        /// index i in each belonging to the stringer at z_st_k_list[i].
        /// </summary>
        public static bool Get_if_plate_is_in_stringer_connection_area(ref double XPositionInmm, ref double h_db, ref double h_dk, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData wingCompData, ref bool inStringerConnectionArea, ref ListDouble z_st_k_list, ref ListDouble h_k_list, ref ListDouble h_k_1_list, ref ListDouble l_st_k_list, ref ListDouble b_st_k_list, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            //  Get stringers data in tank if plate panel is opposite the stringer connection area

            z_st_k_list = new ListDouble();
            h_k_list = new ListDouble();
            h_k_1_list = new ListDouble();
            l_st_k_list = new ListDouble();
            b_st_k_list = new ListDouble();
            inStringerConnectionArea = wingCompData.IsSegmentInStringerConnectionArea((XPositionInmm / 1000.0)
                            , (prPlate.Plate.StartPoint.Z / 1000.0)
                            , (prPlate.Plate.EndPoint.Z / 1000.0)
                            , h_db
                            , h_dk
                            , ((System.Collections.Generic.List<double>)(z_st_k_list))
                            , ((System.Collections.Generic.List<double>)(h_k_list))
                            , ((System.Collections.Generic.List<double>)(h_k_1_list))
                            , ((System.Collections.Generic.List<double>)(l_st_k_list))
                            , ((System.Collections.Generic.List<double>)(b_st_k_list)));
            return true;
        }

        /// <summary>
        /// Resets the stringer loop: strIdx goes to -1 so the first pre-increment reads index 0,
        /// and the running minimum goes to 100000. As a result, the first stringer's thickness, if
        /// below 100000, replaces the plate value whatever its relation to t_sfi_n50.
        /// </summary>
        public static bool Initialize(ref double t_sti_k_n50_min, ref int strIdx, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            strIdx = -1;
            t_sti_k_n50_min = 100000;
            return true;
        }

        /// <summary>
        /// Steps to the next stringer and reads its two heights, length and breadth from the
        /// parallel lists. The caller runs this once per entry of z_st_k_list, so each companion
        /// list needs at least that many entries or the indexer throws.
        /// </summary>
        public static bool Get_stringer_data(ref ListDouble h_k_list, ref double h_k, ref ListDouble h_k_1_list, ref double h_k_1, ref ListDouble l_st_k_list, ref double l_st_k, ref ListDouble b_st_k_list, ref double b_st_k, ref int strIdx, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            strIdx = (strIdx + 1);
            h_k = h_k_list[strIdx];
            h_k_1 = h_k_1_list[strIdx];
            l_st_k = l_st_k_list[strIdx];
            b_st_k = b_st_k_list[strIdx];
            return true;
        }

        /// <summary>
        /// Checks the thickness at one stringer. The load area spans half the spacing below and
        /// half the spacing above the stringer, and the liquid head h_tt_k is the tank filling
        /// height minus that area's mid-height. From head and density, P_st_k_OK gives the
        /// pressure, F_st_k_OK the force over breadth b_st_k and Q_st_k_OK its shear at the
        /// stringer height. The shear-corrected thickness at the stringer then yields the stringer
        /// shear stress and the candidate t_sti_k_n50.
        /// </summary>
        public static bool Calculate_effective_thickness6f907596_45b4_40c7_8685_1879d4c94da8(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref int numLongBhds, ref double l_tk, ref double h_db, ref double h_blk, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue wingCompLoad, ref GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue centreCompLoad, ref double deltaQ_3, ref double tau_i_perm, ref double t_delta_i_z_st_k, ref double t_sfi_n50, ref double t_sfi_n50_z_st_k, ref double t_sti_k_n50, ref double z_st_k, ref double h_k, ref double h_k_1, ref double l_st_k, ref double b_st_k, ref double h_tt_k, ref double P_st_k, ref double F_st_k, ref double Q_st_k, ref double rho_L, ref double tau_sti_k, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double loadAreaMinz, ref double loadAreaMaxZ, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Example: z_st_k = 10, h_k = 4 and h_k_1 = 6 give the range 8 to 13 with a mid-height
            // of 10.5; a filling height of 20 then gives h_tt_k = 9.5.
            loadAreaMinz = (z_st_k - (h_k / 2));
            loadAreaMaxZ = (z_st_k + (h_k_1 / 2));
            //  number of main Bhds = 2  and using washing as ballast, center tank has ballast load

            if ((numLongBhds == 2))
            {
                // With two bulkheads, head and density come from the centre tank load, otherwise
                // from the wing tank load. When the chosen load is null, h_tt_k and rho_L keep the
                // values from the previous stringer or plate, or zero if none was set.
                if ((centreCompLoad != null))
                {
                    h_tt_k = (centreCompLoad.FillingHeight - ((loadAreaMinz + loadAreaMaxZ) / 2));
                    rho_L = centreCompLoad.Density;
                }
            }
            else
            {
                if ((wingCompLoad != null))
                {
                    h_tt_k = (wingCompLoad.FillingHeight - ((loadAreaMinz + loadAreaMaxZ) / 2));
                    rho_L = wingCompLoad.Density;
                }
            }
            //  Pressure on stringer

            Rules.P_st_k_OK(rho_L, h_tt_k, out P_st_k);
            Rules.F_st_k_OK(P_st_k, b_st_k, h_k, h_k_1, out F_st_k);
            Rules.Q_st_k_OK(F_st_k, z_st_k, h_db, h_blk, out Q_st_k);
            // The increment is evaluated here at the stringer itself: 0 takes the place of x_blk
            // and z_st_k the place of z_p, so the value differs from t_delta_i at the plate's
            // lower edge.
            Rules.t_delta_i_OK(deltaQ_3, h_blk, tau_i_perm, 0
                        , l_tk, z_st_k, h_db, out t_delta_i_z_st_k);
            t_sfi_n50_z_st_k = 0;
            Rules.t_sfi_n50_OK(prPlate.NetThickness50, t_delta_i_z_st_k, out t_sfi_n50_z_st_k);
            Rules.tau_sti_k_OK(Q_st_k, l_st_k, t_sfi_n50_z_st_k, out tau_sti_k);
            // Rule editions at or above the compared value combine the stringer stress with the
            // plate's own t_sfi_n50; earlier editions use the thickness computed at the stringer
            // height, t_sfi_n50_z_st_k.
            if ((Ship.ApplicableRules.RuleEdition >= 202301))
            {
                Rules.t_sti_k_n50_OK(t_sfi_n50, tau_sti_k, tau_i_perm, out t_sti_k_n50);
            }
            else
            {
                Rules.t_sti_k_n50_OK(t_sfi_n50_z_st_k, tau_sti_k, tau_i_perm, out t_sti_k_n50);
            }

            return true;
        }

        /// <summary>
        /// Keeps the smallest stringer thickness. When the candidate is below the running minimum,
        /// it becomes both the plate's NetThicknessEffective and the new minimum, and its
        /// intermediate values overwrite the stringer fields of the record. For example, candidates
        /// 12.0, 11.5 and 11.8 leave 11.5 on the plate, with the record describing the second
        /// stringer. Ties keep the earlier stringer because the comparison is strict.
        /// </summary>
        public static bool Update_results_object3215f9d5_7c73_4782_aa47_aecadb1720a0(ref bool createResultObjects, ref double t_delta_i_z_st_k, ref double t_sfi_n50_z_st_k, ref double t_sti_k_n50, ref double t_sti_k_n50_min, ref double z_st_k, ref double h_k, ref double h_k_1, ref double l_st_k, ref double b_st_k, ref double h_tt_k, ref double P_st_k, ref double F_st_k, ref double Q_st_k, ref double rho_L, ref double tau_sti_k, ref RuleInterfaces.CSRH.PlateEffectiveThicknessResults resultsET, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if ((t_sti_k_n50 < t_sti_k_n50_min))
            {
                prPlate.NetThicknessEffective = t_sti_k_n50;
                t_sti_k_n50_min = t_sti_k_n50;
                if (createResultObjects)
                {
                    resultsET.z_st_k = z_st_k;
                    resultsET.rho_L = rho_L;
                    resultsET.h_tt_k = h_tt_k;
                    resultsET.P_st_k = P_st_k;
                    resultsET.h_k = h_k;
                    resultsET.h_k_1 = h_k_1;
                    resultsET.b_st_k = b_st_k;
                    resultsET.F_st_k = F_st_k;
                    resultsET.Q_st_k = Q_st_k;
                    resultsET.l_st_k = l_st_k;
                    resultsET.t_delta_i_z_st_k = t_delta_i_z_st_k;
                    resultsET.t_sfi_n50_z_st_k = t_sfi_n50_z_st_k;
                    resultsET.tau_sti_k = tau_sti_k;
                    resultsET.t_sti_k_n50 = t_sti_k_n50;
                }
            }

            return true;
        }

        /// <summary>
        /// Attaches the record to the plate. The caller invokes this for each bulkhead plate that
        /// passes the inner-bottom test, including plates without a wing tank, whose record then
        /// holds identity data and NetThickness50 only.
        /// </summary>
        public static bool Add_results_object(ref RuleInterfaces.CSRH.PlateEffectiveThicknessResults resultsET, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            prPlate.AddEffectiveThicknessResult(resultsET);
            return true;
        }

        /// <summary>
        /// Entry point for one cross-section, position and loading condition. It seeds the
        /// effective thickness of every plate, then runs the shear correction only for tankers in
        /// the three local load scenarios. Section values are computed once before the plate loop,
        /// while per-plate values reuse the same locals and are overwritten plate by plate.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref bool createResultObjects, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {          
            // A null Service is replaced by TaskDiagramBase.GlobalService before being passed to
            // each step.
            if(Service == null)
            {
                Service = GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            }

            // ***********************
            // Variables and Constants
            // ***********************

            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel = null;

            // These locals are the shared state of the calculation: each step receives them by
            // ref, reads what earlier steps wrote and writes its own outputs.
            double rho_sw = 0;
            double A_1_n50 = 0;
            double A_2_n50 = 0;
            double A_3_n50 = 0;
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
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData wingCompData = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue wingCompLoad = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData centreCompData = null;
            GALDALOR.Nauticus.Hull.Model.CSRHCompartmentLoadFatigue centreCompLoad = null;
            double x_blk = 0;
            int n = 0;
            int n_s = 0;
            double A_T_n50 = 0;
            double A_Q_n50 = 0;
            double I_psm_n50 = 0;
            double K_3 = 0;
            double deltaQ_3 = 0;
            double R = 0;
            double r = 0;
            double gamma = 0;
            double tau_i_perm = 0;
            double t_delta_i = 0;
            double t_delta_i_z_st_k = 0;
            double t_sfi_n50 = 0;
            double t_sfi_n50_z_st_k = 0;
            bool inStringerConnectionArea = false;
            double t_sti_k_n50 = 0;
            double t_sti_k_n50_min = 0;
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
            int strIdx = 0;
            double P_st_k = 0;
            double F_st_k = 0;
            double Q_st_k = 0;
            double rho_L = 0;
            double tau_sti_k = 0;
            RuleInterfaces.CSRH.PlateEffectiveThicknessResults resultsET = null;
            // Variables then overwrites the locals just declared, setting rho_sw to 1.025 and
            // strIdx to -1 in place of the zeros above.
            Variables(
                    ref prCrossSection, ref prPanel, ref rho_sw, ref A_1_n50, ref A_2_n50,
                    ref A_3_n50, ref numLongBhds, ref W_CT, ref W_CWBT, ref T_mean, ref b_2,
                    ref b_80, ref l_tk, ref F_db, ref f_3, ref y_p, ref z_p, ref h_db, ref h_dk,
                    ref h_blk, ref wingCompData, ref wingCompLoad, ref centreCompData, ref centreCompLoad,
                    ref x_blk, ref n, ref n_s, ref A_T_n50, ref A_Q_n50, ref I_psm_n50, ref K_3, ref deltaQ_3,
                    ref R, ref r, ref gamma, ref tau_i_perm, ref t_delta_i, ref t_delta_i_z_st_k,
                    ref t_sfi_n50, ref t_sfi_n50_z_st_k, ref inStringerConnectionArea, ref t_sti_k_n50, ref t_sti_k_n50_min,
                    ref z_st_k_list, ref z_st_k, ref h_k_list, ref h_k, ref h_k_1_list, ref h_k_1, ref l_st_k_list, ref l_st_k, ref b_st_k_list, ref b_st_k, ref h_tt_k,
                    ref strIdx, ref P_st_k, ref F_st_k, ref Q_st_k, ref rho_L, ref tau_sti_k,
                    ref resultsET, Service);
            
            // Initial value of net Effective thickness to be used in fatigue = net thickness
            
            foreach(var panel1 in crossSection.Panels)
            {
                // The seeding pass visits every plate of every panel before the tanker and
                // scenario checks, so NetThicknessEffective is set even when the correction below
                // is skipped.
                var panel = panel1;
                Get_prPanel(ref prPanel, ref panel, Service);
                
                foreach(var prPlate1 in prPanel.prPlates)
                {
                    var prPlate = prPlate1;
                    Initialize_effective_thickness(ref prPlate, Service);
                }
            }
            // ***********************
            //  Tanker calculation
            // ***********************
            
            if(Ship.ApplicableRules.IsTanker)
            {

                // *****************************************
                // Hull Girder load scenario of local stress
                // *****************************************

                if(loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.FullLoadWithoutSeaPressureLocal || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LocalBalastWithSeaLocal || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LocalBalastWithoutSeaPressureLocal)
                {
                    
                    // *********************************************
                    // Calculate shear forces including correction
                    // *********************************************
                    
                    Get_prCrossSection(ref crossSection, ref prCrossSection, Service);
                    
                    // Section quantities follow a fixed order: the areas and bulkhead count must
                    // exist before F_db, which uses numLongBhds for its draught choice, and before
                    // f_3.
                    Calculate_net_plate_areas(ref prCrossSection, ref A_1_n50, ref A_2_n50, ref A_3_n50, Service);
                    
                    Get_number_of_longitudinal_bhds(ref Ship, ref prCrossSection, ref numLongBhds, Service);
                    
                    // W_CT_Full, the two floors and T_sc stay in this block; only F_db, T_mean and
                    // the tank values written by the loading condition are used later.
                    double W_CT_Full = 0;
                    double F_dbPluss_min = 0;
                    double F_dbMinus_min = 0;
                    
                    double T_sc = 0;
                    Calculate_vertical_force_on_double_bottom(
                            ref XPositionInmm,
                            ref Ship,
                            ref loadingCondition,
                            ref createResultObjects,
                            ref rho_sw,
                            ref numLongBhds,
                            ref W_CT,
                            ref W_CWBT,
                            ref T_mean,
                            ref b_2,
                            ref b_80,
                            ref l_tk,
                            ref F_db,
                            ref W_CT_Full,
                            ref F_dbPluss_min,
                            ref F_dbMinus_min,
                            ref T_sc,
                            Service);
                    
                    
                    // inCargoRegion only carries the cargo-region test into f_3 inside
                    // Calculate_shear_force_distribution_factor.
                    bool inCargoRegion = false;
                    Calculate_shear_force_distribution_factor(ref XPositionInmm, ref prCrossSection, ref A_1_n50, ref A_2_n50, ref A_3_n50, ref numLongBhds, ref f_3, ref inCargoRegion, Service);
                    
                    // *************
                    // Check plates
                    // *************
                    
                    foreach(var panel1 in crossSection.Panels)
                    {
                        var panel = panel1;
                        Get_prPanel8edf4b13_4b0d_4bc5_a959_6ba31a4ec2d7(ref prPanel, ref panel, Service);
                        
                        foreach(var prPlate1 in prPanel.prPlates)
                        {
                            var prPlate = prPlate1;

                            // Only longitudinal bulkheads with EPPs and associated csis comps
                            if(prPlate.IsLongitudinalBulkhead)
                            {
                                
                                // Only longitudinal bulkhead plates reach this point. The lower
                                // edge fixes both the side, through the sign of y_p, and the
                                // height z_p used for the inner-bottom test and the increment.
                                Get_lower_plate_edge(ref y_p, ref z_p, ref prPlate, Service);
                                
                                // The heights follow the local inner bottom and deck at this
                                // plate's y_p. The next test keeps plates whose lower edge lies
                                // above h_db minus 0.001, a small tolerance in these scaled units,
                                // so an edge exactly on the inner bottom still counts.
                                Get__height_of_inner_bottom_and_deck(ref prCrossSection, ref y_p, ref h_db, ref h_dk, ref h_blk, Service);
                                
                                // Check if plate is "above" the inner bottom
                                
                                if(z_p > (h_db - 0.001))
                                {

                                    // ********************************
                                    // Initialize results data
                                    // ********************************

                                    Initialize_results_object(ref XPositionInmm, ref loadingCondition, ref loadScenario, ref createResultObjects, ref A_1_n50, ref A_3_n50, ref W_CT, ref W_CWBT, ref T_mean, ref b_2, ref b_80, ref l_tk, ref F_db, ref f_3, ref z_p, ref h_db, ref h_blk, ref x_blk, ref n, ref n_s, ref I_psm_n50, ref K_3, ref deltaQ_3, ref R, ref r, ref gamma, ref tau_i_perm, ref t_delta_i, ref t_delta_i_z_st_k, ref t_sfi_n50, ref t_sfi_n50_z_st_k, ref z_st_k, ref h_k, ref h_k_1, ref l_st_k, ref b_st_k, ref h_tt_k, ref P_st_k, ref F_st_k, ref Q_st_k, ref rho_L, ref tau_sti_k, ref resultsET, ref panel, ref prPlate, Service);
                                    
                                    // *************************************************************
                                    // Include lateral loads and defections of wingtank Plate panel
                                    // *************************************************************
                                    
                                    // Get wingtanks near the plate and corresponding compartment data

                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
                                    GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment curCompartment = null;
                                    GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS.CCompartment adjCompartment = null;
                                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData curCompData = null;
                                    GALDALOR.Nauticus.Hull.Model.CSRHCompartmentData adjCompData = null;
                                    // wingCompData is reset to null inside this call, so a plate
                                    // without two adjacent SIDE compartments skips the whole
                                    // correction and keeps NetThickness50, while a record for it
                                    // is still added at the end.
                                    Get_wing_Side_tank(ref Ship, ref numLongBhds, ref y_p, ref wingCompData, ref centreCompData, ref prPlate, ref prEPP, ref curCompartment, ref adjCompartment, ref curCompData, ref adjCompData, Service);
                                    
                                    // loop through main BH - if there is any

                                    if(wingCompData != null)
                                    {
                                        
                                        // To be included in the check of plates support by stringers

                                        double xAft = 0;
                                        double xFwd = 0;
                                        // xAft and xFwd serve only the distance computation and
                                        // are not read afterwards.
                                        Calculate_min_distance_from_section_to_transverse_bulkhead(ref XPositionInmm, ref l_tk, ref wingCompData, ref x_blk, ref xAft, ref xFwd, Service);
                                        
                                        Get_number_of_floors_between_transverse_bulkheads(ref wingCompData, ref n, Service);
                                        
                                        // Get section-modulus and shear-area of PSM
                                        
                                        if(numLongBhds == 2)
                                        {
                                            
                                            Get_compartment_properties(ref wingCompData, ref n_s, ref A_T_n50, ref A_Q_n50, ref I_psm_n50, Service);
                                            
                                            // Shear force distribution factors

                                            Calculate_K3(ref A_1_n50, ref A_2_n50, ref A_3_n50, ref numLongBhds, ref b_80, ref l_tk, ref f_3, ref n, ref n_s, ref A_T_n50, ref A_Q_n50, ref I_psm_n50, ref K_3, ref R, ref r, ref gamma, Service);
                                            
                                        }
                                        else
                                        {
                                            
                                            // if there is no centre ballast tank and bulkhead, conservative values are used for the calculation.

                                            Calculate_K373a52988_222f_4ccc_a159_1eb1134f76a6(ref f_3, ref n, ref K_3, Service);
                                        }
                                        
                                        // The correction combines the section-level F_db, already
                                        // raised to its floors, with the K_3 just computed for
                                        // this plate.
                                        Calculate_shear_force_correction(ref F_db, ref K_3, ref deltaQ_3, ref prPlate, Service);
                                        
                                        // **************************************
                                        // Calculate effective net plate thickness
                                        // **************************************
                                        
                                        // Permissible Shear stress (2.3.2.5) tau_i_perm
                                        double materialFactor_k = 0;
                                        // The material factor is local to each plate, so
                                        // tau_i_perm follows each plate's own yield stress.
                                        Calculate_permissible_shear_stress(ref Ship, ref tau_i_perm, ref prPlate, ref materialFactor_k, Service);
                                        
                                        // Effective net thickness
                                        
                                        Calculate_effective_thickness(ref l_tk, ref z_p, ref h_db, ref h_blk, ref x_blk, ref deltaQ_3, ref tau_i_perm, ref t_delta_i, ref t_sfi_n50, ref prPlate, Service);
                                        
                                        // ****************************
                                        // Fill in result data
                                        // ****************************
                                        
                                        Update_results_object(ref createResultObjects, ref A_1_n50, ref A_2_n50, ref A_3_n50, ref W_CT, ref W_CWBT, ref T_mean, ref b_2, ref b_80, ref l_tk, ref F_db, ref f_3, ref z_p, ref h_db, ref h_blk, ref x_blk, ref n, ref n_s, ref A_T_n50, ref A_Q_n50, ref I_psm_n50, ref K_3, ref deltaQ_3, ref R, ref r, ref gamma, ref tau_i_perm, ref t_delta_i, ref t_sfi_n50, ref t_sti_k_n50, ref resultsET, ref prPlate, Service);

                                        // *******************************************
                                        // Is plate panel included in stringer support
                                        // *******************************************
                                        
                                        Get_wing_tank_compartment_load(ref loadingCondition, ref numLongBhds, ref wingCompData, ref wingCompLoad, ref centreCompData, ref centreCompLoad, Service);
                                        
                                        // The stringer lists are rebuilt for this plate, so the
                                        // loop below sees only the stringers this plate faces.
                                        Get_if_plate_is_in_stringer_connection_area(ref XPositionInmm, ref h_db, ref h_dk, ref wingCompData, ref inStringerConnectionArea, ref z_st_k_list, ref h_k_list, ref h_k_1_list, ref l_st_k_list, ref b_st_k_list, ref prPlate, Service);

                                        // ************************************
                                        // If in stringer-connection area
                                        // ************************************
                                        
                                        if(inStringerConnectionArea && wingCompLoad != null)
                                        {
                                            // Minumum net plate thickness in the stiffened window for laterally loaded Plate panel

                                            Initialize(ref t_sti_k_n50_min, ref strIdx, Service);
                                            
                                            // The loop runs once per stringer returned. An empty
                                            // list leaves the effective thickness at the t_sfi_n50
                                            // set by Update_results_object.
                                            foreach(var p_z_st_k in z_st_k_list)
                                            {
                                                // z_st_k comes from the loop variable, while the
                                                // other four stringer values are read by index
                                                // inside Get_stringer_data, which relies on the
                                                // lists staying aligned.
                                                z_st_k = p_z_st_k;

                                                // get stringer data

                                                Get_stringer_data(ref h_k_list, ref h_k, ref h_k_1_list, ref h_k_1, ref l_st_k_list, ref l_st_k, ref b_st_k_list, ref b_st_k, ref strIdx, Service);
                                                
                                                // *************************************************************
                                                // Include lateral loads and defections of wingtank Plate panel
                                                // *************************************************************
                                                
                                                double loadAreaMinz = 0;
                                                double loadAreaMaxZ = 0;
                                                Calculate_effective_thickness6f907596_45b4_40c7_8685_1879d4c94da8(ref Ship, ref numLongBhds, ref l_tk, ref h_db, ref h_blk, ref wingCompLoad, ref centreCompLoad, ref deltaQ_3, ref tau_i_perm, ref t_delta_i_z_st_k, ref t_sfi_n50, ref t_sfi_n50_z_st_k, ref t_sti_k_n50, ref z_st_k, ref h_k, ref h_k_1, ref l_st_k, ref b_st_k, ref h_tt_k, ref P_st_k, ref F_st_k, ref Q_st_k, ref rho_L, ref tau_sti_k, ref prPlate, ref loadAreaMinz, ref loadAreaMaxZ, Service);
                                                
                                                // ****************************
                                                // Fill in result data
                                                // ****************************
                                                Update_results_object3215f9d5_7c73_4782_aa47_aecadb1720a0(ref createResultObjects, ref t_delta_i_z_st_k, ref t_sfi_n50_z_st_k, ref t_sti_k_n50, ref t_sti_k_n50_min, ref z_st_k, ref h_k, ref h_k_1, ref l_st_k, ref b_st_k, ref h_tt_k, ref P_st_k, ref F_st_k, ref Q_st_k, ref rho_L, ref tau_sti_k, ref resultsET, ref prPlate, Service);
                                            }
                                        }
                                    }
                                    // Store all results created

                                    Add_results_object(ref resultsET, ref prPlate, Service);
                                }
                            }
                        }
                    }
                }
            }
            // The return value is true on every path, so it carries no information about skipped
            // plates; the outcome lives in each plate's NetThicknessEffective, DeltaQ and attached
            // records.
            return true;
        }
    }
}
