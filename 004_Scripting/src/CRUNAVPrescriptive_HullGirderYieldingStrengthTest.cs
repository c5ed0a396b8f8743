/*
 * Runs a hull girder yield check at one longitudinal position of the ship. RunLinkCompiled first
 * gets the prescriptive analysis object of the cross section. It then nests loops over load
 * scenarios, the ship's loading conditions, load cases, the sagging/hogging pair, every plate and
 * every hull girder strength load calculation point (LCP). For each point it computes a normal
 * stress sigma_hg and a shear stress tau_hg against permissible values. The worst utilization per
 * result slot is kept on each plate and on the EPP matched to the point, so state left by earlier
 * iterations decides whether a later one replaces a record. After the loops the kept records are
 * gathered into four lists and, with the hull girder load list built along the way, written to
 * five HDF5 tables keyed by the x position. Every step method is static, passes its state through
 * ref parameters and ends by returning true, so the call order in RunLinkCompiled is the data
 * flow.
 */
using System;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using HM = GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.BRIX.Rules.Tasks;
using CAT = Allegro.TaskExecution;

namespace Scripting
{
    using System;
    using System.Linq;
    using System.Threading.Tasks;
    using Allegro.TaskExecution;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.Nauticus.Hull.Model;
    using HM = GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

    // Standard Task Implementation
    // Variables declared and initialized according to the specification for Task Execution.
    // Calls are made to the "base" static class corresponding to the design of the RuleBases 
    // at the time this code was generated.  If the diagram is later extended with other nodes, 
    // the added nodes are handled as inline code in the "RunLink" method.

    /// <summary>Reads CSIS, Calculates Hull Girder Yielding, Save result to the HDF5 file</summary>
    /// <hint>HullGirderYielding</hint>

    public class CRUNAVPrescriptive_HullGirderYieldingStrengthTest : TaskDiagramBase
    {
        /// <summary>
        /// Single entry point for the rule-base calculation functions; every Rules.* call in this
        /// class goes through AllRuleBases.Instance.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Sets up the starting state for one run. It converts the x position, derives the rule x
        /// coordinate, creates the empty scenario and load-case lists that later steps clear and
        /// refill, fills the fixed sag/hog list and assigns the result slot numbers.
        /// RunLinkCompiled must call it before any other step, because its locals start as null
        /// lists and all-zero slot indices.
        /// </summary>
        public static bool Variables(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref double XPositionInm, ref double x_ruleInm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double Mwv_LC, ref double Mwh_LC, ref double Qsw, ref double Qwv, ref double Mtot, ref double Qtot, ref double z_N, ref double I_y, ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadScenarioEnum loadScenariosArray, ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadingCondition loadingConditionsArray, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadCaseEnum loadCasesArray, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref GALDALOR.Nauticus.Hull.Model.ListRUNAVSagHogCreHolEnum sagHogCreHolArray, ref double draught, ref double fm, ref double fQ, ref double GammaS, ref double GammaW, ref double GammaM, ref double sigma_hg, ref double tau_hg, ref double sigma_L, ref double sigma_hg_perm, ref double tau_hg_perm, ref double sigma_L_perm, ref double utilizationCur, ref double utilizationMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref int idxSig_hg_SD, ref int idxTau_hg_SD, ref int idxSig_v_SD, ref int idxSig_L_SD, ref int idxSig_hg_S, ref int idxTau_hg_S, ref int idxSig_v_S, ref int idxSig_L_S, ref int idxCurr, ref RuleInterfaces.RU_NAV.SigmaHgRequirement sigmaHgRequirement, ref RuleInterfaces.RU_NAV.TauHgRequirement tauHgRequirement, ref RuleInterfaces.RU_NAV.SigmaLRequirement sigmaLRequirement, ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigmaHgReqList, ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigmaHgReqEPPList, ref RuleInterfaces.RU_NAV.ListTauHgRequirement tauHgReqList, ref RuleInterfaces.RU_NAV.ListTauHgRequirement tauHgReqEPPList, ref RuleInterfaces.RU_NAV.ListSigmaLRequirement sigmaLReqList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Millimetres to metres, e.g. 45000 mm gives 45.0 m; this is the position the still
            // water lookups use.
            XPositionInm = (XPositionInmm / 1000.0);
            // Shifts the position back by the excess of Lbp over L, clamped at zero so a shorter
            // Lbp never moves it. Example: 45000 mm with Lbp 102 and L 100 gives 45 - 2 = 43; with
            // Lbp 98 and L 100 the shift is 0 and the value stays 45. Only the wave load rule
            // calls use this value, divided by L.
            x_ruleInm = XPositionInmm / 1000.0 - System.Math.Max(0, (shipHM.MainDimensions.Lbp - shipHM.MainDimensions.L));

            // Variable Init
            prCrossSection = null;
            // Loads, moments and section properties start at zero; the loops overwrite them
            // condition by condition.
            Msw = 0.0;
            Mw_LC = 0.0;
            Mwv_LC = 0.0;
            Mwh_LC = 0.0;
            Qsw = 0.0;
            Qwv = 0.0;
            Mtot = 0.0;
            Qtot = 0.0;
            z_N = 0.0;
            I_y = 0.0;
            // Must be a real list, not null: Initialize_Load_Scenarios calls Clear on it before
            // adding.
            loadScenariosArray = new ListRUNAVLoadScenarioEnum();
            // Assigned from the ship model by Get_Loading_Conditions inside the scenario loop.
            loadingConditionsArray = null;
            loadingCondition = null;
            // Same need as the scenario list: Initialize_Load_Cases clears this list for every
            // condition, so it has to exist before the first call.
            loadCasesArray = new ListRUNAVLoadCaseEnum();
            loadCase = RUNAVLoadCaseEnum.Still;
            // Fixed to two entries, Sagging then Hogging, so the innermost moment loop runs twice
            // per load case and every plate is checked once per side.
            sagHogCreHolArray = new ListRUNAVSagHogCreHolEnum();
            sagHogCreHolArray.Add(RUNAVSagHogCreHolEnum.Sagging);
            sagHogCreHolArray.Add(RUNAVSagHogCreHolEnum.Hogging);
            // Starting draught; Get_draught reads it again after each Set_condition.
            draught = shipHM.MainDimensions.T;
            fm = 0.0;
            fQ = 0.0;
            // GammaM is replaced by the Gamma rule call in Calculate_sigma_hg before it is used as
            // a divisor there.
            GammaS = 0.0;
            GammaW = 0.0;
            GammaM = 0.0;
            sigma_hg = 0.0;
            tau_hg = 0.0;
            sigma_L = 0.0;
            sigma_hg_perm = 0.0;
            tau_hg_perm = 0.0;
            sigma_L_perm = 0.0;
            // Scratch values for the worst-case comparison; each save method overwrites both
            // before use.
            utilizationCur = 0.0;
            utilizationMax = 0.0;
            y_deckCorner = 0.0;
            z_deckCorner = 0.0;
            ok = false;
            // Fixed slot numbers in each plate's and each EPP's result store. Slots 0 to 3 hold
            // dynamic-case records and 4 to 7 still-case records. The save methods pick the
            // dynamic or still slot, and Add_result_objects reads back the same four sigma and tau
            // slots. RunLinkCompiled declares all of these as 0, so without this step every record
            // would land in slot 0.
            idxSig_hg_SD = 0;
            idxTau_hg_SD = 1;
            idxSig_v_SD = 2;
            idxSig_L_SD = 3;
            idxSig_hg_S = 4;
            idxTau_hg_S = 5;
            idxSig_v_S = 6;
            idxSig_L_S = 7;
            // Working slot chosen per LCP by the save methods.
            idxCurr = 0;
            // Requirement records and result lists stay null until the save steps and
            // Create_result_lists create them.
            sigmaHgRequirement = null;
            tauHgRequirement = null;
            sigmaLRequirement = null;
            sigmaHgReqList = null;
            sigmaHgReqEPPList = null;
            tauHgReqList = null;
            tauHgReqEPPList = null;
            sigmaLReqList = null;

            return true;
        }




        /// <summary>
        /// Pulls the prescriptive calculation object attached to the cross section and casts it. A
        /// direct cast throws InvalidCastException for an object of another type and passes null
        /// through unchanged. Get_cross_section_properties tolerates null, but later steps such as
        /// GetDeckCorner and the plate loop dereference prCrossSection.
        /// </summary>
        public static bool Get_prCrossSection(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            // Get the calculated instance of the PrCrossSection class
           prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveCalc);


            return true;
        }




      public static bool Calculate_equivalent_deck_line(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            return true;
        }

        /// <summary>
        /// Copies the neutral axis height and vertical moment of inertia into the shared z_N and
        /// I_y that every sigma_hg calculation and record uses. When prCrossSection is null, both
        /// keep their previous values (zero after Variables).
        /// </summary>
        public static bool Get_cross_section_properties(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double z_N, ref double I_y, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            // Get cross section properties 
            if ((prCrossSection != null))
            {
                z_N = prCrossSection.Zn;
                I_y = prCrossSection.Iy;
            }
 
            return true;
        }




        /// <summary>
        /// Creates a fresh list, so loads from a previous run are not carried over. Every
        /// addHullGirderLoadToList call in the loops appends to this list, and it is written to the
        /// HullGirderLoads table at the end.
        /// </summary>
        public static bool Initialize_Hull_Girder_Loads_List(ref RuleInterfaces.RU_NAV.ListHullGirderLoad hullGirderLoads, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            // Initialize list
            hullGirderLoads = new RuleInterfaces.RU_NAV.ListHullGirderLoad();
            return true;
        }




