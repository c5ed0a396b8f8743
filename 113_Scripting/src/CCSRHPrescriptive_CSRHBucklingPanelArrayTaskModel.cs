/*
 * Runs a buckling check over every plate panel in a list, in parallel, and writes the results back
 * onto each panel item. For each panel the blocks run in a fixed order: aspect ratio and edge
 * boundaries, buckling-case selection through the shared rule base, stress ratios, optional
 * opening adjustments, a plane-plate evaluation, then a separate minimum-thickness run on a copy.
 * When the panel has a long-edge or short-edge radius, curved-plate evaluations follow, and each
 * replaces the stored results only when its gamma_c wins the comparison made in the loop. Working
 * values live in locals of the loop body, while the panel item is the record that earlier blocks
 * write and later blocks read, so the call order in RunLinkCompiled matters.
 */
using System;
using RuleInterfaces.CSRH;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
    using System;
    using RuleInterfaces.CSRH;
    using GALDALOR.ShipRules.Common;

    /// <summary>
    /// Static block methods of one task diagram. Each block takes its inputs and outputs as ref
    /// parameters and returns true, and RunLinkCompiled chains them for each panel.
    /// </summary>
    public class CCSRHPrescriptive_CSRHBucklingPanelArrayTaskModel : TaskDiagramBase
    {
        /// <summary>
        /// Shared rule-base singleton; get_plane_plate_buckling_case uses it to choose the
        /// plane-plate buckling cases from edge boundaries and stresses.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        //*****************************************************************************
        // C# code for block InitialisePSMArray in group Group_Main_Flow1
        public static bool Initialised4c4e39b_7cce_4ed6_9bd5_5f616af1ae1f(ref ListIPlatePanelBucklingFEA plateArray,  ref bool calcOnlyC_x, IRuleService Service = null)
        {
            // Resets the flag once, before the parallel loop; the same variable is then passed by
            // reference to every plane-plate run.
            calcOnlyC_x = false;
            // An empty list prints nothing, and the loop that follows does no iterations.
            if (plateArray.Count > 0)
                Console.WriteLine("Calculating buckling for " + plateArray.Count + " plates and loadcase numbers: ");
            // The return value is stored by RunLinkCompiled but never tested; every block in this
            // class returns true.
            return true;
        }

        //*****************************************************************************
        // C# code for block InitializeVariablesUsedInParallell in group Group_Main_Flow1
        public static bool InitializeVariablesUsedInParallell(ref int stiffNumber,  ref double C_x,  ref double eta_stiffInduced,  ref double eta_plateInduced,  ref double beff_stiffInduced,  ref double beff_plateInduced,  ref double t_f_req_SI,  ref double h_w_req_SI,  ref double Z_req_SI,  ref double limit,  ref IBucklingPlanePlate IBPP2,  ref IBucklingCurvedPlate IBCP1,  ref IBucklingCurvedPlate IBCP2,  ref IBucklingPlanePlate IBPP,  ref IBucklingStiffener IBST,  ref double poisson,  ref double sigx,  ref double sigy, IRuleService Service = null)
        {
            // Puts the per-panel working values into a known starting state before the panel's
            // blocks run.
            stiffNumber = 0;
            C_x = 1;        // C-factor for reduced capacity
            eta_stiffInduced = 0;
            eta_plateInduced = 0;
            beff_stiffInduced = 0;
            beff_plateInduced = 0;
            t_f_req_SI = 0;
            h_w_req_SI = 0;
            Z_req_SI = 0;
            limit = 0;
            // IBPP2 and IBPP start as fresh objects and IBST as a fresh stiffener object. For
            // IBPP2 and IBPP the loop body later assigns new instances before any use.
            IBPP2 = new IBucklingPlanePlate();
            // Both curved-plate holders start as null; they are created only if the panel has an
            // edge radius above 1.0e-6.
            IBCP1 = null;
            IBCP2 = null;
            IBPP = new IBucklingPlanePlate();
            IBST = new IBucklingStiffener();
            // Poisson's ratio is set here as a local; the plane-plate object takes nu from the
            // panel item in Create_IBPP, not from this value.
            poisson = 0.3;
            sigx = 0;
            sigy = 0;
            // C_y is not among these parameters, so it keeps the zero it was declared with in the
            // loop body.
            return true;
        }

        //*****************************************************************************
        // C# code for block Switch_x_and_y_for_short_plates___ in group Get_scaled_panel_results__
        public static bool Switch_x_and_y_for_short_plates___(ref IPlatePanelBucklingFEA IBPPFEA,  ref double panelShortSide,  ref double panelLongSide,  ref double aspectRatioAlpha, IRuleService Service = null)
        {
            // Reads the dimensions as they are: short side from b, long side from a. No swap
            // happens here, so the ratio is a/b whichever is larger.
            panelShortSide = IBPPFEA.b;
            panelLongSide = IBPPFEA.a;

            // Falls back to a ratio of 1 when b is zero or negative, which avoids dividing by
            // zero.
            aspectRatioAlpha = 1;
            // Example: a = 2400 and b = 800 give alpha = 2400 / 800 = 3.
            if (panelShortSide > 0)
                aspectRatioAlpha = panelLongSide / panelShortSide;
            // Written onto the item because get_plane_plate_buckling_case and Create_IBPP read
            // alpha from there.
            IBPPFEA.alpha = aspectRatioAlpha;
            return true;
        }

        //*****************************************************************************
        // C# code for block get_plane_plate_buckling_case in group Group_Main_Flow1
        public static bool get_plane_plate_buckling_case(ref IPlatePanelBucklingFEA IBPPFEA,  ref EnumPlateBoundary boundLeft,  ref EnumPlateBoundary boundRight,  ref EnumPlateBoundary boundUpper,  ref EnumPlateBoundary boundLower,  ref double sigmaX1,  ref double sigmaX2,  ref double sigmaY1,  ref double sigmaY2,  ref EnumPlanePlateBucklingCase tableCase_x,  ref EnumPlanePlateBucklingCase tableCase_y,  ref EnumPlanePlateBucklingCase tableCase_tau, IRuleService Service = null)
        {
            // Only shell plates get fixed boundary conditions here; other structure types keep the
            // edge conditions already on the item.
            if (IBPPFEA.StructureTypeForReductionFactor == EnumStructureTypeForReductionFactor.ShellPlate)
            {
                // The small tolerance above 2 keeps a ratio that is 2 apart from rounding on the
                // restrained-all-round branch. Example: alpha = 3 takes this branch, while alpha =
                // 2.0000005 does not.
                if (IBPPFEA.alpha > 2.000001)
                {
                    // Long panels: both short edges become pinned and both long edges
                    // longitudinally restrained.
                    IBPPFEA.boundary_short_edge1 = EnumPlateBoundary.Pinned;
                    IBPPFEA.boundary_short_edge2 = EnumPlateBoundary.Pinned;
                    IBPPFEA.boundary_long_edge1 = EnumPlateBoundary.LongitudinallyRestrained;
                    IBPPFEA.boundary_long_edge2 = EnumPlateBoundary.LongitudinallyRestrained;
                }
                else
                {
                    // Panels with alpha up to 2.000001: all four edges longitudinally restrained.
                    IBPPFEA.boundary_short_edge1 = EnumPlateBoundary.LongitudinallyRestrained;
                    IBPPFEA.boundary_short_edge2 = EnumPlateBoundary.LongitudinallyRestrained;
                    IBPPFEA.boundary_long_edge1 = EnumPlateBoundary.LongitudinallyRestrained;
                    IBPPFEA.boundary_long_edge2 = EnumPlateBoundary.LongitudinallyRestrained;
                }
            }

            // Short edges map to left/right and long edges to lower/upper; this is the order
            // Initialize_Table2_BucklingCases_OK expects for its boundary arguments.
            boundLeft = IBPPFEA.boundary_short_edge1;
            boundRight = IBPPFEA.boundary_short_edge2;
            boundLower = IBPPFEA.boundary_long_edge1;
            boundUpper = IBPPFEA.boundary_long_edge2;
            // End stresses are copied out so they can be passed to the case selection and reused
            // by the stress-ratio blocks.
            sigmaX1 = IBPPFEA.sigma_x1;
            sigmaX2 = IBPPFEA.sigma_x2;
            sigmaY1 = IBPPFEA.sigma_y1;
            sigmaY2 = IBPPFEA.sigma_y2;



            // Default values for Table-2 cases.
            tableCase_x = EnumPlanePlateBucklingCase.No_3_1_1;
            // These defaults are overwritten at once, because the rule call below assigns all
            // three cases through out parameters.
            tableCase_y =  EnumPlanePlateBucklingCase.No_3_1_2;
            tableCase_tau =  EnumPlanePlateBucklingCase.No_3_1_11;
            // Picks the Table-2 cases for x-stress, y-stress and shear from the four boundaries,
            // the four edge stresses and the opening sizes d_a and d_b.
            Rules.Initialize_Table2_BucklingCases_OK(boundLeft,boundRight,boundLower,boundUpper,sigmaX1,sigmaX2,sigmaY1,sigmaY2,IBPPFEA.d_a,IBPPFEA.d_b,out tableCase_x,out tableCase_y,out tableCase_tau);
            // Stored on the item, where Calculate_stress_ratio_x reads tableCase_x and Create_IBPP
            // copies all three.
            IBPPFEA.tableCase_x = tableCase_x;
            IBPPFEA.tableCase_y = tableCase_y;
            IBPPFEA.tableCase_tau = tableCase_tau;

            // Adjust_Table_cases__tau_and_psi may replace these cases afterwards when the panel
            // has an opening.
            return true;
        }

        //*****************************************************************************
        // C# code for block Calculate_stress_ratio_x in group Group_Main_Flow1
        public static bool Calculate_stress_ratio_x(ref IPlatePanelBucklingFEA IBPPFEA,  ref double sigmaX1,  ref double sigmaX2,  ref EnumPlanePlateBucklingCase tableCase_x,  ref double psi_x, IRuleService Service = null)
        {
            // Takes the larger end stress as the reference sigma_x and psi_x as the smaller over
            // the larger. Example: 100 and 40 give sigma_x = 100 and psi_x = 0.4; -50 and 100 give
            // sigma_x = 100 and psi_x = -0.5.
            sigmaX1 = IBPPFEA.sigma_x1;
            sigmaX2 = IBPPFEA.sigma_x2;

            // psi_x stays 1 when the reference stress is within 1.0e-6 of zero, which avoids
            // dividing by (near) zero.
            psi_x = 1;
            // Equal stresses take the else branch and give psi_x = 1. With both stresses negative
            // the comparison still picks the algebraically larger one: -20 and -80 give sigma_x =
            // -20 and psi_x = 4.
            if (sigmaX1 > sigmaX2)
            {
                IBPPFEA.sigma_x = sigmaX1;
                if (Math.Abs(IBPPFEA.sigma_x) > 1.0e-6)
                    psi_x = sigmaX2 / sigmaX1;
            }
            else
            {
                IBPPFEA.sigma_x = sigmaX2;
                if (Math.Abs(IBPPFEA.sigma_x) > 1.0e-6)
                    psi_x = sigmaX1 / sigmaX2;
            }
            // Reads the case stored on the item by get_plane_plate_buckling_case; the tableCase_x
            // parameter itself is not read here.
            if (IBPPFEA.tableCase_x == EnumPlanePlateBucklingCase.No_3_1_3 ||
                IBPPFEA.tableCase_x == EnumPlanePlateBucklingCase.No_3_1_4)
            {
                // For these two cases the ratio is limited to -1 from below. Example: 100 and -300
                // give -3, which becomes -1.
                if (psi_x < -1)
                    psi_x = -1;
            }
            // For cases 7 to 10 the stress is taken as uniform: psi_x = 1 and sigma_x is the mean
            // of the two ends.
            if (IBPPFEA.tableCase_x == EnumPlanePlateBucklingCase.No_3_1_7 ||
                IBPPFEA.tableCase_x == EnumPlanePlateBucklingCase.No_3_1_8 ||
                IBPPFEA.tableCase_x == EnumPlanePlateBucklingCase.No_3_1_9 ||
                IBPPFEA.tableCase_x == EnumPlanePlateBucklingCase.No_3_1_10)
            {
                psi_x = 1;
                // Example: end stresses 100 and 40 give sigma_x = 70 with psi_x = 1.
                IBPPFEA.sigma_x = (sigmaX1 + sigmaX2) / 2;
            }

            // Later blocks read psi_x from the item, not from the ref output.
            IBPPFEA.psi_x = psi_x;
            return true;
        }

        //*****************************************************************************
        // C# code for block Calculate_stress_ratio_y in group Group_Main_Flow1
        public static bool Calculate_stress_ratio_y(ref IPlatePanelBucklingFEA IBPPFEA,  ref double sigmaY1,  ref double sigmaY2,  ref double psi_y, IRuleService Service = null)
        {
            // Same rule as for x, applied to the y end stresses, without the case-dependent
            // limits. Example: 80 and 20 give sigma_y = 80 and psi_y = 0.25.
            sigmaY1 = IBPPFEA.sigma_y1;
            sigmaY2 = IBPPFEA.sigma_y2;

            // Stays 1 for equal stresses or for a reference stress within 1.0e-6 of zero.
            psi_y = 1;
            if (sigmaY1 > sigmaY2)
            {
                IBPPFEA.sigma_y = sigmaY1;
                if (Math.Abs(IBPPFEA.sigma_y) > 1.0e-6)
                    psi_y = sigmaY2 / sigmaY1;
            }
            else
            {
                IBPPFEA.sigma_y = sigmaY2;
                if (Math.Abs(IBPPFEA.sigma_y) > 1.0e-6)
                    psi_y = sigmaY1 / sigmaY2;
            }
            // Stored on the item for Create_IBPP; Adjust_Table_cases__tau_and_psi may reset it to
            // 1 afterwards.
            IBPPFEA.psi_y = psi_y;
            return true;
        }

        //*****************************************************************************
        // C# code for block Adjust_Table_cases__tau_and_psi in group Get_scaled_panel_results__
        public static bool Adjust_Table_cases__tau_and_psi(ref IPlatePanelBucklingFEA IBPPFEA,  ref EnumPlanePlateBucklingCase tableCase_x,  ref EnumPlanePlateBucklingCase tableCase_y,  ref EnumPlanePlateBucklingCase tableCase_tau,  ref double psi_x,  ref double psi_y,  ref double shearCorrFact, IRuleService Service = null)
        {
            // Runs only for panels with an opening, after the stress-ratio blocks, so these resets
            // override the psi values computed there. The psi_x and psi_y parameters are left
            // unchanged; only the item fields are reset.
            IBPPFEA.psi_x = 1;
            IBPPFEA.psi_y = 1;
            // When the shear panel is shorter than a, both shear dimensions are replaced by the
            // panel's a and b.
            if (IBPPFEA.shear_a < IBPPFEA.a)
            {
                IBPPFEA.shear_a = IBPPFEA.a;
                IBPPFEA.shear_b = IBPPFEA.b;
            }
            // Factor that raises tau for openings: shear_a / (shear_a - d_a). Example: shear_a =
            // 3000 and d_a = 600 give 3000 / 2400 = 1.25.
            shearCorrFact = 1;
            // When d_a equals or exceeds shear_a the factor stays 1, so the denominator is never
            // zero or negative.
            if (IBPPFEA.d_a < IBPPFEA.shear_a)
                shearCorrFact = IBPPFEA.shear_a / (IBPPFEA.shear_a - IBPPFEA.d_a);

            // Each opening position picks fixed x and y cases. Only the boundary-area options can
            // scale tau. Any other option leaves the cases as they were, apart from the resets
            // above.
            if (IBPPFEA.OpeningOption == EnumPSMOpeningOption.OpeningInCentreOfPlate)
            {
                // Centre opening: case 3_1_3 for x, 3_1_6 for y, and the shear case depends on
                // which edges are free.
                IBPPFEA.tableCase_x = EnumPlanePlateBucklingCase.No_3_1_3;
                IBPPFEA.tableCase_y = EnumPlanePlateBucklingCase.No_3_1_6;
                // A free long edge wins over a free short edge. With no free edge, the direction
                // with the larger absolute stress sum decides: an x sum of 150 against a y sum of
                // 90 gives 3_1_18, and a tie gives 3_1_19.
                if (IBPPFEA.boundary_long_edge1 == EnumPlateBoundary.FreeInPlane || IBPPFEA.boundary_long_edge2 == EnumPlateBoundary.FreeInPlane)
                    IBPPFEA.tableCase_tau = EnumPlanePlateBucklingCase.No_3_1_18;
                else
                    if (IBPPFEA.boundary_short_edge1 == EnumPlateBoundary.FreeInPlane || IBPPFEA.boundary_short_edge2 == EnumPlateBoundary.FreeInPlane)
                        IBPPFEA.tableCase_tau = EnumPlanePlateBucklingCase.No_3_1_19;
                    else
                        if (Math.Abs(IBPPFEA.sigma_x1 + IBPPFEA.sigma_x2) > Math.Abs(IBPPFEA.sigma_y1 + IBPPFEA.sigma_y2))
                        IBPPFEA.tableCase_tau = EnumPlanePlateBucklingCase.No_3_1_18;
                    else
                        IBPPFEA.tableCase_tau = EnumPlanePlateBucklingCase.No_3_1_19;
            }
            else
                if (IBPPFEA.OpeningOption == EnumPSMOpeningOption.OpeningInIntermediateAreaOfPlate)
                {
                    // Opening in the intermediate area: base cases for x and y, and case 3_1_15
                    // for shear with tau unscaled.
                    IBPPFEA.tableCase_x = EnumPlanePlateBucklingCase.No_3_1_1;
                    IBPPFEA.tableCase_y = EnumPlanePlateBucklingCase.No_3_1_2;
                    IBPPFEA.tableCase_tau = EnumPlanePlateBucklingCase.No_3_1_15;
                }
                else
                    if (IBPPFEA.OpeningOption == EnumPSMOpeningOption.OpeningInBoundaryArea)
                    {
                        // Boundary-area opening: the case depends on how large the opening is
                        // compared with the shear panel.
                        IBPPFEA.tableCase_x = EnumPlanePlateBucklingCase.No_3_1_3;
                        IBPPFEA.tableCase_y = EnumPlanePlateBucklingCase.No_3_1_6;
                        // Both opening sizes must be within 70 % of the shear panel. Example:
                        // shear_a = 3000 allows d_a up to 2100, so d_a = 2000 with a small d_b
                        // gives 3_1_17.
                        if (IBPPFEA.d_a <= 0.7 * IBPPFEA.shear_a && IBPPFEA.d_b <= 0.7 * IBPPFEA.shear_b)
                            IBPPFEA.tableCase_tau = EnumPlanePlateBucklingCase.No_3_1_17;
                        else
                        {
                            // Larger openings use 3_1_15 with tau scaled. Example: shear_a = 3000
                            // and d_a = 2400 give 3000 / 600 = 5, so tau is multiplied by 5.
                            IBPPFEA.tableCase_tau = EnumPlanePlateBucklingCase.No_3_1_15;
                            // The scaled tau is stored on the item, and Create_IBPP then copies it
                            // into the plane-plate object.
                            IBPPFEA.tau = IBPPFEA.tau * shearCorrFact;
                        }
                    }
                    else
                        if (IBPPFEA.OpeningOption == EnumPSMOpeningOption.OpeningInBoundaryAreaWithoutReinforcement)
                        {
                            // Unreinforced boundary opening: base cases, and tau is always scaled
                            // by the factor, which is 1 when d_a is not less than shear_a.
                            IBPPFEA.tableCase_x = EnumPlanePlateBucklingCase.No_3_1_1;
                            IBPPFEA.tableCase_y = EnumPlanePlateBucklingCase.No_3_1_2;
                            IBPPFEA.tableCase_tau = EnumPlanePlateBucklingCase.No_3_1_15;
                            IBPPFEA.tau = IBPPFEA.tau * shearCorrFact;
                        }
            // The tableCase and psi parameters are not updated here; later blocks read the
            // adjusted values from the item.
            return true;
        }

        //*****************************************************************************
        // C# code for block Create_IBPP in group Group_Main_Flow1
        public static bool Create_IBPP(ref IPlatePanelBucklingFEA IBPPFEA,  ref double C_x,  ref double C_y,  ref IBucklingPlanePlate IBPP1,  ref EnumPlanePlateBucklingCase tableCase_x,  ref EnumPlanePlateBucklingCase tableCase_y,  ref EnumPlanePlateBucklingCase tableCase_tau,  ref double psi_x,  ref double psi_y, IRuleService Service = null)
        {
            // Create PlanePlateBuckling of type flat
            IBPP1 = new IBucklingPlanePlate();
            // Builds the plane-plate input from the panel item alone; the C_x, C_y, tableCase and
            // psi parameters are not read.
            IBPP1.t_p = IBPPFEA.t_p;
            // Both adjacent plate thicknesses are set equal to the panel's own thickness.
            IBPP1.t_p_adj1 = IBPPFEA.t_p;
            IBPP1.t_p_adj2 = IBPPFEA.t_p;
            IBPP1.b = IBPPFEA.b;
            IBPP1.s = IBPPFEA.s_stiff_spac;
            IBPP1.alpha = IBPPFEA.alpha;
            IBPP1.d_a = IBPPFEA.d_a;
            IBPP1.d_b = IBPPFEA.d_b;
            IBPP1.shear_a = IBPPFEA.shear_a;
            IBPP1.shear_b = IBPPFEA.shear_b;
            IBPP1.StiffenedPanel = IBPPFEA.StiffenedPanel;
            IBPP1.StructureTypeForReductionFactor = IBPPFEA.StructureTypeForReductionFactor;
            IBPP1.AssessmentMethod = IBPPFEA.AssessmentMethod;
            IBPP1.StiffTypeLongEdge1 = IBPPFEA.StiffTypeLongEdge1;
            IBPP1.StiffTypeLongEdge2 = IBPPFEA.StiffTypeLongEdge2;
            IBPP1.ContinuousStiffLongEdge1 = IBPPFEA.ContinuousStiffLongEdge1;
            IBPP1.ContinuousStiffLongEdge2 = IBPPFEA.ContinuousStiffLongEdge2;
            IBPP1.t_w1 = IBPPFEA.t_w1;
            IBPP1.t_w2 = IBPPFEA.t_w2;
            IBPP1.E = IBPPFEA.E;
            IBPP1.nu = IBPPFEA.nu;
            IBPP1.R_eH_P = IBPPFEA.R_eH_P;
            // Stresses, ratios and cases come from the item, so they reflect the stress-ratio
            // block and any opening adjustment.
            IBPP1.sigma_x = IBPPFEA.sigma_x;
            IBPP1.psi_x = IBPPFEA.psi_x;
            IBPP1.tableCase_x = IBPPFEA.tableCase_x;
            IBPP1.sigma_y = IBPPFEA.sigma_y;
            IBPP1.psi_y = IBPPFEA.psi_y;
            IBPP1.tableCase_y = IBPPFEA.tableCase_y;
            IBPP1.tau = IBPPFEA.tau;
            IBPP1.tableCase_tau = IBPPFEA.tableCase_tau;
            // Safety factor and allowable usage factor are renamed on the way in: S_safety_fact
            // becomes S.
            IBPP1.S = IBPPFEA.S_safety_fact;
            IBPP1.eta_all = IBPPFEA.eta_all;
            IBPP1.eta_act = IBPPFEA.eta_act;
            IBPP1.uProfile_b1 = IBPPFEA.uProfile_b1;
            IBPP1.uProfile_b2 = IBPPFEA.uProfile_b2;
            IBPP1.F_tran0 = IBPPFEA.F_tran0;
            IBPP1.sigma_E = IBPPFEA.sigma_E;
            IBPP1.lambda_x = IBPPFEA.lambda_x;
            IBPP1.lambda_y = IBPPFEA.lambda_y;
            IBPP1.lambda_tau = IBPPFEA.lambda_tau;
            // Result fields such as lambda, K, C, sigma_c and gamma_c are copied from whatever the
            // item holds at this point.
            IBPP1.K_x = IBPPFEA.K_x;
            IBPP1.K_y = IBPPFEA.K_y;
            IBPP1.K_tau = IBPPFEA.K_tau;
            IBPP1.F_long = IBPPFEA.F_long;
            IBPP1.F_tran = IBPPFEA.F_tran;
            IBPP1.C_x = IBPPFEA.C_x;
            IBPP1.C_y = IBPPFEA.C_y;
            IBPP1.C_tau = IBPPFEA.C_tau;
            IBPP1.sigma_cx = IBPPFEA.sigma_cx;
            IBPP1.sigma_cy = IBPPFEA.sigma_cy;
            IBPP1.tau_c = IBPPFEA.tau_c;
            IBPP1.c_x = IBPPFEA.c_x;
            IBPP1.c_y = IBPPFEA.c_y;
            IBPP1.lambda_c_x = IBPPFEA.lambda_c_x;
            IBPP1.lambda_c_y = IBPPFEA.lambda_c_y;
            IBPP1.R = IBPPFEA.R;
            IBPP1.F = IBPPFEA.F;
            IBPP1.lambda_p_sqr = IBPPFEA.lambda_p_sqr;
            IBPP1.c_1 = IBPPFEA.c_1;
            IBPP1.H = IBPPFEA.H;
            IBPP1.T = IBPPFEA.T;
            IBPP1.B = IBPPFEA.B_factor;
            IBPP1.gamma_c = IBPPFEA.gamma_c;
            // The previous thickness estimate on the item becomes the starting t_p_req.
            IBPP1.t_p_req = IBPPFEA.t_p_req_est;
            IBPP1.isTransFramedEPPofSingleSideBC = IBPPFEA.isTransFramedEPPofSingleSideBC;
            IBPP1.numberOfMFTRB = IBPPFEA.numberOfMFTRB;
            // Set true only for a shell plate that has at least one of these members counted;
            // otherwise always false.
            if (IBPPFEA.numberOfMFTRB > 0 && IBPPFEA.StructureTypeForReductionFactor == EnumStructureTypeForReductionFactor.ShellPlate)
                IBPP1.shellPlateDividedByMFTRB = true;
            else
                IBPP1.shellPlateDividedByMFTRB = false;
            IBPP1.shortEdgeRadius = IBPPFEA.shortEdgeRadius;
            IBPP1.longEdgeRadius = IBPPFEA.longEdgeRadius;
            // An unstiffened panel has its edge stiffener types forced to FlatBar, overriding the
            // values copied above.
            if (!IBPP1.StiffenedPanel)
            {
                IBPP1.StiffTypeLongEdge1 = StiffenerTypeEnum.FlatBar;
                IBPP1.StiffTypeLongEdge2 = StiffenerTypeEnum.FlatBar;
            }
            // The result is left in IBPP1; the caller passes it through IBPP to the plane-plate
            // model and reads it back from there.
            return true;
        }

        //*****************************************************************************
        // C# code for block IBPP_BucklingPlanePlateTaksModel in group Group_Main_Flow1
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001111a082f_6580_4865_a085_837de96fbee2(ref bool calcOnlyC_x,  ref IBucklingPlanePlate IBPP, IRuleService Service = null)
        {
           // IBPP is passed by reference, so the caller copies it back into IBPP1 after this call
           // in case the reference was replaced.
           CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
           return true;
        }

        //*****************************************************************************
        // C# code for block Copy_IBPP in group Group_Main_Flow1
        public static bool Copy_IBPP(ref double C_x,  ref double C_y,  ref IBucklingPlanePlate IBPP1,  ref IBucklingPlanePlate IBPP2,  ref EnumPlanePlateBucklingCase tableCase_x,  ref EnumPlanePlateBucklingCase tableCase_y,  ref EnumPlanePlateBucklingCase tableCase_tau,  ref double psi_x,  ref double psi_y, IRuleService Service = null)
        {
            // Create PlanePlateBuckling of type flat
            IBPP2 = new IBucklingPlanePlate();
            // Copies the evaluated plane plate into a new object, so the minimum-thickness run
            // changes IBPP2 and leaves the results in IBPP1 as they are.
            IBPP2.t_p = IBPP1.t_p;
            IBPP2.t_p_adj1 = IBPP1.t_p_adj1;
            IBPP2.t_p_adj2 = IBPP1.t_p_adj2;
            IBPP2.b = IBPP1.b;
            IBPP2.s = IBPP1.s;
            IBPP2.alpha = IBPP1.alpha;
            IBPP2.d_a = IBPP1.d_a;
            IBPP2.d_b = IBPP1.d_b;
            IBPP2.shear_a = IBPP1.shear_a;
            IBPP2.shear_b = IBPP1.shear_b;
            IBPP2.StiffenedPanel = IBPP1.StiffenedPanel;
            IBPP2.StructureTypeForReductionFactor = IBPP1.StructureTypeForReductionFactor;
            IBPP2.AssessmentMethod = IBPP1.AssessmentMethod;
            IBPP2.StiffTypeLongEdge1 = IBPP1.StiffTypeLongEdge1;
            IBPP2.StiffTypeLongEdge2 = IBPP1.StiffTypeLongEdge2;
            IBPP2.ContinuousStiffLongEdge1 = IBPP1.ContinuousStiffLongEdge1;
            IBPP2.ContinuousStiffLongEdge2 = IBPP1.ContinuousStiffLongEdge2;
            IBPP2.t_w1 = IBPP1.t_w1;
            IBPP2.t_w2 = IBPP1.t_w2;
            IBPP2.E = IBPP1.E;
            IBPP2.nu = IBPP1.nu;
            IBPP2.R_eH_P = IBPP1.R_eH_P;
            IBPP2.sigma_x = IBPP1.sigma_x;
            IBPP2.psi_x = IBPP1.psi_x;
            IBPP2.tableCase_x = IBPP1.tableCase_x;
            IBPP2.sigma_y = IBPP1.sigma_y;
            IBPP2.psi_y = IBPP1.psi_y;
            IBPP2.tableCase_y = IBPP1.tableCase_y;
            IBPP2.tau = IBPP1.tau;
            IBPP2.tableCase_tau = IBPP1.tableCase_tau;
            IBPP2.S = IBPP1.S;
            IBPP2.eta_all = IBPP1.eta_all;
            IBPP2.eta_act = IBPP1.eta_act;
            IBPP2.uProfile_b1 = IBPP1.uProfile_b1;
            IBPP2.uProfile_b2 = IBPP1.uProfile_b2;
            IBPP2.F_tran0 = IBPP1.F_tran0;
            IBPP2.sigma_E = IBPP1.sigma_E;
            // sigma_E_tau is carried over from the evaluated object as well.
            IBPP2.sigma_E_tau = IBPP1.sigma_E_tau;
            IBPP2.lambda_x = IBPP1.lambda_x;
            IBPP2.lambda_y = IBPP1.lambda_y;
            IBPP2.lambda_tau = IBPP1.lambda_tau;
            IBPP2.K_x = IBPP1.K_x;
            IBPP2.K_y = IBPP1.K_y;
            IBPP2.K_tau = IBPP1.K_tau;
            IBPP2.F_long = IBPP1.F_long;
            IBPP2.F_tran = IBPP1.F_tran;
            IBPP2.C_x = IBPP1.C_x;
            IBPP2.C_y = IBPP1.C_y;
            IBPP2.C_tau = IBPP1.C_tau;
            IBPP2.sigma_cx = IBPP1.sigma_cx;
            IBPP2.sigma_cy = IBPP1.sigma_cy;
            IBPP2.tau_c = IBPP1.tau_c;
            IBPP2.c_x = IBPP1.c_x;
            IBPP2.c_y = IBPP1.c_y;
            IBPP2.lambda_c_x = IBPP1.lambda_c_x;
            IBPP2.lambda_c_y = IBPP1.lambda_c_y;
            IBPP2.R = IBPP1.R;
            IBPP2.F = IBPP1.F;
            IBPP2.lambda_p_sqr = IBPP1.lambda_p_sqr;
            IBPP2.c_1 = IBPP1.c_1;
            IBPP2.H = IBPP1.H;
            IBPP2.T = IBPP1.T;
            IBPP2.B = IBPP1.B;
            IBPP2.gamma_c = IBPP1.gamma_c;
            IBPP2.t_p_req = IBPP1.t_p_req;
            IBPP2.isTransFramedEPPofSingleSideBC = IBPP1.isTransFramedEPPofSingleSideBC;
            IBPP2.numberOfMFTRB = IBPP1.numberOfMFTRB;
            // Edge radii are not copied; the curved checks read them from IBPP1.
            IBPP2.shellPlateDividedByMFTRB = IBPP1.shellPlateDividedByMFTRB;

            return true;
        }

        //*****************************************************************************
        // C# code for block IBPP_MinThicknessBucklingPlanePlateTaksModel in group Group_Main_Flow1
        public static bool Call_CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel_190001(ref IBucklingPlanePlate IBPP, IRuleService Service = null)
        {
           // Runs the minimum-thickness model on the copy; Store_results takes t_p_req from this
           // object.
           CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, Service);
           return true;
        }

        //*****************************************************************************
        // C# code for block Store_results in group Group_Main_Flow1
        public static bool Store_results(ref IPlatePanelBucklingFEA IBPPFEA,  ref IBucklingPlanePlate IBPP1,  ref IBucklingPlanePlate IBPP2,  ref double flatPlateUF,  ref double curvedLongEdgeUF,  ref double flatPlateGammaC,  ref double curvedLongEdgeGammaC, IRuleService Service = null)
        {
            // The required thickness from the minimum-thickness run goes onto IBPP1 and onto the
            // item's estimate.
            IBPP1.t_p_req = IBPP2.t_p_req;
            IBPPFEA.t_p_req_est = IBPP2.t_p_req;

            // The flat-plate usage factor is kept on the item as the plane result and returned for
            // the comparisons that follow.
            IBPPFEA.eta_act_plane = IBPP1.eta_act;
            flatPlateUF = IBPP1.eta_act;
            // Curved results start at zero. If a curved check does not govern, this zero is what
            // the short-edge comparison sees.
            curvedLongEdgeUF = 0;
            flatPlateGammaC = IBPP1.gamma_c;
            curvedLongEdgeGammaC = 0;

            return true;
        }

        //*****************************************************************************
        // C# code for block Initialize_IBCP in group Group_Main_Flow1
        public static bool Initialize_IBCP(ref IPlatePanelBucklingFEA IBPPFEA,  ref IBucklingPlanePlate IBPP1,  ref IBucklingCurvedPlate IBCP1,  ref EnumPlanePlateBucklingCase tableCase_x,  ref EnumPlanePlateBucklingCase tableCase_tau, IRuleService Service = null)
        {
            // Create CurvedPlateBuckling
            IBCP1 = new IBucklingCurvedPlate();
            // Long-edge curved check: the curved span d is the plate breadth b, the length g is
            // the item's a, and the radius is the long-edge radius.
            IBCP1.t_p = IBPP1.t_p;
            IBCP1.d = IBPP1.b;
            IBCP1.g = IBPPFEA.a;
            IBCP1.Radius = IBPP1.longEdgeRadius;
            // This false is overwritten two lines below by the item's flag.
            IBCP1.CurvedSingleField = false;


            // The item's flag is used as given, then forced on for short fields: a = 3000 with
            // radius 1800 gives 3000 > 2700, so the field is treated as a single field.
            IBCP1.CurvedSingleField = IBPPFEA.curvedSingleField;
            if (IBCP1.g > 1.5 * IBCP1.Radius)
                IBCP1.CurvedSingleField = true;
            IBCP1.E = IBPP1.E;
            IBCP1.nu = IBPP1.nu;
            IBCP1.R_eH_P = IBPP1.R_eH_P;
            // Axes swap here: the y stress drives the axial check and the x stress the tangential
            // check.
            IBCP1.sigma_ax = IBPP1.sigma_y;
            IBCP1.tableCase_ax = EnumCurvedPlateBucklingCase.No_3_2_1;

            IBCP1.sigma_tg = IBPP1.sigma_x;
            // Tangential case 3_2_2 by default and 3_2_3 for a single field.
            IBCP1.tableCase_tg = EnumCurvedPlateBucklingCase.No_3_2_2;
            if (IBCP1.CurvedSingleField)
                IBCP1.tableCase_tg = EnumCurvedPlateBucklingCase.No_3_2_3;
            // A plane x case of 3_1_7 forces 3_2_4, even for a single field.
            if (IBPP1.tableCase_x == EnumPlanePlateBucklingCase.No_3_1_7)
                IBCP1.tableCase_tg = EnumCurvedPlateBucklingCase.No_3_2_4;

            // Shear always uses case 3_2_5; the tableCase parameters passed in are not read.
            IBCP1.tau = IBPP1.tau;
            IBCP1.tableCase_tau = EnumCurvedPlateBucklingCase.No_3_2_5;
            IBCP1.S = IBPP1.S;
            IBCP1.eta_all = IBPP1.eta_all;
            return true;
        }

        //*****************************************************************************
        // C# code for block IBCP_BucklingCurvedPlateTaksModel in group Group_Main_Flow1
        public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900010a09dcb6_832e_44b6_b461_b2db6f2858a4(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
        {
           // IBCP is passed by reference, so the caller copies it back into IBCP1.
           CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
           return true;
        }

        //*****************************************************************************
        // C# code for block Copy_IBCP in group Group_Main_Flow1
        public static bool Copy_IBCP(ref IBucklingCurvedPlate IBCP1,  ref IBucklingCurvedPlate IBCP2,  ref EnumPlanePlateBucklingCase tableCase_tau, IRuleService Service = null)
        {
            // Create CurvedPlateBuckling
            IBCP2 = new IBucklingCurvedPlate();
            // Copies the evaluated curved plate so the minimum-thickness run works on IBCP2 and
            // leaves IBCP1's results alone.
            IBCP2.t_p = IBCP1.t_p;
            IBCP2.d = IBCP1.d;
            IBCP2.g = IBCP1.g;
            IBCP2.Radius = IBCP1.Radius;
            IBCP2.CurvedSingleField = IBCP1.CurvedSingleField;
            IBCP2.E = IBCP1.E;
            IBCP2.nu = IBCP1.nu;
            IBCP2.R_eH_P = IBCP1.R_eH_P;
            IBCP2.sigma_ax = IBCP1.sigma_ax;
            IBCP2.tableCase_ax = IBCP1.tableCase_ax;
            IBCP2.sigma_tg = IBCP1.sigma_tg;
            IBCP2.tableCase_tg = IBCP1.tableCase_tg;
            IBCP2.tau = IBCP1.tau;
            IBCP2.tableCase_tau = IBCP1.tableCase_tau;
            IBCP2.S = IBCP1.S;
            IBCP2.eta_all = IBCP1.eta_all;
            IBCP2.eta_act = IBCP1.eta_act;

            return true;
        }

        //*****************************************************************************
        // C# code for block IBCP_MinThicknessBucklingCurvedPlateTaksModel in group Group_Main_Flow1
        public static bool Call_CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel_190001(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
        {
           // Adds t_p_req to the copy; Store_Result_if_governing then takes the thickness from
           // IBCP2 and every other result from IBCP1.
           CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
           return true;
        }

        //*****************************************************************************
        // C# code for block Store_Result_if_governing in group Group_Main_Flow1
        public static bool Store_Result_if_governing(ref IPlatePanelBucklingFEA IBPPFEA,  ref double C_x,  ref double C_y,  ref IBucklingPlanePlate IBPP1,  ref IBucklingCurvedPlate IBCP1,  ref IBucklingCurvedPlate IBCP2,  ref double curvedLongEdgeUF,  ref double curvedLongEdgeGammaC, IRuleService Service = null)
        {
            // Runs only when the long-edge curved check governs, and replaces the item's
            // flat-plate results with the curved ones.
            curvedLongEdgeUF = IBCP1.eta_act;
            curvedLongEdgeGammaC = IBCP1.gamma_c;
            // IBPP1 also takes the curved usage factor and thickness, so the short-edge check that
            // follows works from the updated plane object.
            IBPP1.eta_act = IBCP1.eta_act;
            IBPP1.t_p_req = IBCP2.t_p_req;
            // The item's governing usage factor and thickness estimate now come from the curved
            // check.
            IBPPFEA.eta_act = curvedLongEdgeUF;// Governing value.
            IBPPFEA.eta_act_curved1 = curvedLongEdgeUF;// LC independent result
            IBPPFEA.t_p_req_est = IBCP2.t_p_req;
            IBPPFEA.sigma_E = IBCP1.sigma_E;
            // Axial results go into the item's x fields and tangential results into its y fields,
            // even though for the long edge the axial stress came from sigma_y.
            IBPPFEA.lambda_x = IBCP1.lambda_ax;
            IBPPFEA.lambda_y = IBCP1.lambda_tg;
            IBPPFEA.lambda_tau = IBCP1.lambda_tau;
            IBPPFEA.K_x = IBCP1.K_ax;
            IBPPFEA.K_y = IBCP1.K_tg;
            IBPPFEA.K_tau = IBCP1.K_tau;
            IBPPFEA.C_x = IBCP1.C_ax;
            IBPPFEA.C_y = IBCP1.C_tg;
            IBPPFEA.C_tau = IBCP1.C_tau;
            IBPPFEA.sigma_cx = IBCP1.sigma_cax;
            IBPPFEA.sigma_cy = IBCP1.sigma_ctg;
            IBPPFEA.tau_c = IBCP1.tau_c;
            IBPPFEA.gamma_c = IBCP1.gamma_c;
            // The single-field flag is written back, so a forced value carries to the short-edge
            // check through the item.
            IBPPFEA.curvedSingleField = IBCP1.CurvedSingleField;
            return true;
        }

        //*****************************************************************************
        // C# code for block Update_curved1_UF__only in group Get_scaled_panel_results__
        public static bool Update_curved1_UF__only(ref IPlatePanelBucklingFEA IBPPFEA,  ref IBucklingCurvedPlate IBCP1, IRuleService Service = null)
        {
            // The curved check did not govern: only its usage factor is recorded, and the item's
            // governing eta_act and other results stay as they were.
            IBPPFEA.eta_act_curved1 = IBCP1.eta_act;// LC independent result
            return true;
        }

        //*****************************************************************************
        // C# code for block Initialize_IBCP_for_short_side in group Group_Main_Flow1
        public static bool Initialize_IBCP_for_short_side(ref IPlatePanelBucklingFEA IBPPFEA,  ref IBucklingPlanePlate IBPP1,  ref IBucklingCurvedPlate IBCP1,  ref EnumPlanePlateBucklingCase tableCase_tau, IRuleService Service = null)
        {
            // Create CurvedPlateBuckling
            IBCP1 = new IBucklingCurvedPlate();
            // Short-edge curved check: the plate is curved along the short edge, so the roles of
            // the panel's sides change.
            IBCP1.t_p = IBPP1.t_p;
            // With alpha = a/b from the aspect-ratio block, d equals the long side. Example: b =
            // 800 and alpha = 3 give d = 2400, with g = 800.
            IBCP1.d = IBPP1.b * IBPP1.alpha;
            IBCP1.g = IBPP1.b;
            // Uses the short-edge radius; this block runs only when that radius is above 1.0e-6.
            IBCP1.Radius = IBPP1.shortEdgeRadius;
            IBCP1.CurvedSingleField = false;


            // Same rule as the long edge, with g = b. Example: b = 800 and radius 500 give 800 >
            // 750, so the field is treated as a single field.
            IBCP1.CurvedSingleField = IBPPFEA.curvedSingleField;
            if (IBCP1.g > 1.5 * IBCP1.Radius)
                IBCP1.CurvedSingleField = true;
            IBCP1.E = IBPP1.E;
            IBCP1.nu = IBPP1.nu;
            IBCP1.R_eH_P = IBPP1.R_eH_P;
            // Here the x stress is axial and the y stress tangential, the opposite of the
            // long-edge check.
            IBCP1.sigma_ax = IBPP1.sigma_x;
            IBCP1.tableCase_ax = EnumCurvedPlateBucklingCase.No_3_2_1;

            IBCP1.sigma_tg = IBPP1.sigma_y;
            IBCP1.tableCase_tg = EnumCurvedPlateBucklingCase.No_3_2_2;
            // No 3_2_4 override for the short edge; only the single-field flag changes the
            // tangential case.
            if (IBCP1.CurvedSingleField)
                IBCP1.tableCase_tg = EnumCurvedPlateBucklingCase.No_3_2_3;

            IBCP1.tau = IBPP1.tau;
            IBCP1.tableCase_tau = EnumCurvedPlateBucklingCase.No_3_2_5;
            IBCP1.S = IBPP1.S;
            IBCP1.eta_all = IBPP1.eta_all;
            return true;
        }

        //*****************************************************************************
        // C# code for block IBCP_BucklingCurvedPlateTaksModel in group Group_Main_Flow1
        public static bool Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_190001ab3895bf_763c_4d83_b9ec_1f5aca52e2aa(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
        {
           // The second curved-plate evaluation, for the short edge; the result is copied back
           // into IBCP1.
           CCSRHPrescriptive_BucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
           return true;
        }

        //*****************************************************************************
        // C# code for block Copy_short_side_IBCP in group Group_Main_Flow1
        public static bool Copy_short_side_IBCP(ref IBucklingCurvedPlate IBCP1,  ref IBucklingCurvedPlate IBCP2,  ref EnumPlanePlateBucklingCase tableCase_tau, IRuleService Service = null)
        {
            // Create CurvedPlateBuckling
            IBCP2 = new IBucklingCurvedPlate();
            // Copies the short-edge result so its minimum-thickness run changes only IBCP2.
            IBCP2.t_p = IBCP1.t_p;
            IBCP2.d = IBCP1.d;
            IBCP2.g = IBCP1.g;
            IBCP2.Radius = IBCP1.Radius;
            IBCP2.CurvedSingleField = IBCP1.CurvedSingleField;
            IBCP2.E = IBCP1.E;
            IBCP2.nu = IBCP1.nu;
            IBCP2.R_eH_P = IBCP1.R_eH_P;
            IBCP2.sigma_ax = IBCP1.sigma_ax;
            IBCP2.tableCase_ax = IBCP1.tableCase_ax;
            IBCP2.sigma_tg = IBCP1.sigma_tg;
            IBCP2.tableCase_tg = IBCP1.tableCase_tg;
            IBCP2.tau = IBCP1.tau;
            IBCP2.tableCase_tau = IBCP1.tableCase_tau;
            IBCP2.S = IBCP1.S;
            IBCP2.eta_all = IBCP1.eta_all;
            IBCP2.eta_act = IBCP1.eta_act;

            return true;
        }

        //*****************************************************************************
        // C# code for block IBCP_MinThicknessBucklingCurvedPlateTaksModel in group Group_Main_Flow1
        public static bool Call_CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel_1900010e44c623_470f_450d_af7a_d7e716e9d10d(ref IBucklingCurvedPlate IBCP, IRuleService Service = null)
        {
           // Computes the short-edge required thickness on the copy.
           CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel.RunLinkCompiled(ref IBCP, Service);
           return true;
        }

        //*****************************************************************************
        // C# code for block Store_short_side_result_if_Governing in group Group_Main_Flow1
        public static bool Store_short_side_result_if_Governing(ref IPlatePanelBucklingFEA IBPPFEA,  ref double C_x,  ref double C_y,  ref IBucklingPlanePlate IBPP1,  ref IBucklingCurvedPlate IBCP1,  ref IBucklingCurvedPlate IBCP2,  ref double curvedShortEdgeUF, IRuleService Service = null)
        {
            // Runs only when the short-edge check governs. It overwrites whatever the flat or
            // long-edge blocks stored on the item.
            curvedShortEdgeUF = IBCP1.eta_act;

            // The curved usage factor and thickness go onto IBPP1 and onto the item's governing
            // fields.
            IBPP1.eta_act = curvedShortEdgeUF;
            IBPP1.t_p_req = IBCP2.t_p_req;
            IBPPFEA.eta_act = curvedShortEdgeUF;// Governing value.
            // Kept separately as the short-edge result, next to eta_act_curved1 for the long edge.
            IBPPFEA.eta_act_curved2 = curvedShortEdgeUF;// LC independent result
            IBPPFEA.t_p_req_est = IBCP2.t_p_req;
            IBPPFEA.sigma_E = IBCP1.sigma_E;
            IBPPFEA.lambda_x = IBCP1.lambda_ax;
            IBPPFEA.lambda_y = IBCP1.lambda_tg;
            IBPPFEA.lambda_tau = IBCP1.lambda_tau;
            IBPPFEA.K_x = IBCP1.K_ax;
            IBPPFEA.K_y = IBCP1.K_tg;
            IBPPFEA.K_tau = IBCP1.K_tau;
            IBPPFEA.C_x = IBCP1.C_ax;
            IBPPFEA.C_y = IBCP1.C_tg;
            IBPPFEA.C_tau = IBCP1.C_tau;
            IBPPFEA.sigma_cx = IBCP1.sigma_cax;
            IBPPFEA.sigma_cy = IBCP1.sigma_ctg;
            IBPPFEA.tau_c = IBCP1.tau_c;
            IBPPFEA.gamma_c = IBCP1.gamma_c;
            IBPPFEA.curvedSingleField = IBCP1.CurvedSingleField;
            return true;
        }

        //*****************************************************************************
        // C# code for block Update_curved2_UF_only in group Group_Main_Flow1
        public static bool Update_curved2_UF_only(ref IPlatePanelBucklingFEA IBPPFEA,  ref IBucklingCurvedPlate IBCP1, IRuleService Service = null)
        {
            // The short-edge check did not govern: only its usage factor is recorded.
            IBPPFEA.eta_act_curved2 = IBCP1.eta_act;// LC independent result
            return true;
        }

        //*****************************************************************************
        // C# code for block Update_Plate_Array in group Group_Main_Flow1
        public static bool Update_Plate_Array(ref IPlatePanelBucklingFEA IBPPFEA,  ref double C_x,  ref double C_y,  ref IBucklingPlanePlate IBPP1,  ref EnumPlanePlateBucklingCase tableCase_x,  ref EnumPlanePlateBucklingCase tableCase_y,  ref EnumPlanePlateBucklingCase tableCase_tau,  ref double psi_x,  ref double psi_y, IRuleService Service = null)
        {
            // Copies the evaluated plane plate back onto the item: geometry, loads, cases and
            // results.
            IBPPFEA.t_p = IBPP1.t_p;
            IBPPFEA.b = IBPP1.b;
            IBPPFEA.s_stiff_spac = IBPP1.s;
            IBPPFEA.alpha = IBPP1.alpha;
            IBPPFEA.d_a = IBPP1.d_a;
            IBPPFEA.d_b = IBPP1.d_b;
            IBPPFEA.shear_a = IBPP1.shear_a;
            IBPPFEA.shear_b = IBPP1.shear_b;
            IBPPFEA.StiffenedPanel = IBPP1.StiffenedPanel;
            IBPPFEA.StructureTypeForReductionFactor = IBPP1.StructureTypeForReductionFactor;
            IBPPFEA.AssessmentMethod = IBPP1.AssessmentMethod;
            IBPPFEA.StiffTypeLongEdge1 = IBPP1.StiffTypeLongEdge1;
            IBPPFEA.StiffTypeLongEdge2 = IBPP1.StiffTypeLongEdge2;
            IBPPFEA.t_w1 = IBPP1.t_w1;
            IBPPFEA.t_w2 = IBPP1.t_w2;
            IBPPFEA.E = IBPP1.E;
            IBPPFEA.nu = IBPP1.nu;
            IBPPFEA.R_eH_P = IBPP1.R_eH_P;
            IBPPFEA.sigma_x = IBPP1.sigma_x;
            IBPPFEA.psi_x = IBPP1.psi_x;
            IBPPFEA.tableCase_x = IBPP1.tableCase_x;
            IBPPFEA.sigma_y = IBPP1.sigma_y;
            IBPPFEA.psi_y = IBPP1.psi_y;
            IBPPFEA.tableCase_y = IBPP1.tableCase_y;
            IBPPFEA.tau = IBPP1.tau;
            IBPPFEA.tableCase_tau = IBPP1.tableCase_tau;
            // S is copied back under the item's own name S_safety_fact.
            IBPPFEA.S_safety_fact = IBPP1.S;
            IBPPFEA.eta_all = IBPP1.eta_all;

            // The item's governing usage factor starts as the flat-plate value; a governing curved
            // check replaces it later.
            IBPPFEA.eta_act = IBPP1.eta_act;
            IBPPFEA.sigma_E = IBPP1.sigma_E;
            IBPPFEA.lambda_x = IBPP1.lambda_x;
            IBPPFEA.lambda_y = IBPP1.lambda_y;
            IBPPFEA.lambda_tau = IBPP1.lambda_tau;
            IBPPFEA.K_x = IBPP1.K_x;
            IBPPFEA.K_y = IBPP1.K_y;
            IBPPFEA.K_tau = IBPP1.K_tau;
            IBPPFEA.F_long = IBPP1.F_long;
            IBPPFEA.F_tran = IBPP1.F_tran;
            IBPPFEA.C_x = IBPP1.C_x;
            IBPPFEA.C_y = IBPP1.C_y;
            IBPPFEA.C_tau = IBPP1.C_tau;
            IBPPFEA.sigma_cx = IBPP1.sigma_cx;
            IBPPFEA.sigma_cy = IBPP1.sigma_cy;
            IBPPFEA.tau_c = IBPP1.tau_c;
            IBPPFEA.c_x = IBPP1.c_x;
            IBPPFEA.c_y = IBPP1.c_y;
            IBPPFEA.lambda_c_x = IBPP1.lambda_c_x;
            IBPPFEA.lambda_c_y = IBPP1.lambda_c_y;
            IBPPFEA.R = IBPP1.R;
            IBPPFEA.F = IBPP1.F;
            IBPPFEA.lambda_p_sqr = IBPP1.lambda_p_sqr;
            IBPPFEA.c_1 = IBPP1.c_1;
            IBPPFEA.H = IBPP1.H;
            IBPPFEA.T = IBPP1.T;
            IBPPFEA.B_factor = IBPP1.B;
            IBPPFEA.gamma_c = IBPP1.gamma_c;
            // Same value Store_results already wrote, because IBPP1.t_p_req was set from the
            // minimum-thickness copy there.
            IBPPFEA.t_p_req_est = IBPP1.t_p_req;
            IBPPFEA.isTransFramedEPPofSingleSideBC = IBPP1.isTransFramedEPPofSingleSideBC;
            return true;
        }

        //*****************************************************************************
        // C# code for block CSRHBucklingPanelArrayTaskModel in group CSRHBucklingPanelArrayTaskModel
        public static bool RunLinkCompiled(ref ListIPlatePanelBucklingFEA plateArrayParam, IRuleService Service = null)
        {
            // A missing service falls back to GlobalService before it is passed down to the nested
            // task models.
            if (Service == null) Service = GlobalService;

            //Create variables used as input
            ListIPlatePanelBucklingFEA plateArray = plateArrayParam;
            // A single variable, captured by every loop iteration and passed by reference to each
            // plane-plate run.
            bool calcOnlyC_x = false;
            // Reads the count after initialisation. The loop covers indices 0 to count-1 exactly
            // once each, in no set order.
            var retval0 = Initialised4c4e39b_7cce_4ed6_9bd5_5f616af1ae1f(ref plateArray, ref calcOnlyC_x, Service);
            var count = plateArray.Count;

            //Iterations to do in parallell

            System.Threading.Tasks.Parallel.For(0,count,iForEachPlate =>
            {
                //Create variables used locally
                IPlatePanelBucklingFEA IBPPFEA = null;
                // Every working value is a local of the loop body, so each panel's iteration has
                // its own copies. Only the list item at its index is written.
                var C_x = (double)0;
                var C_y = (double)0;
                var stiffNumber = (int)0;
                var eta_stiffInduced = (double)0;
                var eta_plateInduced = (double)0;
                var beff_stiffInduced = (double)0;
                var beff_plateInduced = (double)0;
                var t_f_req_SI = (double)0;
                var h_w_req_SI = (double)0;
                var Z_req_SI = (double)0;
                var limit = (double)0;
                IBucklingPlanePlate IBPP1 = null;
                IBucklingPlanePlate IBPP2 = null;
                IBucklingCurvedPlate IBCP1 = null;
                IBucklingCurvedPlate IBCP2 = null;
                IBucklingCurvedPlate IBCP = null;
                IBucklingPlanePlate IBPP = null;
                IBucklingStiffener IBST = null;
                var poisson = (double)0;
                var sigx = (double)0;
                var sigy = (double)0;

                var panelShortSide = (double)0;
                var panelLongSide = (double)0;
                var aspectRatioAlpha = (double)0;

                var boundLeft = default(EnumPlateBoundary);
                var boundRight = default(EnumPlateBoundary);
                var boundUpper = default(EnumPlateBoundary);
                var boundLower = default(EnumPlateBoundary);
                var sigmaX1 = (double)0;
                var sigmaX2 = (double)0;
                var sigmaY1 = (double)0;
                var sigmaY2 = (double)0;
                var tableCase_x = default(EnumPlanePlateBucklingCase);
                var tableCase_y = default(EnumPlanePlateBucklingCase);
                var tableCase_tau = default(EnumPlanePlateBucklingCase);
                var psi_x = (double)0;
                var psi_y = (double)0;
                var shearCorrFact = (double)0;

                //end creating variables

                //Initialize block and variables used in parallell block.
                IBPPFEA = plateArray[iForEachPlate];

                // Takes IBPPFEA from the list before any block runs; every block after this writes
                // to that same item.
                var retval1 = InitializeVariablesUsedInParallell(ref stiffNumber, ref C_x, ref eta_stiffInduced, ref eta_plateInduced, ref beff_stiffInduced, ref beff_plateInduced, ref t_f_req_SI, ref h_w_req_SI, ref Z_req_SI, ref limit, ref IBPP2, ref IBCP1, ref IBCP2, ref IBPP, ref IBST, ref poisson, ref sigx, ref sigy, Service);

                // Sets alpha on the item, which the boundary choice for shell plates and later
                // blocks depend on.
                var retval108 = Switch_x_and_y_for_short_plates___(ref IBPPFEA, ref panelShortSide, ref panelLongSide, ref aspectRatioAlpha, Service);
                var retval48 = get_plane_plate_buckling_case(ref IBPPFEA, ref boundLeft, ref boundRight, ref boundUpper, ref boundLower, ref sigmaX1, ref sigmaX2, ref sigmaY1, ref sigmaY2, ref tableCase_x, ref tableCase_y, ref tableCase_tau, Service);
                // Must run after case selection, because the psi limits depend on the tableCase_x
                // stored on the item.
                var retval8 = Calculate_stress_ratio_x(ref IBPPFEA, ref sigmaX1, ref sigmaX2, ref tableCase_x, ref psi_x, Service);
                var retval9 = Calculate_stress_ratio_y(ref IBPPFEA, ref sigmaY1, ref sigmaY2, ref psi_y, Service);
                // Panels with no opening, or with this unspecified option, keep the cases and
                // stress ratios computed above.
                if (IBPPFEA.OpeningOption != EnumPSMOpeningOption.NoOpening && IBPPFEA.OpeningOption != EnumPSMOpeningOption.NotGivenWhenBendingMomentPresent)
                {
                    // Runs after the stress ratios so its psi resets and tau scaling are what
                    // Create_IBPP copies.
                    var retval112 = Adjust_Table_cases__tau_and_psi(ref IBPPFEA, ref tableCase_x, ref tableCase_y, ref tableCase_tau, ref psi_x, ref psi_y, ref shearCorrFact, Service);
                }
                // Builds the plane-plate input from the item, after every adjustment has been
                // written to it.
                var retval19 = Create_IBPP(ref IBPPFEA, ref C_x, ref C_y, ref IBPP1, ref tableCase_x, ref tableCase_y, ref tableCase_tau, ref psi_x, ref psi_y, Service);
                IBPP = IBPP1;
                // The plane-plate model runs on IBPP and the result is moved back into IBPP1.
                var retval64 = Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_190001111a082f_6580_4865_a085_837de96fbee2(ref calcOnlyC_x, ref IBPP, Service);
                IBPP1 = IBPP;

                // The minimum-thickness run uses a copy so the evaluated plane-plate results in
                // IBPP1 stay as they are.
                var retval20 = Copy_IBPP(ref C_x, ref C_y, ref IBPP1, ref IBPP2, ref tableCase_x, ref tableCase_y, ref tableCase_tau, ref psi_x, ref psi_y, Service);
                IBPP = IBPP2;
                var retval29 = Call_CCSRHPrescriptive_MinThicknessBucklingPlanePlateTaksModel_190001(ref IBPP, Service);
                IBPP2 = IBPP;

                // Reset for each panel; these values feed the governing comparisons of both curved
                // checks.
                var flatPlateUF = (double)0;
                var curvedLongEdgeUF = (double)0;
                var flatPlateGammaC = (double)0;
                var curvedLongEdgeGammaC = (double)0;
                // Records the flat-plate usage factor and gamma_c, and sets both curved values to
                // zero.
                var retval39 = Store_results(ref IBPPFEA, ref IBPP1, ref IBPP2, ref flatPlateUF, ref curvedLongEdgeUF, ref flatPlateGammaC, ref curvedLongEdgeGammaC, Service);
                // Writes the flat-plate results into the array item before the curved checks, so a
                // governing curved result stored on the item (eta_act, t_p_req_est, sigma_E,
                // lambda_x, K_x, C_x, gamma_c and similar) is the one kept.
                var retval115 = Update_Plate_Array(ref IBPPFEA, ref C_x, ref C_y, ref IBPP1, ref tableCase_x, ref tableCase_y, ref tableCase_tau, ref psi_x, ref psi_y, Service);



                // The long-edge curved check needs a real radius and is skipped when the local
                // flat buckling option is selected.
                if (IBPP1.longEdgeRadius > 1.0e-6 && IBPPFEA.buc_opt != EnumBucklingOptions.WithLocalFlatBucklingCapacity)
                {
                    // Uses IBPP1, which now holds the flat-plate results written back by
                    // Update_Plate_Array.
                    var retval43 = Initialize_IBCP(ref IBPPFEA, ref IBPP1, ref IBCP1, ref tableCase_x, ref tableCase_tau, Service);
                    IBCP = IBCP1;
                    var retval65 = Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_1900010a09dcb6_832e_44b6_b461_b2db6f2858a4(ref IBCP, Service);
                    IBCP1 = IBCP;

                    // The curved result governs when its gamma_c is larger than the flat one, or
                    // always under CRFVM. Example: flat 1.1 and curved 1.3 give curved governing.
                    if (IBPP1.gamma_c < IBCP1.gamma_c || IBPPFEA.buc_opt == EnumBucklingOptions.CRFVM)
                    {
                        // The curved minimum-thickness run happens only for a governing check.
                        var retval44 = Copy_IBCP(ref IBCP1, ref IBCP2, ref tableCase_tau, Service);
                        IBCP = IBCP2;
                        var retval30 = Call_CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel_190001(ref IBCP, Service);
                        IBCP2 = IBCP;

                        // curvedLongEdgeGammaC becomes non-zero only on this path, which changes
                        // the short-edge comparison below.
                        var retval45 = Store_Result_if_governing(ref IBPPFEA, ref C_x, ref C_y, ref IBPP1, ref IBCP1, ref IBCP2, ref curvedLongEdgeUF, ref curvedLongEdgeGammaC, Service);

                    }
                    else
                    {
                        // Otherwise curvedLongEdgeGammaC stays 0 for the short-edge comparison.
                        var retval103 = Update_curved1_UF__only(ref IBPPFEA, ref IBCP1, Service);
                    }
                }

                // Runs whatever the long-edge outcome was, under the same radius and option rules.
                if (IBPP1.shortEdgeRadius > 1.0e-6 && IBPPFEA.buc_opt != EnumBucklingOptions.WithLocalFlatBucklingCapacity)
                {
                    // IBCP1 is replaced, so the long-edge curved object is no longer held after
                    // this point.
                    var retval46 = Initialize_IBCP_for_short_side(ref IBPPFEA, ref IBPP1, ref IBCP1, ref tableCase_tau, Service);
                    IBCP = IBCP1;
                    var retval66 = Call_CCSRHPrescriptive_BucklingCurvedPlateTaksModel_190001ab3895bf_763c_4d83_b9ec_1f5aca52e2aa(ref IBCP, Service);
                    IBCP1 = IBCP;

                    // && binds before ||. Example: flat 1.2, long-edge 0 and short 1.5 pass the
                    // first test, so the short edge governs. With flat 1.2, long-edge 1.4 and
                    // short 1.3 no test passes unless CRFVM is set.
                    if (IBCP1.gamma_c > curvedLongEdgeGammaC && IBCP1.gamma_c > flatPlateGammaC || ((flatPlateGammaC > curvedLongEdgeGammaC && flatPlateGammaC < IBCP1.gamma_c) || IBPPFEA.buc_opt == EnumBucklingOptions.CRFVM && IBCP1.gamma_c > curvedLongEdgeGammaC))
                    {
                        // Local to this branch; the value is written only onto IBPP1 and the item.
                        var curvedShortEdgeUF = (double)0;



                        // Copies the governing short-edge result for its thickness run.
                        var retval50 = Copy_short_side_IBCP(ref IBCP1, ref IBCP2, ref tableCase_tau, Service);
                        IBCP = IBCP2;
                        var retval31 = Call_CCSRHPrescriptive_MinThicknessBucklingCurvedPlateTaksModel_1900010e44c623_470f_450d_af7a_d7e716e9d10d(ref IBCP, Service);
                        IBCP2 = IBCP;

                        // Overwrites the item's governing results with the short-edge values,
                        // after the flat and any long-edge values.
                        var retval51 = Store_short_side_result_if_Governing(ref IBPPFEA, ref C_x, ref C_y, ref IBPP1, ref IBCP1, ref IBCP2, ref curvedShortEdgeUF, Service);


                    }
                    else
                    {
                        // Records the short-edge usage factor without changing the governing
                        // results.
                        var retval104 = Update_curved2_UF_only(ref IBPPFEA, ref IBCP1, Service);
                    }
                }
            });

            //Create output parameter
            plateArrayParam = plateArray;
            
            // The same list reference goes back to the caller; the results are in the fields of
            // its items.
            return true;

        }

    }
}
