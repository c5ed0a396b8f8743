/*
 * Runs a plate-by-plate prescriptive check over one cross-section. For every plate it sets
 * material data once. For every EPP of that plate it then resets working values, finds the current
 * and adjacent compartments, runs the plate buckling model and, when yielding applies, computes
 * hull girder normal and shear stresses and builds design load sets. It runs the yielding model
 * for each load set, then for deck pressure, and finally runs the wheel loading model.
 * RunLinkCompiled is the driver and calls each other static method as one step in a fixed order,
 * passing values by ref so that one step's outputs become the next step's inputs. Hull girder
 * moments and shear forces are ref parameters of the driver, so values written back by the
 * buckling and wheel loading models carry over to later EPPs, later plates and the caller.
 */
using System;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Core;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces;
using RuleInterfaces.RU_NAV;
using Scripting;
using RuleInterfaces.RU_NAV;

namespace Scripting
{
    /// <summary>
    /// Holds only static steps and a static driver with no instance state, so all working data
    /// lives in the locals and ref arguments of RunLinkCompiled.
    /// </summary>
    public class CRUNAVPrescriptive_PrescriptiveCalculationsPlatesTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        
        #region Global Variables

        /// <summary>
        /// Returns AllRuleBases.Instance on every access; each rule call below goes through this
        /// property.
        /// </summary>
        public static AllRuleBases Rules {
            get { return AllRuleBases.Instance; }
        }

        #endregion //Global Variables

        #region Rule bases

        /// <summary>
        /// Takes isAluminium from the plate's material library entry and sets isWelded to true for
        /// every plate; it always returns true.
        /// </summary>
        public static bool Aluminium3a79d142_ff2c_450b_a884_5add8326d57b(ref PrPlate prPlate, 
            ref Boolean isAluminium,
            ref Boolean isWelded,
            IRuleService Service = null)
        {
            isAluminium = false;
            isAluminium = prPlate.MaterialLib.IsAluminium;
            isWelded = true;
            return true;
        }

        /// <summary>
        /// Stores the material name as the aluminium grade or the steel grade, using the flag set
        /// by the previous step, so that step must run first. The grade not chosen keeps its
        /// incoming value, which the driver sets to an empty string for each plate. The material
        /// factor fm and the error number come from the rule call, fed with the plate's tensile
        /// strength and yield, and its messages go to the cross-section's message list.
        /// </summary>
        public static bool Get_material_factora8f4340b_72fe_44a5_aff5_3f5ea23a01cd(ref PrCrossSection prCrossSection, 
            ref PrPlate prPlate, 
            ref Boolean isAluminium,
            ref String aluGrade,
            ref String steelGrade,
            ref double fm,
            ref Int32 xNumErr,
            IRuleService Service = null)
        {
            if (isAluminium) {
                aluGrade = prPlate.MaterialLib.Name;
            }
            else {
                steelGrade = prPlate.MaterialLib.Name;
            }
            Rules.OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(0, 
                        prPlate.TensileStrength, 
                        prPlate.Yield, 
                                out fm, 
                                out xNumErr, 
                                prCrossSection.Messages);

            return true;
        }

        /// <summary>
        /// Resets the working values for one EPP before any other step runs for it. Almost every
        /// output is a zero, null, empty or default value, and only a few are derived from the
        /// inputs.
        /// </summary>
        public static bool Variables5892bb91_d7b4_4981_b691_f14ee4012030(ref Ship shipHM, 
            ref Double XPositionInmm,
            ref PrCrossSection prCrossSection,
            ref Double Msw,
            ref Double Mwv_LC,
            ref Double Qsw,
            ref Double Qwv_LC,
            ref PrPlate prPlate,
            ref PrEPP prEPP,
            ref RUNAVCompartmentData curCompData,
            ref RUNAVCompartmentData adjCompData,
            ref RUNAVCompartmentLoad curCompLoad,
            ref RUNAVCompartmentLoad adjCompLoad,
            ref Double sigma_hg,
            ref Double sigma_hgPT2,
            ref Double sigma_hg_sw,
            ref Double sigma_hg_dyn,
            ref Double sigma_sw,
            ref Double sigma_wv_LC,
            ref Double sigma_wh_LC,
            ref Double deltaQ_mdf,
            ref Double I_z,
            ref Double stressComb2FactorSig,
            ref Double stressComb1FactorTau,
            ref Double Mtot,
            ref Double Qtot,
            ref Double a_x,
            ref Double a_y,
            ref Double a_z,
            ref Double x_0,
            ref Double y_0,
            ref Double z_0,
            ref Double p_tot_cur,
            ref Double p_tot_adj,
            ref Double p_tot,
            ref Double p_sea_deck,
            ref String p_displayString,
            ref String designLoadSet,
            ref Boolean pressureFromOneSideOnly,
            ref EnumPressureActingOn pressureActingOnPlate,
            ref Double draught,
            ref Double p_position,
            ref Double p_position_cur,
            ref Double p_position_adj,
            ref Double XPositionInm,
            ref ListDesignLoadSet designLoadSets,
            ref PrLocalScantling prLocalScantling,
            ref PrPanel prPanel,
            ref Int32 TierFront,
            ref DesignLoadSet xDesignLoadSet,
            IRuleService Service = null)
        {
            // Compartment data and loads start as null here and are filled later by
            // Get_Compartments and Get_Compartment_Loads, so no step in between may read them.
            curCompData = null;
            adjCompData = null;
            curCompLoad = null;
            adjCompLoad = null;
            sigma_hg = 0;
            sigma_hgPT2 = 0;
            sigma_hg_sw = 0;
            sigma_hg_dyn = 0;
            sigma_sw = 0;
            sigma_wv_LC = 0;
            sigma_wh_LC = 0;
            sigma_hg = 0;
            deltaQ_mdf = 0;
            // I_z is copied from the cross-section here and later handed to the buckling model by
            // ref.
            I_z = prCrossSection.Iz;
            // Both stress combination factors start at 0.7 for each EPP and reach the buckling
            // model by ref.
            stressComb2FactorSig = 0.7;
            stressComb1FactorTau = 0.7;
            // Totals are plain sums of the still-water and wave parts; for example, Msw 1200 and
            // Mwv_LC 800 give Mtot 2000. They use the moments as they stand when this EPP starts,
            // which may already include write-backs from earlier EPPs.
            Mtot = Msw + Mwv_LC;
            Qtot = Qsw + Qwv_LC;
            a_x = 0;
            a_y = 0;
            a_z = 0;
            x_0 = 0;
            y_0 = 0;
            z_0 = 0;
            p_tot_cur = 0;
            p_tot_adj = 0;
            p_tot = 0;
            p_sea_deck = 0;
            p_displayString = "";
            designLoadSet = "";
            pressureFromOneSideOnly = false;
            pressureActingOnPlate = EnumPressureActingOn.Bothsides;
            // Draught is the ship's main dimension T, read again later by Set_variables for each
            // load set.
            draught = shipHM.MainDimensions.T;
            p_position = 0;
            p_position_cur = 0;
            p_position_adj = 0;
            // Divides the millimetre position by 1000, so 45000 becomes 45.
            XPositionInm = XPositionInmm / 1000;
            // A fresh empty list for each EPP; the design load set model receives it by ref, and
            // the yielding loop iterates whatever list it holds afterwards.
            designLoadSets = new ListDesignLoadSet();
            // The EPP itself is used as the local scantling passed to the design load set and deck
            // pressure models.
            prLocalScantling = prEPP;
            prPanel = prPlate.prPanel;
            TierFront = 0;
            // designLoadSet ends as null rather than the empty string set above, and
            // xDesignLoadSet stays null until Set_variables assigns a load set.
            designLoadSet = null;
            xDesignLoadSet = null;
            return true;
        }