        /// <summary>
        /// Clears before adding, so a repeated call never holds the entry twice. Only Intact is
        /// added, so the scenario loop in RunLinkCompiled runs exactly once.
        /// </summary>
        public static bool Initialize_Load_Scenarios(ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadScenarioEnum loadScenariosArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            // Clear previously calculations
            loadScenariosArray.Clear();
            loadScenariosArray.Add(RUNAVLoadScenarioEnum.Intact);
            return true;
        }




        /// <summary>
        /// Read again for each scenario; the condition loop walks whatever the ship model's
        /// prescriptive loads hold at that moment. An empty collection skips all stress checks and
        /// leaves only the empty lists to be written.
        /// </summary>
        public static bool Get_Loading_Conditions(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadingCondition loadingConditionsArray, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            loadingConditionsArray = shipHM.Loads.RUNAVPrescriptive.LoadingConditions;
            return true;
        }




        /// <summary>
        /// Makes the loop's condition current on the ship model, as both its Condition and the
        /// whole condition object. RunLinkCompiled calls this before reading draught and loads, so
        /// every later step of the iteration sees this condition.
        /// </summary>
        public static bool Set_condition(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            shipHM.Loads.CurrentCondition = loadingCondition.Condition;
            shipHM.Loads.CurrentLoadingCondition = loadingCondition;
            return true;
        }




        /// <summary>
        /// Reads MainDimensions.T after the condition switch; the value goes into the records'
        /// Draught field and into the horizontal wave moment rule call.
        /// </summary>
        public static bool Get_draught(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double draught, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            draught = shipHM.MainDimensions.T;
            return true;
        }

        /// <summary>
        /// Reads user still water shear forces for the current scenario at XPositionInm. A non-zero
        /// value is taken as the result; zero counts as no value and leaves the result at 0.0. Both
        /// results are appended to hullGirderLoads. In RunLinkCompiled these outputs are fresh
        /// locals per condition and feed Calculate_total_vertical_SF for both sides.
        /// </summary>
        public static bool Get_stillwater_shear_forces(ref double XPositionInmm, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref RuleInterfaces.RU_NAV.ListHullGirderLoad hullGirderLoads, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref double Qsws_user, ref double Qswh_user, ref double Qsws, ref double Qswh, ref double Qws, ref double Qwh, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            Qswh_user = loadingCondition.GetRUNAVStillWaterShearForceSA(loadScenario, true, XPositionInm, false);
            Qsws_user = loadingCondition.GetRUNAVStillWaterShearForceSA(loadScenario, false, XPositionInm, false);
            // All four outputs are zeroed first, so a zero user value yields 0.0 and not a value
            // left in the caller's variable.
            Qws = 0.0;
            Qwh = 0.0;
            Qsws = 0.0;
            Qswh = 0.0;

            // Zero means not supplied. Example: a user value of -120000 becomes Qsws, while 0.0
            // leaves Qsws at 0.0.
            if ((Qsws_user != 0.0))
            {
                Qsws = Qsws_user;
            }
            else
            {
                Qsws = Qsws;
            }

            // Same zero-as-absent rule for the h value.
            if ((Qswh_user != 0.0))
            {
                Qswh = Qswh_user;
            }
            else
            {
                Qswh = Qswh;
            }

            if ((Qsws_user > 0.0))
            {
                Qsws_user = 0.5 * Qsws_user;
            }

            // Save result as CAT
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Qsws", Qsws, hullGirderLoads);
            // Together with the record above, each condition adds two still water shear entries.
            // They use "-" in the load case column, where the wave records put the load case name.
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Qswh", Qswh, hullGirderLoads);
            return true;
        }




        /// <summary>
        /// Same scheme as the shear force step, for still water bending moments: sagging and
        /// hogging values are read from the condition, a non-zero value is taken, and both are
        /// recorded. Msws and Mswh are then picked per side by Calculate_total_vertical_BM.
        /// </summary>
        public static bool Get_stillwater_bending_moments(ref double XPositionInmm, ref double XPositionInm, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref RuleInterfaces.RU_NAV.ListHullGirderLoad hullGirderLoads, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref double Mswh, ref double Msws, ref double Msws_user, ref double Mswh_user, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            Mswh = 0.0;
            Msws = 0.0;
            Msws_user = 0.0;
            Mswh_user = 0.0;
            // The sag/hog enum picks the moment directly; the position is in metres, like the
            // shear lookups.
            Msws_user = loadingCondition.GetRUNAVStillWaterBendingMomentSA(loadScenario, RUNAVSagHogCreHolEnum.Sagging, XPositionInm);
            Mswh_user = loadingCondition.GetRUNAVStillWaterBendingMomentSA(loadScenario, RUNAVSagHogCreHolEnum.Hogging, XPositionInm);

            // Zero means not supplied, e.g. -600000 is taken and 0.0 leaves Msws at 0.0.
            if ((Msws_user != 0.0))
            {
                Msws = Msws_user;
            }
            else
            {
                Msws = Msws;
            }
            
            if ((Mswh_user != 0.0))
            {
                Mswh = Mswh_user;
            }
            else
            {
                Mswh = Mswh;
            }

            if ((Msws_user > 0.0))
            {
                Msws_user = 0.5 * Msws_user;
            }            

            // Save result as CAT
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Msws", Msws, hullGirderLoads);
            // Two still water moment records per condition, again with "-" as the load case.
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Mswh", Mswh, hullGirderLoads);
            return true;
        }




        /// <summary>
        /// Asks the cross section for its deck corner coordinates into y_dc and z_dc, which start
        /// at 0.0. prCrossSection must not be null here, so this step depends on Get_prCrossSection
        /// having found the analysis object.
        /// </summary>
        public static bool Initialize_Rule_Interfaces(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double y_dc, ref double z_dc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            y_dc = 0.0;
            z_dc = 0.0;
            prCrossSection.GetDeckCorner(ref y_dc, ref z_dc);
            return true;
        }




        /// <summary>
        /// Gives exactly one load case per scenario: Dynamic when IsRUNAVDynamicLoadScenario
        /// classes the scenario as dynamic, otherwise Still. The load case loop therefore runs once
        /// per condition. Clearing first keeps the list at one entry, because the same list object
        /// is refilled for every condition.
        /// </summary>
        public static bool Initialize_Load_Cases(ref GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadCaseEnum loadCasesArray, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            // Clear previous calculations
            loadCasesArray.Clear();

            // Set load cases based on load scenario
            if ((GALDALOR.Nauticus.Hull.Model.UtilityMethods.IsRUNAVDynamicLoadScenario(loadScenario) == true))
            {
                loadCasesArray.Add(RUNAVLoadCaseEnum.Dynamic);
            }
            else
            {
                loadCasesArray.Add(RUNAVLoadCaseEnum.Still);
            }
            return true;
        }




        public static bool Initialize_Rule_Interfacese6e956a6_f944_4f7a_840f_8d796a1a02b8(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            return true;
        }




