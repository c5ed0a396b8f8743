/*
 * Runs a plate-buckling check of one hull cross section for the S11A load case and writes the
 * results to HDF5. RunLinkCompiled drives it: it puts the cross section into S11A mode and
 * computes wave moments and shear forces at the section's x position once. Then, for every
 * sea-going loading condition, it combines those with still-water values and, panel by panel and
 * plate by plate, runs a hogging and a sagging buckling calculation for each selected EPP. The
 * stored S11A results become summary rows, which are reduced first to the row with the largest
 * eta_act / eta_all per EPP and then to the largest per plate. Each panel's four lists are written
 * to tables under a path built from the cross-section name and panel script id, and the S11A flag
 * is cleared at the end. The helpers share state only through ref parameters, the Ship's current
 * loading condition and the cross section's IsS11A flag, so they must run in the order
 * RunLinkCompiled uses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Allegro.TaskExecution;
using GALDALOR.Brix.Units;
using Allegro.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;

using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

namespace Scripting
{
    /// <summary>
    /// Static steps of the S11A buckling task. Each one returns true unconditionally and passes its
    /// results back through ref parameters, and RunLinkCompiled ignores the returned values.
    /// </summary>
    public class CCalneFen_S11ABucklingPlateTaskModel : TaskDiagramBase
    {
        #region Shortcuts

        /// <summary>
        /// Shortcut to the shared AllRuleBases singleton, through which x_OK and the OBBEBEX_ rule
        /// sections are called.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        #endregion

        /// <summary>
        /// Sets the run-wide values. It converts the x position to x/L, creates fresh result lists,
        /// and fixes the load scenario, loading conditions and load case. It also sets the
        /// constants passed to every buckling call. Every output is assigned here, so only
        /// XPositionInmm, Ship and prCrossSection are read from the caller.
        /// </summary>
        public static bool Variables___set_S11A(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref bool xIsS11A, ref double xX, ref double XdL, ref double xdeltaQ_mdf, ref double xz_N, ref double xI_y, ref double xfactor_sig_st, ref double xfactor_tau_st, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11ABucklingPlatesAggregated, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11AEPPBucklingPlates, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11AEPPBucklingPlatesAggregated, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.ListDNVRV5LoadingCondition loadingConditionsArray, ref GALDALOR.Nauticus.Hull.Model.CSRHLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog_hog, ref GALDALOR.Nauticus.Hull.Model.CSRHSagHogEnum sagHog_sag, ref System.Collections.Generic.List<RuleInterfaces.MELVENIX_RV5.PlateBucklingResults> xS11AEPPBucklingResultArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            Console.WriteLine("S11A Buckling");

            // Buckling, S11A
            xIsS11A = true;
            // The flag stays on the shared cross-section object for the whole run and is cleared
            // only by Reset_S11A, the last step of RunLinkCompiled.
            prCrossSection.IsS11A = xIsS11A;

            // Get x from x/L
            Rules.x_OK(Ship, XPositionInmm/1000, out xX);
            // XPositionInmm is divided by 1000 before x_OK, and x/L is then fed to every rule
            // call. Example: 150000 mm gives 150, and with L = 300 in the same unit the ratio is
            // 0.5.
            XdL = xX / Ship.MainDimensions.L;

            // Initialize EPP arrays
            xS11ABucklingPlatesAggregated = new ListPlateBucklingSummary();
            // These list instances are created once per run; later they are only cleared per
            // panel, never recreated, so the same objects go to every HDF5 write.
            xS11AEPPBucklingPlates = new ListPlateBucklingSummary();
            xS11AEPPBucklingPlatesAggregated = new ListPlateBucklingSummary();

            // Load scenario
            loadScenario = CSRHLoadScenarioEnum.All_Conditions;
            // All of the ship's loading conditions are taken here; RunLinkCompiled later skips
            // every one that is not sea-going.
            loadingConditionsArray = Ship.Loads.CalneFen.LoadingConditions;
            // This load case is passed unchanged to both buckling calls of every EPP.
            loadCase = CSRHLoadCaseEnum.S11ABulkUncorrected;

            // Save order
            sagHog_hog = CSRHSagHogEnum.Hogging;
            // These two become the sagHog argument of the hogging and sagging buckling calls. They
            // replace the opposite starting values RunLinkCompiled gives the locals at
            // declaration.
            sagHog_sag = CSRHSagHogEnum.Sagging;

            // Initialisera arrayen
            xS11AEPPBucklingResultArray = new List<PlateBucklingResults>();

            // hårdkoda deltaQ_mdf, deltaQ_mdf extra factor=1
            xdeltaQ_mdf = 0;

            // set stress combination factors to 1
            xfactor_sig_st = 1;
            xfactor_tau_st = 1;

            // Gör det innan loopen matar in de totala beräknade värdena okv
            xz_N = prCrossSection.Zn;
            // Section properties are read once, before any loop, so every condition, panel, plate
            // and EPP starts from the same neutral-axis height and moment of inertia. I_z, I_t and
            // I_omega are not set by this method.
            xI_y = prCrossSection.Iy;

            return true;
        }

        /// <summary>
        /// Computes the wave bending moments (hog, sag) and wave shear forces (positive, negative)
        /// at x/L. Both rule calls get the same flare attributes, the FP deck height divided by
        /// 1000, the fatigue-strength assessment type and a factor of 1.0. xNumErr is overwritten
        /// by the second call, so only its error count survives.
        /// </summary>
        public static bool wave_bending_moment(ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XdL, ref int xNumErr, ref double xM_wv_hog, ref double xM_wv_sag, ref double xQ_wv_pos, ref double xQ_wv_neg, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Wave bending moment
            // Hogging wave moment, M_wv_hog (kNm)
            // CALCULATE WAVE BENDING MOMENT, G.9.2.2
            Rules.OBBEBEX_Pt5_Ch2_Sec3_2_2_3(0, Ship, Ship.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, Ship.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, Ship.CsisShip.ShipData.CVesselFlareAttr.mWLArea, Ship.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000, XdL, RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength, 1.0, out xM_wv_hog, out xM_wv_sag, out xNumErr, null);

            // Wave shear force
            // CALCULATE WAVE SHEAR FORCE, G.9.2.2
            Rules.OBBEBEX_Pt5_Ch2_Sec3_2_2_4(0, Ship, Ship.CsisShip.ShipData.CVesselFlareAttr.mWaterplaneAreaAtTSC, Ship.CsisShip.ShipData.CVesselFlareAttr.mDeckArea, Ship.CsisShip.ShipData.CVesselFlareAttr.mWLArea, Ship.CsisShip.ShipData.CVesselFlareAttr.mZDeckFP / 1000, XdL, RuleInterfaces.MELVENIX_RV5.AssessmentType.FatigueStrength, 1.0, out xQ_wv_pos, out xQ_wv_neg, out xNumErr, null); // G.9.2.2.4

            return true;
        }

        /// <summary>
        /// Makes loadingCondition the ship's current condition and reads the still-water moments
        /// and shear forces at the x position divided by 1000. It then combines them with the wave
        /// values through Sec4_2_2 twice: the call with true fills the *_lchog outputs and the call
        /// with false fills the *_lcsag ones. The current-condition assignment stays on the Ship
        /// after return.
        /// </summary>
        public static bool stillwater_values_and_sw_wv_combination(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double XdL, ref int xNumErr, ref double xM_sw_hog, ref double xM_sw_sag, ref double xM_sw_lchog, ref double xM_sw_lcsag, ref double xM_wv_hog, ref double xM_wv_sag, ref double xM_wv_lchog, ref double xM_wv_lcsag, ref double xQ_sw_pos, ref double xQ_sw_neg, ref double xQ_sw_lchog, ref double xQ_sw_lcsag, ref double xQ_wv_pos, ref double xQ_wv_neg, ref double xQ_wv_lchog, ref double xQ_wv_lcsag, ref CSRHLoadScenarioEnum loadScenario, ref DNVRV5LoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Set the loading condition
            Ship.Loads.CurrentCondition = loadingCondition.Condition;
            // Both the condition type and the condition object are set, so any rule code that
            // reads the ship's current loads sees this condition.
            Ship.Loads.CurrentLoadingCondition = loadingCondition;

            // Still water bending moment, hogging
            xM_sw_hog = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, CSRHSagHogEnum.Hogging, XPositionInmm/1000);

            // Still water bending moment, sagging
            xM_sw_sag = loadingCondition.GetStillWaterBendingMomentSA(loadScenario, CSRHSagHogEnum.Sagging, XPositionInmm/1000);

            // Still water shear force, G.9.2.3, G.9.2.5
            xQ_sw_pos = loadingCondition.GetStillWaterShearForceSA(loadScenario, true, XPositionInmm/1000);
            // The boolean selects which shear force is read: true fills xQ_sw_pos and false fills
            // xQ_sw_neg.
            xQ_sw_neg = loadingCondition.GetStillWaterShearForceSA(loadScenario, false, XPositionInmm/1000);

            // Both calls take identical inputs and differ only in the boolean; their outputs go to
            // separate variables, and xNumErr keeps only the second call's count.
            Rules.OBBEBEX_Pt5_Ch2_Sec4_2_2(0, XdL, true, xM_sw_hog, xM_sw_sag, xM_wv_hog, xM_wv_sag, xQ_sw_pos, xQ_sw_neg, xQ_wv_pos, xQ_wv_neg, out xM_sw_lchog, out xM_wv_lchog, out xQ_sw_lchog, out xQ_wv_lchog, out xNumErr, null); // sagging=False
            Rules.OBBEBEX_Pt5_Ch2_Sec4_2_2(0, XdL, false, xM_sw_hog, xM_sw_sag, xM_wv_hog, xM_wv_sag, xQ_sw_pos, xQ_sw_neg, xQ_wv_pos, xQ_wv_neg, out xM_sw_lcsag, out xM_wv_lcsag, out xQ_sw_lcsag, out xQ_wv_lcsag, out xNumErr, null); // sagging=True
            return true;
        }

        /// <summary>
        /// Resolves the PrPanel analysis object of an MPanel and empties the three summary lists.
        /// Because of the clearing, each panel's HDF5 writes carry only that panel's rows.
        /// </summary>
        public static bool Get_prPanel_from_MPanel___Initialize_Result_Arrays(ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11ABucklingPlatesAggregated, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11AEPPBucklingPlates, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11AEPPBucklingPlatesAggregated, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // A direct cast: it throws if the analysis object is of another type, and a null
            // object leaves prPanel null.
            prPanel = (PrPanel)panel.GetAnalysisObject(MEnumAnalysisObjectType.PrPanel);
            xS11AEPPBucklingPlates.Clear();
            xS11ABucklingPlatesAggregated.Clear();
            xS11AEPPBucklingPlatesAggregated.Clear();
            return true;
        }

        /// <summary>
        /// Resets the per-plate search state before a plate's EPPs are processed. xStartEPP records
        /// how many rows the EPP-aggregated list already holds, so Search_max__EPP scans only the
        /// rows this plate adds. Example: with 4 existing rows, this plate's EPP maxima start at
        /// index 4.
        /// </summary>
        public static bool Var__init(ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11AEPPBucklingPlatesAggregated, ref double xEtaMax, ref double xEta, ref string xEPPid, ref int xPos, ref int xStartEPP, ref int xEndEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            xEtaMax = -999;
            xEta = 0;
            xEPPid = "";
            xPos = -1;
            xStartEPP = xS11AEPPBucklingPlatesAggregated.Count;
            xEndEPP = -1;
            return true;
        }

        /// <summary>
        /// Runs CCalneFen_BucklingPlateTaskModel's calculation for one EPP with the hogging
        /// combination. All arguments are forwarded by ref, so any value that calculation assigns,
        /// such as M_wh_LC or the stress moments, comes back to the caller's variables.
        /// </summary>
        public static bool Call_CCalneFen_BucklingPlateTaskModel_190001bd4c9609_7ab7_4a66_bcb0_f2fa4ebc9463(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadCaseEnum loadCase, ref DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double M_sw, ref double M_wv_LC, ref double M_wh_LC, ref CSRHSagHogEnum sagHog, ref double Q_sw_pos, ref double Q_sw_neg, ref double Q_wv_LC, ref double deltaQ_mdf, ref double z_N, ref double I_y, ref double I_z, ref double I_t, ref double I_omega, ref double M_sig_st, ref double M_tau_st, ref double M_sig_wt_LC, ref double M_tau_wt_LC, ref double factor_sig_st, ref double factor_tau_st, ref double M_st, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref M_st, Service);
            return true;
        }

        /// <summary>
        /// Makes the same forwarding call, but this wrapper declares its parameters in a different
        /// order. The caller's argument order must therefore follow this signature, not the
        /// previous one.
        /// </summary>
        public static bool Call_CCalneFen_BucklingPlateTaskModel_190001bdbcb6e9_ecdb_4e04_84d6_00394a8ff062(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadCaseEnum loadCase, ref DNVRV5LoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double M_st, ref double factor_tau_st, ref double factor_sig_st, ref double M_tau_wt_LC, ref double M_sig_wt_LC, ref double M_tau_st, ref double M_sig_st, ref double I_omega, ref double I_t, ref double I_z, ref double I_y, ref double z_N, ref double deltaQ_mdf, ref double Q_wv_LC, ref double Q_sw_neg, ref double Q_sw_pos, ref CSRHSagHogEnum sagHog, ref double M_wh_LC, ref double M_wv_LC, ref double M_sw, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            CCalneFen_BucklingPlateTaskModel.RunLinkCompiled(ref M_sw, ref M_wv_LC, ref M_wh_LC, ref loadingCondition, ref XPositionInmm, ref loadCase, ref loadScenario, ref sagHog, ref Q_sw_pos, ref Q_sw_neg, ref Q_wv_LC, ref deltaQ_mdf, ref z_N, ref I_y, ref I_z, ref prEPP, ref prPlate, ref Ship, ref I_t, ref I_omega, ref M_sig_st, ref M_tau_st, ref M_sig_wt_LC, ref M_tau_wt_LC, ref stressComb2FactorSig, ref stressComb1FactorTau, ref factor_sig_st, ref factor_tau_st, ref M_st, Service);
            return true;
        }

        /// <summary>
        /// Turns the S11A results stored on one EPP into summary rows and picks that EPP's
        /// governing row. It runs after both the hogging and sagging calculations, reading the
        /// EPP's BucklingResults as they stand then. Raw results go to xS11AEPPBucklingResultArray
        /// and summaries go to xS11AEPPBucklingPlates.
        /// </summary>
        public static bool Get_all_S11A_buckling_fields(ref RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary bucklingPlate, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11AEPPBucklingPlates, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11AEPPBucklingPlatesAggregated, ref CSRHLoadScenarioEnum loadScenario, ref CSRHLoadCaseEnum loadCase, ref List<PlateBucklingResults> xS11AEPPBucklingResultArray, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPanel prPanel, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref double xEtaMax, ref double xEta, ref int xPos, ref int xI, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref int xStartEPP2, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            PlateBucklingResults B = new PlateBucklingResults();
            xStartEPP2 = xS11AEPPBucklingPlates.Count; // mark start of EPPs for current plate
            for (xI = 0; xI < prEPP.BucklingResults.Count; xI += 1) // not foreach, EPPIndex
            {
                // The cast throws if an entry is not a PlateBucklingResults; null entries pass the
                // cast and are then dropped by the check below.
                B = (PlateBucklingResults)prEPP.BucklingResults[xI];
                // Only results tagged with load case "S11A" and a validity other than none are
                // copied. Everything else in the EPP's result list, including null
                // entries, is passed over.
                if (B != null && B.isValid != EnumPlateBucklingResultValid.none && B.loadCase == "S11A")
                {
                    // The raw result object is kept as well as its summary; the raw list feeds the
                    // PlatesS11A table.
                    xS11AEPPBucklingResultArray.Add(B);
                    // A new object per result is needed, because reusing one would make every list
                    // entry point at the same row.
                    bucklingPlate = new PlateBucklingSummary();
                    // Panel and plate identity come from the objects being iterated; every other
                    // field of the row is copied from the result B.
                    bucklingPlate.PanelScriptID = panel.ScriptId;
                    bucklingPlate.PlateScriptID = prPlate.ScriptId;
                    bucklingPlate.Panel = prPanel.Name;
                    bucklingPlate.Plate = B.Name;
                    bucklingPlate.EPPId = B.EPPId;
                    bucklingPlate.XPos = B.XPos;
                    bucklingPlate.StartY = B.StartY;
                    bucklingPlate.StartZ = B.StartZ;
                    bucklingPlate.EndY = B.EndY;
                    bucklingPlate.EndZ = B.EndZ;
                    bucklingPlate.b = B.b;
                    bucklingPlate.a = B.a;
                    bucklingPlate.s = B.s;
                    bucklingPlate.alpha = B.alpha;
                    bucklingPlate.t_c = B.t_c;
                    bucklingPlate.t_p = B.t_p;
                    bucklingPlate.t_p_gr = B.t_p_gr;
                    bucklingPlate.t_i_n50 = B.t_i_n50;
                    bucklingPlate.R_eH_P = B.R_eH_P;
                    bucklingPlate.loadScenario = B.loadScenario;
                    bucklingPlate.loadCondition = B.loadCondition;
                    bucklingPlate.loadCase = B.loadCase;
                    bucklingPlate.SagHog = B.SagHog;
                    bucklingPlate.sigma_x = B.sigma_x;
                    bucklingPlate.sigma_y = B.sigma_y;
                    bucklingPlate.tau = B.tau;
                    bucklingPlate.S = B.S;
                    bucklingPlate.stressComb = B.stressCombinationCase;
                    bucklingPlate.Sig_E = B.sigma_E;
                    bucklingPlate.alfa = B.alpha;
                    bucklingPlate.F_long = B.F_long;
                    bucklingPlate.caseSig = B.tableCase_sigma;
                    bucklingPlate.caseTau = B.tableCase_tau;
                    bucklingPlate.K_x = B.K_x;
                    bucklingPlate.K_y = B.K_y;
                    bucklingPlate.K_tau = B.K_tau;
                    bucklingPlate.C_x = B.C_x;
                    bucklingPlate.C_y = B.C_y;
                    bucklingPlate.C_tau = B.C_tau;
                    bucklingPlate.gammaC = B.gamma_c;
                    bucklingPlate.radius = B.radius;
                    // t_buc is copied from t_p_req, and t_buc_gr adds B.t_c to it. Example: 11.5 +
                    // 2.0 gives 13.5.
                    bucklingPlate.t_buc = B.t_p_req;
                    bucklingPlate.t_buc_gr = bucklingPlate.t_buc + B.t_c;
                    bucklingPlate.eta_act = B.eta_act;
                    bucklingPlate.eta_all = B.eta_all;
                    // eta_rel gives eta_all as a percentage of eta_act. Example: eta_all 1.0 and
                    // eta_act 0.8 give 125, so values above 100 mean eta_act is below eta_all.
                    bucklingPlate.eta_rel = (B.eta_all / B.eta_act) * 100;
                    bucklingPlate.psi_x = B.psi_x;
                    bucklingPlate.psi_y = B.psi_y;
                    // A positive required thickness decides the verdict: "No!" if t_buc exceeds
                    // t_p (e.g. 12 > 11). With t_buc of 0 or less, utilisation decides instead:
                    // "No!" if eta_act exceeds eta_all (e.g. 1.05 > 1.0). Equal values give "Yes"
                    // in both branches.
                    if (bucklingPlate.t_buc > 0)
                    {
                        if (bucklingPlate.t_buc > bucklingPlate.t_p)
                        {
                            bucklingPlate.isOK = "No!";
                        }
                        else
                        {
                            bucklingPlate.isOK = "Yes";
                        }
                    }
                    else
                    {
                        if ((B.eta_act) > (B.eta_all))
                        {
                            bucklingPlate.isOK = "No!";
                        }
                        else
                        {
                            bucklingPlate.isOK = "Yes";
                        }
                    }
                    // Only rows that passed the filter are added, so an EPP without valid S11A
                    // results contributes nothing.
                    xS11AEPPBucklingPlates.Add(bucklingPlate);
                }
            }
            // Get EPP with max eta, store in aggregate list
            xEtaMax = -999;
            xPos = -1;
            // The scan starts at xStartEPP2, so only rows this EPP just added compete. Strict >
            // keeps the first row on ties: ratios 0.7, 0.9, 0.9 select the first 0.9. Starting
            // from -999 means the first row wins unless its ratio is -999 or lower.
            for (xI = xStartEPP2; xI < xS11AEPPBucklingPlates.Count; xI += 1) // not foreach, index
            {
                xEta = xS11AEPPBucklingPlates[xI].eta_act / xS11AEPPBucklingPlates[xI].eta_all;
                if (xEta > xEtaMax)
                {
                    xEtaMax = xEta;
                    xPos = xI;
                }
            }
            // xPos stays -1 when this EPP added no rows, and then nothing is appended; otherwise
            // one row per EPP goes to the EPP-aggregated list.
            if (xPos >= 0)
            {
                xS11AEPPBucklingPlatesAggregated.Add(xS11AEPPBucklingPlates[xPos]);
            }
            return true;
        }

        /// <summary>
        /// Reduces one plate's EPP maxima to the single worst row for the plate and appends it to
        /// xS11ABucklingPlatesAggregated. It relies on the xStartEPP that Var__init set for this
        /// plate, so it must run after the plate's EPP loop and before the next Var__init.
        /// </summary>
        public static bool Search_max__EPP(ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11ABucklingPlatesAggregated, ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary xS11AEPPBucklingPlatesAggregated, ref double xEtaMax, ref double xEta, ref int xPos, ref int xStartEPP, ref int xI, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The count check covers the whole list. If this plate added nothing, the loop runs
            // zero times, xPos stays -1 and nothing is appended.
            if (xS11AEPPBucklingPlatesAggregated.Count > 0)
            {
                // Get EPP with max eta
                xEtaMax = -999;
                xPos = -1;
                // Uses the same ratio and tie rule as the per-EPP search. Example: EPP maxima 0.8
                // and 1.1 from index xStartEPP on select the 1.1 row.
                for (xI = xStartEPP; xI < xS11AEPPBucklingPlatesAggregated.Count; xI += 1) // not foreach, index
                {
                    xEta = xS11AEPPBucklingPlatesAggregated[xI].eta_act / xS11AEPPBucklingPlatesAggregated[xI].eta_all;
                    if (xEta > xEtaMax)
                    {
                        xEtaMax = xEta;
                        xPos = xI;
                    }
                }
                if (xPos >= 0)
                {
                    xS11ABucklingPlatesAggregated.Add(xS11AEPPBucklingPlatesAggregated[xPos]);
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the group path as Buckling/&lt;cross-section name&gt;/&lt;panel script id&gt;, so
        /// each panel's tables go to their own group.
        /// </summary>
        public static bool Get_H5_path(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string bucklingGroupPath, ref GALDALOR.Nauticus.Hull.CrossSection.MPanel panel, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            bucklingGroupPath = "Buckling/" + crossSection.GetCrossSectionName() + "/" + panel.ScriptId;
            return true;
        }

        /// <summary>
        /// Clears the flag set in Variables___set_S11A.
        /// </summary>
        public static bool Reset_S11A(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Reset S11A
            prCrossSection.IsS11A = false;
            return true;
        }

        /// <summary>
        /// Entry point: runs the S11A plate-buckling check at XPositionInmm for crossSection and
        /// writes per-panel results under HDF5Path. stressComb2FactorSig and stressComb1FactorTau
        /// are passed unchanged to every EPP calculation.
        /// </summary>
        public static bool RunLinkCompiled(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.Model.Ship Ship, ref double stressComb2FactorSig, ref double stressComb1FactorTau, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref string HDF5Path, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Set this before running
            Service = Service ?? GlobalService;

            // Declare variables
            bool xIsS11A = false;
            double xX = 0;
            double XdL = 0.0;
            int xNumErr = 0;
            double xM_sw_hog = 0.0;
            double xM_sw_sag = 0.0;
            double xM_sw_lchog = 0.0;
            double xM_sw_lcsag = 0.0;
            double xM_wv_hog = 0.0;
            double xM_wv_sag = 0.0;
            double xM_wv_lchog = 0.0;
            double xM_wv_lcsag = 0.0;
            double xQ_sw_pos = 0.0;
            double xQ_sw_neg = 0.0;
            double xQ_sw_lchog = 0.0;
            double xQ_sw_lcsag = 0.0;
            double xQ_wv_pos = 0.0;
            double xQ_wv_neg = 0.0;
            double xQ_wv_lchog = 0.0;
            double xQ_wv_lcsag = 0.0;
            double xI_t = 0.0;
            double xI_omega = 0.0;
            double xM_sig_st = 0.0;
            double xM_tau_st = 0.0;
            double xM_sig_wt_LC = 0.0;
            double xM_tau_wt_LC = 0.0;
            double xM_st = 0.0;
            double xdeltaQ_mdf = 0.0;
            double xz_N = 0.0;
            double xI_y = 0.0;
            double xI_z = 0.0;
            double xfactor_sig_st = 0.0;
            double xfactor_tau_st = 0.0;
            PlateBucklingSummary bucklingPlate = null;
            ListPlateBucklingSummary xS11ABucklingPlatesAggregated = null;
            ListPlateBucklingSummary xS11AEPPBucklingPlates = null;
            ListPlateBucklingSummary xS11AEPPBucklingPlatesAggregated = null;
            CSRHLoadScenarioEnum loadScenario = CSRHLoadScenarioEnum.All_Conditions;
            ListDNVRV5LoadingCondition loadingConditionsArray = null;
            CSRHLoadCaseEnum loadCase = CSRHLoadCaseEnum.S11ABulkUncorrected;
            // These starting values are replaced by Variables___set_S11A, which sets sagHog_hog to
            // Hogging and sagHog_sag to Sagging.
            CSRHSagHogEnum sagHog_hog = CSRHSagHogEnum.Sagging;
            CSRHSagHogEnum sagHog_sag = CSRHSagHogEnum.Hogging;
            
            // Stays null until Variables___set_S11A creates it; it is then cleared per panel and
            // holds the raw S11A results of the current panel.
            List<PlateBucklingResults> xS11AEPPBucklingResultArray = null;
            string bucklingGroupPath = "";
            PrPanel prPanel = null;
            // Must run first: it creates the result lists, loads loadingConditionsArray and sets
            // z_N, I_y and the constant factors. Without it, the loops below would read a null
            // condition list.
            Variables___set_S11A(ref XPositionInmm, ref Ship, ref prCrossSection, ref xIsS11A, ref xX, ref XdL, ref xdeltaQ_mdf, ref xz_N, ref xI_y, ref xfactor_sig_st, ref xfactor_tau_st, ref xS11ABucklingPlatesAggregated, ref xS11AEPPBucklingPlates, ref xS11AEPPBucklingPlatesAggregated, ref loadScenario, ref loadingConditionsArray, ref loadCase, ref sagHog_hog, ref sagHog_sag, ref xS11AEPPBucklingResultArray, Service);
            // Wave values are computed once, before the condition loop, and reused for every
            // loading condition.
            wave_bending_moment(ref Ship, ref XdL, ref xNumErr, ref xM_wv_hog, ref xM_wv_sag, ref xQ_wv_pos, ref xQ_wv_neg, Service);
            // Calculate still water value and __{sw}{wt}{lc} - __{wv}{lc}
            for (int xLC1 = 0; xLC1 < loadingConditionsArray.Count; xLC1 += 1) // not foreach, index
            {
                DNVRV5LoadingCondition loadingCond = null;
                loadingCond = loadingConditionsArray[xLC1];
                // Only sea-going conditions are assessed; other loading types are skipped
                // entirely, including their HDF5 writes.
                if (loadingCond.Condition == GALDALOR.Nauticus.Hull.CsisModel.Enums.LoadingTypeEnum.SeaGoing)
                {
                    // Sets the ship's current loading condition and fills the hog and sag combined
                    // values used by both buckling calls below.
                    stillwater_values_and_sw_wv_combination(ref XPositionInmm, ref Ship, ref XdL, ref xNumErr, ref xM_sw_hog, ref xM_sw_sag, ref xM_sw_lchog, ref xM_sw_lcsag, ref xM_wv_hog, ref xM_wv_sag, ref xM_wv_lchog, ref xM_wv_lcsag, ref xQ_sw_pos, ref xQ_sw_neg, ref xQ_sw_lchog, ref xQ_sw_lcsag, ref xQ_wv_pos, ref xQ_wv_neg, ref xQ_wv_lchog, ref xQ_wv_lcsag, ref loadScenario, ref loadingCond, Service);
                    // The panel loop sits inside the condition loop, so each panel is recalculated
                    // and its tables written once per sea-going condition.
                    for (int xPanel = 0; xPanel < crossSection.Panels.Count; xPanel += 1) // not foreach, index
                    {
                        MPanel panel = crossSection.Panels[xPanel];
                        // Emptying the lists per panel means the four writes at the end of this
                        // iteration hold only this panel's rows for this condition.
                        Get_prPanel_from_MPanel___Initialize_Result_Arrays(ref xS11ABucklingPlatesAggregated, ref xS11AEPPBucklingPlates, ref xS11AEPPBucklingPlatesAggregated, ref prPanel, ref panel, Service);
                        // The raw result list is cleared here because the helper above does not
                        // take it.
                        xS11AEPPBucklingResultArray.Clear();
                        // Search state shared with the helpers through ref; Var__init and the
                        // search helpers overwrite it before reading.
                        double xEtaMax = 0;
                        double xEta = 0;
                        string xEPPid = "";
                        int xPos = 0;
                        int xStartEPP = 0;
                        int xI = 0;
                        int xEndEPP = 0;
                        int xStartEPP2 = 0;
                        for (int xPlate = 0; xPlate < prPanel.AllPrPlates.Count; xPlate += 1) // not foreach, index
                        {
                            PrPlate prPlate = prPanel.AllPrPlates[xPlate];
                            // Plates and EPPs not flagged for calculation produce no rows.
                            if (prPlate.CalculateThisPlate)
                            {
                                // Runs once per plate, before its EPPs, so the plate's start index
                                // in the EPP-aggregated list is fixed.
                                Var__init(ref xS11AEPPBucklingPlatesAggregated, ref xEtaMax, ref xEta, ref xEPPid, ref xPos, ref xStartEPP, ref xEndEPP, Service);
                                for (int xEPP = 0; xEPP < prPlate.EPPs.Count; xEPP += 1) // not foreach, index
                                {
                                    PrEPP prEPP = prPlate.EPPs[xEPP];
                                    if (prEPP.CalculateThisEPP)
                                    {
                                        // S11A
                                        double xM_wh_LC = 0;
                                        // Hogging run, fed with the lchog combined still-water and
                                        // wave values and sagHog_hog.
                                        Call_CCalneFen_BucklingPlateTaskModel_190001bd4c9609_7ab7_4a66_bcb0_f2fa4ebc9463(ref XPositionInmm, ref Ship, ref stressComb2FactorSig, ref stressComb1FactorTau, ref loadScenario, ref loadCase, ref loadingCond, ref prPlate, ref prEPP, ref xM_sw_lchog, ref xM_wv_lchog, ref xM_wh_LC, ref sagHog_hog, ref xQ_sw_lchog, ref xQ_sw_lchog, ref xQ_wv_lchog, ref xdeltaQ_mdf, ref xz_N, ref xI_y, ref xI_z, ref xI_t, ref xI_omega, ref xM_sig_st, ref xM_tau_st, ref xM_sig_wt_LC, ref xM_tau_wt_LC, ref xfactor_sig_st, ref xfactor_tau_st, ref xM_st, Service); // hogging
                                        // S11A
                                        double xM_wh_LC2 = 0;
                                        // Sagging run with the lcsag values, sagHog_sag and its
                                        // own M_wh_LC local. Its arguments follow this wrapper's
                                        // reordered signature.
                                        Call_CCalneFen_BucklingPlateTaskModel_190001bdbcb6e9_ecdb_4e04_84d6_00394a8ff062(ref XPositionInmm, ref Ship, ref stressComb2FactorSig, ref stressComb1FactorTau, ref loadScenario, ref loadCase, ref loadingCond, ref prPlate, ref prEPP, ref xM_st, ref xfactor_tau_st, ref xfactor_sig_st, ref xM_tau_wt_LC, ref xM_sig_wt_LC, ref xM_tau_st, ref xM_sig_st, ref xI_omega, ref xI_t, ref xI_z, ref xI_y, ref xz_N, ref xdeltaQ_mdf, ref xQ_wv_lcsag, ref xQ_sw_lcsag, ref xQ_sw_lcsag, ref sagHog_sag, ref xM_wh_LC2, ref xM_wv_lcsag, ref xM_sw_lcsag, Service); // sagging
                                        // Reads the EPP's results after both runs and adds its
                                        // rows to the panel lists.
                                        Get_all_S11A_buckling_fields(ref bucklingPlate, ref xS11AEPPBucklingPlates, ref xS11AEPPBucklingPlatesAggregated, ref loadScenario, ref loadCase, ref xS11AEPPBucklingResultArray, ref prPanel, ref panel, ref prPlate, ref xEtaMax, ref xEta, ref xPos, ref xI, ref prEPP, ref xStartEPP2, Service);
                                    }
                                }
                                // Runs after all of the plate's EPPs and appends the plate's worst
                                // EPP row.
                                Search_max__EPP(ref xS11ABucklingPlatesAggregated, ref xS11AEPPBucklingPlatesAggregated, ref xEtaMax, ref xEta, ref xPos, ref xStartEPP, ref xI, Service);
                            }
                        }
                        // Builds the group path for this panel's four writes.
                        Get_H5_path(ref crossSection, ref bucklingGroupPath, ref panel, Service);
                        {
                            // Writes the raw results to PlatesS11A. Each write gets a fresh
                            // context whose keys equal the string values set on the writer
                            // (HDF5Group, ItemArrayName, ReplaceKeyVariableName), so a renamed key
                            // must be renamed in both places.
                            BasicTaskExecutionContext resultsContext = new DualRuleTaskExecutionContext();
                            resultsContext["HDF5Path"] = HDF5Path;
                            resultsContext["bucklingGroupPath"] = bucklingGroupPath;
                            resultsContext["xS11AEPPBucklingResultArray"] = xS11AEPPBucklingResultArray;
                            resultsContext["XPositionInmm"] = XPositionInmm;
                            (new WriteRuleObjectsToHDF5()
                            {
                                HDF5Group = "bucklingGroupPath",
                                HDF5Table = "PlatesS11A",
                                ItemArrayName = "xS11AEPPBucklingResultArray",
                                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingResults",
                                ReplaceKeyColumnIndex = 3,
                                ReplaceKeyVariableName = "XPositionInmm",
                                ReplaceRemoveRows = false,
                                RowCount = -1,
                                RowIndexFirst = -1,
                                Mode = HDF5Mode.Write
                            }).Execute(null, resultsContext);
                        }
                        {
                            // Writes the per-plate worst rows to PlateBucklingS11AAggregated.
                            BasicTaskExecutionContext aggregatedContext = new DualRuleTaskExecutionContext();
                            aggregatedContext["HDF5Path"] = HDF5Path;
                            aggregatedContext["bucklingGroupPath"] = bucklingGroupPath;
                            aggregatedContext["xS11ABucklingPlatesAggregated"] = xS11ABucklingPlatesAggregated;
                            aggregatedContext["XPositionInmm"] = XPositionInmm;
                            (new WriteRuleObjectsToHDF5()
                            {
                                HDF5Group = "bucklingGroupPath",
                                HDF5Table = "PlateBucklingS11AAggregated",
                                ItemArrayName = "xS11ABucklingPlatesAggregated",
                                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary",
                                ReplaceKeyColumnIndex = 5,
                                ReplaceKeyVariableName = "XPositionInmm",
                                ReplaceRemoveRows = false,
                                RowCount = -1,
                                RowIndexFirst = -1,
                                Mode = HDF5Mode.Write
                            }).Execute(null, aggregatedContext);
                        }
                        {
                            // Writes every summary row of the panel to PlateBucklingEPPS11A.
                            BasicTaskExecutionContext eppContext = new DualRuleTaskExecutionContext();
                            eppContext["HDF5Path"] = HDF5Path;
                            eppContext["bucklingGroupPath"] = bucklingGroupPath;
                            eppContext["xS11AEPPBucklingPlates"] = xS11AEPPBucklingPlates;
                            eppContext["XPositionInmm"] = XPositionInmm;
                            (new WriteRuleObjectsToHDF5()
                            {
                                HDF5Group = "bucklingGroupPath",
                                HDF5Table = "PlateBucklingEPPS11A",
                                ItemArrayName = "xS11AEPPBucklingPlates",
                                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary",
                                ReplaceKeyColumnIndex = 5,
                                ReplaceKeyVariableName = "XPositionInmm",
                                ReplaceRemoveRows = false,
                                RowCount = -1,
                                RowIndexFirst = -1,
                                Mode = HDF5Mode.Write
                            }).Execute(null, eppContext);
                        }
                        {
                            // Writes one row per EPP, the one with its largest ratio, to
                            // PlateBucklingEPPS11AAggregated.
                            BasicTaskExecutionContext eppAggregatedContext = new DualRuleTaskExecutionContext();
                            eppAggregatedContext["HDF5Path"] = HDF5Path;
                            eppAggregatedContext["bucklingGroupPath"] = bucklingGroupPath;
                            eppAggregatedContext["xS11AEPPBucklingPlatesAggregated"] = xS11AEPPBucklingPlatesAggregated;
                            eppAggregatedContext["XPositionInmm"] = XPositionInmm;
                            (new WriteRuleObjectsToHDF5()
                            {
                                HDF5Group = "bucklingGroupPath",
                                HDF5Table = "PlateBucklingEPPS11AAggregated",
                                ItemArrayName = "xS11AEPPBucklingPlatesAggregated",
                                ItemType = "RuleInterfaces.MELVENIX_RV5.PlateBucklingSummary",
                                ReplaceKeyColumnIndex = 5,
                                ReplaceKeyVariableName = "XPositionInmm",
                                ReplaceRemoveRows = false,
                                RowCount = -1,
                                RowIndexFirst = -1,
                                Mode = HDF5Mode.Write
                            }).Execute(null, eppAggregatedContext);
                        }
                    }
                }
            }
            // Runs after all conditions and panels, so the cross section leaves S11A mode only
            // once the whole run is done.
            Reset_S11A(ref prCrossSection, Service);
            return true;
        }
    }
}