        /// <summary>
        /// Acts only for EPPs on the top shell, where it stores the side-shell Y at the LCP height,
        /// with that height divided by 1000 first. prCSDimensions is a single object for the whole
        /// run, so later EPPs see the value left by the last top-shell EPP; if no top-shell EPP has
        /// come first, the field keeps what the caller supplied.
        /// </summary>
        public static bool Initialize_CS_Dimensions(ref PrCrossSection prCrossSection, 
            ref CrossSectionDimensions prCSDimensions,
            ref PrEPP prEPP,
            IRuleService Service = null)
        {
            if (prEPP.Level1Position == MEnumLevel1.TOP_SHELL)
            {
                prCSDimensions.YAtSideShellAtLCPZ = prCrossSection.GetYAtSideShell(prEPP.LCP.Position.Z / 1000); 
            }
            return true;
        }

        public static bool Copy_HSRDesignLoads_in(ref HSRDesignLoadsType HSRDesignLoads_in, 
            ref PrEPP prEPP,
            ref HSRDesignLoadsType HSRDesignLoads,
            IRuleService Service = null)
        {
            // A new object is built for each EPP so that the tier number and b1 changes made in
            // Get_superstructure_data never reach HSRDesignLoads_in.
            HSRDesignLoads = new HSRDesignLoadsType();
            HSRDesignLoads.IsProtectedFrontBulkhead = prEPP.IsProtectedFrontBulkhead;
            HSRDesignLoads.b1 = HSRDesignLoads_in.b1;
            HSRDesignLoads.B1 = HSRDesignLoads_in.B1;
            HSRDesignLoads.SuperstructureAndDeckHouse = HSRDesignLoads_in.SuperstructureAndDeckHouse;
            HSRDesignLoads.TierNo = HSRDesignLoads_in.TierNo;
            // Unlike the copied fields, zw and the protected front bulkhead flag come from the
            // current EPP rather than from the input.
            HSRDesignLoads.zw = prEPP.DistanceFromBLToBulkheadMidHeight;
            HSRDesignLoads.IsDistributedLoad = HSRDesignLoads_in.IsDistributedLoad;
            HSRDesignLoads.yCg_DistributedLoad = HSRDesignLoads_in.yCg_DistributedLoad;
            HSRDesignLoads.xCg_DistributedLoad = HSRDesignLoads_in.xCg_DistributedLoad;
            HSRDesignLoads.StaticPressureOfDistributedLoadCarriedOnExposedDeck = HSRDesignLoads_in.StaticPressureOfDistributedLoadCarriedOnExposedDeck;

            return true;
        }

        /// <summary>
        /// Does no work and returns true; the driver still calls it for each EPP.
        /// </summary>
        public static bool Initialize_EPP(IRuleService Service = null)
        {
            return true;
        }

        public static bool Update_co_ordinates_at_side_of_exposed_deck(IRuleService Service = null)
        {
            return true;
        }

        /// <summary>
        /// Resolves the current and adjacent compartments of the EPP and their rule data, then asks
        /// the rules whether pressure acts from one side only.
        /// </summary>
        public static bool Get_Compartments(ref Ship shipHM, 
            ref PrCrossSection prCrossSection,
            ref PrEPP prEPP,
            ref RUNAVCompartmentData curCompData,
            ref RUNAVCompartmentData adjCompData,
            ref Boolean pressureFromOneSideOnly,
            ref CCompartment curCompartment,
            ref CCompartment adjCompartment,
            IRuleService Service = null)
        {
            curCompartment = prEPP.GetCurrentCsisCompartment();
            curCompData = shipHM.Compartments.GetRUNAVCompartmentDataFromCsisComp(curCompartment);
            // When the EPP reports its compartment as unmapped, the data's type is forced to
            // Unmapped regardless of what the lookup returned.
            if (prEPP.IsCurrentCompartmentUnMapped()) {
                curCompData.Type = CSRCompartmentTypeEnum.Unmapped;
            }

            adjCompartment = prEPP.GetAdjacentCsisCompartment();
            adjCompData = shipHM.Compartments.GetRUNAVCompartmentDataFromCsisComp(adjCompartment);
            // Applies only when running from NEO on a symmetric section, with the EPP on a
            // centreline structure and the same compartment on both sides. In that case the
            // adjacent data is replaced by the mirrored compartment data.
            if (prCrossSection.IsRunningFromNEO && prCrossSection.CrossSection.IsSymmetric && prEPP.IsOnCentreLineStrucure && curCompartment == adjCompartment) {
                adjCompData = shipHM.Compartments.GetRUNAVMirroredCompartmentDataFromCsisComp(adjCompartment);
            }
            // This check comes after the mirroring swap, so an unmapped adjacent compartment is
            // marked Unmapped even when mirrored data was chosen.
            if (prEPP.IsAdjacentCompartmentUnMapped()) {
                adjCompData.Type = CSRCompartmentTypeEnum.Unmapped;
            }

            // The rule reads both data objects, so it must come after the Unmapped overrides
            // above.
            Rules.PressureFromOneSideOnly_OK(curCompData, adjCompData, out pressureFromOneSideOnly);
            return true;
        }

        /// <summary>
        /// Stores a factory that builds EppPressureData from an EPP, the loading condition's name
        /// and the load case's text form; this step only assigns the delegate and builds nothing.
        /// </summary>
        public static bool Initialize_pressure_data_for_plotting(ref Func<PrEPP, RUNAVLoadingCondition, RUNAVLoadCaseEnum, EppPressureData> newPressureData,
            IRuleService Service = null)
        {
            newPressureData = (epp, lcond, lcase) => new EppPressureData(epp, lcond.Name, lcase.ToString());
            return true;
        }

        /// <summary>
        /// Maps the sag/hog selector onto the buckling enums. The load case and scenario are fixed,
        /// and the sag/hog value starts as H and becomes S only for Sagging, so every other
        /// selector value gives H.
        /// </summary>
        public static bool Define_Buckling_Data(ref RUNAVSagHogCreHolEnum sagHogCreHol, 
            ref CSRHLoadCaseEnum xCSRHloadCase,
            ref CSRHLoadScenarioEnum xCSRHloadScenario,
            ref CSRHSagHogEnum xCSRHSagHog,
            IRuleService Service = null)
        {
            xCSRHloadCase = CSRHLoadCaseEnum.HullGirderSagWhenFore;
            xCSRHloadScenario = CSRHLoadScenarioEnum.H;
            xCSRHSagHog = CSRHSagHogEnum.H;

            if (sagHogCreHol == RUNAVSagHogCreHolEnum.Sagging) {
                xCSRHSagHog = CSRHSagHogEnum.S;
            }

            return true;
        }