        /// <summary>
        /// Computes wave loads at the rule position only when the condition reports the load case
        /// as dynamic. Otherwise the vertical moments and shears stay as passed in (fresh zero
        /// locals in RunLinkCompiled) and only Mwh_LC is actively zeroed. Each rule result is
        /// multiplied by 1000 and all five values are appended to hullGirderLoads. Rule messages go
        /// to prCrossSection.Messages, so prCrossSection must be set.
        /// </summary>
        public static bool Calculate_Wave_Hull_Girder_Loads(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref double XPositionInmm, ref double x_ruleInm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Mwh_LC, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref double draught, ref RuleInterfaces.RU_NAV.ListHullGirderLoad hullGirderLoads, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref double Mwv_h_LC, ref double Mwv_s_LC, ref double Qwv_h_LC, ref double Qwv_s_LC, ref int xMode, ref bool xIsFlooded, ref int xNumErr, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            xMode = 0;
            // The flooded flag goes to the vertical moment and shear rule calls; it is true only
            // for FloodedLoadScenarioA.
            xIsFlooded = loadScenario == RUNAVLoadScenarioEnum.FloodedLoadScenarioA;
            xNumErr = 0;
            // Reset before the branch so that the horizontal moment later used by
            // Calculate_total_vertical_BM and Calculate_sigma_hg is 0.0 whenever the branch is
            // skipped.
            Mwh_LC = 0.0;
            // Calculates Wave Hull Girder Loads

            if ((loadingCondition.IsRUNAVDynamicCondition(loadCase) == true)) {
	            // # Wave vertical
	            Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_1_MWV(xMode, shipHM.MainDimensions.L, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, (x_ruleInm / shipHM.MainDimensions.L), shipHM.ApplicableRules.RUNAVServiceCode.ToString(), xIsFlooded, out Mwv_h_LC, out Mwv_s_LC, out xNumErr, prCrossSection.Messages);
	            // The vertical moment rule call above takes the position as a fraction of L, e.g.
	            // 43 / 100 = 0.43, and returns hogging and sagging values separately. Both are
	            // scaled by 1000, e.g. 1300 becomes 1300000; Calculate_sigma_hg multiplies by
	            // 0.001 to give the stress rule the rule-scale values back.
	            Mwv_h_LC = Mwv_h_LC * 1000.0;
	            Mwv_s_LC = Mwv_s_LC * 1000.0;
	            // # Wave horisontal
	            Rules.OBBEBEX_RUNAV_Pt3_Ch4_Sec3_4_1_1_MWH(xMode, shipHM.MainDimensions.L, shipHM.MainDimensions.Bwl, draught, shipHM.MainDimensions.CbHSLC, shipHM.ApplicableRules.RUNAVServiceCode.ToString(), (x_ruleInm / shipHM.MainDimensions.L), out Mwh_LC, out xNumErr, prCrossSection.Messages);
	            // The horizontal moment call uses the draught read for the current condition; it
	            // returns one value for both sides, scaled by 1000 like the vertical moments.
	            Mwh_LC = Mwh_LC * 1000.0;
	            // # Shear
	            Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_3_2_2_2_QWV(xMode, shipHM.MainDimensions.L, shipHM.MainDimensions.Bwl, shipHM.MainDimensions.CbHSLC, shipHM.GeneralShipData.V, (x_ruleInm / shipHM.MainDimensions.L), shipHM.ApplicableRules.RUNAVServiceCode.ToString(),  xIsFlooded, out Qwv_h_LC, out Qwv_s_LC, out xNumErr, prCrossSection.Messages);
                // The shear rule call returns hogging and sagging values, scaled by 1000 here.
                // xNumErr is overwritten by each of the three rule calls, so after the branch it
                // holds the shear call's value.
                Qwv_h_LC = Qwv_h_LC * 1000.0;
                Qwv_s_LC = Qwv_s_LC * 1000.0;

                // # Save results as CAT
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Mwv_s_LC", Mwv_s_LC, hullGirderLoads);
                // Five wave records per dynamic load case. They are tagged with the load case
                // name, where the still water records carry "-".
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Mwv_h_LC", Mwv_h_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Mwh_LC", Mwh_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Qwv_s_LC", Qwv_s_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Qwv_h_LC", Qwv_h_LC, hullGirderLoads);
            }
            return true;
        }




        /// <summary>
        /// Picks the still water and wave moments for one side and adds them. Sagging uses Mw_LC =
        /// Mwv_s_LC - Mwh_LC, hogging uses Mw_LC = Mwv_h_LC + Mwh_LC, and Mtot = Msw + Mw_LC.
        /// Hogging example: Mswh 800000, Mwv_h_LC 1200000, Mwh_LC 300000 give Mw_LC 1500000 and
        /// Mtot 2300000. Sagging example: Msws -600000, Mwv_s_LC -1300000, Mwh_LC 300000 give Mw_LC
        /// -1600000 and Mtot -2200000.
        /// </summary>
        public static bool Calculate_total_vertical_BM(ref double Msw, ref double Mw_LC, ref double Mwv_LC, ref double Mwh_LC, ref double Mtot, ref double Mswh, ref double Msws, ref double Mwv_h_LC, ref double Mwv_s_LC, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            Msw = 0.0;
            // A side that matches neither branch leaves Msw and Mw_LC at 0.0, so Mtot is 0.
            Mw_LC = 0.0;

            if ((sagHogCreHol == RUNAVSagHogCreHolEnum.Sagging))
            {
                Msw = Msws;
                Mwv_LC = Mwv_s_LC;
                // The horizontal moment is subtracted on the sagging side; with the negative
                // sagging values in the example above this enlarges the magnitude.
                Mw_LC = Mwv_s_LC - Mwh_LC;
            }
            else
            {
                if ((sagHogCreHol == RUNAVSagHogCreHolEnum.Hogging))
                {
                    Msw = Mswh;
                    Mwv_LC = Mwv_h_LC;
                    Mw_LC = Mwv_h_LC + Mwh_LC;
                }
            }

            // Mtot is not passed on to the stress steps; Calculate_sigma_hg takes Msw, the side's
            // vertical wave moment and Mwh_LC separately.
            Mtot = Msw + Mw_LC;
            return true;
        }




        /// <summary>
        /// Picks the still water and vertical wave shear forces for one side and adds them into
        /// Qtot. The chosen wave shear is returned through Qwv_LC, which in RunLinkCompiled is the
        /// Qsw_dyn local later passed to Calculate_tau_hg. Example, sagging: Qsws -50000 and
        /// Qwv_s_LC -30000 give Qtot -80000, with Qwv_LC = -30000.
        /// </summary>
        public static bool Calculate_total_vertical_SF(ref double Qsw, ref double Qtot, ref double Qsws, ref double Qswh, ref double Qwv_h_LC, ref double Qwv_s_LC, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref double Qwv_LC, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            Qsw = 0.0;
            // A side that matches neither branch gives Qsw = 0, Qwv_LC = 0 and Qtot = 0.
            Qwv_LC = 0.0;

            if ((sagHogCreHol == RUNAVSagHogCreHolEnum.Sagging))
            {
                Qsw = Qsws;
                Qwv_LC = Qwv_s_LC;
            }
            else
            {
                if ((sagHogCreHol == RUNAVSagHogCreHolEnum.Hogging))
                {
                    Qsw = Qswh;
                    Qwv_LC = Qwv_h_LC;
                }
            }
            Qtot = Qsw + Qwv_LC;
            return true;
        }




        /// <summary>
        /// Reads the aluminium flag from the plate's material and sets isWelded to true for every
        /// plate. Both are ref parameters of RunLinkCompiled, so after the run the caller holds the
        /// values from the last plate processed.
        /// </summary>
        public static bool Aluminium(ref bool isAluminium, ref bool isWelded, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            isAluminium = prPlate.MaterialLib.IsAluminium;
            isWelded = true;
            return true;
        }




        /// <summary>
        /// Records the material name as an aluminium or steel grade, then computes the material
        /// factor fm from the plate's tensile and yield strength. fm is shared and overwritten per
        /// plate, so the sigma and tau steps for a plate must come after this call. The grade
        /// strings are per-plate locals in RunLinkCompiled.
        /// </summary>
        public static bool   Get_material_factor(ref bool isAluminium, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double fm, ref int xNumErr, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref string aluGrade, ref string steelGrade, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            if ((isAluminium == true))
            {
                aluGrade = prPlate.MaterialLib.Name;
            }
            else
            {
                steelGrade = prPlate.MaterialLib.Name;
            }
            // The fm rule call is the same for both branches; only the grade string differs by
            // material.
            Rules.OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_fm(0, prPlate.TensileStrength, prPlate.Yield, out fm, out xNumErr, prCrossSection.Messages);

            return true;
        }




        /// <summary>
        /// Finds the EPP belonging to an LCP in two passes. The first pass looks for an EPP where
        /// IsSameLCP holds for the LCP position. Only if none is found does the second pass look
        /// for one where IsLCPonEPP holds. The first hit wins in each pass. Example: EPPs [A, B, C]
        /// with no same-LCP match and the point on both B and C give EPPIndex 1 and prEPP B. With
        /// no match, or no EPPs, EPPIndex is -1 and prEPP null.
        /// </summary>
        public static bool Search_EPP(ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref int EPPIndex, ref int EPPIndex2, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            EPPIndex = -1;
            EPPIndex2 = 0;

            // EPPIndex2 is a shared cursor that also goes back to the caller; its final value is
            // not used to pick the result.
            while ((EPPIndex2 < prPlate.EPPs.Count))
            {
                prEPP = prPlate.EPPs[EPPIndex2];
                if ((prEPP.IsSameLCP(prLCP.Position) == true))
                {
                    EPPIndex = EPPIndex2;
                    break;
                }
                EPPIndex2 = (EPPIndex2 + 1);
            }

            // The looser on-EPP test runs only when the exact test found nothing, so an exact
            // match always takes priority.
            if ((EPPIndex < 0))
            {
                EPPIndex2 = 0;
                while ((EPPIndex2 < prPlate.EPPs.Count))
                {
                    prEPP = prPlate.EPPs[EPPIndex2];
                    if ((prEPP.IsLCPonEPP(prLCP.Position) == true))
                    {
                        EPPIndex = EPPIndex2;
                        break;
                    }
                    EPPIndex2 = (EPPIndex2 + 1);
                }
            }

            // prEPP served as the loop cursor, so it is cleared and set again from EPPIndex.
            // Without this, a failed search would return the last EPP examined instead of null.
            prEPP = null;
            if ((EPPIndex >= 0))
            {
                prEPP = prPlate.EPPs[EPPIndex];
            }
            return true;
        }




        /// <summary>
        /// Computes the longitudinal stress at one LCP for one side. It reads the design life, gets
        /// the partial safety factors, and calls SigmaLEx with the side's vertical wave moment, the
        /// horizontal moment and the section properties. It then scales the total by the plate's
        /// bending efficiency and sets the permissible stress from the plate's yield and fm divided
        /// by GammaM. The outputs feed Save_sigma_hg_results_if_worst_case directly afterwards.
        /// </summary>
        public static bool Calculate_sigma_hg(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mwh_LC, ref double z_N, ref double I_y, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref double fm, ref double fQ, ref double GammaS, ref double GammaW, ref double GammaM, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_wv_LC, ref double sigma_wh_LC, ref double sigma_hg_perm, ref double Mwv_h_LC, ref double Mwv_s_LC, ref int xNumErr, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref double xGammaS, ref double xGammaW, ref double xfQ, ref int xN_years, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            sigma_hg_sw = 0.0;
            sigma_hg_dyn = 0.0;
            sigma_sw = 0.0;
            sigma_wv_LC = 0.0;
            sigma_wh_LC = 0.0;

            // Design life in years from the CSIS ship data, converted with Convert.ToInt32; it
            // goes to both rule calls below.
            xN_years = System.Convert.ToInt32(shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
            // Of this call's outputs, only GammaM goes to shared state and is the divisor at the
            // end. fQ, GammaS and GammaW go to x-prefixed locals; the shared ones are set by
            // SigmaLEx. When SigmaLEx is skipped, the shared fQ, GammaS and GammaW keep the values
            // from its previous call.
            Rules.OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(0, RuleInterfaces.RU_NAV.EnumPartialSaftyFactors.Method_A, xN_years, out xfQ, out xGammaS, out xGammaW, out GammaM, out xNumErr, prCrossSection.Messages);

            // Zero or negative bending efficiency means the plate carries no hull girder stress
            // here, so sigma_hg is 0 and its utilization is 0.
            if ((prPlate.BendingEfficiency <= 0.0))
            {
                // No calculation is necessary
                sigma_hg = 0.0;
            }
            else
            {
                
                // Any side other than Sagging takes the hogging path with Mwv_h_LC.
                if ((sagHogCreHol == RUNAVSagHogCreHolEnum.Sagging))
                {

                    // Inputs are scaled by 0.001: LCP Y and Z go from millimetres to metres, and
                    // the moments, scaled by 1000 earlier, go back to rule scale. Example: Z 12500
                    // gives 12.5, Mwv_s_LC -1300000 gives -1300.
                    Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, sagHogCreHol, xN_years, 0.001 * prLCP.Position.Y, 0.001 * prLCP.Position.Z, 0.001 * Msw, 0.001 * Mwv_s_LC, 0.001 * Mwh_LC, z_N, I_y, prCrossSection.Iz, out fQ, out GammaS, out GammaW, out sigma_sw, out sigma_wv_LC, out sigma_wh_LC, out sigma_hg, out xNumErr, prCrossSection.Messages);
                    sigma_hg_sw = sigma_sw;
                    // The sagging dynamic part is the negative root-sum-square of the vertical and
                    // horizontal wave stresses. Example: -60 and 25 give -sqrt(3600 + 625) = -65.
                    sigma_hg_dyn = -1.0 * System.Math.Sqrt(sigma_wv_LC * sigma_wv_LC + sigma_wh_LC * sigma_wh_LC);
                }
                else
                {
                    Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(0, sagHogCreHol, xN_years, 0.001 * prLCP.Position.Y, 0.001 * prLCP.Position.Z, 0.001 * Msw, 0.001 * Mwv_h_LC, 0.001 * Mwh_LC, z_N, I_y, prCrossSection.Iz, out fQ, out GammaS, out GammaW, out sigma_sw, out sigma_wv_LC, out sigma_wh_LC, out sigma_hg, out xNumErr, prCrossSection.Messages);
                    sigma_hg_sw = sigma_sw;
                    // The hogging dynamic part is the positive root-sum-square, so 60 and 25 give
                    // 65.
                    sigma_hg_dyn = System.Math.Sqrt(sigma_wv_LC * sigma_wv_LC + sigma_wh_LC * sigma_wh_LC);
                }

                // Made positive only after sigma_hg_dyn is formed, where squaring makes the sign
                // irrelevant. This magnitude is what the record stores as sigma_hg_wh.
                sigma_wh_LC = System.Math.Abs(sigma_wh_LC);

                // Efficiency below 100 scales the total linearly, e.g. 180 at efficiency 60 gives
                // 108. Efficiency 100 or above leaves it unchanged. The stored component stresses
                // are not scaled.
                if ((prPlate.BendingEfficiency < 100.0))
                {
                    sigma_hg = (sigma_hg * prPlate.BendingEfficiency / 100.0);
                }
            }

            // sigma_hg_perm is updated for every condition from the current plate's yield and fm.
            Rules.OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_SigmaLim(0, prPlate.Yield, fm, out sigma_hg_perm, out xNumErr, prCrossSection.Messages);
            // Example: a rule limit of 235 with GammaM 1.25 gives a permissible stress of 188.
            sigma_hg_perm = (sigma_hg_perm / GammaM);
            return true;
        }




        /// <summary>
        /// Keeps a running worst case per result slot. Utilization is |sigma_hg / sigma_hg_perm|.
        /// It is compared with the stored maximum in the dynamic or still slot of the plate and,
        /// separately, of its EPP, and a new record replaces the stored one only when strictly
        /// greater. Equal utilization keeps the earlier record. A record is kept whether the check
        /// passes or fails, so the stored result is the worst case and not a list of failures.
        /// </summary>
        public static bool Save_sigma_hg_results_if_worst_case(ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double Mwv_LC, ref double Mwh_LC, ref double z_N, ref double I_y, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref double draught, ref double fm, ref double fQ, ref double GammaS, ref double GammaW, ref double GammaM, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_wv_LC, ref double sigma_wh_LC, ref double sigma_hg_perm, ref double utilizationCur, ref double utilizationMax, ref int idxSig_hg_SD, ref int idxSig_hg_S, ref int idxCurr, ref RuleInterfaces.RU_NAV.SigmaHgRequirement sigmaHgRequirement, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            if ((loadingCondition.IsRUNAVDynamicCondition(loadCase) == true))
            {
                // The slot follows the condition's dynamic classification, so dynamic and still
                // results compete only within their own slots.
                idxCurr = idxSig_hg_SD;
            }
            else
            {
                idxCurr = idxSig_hg_S;
            }
            // Example: sigma_hg -150 and permissible 188 give 0.80. A sigma_hg of 0 gives 0, which
            // cannot beat a stored maximum of 0 or more. A permissible value of 0 gives infinity
            // or, for 0/0, NaN; any comparison with NaN is false, so no record is set.
            utilizationCur = System.Math.Abs((sigma_hg / sigma_hg_perm));
            // The plate's current maximum for this slot, raised by every earlier LCP, side and
            // condition of this run.
            utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);
            
            // Set new requirement?
            if ((utilizationCur > utilizationMax))
            {
                // A new object each time, so records already stored on the plate or its EPPs are
                // not changed by this one.
                sigmaHgRequirement = new RuleInterfaces.RU_NAV.SigmaHgRequirement();
                sigmaHgRequirement.XPos = XPositionInmm;
                sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                sigmaHgRequirement.Panel = prPlate.prPanel.Name;
                sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
                sigmaHgRequirement.Plate = prPlate.Name;
                // A blank EPPId marks a plate record whose LCP matched no EPP.
                sigmaHgRequirement.EPPId = " ";
                if ((prEPP != null))
                {
                    sigmaHgRequirement.EPPId = prEPP.Id;
                }
                // The plate record carries the plate's own start and end points; the EPP record
                // below uses the EPP's.
                sigmaHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
                sigmaHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
                sigmaHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
                sigmaHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
                sigmaHgRequirement.LoadScenario = loadScenario.ToString();
                sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
                sigmaHgRequirement.LoadCase = loadCase.ToString();
                sigmaHgRequirement.SagHogCreHol = sagHogCreHol.ToString();
                sigmaHgRequirement.Draught = draught;
                sigmaHgRequirement.Msw = Msw;
                sigmaHgRequirement.Mw_LC = Mw_LC;
                sigmaHgRequirement.Mwv_LC = Mwv_LC;
                sigmaHgRequirement.Mwh_LC = Mwh_LC;
                sigmaHgRequirement.Eff = prPlate.BendingEfficiency;
                // The record names are f1 for fm, Rk for yield and Rm for tensile strength.
                sigmaHgRequirement.f1 = fm;
                sigmaHgRequirement.Rk = prPlate.Yield;
                sigmaHgRequirement.Rm = prPlate.TensileStrength;
                sigmaHgRequirement.fQ = fQ;
                sigmaHgRequirement.Sigma_hg = sigma_hg;
                sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
                sigmaHgRequirement.sigma_hg_sw = sigma_hg_sw;
                sigmaHgRequirement.sigma_hg_dyn = sigma_hg_dyn;
                sigmaHgRequirement.sigma_hg_wv = sigma_wv_LC;
                sigmaHgRequirement.sigma_hg_wh = sigma_wh_LC;
                sigmaHgRequirement.Iy = I_y;
                sigmaHgRequirement.z1 = z_N;
                sigmaHgRequirement.Iz = prCrossSection.Iz;
                // The plate record takes the shared gamma values from the rule calls in
                // Calculate_sigma_hg.
                sigmaHgRequirement.GammaS = GammaS;
                sigmaHgRequirement.GammaW = GammaW;
                sigmaHgRequirement.GammaM = GammaM;
                // Pass when |sigma_hg| is at most the permissible value, e.g. 150 against 188
                // gives Yes.
                if ((System.Math.Abs(sigma_hg) <= sigma_hg_perm))
                {
                    sigmaHgRequirement.RequirementOK = "Yes";
                }
                else
                {
                    sigmaHgRequirement.RequirementOK = "No!";
                }

                // Save to plate
                prPlate.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
                // The record and its utilization are stored in the same slot, so the next
                // comparison is made against this value.
                prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
            }
            
            // Save result to EPP
            if ((prEPP != null))
            {
                // The EPP has its own maximum, so a point can update its EPP record even when the
                // plate record does not change, and the reverse.
                utilizationMax = prEPP.GetHgStrengtResultMax(idxCurr);
                if ((utilizationCur > utilizationMax))
                {
                    // A separate object from the plate record, so the plate and EPP records never
                    // share one instance.
                    sigmaHgRequirement = new RuleInterfaces.RU_NAV.SigmaHgRequirement();
                    sigmaHgRequirement.XPos = XPositionInmm;
                    sigmaHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                    sigmaHgRequirement.Panel = prPlate.prPanel.Name;
                    sigmaHgRequirement.PlateScriptID = prPlate.ScriptId;
                    sigmaHgRequirement.Plate = prPlate.Name;
                    sigmaHgRequirement.EPPId = prEPP.Id;
                    sigmaHgRequirement.StartY = prEPP.StartPoint.Y;
                    sigmaHgRequirement.StartZ = prEPP.StartPoint.Z;
                    sigmaHgRequirement.EndY = prEPP.EndPoint.Y;
                    sigmaHgRequirement.EndZ = prEPP.EndPoint.Z;
                    sigmaHgRequirement.LoadScenario = loadScenario.ToString();
                    sigmaHgRequirement.LoadingCondition = loadingCondition.Name;
                    sigmaHgRequirement.LoadCase = loadCase.ToString();
                    sigmaHgRequirement.SagHogCreHol = sagHogCreHol.ToString();
                    sigmaHgRequirement.Draught = draught;
                    sigmaHgRequirement.Msw = Msw;
                    sigmaHgRequirement.Mw_LC = Mw_LC;
                    sigmaHgRequirement.Mwv_LC = Mwv_LC;
                    sigmaHgRequirement.Mwh_LC = Mwh_LC;
                    sigmaHgRequirement.Eff = prPlate.BendingEfficiency;
                    sigmaHgRequirement.f1 = fm;
                    sigmaHgRequirement.Rk = prPlate.Yield;
                    sigmaHgRequirement.Rm = prPlate.TensileStrength;
                    sigmaHgRequirement.fQ = fQ;
                    sigmaHgRequirement.Sigma_hg = sigma_hg;
                    sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
                    sigmaHgRequirement.sigma_hg_sw = sigma_hg_sw;
                    sigmaHgRequirement.sigma_hg_dyn = sigma_hg_dyn;
                    sigmaHgRequirement.sigma_hg_wv = sigma_wv_LC;
                    sigmaHgRequirement.sigma_hg_wh = sigma_wh_LC;
                    sigmaHgRequirement.Iy = I_y;
                    sigmaHgRequirement.z1 = z_N;
                    sigmaHgRequirement.Iz = prCrossSection.Iz;
                    // The EPP record stores fixed gamma values 1.0, 1.0 and 1.25 instead of the
                    // shared GammaS, GammaW and GammaM.
                    sigmaHgRequirement.GammaS = 1.0;
                    sigmaHgRequirement.GammaW = 1.0;
                    sigmaHgRequirement.GammaM = 1.25;
                    if ((System.Math.Abs(sigma_hg) <= sigma_hg_perm))
                    {
                        sigmaHgRequirement.RequirementOK = "Yes";
                    }
                    else
                    {
                        sigmaHgRequirement.RequirementOK = "No!";
                    }

                    // Save to EPP
                    prEPP.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
                    prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
                }
            }
            return true;
        }




        /// <summary>
        /// Computes the shear stress at one LCP for one side. It turns the LCP's unit shear flow
        /// into a force per thickness, passes it with the side's still water and wave shear force
        /// to TauLEx, and sets the permissible shear from yield and fm divided by a fixed 1.25.
        /// Save_tau_hg_results_if_worst_case consumes the results immediately.
        /// </summary>
        public static bool Calculate_tau_hg(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double Qsw, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref double fm, ref double tau_hg, ref double tau_hg_sw, ref double tau_hg_dyn, ref double tau_hg_perm, ref int xNumErr, ref double Qwv_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref int xN_years, ref double xTk, ref double xGammaM, ref double xFshear, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            tau_hg = 0.0;
            tau_hg_sw = 0.0;
            tau_hg_dyn = 0.0;
            // The material factor here is fixed at 1.25, independent of the GammaM the Gamma rule
            // returns for the sigma check.
            xGammaM = 1.25;
            xTk = 0.0;

            // Design life is read again, so this step does not depend on Calculate_sigma_hg having
            // set xN_years.
            xN_years = System.Convert.ToInt32(shipHM.CsisShip.ShipData.CVesselShipDataAttr.mFatDesignlife);
            // Sign-flipped unit shear force times 1000 over the gross thickness. Example:
            // UnitShearForceZ -0.002 and thickness 12 give 0.002 * 1000 / 12 = 0.1667.
            xFshear = ((-prLCP.UnitShearForceZ) * 1000.0 / prPlate.GrossThickness);
            
            // Qsw and Qwv_LC are the side's values picked by Calculate_total_vertical_SF; the rule
            // returns still water, dynamic and combined shear stress.
            Rules.OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(0, xN_years, xFshear, Qsw, Qwv_LC, out tau_hg_sw, out tau_hg_dyn, out tau_hg, out xNumErr, prCrossSection.Messages);

            // As with sigma, tau_hg_perm is refreshed for every condition from the current plate.
            Rules.OBBEBEX_RUNAV_Pt3_Ch1_Sec4_1_15_5_TauLim(0, prPlate.Yield, fm, out tau_hg_perm, out xTk, out xNumErr, prCrossSection.Messages);
            // Example: a rule limit of 110 divided by 1.25 gives 88. xTk from the limit call goes
            // into the record's Tk field.
            tau_hg_perm = (tau_hg_perm / xGammaM);
            return true;
        }




        /// <summary>
        /// Same worst-case scheme as the sigma step, applied to shear stress in the tau slots.
        /// Utilization |tau_hg / tau_hg_perm| replaces the plate's and, separately, the EPP's
        /// stored record only when strictly greater. Both tau records carry the fixed gamma values
        /// 1.0, 1.0 and 1.25. fQ comes from the most recent SigmaLEx call.
        /// </summary>
        public static bool Save_tau_hg_results_if_worst_case(ref double XPositionInmm, ref double Qsw, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase, ref double draught, ref double fm, ref double fQ, ref double GammaS, ref double GammaW, ref double GammaM, ref double tau_hg, ref double tau_hg_sw, ref double tau_hg_dyn, ref double tau_hg_perm, ref double utilizationCur, ref double utilizationMax, ref int idxTau_hg_SD, ref int idxTau_hg_S, ref int idxCurr, ref RuleInterfaces.RU_NAV.TauHgRequirement tauHgRequirement, ref GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario, ref GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol, ref double Qwv_LC, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double xTk, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            if ((loadingCondition.IsRUNAVDynamicCondition(loadCase) == true))
            {
                idxCurr = idxTau_hg_SD;
            }
            else
            {
                idxCurr = idxTau_hg_S;
            }
            
            // Example: tau_hg -70 and permissible 88 give 0.795; a tie with the stored maximum
            // keeps the older record.
            utilizationCur = System.Math.Abs((tau_hg / tau_hg_perm));
            utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);

            // Set new requirement?
            if ((utilizationCur > utilizationMax))
            {
                tauHgRequirement = new RuleInterfaces.RU_NAV.TauHgRequirement();
                tauHgRequirement.XPos = XPositionInmm;
                tauHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                tauHgRequirement.Panel = prPlate.prPanel.Name;
                tauHgRequirement.PlateScriptID = prPlate.ScriptId;
                tauHgRequirement.Plate = prPlate.Name;
                tauHgRequirement.EPPId = " ";
                if ((prEPP != null))
                {
                    tauHgRequirement.EPPId = prEPP.Id;
                }
                tauHgRequirement.StartY = prPlate.Plate.StartPoint.Y;
                tauHgRequirement.StartZ = prPlate.Plate.StartPoint.Z;
                tauHgRequirement.EndY = prPlate.Plate.EndPoint.Y;
                tauHgRequirement.EndZ = prPlate.Plate.EndPoint.Z;
                tauHgRequirement.LoadScenario = loadScenario.ToString();
                tauHgRequirement.LoadingCondition = loadingCondition.Name;
                tauHgRequirement.LoadCase = loadCase.ToString();
                tauHgRequirement.SagHogCreHol = sagHogCreHol.ToString();
                tauHgRequirement.Draught = draught;
                tauHgRequirement.Qsw = Qsw;
                tauHgRequirement.Qw_LC = Qwv_LC;
                tauHgRequirement.Eff = prPlate.BendingEfficiency;
                // q_v has the same sign flip as the force used in Calculate_tau_hg, so the record
                // matches the calculated stress.
                tauHgRequirement.q_v = -prLCP.UnitShearForceZ;
                tauHgRequirement.t_act = prPlate.GrossThickness; 
                tauHgRequirement.f1 = fm;
                tauHgRequirement.Rk = prPlate.Yield;
                tauHgRequirement.Rm = prPlate.TensileStrength;
                tauHgRequirement.Tk = xTk;
                tauHgRequirement.fQ = fQ;
                tauHgRequirement.Tau_hg = tau_hg;
                tauHgRequirement.Tau_hg_perm = tau_hg_perm;
                tauHgRequirement.tau_hg_sw = tau_hg_sw;
                tauHgRequirement.tau_hg_dyn = tau_hg_dyn;
                tauHgRequirement.GammaS = 1.0;
                tauHgRequirement.GammaW = 1.0;
                tauHgRequirement.GammaM = 1.25;
                // Pass when |tau_hg| is at most the permissible value, e.g. 70 against 88 gives
                // Yes.
                if ((System.Math.Abs(tau_hg) <= tau_hg_perm))
                {
                    tauHgRequirement.RequirementOK = "Yes";
                }
                else
                {
                    tauHgRequirement.RequirementOK = "No!";
                }


                // Save to plate
                prPlate.SetHgStrengtResult(idxCurr, tauHgRequirement);
                // Stored together so later points compare against this utilization.
                prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
            }

            // Save result to EPP
            if ((prEPP != null))
            {
                // Compared against the EPP's own maximum, independently of whether the plate
                // record changed.
                utilizationMax = prEPP.GetHgStrengtResultMax(idxCurr);
                if ((utilizationCur > utilizationMax))
                {
                    tauHgRequirement = new RuleInterfaces.RU_NAV.TauHgRequirement();
                    tauHgRequirement.XPos = XPositionInmm;
                    tauHgRequirement.PanelScriptID = prPlate.prPanel.Panel.ScriptId;
                    tauHgRequirement.Panel = prPlate.prPanel.Name;
                    tauHgRequirement.PlateScriptID = prPlate.ScriptId;
                    tauHgRequirement.Plate = prPlate.Name;
                    tauHgRequirement.EPPId = prEPP.Id;
                    tauHgRequirement.StartY = prEPP.StartPoint.Y;
                    tauHgRequirement.StartZ = prEPP.StartPoint.Z;
                    tauHgRequirement.EndY = prEPP.EndPoint.Y;
                    tauHgRequirement.EndZ = prEPP.EndPoint.Z;
                    tauHgRequirement.LoadScenario = loadScenario.ToString();
                    tauHgRequirement.LoadingCondition = loadingCondition.Name;
                    tauHgRequirement.LoadCase = loadCase.ToString();
                    tauHgRequirement.SagHogCreHol = sagHogCreHol.ToString();
                    tauHgRequirement.Draught = draught;
                    tauHgRequirement.Qsw = Qsw;
                    tauHgRequirement.Qw_LC = Qwv_LC;
                    tauHgRequirement.Eff = prPlate.BendingEfficiency;
                    tauHgRequirement.q_v = (-prLCP.UnitShearForceZ);
                    tauHgRequirement.t_act = prPlate.GrossThickness;
                    tauHgRequirement.f1 = fm;
                    tauHgRequirement.Rk = prPlate.Yield;
                    tauHgRequirement.Rm = prPlate.TensileStrength;
                    tauHgRequirement.Tk = xTk;
                    tauHgRequirement.fQ = fQ;
                    tauHgRequirement.Tau_hg = tau_hg;
                    tauHgRequirement.Tau_hg_perm = tau_hg_perm;
                    tauHgRequirement.tau_hg_sw = tau_hg_sw;
                    tauHgRequirement.tau_hg_dyn = tau_hg_dyn;
                    tauHgRequirement.GammaS = 1.0;
                    tauHgRequirement.GammaW = 1.0;
                    tauHgRequirement.GammaM = 1.25;
                    if ((System.Math.Abs(tau_hg) <= tau_hg_perm))
                    {
                        tauHgRequirement.RequirementOK = "Yes";
                    }
                    else
                    {
                        tauHgRequirement.RequirementOK = "No!";
                    }

                    // Save to EPP
                    prEPP.SetHgStrengtResult(idxCurr, tauHgRequirement);
                    prEPP.SetHgStrengtResultMax(idxCurr, utilizationCur);
                }
            }
            return true;
        }




        /// <summary>
        /// Creates the four output lists once, after all loops; Add_result_objects appends to them,
        /// so it must run after this.
        /// </summary>
        public static bool Create_result_lists(ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigmaHgReqList, ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigmaHgReqEPPList, ref RuleInterfaces.RU_NAV.ListTauHgRequirement tauHgReqList, ref RuleInterfaces.RU_NAV.ListTauHgRequirement tauHgReqEPPList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            sigmaHgReqList = new RuleInterfaces.RU_NAV.ListSigmaHgRequirement();
            tauHgReqList = new RuleInterfaces.RU_NAV.ListTauHgRequirement();
            sigmaHgReqEPPList = new RuleInterfaces.RU_NAV.ListSigmaHgRequirement();
            tauHgReqEPPList = new RuleInterfaces.RU_NAV.ListTauHgRequirement();

            return true;
        }




        /// <summary>
        /// Collects one plate's surviving records from four slots: sigma dynamic, sigma still, tau
        /// dynamic, tau still. Plate records go into the plate lists; the EPP records of a slot are
        /// gathered only when the plate itself has a record in that slot. The casts are direct, so
        /// a slot holding another type throws InvalidCastException. Per plate, the lists receive
        /// dynamic entries before still ones.
        /// </summary>
        public static bool Add_result_objects(ref int idxSig_hg_SD, ref int idxTau_hg_SD, ref int idxSig_hg_S, ref int idxTau_hg_S, ref RuleInterfaces.RU_NAV.SigmaHgRequirement sigmaHgRequirement, ref RuleInterfaces.RU_NAV.TauHgRequirement tauHgRequirement, ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigmaHgReqList, ref RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigmaHgReqEPPList, ref RuleInterfaces.RU_NAV.ListTauHgRequirement tauHgReqList, ref RuleInterfaces.RU_NAV.ListTauHgRequirement tauHgReqEPPList, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateRes, ref int EPPIndex, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Body
            // SIGMA HG
            sigmaHgRequirement = (RuleInterfaces.RU_NAV.SigmaHgRequirement)prPlateRes.GetHgStrengtResult(idxSig_hg_SD);
            if ((sigmaHgRequirement != null))
            {
                sigmaHgReqList.Add(sigmaHgRequirement);

                // Check EPPs
                for (EPPIndex = 0; EPPIndex < prPlateRes.EPPs.Count; EPPIndex++)
                {
                    sigmaHgRequirement = (RuleInterfaces.RU_NAV.SigmaHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxSig_hg_SD);
                    if ((sigmaHgRequirement != null))
                    {
                        sigmaHgReqEPPList.Add(sigmaHgRequirement);
                    }
                }
            }

            sigmaHgRequirement = (RuleInterfaces.RU_NAV.SigmaHgRequirement)prPlateRes.GetHgStrengtResult(idxSig_hg_S);
            if ((sigmaHgRequirement != null))
            {
                sigmaHgReqList.Add(sigmaHgRequirement);

                // Check EPPs
                for (EPPIndex = 0; EPPIndex < prPlateRes.EPPs.Count; EPPIndex++)
                {
                    sigmaHgRequirement = (RuleInterfaces.RU_NAV.SigmaHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxSig_hg_S);
                    if ((sigmaHgRequirement != null))
                    {
                        sigmaHgReqEPPList.Add(sigmaHgRequirement);
                    }
                }
            }

            // TAU HG
            tauHgRequirement = (RuleInterfaces.RU_NAV.TauHgRequirement)prPlateRes.GetHgStrengtResult(idxTau_hg_SD);
            // Tau slots follow the same rule: EPP records are collected only when the plate slot
            // holds a record.
            if ((tauHgRequirement != null))
            {
                tauHgReqList.Add(tauHgRequirement);

                // Check EPPs
                for (EPPIndex = 0; EPPIndex < prPlateRes.EPPs.Count; EPPIndex++)
                {
                    tauHgRequirement = (RuleInterfaces.RU_NAV.TauHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxTau_hg_SD);
                    if ((tauHgRequirement != null))
                    {
                        tauHgReqEPPList.Add(tauHgRequirement);
                    }
                }
            }
            tauHgRequirement = (RuleInterfaces.RU_NAV.TauHgRequirement)prPlateRes.GetHgStrengtResult(idxTau_hg_S);
            if ((tauHgRequirement != null))
            {
                tauHgReqList.Add(tauHgRequirement);

                // Check EPPs
                for (EPPIndex = 0; EPPIndex < prPlateRes.EPPs.Count; EPPIndex++)
                {
                    tauHgRequirement = (RuleInterfaces.RU_NAV.TauHgRequirement)prPlateRes.EPPs[EPPIndex].GetHgStrengtResult(idxTau_hg_S);
                    if ((tauHgRequirement != null))
                    {
                        tauHgReqEPPList.Add(tauHgRequirement);
                    }
                }
            }

            return true;
        }

        // RunLink method that executes the Rule Bases of the task based on design as of 202003
        // All methods called from here must be Static and return bool.  This task can therefore
        // be compiled as a normal dll loaded by the hosting system at run-time.
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref double XPositionInmm, ref String HDF5Path, ref String HDF5Group, ref bool isAluminium, ref bool isWelded, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Use the global service when no service is given
            if (Service == null) Service = TaskDiagramBase.GlobalService;
            // Variable Declarations
            double XPositionInm = 0.0;
            // Locals mirror the task variables and pass by ref through the steps, so a value
            // written by one step is what the next step reads. Many are reassigned deep inside the
            // loops and stay shared across plates and conditions.
            double x_ruleInm = 0.0;
            GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection = null;
            double Msw = 0.0;
            double Mw_LC = 0.0;
            double Mwv_LC = 0.0;
            double Mwh_LC = 0.0;
            double Qsw = 0.0;
            double Qwv = 0.0;
            double Mtot = 0.0;
            double Qtot = 0.0;
            double z_N = 0.0;
            double I_y = 0.0;
            GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadScenarioEnum loadScenariosArray = null;
            GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadingCondition loadingConditionsArray = null;
            GALDALOR.Nauticus.Hull.Model.RUNAVLoadingCondition loadingCondition = null;
            GALDALOR.Nauticus.Hull.Model.ListRUNAVLoadCaseEnum loadCasesArray = null;
            GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum loadCase = (GALDALOR.Nauticus.Hull.Model.RUNAVLoadCaseEnum)0;
            GALDALOR.Nauticus.Hull.Model.ListRUNAVSagHogCreHolEnum sagHogCreHolArray = null;
            double draught = 0.0;
            double fm = 0.0;
            double fQ = 0.0;
            double GammaS = 0.0;
            double GammaW = 0.0;
            double GammaM = 0.0;
            double sigma_hg = 0.0;
            double sigma_hg_sw = 0.0;
            double sigma_hg_dyn = 0.0;
            double sigma_sw = 0.0;
            double sigma_wv_LC = 0.0;
            double sigma_wh_LC = 0.0;
            double tau_hg = 0.0;
            double tau_hg_sw = 0.0;
            double tau_hg_dyn = 0.0;
            double sigma_L = 0.0;
            double sigma_hg_perm = 0.0;
            double tau_hg_perm = 0.0;
            double sigma_L_perm = 0.0;
            double utilizationCur = 0.0;
            double utilizationMax = 0.0;
            double y_deckCorner = 0.0;
            double z_deckCorner = 0.0;
            bool ok = false;
            // The slot indices all start at 0; Variables gives them 0 to 7 before any save step
            // uses them.
            int idxSig_hg_SD = 0;
            int idxTau_hg_SD = 0;
            int idxSig_v_SD = 0;
            int idxSig_L_SD = 0;
            int idxSig_hg_S = 0;
            int idxTau_hg_S = 0;
            int idxSig_v_S = 0;
            int idxSig_L_S = 0;
            int idxCurr = 0;
            RuleInterfaces.RU_NAV.SigmaHgRequirement sigmaHgRequirement = null;
            RuleInterfaces.RU_NAV.TauHgRequirement tauHgRequirement = null;
            RuleInterfaces.RU_NAV.SigmaLRequirement sigmaLRequirement = null;
            RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigmaHgReqList = null;
            RuleInterfaces.RU_NAV.ListSigmaHgRequirement sigmaHgReqEPPList = null;
            RuleInterfaces.RU_NAV.ListTauHgRequirement tauHgReqList = null;
            RuleInterfaces.RU_NAV.ListTauHgRequirement tauHgReqEPPList = null;
            RuleInterfaces.RU_NAV.ListSigmaLRequirement sigmaLReqList = null;
            // Stays null until Initialize_Hull_Girder_Loads_List creates it; both still water
            // steps append to it.
            RuleInterfaces.RU_NAV.ListHullGirderLoad hullGirderLoads = null;
            // Call methods on RuleBase classes to get properties of the objects and initialize data
            Variables(ref shipHM, ref XPositionInmm, ref XPositionInm, ref x_ruleInm, ref prCrossSection, ref Msw, ref Mw_LC, ref Mwv_LC, ref Mwh_LC, ref Qsw, ref Qwv, ref Mtot, ref Qtot, ref z_N, ref I_y, ref loadScenariosArray, ref loadingConditionsArray, ref loadingCondition, ref loadCasesArray, ref loadCase, ref sagHogCreHolArray, ref draught, ref fm, ref fQ, ref GammaS, ref GammaW, ref GammaM, ref sigma_hg, ref tau_hg, ref sigma_L, ref sigma_hg_perm, ref tau_hg_perm, ref sigma_L_perm, ref utilizationCur, ref utilizationMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref idxSig_hg_SD, ref idxTau_hg_SD, ref idxSig_v_SD, ref idxSig_L_SD, ref idxSig_hg_S, ref idxTau_hg_S, ref idxSig_v_S, ref idxSig_L_S, ref idxCurr, ref sigmaHgRequirement, ref tauHgRequirement, ref sigmaLRequirement, ref sigmaHgReqList, ref sigmaHgReqEPPList, ref tauHgReqList, ref tauHgReqEPPList, ref sigmaLReqList, Service);
            // Must come before the loops, which dereference prCrossSection for the deck corner,
            // the rule messages and the plate list.
            Get_prCrossSection(ref crossSection, ref prCrossSection, Service);
            Calculate_equivalent_deck_line(Service);
            // z_N and I_y are read once per run and used unchanged for every condition and plate.
            Get_cross_section_properties(ref prCrossSection, ref z_N, ref I_y, Service);
            Initialize_Hull_Girder_Loads_List(ref hullGirderLoads, Service);

            // Must follow Variables, which created the list this step clears.
            Initialize_Load_Scenarios(ref loadScenariosArray, Service);

            // Loop through all malues in loadScenariosArray
            for (int index0 = 0; index0 < loadScenariosArray.Count; index0++)
            {
                GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum loadScenario = (GALDALOR.Nauticus.Hull.Model.RUNAVLoadScenarioEnum)0;
                // With only Intact in the list, this loop runs once.
                loadScenario = loadScenariosArray[index0];

                // Re-read for each scenario.
                Get_Loading_Conditions(ref shipHM, ref loadingConditionsArray, Service);

                // Loop through all malues in loadingConditionsArray
                for (int index1 = 0; index1 < loadingConditionsArray.Count; index1++)
                {
                    loadingCondition = loadingConditionsArray[index1];
                    // Still water results are fresh locals per condition, so one condition's
                    // values never leak into the next.
                    double Qswws_user = 0.0;
                    double Qswwh_user = 0.0;
                    double Qsws = 0.0;
                    double Qswh = 0.0;
                    double Qws = 0.0;
                    double Qwh = 0.0;
                    double Mswh = 0.0;
                    double Msws = 0.0;
                    double Msws_user = 0.0;
                    double Mswh_user = 0.0;
                    double y_dc = 0.0;
                    double z_dc = 0.0;
                    // The order matters: the condition is made current, then draught and still
                    // water loads are read, then the deck corner, then the load cases.
                    Set_condition(ref shipHM, ref loadingCondition, Service);
                    Get_draught(ref shipHM, ref draught, Service);
                    // Read once per condition; the results are shared by every load case and both
                    // sides.
                    Get_stillwater_shear_forces(ref XPositionInmm, ref XPositionInm, ref loadingCondition, ref hullGirderLoads, ref loadScenario, ref Qswws_user, ref Qswwh_user, ref Qsws, ref Qswh, ref Qws, ref Qwh, Service);
                    Get_stillwater_bending_moments(ref XPositionInmm, ref XPositionInm, ref loadingCondition, ref hullGirderLoads, ref loadScenario, ref Mswh, ref Msws, ref Msws_user, ref Mswh_user, Service);
                    Initialize_Rule_Interfaces(ref prCrossSection, ref y_dc, ref z_dc, Service);
                    // Refills the single load case list for this condition's scenario.
                    Initialize_Load_Cases(ref loadCasesArray, ref loadScenario, Service);


                    // Loop through all malues in loadCasesArray
                    for (int index2 = 0; index2 < loadCasesArray.Count; index2++)
                    {
                        loadCase = loadCasesArray[index2];
                        // Wave results are fresh zero locals per load case, so a non-dynamic case
                        // leaves them at zero.
                        double Mwv_h_LC = 0.0;
                        double Mwv_s_LC = 0.0;
                        double Qwv_h_LC = 0.0;
                        double Qwv_s_LC = 0.0;
                        int xMode = 0;
                        bool xIsFlooded = false;
                        int xNumErr = 0;
                        Initialize_Rule_Interfacese6e956a6_f944_4f7a_840f_8d796a1a02b8(Service);
                        // Mwh_LC lives outside the load case loop. When a condition is not
                        // dynamic, it is reset to zero.
                        Calculate_Wave_Hull_Girder_Loads(ref shipHM, ref XPositionInmm, ref x_ruleInm, ref prCrossSection, ref Mwh_LC, ref loadingCondition, ref loadCase, ref draught, ref hullGirderLoads, ref loadScenario, ref Mwv_h_LC, ref Mwv_s_LC, ref Qwv_h_LC, ref Qwv_s_LC, ref xMode, ref xIsFlooded, ref xNumErr, Service);

                        // Loop through all malues in sagHogCreHolArray
                        for (int index3 = 0; index3 < sagHogCreHolArray.Count; index3++)
                        {
                            GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum sagHogCreHol = (GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum)0;
                            // Sagging first, then Hogging, as filled by Variables.
                            sagHogCreHol = sagHogCreHolArray[index3];
                            // Receives the side's vertical wave shear from
                            // Calculate_total_vertical_SF and feeds Calculate_tau_hg and the tau
                            // record's Qw_LC.
                            double Qsw_dyn = 0.0;
                            // Msw, Mw_LC and Mwv_LC are set per side and read by the sigma save
                            // step for every plate of this side.
                            Calculate_total_vertical_BM(ref Msw, ref Mw_LC, ref Mwv_LC, ref Mwh_LC, ref Mtot, ref Mswh, ref Msws, ref Mwv_h_LC, ref Mwv_s_LC, ref sagHogCreHol, Service);
                            Calculate_total_vertical_SF(ref Qsw, ref Qtot, ref Qsws, ref Qswh, ref Qwv_h_LC, ref Qwv_s_LC, ref sagHogCreHol, ref Qsw_dyn, Service);

                            // Loop through all malues in prCrossSection.prPlates
                            for (int index4 = 0; index4 < prCrossSection.prPlates.Count; index4++)
                            {
                                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlate = null;
                                // Plates are revisited for each side, load case and condition; the
                                // maxima stored on them decide which of these visits leave
                                // records.
                                prPlate = prCrossSection.prPlates[index4];
                                string aluGrade = "";
                                string steelGrade = "";
                                // Must come before the material factor: isAluminium picks which
                                // grade string gets the material name.
                                Aluminium(ref isAluminium, ref isWelded, ref prPlate, Service);
                                // fm is set per plate here, before the LCP loop uses it for the
                                // permissible stresses.
                                Get_material_factor(ref isAluminium, ref prCrossSection, ref fm, ref xNumErr, ref prPlate, ref aluGrade, ref steelGrade, Service);

                                // Loop through all malues in prPlate.HullGirderStrengthLCPs
                                for (int index5 = 0; index5 < prPlate.HullGirderStrengthLCPs.Count; index5++)
                                {
                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrLCP prLCP = null;
                                    // Each hull girder strength LCP of the plate gets its own EPP
                                    // search and stress checks.
                                    prLCP = prPlate.HullGirderStrengthLCPs[index5];
                                    // The EPP search state is fresh for each point.
                                    int EPPIndex3 = 0;
                                    int EPPIndex23 = 0;
                                    GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP = null;
                                    double xGammaS = 0.0;
                                    double xGammaW = 0.0;
                                    double xfQ = 0.0;
                                    int xN_years = 0;
                                    double xTk = 0.0;
                                    double xGammaM = 0.0;
                                    double xFshear = 0.0;
                                    // prEPP is null when no EPP matches; the save steps then
                                    // update only the plate record.
                                    Search_EPP(ref prPlate, ref prLCP, ref EPPIndex3, ref EPPIndex23, ref prEPP, Service);
                                    // Sigma calculation then sigma save, and tau calculation then
                                    // tau save; each save step reads the values just computed. The
                                    // sigma values stay in shared state while the tau steps run.
                                    Calculate_sigma_hg(ref shipHM, ref prCrossSection, ref Msw, ref Mwh_LC, ref z_N, ref I_y, ref loadingCondition, ref loadCase, ref fm, ref fQ, ref GammaS, ref GammaW, ref GammaM, ref sigma_hg, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_sw, ref sigma_wv_LC, ref sigma_wh_LC, ref sigma_hg_perm, ref Mwv_h_LC, ref Mwv_s_LC, ref xNumErr, ref sagHogCreHol, ref prPlate, ref prLCP, ref xGammaS, ref xGammaW, ref xfQ, ref xN_years, Service);
                                    Save_sigma_hg_results_if_worst_case(ref XPositionInmm, ref prCrossSection, ref Msw, ref Mw_LC, ref Mwv_LC, ref Mwh_LC, ref z_N, ref I_y, ref loadingCondition, ref loadCase, ref draught, ref fm, ref fQ, ref GammaS, ref GammaW, ref GammaM, ref sigma_hg, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_wv_LC, ref sigma_wh_LC, ref sigma_hg_perm, ref utilizationCur, ref utilizationMax, ref idxSig_hg_SD, ref idxSig_hg_S, ref idxCurr, ref sigmaHgRequirement, ref loadScenario, ref sagHogCreHol, ref prPlate, ref prEPP, Service);
                                    // Qsw_dyn is passed in as the side's wave shear; xN_years is
                                    // recomputed inside.
                                    Calculate_tau_hg(ref shipHM, ref prCrossSection, ref Qsw, ref loadingCondition, ref loadCase, ref fm, ref tau_hg, ref tau_hg_sw, ref tau_hg_dyn, ref tau_hg_perm, ref xNumErr, ref Qsw_dyn, ref prPlate, ref prLCP, ref xN_years, ref xTk, ref xGammaM, ref xFshear, Service);
                                    Save_tau_hg_results_if_worst_case(ref XPositionInmm, ref Qsw, ref loadingCondition, ref loadCase, ref draught, ref fm, ref fQ, ref GammaS, ref GammaW, ref GammaM, ref tau_hg, ref tau_hg_sw, ref tau_hg_dyn, ref tau_hg_perm, ref utilizationCur, ref utilizationMax, ref idxTau_hg_SD, ref idxTau_hg_S, ref idxCurr, ref tauHgRequirement, ref loadScenario, ref sagHogCreHol, ref Qsw_dyn, ref prPlate, ref prLCP, ref prEPP, ref xTk, Service);
                                }
                            }
                        }
                    }
                }
            }
            // Lists are created only after every condition has updated the plate and EPP maxima,
            // so each list holds the final worst cases.
            Create_result_lists(ref sigmaHgReqList, ref sigmaHgReqEPPList, ref tauHgReqList, ref tauHgReqEPPList, Service);

            // Loop through all malues in prCrossSection.prPlates
            for (int index6 = 0; index6 < prCrossSection.prPlates.Count; index6++)
            {
                GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrPlate prPlateRes = null;
                // Each plate adds up to four plate records and its EPP records to the lists.
                prPlateRes = prCrossSection.prPlates[index6];
                int EPPIndex4 = 0;
                Add_result_objects(ref idxSig_hg_SD, ref idxTau_hg_SD, ref idxSig_hg_S, ref idxTau_hg_S, ref sigmaHgRequirement, ref tauHgRequirement, ref sigmaHgReqList, ref sigmaHgReqEPPList, ref tauHgReqList, ref tauHgReqEPPList, ref prPlateRes, ref EPPIndex4, Service);
            }
            // Each HDF5 write gets its own context holding the file path, the group, one list and
            // the x position. The string properties ItemArrayName, ReplaceKeyVariableName and
            // HDF5Group match keys set in that context.
            DualRuleTaskExecutionContext xrtec_0 = new DualRuleTaskExecutionContext();
            xrtec_0["HDF5Path"] = HDF5Path;
            xrtec_0["HDF5Group"] = HDF5Group;
            xrtec_0["sigmaHgReqList"] = sigmaHgReqList;
            xrtec_0["XPositionInmm"] = XPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
            {
                HDF5Group = "HDF5Group",
                HDF5Table = "Sigma_hg",
                ItemArrayName = "sigmaHgReqList",
                ItemType = "RuleInterfaces.RU_NAV.SigmaHgRequirement",
                ReplaceKeyColumnIndex = 4,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = GALDALOR.ShipRules.Common.HDF5Mode.Write,
            }.Execute(null, xrtec_0);
            // The sigma EPP records go to their own table, separate from the plate records.
            DualRuleTaskExecutionContext xrtec_1 = new DualRuleTaskExecutionContext();
            xrtec_1["HDF5Path"] = HDF5Path;
            xrtec_1["HDF5Group"] = HDF5Group;
            xrtec_1["sigmaHgReqEPPList"] = sigmaHgReqEPPList;
            xrtec_1["XPositionInmm"] = XPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
            {
                HDF5Group = "HDF5Group",
                HDF5Table = "Sigma_hgEPP",
                ItemArrayName = "sigmaHgReqEPPList",
                ItemType = "RuleInterfaces.RU_NAV.SigmaHgRequirement",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = GALDALOR.ShipRules.Common.HDF5Mode.Write,
            }.Execute(null, xrtec_1);
            // The tau plate records, written the same way with their own item type.
            DualRuleTaskExecutionContext xrtec_2 = new DualRuleTaskExecutionContext();
            xrtec_2["HDF5Path"] = HDF5Path;
            xrtec_2["HDF5Group"] = HDF5Group;
            xrtec_2["tauHgReqList"] = tauHgReqList;
            xrtec_2["XPositionInmm"] = XPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
            {
                HDF5Group = "HDF5Group",
                HDF5Table = "Tau_hg",
                ItemArrayName = "tauHgReqList",
                ItemType = "RuleInterfaces.RU_NAV.TauHgRequirement",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = GALDALOR.ShipRules.Common.HDF5Mode.Write,
            }.Execute(null, xrtec_2);
            // The tau EPP records, mirroring the sigma EPP table.
            DualRuleTaskExecutionContext xrtec_3 = new DualRuleTaskExecutionContext();
            xrtec_3["HDF5Path"] = HDF5Path;
            xrtec_3["HDF5Group"] = HDF5Group;
            xrtec_3["tauHgReqEPPList"] = tauHgReqEPPList;
            xrtec_3["XPositionInmm"] = XPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
            {
                HDF5Group = "HDF5Group",
                HDF5Table = "Tau_hgEPP",
                ItemArrayName = "tauHgReqEPPList",
                ItemType = "RuleInterfaces.RU_NAV.TauHgRequirement",
                ReplaceKeyColumnIndex = 5,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = GALDALOR.ShipRules.Common.HDF5Mode.Write,
            }.Execute(null, xrtec_3);
            // The hull girder loads gathered from the still water and wave steps go to the
            // HullGirderLoads table.
            DualRuleTaskExecutionContext xrtec_4 = new DualRuleTaskExecutionContext();
            xrtec_4["HDF5Path"] = HDF5Path;
            xrtec_4["HDF5Group"] = HDF5Group;
            xrtec_4["hullGirderLoads"] = hullGirderLoads;
            xrtec_4["XPositionInmm"] = XPositionInmm;
            new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
            {
                HDF5Group = "HDF5Group",
                HDF5Table = "HullGirderLoads",
                ItemArrayName = "hullGirderLoads",
                ItemType = "RuleInterfaces.RU_NAV.HullGirderLoad",
                ReplaceKeyColumnIndex = 0,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = GALDALOR.ShipRules.Common.HDF5Mode.Write,
            }.Execute(null, xrtec_4);
            // Returns true once all five writes have run; nothing from the write calls is checked
            // here.
            return true;
        }
    }
}
