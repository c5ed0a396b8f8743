/*
 * Runs a buckling check on each stiffener record in a list, assessing every stiffener twice, in
 * buckling mode A and in mode B, and keeping the result with the higher eta_act. RunLinkCompiled
 * drives the work. For each record it copies the input into a working IBucklingStiffener and
 * builds the MStiffener, PrStiffener and PrEPP objects. It then gets C_x factors from one or two
 * adjacent plate fields through the plane-plate task, corrects the stresses, computes net section
 * properties, and runs the stiffener interaction task on two separate copies. The steps pass state
 * to each other through ref locals declared in RunLinkCompiled, so their call order is fixed. The
 * governing result is written back onto the record, and when enabled the non-governing result is
 * collected and appended to the list after the loop.
 */
namespace Scripting
{
    using System;
    using Allegro.TaskExecution;
    using RuleInterfaces.CSRH;
    using GALDALOR.BRIX.Rules.Tasks;
using OBBEBEX.ShipRules.PanelCalcComponent;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.CsisModel.Enums;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.RuleServiceLibrary;
    using IRuleService = GALDALOR.ShipRules.Common.IRuleService;


    /// <summary>
    /// Every method is static and returns true unconditionally. Results travel only through ref
    /// parameters and the objects they point to, and the optional Service argument is handed on to
    /// each sub-task.
    /// </summary>
    public class CCSRHPrescriptive_BucklingForStiffenerArrayTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Gives access to the rule functions used below: the table case lookup, the two effective
        /// width functions and the reduced web thickness. Every access returns the same
        /// AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules
        {
            get { return AllRuleBases.Instance; }
        }

        public static bool Initializef97f617b_f6d7_49d8_9fec_2d387fae0873(ref ListIStiffenerBucklingFEA nonGoverningArray, ref bool writeNonGovRes, IRuleService Service = null)
        {
            // A fresh list for each run, so non-governing results from an earlier call are never
            // appended a second time.
            nonGoverningArray = new ListIStiffenerBucklingFEA();
            // Must run before Check_if_NonGoverning_results_are_to_be_written_, which may raise
            // this flag. Calling it afterwards would reset the flag and drop the non-governing
            // results.
            writeNonGovRes = false;
            Console.WriteLine(@"Running rule service stiffener task link"); 
            return true;
        }

        public static bool Get_current_rule_revision8bd7b529_0672_44e4_a54d_30ae433f5ac2(ref int ruleEdition, ref IRuleService ruleServiceInterface, IRuleService Service = null)
        {
            // Keeps the service reference and reads its rule edition. The edition later selects
            // the F_tran0 calculation (202201 and above) and the stress correction (202101 and
            // above). Service is dereferenced here, so a null service throws
            // NullReferenceException; RunLinkCompiled substitutes GlobalService before this point.
            ruleServiceInterface = Service;
            ruleEdition          = ruleServiceInterface.CurrentRuleEdition;
            return true;
        }

        public static bool Check_if_NonGoverning_results_are_to_be_written_(ref ListIStiffenerBucklingFEA stiffArray, ref bool saveGovRes, ref bool writeNonGovRes, IRuleService Service = null)
        {
            // Non-governing results are kept only for short lists. With saveGovRes set, 39
            // stiffeners enables this and 40 does not. This method only ever raises the flag, so
            // it relies on the earlier reset to false.
            if (saveGovRes && stiffArray.Count < 40)
                writeNonGovRes = true;

            // An empty list prints nothing, and the main loop then does no work.
            if (stiffArray.Count > 0)
                Console.WriteLine("Calculating buckling for " + stiffArray.Count.ToString() + " stiffeners: ");
            return true;
        }