        /// <summary>
        /// Forwards each argument by ref to the buckling plate model in the order that model takes
        /// them; outputs return through the same references.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_RUShipBucklingPlateTaskModel_190001(ref Double XPositionInmm,
            ref RUNAVLoadingCondition loadingCondition,
            ref Double z_N,
            ref Double I_y,
            ref PrPlate prPlate,
            ref PrEPP prEPP,
            ref Double deltaQ_mdf,
            ref Double I_z,
            ref Double stressComb2FactorSig,
            ref Double stressComb1FactorTau,
            ref Double M_sw,
            ref Double M_wv_LC,
            ref Double M_wh_LC,
            ref CSRHLoadCaseEnum iLoadCase,
            ref CSRHLoadScenarioEnum iLoadScenario,
            ref CSRHSagHogEnum iSagHog,
            ref Double Q_sw_pos,
            ref Double Q_sw_neg,
            ref Double Q_wv_LC,
            ref Ship Ship,
            IRuleService Service = null)
        {
            CRUNAVPrescriptive_RUShipBucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref iLoadCase, ref iLoadScenario, ref iSagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, ref stressComb2FactorSig, ref stressComb1FactorTau, Service);
            return true;
        }

        /// <summary>
        /// Forwards the same arguments to the same buckling model but declares its parameters in
        /// reverse order; the driver's non-external branch calls this one.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_RUShipBucklingPlateTaskModel_19000179be2955_aa33_42ca_b5d6_8e0f2fc1a207(ref Double XPositionInmm,
            ref RUNAVLoadingCondition loadingCondition,
            ref Double z_N,
            ref Double I_y,
            ref PrPlate prPlate,
            ref PrEPP prEPP,
            ref Double deltaQ_mdf,
            ref Double I_z,
            ref Double stressComb2FactorSig,
            ref Double stressComb1FactorTau,
            ref Ship Ship,
            ref Double Q_wv_LC,
            ref Double Q_sw_neg,
            ref Double Q_sw_pos,
            ref CSRHSagHogEnum iSagHog,
            ref CSRHLoadScenarioEnum iLoadScenario,
            ref CSRHLoadCaseEnum iLoadCase,
            ref Double M_wh_LC,
            ref Double M_wv_LC,
            ref Double M_sw,
            IRuleService Service = null)
        {
            CRUNAVPrescriptive_RUShipBucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref iLoadCase, ref iLoadScenario, ref iSagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, ref stressComb2FactorSig, ref stressComb1FactorTau, Service);
            return true;
        }

        /// <summary>
        /// Computes the hull girder normal stress at the EPP's LCP and the permissible stress.
        /// Design life drives the partial safety factor call, whose GammaM is always used, while
        /// its other factors go to the x-prefixed outputs. Stresses are evaluated only when the
        /// plate's bending efficiency is positive.
        /// </summary>
        public static bool Calculate_sigma_hgc552ab81_b327_47b4_9f66_d8351a155a11(ref Ship shipHM, 
            ref RUNAVSagHogCreHolEnum sagHogCreHol,
            ref PrCrossSection prCrossSection,
            ref Double z_N,
            ref Double I_y,
            ref Double Msw,
            ref Double Mwv_LC,
            ref Double Mwh_LC,
            ref PrPlate prPlate,
            ref Double fm,
            ref Int32 xNumErr,
            ref PrEPP prEPP,
            ref Double sigma_hg,
            ref Double sigma_hgPT2,
            ref Double sigma_hg_sw,
            ref Double sigma_hg_dyn,
            ref Double sigma_sw,
            ref Double sigma_wv_LC,
            ref Double sigma_wh_LC,
            ref Double sigma_perm,
            ref Double GammaS,
            ref Double GammaW,
            ref Double GammaM,
            ref Double fQ,
            ref Double xGammaS,
            ref Double xGammaW,
            ref Double xfQ,
            ref Int32 xN_years,
            IRuleService Service = null)
        {
            // sigma_hg_sw and sigma_hg_dyn stay zero here; only the outputs of the rule calls
            // below change the other stresses.
            sigma_hg_sw = 0;
            sigma_hg_dyn = 0;
            sigma_sw = 0;
            sigma_wv_LC = 0;
            sigma_wh_LC = 0;

            // Design life in years is the ship's fatigue design life converted to Int32; the tau
            // step reads it again the same way.
            xN_years = Convert.ToInt32(shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);

            Rules.OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(
                0, 
                EnumPartialSaftyFactors.yieldRUStaFacLSCRHCorrosionResisAss,
                xN_years,
                out xfQ,
                out xGammaS,
                out xGammaW,
                out GammaM,
                out xNumErr, 
                prCrossSection.Messages);

            // With a bending efficiency of zero or less, both stresses are zero and the rule calls
            // are skipped, so fQ, GammaS, GammaW and the component stresses keep their incoming
            // values.
            if ((prPlate.BendingEfficiency <= 0)) {
                sigma_hg = 0;
                sigma_hgPT2 = 0;
            }
            else {
                // The first call passes zero wave moments, so its result is the still-water-only
                // stress kept as sigma_hgPT2. Y, Z and Msw are each multiplied by 0.001 before the
                // call.
                Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, 
                    sagHogCreHol, 
                    xN_years, 
                    0.001 * prEPP.LCP.Position.Y, 
                    0.001 * prEPP.LCP.Position.Z, 
                    0.001 * Msw, 
                    0, 
                    0, 
                    z_N, 
                    I_y, 
                    prCrossSection.Iz, 
                    out fQ, 
                    out GammaS, 
                    out GammaW, 
                    out sigma_sw, 
                    out sigma_wv_LC, 
                    out sigma_wh_LC, 
                    out sigma_hgPT2, 
                    out xNumErr, 
                    prCrossSection.Messages);

                // The second call adds both wave moments and yields sigma_hg. Because it runs
                // last, fQ, GammaS, GammaW and the component stresses are those of this full call.
                Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, 
                    sagHogCreHol, 
                    xN_years, 
                    0.001 * prEPP.LCP.Position.Y, 
                    0.001 * prEPP.LCP.Position.Z, 
                    0.001 * Msw, 
                    0.001 * Mwv_LC, 
                    0.001 * Mwh_LC, 
                    z_N, 
                    I_y, 
                    prCrossSection.Iz, 
                    out fQ, 
                    out GammaS, 
                    out GammaW, 
                    out sigma_sw, 
                    out sigma_wv_LC, 
                    out sigma_wh_LC, 
                    out sigma_hg, 
                    out xNumErr, 
                    prCrossSection.Messages);

                // Efficiencies above 0 and below 100 scale both stresses linearly, so 80 turns 150
                // into 120; 100 or more leaves them unchanged.
                if (prPlate.BendingEfficiency < 100) {
                    sigma_hg = sigma_hg * prPlate.BendingEfficiency / 100;
                    sigma_hgPT2 = sigma_hgPT2 * prPlate.BendingEfficiency / 100;
                }
            }

            // The permissible stress is computed whatever the bending efficiency, from the plate
            // yield and the fm obtained in Get_material_factor.
            Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim(
                0, 
                prPlate.Yield, 
                fm, 
                out sigma_perm, 
                out xNumErr, 
                prCrossSection.Messages);

            // Divides by the material factor from the Gamma call; for example, 200 with GammaM
            // 1.25 gives 160.
            sigma_perm = sigma_perm / GammaM;

            return true;
        }

        /// <summary>
        /// Computes the hull girder shear stress as the mean of the values at the EPP's end and
        /// start points, each based on a unit shear force divided by gross thickness. Each point is
        /// evaluated twice: once with zero wave shear for the PT2 value and once with the full wave
        /// shear.
        /// </summary>
        public static bool Calculate_tau_hg5e704840_b25b_4c84_88d5_6d0c993bf574(ref Ship shipHM,
            ref PrCrossSection prCrossSection,
            ref Double Qsw,
            ref Double Qwv_LC,
            ref PrPlate prPlate,
            ref Int32 xNumErr,
            ref PrEPP prEPP,
            ref Double tau_hg,
            ref Double tau_hgPT2,
            ref Double tau_sw,
            ref Double tau_wv_LC,
            ref Double tau_hg_sw,
            ref Double tau_hg_dyn,
            ref Int32 xN_years,
            ref Double xTk,
            ref Double xGammaM,
            ref Double tau_1,
            ref Double tau_2,
            ref Double tau_1PT2,
            ref Double tau_2PT2,
            ref Double xFshear,
            IRuleService Service = null)
        {
            tau_hg = 0;
            tau_sw = 0;
            tau_wv_LC = 0;
            tau_hg_sw = 0;
            tau_hg_dyn = 0;
            // xGammaM and xTk are fixed here at 1.25 and 0 for every EPP.
            xGammaM = 1.25;
            xTk = 0;

            xN_years = Convert.ToInt32(shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);

            // Flips the sign and scales by 1000 over the gross thickness, so 0.02 with thickness
            // 10 gives -2. A gross thickness of zero gives an infinite or NaN value.
            xFshear = -prEPP.UnitShearForceZEnd * 1000 / prPlate.GrossThickness;

            Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0, xN_years, xFshear, Qsw, 0, out tau_sw, out tau_wv_LC, out tau_1PT2, out xNumErr, prCrossSection.Messages);
            // The full call overwrites tau_sw and tau_wv_LC, so the end-point parts stored next
            // come from this call, not from the zero-wave one.
            Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0, xN_years, xFshear, Qsw, Qwv_LC, out tau_sw, out tau_wv_LC, out tau_1, out xNumErr, prCrossSection.Messages);
            tau_hg_sw = tau_sw;
            tau_hg_dyn = tau_wv_LC;

            // xFshear is reused for the start point, so the end-point value is no longer held
            // after this line.
            xFshear = -prEPP.UnitShearForceZStart * 1000 / prPlate.GrossThickness;
            Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0, xN_years, xFshear, Qsw, 0, out tau_sw, out tau_wv_LC, out tau_2PT2, out xNumErr, prCrossSection.Messages);
            Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0, xN_years, xFshear, Qsw, Qwv_LC, out tau_sw, out tau_wv_LC, out tau_2, out xNumErr, prCrossSection.Messages);
            // Still-water and wave parts are averaged over both points; for example, 30 at the end
            // and 50 at the start give 40.
            tau_hg_sw = (tau_hg_sw + tau_sw) / 2;
            tau_hg_dyn = (tau_hg_dyn + tau_wv_LC) / 2;

            //We expect each EPP to provide stress data for the start and end points so we take average between the start and end points
            tau_hg = (tau_1 + tau_2) / 2;
            // The PT2 shear is averaged in the same way from the two zero-wave results.
            tau_hgPT2 = (tau_1PT2 + tau_2PT2) / 2;

            // Unlike the bending case, there is no separate check for non-positive efficiency: any
            // value below 100 scales, so 0 gives zero shear and 60 turns 50 into 30.
            if (prPlate.ShearEfficiency < 100) {
                tau_hg = tau_hg * prPlate.ShearEfficiency / 100;
                tau_hgPT2 = tau_hgPT2 * prPlate.ShearEfficiency / 100;
            }

            return true;
        }

        /// <summary>
        /// Looks up both compartments' loads in the current loading condition; it relies on
        /// Get_Compartments having set both data objects earlier for the same EPP.
        /// </summary>
        public static bool Get_Compartment_Loads(ref RUNAVLoadingCondition loadingCondition, 
            ref RUNAVCompartmentData curCompData,
            ref RUNAVCompartmentData adjCompData,
            ref RUNAVCompartmentLoad curCompLoad,
            ref RUNAVCompartmentLoad adjCompLoad,
            IRuleService Service = null)
        {
            curCompLoad = loadingCondition.CompartmentLoadFromCompData(curCompData);
            adjCompLoad = loadingCondition.CompartmentLoadFromCompData(adjCompData);
            return true;
        }

        /// <summary>
        /// Finds the superstructure tier at the EPP's higher end point and stores it in both the
        /// per-EPP design loads and TierFront. The rules then set the superstructure and deckhouse
        /// code on that same design loads object.
        /// </summary>
        public static bool Get_superstructure_data(ref PrCrossSection prCrossSection,
            ref PrPlate prPlate,
            ref PrEPP prEPP,
            ref PrPanel prPanel,
            ref Int32 TierFront,
            ref HSRDesignLoadsType HSRDesignLoads,
            ref Double level,
            IRuleService Service = null)
        {
            // Level is the larger Z of the start and end points, so 12000 and 14500 give 14500.
            level = Math.Max(prEPP.StartPoint.Z, prEPP.EndPoint.Z);
            // The cross-section is reached through the EPP's plate and panel rather than through
            // the prCrossSection argument.
            HSRDesignLoads.TierNo = prEPP.prPlate.prPanel.prCrossSection.SuperstructureTier(level);
            TierFront = HSRDesignLoads.TierNo;
            // b1 is looked up only for a positive tier, at the level divided by 1000, so 18500 is
            // looked up at 18.5. Otherwise b1 keeps the value copied from HSRDesignLoads_in.
            if ((HSRDesignLoads.TierNo > 0)) {
                HSRDesignLoads.b1 = prEPP.prPlate.prPanel.prCrossSection.GetDeckhouseBreadthAt(level / 1000);
            }
            Rules.SetSuperstructureAndDeckHouseCode(prEPP, HSRDesignLoads);
            return true;
        }

        /// <summary>
        /// Copies the EPP's level enums and LCP coordinates, still in millimetres, for use as
        /// inputs to the design load set model.
        /// </summary>
        public static bool Get_Position(ref PrEPP prEPP,
            ref PrLCP prLCP,
            ref MEnumLevel1 level1Pos,
            ref MEnumLevel2 level2Pos,
            ref Double YPositionInmm,
            ref Double ZPositionInmm,
            IRuleService Service = null)
        {
            prLCP = prEPP.LCP;
            level1Pos = prEPP.Level1Position;
            level2Pos = prEPP.Level2Position;
            YPositionInmm = prEPP.LCP.Position.Y;
            ZPositionInmm = prEPP.LCP.Position.Z;
            return true;
        }

        /// <summary>
        /// Gathers plate inputs for the design load set model from the EPP and plate; isStiffener
        /// is always false and h0 always 0 in this step.
        /// </summary>
        public static bool Initialize_variables(ref PrPlate prPlate,
            ref PrEPP prEPP,
            ref Double y_l,
            ref Double z_l,
            ref Boolean isWatertight,
            ref Boolean isCollisionBulkhead,
            ref Boolean isStiffener,
            ref Double h0,
            ref Double slope,
            ref Double bendingEfficiency,
            IRuleService Service = null)
        {
            y_l = prEPP.LCP.Position.Y;
            z_l = prEPP.LCP.Position.Z;
            isWatertight = prEPP.IsWatertight;
            isCollisionBulkhead = prEPP.IsCollisionBulkhead;
            isStiffener = false;
            h0 = 0;
            slope = prEPP.Slope;
            bendingEfficiency = prPlate.BendingEfficiency;

            return true;
        }

        /// <summary>
        /// Forwards the EPP's compartment, position, superstructure and plate data to the design
        /// load set model in that model's own argument order. designLoadSets and p_sea_deck return
        /// by ref for the loop and the deck pressure step that follow.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners_190001(ref Ship shipHM, 
            ref Double XPositionInmm,
            ref RUNAVLoadingCondition loadingCondition,
            ref RUNAVLoadScenarioEnum loadScenario,
            ref RUNAVLoadCaseEnum loadCase,
            ref PrCrossSection prCrossSection,
            ref CrossSectionDimensions prCSDimensions,
            ref RUNAVCompartmentData curCompData,
            ref RUNAVCompartmentData adjCompData,
            ref RUNAVCompartmentLoad curCompLoad,
            ref RUNAVCompartmentLoad adjCompLoad,
            ref Double p_sea_deck,
            ref ListDesignLoadSet designLoadSets,
            ref PrLocalScantling prLocalScantling,
            ref Int32 TierFront,
            ref HSRDesignLoadsType HSRDesignLoads,
            ref MEnumLevel1 level1Pos,
            ref MEnumLevel2 level2Pos,
            ref Double YPositionInmm,
            ref Double ZPositionInmm,
            ref Boolean isWatertight,
            ref Boolean isStiffener,
            ref Double h0,
            ref Double bendingEfficiency,
            IRuleService Service = null)
        {

            CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners.RunLinkCompiled(ref shipHM, ref loadScenario, ref loadingCondition, ref loadCase, ref curCompData, ref adjCompData, ref YPositionInmm, ref ZPositionInmm, ref level1Pos, ref level2Pos, ref isWatertight, ref isStiffener, ref curCompLoad, ref adjCompLoad, ref bendingEfficiency, ref prCSDimensions, ref XPositionInmm, ref h0, ref HSRDesignLoads, ref designLoadSets, ref prLocalScantling, ref prCrossSection, ref TierFront, ref p_sea_deck, Service);

            return true;
        }
        /// <summary>
        /// Copies one design load set's pressure, position, acceleration and reference point values
        /// into the shared per-EPP variables and records that set as xDesignLoadSet.
        /// </summary>
        public static bool Set_variables(ref Ship shipHM,
            ref Double a_x,
            ref Double a_y,
            ref Double a_z,
            ref Double x_0,
            ref Double y_0,
            ref Double z_0,
            ref Double p_tot,
            ref String p_displayString,
            ref String designLoadSet,
            ref Double draught,
            ref Double p_position,
            ref DesignLoadSet xDesignLoadSet,
            ref DesignLoadSet curDesignLoadSet,
            IRuleService Service = null)
        {
            p_position = curDesignLoadSet.p_position;
            p_tot = curDesignLoadSet.p_tot;
            p_displayString = curDesignLoadSet.LoadType;
            draught = shipHM.MainDimensions.T;
            designLoadSet = curDesignLoadSet.Name;
            xDesignLoadSet = curDesignLoadSet;
            x_0 = curDesignLoadSet.x_0;
            y_0 = curDesignLoadSet.y_0;
            z_0 = curDesignLoadSet.z_0;
            a_x = curDesignLoadSet.a_x;
            a_y = curDesignLoadSet.a_y;
            a_z = curDesignLoadSet.a_z;

            return true;
        }

        /// <summary>
        /// Forwards to the yielding plate model. sigmaL and tauL go in as the stresses to check and
        /// come back by ref, and the driver stores them as the updated stresses.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel_190001(ref Ship shipHM,
            ref Double XPositionInmm,
            ref RUNAVLoadingCondition loadingCondition,
            ref RUNAVLoadScenarioEnum loadScenario,
            ref RUNAVSagHogCreHolEnum sagHogCreHol,
            ref RUNAVLoadCaseEnum loadCase,
            ref PrCrossSection prCrossSection,
            ref PrPlate prPlate,
            ref Boolean isAluminium,
            ref Boolean isWelded,
            ref Double fm,
            ref PrEPP prEPP,
            ref Double sigma_perm,
            ref Double fL,
            ref Double sigmaL,
            ref Double tauL,
            ref Double a_x,
            ref Double a_y,
            ref Double a_z,
            ref Double x_0,
            ref Double y_0,
            ref Double z_0,
            ref Double p_tot,
            ref String p_displayString,
            ref String designLoadSet,
            ref PrPanel prPanel,
            ref DesignLoadSet curDesignLoadSet,
            IRuleService Service = null)
        {
            CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prPlate, ref prEPP, ref prPanel, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString,  ref prCrossSection, ref isAluminium, ref isWelded, ref sigmaL, ref tauL, ref sigma_perm, ref fm, ref fL, ref curDesignLoadSet, Service);
            return true;
        }

        /// <summary>
        /// Forwards to the same yielding model with the same argument order; the driver uses this
        /// for each load set other than PT2.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel_19000153246194_a7b3_4f33_b535_0dc94a737e37(ref Ship shipHM,
            ref System.Double XPositionInmm,
            ref RUNAVLoadingCondition loadingCondition,
            ref RUNAVLoadScenarioEnum loadScenario,
            ref RUNAVSagHogCreHolEnum sagHogCreHol,
            ref RUNAVLoadCaseEnum loadCase,
            ref PrCrossSection prCrossSection,
            ref PrPlate prPlate,
            ref System.Boolean isAluminium,
            ref System.Boolean isWelded,
            ref System.Double fm,
            ref PrEPP prEPP,
            ref System.Double sigma_perm,
            ref System.Double fL,
            ref System.Double sigmaL,
            ref System.Double tauL,
            ref System.Double a_x,
            ref System.Double a_y,
            ref System.Double a_z,
            ref System.Double x_0,
            ref System.Double y_0,
            ref System.Double z_0,
            ref System.Double p_tot,
            ref System.String p_displayString,
            ref System.String designLoadSet,
            ref PrPanel prPanel,
            ref DesignLoadSet curDesignLoadSet,
            IRuleService Service = null)
        {
            CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prPlate, ref prEPP, ref prPanel, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref prCrossSection, ref isAluminium, ref isWelded, ref sigmaL, ref tauL, ref sigma_perm, ref fm, ref fL, ref curDesignLoadSet, Service);
            return true;
        }

        /// <summary>
        /// Before the deck pressure model runs, zeroes pressure and position and creates fresh
        /// design loads and a fresh design load set, so the deck step does not reuse the last set
        /// from the yielding loop.
        /// </summary>
        public static bool Deck_Loads(ref PrEPP prEPP,
            ref RUNAVCompartmentData curCompData,
            ref RUNAVCompartmentData adjCompData,
            ref Double p_tot,
            ref Double p_position,
            ref Double z,
            ref Boolean isExternal,
            ref HSRDesignLoadsType locHSRDesignLoads,
            ref DesignLoadSet curDesignLoadSet,
            IRuleService Service = null)
        {
            p_position = 0;
            p_tot = 0;
            // z is the LCP height divided by 1000, and isExternal holds when either side's
            // compartment is external.
            z = prEPP.LCP.Position.Z /1000;
            isExternal = curCompData.IsExternal || adjCompData.IsExternal;
            locHSRDesignLoads = new HSRDesignLoadsType();
            curDesignLoadSet = new DesignLoadSet();

            return true;
        }

        /// <summary>
        /// Forwards to the deck pressure model; total pressure and position return through
        /// p_tot_loc and p_position_loc.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_PressureForDeck_190001(ref Ship shipHM,
            ref Double XPositionInmm,
            ref RUNAVLoadingCondition loadingCondition,
            ref RUNAVLoadScenarioEnum loadScenario,
            ref RUNAVCompartmentLoad curCompLoad,
            ref Double p_sea_deck,
            ref String p_displayString,
            ref String designLoadSet,
            ref PrLocalScantling prLocalScantling,
            ref MEnumLevel1 level1Pos,
            ref MEnumLevel2 level2Pos,
            ref Boolean isExternal,
            ref HSRDesignLoadsType locHSRDesignLoads,
            ref DesignLoadSet curDesignLoadSet,
            ref Double p_tot_loc,
            ref Double p_position_loc,
            IRuleService Service = null)
        {
            CRUNAVPrescriptive_PressureForDeck.RunLinkCompiled(ref XPositionInmm, ref loadingCondition, ref level1Pos, ref level2Pos, ref p_tot_loc, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref isExternal, ref p_position_loc, ref loadScenario, ref curCompLoad, ref locHSRDesignLoads, ref shipHM, ref p_sea_deck, ref curDesignLoadSet, Service);
            return true;
        }

        /// <summary>
        /// Forwards to the same yielding model once more; the driver calls it once per EPP after
        /// the deck pressure step.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel_190001e483d116_f025_4e9f_b6b1_a37415e24522(ref Ship shipHM,
            ref Double XPositionInmm,
            ref RUNAVLoadingCondition loadingCondition,
            ref RUNAVLoadScenarioEnum loadScenario,
            ref RUNAVSagHogCreHolEnum sagHogCreHol,
            ref RUNAVLoadCaseEnum loadCase,
            ref PrCrossSection prCrossSection,
            ref PrPlate prPlate,
            ref Boolean isAluminium,
            ref Boolean isWelded,
            ref Double fm,
            ref PrEPP prEPP,
            ref Double sigma_perm,
            ref Double fL,
            ref Double sigmaL,
            ref Double tauL,
            ref Double a_x,
            ref Double a_y,
            ref Double a_z,
            ref Double x_0,
            ref Double y_0,
            ref Double z_0,
            ref Double p_tot,
            ref String p_displayString,
            ref String designLoadSet,
            ref PrPanel prPanel,
            ref DesignLoadSet curDesignLoadSet,
            IRuleService Service = null)
        {
            CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel.RunLinkCompiled(ref XPositionInmm, ref shipHM, ref prPlate, ref prEPP, ref prPanel, ref designLoadSet, ref loadCase, ref loadScenario, ref sagHogCreHol, ref loadingCondition, ref p_tot, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref a_x, ref p_displayString, ref prCrossSection, ref isAluminium, ref isWelded, ref sigmaL, ref tauL, ref sigma_perm, ref fm, ref fL, ref curDesignLoadSet, Service);
            return true;
        }

        /// <summary>
        /// Forwards to the wheel loading model; Mw_LC is passed by ref, so any change to it returns
        /// to the caller.
        /// </summary>
        public static bool Call_CRUNAVPrescriptive_WheelLoadingForPlatesTaskModel_190001(ref Ship shipHM,
            ref Double XPositionInmm,
            ref RUNAVLoadingCondition loadingCondition,
            ref RUNAVLoadScenarioEnum loadScenario,
            ref RUNAVSagHogCreHolEnum sagHogCreHol,
            ref RUNAVLoadCaseEnum loadCase,
            ref PrCrossSection prCrossSection,
            ref Double Msw,
            ref Boolean isAluminium,
            ref Boolean isWelded,
            ref PrEPP prEPP,
            ref Double Mw_LC,
            IRuleService Service = null)
        {
            CRUNAVPrescriptive_WheelLoadingForPlatesTaskModel.RunLinkCompiled(ref shipHM, ref XPositionInmm, ref prEPP, ref loadCase, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref prCrossSection, ref Msw, ref Mw_LC, ref isAluminium, ref isWelded, Service);

            return true;
        }

        #endregion //Rule bases

        #region RunLinkCompiled

        /// <summary>
        /// Processes every plate and every EPP of the cross-section for one loading condition,
        /// scenario, load case and sag/hog selector. The moment and shear force parameters are read
        /// and also overwritten by the buckling and wheel loading steps, so the caller sees their
        /// final values. prCSDimensions is shared across all EPPs.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship shipHM, 
            ref Double XPositionInmm, 
            ref RUNAVLoadingCondition loadingCondition, 
            ref RUNAVLoadScenarioEnum loadScenario, 
            ref RUNAVSagHogCreHolEnum sagHogCreHol, 
            ref RUNAVLoadCaseEnum loadCase, 
            ref HSRDesignLoadsType HSRDesignLoads_in, 
            ref PrCrossSection prCrossSection, 
            ref CrossSectionDimensions prCSDimensions, 
            ref Boolean yieldingCalcApplicable, 
            ref Double z_N, 
            ref Double I_y, 
            ref Double Msw, 
            ref Double Mwv_LC, 
            ref Double Qsw, 
            ref Double Qwv_LC, 
            ref Double Mwh_LC, 
            ref Double Qsw_neg, 
            ref Double Qsw_pos, 
            IRuleService Service = null)
        {            
            #region Initialise variables at task level

            // A null service is replaced by GlobalService before any step receives it.
            if (Service == null)
                Service = GlobalService;

            #endregion //Initialise variables at task level
            
            #region For Each

            // The plate count is read once before the loop, so the number of iterations is fixed
            // at the start.
            for (Int32 plateIndex = 0, plateCount = prCrossSection.AllPrPlates.Count; plateIndex < plateCount; plateIndex = plateIndex + 1)
            {
                PrPlate prPlate = null;
                prPlate = prCrossSection.AllPrPlates[plateIndex];

                Boolean isAluminium = false;
                Boolean isWelded = false;
                String aluGrade = "";
                String steelGrade = "";
                Double fm = 0;
                Int32 xNumErr = 0;
                // Material flags, grades and fm are set once per plate and shared by all of its
                // EPPs.
                Aluminium3a79d142_ff2c_450b_a884_5add8326d57b(ref prPlate, ref isAluminium, ref isWelded, Service);
                Get_material_factora8f4340b_72fe_44a5_aff5_3f5ea23a01cd(ref prCrossSection, ref prPlate, ref isAluminium, ref aluGrade, ref steelGrade, ref fm, ref xNumErr, Service);

                #region For Each

                for (Int32 eppIndex = 0, eppCount = prPlate.EPPs.Count; eppIndex < eppCount; eppIndex = eppIndex + 1)
                {
                    PrEPP prEPP = null;
                    prEPP = prPlate.EPPs[eppIndex];
                 
                //Outputs
                    RUNAVCompartmentData curCompData = null;
                    RUNAVCompartmentData adjCompData = null;
                    RUNAVCompartmentLoad curCompLoad = null;
                    RUNAVCompartmentLoad adjCompLoad = null;
                    // Every per-EPP value is declared inside this loop, so only the driver's ref
                    // parameters and prCSDimensions carry over from one EPP to the next.
                    Double sigma_hg = 0;
                    Double sigma_hgPT2 = 0;
                    Double sigma_hg_sw = 0;
                    Double sigma_hg_dyn = 0;
                    Double sigma_sw = 0;
                    Double sigma_wv_LC = 0;
                    Double sigma_wh_LC = 0;
                    Double sigma_perm = 0;
                    Double fL = 0;
                    Double deltaQ_mdf = 0;
                    Double I_z = 0;
                    Double stressComb2FactorSig = 0;
                    Double stressComb1FactorTau = 0;
                    Double tau_hg = 0;
                    Double tau_hgPT2 = 0;
                    Double tau_sw = 0;
                    Double tau_wv_LC = 0;
                    Double tau_hg_sw = 0;
                    Double tau_hg_dyn = 0;
                    Double sigmaL = 0;
                    Double tauL = 0;
                    Double GammaS = 0;
                    Double GammaW = 0;
                    Double GammaM = 0;
                    Double fQ = 0;
                    Double Mtot = 0;
                    Double Qtot = 0;
                    Double a_x = 0;
                    Double a_y = 0;
                    Double a_z = 0;
                    Double x_0 = 0;
                    Double y_0 = 0;
                    Double z_0 = 0;
                    Double p_tot_cur = 0;
                    Double p_tot_adj = 0;
                    Double p_tot = 0;
                    Double p_sea_deck = 0;
                    String p_displayString = "";
                    String designLoadSet = "";
                    Boolean pressureFromOneSideOnly = false;
                    EnumPressureActingOn pressureActingOnPlate = default(EnumPressureActingOn);
                    Double draught = 0;
                    Double p_position = 0;
                    Double p_position_cur = 0;
                    Double p_position_adj = 0;
                    Double XPositionInm = 0;
                    ListDesignLoadSet designLoadSets = null;
                    PrLocalScantling prLocalScantling = null;
                    PrPanel prPanel = null;
                    Int32 TierFront = 0;
                    DesignLoadSet xDesignLoadSet = null;
                    HSRDesignLoadsType HSRDesignLoads = null;
                    CCompartment curCompartment = null; 
                    CCompartment adjCompartment = null;
                    Func<PrEPP, RUNAVLoadingCondition, RUNAVLoadCaseEnum, EppPressureData> newPressureData = null;



                    // The order matters: Variables resets the state, Copy_HSRDesignLoads_in must
                    // come before Get_superstructure_data, and Get_Compartments must come before
                    // the external check and Get_Compartment_Loads.
                    Variables5892bb91_d7b4_4981_b691_f14ee4012030(ref shipHM, ref XPositionInmm, ref prCrossSection, ref Msw, ref Mwv_LC, ref Qsw, ref Qwv_LC, ref prPlate, ref prEPP, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref sigma_hg, ref sigma_hgPT2, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_sw, ref sigma_wv_LC, ref sigma_wh_LC, ref deltaQ_mdf, ref I_z, ref stressComb2FactorSig, ref stressComb1FactorTau, ref Mtot, ref Qtot, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot_cur, ref p_tot_adj, ref p_tot, ref p_sea_deck, ref p_displayString, ref designLoadSet, ref pressureFromOneSideOnly, ref pressureActingOnPlate, ref draught, ref p_position, ref p_position_cur, ref p_position_adj, ref XPositionInm, ref designLoadSets, ref prLocalScantling, ref prPanel, ref TierFront, ref xDesignLoadSet, Service);
                    Initialize_CS_Dimensions(ref prCrossSection, ref prCSDimensions, ref prEPP, Service);
                    Copy_HSRDesignLoads_in(ref HSRDesignLoads_in, ref prEPP, ref HSRDesignLoads, Service);
                    Initialize_EPP(Service);
                    Update_co_ordinates_at_side_of_exposed_deck(Service);
                    Get_Compartments(ref shipHM, ref prCrossSection, ref prEPP, ref curCompData, ref adjCompData, ref pressureFromOneSideOnly, ref curCompartment, ref adjCompartment, Service);
                    Initialize_pressure_data_for_plotting(ref newPressureData, Service);
                    // Buckling and yielding are skipped for the LoadIdealized, Compression and
                    // three bi-axial compression scenarios and for the KnownElement load case,
                    // while the steps above still run for every EPP.
                    if(loadScenario != RUNAVLoadScenarioEnum.LoadIdealized
                        && loadScenario != RUNAVLoadScenarioEnum.Compression && loadScenario != RUNAVLoadScenarioEnum.Bi_AxialCompression_q1_y_0 && loadScenario != RUNAVLoadScenarioEnum.Bi_AxialCompression_q1_y_0_5
                        && loadScenario != RUNAVLoadScenarioEnum.Bi_AxialCompression_q1_y_1 && loadCase != RUNAVLoadCaseEnum.KnownElement)
                    {
                        CSRHLoadCaseEnum xCSRHloadCase = default(CSRHLoadCaseEnum);
                        CSRHLoadScenarioEnum xCSRHloadScenario = default(CSRHLoadScenarioEnum);
                        CSRHSagHogEnum xCSRHSagHog = default(CSRHSagHogEnum);

                        Define_Buckling_Data(ref sagHogCreHol, ref xCSRHloadCase, ref xCSRHloadScenario, ref xCSRHSagHog, Service);
                        // If either side is external, the first branch runs, and it also skips
                        // buckling when the scenario is KnownElement; otherwise buckling always
                        // runs through the second branch.
                        if (curCompData.IsExternal || adjCompData.IsExternal)
                        {
                            #region #if

                            if (loadScenario != RUNAVLoadScenarioEnum.KnownElement)
                            {
                                Double bucklingM_sw = 0;
                                Double bucklingM_wv_LC = 0;
                                Double bucklingM_wh_LC = 0;
                                CSRHLoadCaseEnum bucklingLoadCase = default(CSRHLoadCaseEnum);
                                CSRHLoadScenarioEnum bucklingLoadScenario = default(CSRHLoadScenarioEnum);
                                CSRHSagHogEnum bucklingSagHog = default(CSRHSagHogEnum);
                                Double bucklingQ_sw_pos = 0;
                                Double bucklingQ_sw_neg = 0;
                                Double bucklingQ_wv_LC = 0;
                                Ship bucklingShip = null;
                                Int32 bucklingLoadCaseIndex = 0;
                                bucklingM_sw = Msw;
                                bucklingM_wv_LC = Mwv_LC;
                                bucklingM_wh_LC = Mwh_LC;
                                // The buckling load case passed is the CSRHLoadCaseEnum value for
                                // 0, not the xCSRHloadCase chosen by Define_Buckling_Data.
                                bucklingLoadCase = (CSRHLoadCaseEnum)bucklingLoadCaseIndex;
                                bucklingLoadScenario = xCSRHloadScenario;
                                bucklingSagHog = xCSRHSagHog;
                                bucklingQ_sw_pos = Qsw_pos;
                                bucklingQ_sw_neg = Qsw_neg;
                                bucklingQ_wv_LC = Qwv_LC;
                                bucklingShip = shipHM;

                                Call_CRUNAVPrescriptive_RUShipBucklingPlateTaskModel_190001(ref XPositionInmm, ref loadingCondition, ref z_N, ref I_y, ref prPlate, ref prEPP, ref deltaQ_mdf, ref I_z, ref stressComb2FactorSig, ref stressComb1FactorTau, ref bucklingM_sw, ref bucklingM_wv_LC, ref bucklingM_wh_LC, ref bucklingLoadCase, ref bucklingLoadScenario, ref bucklingSagHog, ref bucklingQ_sw_pos, ref bucklingQ_sw_neg, ref bucklingQ_wv_LC, ref bucklingShip, Service);

                                // Values written by the buckling model replace the driver's
                                // moments, shear forces, buckling scenario, sag/hog and ship.
                                // Because these are ref parameters of the driver, the change
                                // persists for later EPPs, later plates and the caller. The
                                // buckling load case is not copied back.
                                Msw = bucklingM_sw;
                                Mwv_LC = bucklingM_wv_LC;
                                Mwh_LC = bucklingM_wh_LC;
                                xCSRHloadScenario = bucklingLoadScenario;
                                xCSRHSagHog = bucklingSagHog;
                                Qsw_pos = bucklingQ_sw_pos;
                                Qsw_neg = bucklingQ_sw_neg;
                                Qwv_LC = bucklingQ_wv_LC;
                                shipHM = bucklingShip;
                            }
                            #endregion //#if
                        }
                        else
                        {
                            Double bucklingM_sw = 0;
                            Double bucklingM_wv_LC = 0;
                            Double bucklingM_wh_LC = 0;
                            CSRHLoadCaseEnum bucklingLoadCase = default(CSRHLoadCaseEnum);
                            CSRHLoadScenarioEnum bucklingLoadScenario = default(CSRHLoadScenarioEnum);
                            CSRHSagHogEnum bucklingSagHog = default(CSRHSagHogEnum);
                            Double bucklingQ_sw_pos = 0;
                            Double bucklingQ_sw_neg = 0;
                            Double bucklingQ_wv_LC = 0;
                            Ship bucklingShip = null;
                            Int32 bucklingLoadCaseIndex = 0;
                            bucklingM_sw = Msw;
                            bucklingM_wv_LC = Mwv_LC;
                            bucklingM_wh_LC = Mwh_LC;
                            bucklingLoadCase = (CSRHLoadCaseEnum)bucklingLoadCaseIndex;
                            bucklingLoadScenario = xCSRHloadScenario;
                            bucklingSagHog = xCSRHSagHog;
                            bucklingQ_sw_pos = Qsw_pos;
                            bucklingQ_sw_neg = Qsw_neg;
                            bucklingQ_wv_LC = Qwv_LC;
                            bucklingShip = shipHM;

                            // Forwards through the reversed-order wrapper with the same values as
                            // the external branch.
                            Call_CRUNAVPrescriptive_RUShipBucklingPlateTaskModel_19000179be2955_aa33_42ca_b5d6_8e0f2fc1a207(ref XPositionInmm, ref loadingCondition, ref z_N, ref I_y, ref prPlate, ref prEPP, ref deltaQ_mdf, ref I_z, ref stressComb2FactorSig, ref stressComb1FactorTau, ref bucklingShip, ref bucklingQ_wv_LC, ref bucklingQ_sw_neg, ref bucklingQ_sw_pos, ref bucklingSagHog, ref bucklingLoadScenario, ref bucklingLoadCase, ref bucklingM_wh_LC, ref bucklingM_wv_LC, ref bucklingM_sw, Service);

                            Msw = bucklingM_sw;
                            Mwv_LC = bucklingM_wv_LC;
                            Mwh_LC = bucklingM_wh_LC;
                            xCSRHloadScenario = bucklingLoadScenario;
                            xCSRHSagHog = bucklingSagHog;
                            Qsw_pos = bucklingQ_sw_pos;
                            Qsw_neg = bucklingQ_sw_neg;
                            Qwv_LC = bucklingQ_wv_LC;
                            shipHM = bucklingShip;
                        }


                        // Yielding runs only when the caller marks it as applicable; if not, this
                        // EPP's iteration ends after buckling.
                        if(yieldingCalcApplicable)
                        {
                            #region #if

                            Double xGammaS = 0;
                            Double xGammaW = 0;
                            Double xfQ = 0;
                            Int32 xN_years = 0;
                            Double xTk = 0;
                            Double xGammaM = 0;
                            Double tau_1 = 0;
                            Double tau_2 = 0;
                            Double tau_1PT2 = 0;
                            Double tau_2PT2 = 0;
                            Double xFshear = 0;
                            Double level = 0;
                            PrLCP prLCP = null;
                            MEnumLevel1 level1Pos = default(MEnumLevel1);
                            MEnumLevel2 level2Pos = default(MEnumLevel2);
                            Double YPositionInmm = 0;
                            Double ZPositionInmm = 0;
                            Double y_l = 0;
                            Double z_l = 0;
                            Boolean isWatertight = false;
                            Boolean isCollisionBulkhead = false;
                            Boolean isStiffener = false;
                            Double h0 = 0;
                            Double slope = 0;
                            Double bendingEfficiency = 0;
                            Double z = 0;
                            Boolean isExternal = false;
                            HSRDesignLoadsType locHSRDesignLoads = null;
                            DesignLoadSet curDesignLoadSet = null;

                            // Both stress steps fill xN_years themselves. The load set loop needs
                            // their results sigma_hg, sigma_hgPT2, tau_hg, tau_hgPT2 and
                            // sigma_perm first.
                            Calculate_sigma_hgc552ab81_b327_47b4_9f66_d8351a155a11(ref shipHM, ref sagHogCreHol, ref prCrossSection, ref z_N, ref I_y, ref Msw, ref Mwv_LC, ref Mwh_LC, ref prPlate, ref fm, ref xNumErr, ref prEPP, ref sigma_hg, ref sigma_hgPT2, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_sw, ref sigma_wv_LC, ref sigma_wh_LC, ref sigma_perm, ref GammaS, ref GammaW, ref GammaM, ref fQ, ref xGammaS, ref xGammaW, ref xfQ, ref xN_years, Service);
                            Calculate_tau_hg5e704840_b25b_4c84_88d5_6d0c993bf574(ref shipHM, ref prCrossSection, ref Qsw, ref Qwv_LC, ref prPlate, ref xNumErr, ref prEPP, ref tau_hg, ref tau_hgPT2, ref tau_sw, ref tau_wv_LC, ref tau_hg_sw, ref tau_hg_dyn, ref xN_years, ref xTk, ref xGammaM, ref tau_1, ref tau_2, ref tau_1PT2, ref tau_2PT2, ref xFshear, Service);
                            Get_Compartment_Loads(ref loadingCondition, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, Service);
                            // Edits the per-EPP HSRDesignLoads copy and sets TierFront; the design
                            // load set model reads both.
                            Get_superstructure_data(ref prCrossSection, ref prPlate, ref prEPP, ref prPanel, ref TierFront, ref HSRDesignLoads, ref level, Service);
                            Get_Position(ref prEPP, ref prLCP, ref level1Pos, ref level2Pos, ref YPositionInmm, ref ZPositionInmm, Service);
                            Initialize_variables(ref prPlate, ref prEPP, ref y_l, ref z_l, ref isWatertight, ref isCollisionBulkhead, ref isStiffener, ref h0, ref slope, ref bendingEfficiency, Service);
                            Call_CRUNAVPrescriptive_DesignLoadSetsPlatesAndStiffeners_190001(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref loadCase, ref prCrossSection, ref prCSDimensions, ref curCompData, ref adjCompData, ref curCompLoad, ref adjCompLoad, ref p_sea_deck, ref designLoadSets, ref prLocalScantling, ref TierFront, ref HSRDesignLoads, ref level1Pos, ref level2Pos, ref YPositionInmm, ref ZPositionInmm, ref isWatertight, ref isStiffener, ref h0, ref bendingEfficiency, Service);
                            #region For Each

                            // The count is read once, after the design load set model has run, so
                            // the loop covers the list as it stands then; an empty list goes
                            // straight to the deck pressure step.
                            for (Int32 loadSetIndex = 0, loadSetCount = designLoadSets.Count; loadSetIndex < loadSetCount; loadSetIndex = loadSetIndex + 1)
                            {
                                curDesignLoadSet = designLoadSets[loadSetIndex];
                                Set_variables(ref shipHM, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref draught, ref p_position, ref xDesignLoadSet, ref curDesignLoadSet, Service);
                                // A set named PT2 is checked with the still-water-only stresses,
                                // and its results go back into the PT2 variables. Every other set
                                // uses and updates the full stresses, so each later non-PT2 set
                                // starts from what the previous one returned.
                                if ( curDesignLoadSet.Name == "PT2")
                                {
                                    sigmaL = sigma_hgPT2;
                                    tauL = tau_hgPT2;
                                    // Set_variables has just made xDesignLoadSet the current set,
                                    // so the yielding model receives this same set.
                                    curDesignLoadSet = xDesignLoadSet;
                                    Call_CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel_190001(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref fm, ref prEPP, ref sigma_perm, ref fL, ref sigmaL, ref tauL, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prPanel, ref curDesignLoadSet, Service);
                                    sigma_hgPT2 = sigmaL;
                                    tau_hgPT2 = tauL;
                                    // Whatever set the yielding model leaves in curDesignLoadSet
                                    // becomes xDesignLoadSet.
                                    xDesignLoadSet = curDesignLoadSet;
                                }
                                else
                                {
                                    sigmaL = sigma_hg;
                                    tauL = tau_hg;
                                    curDesignLoadSet = xDesignLoadSet;
                                    Call_CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel_19000153246194_a7b3_4f33_b535_0dc94a737e37(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref fm, ref prEPP, ref sigma_perm, ref fL, ref sigmaL, ref tauL, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prPanel, ref curDesignLoadSet, Service);
                                    sigma_hg = sigmaL;
                                    tau_hg = tauL;
                                    xDesignLoadSet = curDesignLoadSet;
                                }
                            }

                            #endregion //For Each
                            // After the loop, curDesignLoadSet is replaced by a new empty set, and
                            // p_tot and p_position are zeroed before deck pressure is evaluated.
                            Deck_Loads(ref prEPP, ref curCompData, ref adjCompData, ref p_tot, ref p_position, ref z, ref isExternal, ref locHSRDesignLoads, ref curDesignLoadSet, Service);
                            Double outRefDeckLoa_160_Decp_tot_locneldoublekNperm2 = 0;
                            Double outRefDeckLoa_161_Decp_position_locneldoublem = 0;
                            // Temporaries carry p_tot and p_position into the deck pressure model
                            // and back again.
                            outRefDeckLoa_160_Decp_tot_locneldoublekNperm2 = p_tot;
                            outRefDeckLoa_161_Decp_position_locneldoublem = p_position;
                            Call_CRUNAVPrescriptive_PressureForDeck_190001(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref curCompLoad, ref p_sea_deck, ref p_displayString, ref designLoadSet, ref prLocalScantling, ref level1Pos, ref level2Pos, ref isExternal, ref locHSRDesignLoads, ref curDesignLoadSet, ref outRefDeckLoa_160_Decp_tot_locneldoublekNperm2, ref outRefDeckLoa_161_Decp_position_locneldoublem, Service);
                            p_tot = outRefDeckLoa_160_Decp_tot_locneldoublekNperm2;
                            p_position = outRefDeckLoa_161_Decp_position_locneldoublem;
                            // The last yielding call uses the full stresses as left by the load
                            // set loop, together with the deck pressure set, and writes its
                            // results back into sigma_hg and tau_hg.
                            sigmaL = sigma_hg;
                            tauL = tau_hg;
                            Call_CRUNAVPrescriptive_CalculateYieldingRequirementPlatesTaskModel_190001e483d116_f025_4e9f_b6b1_a37415e24522(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref prPlate, ref isAluminium, ref isWelded, ref fm, ref prEPP, ref sigma_perm, ref fL, ref sigmaL, ref tauL, ref a_x, ref a_y, ref a_z, ref x_0, ref y_0, ref z_0, ref p_tot, ref p_displayString, ref designLoadSet, ref prPanel, ref curDesignLoadSet, Service);
                            sigma_hg = sigmaL;
                            tau_hg = tauL;
                            Double outRefBuc_140_Mw_LCneldoubleDRUNAVLoadingConditionMwvkN = 0;
                            // The vertical wave moment passes through a temporary to the wheel
                            // loading model, and the returned value replaces Mwv_LC; as a driver
                            // ref parameter, this persists for the next EPP and the caller.
                            outRefBuc_140_Mw_LCneldoubleDRUNAVLoadingConditionMwvkN = Mwv_LC;
                            Call_CRUNAVPrescriptive_WheelLoadingForPlatesTaskModel_190001(ref shipHM, ref XPositionInmm, ref loadingCondition, ref loadScenario, ref sagHogCreHol, ref loadCase, ref prCrossSection, ref Msw, ref isAluminium, ref isWelded, ref prEPP, ref outRefBuc_140_Mw_LCneldoubleDRUNAVLoadingConditionMwvkN, Service);
                            Mwv_LC = outRefBuc_140_Mw_LCneldoubleDRUNAVLoadingConditionMwvkN;

                            #endregion //#if
                        }
                    }

                }

                #endregion //For Each

            }

            #endregion //For Each

            // This is reached after every plate and EPP is processed; the method has no path that
            // returns false.
            return true;
        }

        #endregion RunLinkCompiled
    }
}
