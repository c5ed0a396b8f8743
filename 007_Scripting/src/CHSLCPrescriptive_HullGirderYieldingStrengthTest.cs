/*
 * Checks hull girder yielding at one longitudinal position. For each loading condition, load case
 * and sag/hog/crest/hollow combination, the code builds the total vertical bending moment and
 * shear force. It turns these into normal and shear stress at every load calculation point of
 * every plate in the cross section, and compares them with permissible values taken from the plate
 * material. RunLinkCompiled drives the whole sequence: it keeps all shared state in locals and
 * passes them by ref into the step methods, so each step reads what earlier steps wrote. The step
 * methods all return true and hand back results only through ref parameters. The worst
 * utilizations are stored on each PrPlate in indexed result slots, gathered after the loops, and
 * appended with the hull girder loads to three HDF5 tables.
 */
using System;
using RuleInterfaces.HSLC;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using HModel = GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    /// <summary>
    /// Holds static step methods and the RunLinkCompiled driver. The base class TaskDiagramBase
    /// supplies GlobalService, which the driver uses when no service is passed in.
    /// </summary>
    public class CHSLCPrescriptive_HullGirderYieldingStrengthTest : TaskDiagramBase
    {
        /// <summary>
        /// The single rule library instance. Every rule formula and the addHullGirderLoadToList
        /// helper are called through it.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

        /// <summary>
        /// Resets the shared working state before any other step runs. It sets fixed values for the
        /// enum lists, the result slot indices and the draught, and zeroes or nulls everything
        /// else.
        /// </summary>
        public static bool Variables(ref Ship shipHM, ref double XPositionInmm, ref double XPositionInm, ref PrCrossSection prCrossSection, ref double Msw, ref double Mw_LC, ref double Qsw, ref double Mtot, ref double Qtot, ref double z_N, ref double I_y, ref ListHSLCLoadScenarioEnum loadScenariosArray, ref HSLCLoadScenarioEnum loadScenario, ref ListHSLCLoadingCondition loadingConditionsArray, ref HSLCLoadingCondition loadingCondition, ref ListHSLCLoadCaseEnum loadCasesArray, ref HSLCLoadCaseEnum loadCase, ref ListHSLCSagHogCreHolEnum sagHogCreHolArray, ref double draught, ref double f1, ref double sigma_hg, ref double tau_hg, ref double sigma_L, ref double sigma_hg_perm, ref double tau_hg_perm, ref double sigma_L_perm, ref double utilizationCur, ref double utilizationMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref int idxSig_hg_SD, ref int idxTau_hg_SD, ref int idxSig_v_SD, ref int idxSig_L_SD, ref int idxSig_hg_S, ref int idxTau_hg_S, ref int idxSig_v_S, ref int idxSig_L_S, ref int idxCurr, ref SigmaHgRequirement sigmaHgRequirement, ref TauHgRequirement tauHgRequirement, ref SigmaLRequirement sigmaLRequirement, ref ListSigmaHgRequirement sigmaHgReqList, ref ListTauHgRequirement tauHgReqList, ref ListSigmaLRequirement sigmaLReqList, IRuleService Service = null)
        {
            // Every rule call uses this metre value, while result records and load rows keep the
            // millimetre value. Example: 45000 mm gives 45.0 m.
            XPositionInm = XPositionInmm / 1000.0;
            prCrossSection = null;
            Msw = 0.0;
            Mw_LC = 0.0;
            Qsw = 0.0;
            Mtot = 0.0;
            Qtot = 0.0;
            z_N = 0.0;
            I_y = 0.0;
            // These lists are created empty here because Initialize_Load_Scenarios and
            // Initialize_Load_Cases call Clear on them, which would fail on null.
            loadScenariosArray = new ListHSLCLoadScenarioEnum();
            loadScenario = HSLCLoadScenarioEnum.HSLCScenarioC;
            loadingConditionsArray = null;
            loadingCondition = null;
            loadCasesArray = new ListHSLCLoadCaseEnum();
            loadCase = HSLCLoadCaseEnum.HSLCLoadCase2G;
            // Fixed order of the four combinations. The combination loop in RunLinkCompiled walks
            // them in this order for every load case.
            sagHogCreHolArray = new ListHSLCSagHogCreHolEnum();
            sagHogCreHolArray.Add(HSLCSagHogCreHolEnum.HSLCSag);
            sagHogCreHolArray.Add(HSLCSagHogCreHolEnum.HSLCHog);
            sagHogCreHolArray.Add(HSLCSagHogCreHolEnum.HSLCCrest);
            sagHogCreHolArray.Add(HSLCSagHogCreHolEnum.HSLCHollow);
            // Starting value only. Get_draught reads it again for each loading condition.
            draught = shipHM.MainDimensions.T;
            f1 = 0.0;
            sigma_hg = 0.0;
            tau_hg = 0.0;
            sigma_L = 0.0;
            sigma_hg_perm = 0.0;
            tau_hg_perm = 0.0;
            sigma_L_perm = 0.0;
            utilizationCur = 0.0;
            utilizationMax = 0.0;
            y_deckCorner = 0.0;
            z_deckCorner = 0.0;
            ok = false;
            // Slot indices into each plate's result store. The Save_* steps use the _SD slot when
            // the loading condition is dynamic for the load case and the _S slot otherwise.
            // Add_result_objects reads back the sigma_hg and tau_hg slots.
            idxSig_hg_SD = 0;
            idxTau_hg_SD = 1;
            idxSig_v_SD = 2;
            idxSig_L_SD = 3;
            idxSig_hg_S = 4;
            idxTau_hg_S = 5;
            idxSig_v_S = 6;
            idxSig_L_S = 7;
            idxCurr = 0;
            sigmaHgRequirement = null;
            tauHgRequirement = null;
            sigmaLRequirement = null;
            sigmaHgReqList = null;
            tauHgReqList = null;
            sigmaLReqList = null;
            return true;
        }
        /// <summary>
        /// Fetches the prescriptive view of the cross section by analysis-object type. The direct
        /// cast throws if the returned object is of another type.
        /// </summary>
        public static bool Get_prCrossSection(ref MCrossSection crossSection, ref PrCrossSection prCrossSection, IRuleService Service = null)
        {
            prCrossSection = (PrCrossSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.eTypePrCross);
            return true;
        }
        public static bool Calculate_equivalent_deck_line(IRuleService Service = null)
        {
            return true;
        }
        /// <summary>
        /// Copies Zn and Iy from the cross section into z_N and I_y, which Calculate_sigma_hg
        /// passes to the bending stress rule. When prCrossSection is null, the zeros set by
        /// Variables stay.
        /// </summary>
        public static bool Get_cross_section_properties(ref PrCrossSection prCrossSection, ref double z_N, ref double I_y, IRuleService Service = null)
        {
            if (prCrossSection != null)
            {
                z_N = prCrossSection.Zn;
                I_y = prCrossSection.Iy;
            }
            return true;
        }
        /// <summary>
        /// Creates the list that the still-water and wave load steps append rows to. At the end it
        /// is written to the HullGirderLoads table.
        /// </summary>
        public static bool Initialize_Hull_Girder_Loads_List(ref ListHullGirderLoad hullGirderLoads, IRuleService Service = null)
        {
            hullGirderLoads = new ListHullGirderLoad();
            return true;
        }
        /// <summary>
        /// Leaves exactly one scenario, HSLCScenarioC, in the list, so the scenario loop in
        /// RunLinkCompiled runs once. Clear drops anything already there.
        /// </summary>
        public static bool Initialize_Load_Scenarios(ref ListHSLCLoadScenarioEnum loadScenariosArray, IRuleService Service = null)
        {
            loadScenariosArray.Clear();
            loadScenariosArray.Add(HSLCLoadScenarioEnum.HSLCScenarioC);
            return true;
        }
        /// <summary>
        /// Takes the ship's own prescriptive loading condition list rather than building one. It is
        /// read again for each scenario.
        /// </summary>
        public static bool Get_Loading_Conditions(ref Ship shipHM, ref ListHSLCLoadingCondition loadingConditionsArray, IRuleService Service = null)
        {
            loadingConditionsArray = shipHM.Loads.HSLCPrescriptive.LoadingConditions;
            return true;
        }
        /// <summary>
        /// Makes loadingCondition the ship's current condition, setting both the condition and the
        /// loading condition object. Later steps for this condition all receive shipHM, so this
        /// runs first for each condition.
        /// </summary>
        public static bool Set_condition(ref Ship shipHM, ref HSLCLoadingCondition loadingCondition, IRuleService Service = null)
        {
            shipHM.Loads.CurrentCondition = loadingCondition.Condition;
            shipHM.Loads.CurrentLoadingCondition = loadingCondition;
            return true;
        }
        /// <summary>
        /// Called once per loading condition, after Set_condition. The value goes into every result
        /// record saved for that condition.
        /// </summary>
        public static bool Get_draught(ref Ship shipHM, ref double draught, IRuleService Service = null)
        {
            draught = shipHM.MainDimensions.T;
            return true;
        }
        /// <summary>
        /// Produces the still-water shear forces for sagging and hogging at this position. User
        /// values come from the loading condition, and the rule values computed from shipHM act as
        /// the fallback. Example: a user Qsws of 0 with a rule Qsws of 1500 leaves 1500, while a
        /// user value of 900 gives 900. Both chosen forces are appended to hullGirderLoads.
        /// </summary>
        public static bool Get_stillwater_shear_forces(ref Ship shipHM, ref double XPositionInmm, ref double XPositionInm, ref HSLCLoadScenarioEnum loadScenario, ref HSLCLoadingCondition loadingCondition, ref ListHullGirderLoad hullGirderLoads, ref double Qsws_user, ref double Qswh_user, ref double Qsws, ref double Qswh, ref double Qws, ref double Qwh, ref double Mswh, ref double Msws, IRuleService Service = null)
        {
            // The bool argument selects the hogging value when true and the sagging value when
            // false, as the two assignments show.
            Qswh_user = loadingCondition.GetHSLCStillWaterShearForceSA(loadScenario, true, XPositionInm, false);
            Qsws_user = loadingCondition.GetHSLCStillWaterShearForceSA(loadScenario, false, XPositionInm, false);
            Qws = 0.0;
            Qwh = 0.0;
            Qsws = 0.0;
            Qswh = 0.0;
            // Each rule call fills both a still-water and a wave shear. Only the still-water
            // parts, Qsws and Qswh, feed the later total shear.
            Rules.Q_sag_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qsws, out Qws);
            Rules.Q_hog_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qswh, out Qwh);
            // A user value of exactly 0.0 counts as not given, so the rule value is kept in that
            // case.
            if (Qsws_user != 0.0)
            {
                Qsws = Qsws_user;
            }
            else
            {
                Qsws = Qsws;
            }
            if (Qswh_user != 0.0)
            {
                Qswh = Qswh_user;
            }
            else
            {
                Qswh = Qswh;
            }

            if (Qsws_user > 0.0)
            {
                Qsws_user = 0.5 * Qsws_user;
            }
            // Rows are tagged with position, scenario, condition name, a load-case column and a
            // label. The "-" marks still-water values that do not depend on a load case.
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Qsws", Qsws, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Qswh", Qswh, hullGirderLoads);
            return true;
        }
        /// <summary>
        /// Follows the same pattern as the shear step, for bending moments. MB_hog and MB_sag
        /// return midship and local values for both still-water and wave moments. Nonzero user
        /// still-water moments from the loading condition then replace the local rule values. Msws
        /// and Mswh are what Calculate_total_vertical_BM later uses for sag and hog.
        /// </summary>
        public static bool Get_stillwater_bending_moments(ref Ship shipHM, ref double XPositionInmm, ref double XPositionInm, ref HSLCLoadScenarioEnum loadScenario, ref HSLCLoadingCondition loadingCondition, ref ListHullGirderLoad hullGirderLoads, ref double Qsws, ref double Qswh, ref double Mswh, ref double Msws, ref double Mswh_mid, ref double Msws_mid, ref double Mwh, ref double Mws, ref double Mwh_mid, ref double Mws_mid, ref double Msws_user, ref double Mswh_user, IRuleService Service = null)
        {
            Mswh = 0.0;
            Msws = 0.0;
            Mswh_mid = 0.0;
            Msws_mid = 0.0;
            Mwh = 0.0;
            Mws = 0.0;
            Mwh_mid = 0.0;
            Mws_mid = 0.0;
            Rules.MB_hog_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Mswh_mid, out Mswh, out Mwh_mid, out Mwh);
            Rules.MB_sag_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Msws_mid, out Msws, out Mws_mid, out Mws);
            Msws_user = 0.0;
            Mswh_user = 0.0;
            // The sag/hog enum value selects which user moment is read at this position.
            Msws_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, HSLCSagHogCreHolEnum.HSLCSag, XPositionInm);
            Mswh_user = loadingCondition.GetHSLCStillWaterBendingMomentSA(loadScenario, HSLCSagHogCreHolEnum.HSLCHog, XPositionInm);
            if (Msws_user != 0.0)
            {
                Msws = Msws_user;
            }
            else
            {
                Msws = Msws;
            }
            if (Mswh_user != 0.0)
            {
                Mswh = Mswh_user;
            }
            else
            {
                Mswh = Mswh;
            }

            if (Msws_user > 0.0)
            {
                Msws_user = 0.5 * Msws_user;
            }
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Msws", Msws, hullGirderLoads);
            Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, "-", "Mswh", Mswh, hullGirderLoads);
            return true;
        }
        /// <summary>
        /// Reads the deck corner coordinates from the cross section into y_dc and z_dc.
        /// prCrossSection must be non-null when this runs.
        /// </summary>
        public static bool Initialize_Rule_Interfaces(ref PrCrossSection prCrossSection, ref double y_dc, ref double z_dc, IRuleService Service = null)
        {
            y_dc = 0.0;
            z_dc = 0.0;
            prCrossSection.GetDeckCorner(ref y_dc, ref z_dc);
            return true;
        }
        /// <summary>
        /// Rebuilds the list with exactly one load case: HSLCLoadCase1G1D if UtilityMethods reports
        /// the scenario as dynamic, HSLCLoadCase2G otherwise. The load-case loop therefore runs
        /// once per loading condition.
        /// </summary>
        public static bool Initialize_Load_Cases(ref HSLCLoadScenarioEnum loadScenario, ref ListHSLCLoadCaseEnum loadCasesArray, IRuleService Service = null)
        {
            loadCasesArray.Clear();
            if (UtilityMethods.IsHSLCDynamicLoadScenario(loadScenario) == true)
            {
                loadCasesArray.Add(HSLCLoadCaseEnum.HSLCLoadCase1G1D);
            }
            else
            {
                loadCasesArray.Add(HSLCLoadCaseEnum.HSLCLoadCase2G);
            }
            return true;
        }
        public static bool Initialize_Rule_Interfacesb5f0f33a_ef6e_41a3_912f_cdd1c4d952f7(IRuleService Service = null)
        {
            return true;
        }
        /// <summary>
        /// Computes the wave bending moments (sag, hog, crest, hollow) and the wave shear forces at
        /// the position, and appends them to hullGirderLoads tagged with the load case. This
        /// happens only when the loading condition is dynamic for this load case. Otherwise nothing
        /// is written and the outputs keep the zeros the caller set for this load case, so the
        /// totals then hold still-water parts only.
        /// </summary>
        public static bool Calculate_Wave_Hull_Girder_Loads(ref Ship shipHM, ref double XPositionInmm, ref double XPositionInm, ref HSLCLoadScenarioEnum loadScenario, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadCaseEnum loadCase, ref ListHullGirderLoad hullGirderLoads, ref double Mwh_mid, ref double Mws_mid, ref double Mwh_LC, ref double Mws_LC, ref double Mbc_mid, ref double Mbh_mid, ref double Mbc_LC, ref double Mbh_LC, ref double Qws_LC, ref double Qwh_LC, ref double Qxc_LC, ref double Qxh_LC, ref double Mswh_notused, ref double Msws_notused, ref double Mswh_mid_notused, ref double Msws_mid_notused, ref double Qsws_notused, ref double Qswh_notused, IRuleService Service = null)
        {
            if (loadingCondition.IsHSLCDynamicCondition(loadCase) == true)
            {
                // These rules also return still-water values. They go into the _notused variables,
                // so the results of the still-water steps are left untouched.
                Rules.MB_hog_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Mswh_mid_notused, out Mswh_notused, out Mwh_mid, out Mwh_LC);
                Rules.MB_sag_Pt3_Ch1_Sc4_151_OK(shipHM, XPositionInm, out Msws_mid_notused, out Msws_notused, out Mws_mid, out Mws_LC);
                // Crest and hollow have their own rules, which return only a midship and a local
                // wave moment.
                Rules.MB_crest_Pt3_Ch1_Sc4_123_OK(shipHM, XPositionInm, out Mbc_mid, out Mbc_LC);
                Rules.MB_hollow_Pt3_Ch1_Sc4_133_OK(shipHM, XPositionInm, out Mbh_mid, out Mbh_LC);
                Rules.Q_sag_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qsws_notused, out Qws_LC);
                Rules.Q_hog_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qswh_notused, out Qwh_LC);
                Rules.Q_crest_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qxc_LC);
                Rules.Q_hollow_Pt3_Ch1_Sc4_161_and_162_OK(shipHM, XPositionInm, out Qxh_LC);
                // Wave rows carry the load case name, unlike the still-water rows tagged "-".
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Mws_LC", Mws_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Mwh_LC", Mwh_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Mbc_LC", Mbc_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Mbh_LC", Mbh_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Qws_LC", Qws_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Qwh_LC", Qwh_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Qxc_LC", Qxc_LC, hullGirderLoads);
                Rules.addHullGirderLoadToList(XPositionInmm, loadScenario.ToString(), loadingCondition.Name, loadCase.ToString(), "Qxh_LC", Qxh_LC, hullGirderLoads);
            }
            return true;
        }
        /// <summary>
        /// Picks the still-water and wave parts for one combination and sums them into Mtot. Sag
        /// uses Msws and Mws_LC, and hog uses Mswh and Mwh_LC. Crest and hollow use only their wave
        /// moment, Mbc_LC or Mbh_LC, with Msw set to 0. Example: sag with Msws 300 and Mws_LC -500
        /// gives Mtot -200.
        /// </summary>
        public static bool Calculate_total_vertical_BM(ref double Msw, ref double Mw_LC, ref double Mtot, ref double Mswh, ref double Msws, ref double Mwh_LC, ref double Mws_LC, ref double Mbc_LC, ref double Mbh_LC, ref HSLCSagHogCreHolEnum sagHogCreHol, IRuleService Service = null)
        {
            // Reset first, so an enum value outside the four handled cases yields 0 for Msw, Mw_LC
            // and Mtot.
            Msw = 0.0;
            Mw_LC = 0.0;
            if (sagHogCreHol == HSLCSagHogCreHolEnum.HSLCSag)
            {
                Msw = Msws;
                Mw_LC = Mws_LC;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.HSLCHog)
            {
                Msw = Mswh;
                Mw_LC = Mwh_LC;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.HSLCCrest)
            {
                Msw = 0.0;
                Mw_LC = Mbc_LC;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.HSLCHollow)
            {
                Msw = 0.0;
                Mw_LC = Mbh_LC;
            }
            // Msw and Mw_LC are the driver's shared variables. Calculate_sigma_hg and the sigma
            // result record read them next.
            Mtot = Mw_LC + Msw;
            return true;
        }
        /// <summary>
        /// Applies the same selection to shear. Sag uses Qsws and Qws_LC, hog uses Qswh and Qwh_LC,
        /// and crest and hollow use Qxc_LC or Qxh_LC alone. Qsw and Qw_LC go to Calculate_tau_hg as
        /// the still-water and wave parts, and Qtot is their sum.
        /// </summary>
        public static bool Calculate_total_vertical_SF(ref double Qsw, ref double Qtot, ref double Qsws, ref double Qswh, ref double Qws_LC, ref double Qwh_LC, ref double Qxc_LC, ref double Qxh_LC, ref HSLCSagHogCreHolEnum sagHogCreHol, ref double Qw_LC, IRuleService Service = null)
        {
            Qsw = 0.0;
            Qw_LC = 0.0;
            if (sagHogCreHol == HSLCSagHogCreHolEnum.HSLCSag)
            {
                Qsw = Qsws;
                Qw_LC = Qws_LC;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.HSLCHog)
            {
                Qsw = Qswh;
                Qw_LC = Qwh_LC;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.HSLCCrest)
            {
                Qsw = 0.0;
                Qw_LC = Qxc_LC;
            }
            else if (sagHogCreHol == HSLCSagHogCreHolEnum.HSLCHollow)
            {
                Qsw = 0.0;
                Qw_LC = Qxh_LC;
            }
            Qtot = Qw_LC + Qsw;
            return true;
        }
        /// <summary>
        /// Reads the aluminium flag from the plate's material and sets isWelded to true. Both are
        /// ref parameters of RunLinkCompiled, so the values the caller passed in are overwritten
        /// for every plate.
        /// </summary>
        public static bool Aluminium(ref bool isAluminium, ref bool isWelded, ref PrPlate prPlate, IRuleService Service = null)
        {
            isAluminium = prPlate.MaterialLib.IsAluminium;
            isWelded = true;
            return true;
        }
        /// <summary>
        /// f1 is always the welded material factor of the plate's material. The material name goes
        /// to aluGrade or steelGrade depending on isAluminium, so Aluminium must run first.
        /// </summary>
        public static bool Get_material_factor(ref bool isAluminium, ref double f1, ref PrPlate prPlate, ref string aluGrade, ref string steelGrade, IRuleService Service = null)
        {
            f1 = prPlate.MaterialLib.Factor_f1_welded;
            if (isAluminium)
            {
                aluGrade = prPlate.MaterialLib.Name;
            }
            else
            {
                steelGrade = prPlate.MaterialLib.Name;
            }
            return true;
        }
        /// <summary>
        /// Computes the hull girder bending stress at one load calculation point and, for dynamic
        /// conditions, the permissible stress. The stress is the sum of the still-water and wave
        /// parts, scaled by the plate's bending efficiency in percent.
        /// </summary>
        public static bool Calculate_sigma_hg(ref Ship shipHM, ref bool isAluminium, ref bool isWelded, ref double Msw, ref double Mw_LC, ref double z_N, ref double I_y, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadCaseEnum loadCase, ref double f1, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_sw, ref double sigma_w_LC, ref double sigma_hg_perm, ref PrPlate prPlate, ref PrLCP prLCP, IRuleService Service = null)
        {
            sigma_hg_sw = 0.0;
            sigma_hg_dyn = 0.0;
            sigma_sw = 0.0;
            sigma_w_LC = 0.0;
            // An efficiency of 0 or less forces the stress to 0 without calling the rule.
            if (prPlate.BendingEfficiency <= 0.0)
            {
                sigma_hg = 0.0;
            }
            else
            {
                // The point's Y and Z are converted from mm to m for the rule. The combined
                // sigma_hg the rule returns is replaced just below by the sum of its two returned
                // parts.
                Rules.sigma_hg_parameters_OK(Msw, Mw_LC, I_y, z_N, prLCP.Position.Y / 1000.0, prLCP.Position.Z / 1000.0, out sigma_hg, out sigma_sw, out sigma_w_LC);
                sigma_hg_sw = sigma_sw;
                sigma_hg_dyn = sigma_w_LC;
                sigma_hg = sigma_hg_sw + sigma_hg_dyn;
                // Scaling applies only below 100 percent, so values of 100 or more leave the
                // stress unchanged. Example: 70 + 50 = 120 at 80 percent gives 96.
                if (prPlate.BendingEfficiency < 100.0)
                {
                    sigma_hg = sigma_hg * prPlate.BendingEfficiency / 100.0;
                }
            }
            // The permissible stress is assigned only in this branch. In a non-dynamic case,
            // sigma_hg_perm keeps whatever value the shared variable already holds.
            if (loadingCondition.IsHSLCDynamicCondition(loadCase))
            {
                if (isAluminium)
                {
                    // Aluminium uses its own rule, which also takes isWelded. Steel uses f1 only.
                    Rules.Allowable_hgstress_Alu_Pt3_Ch3_Sc4_213_OK(isWelded, f1, out sigma_hg_perm);
                }
                else
                {
                    Rules.Allowable_hgstress_Pt3_Ch2_Sc4_211_OK(f1, out sigma_hg_perm);
                }
                // Ships flagged IsPatrolM or IsPatrolS get a 10 percent higher allowance. Example:
                // 160 becomes 176.
                if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
                {
                    sigma_hg_perm = 1.1 * sigma_hg_perm;
                }
            }
            return true;
        }
        /// <summary>
        /// Keeps the worst bending-stress result per plate and slot. The slot is owned by the
        /// plate, not by the point, so one record per plate survives across all its points and all
        /// loop combinations.
        /// </summary>
        public static bool Save_sigma_hg_results_if_worst_case(ref double XPositionInmm, ref double Msw, ref double Mw_LC, ref double z_N, ref double I_y, ref HSLCLoadScenarioEnum loadScenario, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadCaseEnum loadCase, ref double draught, ref double f1, ref double sigma_hg, ref double sigma_hg_sw, ref double sigma_hg_dyn, ref double sigma_hg_perm, ref double utilizationCur, ref double utilizationMax, ref int idxSig_hg_SD, ref int idxSig_hg_S, ref int idxCurr, ref SigmaHgRequirement sigmaHgRequirement, ref HSLCSagHogCreHolEnum sagHogCreHol, ref PrPlate prPlate, IRuleService Service = null)
        {
            if (loadingCondition.IsHSLCDynamicCondition(loadCase))
            {
                idxCurr = idxSig_hg_SD;
            }
            else
            {
                idxCurr = idxSig_hg_S;
            }

            // Utilization is the magnitude of the ratio. Example: -96 against a permissible 160
            // gives 0.6.
            utilizationCur = Math.Abs(sigma_hg / sigma_hg_perm);
            utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);
            // Only a strictly larger utilization replaces the stored record, so on a tie the
            // earlier combination stays.
            if (utilizationCur > utilizationMax)
            {
                sigmaHgRequirement = new SigmaHgRequirement();
                sigmaHgRequirement.XPos = XPositionInmm;
                sigmaHgRequirement.Panel_ScriptID = prPlate.prPanel.Panel.ScriptId;
                sigmaHgRequirement.Panel = prPlate.prPanel.Name;
                sigmaHgRequirement.Plate_ScriptID = prPlate.ScriptId;
                sigmaHgRequirement.Plate = prPlate.Name;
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
                sigmaHgRequirement.f1 = f1;
                sigmaHgRequirement.Sigma_hg = sigma_hg;
                sigmaHgRequirement.Sigma_hg_perm = sigma_hg_perm;
                sigmaHgRequirement.sigma_hg_sw = sigma_hg_sw;
                sigmaHgRequirement.sigma_hg_dyn = sigma_hg_dyn;
                sigmaHgRequirement.Iy = I_y;
                sigmaHgRequirement.z1 = z_N;
                // Passes with "Yes" when the stress magnitude is at most the permissible value,
                // that is, a utilization up to 1.0. Otherwise it gives "No!".
                if (Math.Abs(sigma_hg) <= sigma_hg_perm)
                {
                    sigmaHgRequirement.RequirementOK = "Yes";
                }
                else
                {
                    sigmaHgRequirement.RequirementOK = "No!";
                }
                // The record and the new maximum are written together, so the next comparison for
                // this slot uses this utilization.
                prPlate.SetHgStrengtResult(idxCurr, sigmaHgRequirement);
                prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
            }
            return true;
        }
        /// <summary>
        /// Computes the hull girder shear stress at one point. The rule is called separately for
        /// the still-water force Qsw and the wave force Qw_LC, each time with the point's unit
        /// shear force and the plate's gross thickness. The permissible shear follows the same
        /// dynamic-only and patrol 1.1 pattern as the bending step.
        /// </summary>
        public static bool Calculate_tau_hg(ref Ship shipHM, ref bool isAluminium, ref bool isWelded, ref double Qsw, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadCaseEnum loadCase, ref double f1, ref double tau_hg, ref double tau_sw, ref double tau_w_LC, ref double tau_hg_sw, ref double tau_hg_dyn, ref double tau_hg_perm, ref double Qw_LC, ref PrPlate prPlate, ref PrLCP prLCP, ref double tau_ws_LC, IRuleService Service = null)
        {
            tau_hg = 0.0;
            tau_sw = 0.0;
            tau_ws_LC = 0.0;
            tau_hg_sw = 0.0;
            tau_hg_dyn = 0.0;
            // The sign of UnitShearForceZ is flipped before use. The same negated value is stored
            // as q_v in the result record.
            Rules.tau_hg_OK(Qsw, -prLCP.UnitShearForceZ, prPlate.GrossThickness, out tau_sw);
            Rules.tau_hg_OK(Qw_LC, -prLCP.UnitShearForceZ, prPlate.GrossThickness, out tau_w_LC);
            tau_hg_sw = tau_sw;
            tau_hg_dyn = tau_w_LC;
            // Unlike bending, the sum is always scaled by ShearEfficiency, with no guard for low
            // or high values. Example: (20 + 30) at 90 percent gives 45.
            tau_hg = (tau_hg_sw + tau_hg_dyn) * prPlate.ShearEfficiency / 100.0;
            if (loadingCondition.IsHSLCDynamicCondition(loadCase))
            {
                if (isAluminium)
                {
                    Rules.Allowable_hgshear_Alu_Pt3_Ch3_Sc4_313_OK(f1, isWelded, out tau_hg_perm);
                }
                else
                {
                    Rules.Allowable_hgshear_Pt3_Ch2_Sc4_313_OK(f1, out tau_hg_perm);
                }
                if (shipHM.ApplicableRules.IsPatrolM || shipHM.ApplicableRules.IsPatrolS)
                {
                    tau_hg_perm = 1.1 * tau_hg_perm;
                }
            }
            return true;
        }
        /// <summary>
        /// Mirrors the bending save step for shear, using the tau slots and the same
        /// strictly-greater replacement rule. The record also stores q_v from the prLCP passed in
        /// and t_act from the plate, so it describes the point that produced the worst value.
        /// </summary>
        public static bool Save_tau_hg_results_if_worst_case(ref double XPositionInmm, ref double Qsw, ref HSLCLoadScenarioEnum loadScenario, ref HSLCLoadingCondition loadingCondition, ref HSLCLoadCaseEnum loadCase, ref double draught, ref double f1, ref double tau_hg, ref double tau_hg_sw, ref double tau_hg_dyn, ref double tau_hg_perm, ref double utilizationCur, ref double utilizationMax, ref int idxTau_hg_SD, ref int idxTau_hg_S, ref int idxCurr, ref TauHgRequirement tauHgRequirement, ref HSLCSagHogCreHolEnum sagHogCreHol, ref double Qw_LC, ref PrPlate prPlate, ref PrLCP prLCP, IRuleService Service = null)
        {
            if (loadingCondition.IsHSLCDynamicCondition(loadCase))
            {
                idxCurr = idxTau_hg_SD;
            }
            else
            {
                idxCurr = idxTau_hg_S;
            }

            // Example: a tau_hg of 45 against a tau_hg_perm of 90 gives a utilization of 0.5.
            utilizationCur = Math.Abs(tau_hg / tau_hg_perm);
            utilizationMax = prPlate.GetHgStrengtResultMax(idxCurr);
            if (utilizationCur > utilizationMax)
            {
                tauHgRequirement = new TauHgRequirement();
                tauHgRequirement.XPos = XPositionInmm;
                tauHgRequirement.Panel_ScriptID = prPlate.prPanel.Panel.ScriptId;
                tauHgRequirement.Panel = prPlate.prPanel.Name;
                tauHgRequirement.Plate_ScriptID = prPlate.ScriptId;
                tauHgRequirement.Plate = prPlate.Name;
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
                tauHgRequirement.Qw_LC = Qw_LC;
                tauHgRequirement.q_v = -prLCP.UnitShearForceZ;
                tauHgRequirement.t_act = prPlate.GrossThickness;
                tauHgRequirement.f1 = f1;
                tauHgRequirement.Tau_hg = tau_hg;
                tauHgRequirement.Tau_hg_perm = tau_hg_perm;
                tauHgRequirement.tau_hg_sw = tau_hg_sw;
                tauHgRequirement.tau_hg_dyn = tau_hg_dyn;
                // Uses the same "Yes"/"No!" rule as the bending record.
                if (Math.Abs(tau_hg) <= tau_hg_perm)
                {
                    tauHgRequirement.RequirementOK = "Yes";
                }
                else
                {
                    tauHgRequirement.RequirementOK = "No!";
                }
                prPlate.SetHgStrengtResult(idxCurr, tauHgRequirement);
                prPlate.SetHgStrengtResultMax(idxCurr, utilizationCur);
            }
            return true;
        }
        /// <summary>
        /// Fresh lists for the gathered records. They are created after all loops, so only the
        /// final worst cases go in.
        /// </summary>
        public static bool Create_result_lists(ref ListSigmaHgRequirement sigmaHgReqList, ref ListTauHgRequirement tauHgReqList, IRuleService Service = null)
        {
            sigmaHgReqList = new ListSigmaHgRequirement();
            tauHgReqList = new ListTauHgRequirement();
            return true;
        }
        /// <summary>
        /// Collects up to four records from one plate, in this order: the sigma_hg dynamic and
        /// static slots, then the tau_hg dynamic and static slots. Slots that return null are
        /// skipped, so a plate adds nothing for a slot it never filled. The casts assume each slot
        /// holds the record type its Save_* step stored.
        /// </summary>
        public static bool Add_result_objects(ref int idxSig_hg_SD, ref int idxTau_hg_SD, ref int idxSig_hg_S, ref int idxTau_hg_S, ref SigmaHgRequirement sigmaHgRequirement, ref TauHgRequirement tauHgRequirement, ref ListSigmaHgRequirement sigmaHgReqList, ref ListTauHgRequirement tauHgReqList, ref PrPlate prPlateRes, IRuleService Service = null)
        {
            sigmaHgRequirement = (SigmaHgRequirement)prPlateRes.GetHgStrengtResult(idxSig_hg_SD);
            if (sigmaHgRequirement != null)
            {
                sigmaHgReqList.Add(sigmaHgRequirement);
            }
            sigmaHgRequirement = (SigmaHgRequirement)prPlateRes.GetHgStrengtResult(idxSig_hg_S);
            if (sigmaHgRequirement != null)
            {
                sigmaHgReqList.Add(sigmaHgRequirement);
            }
            tauHgRequirement = (TauHgRequirement)prPlateRes.GetHgStrengtResult(idxTau_hg_SD);
            if (tauHgRequirement != null)
            {
                tauHgReqList.Add(tauHgRequirement);
            }
            tauHgRequirement = (TauHgRequirement)prPlateRes.GetHgStrengtResult(idxTau_hg_S);
            if (tauHgRequirement != null)
            {
                tauHgReqList.Add(tauHgRequirement);
            }
            return true;
        }
        /// <summary>
        /// Driver for one cross section at XPositionInmm. It resets state and reads the section
        /// properties, then nests loops over scenario, loading condition, load case, combination,
        /// plate and load calculation point. Still-water loads are fixed per loading condition,
        /// wave loads per load case, totals per combination, and stresses per point. After the
        /// loops it gathers the plates' worst-case slots into lists and appends them, with the hull
        /// girder loads, to HDF5.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship shipHM, ref MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref string HDF5Group, ref bool isAluminium, ref bool isWelded, IRuleService Service = null)
        {
            // Falls back to the shared GlobalService when no service is passed. Every step
            // receives this service.
            Service ??= TaskDiagramBase.GlobalService;
            double XPositionInm = new double();
            PrCrossSection prCrossSection = null;
            double Msw = new double();
            double Mw_LC = new double();
            double Qsw = new double();
            double Mtot = new double();
            double Qtot = new double();
            double z_N = new double();
            double I_y = new double();
            ListHSLCLoadScenarioEnum loadScenariosArray = null;
            HSLCLoadScenarioEnum loadScenario = new HSLCLoadScenarioEnum();
            ListHSLCLoadingCondition loadingConditionsArray = null;
            HSLCLoadingCondition loadingCondition = null;
            ListHSLCLoadCaseEnum loadCasesArray = null;
            HSLCLoadCaseEnum loadCase = new HSLCLoadCaseEnum();
            ListHSLCSagHogCreHolEnum sagHogCreHolArray = null;
            double draught = new double();
            double f1 = new double();
            double sigma_hg = new double();
            double sigma_hg_sw = new double();
            double sigma_hg_dyn = new double();
            double sigma_sw = new double();
            double sigma_w_LC = new double();
            double tau_hg = new double();
            double tau_sw = new double();
            double tau_w_LC = new double();
            double tau_hg_sw = new double();
            double tau_hg_dyn = new double();
            double sigma_L = new double();
            double sigma_hg_perm = new double();
            double tau_hg_perm = new double();
            double sigma_L_perm = new double();
            double utilizationCur = new double();
            double utilizationMax = new double();
            double y_deckCorner = new double();
            double z_deckCorner = new double();
            bool ok = new bool();
            int idxSig_hg_SD = new int();
            int idxTau_hg_SD = new int();
            int idxSig_v_SD = new int();
            int idxSig_L_SD = new int();
            int idxSig_hg_S = new int();
            int idxTau_hg_S = new int();
            int idxSig_v_S = new int();
            int idxSig_L_S = new int();
            int idxCurr = new int();
            SigmaHgRequirement sigmaHgRequirement = null;
            TauHgRequirement tauHgRequirement = null;
            SigmaLRequirement sigmaLRequirement = null;
            ListSigmaHgRequirement sigmaHgReqList = null;
            ListTauHgRequirement tauHgReqList = null;
            ListSigmaLRequirement sigmaLReqList = null;
            ListHullGirderLoad hullGirderLoads = null;
            // Must come before every other step, because it creates the lists that are cleared
            // later and sets the slot indices.
            Variables(ref shipHM, ref XPositionInmm, ref XPositionInm, ref prCrossSection, ref Msw, ref Mw_LC, ref Qsw, ref Mtot, ref Qtot, ref z_N, ref I_y, ref loadScenariosArray, ref loadScenario, ref loadingConditionsArray, ref loadingCondition, ref loadCasesArray, ref loadCase, ref sagHogCreHolArray, ref draught, ref f1, ref sigma_hg, ref tau_hg, ref sigma_L, ref sigma_hg_perm, ref tau_hg_perm, ref sigma_L_perm, ref utilizationCur, ref utilizationMax, ref y_deckCorner, ref z_deckCorner, ref ok, ref idxSig_hg_SD, ref idxTau_hg_SD, ref idxSig_v_SD, ref idxSig_L_SD, ref idxSig_hg_S, ref idxTau_hg_S, ref idxSig_v_S, ref idxSig_L_S, ref idxCurr, ref sigmaHgRequirement, ref tauHgRequirement, ref sigmaLRequirement, ref sigmaHgReqList, ref tauHgReqList, ref sigmaLReqList, Service );
            Get_prCrossSection(ref crossSection, ref prCrossSection, Service );
            Calculate_equivalent_deck_line(Service );
            Get_cross_section_properties(ref prCrossSection, ref z_N, ref I_y, Service );
            Initialize_Hull_Girder_Loads_List(ref hullGirderLoads, Service );
            Initialize_Load_Scenarios(ref loadScenariosArray, Service );
            // The loop count comes from Initialize_Load_Scenarios.
            for (int sceIdx = 0; sceIdx < loadScenariosArray.Count; ++sceIdx)
            {
                loadScenario = loadScenariosArray[sceIdx];
                Get_Loading_Conditions(ref shipHM, ref loadingConditionsArray, Service );
                for (int loaIdx = 0; loaIdx < loadingConditionsArray.Count; ++loaIdx)
                {
                    loadingCondition = loadingConditionsArray[loaIdx];
                    // Loads declared here restart at zero for each loading condition, so one
                    // condition's still-water values never carry into the next.
                    double Qsws_user = 0.0;
                    double Qswh_user = 0.0;
                    double Qsws = 0.0;
                    double Qswh = 0.0;
                    double Qws = 0.0;
                    double Qwh = 0.0;
                    double Mswh = 0.0;
                    double Msws = 0.0;
                    double Mswh_mid = 0.0;
                    double Msws_mid = 0.0;
                    double Mwh = 0.0;
                    double Mws = 0.0;
                    double Mwh_mid = 0.0;
                    double Mws_mid = 0.0;
                    double Msws_user = 0.0;
                    double Mswh_user = 0.0;
                    double y_dc = 0.0;
                    double z_dc = 0.0;
                    // Order matters here: the condition is made current on the ship before the
                    // draught and the rule-based loads are read through shipHM.
                    Set_condition(ref shipHM, ref loadingCondition, Service );
                    Get_draught(ref shipHM, ref draught, Service );
                    Get_stillwater_shear_forces(ref shipHM, ref XPositionInmm, ref XPositionInm, ref loadScenario, ref loadingCondition, ref hullGirderLoads, ref Qsws_user, ref Qswh_user, ref Qsws, ref Qswh, ref Qws, ref Qwh, ref Mswh, ref Msws, Service );
                    Get_stillwater_bending_moments(ref shipHM, ref XPositionInmm, ref XPositionInm, ref loadScenario, ref loadingCondition, ref hullGirderLoads, ref Qsws, ref Qswh, ref Mswh, ref Msws, ref Mswh_mid, ref Msws_mid, ref Mwh, ref Mws, ref Mwh_mid, ref Mws_mid, ref Msws_user, ref Mswh_user, Service );
                    Initialize_Rule_Interfaces(ref prCrossSection, ref y_dc, ref z_dc, Service );
                    Initialize_Load_Cases(ref loadScenario, ref loadCasesArray, Service );
                    for (int cseIdx = 0; cseIdx < loadCasesArray.Count; ++cseIdx)
                    {
                        loadCase = loadCasesArray[cseIdx];
                        // Wave loads restart at zero for each load case.
                        // Calculate_Wave_Hull_Girder_Loads fills them only for dynamic conditions.
                        double Mwh_LC = 0.0;
                        double Mws_LC = 0.0;
                        double Mbc_mid = 0.0;
                        double Mbh_mid = 0.0;
                        double Mbc_LC = 0.0;
                        double Mbh_LC = 0.0;
                        double Qws_LC = 0.0;
                        double Qwh_LC = 0.0;
                        double Qxc_LC = 0.0;
                        double Qxh_LC = 0.0;
                        double Mswh_notused = 0.0;
                        double Msws_notused = 0.0;
                        double Mswh_mid_notused = 0.0;
                        double Msws_mid_notused = 0.0;
                        double Qsws_notused = 0.0;
                        double Qswh_notused = 0.0;
                        Initialize_Rule_Interfacesb5f0f33a_ef6e_41a3_912f_cdd1c4d952f7(Service );
                        Calculate_Wave_Hull_Girder_Loads(ref shipHM, ref XPositionInmm, ref XPositionInm, ref loadScenario, ref loadingCondition, ref loadCase, ref hullGirderLoads, ref Mwh_mid, ref Mws_mid, ref Mwh_LC, ref Mws_LC, ref Mbc_mid, ref Mbh_mid, ref Mbc_LC, ref Mbh_LC, ref Qws_LC, ref Qwh_LC, ref Qxc_LC, ref Qxh_LC, ref Mswh_notused, ref Msws_notused, ref Mswh_mid_notused, ref Msws_mid_notused, ref Qsws_notused, ref Qswh_notused, Service );
                        for (int macIdx = 0; macIdx < sagHogCreHolArray.Count; ++macIdx)
                        {
                            HSLCSagHogCreHolEnum sagHogCreHol = new HSLCSagHogCreHolEnum();
                            sagHogCreHol = sagHogCreHolArray[macIdx];
                            double Qw_LC = 0.0;
                            // The bending moment and shear force totals are computed once per
                            // combination, before the plate loop, and shared by all plates and
                            // points.
                            Calculate_total_vertical_BM(ref Msw, ref Mw_LC, ref Mtot, ref Mswh, ref Msws, ref Mwh_LC, ref Mws_LC, ref Mbc_LC, ref Mbh_LC, ref sagHogCreHol, Service );
                            Calculate_total_vertical_SF(ref Qsw, ref Qtot, ref Qsws, ref Qswh, ref Qws_LC, ref Qwh_LC, ref Qxc_LC, ref Qxh_LC, ref sagHogCreHol, ref Qw_LC, Service );
                            // Plates are walked in cross-section order. Each plate's material data
                            // is set once and reused for all its points.
                            for (int phpIdx = 0; phpIdx < prCrossSection.prPlates.Count; ++phpIdx)
                            {
                                PrPlate prPlate = null;
                                prPlate=prCrossSection.prPlates[phpIdx];
                                string aluGrade = "";
                                string steelGrade = "";
                                Aluminium(ref isAluminium, ref isWelded, ref prPlate, Service );
                                Get_material_factor(ref isAluminium, ref f1, ref prPlate, ref aluGrade, ref steelGrade, Service );
                                for (int fltIdx = 0; fltIdx < prPlate.HullGirderStrengthLCPs.Count; ++fltIdx)
                                {
                                    PrLCP prLCP = null;
                                    prLCP=prPlate.HullGirderStrengthLCPs[fltIdx];
                                    double tau_ws_LC = 0.0;
                                    // Each save step runs right after its calculation, because the
                                    // stresses, permissible values, utilizationCur and
                                    // utilizationMax are shared variables that the next step
                                    // overwrites.
                                    Calculate_sigma_hg(ref shipHM, ref isAluminium, ref isWelded, ref Msw, ref Mw_LC, ref z_N, ref I_y, ref loadingCondition, ref loadCase, ref f1, ref sigma_hg, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_sw, ref sigma_w_LC, ref sigma_hg_perm, ref prPlate, ref prLCP, Service );
                                    Save_sigma_hg_results_if_worst_case(ref XPositionInmm, ref Msw, ref Mw_LC, ref z_N, ref I_y, ref loadScenario, ref loadingCondition, ref loadCase, ref draught, ref f1, ref sigma_hg, ref sigma_hg_sw, ref sigma_hg_dyn, ref sigma_hg_perm, ref utilizationCur, ref utilizationMax, ref idxSig_hg_SD, ref idxSig_hg_S, ref idxCurr, ref sigmaHgRequirement, ref sagHogCreHol, ref prPlate, Service );
                                    Calculate_tau_hg(ref shipHM, ref isAluminium, ref isWelded, ref Qsw, ref loadingCondition, ref loadCase, ref f1, ref tau_hg, ref tau_sw, ref tau_w_LC, ref tau_hg_sw, ref tau_hg_dyn, ref tau_hg_perm, ref Qw_LC, ref prPlate, ref prLCP, ref tau_ws_LC, Service );
                                    Save_tau_hg_results_if_worst_case(ref XPositionInmm, ref Qsw, ref loadScenario, ref loadingCondition, ref loadCase, ref draught, ref f1, ref tau_hg, ref tau_hg_sw, ref tau_hg_dyn, ref tau_hg_perm, ref utilizationCur, ref utilizationMax, ref idxTau_hg_SD, ref idxTau_hg_S, ref idxCurr, ref tauHgRequirement, ref sagHogCreHol, ref Qw_LC, ref prPlate, ref prLCP, Service );
                                }
                            }
                        }
                    }
                }
            }
            Create_result_lists(ref sigmaHgReqList, ref tauHgReqList, Service );
            // Walks the same plates in the same order, so the output lists follow cross-section
            // plate order.
            for (int phpIdx = 0; phpIdx < prCrossSection.prPlates.Count; ++phpIdx)
            {
                PrPlate prPlateRes = null;
                prPlateRes=prCrossSection.prPlates[phpIdx];
                Add_result_objects(ref idxSig_hg_SD, ref idxTau_hg_SD, ref idxSig_hg_S, ref idxTau_hg_S, ref sigmaHgRequirement, ref tauHgRequirement, ref sigmaHgReqList, ref tauHgReqList, ref prPlateRes, Service );
            }
            
            // Each writer gets its inputs from an execution context filled by key. The
            // ItemArrayName and ReplaceKeyVariableName strings match keys set here.
            DualRuleTaskExecutionContext ctxWriteOutputSigmaHg = new DualRuleTaskExecutionContext();
            ctxWriteOutputSigmaHg["HDF5Path"] = HDF5Path;
            ctxWriteOutputSigmaHg["HDF5Group"] = HDF5Group;
            ctxWriteOutputSigmaHg["sigmaHgReqList"] = sigmaHgReqList;
            ctxWriteOutputSigmaHg["XPositionInmm"] = XPositionInmm;
            // Appends rows of type SigmaHgRequirement to the Sigma_hg table, using HDF5ModeAppend.
            new WriteRuleObjectsToHDF5 { HDF5Group = "HDF5Group", HDF5Table = "Sigma_hg", ItemArrayName = "sigmaHgReqList", ItemType = "SigmaHgRequirement", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.HDF5ModeAppend }.Execute(null, ctxWriteOutputSigmaHg);

            DualRuleTaskExecutionContext ctxWriteOutputTauHg = new DualRuleTaskExecutionContext();
            ctxWriteOutputTauHg["HDF5Path"] = HDF5Path;
            ctxWriteOutputTauHg["HDF5Group"] = HDF5Group;
            ctxWriteOutputTauHg["tauHgReqList"] = tauHgReqList;
            ctxWriteOutputTauHg["XPositionInmm"] = XPositionInmm;
            // Same write for the shear records, into the Tau_hg table.
            new WriteRuleObjectsToHDF5 { HDF5Group = "HDF5Group", HDF5Table = "Tau_hg", ItemArrayName = "tauHgReqList", ItemType = "TauHgRequirement", ReplaceKeyColumnIndex = 4, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.HDF5ModeAppend }.Execute(null, ctxWriteOutputTauHg);

            DualRuleTaskExecutionContext ctxWriteOutputHullGirderLoads = new DualRuleTaskExecutionContext();
            ctxWriteOutputHullGirderLoads["HDF5Path"] = HDF5Path;
            ctxWriteOutputHullGirderLoads["HDF5Group"] = HDF5Group;
            ctxWriteOutputHullGirderLoads["hullGirderLoads"] = hullGirderLoads;
            ctxWriteOutputHullGirderLoads["XPositionInmm"] = XPositionInmm;
            // The hull girder load rows go to the HullGirderLoads table, with every scenario,
            // condition and load case row gathered during the loops.
            new WriteRuleObjectsToHDF5 { HDF5Group = "HDF5Group", HDF5Table = "HullGirderLoads", ItemArrayName = "hullGirderLoads", ItemType = "HullGirderLoad", ReplaceKeyColumnIndex = 0, ReplaceKeyVariableName = "XPositionInmm", ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, Mode = HDF5Mode.HDF5ModeAppend }.Execute(null, ctxWriteOutputHullGirderLoads);
            return true;
        }

    }
}