        /// <summary>
        /// Resets the working state that RunLinkCompiled declares once, outside its loop, so
        /// nothing from the previous stiffener carries into the next. The four result holders and
        /// nonGoverningItem get new IBucklingStiffener objects on each pass. IBST_loop, mStiff and
        /// prStiffener are nulled because the creation steps that follow assign them.
        /// </summary>
        public static bool InitializingParallellUsedVariables(ref double C_x, ref double C_x_b, ref double eta_stiffInduced, ref double eta_plateInduced, ref double beff_stiffInduced, ref double beff_plateInduced, ref double t_p_req_SI, ref double t_f_req_SI, ref double t_w_req_SI, ref double b_f_req_SI, ref double h_w_req_SI, ref double Z_req_SI, ref double C_y, ref double limit, ref IBucklingStiffener IBST_loop, ref IBucklingStiffener IBST_PlateInduced, ref IBucklingStiffener IBST_StiffInduced, ref IBucklingStiffener IBST_PI_req, ref IBucklingStiffener IBST_SI_req, ref double poisson, ref double sigx, ref double sigy, ref int stiffType, ref double F_long, ref bool stiffened, ref double c_x_plate, ref bool isContinuous, ref MStiffener mStiff, ref PrStiffener prStiffener, ref IBucklingStiffener nonGoverningItem, ref bool isUProfile, IRuleService Service = null)
        {
            C_x                   = 1.0;    
            C_x_b                 = 1.0;   
            eta_stiffInduced      = 0.0; 
            eta_plateInduced      = 0.0; 
            beff_stiffInduced     = 0.0; 
            beff_plateInduced     = 0.0; 
            t_p_req_SI            = 0.0; 
            t_f_req_SI            = 0.0; 
            t_w_req_SI            = 0.0; 
            b_f_req_SI            = 0.0; 
            h_w_req_SI            = 0.0; 
            Z_req_SI              = 0.0; 
            C_y                   = 0.0; 
            limit                 = 0.0; 
            IBST_loop             = null;
            IBST_PlateInduced     = new IBucklingStiffener();
            IBST_StiffInduced     = new IBucklingStiffener();
            IBST_PI_req           = new IBucklingStiffener();
            IBST_SI_req           = new IBucklingStiffener();
            poisson               = 0.3;
            sigx                  = 0.0;
            sigy                  = 0.0;
            // stiffType starts at 10 on each pass. A profile type not matched in
            // create_MStiffener_object therefore gets this code instead of the previous
            // stiffener's code.
            stiffType             = 10;
            F_long                = 0.0;
            stiffened             = true;
            c_x_plate             = 0.0;
            isContinuous          = true;
            mStiff                = null;
            prStiffener           = null;
            nonGoverningItem      = new IBucklingStiffener();
            // Must go back to false here, because Calculate_F_tran0_for_U_profile only ever sets
            // it to true.
            isUProfile            = false;
            
            return true;
        }
        /// <summary>
        /// Sets the panel width to the mean of the spacings on both sides and the aspect ratio to
        /// stiffener length over that width. Example: spacPrev 800 and spacNext 700 give 750, and
        /// with l_stf 3000 alpha is 4.0. A zero or negative mean spacing leaves alpha at 1.0
        /// instead of dividing by it.
        /// </summary>
        public static bool Calculate_aspect_ratio_alfa_and_spacing(ref IStiffenerBucklingFEA IBST_FEA, ref double averageStiffenerSpacing, ref double panelLongSide, ref double panelShortSide, ref double aspectRatioAlpha, IRuleService Service = null)
        {
            averageStiffenerSpacing = (IBST_FEA.spacPrev + IBST_FEA.spacNext) / 2.0;
            // Written back onto the record because Create_IBST_loop copies spacing and alpha from
            // there, so this method must run first.
            IBST_FEA.spacing = averageStiffenerSpacing;
            
            panelLongSide = IBST_FEA.l_stf;
            panelShortSide = averageStiffenerSpacing;
            aspectRatioAlpha = 1.0;

            if (panelShortSide > 0.0)
                aspectRatioAlpha = panelLongSide / panelShortSide;

            IBST_FEA.alpha = aspectRatioAlpha;
            
            return true;
        }
        /// <summary>
        /// Picks the algebraically larger of sigma_y1 and sigma_y2 as sigma_y and sets psi to the
        /// other one divided by it. Example: 100 and 40 give sigma_y 100 and psi 0.4; -50 and -100
        /// give sigma_y -50 and psi 2.0. Equal values take the else branch and give psi 1.0. If the
        /// chosen stress is within 1e-6 of zero, psi also stays 1.0.
        /// </summary>
        public static bool Calculate_stress_ratio_psi(ref IStiffenerBucklingFEA IBST_FEA, ref double sigmaY1, ref double sigmaY2, ref double psiY, IRuleService Service = null)
        {

            sigmaY1 = IBST_FEA.sigma_y1;
            sigmaY2 = IBST_FEA.sigma_y2;

            psiY = 1.0;
            if (sigmaY1 > sigmaY2)
            {
                IBST_FEA.sigma_y = sigmaY1;
                if (Math.Abs(sigmaY1) > 0.000001)
                    psiY = sigmaY2 / sigmaY1;
            }
            else
            {
                IBST_FEA.sigma_y = sigmaY2;
                if (Math.Abs(sigmaY2) > 0.000001)
                    psiY = sigmaY1 / sigmaY2;
            }
            // Like spacing and alpha, sigma_y and psi reach the working object only through the
            // copy in Create_IBST_loop.
            IBST_FEA.psi = psiY;

            return true;
        }
        /// <summary>
        /// Creates the working IBucklingStiffener for this pass as a field-by-field copy of the
        /// input record. All later calculation edits this copy, and the record itself changes again
        /// only in Update_stiffener_array.
        /// </summary>
        public static bool Create_IBST_loop(ref IStiffenerBucklingFEA IBST_FEA, ref IBucklingStiffener IBST_loop, ref double b_eff, ref double I, ref double l_eff, ref double b_eff_1, ref double h_w, ref double t_w_red, ref double A_w, ref double A_f, ref double A_s, IRuleService Service = null)
        {

            IBST_loop = new IBucklingStiffener();


            IBST_loop.profileType = IBST_FEA.profileType;
            IBST_loop.stiffCategory = IBST_FEA.stiffCategory;
            IBST_loop.bucklingMode = IBST_FEA.bucklingMode;
            IBST_loop.endConstraint = IBST_FEA.endConstraint;
            IBST_loop.exposed_local_loads = IBST_FEA.exposed_local_loads;
            IBST_loop.bulk_carrier_stiffener = IBST_FEA.bulk_carrier_stiffener;
            IBST_loop.isTransFramedEPPofSingleSideBC = IBST_FEA.isTransFramedEPPofSingleSideBC;

            IBST_loop.h_w = IBST_FEA.h_w;
            IBST_loop.b_f = IBST_FEA.b_f;
            IBST_loop.t_w = IBST_FEA.t_w;
            IBST_loop.t_f = IBST_FEA.t_f;
            IBST_loop.A_w = IBST_FEA.A_w;
            IBST_loop.A_f = IBST_FEA.A_f;
            IBST_loop.A_s = IBST_FEA.A_s;

            IBST_loop.l_stf = IBST_FEA.l_stf;
            IBST_loop.l_tor = IBST_FEA.l_tor;
            IBST_loop.P = IBST_FEA.P;
            IBST_loop.E = IBST_FEA.E;
            IBST_loop.spacPrev = IBST_FEA.spacPrev;
            IBST_loop.spacNext = IBST_FEA.spacNext;
            IBST_loop.spacing = IBST_FEA.spacing;
            IBST_loop.uProfile_b1 = IBST_FEA.uProfile_b1;

            IBST_loop.t_p = IBST_FEA.t_p;
            IBST_loop.R_eH_stiff = IBST_FEA.R_eH_stiff;
            IBST_loop.R_eH_plate = IBST_FEA.R_eH_plate;
            IBST_loop.y_w = IBST_FEA.y_w;
            IBST_loop.e_f = IBST_FEA.e_f;
            IBST_loop.l_eff = IBST_FEA.l_eff;
            IBST_loop.b_eff = IBST_FEA.b_eff;
            IBST_loop.Z = IBST_FEA.Z;
            IBST_loop.I_P = IBST_FEA.I_P;
            IBST_loop.I_T = IBST_FEA.I_T;
            IBST_loop.I_w = IBST_FEA.I_w;
            IBST_loop.I = IBST_FEA.I;
            IBST_loop.I_minReq = IBST_FEA.I_minReq;
            IBST_loop.I_used = IBST_FEA.I_used;
            IBST_loop.C_x1 = IBST_FEA.C_x1;
            IBST_loop.C_x2 = IBST_FEA.C_x2;

            IBST_loop.w_0 = IBST_FEA.w_0;
            IBST_loop.w_na = IBST_FEA.w_na;
            IBST_loop.w_1 = IBST_FEA.w_1;
            IBST_loop.w = IBST_FEA.w;
            IBST_loop.epsilon = IBST_FEA.epsilon;
            IBST_loop.sigma_warping = IBST_FEA.sigma_warping;
            IBST_loop.sigma_b = IBST_FEA.sigma_b;
            IBST_loop.sigma_x = IBST_FEA.sigma_x;
            IBST_loop.R_eH = IBST_FEA.R_eH;
            IBST_loop.sigma_a = IBST_FEA.sigma_a;
            IBST_loop.M_0 = IBST_FEA.M_0;
            IBST_loop.M_1 = IBST_FEA.M_1;
            IBST_loop.C_i = IBST_FEA.C_i;
            IBST_loop.F_E = IBST_FEA.F_E;
            IBST_loop.P_z = IBST_FEA.P_z;
            IBST_loop.c_f = IBST_FEA.c_f;
            IBST_loop.c_factor = IBST_FEA.c_factor;

            IBST_loop.psi = IBST_FEA.psi;
            IBST_loop.sigma_y = IBST_FEA.sigma_y;
            IBST_loop.tau = IBST_FEA.tau;
            IBST_loop.tau_1 = IBST_FEA.tau_1;
            IBST_loop.sigma_xl = IBST_FEA.sigma_xl;
            IBST_loop.sigma_ET = IBST_FEA.sigma_ET;
            // Two groups of fields change name on the way. S_safety_fact becomes S, and the
            // *_req_est estimates become the *_req fields that Prepare_for_plate_induced_calc and
            // the Store methods later read and write.
            IBST_loop.S = IBST_FEA.S_safety_fact;
            IBST_loop.gamma_c = IBST_FEA.gamma_c;
            IBST_loop.eta_act = IBST_FEA.eta_act;

            IBST_loop.alpha = IBST_FEA.alpha;
            IBST_loop.m1 = IBST_FEA.m1;
            IBST_loop.m2 = IBST_FEA.m2;
            IBST_loop.iterations = IBST_FEA.iterations;
            IBST_loop.validState = IBST_FEA.validState;
            IBST_loop.eta_all = IBST_FEA.eta_all;
            IBST_loop.nu = IBST_FEA.nu;
            IBST_loop.t_w_red = IBST_FEA.t_w_red;
            IBST_loop.b_eff_1 = IBST_FEA.b_eff_1;

            IBST_loop.stiffenerName = IBST_FEA.stiffenerName;
            IBST_loop.loadId = IBST_FEA.loadId;

            IBST_loop.sigma_x_cor = IBST_FEA.sigma_x_cor;
            IBST_loop.sigma_y_cor = IBST_FEA.sigma_y_cor;

            IBST_loop.t_f_req = IBST_FEA.t_f_req_est;
            IBST_loop.h_w_req = IBST_FEA.h_w_req_est;
            IBST_loop.b_f_req = IBST_FEA.b_f_req_est;
            IBST_loop.t_w_req = IBST_FEA.t_w_req_est;
            IBST_loop.t_p_req = IBST_FEA.t_p_req_est;
            IBST_loop.Z_req   = IBST_FEA.Z_req_est;

            return true;
        }
        /// <summary>
        /// Builds the MStiffener section from the working object. The profile type becomes a
        /// numeric StType code, the height, flange, web sizes and angles are filled in, and the
        /// stiffener yield stress becomes SigmaF. It also advances the caller's stiffNumber counter
        /// and marks both eta values with -1.0 until the interaction results replace them.
        /// </summary>
        public static bool create_MStiffener_object(ref int stiffNumber, ref IStiffenerBucklingFEA IBST_FEA, ref double eta_stiffInduced, ref double eta_plateInduced, ref IBucklingStiffener IBST_loop, ref int stiffType, ref MStiffener mStiff, ref double angleWebToPl, ref double angleFlToWeb, ref double angleFlangeDirInDegrees, ref double h_w, IRuleService Service = null)
        {

            mStiff = new MStiffener();
            // Only these seven profile types are mapped. Any other type, such as TEE or UNDEFINED,
            // keeps the value already in stiffType, which InitializingParallellUsedVariables sets
            // to 10 on each pass.
            if (IBST_loop.profileType == StiffenerTypeEnum.FLATBAR) stiffType = 10;
            if (IBST_loop.profileType == StiffenerTypeEnum.BULB) stiffType = 20;
            if (IBST_loop.profileType == StiffenerTypeEnum.ANGLE) stiffType = 34;
            if (IBST_loop.profileType == StiffenerTypeEnum.SYMMETRICALFLANGE) stiffType = 35;
            if (IBST_loop.profileType == StiffenerTypeEnum.UNSYMMETRICALFLANGE) stiffType = 36;
            if (IBST_loop.profileType == StiffenerTypeEnum.GIRDER) stiffType = 43;
            if (IBST_loop.profileType == StiffenerTypeEnum.UPROFILE) stiffType = 1080;

            mStiff.Properties.StType = stiffType;

            // The default height includes the flange thickness. The type checks below replace it
            // for codes 10, 20 and 1080.
            mStiff.Properties.h = IBST_loop.h_w + IBST_loop.t_f;
            mStiff.Properties.bf = IBST_loop.b_f;
            mStiff.Properties.tw = IBST_loop.t_w;
            mStiff.Properties.tf = IBST_loop.t_f;

            // The record gives the web angle from the perpendicular, and subtracting it from 90
            // gives the angle between web and plate. A perpendicular angle of 0 gives 90.
            angleWebToPl = 90 - IBST_FEA.angleWebToPlPerp;
            angleFlToWeb = IBST_FEA.angleFlangeToWeb;
            // When both angles are zero (a perpendicular angle of 90 and a flange-to-web angle of
            // 0), the input is treated as unset and replaced by an upright web with its flange at
            // right angles.
            if (Math.Abs(angleWebToPl) < 1e-10 && Math.Abs(angleFlToWeb) < 1e-10)
            {
                angleWebToPl = 90;
                angleFlToWeb = 90;
            }
            // Converted to radians with a fixed value of pi, so 90 degrees becomes about 1.5708.
            mStiff.Properties.AngleWeb = angleWebToPl / 180 * 3.141592654;

            // Flange direction is the web angle minus 180 plus the flange-to-web angle. Example:
            // 90 and 90 give 0. A web angle of 80 with 90 gives -10, which the next line wraps to
            // 350.
            angleFlangeDirInDegrees = angleWebToPl - 180 + angleFlToWeb;

            if (angleFlangeDirInDegrees < 0) angleFlangeDirInDegrees = angleFlangeDirInDegrees + 360;
            if (angleFlangeDirInDegrees > 360) angleFlangeDirInDegrees = angleFlangeDirInDegrees - 360;

            mStiff.Properties.AngleFlange = angleFlangeDirInDegrees / 180 * 3.141592654;

            // Codes 10 and 20 carry no separate flange here. The height drops the flange thickness
            // and both flange dimensions become zero.
            if (stiffType == 10 || stiffType == 20)
            {
                mStiff.Properties.h = IBST_loop.h_w;
                mStiff.Properties.bf = 0;
                mStiff.Properties.tf = 0;
            }
            // Code 1080 keeps its flange width and thickness but uses the web height alone as h.
            if (stiffType == 1080)
            {
                mStiff.Properties.h = IBST_loop.h_w;
            }

            mStiff.Material.SigmaF = IBST_loop.R_eH_stiff;

            // stiffNumber is a ref counter owned by the caller. It grows by one for each stiffener
            // processed and keeps counting across calls.
            stiffNumber = stiffNumber + 1;
            // -1.0 marks a value not yet computed. Store_stiffener_induced_UF and
            // Store_plate_induced_UF overwrite both values before they are compared.
            eta_stiffInduced = -1.0;
            eta_plateInduced = -1.0;
            return true;
        }
        /// <summary>
        /// Wraps the MStiffener in a PrStiffener with the net plate thickness, the spacing as a
        /// first effective width, and the U-profile b1 width. The constructor flag is true only
        /// when neither isPrescriptiveCalc nor calculateMinimumSectionModulus is set. For example,
        /// a non-prescriptive run without minimum section modulus passes true.
        /// </summary>
        public static bool create_PrStiffener_object(ref bool isPrescriptiveCalc, ref bool calculateMinimumSectionModulus, ref IBucklingStiffener IBST_loop, ref MStiffener mStiff, ref PrStiffener prStiffener, ref bool isForSimplifiedFiniteElementModelCalculation, IRuleService Service = null)
        {
            
            isForSimplifiedFiniteElementModelCalculation = !(isPrescriptiveCalc | calculateMinimumSectionModulus);

            prStiffener = new PrStiffener(isForSimplifiedFiniteElementModelCalculation);
            prStiffener.Stiffener = mStiff;

            prStiffener.PlateNetThickness = IBST_loop.t_p;
            // Provisional width. Stiffener_sectional_properties replaces it first with b_eff_1 and
            // then with b_eff.
            prStiffener.PlateEffectiveWidth = IBST_loop.spacing;
            prStiffener.UProfileB1Value = IBST_loop.uProfile_b1;

            return true;
        }
        /// <summary>
        /// Describes the plate field at the stiffener as a PrEPP and attaches it to prStiffener.
        /// Length is l_stf, width is the spacing, thickness and yield come from the plate, and the
        /// corrosion addition is zero. Both long-side stiffeners get this stiffener's web thickness
        /// and profile type, with side 1 non-continuous and side 2 continuous.
        /// </summary>
        public static bool create_PrEPP_object(ref IStiffenerBucklingFEA IBST_FEA, ref IBucklingStiffener IBST_loop, ref PrStiffener prStiffener, ref double longSideLength, ref double shortSideLength, ref double plateThickness, ref double corrosionAddition, ref double longSideRadius, ref double shortSideRadius, ref double yieldStress, ref double longSideStiffener1NetWebThickness, ref double longSideStiffener2NetWebThickness, ref StiffenerTypeEnum longSideStiffener1Type, ref StiffenerTypeEnum longSideStiffener2Type, ref bool isBilgePlatingWithoutLongStiffening, ref bool isTransFramedEppOfSingleSideBulkC, ref bool isStiffener1Continuous, ref bool isStiffener2Continuous, ref LongSideDirectionEnum longSideDir, ref bool isSymmetric, ref PrEPP prEPP_DirectStrength, IRuleService Service = null)
        {
            
            prEPP_DirectStrength = new PrEPP();
            longSideLength = IBST_loop.l_stf;
            shortSideLength = IBST_loop.spacing;
            plateThickness = IBST_loop.t_p;
            corrosionAddition = 0.0;
            longSideRadius = IBST_FEA.longEdgeRadius;
            shortSideRadius = IBST_FEA.shortEdgeRadius;
            yieldStress = IBST_loop.R_eH_plate;
            longSideStiffener1NetWebThickness = IBST_loop.t_w;
            longSideStiffener2NetWebThickness = IBST_loop.t_w;
            longSideStiffener1Type = IBST_loop.profileType;
            longSideStiffener2Type = IBST_loop.profileType;
            isBilgePlatingWithoutLongStiffening = false;
            isTransFramedEppOfSingleSideBulkC = false;
            isStiffener1Continuous = false;
            isStiffener2Continuous = true;
            longSideDir = LongSideDirectionEnum.XPositive;
            isSymmetric = false;

            prEPP_DirectStrength = new PrEPP(longSideLength, shortSideLength, plateThickness, corrosionAddition, longSideRadius, shortSideRadius, yieldStress, longSideStiffener1NetWebThickness, longSideStiffener2NetWebThickness, longSideStiffener1Type, longSideStiffener2Type, isBilgePlatingWithoutLongStiffening, isTransFramedEppOfSingleSideBulkC, isStiffener1Continuous, isStiffener2Continuous, longSideDir, isSymmetric);


            // Only CLAMPED and SIMPLYSUPPORTED edges are mapped; any other EnumPlateBoundary value
            // leaves the boundary the PrEPP constructor set. The two checks for one edge cannot
            // both hold, so their order does not matter.
            if (IBST_FEA.boundary_long_edge1 == EnumPlateBoundary.CLAMPED)
                prEPP_DirectStrength.BoundaryAtLongSide1 = PlateBoundaryEnum.ClampedSupported;

            if (IBST_FEA.boundary_long_edge2 == EnumPlateBoundary.CLAMPED)
                prEPP_DirectStrength.BoundaryAtLongSide2 = PlateBoundaryEnum.ClampedSupported;

            if (IBST_FEA.boundary_short_edge1 == EnumPlateBoundary.CLAMPED)
                prEPP_DirectStrength.BoundaryAtShortSide1 = PlateBoundaryEnum.ClampedSupported;

            if (IBST_FEA.boundary_short_edge2 == EnumPlateBoundary.CLAMPED)
                prEPP_DirectStrength.BoundaryAtShortSide2 = PlateBoundaryEnum.ClampedSupported;

            if (IBST_FEA.boundary_long_edge1 == EnumPlateBoundary.SIMPLYSUPPORTED)
                prEPP_DirectStrength.BoundaryAtLongSide1 = PlateBoundaryEnum.SimplySupported;

            if (IBST_FEA.boundary_long_edge2 == EnumPlateBoundary.SIMPLYSUPPORTED)
                prEPP_DirectStrength.BoundaryAtLongSide2 = PlateBoundaryEnum.SimplySupported;

            if (IBST_FEA.boundary_short_edge1 == EnumPlateBoundary.SIMPLYSUPPORTED)
                prEPP_DirectStrength.BoundaryAtShortSide1 = PlateBoundaryEnum.SimplySupported;

            if (IBST_FEA.boundary_short_edge2 == EnumPlateBoundary.SIMPLYSUPPORTED)
                prEPP_DirectStrength.BoundaryAtShortSide2 = PlateBoundaryEnum.SimplySupported;

            // From here on prStiffener holds the panel. The same prStiffener is later asked for
            // GetNetPropertiesWithPlate and passed to the minimum section modulus task.
            prStiffener.PanelForDirectStrengthAnalaysis = prEPP_DirectStrength;
            return true;
        }
        /// <summary>
        /// Sets isUProfile when this stiffener or the previous one is a U profile. For rule
        /// editions 202201 and above with a positive b1, it computes F_tran0 from three things: the
        /// inclined web length, the plate width outside the U (b2 = spacing - b1), and the cube of
        /// web over plate thickness. The result is capped at 6. Example: b1 200, b_f 100 and h_w
        /// 200 give a web angle of atan(0.25), about 0.245 rad, and an inclined web of about 206.2.
        /// With spacing 800, b2 is 600, and with t_w equal to t_p, F_tran0 is 3 + 1.33, about 4.33.
        /// </summary>
        public static bool Calculate_F_tran0_for_U_profile(ref int ruleEdition, ref IStiffenerBucklingFEA IBST_FEA, ref IBucklingStiffener IBST_loop, ref bool isUProfile, ref double F_tran0, ref double b2, ref double hwAngled, ref double webAngle, ref double h_w, IRuleService Service = null)
        {
            // Zero applies to every other case, including U profiles under older editions or with
            // b1 not positive. It is still passed into both plate objects.
            F_tran0 = 0;
            if (IBST_loop.profileType == StiffenerTypeEnum.UPROFILE || IBST_FEA.profType_Prev == StiffenerTypeEnum.UPROFILE)
            {
                isUProfile = true;

                if (ruleEdition >= 202201 && IBST_loop.uProfile_b1 > 0)
                {
                    webAngle = Math.Atan(0.5 * (IBST_loop.uProfile_b1 - IBST_loop.b_f) / IBST_loop.h_w);
                    hwAngled = IBST_loop.h_w / Math.Cos(webAngle);
                    b2 = IBST_loop.spacing - IBST_loop.uProfile_b1;
                    F_tran0 = b2 / IBST_loop.uProfile_b1 + 6.0 * b2 * b2 / (Math.PI * Math.PI * hwAngled * IBST_loop.spacing) * Math.Pow(IBST_loop.t_w / IBST_loop.t_p, 3.0);
                    if (F_tran0 > 6.0)
                        F_tran0 = 6.0;
                }
            }
            return true;
        }
        /// <summary>
        /// Sets up the plate field between the previous stiffener and this one for the plane-plate
        /// task, which is asked only for C_x. Edge 1 takes the previous stiffener's type, plate
        /// thickness and web thickness when they are given, and edge 2 takes this stiffener's. The
        /// x-stress gradient comes from psi_x_plate_Prev. For a U profile the width is spacing -
        /// b1, the plate outside the U.
        /// </summary>
        public static bool Create_IBPP1_for_getting_Cx1(ref IStiffenerBucklingFEA IBST_FEA, ref IBucklingStiffener IBST_loop, ref bool isUProfile, ref IBucklingPlanePlate IBPP1, ref double aspectRatioAlpha, ref double sigmaY1, ref double sigmaY2, ref double F_tran0, ref bool calcOnlyC_x, ref EnumPlateBoundary boundLeft, ref EnumPlateBoundary boundRight, ref EnumPlateBoundary boundUpper, ref EnumPlateBoundary boundLower, ref double sigmaX1, ref double sigmaX2, ref EnumPlanePlateBucklingCase tableCase_x, ref EnumPlanePlateBucklingCase tableCase_y, ref EnumPlanePlateBucklingCase tableCase_tau, IRuleService Service = null)
        {
            
            // Set here and reused unchanged for the second plate run, because
            // Create_IBPP2_for_getting_Cx2 never assigns it. This method must therefore run before
            // either plate call.
            calcOnlyC_x = true;

            IBPP1 = new IBucklingPlanePlate();
            IBPP1.alpha = aspectRatioAlpha;
            IBPP1.b = IBST_loop.spacing;
            IBPP1.s = IBST_loop.spacing;
            if (isUProfile)
            {
                IBPP1.b = IBST_loop.spacing - IBST_loop.uProfile_b1;
                IBPP1.s = IBST_loop.spacing - IBST_loop.uProfile_b1;
            }
            IBPP1.d_a = 0.0;
            IBPP1.d_b = 0.0;
            IBPP1.AssessmentMethod = EnumAssessmentMethod.UNDEFINED;
            IBPP1.StiffenedPanel = true;

            IBPP1.ContinuousStiffLongEdge1 = true;
            IBPP1.ContinuousStiffLongEdge2 = true;
            // With simply supported ends, an edge counts as continuous only when the stiffener on
            // it is a TEE. For any other end support both edges stay continuous.
            if (IBST_loop.endConstraint == EnumStiffenerEndSupport.SIMPLYSUPPORTED)
            {
                if (IBST_FEA.profType_Prev != StiffenerTypeEnum.TEE) IBPP1.ContinuousStiffLongEdge1 = false;
                if (IBST_loop.profileType != StiffenerTypeEnum.TEE) IBPP1.ContinuousStiffLongEdge2 = false;
            }
            IBPP1.E = IBST_loop.E;
            IBPP1.nu = IBST_loop.nu;
            IBPP1.R_eH_P = IBST_loop.R_eH_plate;
            IBPP1.isTransFramedEPPofSingleSideBC = false;
            IBPP1.psi_x = 1;
            IBPP1.psi_y = IBST_loop.psi;

            // A psi_x_plate_Prev of exactly zero means not given, and psi_x stays 1, a uniform
            // stress.
            if (Math.Abs(IBST_FEA.psi_x_plate_Prev) > 0.0)
                IBPP1.psi_x = IBST_FEA.psi_x_plate_Prev;

            IBPP1.S = IBST_loop.S;
            IBPP1.sigma_x = IBST_loop.sigma_x;
            IBPP1.sigma_y = IBST_loop.sigma_y;
            IBPP1.tau = IBST_loop.tau;

            IBPP1.t_p = IBST_loop.t_p;
            IBPP1.t_p_adj1 = IBST_loop.t_p;
            IBPP1.t_p_adj2 = IBST_loop.t_p;
            IBPP1.t_w1 = IBST_loop.t_w;
            IBPP1.t_w2 = IBST_loop.t_w;

            IBPP1.StiffTypeLongEdge1 = IBST_loop.profileType;
            IBPP1.StiffTypeLongEdge2 = IBST_loop.profileType;

            // Short edges map to left and right, long edges to lower and upper. The table case
            // lookup receives them in the order left, right, lower, upper.
            boundLeft = IBST_FEA.boundary_short_edge1;
            boundRight = IBST_FEA.boundary_short_edge2;
            boundLower = IBST_FEA.boundary_long_edge1;
            boundUpper = IBST_FEA.boundary_long_edge2;
            sigmaX1 = IBPP1.sigma_x;
            sigmaX2 = IBPP1.sigma_x;
            // The second x-edge stress follows the same gradient; for example, sigma_x 120 with
            // psi 0.5 gives 120 and 60.
            if (Math.Abs(IBST_FEA.psi_x_plate_Prev) > 0.0)
                sigmaX2 = sigmaX2 * IBST_FEA.psi_x_plate_Prev;
            // Both y-edge stresses are overwritten with the single sigma_y. The y gradient
            // therefore reaches the plate only through psi_y.
            sigmaY1 = IBPP1.sigma_y;
            sigmaY2 = IBPP1.sigma_y;
            // The out call below always replaces these three presets.
            tableCase_x = EnumPlanePlateBucklingCase.PARALLELTOLARGESIDEPRESSURE;
            tableCase_y = EnumPlanePlateBucklingCase.PARALLELTOSHORTSIDEPRESSURE;
            tableCase_tau = EnumPlanePlateBucklingCase.SHEARPRESSURE;
            Rules.Initialize_Table2_BucklingCases_OK(boundLeft, boundRight, boundLower, boundUpper, sigmaX1, sigmaX2, sigmaY1, sigmaY2, IBPP1.d_a, IBPP1.d_b, out tableCase_x, out tableCase_y, out tableCase_tau);
            IBPP1.tableCase_x = tableCase_x;
            IBPP1.tableCase_y = tableCase_y;
            IBPP1.tableCase_tau = tableCase_tau;

            // Neighbour values replace this stiffener's own values only when positive; zero or
            // negative counts as unknown.
            if (IBST_FEA.t_p_Prev > 0.0)
                IBPP1.t_p_adj1 = IBST_FEA.t_p_Prev;

            if (IBST_FEA.t_w_Prev > 0.0)
                IBPP1.t_w1 = IBST_FEA.t_w_Prev;

            // Overrides the edge 1 type set above. An UNDEFINED previous type falls back to this
            // stiffener's own type.
            if (IBST_FEA.profType_Prev == StiffenerTypeEnum.UNDEFINED)
                IBPP1.StiffTypeLongEdge1 = IBST_loop.profileType;
            else
                IBPP1.StiffTypeLongEdge1 = IBST_FEA.profType_Prev;

            IBPP1.StiffTypeLongEdge2 = IBST_loop.profileType;

            IBPP1.uProfile_b1 = IBST_loop.uProfile_b1;
            // The plate width outside the U, the same b2 that Calculate_F_tran0_for_U_profile
            // uses.
            IBPP1.uProfile_b2 = IBST_loop.spacing - IBST_loop.uProfile_b1;
            IBPP1.F_tran0     = F_tran0;

            return true;
        }
        /// <summary>
        /// Runs the plane-plate task on IBPP1 with calcOnlyC_x, which is true at this point.
        /// Afterwards only IBPP1.C_x and IBPP1.C_x_b are read from the result.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_1900012162d662_3519_4da1_a0cb_8f538cbc028a(ref bool calcOnlyC_x, ref IBucklingPlanePlate IBPP, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// Mirror of Create_IBPP1_for_getting_Cx1 for the plate field between this stiffener and
        /// the next one. Edge 2 takes the next stiffener's type, plate thickness and web thickness,
        /// and the stress gradient comes from psi_x_plate_Next. For a U profile the width is b1
        /// itself, the plate inside the U, instead of spacing - b1.
        /// </summary>
        public static bool Create_IBPP2_for_getting_Cx2(ref IStiffenerBucklingFEA IBST_FEA, ref IBucklingStiffener IBST_loop, ref bool isUProfile, ref IBucklingPlanePlate IBPP2, ref double aspectRatioAlpha, ref double sigmaY1, ref double sigmaY2, ref double F_tran0, ref EnumPlateBoundary boundLeft, ref EnumPlateBoundary boundRight, ref EnumPlateBoundary boundUpper, ref EnumPlateBoundary boundLower, ref double sigmaX1, ref double sigmaX2, ref EnumPlanePlateBucklingCase tableCase_x, ref EnumPlanePlateBucklingCase tableCase_y, ref EnumPlanePlateBucklingCase tableCase_tau, IRuleService Service = null)
        {
            
            IBPP2 = new IBucklingPlanePlate();
            IBPP2.alpha = aspectRatioAlpha;
            IBPP2.b = IBST_loop.spacing;
            IBPP2.s = IBST_loop.spacing;
            if (isUProfile)
            {
                IBPP2.b = IBST_loop.uProfile_b1;
                IBPP2.s = IBST_loop.uProfile_b1;
            }
            IBPP2.d_a = 0.0;
            IBPP2.d_b = 0.0;
            IBPP2.AssessmentMethod = EnumAssessmentMethod.UNDEFINED;
            IBPP2.StiffenedPanel = true;

            IBPP2.ContinuousStiffLongEdge1 = true;
            IBPP2.ContinuousStiffLongEdge2 = true;
            if (IBST_loop.endConstraint == EnumStiffenerEndSupport.SIMPLYSUPPORTED)
            {
                // Here edge 1 is this stiffener and edge 2 the next one, the reverse of the first
                // field's arrangement.
                if (IBST_loop.profileType != StiffenerTypeEnum.TEE) IBPP2.ContinuousStiffLongEdge1 = false;
                if (IBST_FEA.profType_Next != StiffenerTypeEnum.TEE) IBPP2.ContinuousStiffLongEdge2 = false;
            }
            IBPP2.E = IBST_loop.E;
            IBPP2.nu = IBST_loop.nu;
            IBPP2.R_eH_P = IBST_loop.R_eH_plate;
            IBPP2.isTransFramedEPPofSingleSideBC = false;
            IBPP2.psi_x = 1;
            IBPP2.psi_y = IBST_loop.psi;

            if (Math.Abs(IBST_FEA.psi_x_plate_Next) > 0.0)
                IBPP2.psi_x = IBST_FEA.psi_x_plate_Next;

            IBPP2.S = IBST_loop.S;
            IBPP2.sigma_x = IBST_loop.sigma_x;
            IBPP2.sigma_y = IBST_loop.sigma_y;
            IBPP2.tau = IBST_loop.tau;

            IBPP2.t_p = IBST_loop.t_p;
            IBPP2.t_p_adj1 = IBST_loop.t_p;
            IBPP2.t_p_adj2 = IBST_loop.t_p;
            IBPP2.t_w1 = IBST_loop.t_w;
            IBPP2.t_w2 = IBST_loop.t_w;

            IBPP2.StiffTypeLongEdge1 = IBST_loop.profileType;
            IBPP2.StiffTypeLongEdge2 = IBST_loop.profileType;

            boundLeft = IBST_FEA.boundary_short_edge1;
            boundRight = IBST_FEA.boundary_short_edge2;
            boundLower = IBST_FEA.boundary_long_edge1;
            boundUpper = IBST_FEA.boundary_long_edge2;
            sigmaX1 = IBPP2.sigma_x;
            sigmaX2 = IBPP2.sigma_x;
            if (Math.Abs(IBST_FEA.psi_x_plate_Next) > 0.0)
                sigmaX2 = sigmaX2 * IBST_FEA.psi_x_plate_Next;
            sigmaY1 = IBPP2.sigma_y;
            sigmaY2 = IBPP2.sigma_y;
            tableCase_x = EnumPlanePlateBucklingCase.PARALLELTOLARGESIDEPRESSURE;
            tableCase_y = EnumPlanePlateBucklingCase.PARALLELTOSHORTSIDEPRESSURE;
            tableCase_tau = EnumPlanePlateBucklingCase.SHEARPRESSURE;
            Rules.Initialize_Table2_BucklingCases_OK(boundLeft, boundRight, boundLower, boundUpper, sigmaX1, sigmaX2, sigmaY1, sigmaY2, IBPP2.d_a, IBPP2.d_b, out tableCase_x, out tableCase_y, out tableCase_tau);
            IBPP2.tableCase_x = tableCase_x;
            IBPP2.tableCase_y = tableCase_y;
            IBPP2.tableCase_tau = tableCase_tau;

            // Only the values on the next side are replaced; t_p_adj1 and t_w1 keep this
            // stiffener's values.
            if (IBST_FEA.t_p_Next > 0.0)
                IBPP2.t_p_adj2 = IBST_FEA.t_p_Next;

            if (IBST_FEA.t_w_Next > 0.0)
                IBPP2.t_w2 = IBST_FEA.t_w_Next;

            IBPP2.StiffTypeLongEdge1 = IBST_loop.profileType;
            if (IBST_FEA.profType_Next == StiffenerTypeEnum.UNDEFINED)
                IBPP2.StiffTypeLongEdge2 = IBST_loop.profileType;
            else
                IBPP2.StiffTypeLongEdge2 = IBST_FEA.profType_Next;

            IBPP2.uProfile_b1 = IBST_loop.uProfile_b1;
            IBPP2.uProfile_b2 = IBST_loop.spacing - IBST_loop.uProfile_b1;
            IBPP2.F_tran0 = F_tran0;

            return true;
        }
        /// <summary>
        /// Second plane-plate run, on IBPP2. It is reached only when a neighbour type is defined or
        /// the stiffener counts as a U profile.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_1900012ee15b1e_8d8e_41be_bcdb_5129f385dcfb(ref bool calcOnlyC_x, ref IBucklingPlanePlate IBPP, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingPlanePlateTaksModel.RunLinkCompiled(ref IBPP, ref calcOnlyC_x, Service);
            return true;
        }
        /// <summary>
        /// Single-field case. C_x1 and C_x2 on the working object both take the one IBPP1 result,
        /// and C_x and C_x_b are that field's values.
        /// </summary>
        public static bool save_C_x_value(ref double C_x, ref double C_x_b, ref IBucklingStiffener IBST_loop, ref IBucklingPlanePlate IBPP1, IRuleService Service = null)
        {

            IBST_loop.C_x1 = IBPP1.C_x;
            IBST_loop.C_x2 = IBPP1.C_x;

            C_x = IBPP1.C_x;
            C_x_b = IBPP1.C_x_b;
            return true;
        }
        /// <summary>
        /// Two-field case. Each side's C_x is stored separately, and C_x and C_x_b are plain means;
        /// for example, 0.80 and 0.60 give 0.70.
        /// </summary>
        public static bool save_C_x_values(ref double C_x, ref double C_x_b, ref IBucklingStiffener IBST_loop, ref IBucklingPlanePlate IBPP1, ref IBucklingPlanePlate IBPP2, IRuleService Service = null)
        {

            IBST_loop.C_x1 = IBPP1.C_x;
            IBST_loop.C_x2 = IBPP2.C_x;

            C_x = (IBPP1.C_x + IBPP2.C_x) * 0.5;
            C_x_b = (IBPP1.C_x_b + IBPP2.C_x_b) * 0.5;

            return true;
        }
        /// <summary>
        /// Stress correction for rule editions 202101 and above, writing sigma_x_cor and
        /// sigma_y_cor. A prescriptive calculation keeps the uncorrected stresses. Otherwise, when
        /// both stresses are positive, sigma_x_cor becomes sigma_x - nu * sigma_y, floored at zero,
        /// and sigma_y_cor stays sigma_y. Example with nu 0.3: 200 and 100 give 170, while 20 and
        /// 100 give -10, floored to 0. Both negative gives zero for both. Any other mix, including
        /// a zero stress, keeps the stresses unchanged.
        /// </summary>
        public static bool CSRH_2_3_6__FE_corrected_stresses_for_stiffener_capacity(ref bool isPrescriptiveCalc, ref IBucklingStiffener IBST_loop, ref double poisson, ref double sigx, ref double sigy, IRuleService Service = null)
        {

            if (!isPrescriptiveCalc)
            {
                if (IBST_loop.sigma_x > 0 && IBST_loop.sigma_y > 0)
                {
                    poisson = 0.3;
                    // A nu of 1e-6 or less counts as missing. 0.3 is then used and also stored
                    // back on the working object, which carries it into the results.
                    if (IBST_loop.nu > 0.000001)
                    {
                        poisson = IBST_loop.nu;
                    }
                    else
                        IBST_loop.nu = poisson;

                    sigx = IBST_loop.sigma_x; 
                    sigy = IBST_loop.sigma_y;
                    
                    IBST_loop.sigma_x_cor = sigx - poisson * sigy;
                    IBST_loop.sigma_y_cor = sigy;
                    if (IBST_loop.sigma_x_cor < 0) IBST_loop.sigma_x_cor = 0;
                }
                else if (IBST_loop.sigma_x < 0 && IBST_loop.sigma_y < 0)
                {
                    IBST_loop.sigma_x_cor = 0;
                    IBST_loop.sigma_y_cor = 0;
                }
                else
                {
                    IBST_loop.sigma_x_cor = IBST_loop.sigma_x;
                    IBST_loop.sigma_y_cor = IBST_loop.sigma_y;
                }
            }
            else
            {
                IBST_loop.sigma_x_cor = IBST_loop.sigma_x;
                IBST_loop.sigma_y_cor = IBST_loop.sigma_y;
            }
            return true;
        }
        /// <summary>
        /// Stress correction for rule editions before 202101. Unlike the newer one, it can reduce
        /// both directions when both stresses are positive. If sigma_x is below nu * sigma_y, only
        /// the y stress remains; if sigma_y is below nu * sigma_x, only the x stress remains;
        /// otherwise each loses nu times the other. Example with nu 0.3: 200 and 100 give 170 and
        /// 40, while 20 and 100 give 0 and 100. Negative pairs and prescriptive runs behave as in
        /// the newer method.
        /// </summary>
        public static bool HSR_Ch08_Sc5_2_3_6_PoissonCorrection(ref bool isPrescriptiveCalc, ref IBucklingStiffener IBST_loop, ref double poisson, ref double sigx, ref double sigy, IRuleService Service = null)
        {

            if (!isPrescriptiveCalc)
            {
                if (IBST_loop.sigma_x > 0 && IBST_loop.sigma_y > 0)
                {
                    poisson = 0.3;
                    // A missing nu uses 0.3 here without storing it back, unlike the newer
                    // correction.
                    if (IBST_loop.nu > 0.000001)
                    {
                        poisson = IBST_loop.nu;
                    }

                    sigx = IBST_loop.sigma_x; 
                    sigy = IBST_loop.sigma_y;
                    if (sigx < poisson * sigy)
                    {
                        IBST_loop.sigma_x_cor = 0;
                        IBST_loop.sigma_y_cor = sigy;
                    }
                    else if (sigy < poisson * sigx)
                    {
                        IBST_loop.sigma_x_cor = sigx;
                        IBST_loop.sigma_y_cor = 0;
                    }
                    else
                    {
                        IBST_loop.sigma_x_cor = sigx - poisson * sigy;
                        IBST_loop.sigma_y_cor = sigy - poisson * sigx;
                        
                    }

                }
                else if (IBST_loop.sigma_x < 0 && IBST_loop.sigma_y < 0)
                {
                    IBST_loop.sigma_x_cor = 0;
                    IBST_loop.sigma_y_cor = 0;
                }
                else
                {
                    IBST_loop.sigma_x_cor = IBST_loop.sigma_x;
                    IBST_loop.sigma_y_cor = IBST_loop.sigma_y;
                }
            }
            else
            {
                IBST_loop.sigma_x_cor = IBST_loop.sigma_x;
                IBST_loop.sigma_y_cor = IBST_loop.sigma_y;
            }
            return true;
        }
        /// <summary>
        /// Works out the effective length, the effective plate widths, the reduced web thickness
        /// for flat bars, and the net section properties with attached plate, then stores them on
        /// the working object. netSectProp is created here and read by
        /// Calculate_Stiffener_Properties and Prepare_for_plate_induced_calc, so this method must
        /// run before both.
        /// </summary>
        public static bool Stiffener_sectional_properties(ref double C_x_b, ref IBucklingStiffener IBST_loop, ref PrStiffener prStiffener, ref double angleWebToPl,  ref SectionVariableProperties netSectProp, ref bool isUProfile, ref IBucklingPlanePlate IBPP1, ref IBucklingPlanePlate IBPP2, ref double b_eff, ref double I, ref double l_eff, ref double b_eff_1, ref double h_w, ref double t_w_org, ref double t_w_red, ref double A_w, ref double A_f, ref double A_s, IRuleService Service = null)
        {
            b_eff_1 = 0;

            l_eff = IBST_loop.l_stf;
            // End fixity shortens the effective length. One clamped end gives 0.75 * l_stf and
            // both clamped give 0.577350269 * l_stf (1/√3). For example, 3000 becomes 2250 or
            // about 1732.
            if (IBST_loop.endConstraint == EnumStiffenerEndSupport.ONEENDCLAMPED) l_eff = 0.75 * l_eff;
            if (IBST_loop.endConstraint == EnumStiffenerEndSupport.BOTHENDSCLAMPED) l_eff = 0.577350269 * l_eff;
            IBST_loop.l_eff = l_eff;

            // By default both sides use the averaged C_x_b, and every width argument is the
            // spacing.
            Rules.b_eff_sc_OK(C_x_b, C_x_b, l_eff, IBST_loop.spacing, IBST_loop.spacing, IBST_loop.spacing, IBST_loop.sigma_x, out b_eff);
            Rules.b_eff_1_sc_OK(C_x_b, C_x_b, IBST_loop.spacing, IBST_loop.spacing, IBST_loop.spacing, IBST_loop.sigma_x, out b_eff_1);
            // A U profile instead passes each field's own C_x_b and twice that field's width: 2 *
            // (spacing - b1) and 2 * b1. IBPP2 is read only here. The path that leaves IBPP2 null
            // is taken only when isUProfile is false, so a null IBPP2 is never dereferenced.
            if (isUProfile)
            {
                Rules.b_eff_sc_OK(IBPP1.C_x_b, IBPP2.C_x_b, l_eff, IBST_loop.spacing, 2.0 * IBPP1.b, 2.0 * IBPP2.b, IBST_loop.sigma_x, out b_eff);
                Rules.b_eff_1_sc_OK(IBPP1.C_x_b, IBPP2.C_x_b, IBST_loop.spacing, 2.0 * IBPP1.b, 2.0 * IBPP2.b, IBST_loop.sigma_x, out b_eff_1);
            }
            IBST_loop.b_eff = b_eff;
            IBST_loop.b_eff_1 = b_eff_1;

            h_w = 0;
            h_w = IBST_loop.h_w;
            t_w_org = IBST_loop.t_w;
            t_w_red = t_w_org;

            // Reset on each pass; only the flat bar branch below can set a non-zero addition.
            prStiffener.LateralDeformationAdditionWeb = 0.0; 
            if (prStiffener.StiffenerType == StiffenerTypeEnum.FLATBAR)
            {
                // For a flat bar the rule function reduces the web thickness. If the net web
                // thickness differs from the reduced value by more than 1e-5, the difference
                // between original and reduced thickness is passed on as a lateral deformation
                // addition.
                Rules.t_w_reduced_sc_OK(t_w_org, h_w, IBST_loop.spacing, b_eff_1, 3, out t_w_red);
                if (Math.Abs(prStiffener.WebThicknessNet - t_w_red) > 0.00001)
                    prStiffener.LateralDeformationAdditionWeb = (t_w_org - t_w_red);
            }
            
            // prStiffener holds b_eff_1 as its plate effective width while the properties are
            // taken, with b_eff given as the argument. Afterwards it is set to b_eff, the width it
            // keeps for the later tasks.
            prStiffener.PlateEffectiveWidth = b_eff_1;
            netSectProp = prStiffener.GetNetPropertiesWithPlate(IBST_loop.t_p, b_eff, angleWebToPl, false);
            // Areas are scaled by 100 before storing. A_f is the whole net area minus the web
            // area.
            A_w = 100 * netSectProp.NetWebArea;
            A_f = 100 * (netSectProp.NetArea - netSectProp.NetWebArea);
            A_s = 100 * netSectProp.NetArea;

            prStiffener.PlateEffectiveWidth = b_eff;
            I = netSectProp.NetMomentOfInertiaNAParallelToPlateEffectiveWidth;

            IBST_loop.A_w = A_w;
            IBST_loop.A_f = A_f;
            // t_w keeps the original thickness, and the reduced value is stored separately in
            // t_w_red.
            IBST_loop.t_w = t_w_org;
            IBST_loop.t_w_red = t_w_red;
            IBST_loop.A_s = A_s;
            IBST_loop.I = I;

            return true;
        }
        /// <summary>
        /// Prepares the working object for the mode A interaction run. Z comes from the net section
        /// modulus at the top of the stiffener. w_na is the neutral axis value plus half the plate
        /// thickness; for example, 85.0 with a plate of 12 gives 91.0. Bulb profiles take the
        /// equivalent flange breadth and thickness from prStiffener.
        /// </summary>
        public static bool Calculate_Stiffener_Properties(ref IBucklingStiffener IBST_loop, ref PrStiffener prStiffener, ref SectionVariableProperties netSectProp, IRuleService Service = null)
        {

            IBST_loop.Z = netSectProp.NetSectionModulusTopOfStiffenerPlateEffectiveWidth;
            IBST_loop.w_na = netSectProp.NetNeutralAxisPlateEffectiveWidth + (IBST_loop.t_p / 2);
            IBST_loop.bucklingMode = EnumStiffenerBucklingMode.A;

            if (IBST_loop.profileType == StiffenerTypeEnum.BULB)
            {
                IBST_loop.b_f = prStiffener.EquivalentBulbFlangeBreadth;
                IBST_loop.t_f = prStiffener.EquivalentBulbFlangeThickness;
            }

            return true;
        }
        /// <summary>
        /// Hands the working object and IBST_StiffInduced to the copy task, in that order. In every
        /// copy call in this class the task receives the object whose data moves on first and the
        /// holder second. Wrappers whose parameters are named IBST2, IBST1 swap the arguments back
        /// into that order.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_190001(ref IBucklingStiffener IBST1, ref IBucklingStiffener IBST2, IRuleService Service = null)
        {
            CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink.RunLinkCompiled(ref IBST1, ref IBST2, Service);
            return true;
        }
        /// <summary>
        /// Runs the interaction task on IBST_StiffInduced, which holds the mode A setup.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001a3aac8bd_dfce_400d_81f8_0c0a7f88df8f(ref IBucklingStiffener IBST, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        /// <summary>
        /// Keeps the mode A eta_act and effective width for the governing comparison in
        /// RunLinkCompiled.
        /// </summary>
        public static bool Store_stiffener_induced_UF(ref double eta_stiffInduced, ref double beff_stiffInduced, ref IBucklingStiffener IBST_StiffInduced, ref double b_eff, IRuleService Service = null)
        {

            bool validState = IBST_StiffInduced.validState;

            eta_stiffInduced = IBST_StiffInduced.eta_act;
            beff_stiffInduced = IBST_StiffInduced.b_eff;

            return true;
        }
        /// <summary>
        /// Called as (IBST_SI_req, IBST_StiffInduced), so the copy task gets IBST_StiffInduced
        /// first and IBST_SI_req second. IBST_SI_req is the object the minimum section modulus task
        /// then works on, which keeps its required sizes apart from the mode A result.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_19000113be477f_77c2_45ad_b47e_bee492753e04(ref IBucklingStiffener IBST2, ref IBucklingStiffener IBST1, IRuleService Service = null)
        {
            CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink.RunLinkCompiled(ref IBST1, ref IBST2, Service);
            return true;
        }
        /// <summary>
        /// Runs only when calculateMinimumSectionModulus is set. XPositionInmm is always 0 when
        /// called from RunLinkCompiled.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel_190001(ref PrStiffener prStiffener, ref double XPositionInmm, ref IBucklingStiffener IBST, IRuleService Service = null)
        {
            CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel.RunLinkCompiled(ref IBST, ref prStiffener, ref XPositionInmm, Service);
            return true;
        }
        /// <summary>
        /// Saves the mode A required sizes from IBST_SI_req into the *_SI locals. It then switches
        /// the working object to mode B, with Z taken from the section modulus at the bottom of the
        /// stiffener. It must run after the mode A copy is made and before IBST_loop is copied for
        /// the mode B run, so that each run sees its own Z and mode.
        /// </summary>
        public static bool Prepare_for_plate_induced_calc(ref double t_p_req_SI, ref double t_f_req_SI, ref double t_w_req_SI, ref double b_f_req_SI, ref double h_w_req_SI, ref double Z_req_SI, ref IBucklingStiffener IBST_loop, ref IBucklingStiffener IBST_SI_req, ref SectionVariableProperties netSectProp, IRuleService Service = null)
        {
            t_p_req_SI = IBST_SI_req.t_p_req;
            t_f_req_SI = IBST_SI_req.t_f_req;
            t_w_req_SI = IBST_SI_req.t_w_req;
            b_f_req_SI = IBST_SI_req.b_f_req;
            h_w_req_SI = IBST_SI_req.h_w_req;
            Z_req_SI = IBST_SI_req.Z_req;

            IBST_loop.Z = netSectProp.NetSectionModulusBottomOfStiffenerPlateEffectiveWidth;
            IBST_loop.bucklingMode = EnumStiffenerBucklingMode.B;

            return true;
        }
        /// <summary>
        /// Gives the copy task IBST_loop, now in mode B, first and IBST_PlateInduced second.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_19000177f8f37a_8b76_4fe4_abe3_59fbfcf18a02(ref IBucklingStiffener IBST1, ref IBucklingStiffener IBST2, IRuleService Service = null)
        {
            CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink.RunLinkCompiled(ref IBST1, ref IBST2, Service);
            return true;
        }
        /// <summary>
        /// Mode B interaction run on IBST_PlateInduced.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900013dad5581_f862_4c08_87a1_8c7f927cb08d(ref IBucklingStiffener IBST, IRuleService Service = null)
        {
            CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel.RunLinkCompiled(ref IBST, Service);
            return true;
        }
        /// <summary>
        /// Keeps the mode B eta_act and effective width. The governing choice compares this eta
        /// with the mode A one.
        /// </summary>
        public static bool Store_plate_induced_UF(ref double eta_plateInduced, ref double beff_plateInduced, ref IBucklingStiffener IBST_PlateInduced, ref double b_eff, IRuleService Service = null)
        {

            bool validState = IBST_PlateInduced.validState;

            eta_plateInduced = IBST_PlateInduced.eta_act;
            beff_plateInduced = IBST_PlateInduced.b_eff;

            return true;
        }
        /// <summary>
        /// Called as (IBST_PI_req, IBST_PlateInduced), so the copy task gets IBST_PlateInduced
        /// first and IBST_PI_req second, mirroring the mode A step.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_190001e56e8ba1_3023_4f53_b41e_cc7a71f0a02c(ref IBucklingStiffener IBST2, ref IBucklingStiffener IBST1, IRuleService Service = null)
        {
            CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink.RunLinkCompiled(ref IBST1, ref IBST2, Service);
            return true;
        }
        /// <summary>
        /// Mode B minimum section modulus run on IBST_PI_req, again only when
        /// calculateMinimumSectionModulus is set.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel_19000165141c59_26cf_4ebf_8cce_636aa56a58dd(ref PrStiffener prStiffener, ref double XPositionInmm, ref IBucklingStiffener IBST, IRuleService Service = null)
        {
            CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel.RunLinkCompiled(ref IBST, ref prStiffener, ref XPositionInmm, Service);
            return true;
        }
        /// <summary>
        /// Gives IBST_StiffInduced first and IBST_loop second; used when mode A governs.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_1900018746efb2_acc8_4c43_8084_ded066d3b234(ref IBucklingStiffener IBST1, ref IBucklingStiffener IBST2, IRuleService Service = null)
        {
            CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink.RunLinkCompiled(ref IBST1, ref IBST2, Service);
            return true;
        }
        /// <summary>
        /// Used when mode A governs. The working object's required sizes come from the mode A
        /// values saved by Prepare_for_plate_induced_calc. When non-governing results are kept,
        /// IBST_PlateInduced takes the mode B required sizes before it is copied into
        /// nonGoverningItem. RunLinkCompiled calls this after copying IBST_StiffInduced into
        /// IBST_loop, so these values are written last.
        /// </summary>
        public static bool Store_any_required_values(ref bool writeNonGovRes, ref double t_p_req_SI, ref double t_f_req_SI, ref double t_w_req_SI, ref double b_f_req_SI, ref double h_w_req_SI, ref double Z_req_SI, ref IBucklingStiffener IBST_loop, ref IBucklingStiffener IBST_PlateInduced, ref IBucklingStiffener IBST_PI_req, IRuleService Service = null)
        {
            IBST_loop.t_p_req = t_p_req_SI;
            IBST_loop.t_f_req = t_f_req_SI;
            IBST_loop.t_w_req = t_w_req_SI;
            IBST_loop.b_f_req = b_f_req_SI;
            IBST_loop.h_w_req = h_w_req_SI;
            IBST_loop.Z_req = Z_req_SI;

            if (writeNonGovRes)
            {
                IBST_PlateInduced.t_p_req = IBST_PI_req.t_p_req;
                IBST_PlateInduced.t_f_req = IBST_PI_req.t_f_req;
                IBST_PlateInduced.t_w_req = IBST_PI_req.t_w_req;
                IBST_PlateInduced.b_f_req = IBST_PI_req.b_f_req;
                IBST_PlateInduced.h_w_req = IBST_PI_req.h_w_req;
                IBST_PlateInduced.Z_req = IBST_PI_req.Z_req;
            }

            return true;
        }
        /// <summary>
        /// Called as (nonGoverningItem, IBST_PlateInduced), so the copy task gets IBST_PlateInduced
        /// first and nonGoverningItem second. Store_Non_Governing_results then reads
        /// nonGoverningItem.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_1900013656fe7c_5733_4b2e_8798_00fd88adbe99(ref IBucklingStiffener IBST2, ref IBucklingStiffener IBST1, IRuleService Service = null)
        {
            CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink.RunLinkCompiled(ref IBST1, ref IBST2, Service);
            return true;
        }
        /// <summary>
        /// Gives IBST_PlateInduced first and IBST_loop second; used when mode B governs.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_190001aa2e6e5d_6b32_47ac_977f_5585a4fdba28(ref IBucklingStiffener IBST1, ref IBucklingStiffener IBST2, IRuleService Service = null)
        {
            CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink.RunLinkCompiled(ref IBST1, ref IBST2, Service);
            return true;
        }
        /// <summary>
        /// Mirror of Store_any_required_values for the mode B case. The working object takes the
        /// mode B required sizes from IBST_PI_req. When non-governing results are kept,
        /// IBST_StiffInduced, the losing side, takes the saved mode A sizes.
        /// </summary>
        public static bool Store_Result(ref bool writeNonGovRes, ref double t_p_req_SI, ref double t_f_req_SI, ref double t_w_req_SI, ref double b_f_req_SI, ref double h_w_req_SI, ref double Z_req_SI, ref IBucklingStiffener IBST_loop, ref IBucklingStiffener IBST_StiffInduced, ref IBucklingStiffener IBST_PI_req, IRuleService Service = null)
        {
            IBST_loop.t_p_req = IBST_PI_req.t_p_req;
            IBST_loop.t_f_req = IBST_PI_req.t_f_req;
            IBST_loop.t_w_req = IBST_PI_req.t_w_req;
            IBST_loop.b_f_req = IBST_PI_req.b_f_req;
            IBST_loop.h_w_req = IBST_PI_req.h_w_req;
            IBST_loop.Z_req   = IBST_PI_req.Z_req;

            if (writeNonGovRes)
            {
                IBST_StiffInduced.t_p_req = t_p_req_SI;
                IBST_StiffInduced.t_f_req = t_f_req_SI;
                IBST_StiffInduced.t_w_req = t_w_req_SI;
                IBST_StiffInduced.b_f_req = b_f_req_SI;
                IBST_StiffInduced.h_w_req = h_w_req_SI;
                IBST_StiffInduced.Z_req = Z_req_SI;
            }

            return true;
        }
        /// <summary>
        /// Called as (nonGoverningItem, IBST_StiffInduced), so the copy task gets IBST_StiffInduced
        /// first and nonGoverningItem second.
        /// </summary>
        public static bool Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_190001dfc08211_bbb6_4dc5_b214_56334961959d(ref IBucklingStiffener IBST2, ref IBucklingStiffener IBST1, IRuleService Service = null)
        {
            CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink.RunLinkCompiled(ref IBST1, ref IBST2, Service);
            return true;
        }
        /// <summary>
        /// When writeNonGovRes is set, builds a record from the non-governing result and appends it
        /// to nonGoverningArray, one entry per stiffener. Result fields come from nonGoverningItem,
        /// with S renamed to S_safety_fact and *_req to *_req_est.
        /// </summary>
        public static bool Store_Non_Governing_results(ref ListIStiffenerBucklingFEA nonGoverningArray, ref bool writeNonGovRes, ref IStiffenerBucklingFEA IBST_FEA, ref IBucklingStiffener nonGoverningItem, ref double b_eff, ref double I, ref double l_eff, ref double b_eff_1, ref double h_w, ref double t_w_red, ref double A_w, ref double A_f, ref double A_s, ref IStiffenerBucklingFEA IBST_NonGov_FEA_item, IRuleService Service = null)
        {
            if (writeNonGovRes)
            {
                // A new object each time, so every appended entry is distinct.
                IBST_NonGov_FEA_item = new IStiffenerBucklingFEA();
                IBST_NonGov_FEA_item.profileType = nonGoverningItem.profileType;
                IBST_NonGov_FEA_item.stiffCategory = nonGoverningItem.stiffCategory;
                IBST_NonGov_FEA_item.bucklingMode = nonGoverningItem.bucklingMode;
                IBST_NonGov_FEA_item.endConstraint = nonGoverningItem.endConstraint;
                IBST_NonGov_FEA_item.exposed_local_loads = nonGoverningItem.exposed_local_loads;
                IBST_NonGov_FEA_item.bulk_carrier_stiffener = nonGoverningItem.bulk_carrier_stiffener;
                IBST_NonGov_FEA_item.isTransFramedEPPofSingleSideBC = nonGoverningItem.isTransFramedEPPofSingleSideBC;
                IBST_NonGov_FEA_item.h_w = nonGoverningItem.h_w;
                IBST_NonGov_FEA_item.b_f = nonGoverningItem.b_f;
                IBST_NonGov_FEA_item.t_w = nonGoverningItem.t_w;
                IBST_NonGov_FEA_item.t_f = nonGoverningItem.t_f;
                IBST_NonGov_FEA_item.A_w = nonGoverningItem.A_w;
                IBST_NonGov_FEA_item.A_f = nonGoverningItem.A_f;
                IBST_NonGov_FEA_item.A_s = nonGoverningItem.A_s;
                IBST_NonGov_FEA_item.l_stf = nonGoverningItem.l_stf;
                IBST_NonGov_FEA_item.l_tor = nonGoverningItem.l_tor;
                IBST_NonGov_FEA_item.m_tor = nonGoverningItem.m_tor;
                IBST_NonGov_FEA_item.P = nonGoverningItem.P;
                IBST_NonGov_FEA_item.E = nonGoverningItem.E;
                IBST_NonGov_FEA_item.spacPrev = nonGoverningItem.spacPrev;
                IBST_NonGov_FEA_item.spacNext = nonGoverningItem.spacNext;
                IBST_NonGov_FEA_item.spacing = nonGoverningItem.spacing;
                IBST_NonGov_FEA_item.uProfile_b1 = nonGoverningItem.uProfile_b1;
                IBST_NonGov_FEA_item.t_p = nonGoverningItem.t_p;
                IBST_NonGov_FEA_item.R_eH_stiff = nonGoverningItem.R_eH_stiff;
                IBST_NonGov_FEA_item.R_eH_plate = nonGoverningItem.R_eH_plate;
                IBST_NonGov_FEA_item.y_w = nonGoverningItem.y_w;
                IBST_NonGov_FEA_item.e_f = nonGoverningItem.e_f;
                IBST_NonGov_FEA_item.l_eff = nonGoverningItem.l_eff;
                IBST_NonGov_FEA_item.b_eff = nonGoverningItem.b_eff;
                IBST_NonGov_FEA_item.Z = nonGoverningItem.Z;
                IBST_NonGov_FEA_item.I_P = nonGoverningItem.I_P;
                IBST_NonGov_FEA_item.I_T = nonGoverningItem.I_T;
                IBST_NonGov_FEA_item.I_w = nonGoverningItem.I_w;
                IBST_NonGov_FEA_item.I = nonGoverningItem.I;
                IBST_NonGov_FEA_item.I_minReq = nonGoverningItem.I_minReq;
                IBST_NonGov_FEA_item.I_used = nonGoverningItem.I_used;
                IBST_NonGov_FEA_item.C_x1 = nonGoverningItem.C_x1;
                IBST_NonGov_FEA_item.C_x2 = nonGoverningItem.C_x2;
                IBST_NonGov_FEA_item.w_0 = nonGoverningItem.w_0;
                IBST_NonGov_FEA_item.w_na = nonGoverningItem.w_na;
                IBST_NonGov_FEA_item.w_1 = nonGoverningItem.w_1;
                IBST_NonGov_FEA_item.w = nonGoverningItem.w;
                IBST_NonGov_FEA_item.epsilon = nonGoverningItem.epsilon;
                IBST_NonGov_FEA_item.sigma_warping = nonGoverningItem.sigma_warping;
                IBST_NonGov_FEA_item.sigma_b = nonGoverningItem.sigma_b;
                IBST_NonGov_FEA_item.sigma_x = nonGoverningItem.sigma_x;
                IBST_NonGov_FEA_item.R_eH = nonGoverningItem.R_eH;
                IBST_NonGov_FEA_item.sigma_a = nonGoverningItem.sigma_a;
                IBST_NonGov_FEA_item.M_0 = nonGoverningItem.M_0;
                IBST_NonGov_FEA_item.M_1 = nonGoverningItem.M_1;
                IBST_NonGov_FEA_item.M_2 = nonGoverningItem.M_2;
                IBST_NonGov_FEA_item.C_i = nonGoverningItem.C_i;
                IBST_NonGov_FEA_item.F_E = nonGoverningItem.F_E;
                IBST_NonGov_FEA_item.P_z = nonGoverningItem.P_z;
                IBST_NonGov_FEA_item.c_f = nonGoverningItem.c_f;
                IBST_NonGov_FEA_item.c_factor = nonGoverningItem.c_factor;
                IBST_NonGov_FEA_item.C_snip = nonGoverningItem.C_snip;
                IBST_NonGov_FEA_item.C_sl = nonGoverningItem.C_sl;
                IBST_NonGov_FEA_item.lambda_G = nonGoverningItem.lambda_G;
                IBST_NonGov_FEA_item.psi = nonGoverningItem.psi;
                IBST_NonGov_FEA_item.sigma_y = nonGoverningItem.sigma_y;
                IBST_NonGov_FEA_item.tau = nonGoverningItem.tau;
                IBST_NonGov_FEA_item.tau_1 = nonGoverningItem.tau_1;
                IBST_NonGov_FEA_item.sigma_xl = nonGoverningItem.sigma_xl;
                IBST_NonGov_FEA_item.sigma_ET = nonGoverningItem.sigma_ET;
                IBST_NonGov_FEA_item.S_safety_fact = nonGoverningItem.S;
                IBST_NonGov_FEA_item.gamma_c = nonGoverningItem.gamma_c;
                IBST_NonGov_FEA_item.eta_act = nonGoverningItem.eta_act;
                IBST_NonGov_FEA_item.alpha = nonGoverningItem.alpha;
                IBST_NonGov_FEA_item.m1 = nonGoverningItem.m1;
                IBST_NonGov_FEA_item.m2 = nonGoverningItem.m2;
                IBST_NonGov_FEA_item.iterations = nonGoverningItem.iterations;
                IBST_NonGov_FEA_item.validState = nonGoverningItem.validState;
                IBST_NonGov_FEA_item.eta_all = nonGoverningItem.eta_all;
                IBST_NonGov_FEA_item.nu = nonGoverningItem.nu;
                IBST_NonGov_FEA_item.t_w_red = nonGoverningItem.t_w_red;
                IBST_NonGov_FEA_item.b_eff_1 = nonGoverningItem.b_eff_1;
                IBST_NonGov_FEA_item.stiffenerName = nonGoverningItem.stiffenerName;
                IBST_NonGov_FEA_item.loadId = nonGoverningItem.loadId;
                IBST_NonGov_FEA_item.sigma_x_cor = nonGoverningItem.sigma_x_cor;
                IBST_NonGov_FEA_item.sigma_y_cor = nonGoverningItem.sigma_y_cor;
                IBST_NonGov_FEA_item.t_f_req_est = nonGoverningItem.t_f_req;
                IBST_NonGov_FEA_item.h_w_req_est = nonGoverningItem.h_w_req;
                IBST_NonGov_FEA_item.b_f_req_est = nonGoverningItem.b_f_req;
                IBST_NonGov_FEA_item.t_w_req_est = nonGoverningItem.t_w_req;
                IBST_NonGov_FEA_item.t_p_req_est = nonGoverningItem.t_p_req;
                IBST_NonGov_FEA_item.Z_req_est = nonGoverningItem.Z_req;

                // Angles, edge stresses, boundaries, edge radii and neighbour data are copied
                // unchanged from this stiffener's own input record.
                IBST_NonGov_FEA_item.angleWebToPlPerp       = IBST_FEA.angleWebToPlPerp;
                IBST_NonGov_FEA_item.angleFlangeToWeb       = IBST_FEA.angleFlangeToWeb;
                IBST_NonGov_FEA_item.sigma_y1               = IBST_FEA.sigma_y1;
                IBST_NonGov_FEA_item.sigma_y2               = IBST_FEA.sigma_y2;
                IBST_NonGov_FEA_item.boundary_long_edge1    = IBST_FEA.boundary_long_edge1;
                IBST_NonGov_FEA_item.boundary_long_edge2    = IBST_FEA.boundary_long_edge2;
                IBST_NonGov_FEA_item.boundary_short_edge1   = IBST_FEA.boundary_short_edge1;
                IBST_NonGov_FEA_item.boundary_short_edge2   = IBST_FEA.boundary_short_edge2;
                IBST_NonGov_FEA_item.longEdgeRadius         = IBST_FEA.longEdgeRadius;
                IBST_NonGov_FEA_item.shortEdgeRadius        = IBST_FEA.shortEdgeRadius;
                IBST_NonGov_FEA_item.curvedSingleField      = IBST_FEA.curvedSingleField;
                IBST_NonGov_FEA_item.profType_Prev          = IBST_FEA.profType_Prev;
                IBST_NonGov_FEA_item.profType_Next          = IBST_FEA.profType_Next;
                IBST_NonGov_FEA_item.t_p_Prev               = IBST_FEA.t_p_Prev;
                IBST_NonGov_FEA_item.t_p_Next               = IBST_FEA.t_p_Next;
                IBST_NonGov_FEA_item.t_w_Prev               = IBST_FEA.t_w_Prev;
                IBST_NonGov_FEA_item.t_w_Next               = IBST_FEA.t_w_Next;
                IBST_NonGov_FEA_item.psi_x_plate_Prev       = IBST_FEA.psi_x_plate_Prev;
                IBST_NonGov_FEA_item.psi_x_plate_Next       = IBST_FEA.psi_x_plate_Next;
                // gamma_ReH and gamma_GEB come from the result object, like the fields above the
                // input block.
                IBST_NonGov_FEA_item.gamma_ReH              = nonGoverningItem.gamma_ReH;
                IBST_NonGov_FEA_item.gamma_GEB              = nonGoverningItem.gamma_GEB;

                nonGoverningArray.Add(IBST_NonGov_FEA_item);
            }
            return true;
        }
        /// <summary>
        /// Writes the governing result held in IBST_loop back onto the record taken from stiffArray
        /// for this pass, reversing the renames of Create_IBST_loop: S goes to S_safety_fact and
        /// *_req to *_req_est. Input-only fields such as the angles, edge stresses, boundaries and
        /// neighbour data are not written, so they keep their input values.
        /// </summary>
        public static bool Update_stiffener_array(ref IStiffenerBucklingFEA IBST_FEA, ref IBucklingStiffener IBST_loop, ref double b_eff, ref double I, ref double l_eff, ref double b_eff_1, ref double h_w, ref double t_w_red, ref double A_w, ref double A_f, ref double A_s, IRuleService Service = null)
        {

            IBST_FEA.profileType = IBST_loop.profileType;
            IBST_FEA.stiffCategory = IBST_loop.stiffCategory;
            IBST_FEA.bucklingMode = IBST_loop.bucklingMode;
            IBST_FEA.endConstraint = IBST_loop.endConstraint;
            IBST_FEA.exposed_local_loads = IBST_loop.exposed_local_loads;
            IBST_FEA.bulk_carrier_stiffener = IBST_loop.bulk_carrier_stiffener;

            IBST_FEA.h_w = IBST_loop.h_w;
            IBST_FEA.b_f = IBST_loop.b_f;
            IBST_FEA.t_w = IBST_loop.t_w;
            IBST_FEA.t_f = IBST_loop.t_f;
            IBST_FEA.A_w = IBST_loop.A_w;
            IBST_FEA.A_f = IBST_loop.A_f;
            IBST_FEA.A_s = IBST_loop.A_s;

            IBST_FEA.l_stf = IBST_loop.l_stf;
            IBST_FEA.l_tor = IBST_loop.l_tor;
            IBST_FEA.m_tor = IBST_loop.m_tor;
            IBST_FEA.P = IBST_loop.P;
            IBST_FEA.E = IBST_loop.E;
            IBST_FEA.spacPrev = IBST_loop.spacPrev;
            IBST_FEA.spacNext = IBST_loop.spacNext;
            IBST_FEA.spacing = IBST_loop.spacing;

            IBST_FEA.t_p = IBST_loop.t_p;
            IBST_FEA.R_eH_stiff = IBST_loop.R_eH_stiff;
            IBST_FEA.R_eH_plate = IBST_loop.R_eH_plate;
            IBST_FEA.y_w = IBST_loop.y_w;
            IBST_FEA.e_f = IBST_loop.e_f;
            IBST_FEA.l_eff = IBST_loop.l_eff;
            IBST_FEA.b_eff = IBST_loop.b_eff;
            IBST_FEA.Z = IBST_loop.Z;
            IBST_FEA.I_P = IBST_loop.I_P;
            IBST_FEA.I_T = IBST_loop.I_T;
            IBST_FEA.I_w = IBST_loop.I_w;
            IBST_FEA.I = IBST_loop.I;
            IBST_FEA.I_minReq = IBST_loop.I_minReq;
            IBST_FEA.I_used = IBST_loop.I_used;
            IBST_FEA.C_x1 = IBST_loop.C_x1;
            IBST_FEA.C_x2 = IBST_loop.C_x2;

            IBST_FEA.w_0 = IBST_loop.w_0;
            IBST_FEA.w_na = IBST_loop.w_na;
            IBST_FEA.w_1 = IBST_loop.w_1;
            IBST_FEA.w = IBST_loop.w;
            IBST_FEA.epsilon = IBST_loop.epsilon;
            IBST_FEA.sigma_warping = IBST_loop.sigma_warping;
            IBST_FEA.sigma_b = IBST_loop.sigma_b;
            IBST_FEA.sigma_x = IBST_loop.sigma_x;
            IBST_FEA.R_eH = IBST_loop.R_eH;
            IBST_FEA.sigma_a = IBST_loop.sigma_a;
            IBST_FEA.M_0 = IBST_loop.M_0;
            IBST_FEA.M_1 = IBST_loop.M_1;
            IBST_FEA.M_2 = IBST_loop.M_2;
            IBST_FEA.C_i = IBST_loop.C_i;
            IBST_FEA.F_E = IBST_loop.F_E;
            IBST_FEA.P_z = IBST_loop.P_z;
            IBST_FEA.c_f = IBST_loop.c_f;
            IBST_FEA.c_factor = IBST_loop.c_factor;
            IBST_FEA.C_snip = IBST_loop.C_snip;
            IBST_FEA.C_sl = IBST_loop.C_sl;
            IBST_FEA.lambda_G = IBST_loop.lambda_G;

            IBST_FEA.psi = IBST_loop.psi;
            IBST_FEA.sigma_y = IBST_loop.sigma_y;
            IBST_FEA.tau = IBST_loop.tau;
            IBST_FEA.tau_1 = IBST_loop.tau_1;
            IBST_FEA.sigma_xl = IBST_loop.sigma_xl;
            IBST_FEA.sigma_ET = IBST_loop.sigma_ET;
            IBST_FEA.S_safety_fact = IBST_loop.S;
            IBST_FEA.gamma_c = IBST_loop.gamma_c;
            IBST_FEA.eta_act = IBST_loop.eta_act;

            IBST_FEA.alpha = IBST_loop.alpha;
            IBST_FEA.m1 = IBST_loop.m1;
            IBST_FEA.m2 = IBST_loop.m2;
            IBST_FEA.iterations = IBST_loop.iterations;
            IBST_FEA.validState = IBST_loop.validState;
            IBST_FEA.eta_all = IBST_loop.eta_all;
            IBST_FEA.nu = IBST_loop.nu;
            IBST_FEA.t_w_red = IBST_loop.t_w_red;
            IBST_FEA.b_eff_1 = IBST_loop.b_eff_1;

            IBST_FEA.stiffenerName = IBST_loop.stiffenerName;
            IBST_FEA.loadId = IBST_loop.loadId;

            IBST_FEA.sigma_x_cor = IBST_loop.sigma_x_cor;
            IBST_FEA.sigma_y_cor = IBST_loop.sigma_y_cor;

            IBST_FEA.t_f_req_est = IBST_loop.t_f_req;
            IBST_FEA.h_w_req_est = IBST_loop.h_w_req;
            IBST_FEA.b_f_req_est = IBST_loop.b_f_req;
            IBST_FEA.t_w_req_est = IBST_loop.t_w_req;
            IBST_FEA.t_p_req_est = IBST_loop.t_p_req;
            IBST_FEA.Z_req_est = IBST_loop.Z_req;
            IBST_FEA.gamma_ReH = IBST_loop.gamma_ReH;
            IBST_FEA.gamma_GEB = IBST_loop.gamma_GEB;

            return true;
        }
        /// <summary>
        /// Appends one non-governing record to the caller's list.
        /// </summary>
        public static bool Add_non_governing_items_to_stiffener_array(ref ListIStiffenerBucklingFEA stiffArray, ref IStiffenerBucklingFEA nonGovRes, IRuleService Service = null)
        {

            stiffArray.Add(nonGovRes);
            return true;
        }

        /// <summary>
        /// Entry point. Processes the records of stiffArray in order and writes the governing
        /// result back to each one. When non-governing results are kept, it appends them to the
        /// same list at the end.
        /// </summary>
        public static bool RunLinkCompiled(ref int numberOfStiffeners, ref bool isPrescriptiveCalc, ref ListIStiffenerBucklingFEA stiffArray, ref int stiffNumber, ref bool saveGovRes, ref bool calculateMinimumSectionModulus, IRuleService Service = null)
        {
            // Falls back to GlobalService when no service is passed. Every sub-task then receives
            // the same resolved service.
            Service = Service ?? GlobalService;
            // Working variables shared by the per-stiffener steps are declared once here.
            // InitializingParallellUsedVariables resets them at the start of every pass.
            double C_x                        = 0;
            double C_x_b                      = 0;
            double eta_stiffInduced           = 0;
            double eta_plateInduced           = 0;
            double beff_stiffInduced          = 0;
            double beff_plateInduced          = 0;
            double t_p_req_SI                 = 0;
            double t_f_req_SI                 = 0;
            double t_w_req_SI                 = 0;
            double b_f_req_SI                 = 0;
            double h_w_req_SI                 = 0;
            double Z_req_SI                   = 0;
            double C_y                        = 0;
            double limit                      = 0;
            IBucklingStiffener IBST_loop      = null;
            IBucklingStiffener IBST_PlateInduced          = null;
            IBucklingStiffener IBST_StiffInduced          = null;
            IBucklingStiffener IBST_PI_req                = null;
            IBucklingStiffener IBST_SI_req                = null;
            double poisson                    = 0;
            double sigx                       = 0;
            double sigy                       = 0;
            int stiffType                     = 0;
            double F_long                     = 0;
            bool stiffened                    = false;
            double c_x_plate                  = 0;
            bool isContinuous                 = false;
            MStiffener mStiff                 = null;
            PrStiffener prStiffener           = null;
            IBucklingStiffener nonGoverningItem = null;
            bool writeNonGovRes               = false;
            bool isUProfile                   = false;
            ListIStiffenerBucklingFEA nonGoverningArray = null;
            IRuleService ruleServiceInterface = null;

            Initializef97f617b_f6d7_49d8_9fec_2d387fae0873(ref nonGoverningArray, ref writeNonGovRes, Service);
            int ruleEdition = 0;
            // The edition read here decides two later branches: the F_tran0 calculation and the
            // stress correction method.
            Get_current_rule_revision8bd7b529_0672_44e4_a54d_30ae433f5ac2(ref ruleEdition, ref ruleServiceInterface, Service);
            Check_if_NonGoverning_results_are_to_be_written_(ref stiffArray, ref saveGovRes, ref writeNonGovRes, Service);
            // The count is taken once, before the loop. Non-governing records are appended only
            // after the loop ends, so they are never processed themselves.
            for (int i = 0, _i___n = (stiffArray.Count); i < _i___n; i++)
            {
                IStiffenerBucklingFEA IBST_FEA = null;
                IBST_FEA = stiffArray[i];
                {
                    double averageStiffenerSpacing = 0.0;
                    double panelLongSide = 0.0;
                    double panelShortSide = 0.0;
                    double aspectRatioAlpha = 0.0;

                    double sigmaY1 = 0.0;
                    double sigmaY2 = 0.0;
                    double psiY = 0.0;

                    double b_eff = 0;
                    double I = 0;
                    double l_eff = 0;
                    double b_eff_1 = 0;
                    double h_w = 0;
                    double t_w_org = 0;
                    double t_w_red = 0;
                    double A_w = 0;
                    double A_f = 0;
                    double A_s = 0;

                    double angleWebToPl = 0;
                    double angleFlToWeb = 0;
                    double angleFlangeDirInDegrees = 0;
                    bool isForSimplifiedFiniteElementModelCalculation = false;

                    // Must come first in the pass, because later steps depend on the reset values,
                    // such as stiffType 10 and isUProfile false.
                    InitializingParallellUsedVariables(ref C_x, ref C_x_b, ref eta_stiffInduced, ref eta_plateInduced, ref beff_stiffInduced, ref beff_plateInduced, ref t_p_req_SI, ref t_f_req_SI, ref t_w_req_SI, ref b_f_req_SI, ref h_w_req_SI, ref Z_req_SI, ref C_y, ref limit , ref IBST_loop, ref IBST_PlateInduced, ref IBST_StiffInduced, ref IBST_PI_req, ref IBST_SI_req, ref poisson, ref sigx, ref sigy, ref stiffType, ref F_long, ref stiffened, ref c_x_plate, ref isContinuous, ref mStiff, ref prStiffener, ref nonGoverningItem, ref isUProfile, Service);
                    // Aspect ratio and stress ratio are written onto the record here, before
                    // Create_IBST_loop copies it.
                    Calculate_aspect_ratio_alfa_and_spacing(ref IBST_FEA, ref averageStiffenerSpacing, ref panelLongSide, ref panelShortSide, ref aspectRatioAlpha, Service);
                    Calculate_stress_ratio_psi(ref IBST_FEA, ref sigmaY1, ref sigmaY2, ref psiY, Service);
                    Create_IBST_loop(ref IBST_FEA, ref IBST_loop, ref b_eff, ref I, ref l_eff, ref b_eff_1, ref h_w, ref t_w_red, ref A_w, ref A_f, ref A_s, Service);
                    // Needs the working object from Create_IBST_loop. create_PrStiffener_object
                    // then wraps the MStiffener made here.
                    create_MStiffener_object(ref stiffNumber, ref IBST_FEA, ref eta_stiffInduced, ref eta_plateInduced, ref IBST_loop, ref stiffType, ref mStiff, ref angleWebToPl, ref angleFlToWeb, ref angleFlangeDirInDegrees, ref h_w, Service);
                    create_PrStiffener_object(ref isPrescriptiveCalc, ref calculateMinimumSectionModulus, ref IBST_loop, ref mStiff, ref prStiffener, ref isForSimplifiedFiniteElementModelCalculation, Service);

                    double longSideLength = 0;
                    double shortSideLength = 0;
                    double plateThickness = 0;
                    double corrosionAddition = 0;
                    double longSideRadius = 0;
                    double shortSideRadius = 0;
                    double yieldStress = 0;
                    double longSideStiffener1NetWebThickness = 0;
                    double longSideStiffener2NetWebThickness = 0;
                    StiffenerTypeEnum longSideStiffener1Type = StiffenerTypeEnum.UNDEFINED;
                    StiffenerTypeEnum longSideStiffener2Type = StiffenerTypeEnum.UNDEFINED;
                    bool isBilgePlatingWithoutLongStiffening = false;
                    bool isTransFramedEppOfSingleSideBulkC = false;
                    bool isStiffener1Continuous = false;
                    bool isStiffener2Continuous = false;
                    LongSideDirectionEnum longSideDir = LongSideDirectionEnum.XPositive;
                    bool isSymmetric = false;
                    PrEPP prEPP_DirectStrength = null;
                    // Must follow create_PrStiffener_object, because it attaches the panel to
                    // prStiffener.
                    create_PrEPP_object(ref IBST_FEA, ref IBST_loop, ref prStiffener, ref longSideLength, ref shortSideLength, ref plateThickness, ref corrosionAddition, ref longSideRadius, ref shortSideRadius, ref yieldStress, ref longSideStiffener1NetWebThickness, ref longSideStiffener2NetWebThickness, ref longSideStiffener1Type, ref longSideStiffener2Type, ref isBilgePlatingWithoutLongStiffening, ref isTransFramedEppOfSingleSideBulkC, ref isStiffener1Continuous, ref isStiffener2Continuous, ref longSideDir, ref isSymmetric, ref prEPP_DirectStrength, Service);
                    double F_tran0 = 0;
                    double b2  = 0;
                    double hwAngled = 0;
                    double webAngle = 0;
                    // Must run before both plate set-ups, which read isUProfile and F_tran0.
                    Calculate_F_tran0_for_U_profile(ref ruleEdition, ref IBST_FEA, ref IBST_loop, ref isUProfile, ref F_tran0, ref b2, ref hwAngled, ref webAngle, ref h_w, Service);

                    IBucklingPlanePlate IBPP1 = null;
                    IBucklingPlanePlate IBPP2 = null;
                    bool calcOnlyC_x = false;
                    EnumPlateBoundary boundLeft = EnumPlateBoundary.SIMPLYSUPPORTED;
                    EnumPlateBoundary boundRight = EnumPlateBoundary.SIMPLYSUPPORTED;
                    EnumPlateBoundary boundLower = EnumPlateBoundary.SIMPLYSUPPORTED;
                    EnumPlateBoundary boundUpper = EnumPlateBoundary.SIMPLYSUPPORTED;
                    double sigmaX1 = 0;
                    double sigmaX2 = 0;
                    EnumPlanePlateBucklingCase tableCase_x = EnumPlanePlateBucklingCase.PARALLELTOLARGESIDEPRESSURE;
                    EnumPlanePlateBucklingCase tableCase_y = EnumPlanePlateBucklingCase.PARALLELTOLARGESIDEPRESSURE;
                    EnumPlanePlateBucklingCase tableCase_tau = EnumPlanePlateBucklingCase.PARALLELTOLARGESIDEPRESSURE;
                    Create_IBPP1_for_getting_Cx1(ref IBST_FEA, ref IBST_loop, ref isUProfile, ref IBPP1, ref aspectRatioAlpha, ref sigmaY1, ref sigmaY2, ref F_tran0, ref calcOnlyC_x, ref boundLeft, ref boundRight, ref boundUpper, ref boundLower, ref sigmaX1, ref sigmaX2, ref tableCase_x, ref tableCase_y, ref tableCase_tau, Service);
                    Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_1900012162d662_3519_4da1_a0cb_8f538cbc028a(ref calcOnlyC_x, ref IBPP1, Service);
                    // A stiffener with neither neighbour type defined and no U profile is assessed
                    // with one plate field. Otherwise a second field toward the next stiffener is
                    // built and the two C_x values are averaged. Example: both neighbours
                    // UNDEFINED with a TEE profile gives one field; a defined next type gives two.
                    if (IBST_FEA.profType_Prev == StiffenerTypeEnum.UNDEFINED && IBST_FEA.profType_Next == StiffenerTypeEnum.UNDEFINED && !isUProfile)
                        save_C_x_value(ref C_x, ref C_x_b, ref IBST_loop, ref IBPP1, Service);
                    else
                    {
                        Create_IBPP2_for_getting_Cx2(ref IBST_FEA, ref IBST_loop, ref isUProfile, ref IBPP2, ref aspectRatioAlpha, ref sigmaY1, ref sigmaY2, ref F_tran0, ref boundLeft, ref boundRight, ref boundUpper, ref boundLower, ref sigmaX1, ref sigmaX2, ref tableCase_x, ref tableCase_y, ref tableCase_tau, Service);
                        Call_CCSRHPrescriptive_BucklingPlanePlateTaksModel_1900012ee15b1e_8d8e_41be_bcdb_5129f385dcfb(ref calcOnlyC_x, ref IBPP2, Service);
                        save_C_x_values(ref C_x, ref C_x_b, ref IBST_loop, ref IBPP1, ref IBPP2, Service);
                    }

                    // Editions 202101 and above use the one-direction correction, and older ones
                    // the two-direction correction. Both set sigma_x_cor and sigma_y_cor before
                    // the section and interaction steps.
                    if (ruleEdition >= 202101)
                        CSRH_2_3_6__FE_corrected_stresses_for_stiffener_capacity(ref isPrescriptiveCalc, ref IBST_loop, ref poisson, ref sigx, ref sigy, Service);
                    else
                        HSR_Ch08_Sc5_2_3_6_PoissonCorrection(ref isPrescriptiveCalc, ref IBST_loop, ref poisson, ref sigx, ref sigy, Service);

                    double XPositionInmm = 0;
                    IStiffenerBucklingFEA IBST_NonGov_FEA_item = null;
                    
                    SectionVariableProperties netSectProp = null;
                    // Uses the averaged C_x_b, or each field's own value for U profiles.
                    Stiffener_sectional_properties(ref C_x_b, ref IBST_loop, ref prStiffener, ref angleWebToPl, ref netSectProp, ref isUProfile, ref IBPP1, ref IBPP2, ref b_eff, ref I, ref l_eff, ref b_eff_1, ref h_w, ref t_w_org, ref t_w_red, ref A_w, ref A_f, ref A_s, Service);
                    Calculate_Stiffener_Properties(ref IBST_loop, ref prStiffener, ref netSectProp, Service);

                    // Mode A chain: copy the working object, run the interaction, store eta and
                    // width, copy into IBST_SI_req, and optionally run the minimum section modulus
                    // task.
                    Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_190001(ref IBST_loop, ref IBST_StiffInduced, Service);
                    Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_190001a3aac8bd_dfce_400d_81f8_0c0a7f88df8f(ref IBST_StiffInduced, Service);
                    Store_stiffener_induced_UF(ref eta_stiffInduced, ref beff_stiffInduced, ref IBST_StiffInduced, ref b_eff, Service);
                    Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_19000113be477f_77c2_45ad_b47e_bee492753e04(ref IBST_SI_req, ref IBST_StiffInduced, Service);
                    if (calculateMinimumSectionModulus)
                        Call_CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel_190001(ref prStiffener, ref XPositionInmm, ref IBST_SI_req, Service);
                    // Switches IBST_loop to mode B. The chain below repeats the same steps with
                    // IBST_PlateInduced and IBST_PI_req.
                    Prepare_for_plate_induced_calc(ref t_p_req_SI, ref t_f_req_SI, ref t_w_req_SI, ref b_f_req_SI, ref h_w_req_SI, ref Z_req_SI, ref IBST_loop, ref IBST_SI_req, ref netSectProp, Service);
                    Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_19000177f8f37a_8b76_4fe4_abe3_59fbfcf18a02(ref IBST_loop, ref IBST_PlateInduced, Service);
                    Call_CCSRHPrescriptive_BucklingStiffenerInteractionTaskModel_1900013dad5581_f862_4c08_87a1_8c7f927cb08d(ref IBST_PlateInduced, Service);
                    Store_plate_induced_UF(ref eta_plateInduced, ref beff_plateInduced, ref IBST_PlateInduced, ref b_eff, Service);
                    Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_190001e56e8ba1_3023_4f53_b41e_cc7a71f0a02c(ref IBST_PI_req, ref IBST_PlateInduced, Service);
                    if (calculateMinimumSectionModulus)
                        Call_CCSRHPrescriptive_MinimumSectionModulusBucklingStiffenerTaskModel_19000165141c59_26cf_4ebf_8cce_636aa56a58dd(ref prStiffener, ref XPositionInmm, ref IBST_PI_req, Service);

                    // Only a strictly greater mode A eta governs, so a tie goes to mode B. For
                    // example, 0.92 against 0.85 keeps mode A, while 0.90 against 0.90 keeps mode
                    // B. The governing copy replaces IBST_loop and the other result goes to
                    // nonGoverningItem.
                    if (eta_stiffInduced > eta_plateInduced)
                    {
                        Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_1900018746efb2_acc8_4c43_8084_ded066d3b234(ref IBST_StiffInduced, ref IBST_loop, Service);
                        Store_any_required_values(ref writeNonGovRes, ref t_p_req_SI, ref t_f_req_SI, ref t_w_req_SI, ref b_f_req_SI, ref h_w_req_SI, ref Z_req_SI, ref IBST_loop, ref IBST_PlateInduced, ref IBST_PI_req, Service);
                        Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_1900013656fe7c_5733_4b2e_8798_00fd88adbe99(ref nonGoverningItem, ref IBST_PlateInduced, Service);
                    }
                    else
                    {
                        Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_190001aa2e6e5d_6b32_47ac_977f_5585a4fdba28(ref IBST_PlateInduced, ref IBST_loop, Service);
                        Store_Result(ref writeNonGovRes, ref t_p_req_SI, ref t_f_req_SI, ref t_w_req_SI, ref b_f_req_SI, ref h_w_req_SI, ref Z_req_SI, ref IBST_loop, ref IBST_StiffInduced, ref IBST_PI_req, Service);
                        Call_CCSRHPrescriptive_CopyStiffenerInterfaceObjectTaskLink_190001dfc08211_bbb6_4dc5_b214_56334961959d(ref nonGoverningItem, ref IBST_StiffInduced, Service);
                    }

                    // Runs in both branches, but adds an entry only when writeNonGovRes is set.
                    Store_Non_Governing_results(ref nonGoverningArray, ref writeNonGovRes, ref IBST_FEA, ref nonGoverningItem, ref b_eff, ref I, ref l_eff, ref b_eff_1, ref h_w, ref t_w_red, ref A_w, ref A_f, ref A_s, ref IBST_NonGov_FEA_item, Service);

                    // Last step of the pass, after the governing copy and its required sizes are
                    // in IBST_loop.
                    Update_stiffener_array(ref IBST_FEA, ref IBST_loop, ref b_eff, ref I, ref l_eff, ref b_eff_1, ref h_w, ref t_w_red, ref A_w, ref A_f, ref A_s, Service);
                }
            }
            // With non-governing results kept, one entry per stiffener is appended after the
            // originals. A list of 10 records therefore ends with 20, and the 40-record limit
            // keeps the total to at most 78.
            if (writeNonGovRes)
                for (int i = 0, _i___n = (nonGoverningArray.Count); i < _i___n; i++)
                {
                    IStiffenerBucklingFEA nonGovRes = null;
                    nonGovRes = nonGoverningArray[i];
                    Add_non_governing_items_to_stiffener_array(ref stiffArray, ref nonGovRes, Service);
                }
            return true;
        }
    }
}
