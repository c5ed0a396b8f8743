//-----------------------------------------------------------------------
//           Name: HullGirderYieldingStrength_Prescr - Scripting
//          Notes: This file is designed to house the helper methods.
//-----------------------------------------------------------------------
using System.Collections.Generic; // HashSet
using System.Linq;
using System.IO.Compression;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using Allegro.TaskExecution;
using Allegro.TaskExecution.Tasks;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Brix.Shared;
using GALDALOR.Brix.Units;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.GA;
using GALDALOR.Nauticus.Hull.GA.Components;
using GALDALOR.Nauticus.Hull.GA.Types;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Model.Structure;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.RuleBasisClasses.MELVENIX_RP_C202;
using GALDALOR.Nauticus.Hull.RuleBasisClasses.MELVENIX_RP_C206;
using GALDALOR.ShipRules.Common;
using RuleInterfaces;
using RuleInterfaces.MELVENIX_RV5;
//-----------------------------------------------------------------------
namespace Scripting {
    public partial class CCalneFen_HullGirderYieldingStrength : TaskDiagramBase {
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }

        public static bool Variables30dee5a8_4753_47f6_8e72_be441575ced1(ref Ship Ship, ref double XPositionInmm, ref GALDALOR.Nauticus.Hull.CsisModel.CsisShipData shipData, ref double XPositionInm, ref bool torsionApplicable, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrEPP prEPP, ref double M_sw, ref double Q_sw, ref double xX, ref double XdL, ref double deltaQ_mdf, ref double xAftBhd, ref double xFwdBhd, ref double M_v_tot, ref double Q_v_tot, ref double z_N, ref double I_y, ref double I_z, ref double I_t, ref double I_omega, ref double Z_A_n50, ref ListCSRHLoadScenarioEnum loadScenariosArray, ref CSRHLoadScenarioEnum loadScenario, ref ListDNVRV5LoadingCondition loadingConditionsArray, ref DNVRV5LoadingCondition loadingCondition, ref ListCSRHLoadCaseEnum loadCasesArray, ref CSRHLoadCaseEnum loadCase, ref ListCSRHSagHogEnum sagHogArray, ref CSRHSagHogEnum sagHog, ref ListCSRHPosNegSWSFEnum posNegSWSFArray, ref double draught, ref HSRCommonType HSRCommon, ref RLOAD_SCENARIO rlsdef, ref HSRDesignLoadsType HSRDesignLoads, ref double k, ref double sigma_hg, ref double sigma_st, ref double sigma_wt_LC, ref double tau_hg, ref double tau_st, ref double tau_wt_LC, ref double sigma_v, ref double sigma_hg_perm, ref double tau_hg_perm, ref double sigma_v_perm, ref double utilizationCur, ref double utilizationMax, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref double V_D, ref double z_VD, ref int idxSig_hg_SD, ref int idxTau_hg_SD, ref int idxSig_v_SD, ref int idxSig_hg_S, ref int idxTau_hg_S, ref int idxSig_v_S, ref int idxIce_Tau_A, ref int idxIce_Sig_A, ref int idxCurr, ref SigmaHgRequirement sigmaHgRequirement, ref TauHgRequirement tauHgRequirement, ref SigmaVRequirement sigmaVRequirement, ref IceTauAHgRequirement iceTauAHgRequirement, ref IceSigmaAHgRequirement iceSigmaAHgRequirement, ref ListSigmaHgRequirement sigmaHgReqList, ref ListSigmaHgRequirement sigmaHgReqEPPList, ref ListTauHgRequirement tauHgReqList, ref ListTauHgRequirement tauHgReqEPPList, ref ListSigmaVRequirement sigmaVReqList, ref ListSigmaVRequirement sigmaVReqEPPList, ref ListIceTauAHgRequirement iceTauAHgReqList, ref ListIceTauAHgRequirement iceTauAHgReqEPPList, ref ListIceSigmaAHgRequirement iceSigmaAHgReqList, ref ListIceSigmaAHgRequirement iceSigmaAHgReqEPPList, ref ListSigmaHgRequirement sigmaHgReqS11AList, ref ListTauHgRequirement tauHgReqS11AList, ref bool createOreResults, IRuleService Service = null) {
            shipData = Ship.CsisShip.ShipData;
            // Section X in m (relative to AP)
            XPositionInm = XPositionInmm / 1000.0;
            torsionApplicable = false;
            // Torsion is considered only for non-tankers with large deck openings. Every other
            // ship keeps the false set just above.
            if (!Ship.ApplicableRules.IsTanker && Ship.ApplicableRules.HasLargeDeckOpening) torsionApplicable = true;
            //==================================================================================================
            //
            // 1. Set up design load rule data
            //
            //==================================================================================================
            //
            // a. Set up all the definition variables for need in the following
            //
            // a_1) Cross-section properties
            prCrossSection = null;
            // a_2) EPP
            prEPP = null;
            // a_3) VBM and SWB values in [kNm] and [kN] respectively
            M_sw = 0;
            Q_sw = 0;
            // a_4) Set all general values in rule data object
            Rules.x_OK(Ship, XPositionInmm / 1000.0, out xX);
            // XdL is the section position as a fraction of rule length L. For example, xX = 120 m
            // with L = 240 m gives 0.5.
            XdL = xX / Ship.MainDimensions.L;
            //
            // a_5) deltaQ_mdf and bulkhead positions
            //
            deltaQ_mdf = 0;
            xAftBhd = 0;
            xFwdBhd = 0;

            M_v_tot = 0;
            Q_v_tot = 0;

            // a_6e)  Z_n from Hull Girder component.
            z_N = 0;
            // a_7) Get cross-section properties
            I_y = 0;
            I_z = 0;
            I_t = 0;
            I_omega = 0;
            // a_9) Z_A_68 in cm3 from Hull Girder component.
            // This is not required for higher-strength steels, and therefore, the value is set to 0
            Z_A_n50 = 0;
            // a_10) Get loadScenarios for sw+v
            loadScenariosArray = new ListCSRHLoadScenarioEnum();
            loadScenario = CSRHLoadScenarioEnum.SagHogHull;
            // a_11) Get loading conditions from hull girder component
            loadingConditionsArray = null;
            loadingCondition = null;
            // a_12) Get load cases from hull girder component
            loadCasesArray = new ListCSRHLoadCaseEnum();
            // Simulation
            loadCase = CSRHLoadCaseEnum.Simulation;
            // a_13) Sag / hog
            sagHogArray = new ListCSRHSagHogEnum();
            // Hog is added before Sag, so any loop over this list meets Hog first. sagHog starts
            // at Hog to match the first entry.
            sagHogArray.Add(CSRHSagHogEnum.Hog);
            sagHogArray.Add(CSRHSagHogEnum.Sag);
            sagHog = CSRHSagHogEnum.Hog;
            // a_13) SW and SF
            posNegSWSFArray = new ListCSRHPosNegSWSFEnum();
            // Both signs of still-water shear force are listed so the check covers positive and
            // negative shear.
            posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Positive);
            posNegSWSFArray.Add(CSRHPosNegSWSFEnum.Negative);
            // a_14) Draught
            draught = 0;

            //==================================================================================================
            //
            // CSR-09 RULE FRAMEWORK VARIABLES
            //
            //==================================================================================================
            // Structure steel factors
            HSRCommon = new HSRCommonType();
            HSRCommon.g = 9.81;                             // Acceleration of gravity                            [m/s2]
            HSRCommon.rho_seawater = 1.025;                 // Density seawater                                   [t/m3]
            HSRCommon.pi = 3.141592653;                     // Pi (Dimensionless) - not necessary after removal of buckling check

            rlsdef = new RLOAD_SCENARIO();                  // Container for load scenario case

            // Hull girder stress
            HSRDesignLoads = new HSRDesignLoadsType();
            //==================================================================================================
            //
            // SC110: SCANTLING COMPLIANCE 
            //
            //                   ******* SIGMA_hg (REQ. 1.1)*******
            // SC100: GENERAL REQUIREMENTS
            //
            //==================================================================================================
            // DECLARE VARIABLES

            // Strength correction factor
            k = 0;
            // Primary stress
            sigma_hg = 0;
            sigma_st = 0;
            sigma_wt_LC = 0;
            // Shear stress
            tau_hg = 0;
            tau_st = 0;
            tau_wt_LC = 0;
            // Equivalent combined stress
            sigma_v = 0;
            // Permissible primary and equivalent stress, sigma_hg and sigma_v
            sigma_hg_perm = 0;
            tau_hg_perm = 0;
            sigma_v_perm = 0;
            // Current section check utilization factor
            utilizationCur = 0;
            utilizationMax = 0;

            // Deck corner coordinates from equivalent deck line
            y_deckCorner = 0;
            z_deckCorner = 0;
            ok = false;
            // Equivalent deck line
            V_D = 0;
            z_VD = 0;
            // REASSIGN ARRAY INDEXES (DYNAMIC ASSIGNED AFTER DETERMINING SHIP TYPE)
            idxSig_hg_SD = 0; idxTau_hg_SD = 1; idxSig_v_SD = 2;
            idxSig_hg_S = 4; idxTau_hg_S = 5; idxSig_v_S = 6;
            idxIce_Tau_A = 8; idxIce_Sig_A = 9;
            idxCurr = 0;
            // Permissible contributions
            sigmaHgRequirement = null;
            tauHgRequirement = null;
            sigmaVRequirement = null;
            iceTauAHgRequirement = null;
            iceSigmaAHgRequirement = null;
            // Create ITEM stress list
            sigmaHgReqList = null;
            sigmaHgReqEPPList = null;
            tauHgReqList = null;
            tauHgReqEPPList = null;
            sigmaVReqList = null;
            sigmaVReqEPPList = null;
            iceTauAHgReqList = null;
            iceTauAHgReqEPPList = null;
            iceSigmaAHgReqList = null;
            iceSigmaAHgReqEPPList = null;
            sigmaHgReqS11AList = null;
            tauHgReqS11AList = null;

            createOreResults = false;
            return true;
        }

        public static bool Polar_vars(ref Ship Ship, ref RuleErrorList errList, ref int iceCode, ref bool excludingBowType, IRuleService Service = null) {
            // Errors go to the service's list when one exists. Otherwise a local list is created
            // so errList is never null afterwards. Service itself must not be null here.
            errList = Service.ErrorList;
            if (errList == null)
                errList = new RuleErrorList();

            // A null ice code is mapped to 0, so a ship with no ice notation is treated as ice
            // code 0.
            iceCode = Ship.CsisShip.ShipData.CVesselClassNotationsAttr.IsmIceCodeNull() ?
                                                                                        0 :
                                                                                        Ship.CsisShip.ShipData.CVesselClassNotationsAttr.mIceCode;

            // This is true only when both bow flags are set and the bow is not vertical but has a
            // bulb. A null flag in either attribute gives false.
            excludingBowType =
                        !Ship.CsisShip.ShipData.CIceClassDataAttr.IsmIsBowVerticalNull() &&
                        (!Ship.CsisShip.ShipData.CIceClassDataAttr.mIsBowVertical &&
                         !Ship.CsisShip.ShipData.CIceClassDataAttr.IsmIsBowWithBulbNull() &&
                        Ship.CsisShip.ShipData.CIceClassDataAttr.mIsBowWithBulb);
            return true;
        }

        public static bool Get_prCrossSection31432733_a734_4f9c_907e_0af591ba4a93(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, IRuleService Service = null) {
            // The "as" cast yields null when the analysis object is missing or of another type.
            // Later steps that read prCrossSection depend on this result.
            prCrossSection = crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveCalcComponent) as PrCrossSection;
            return true;
        }

        public static bool Calculate_equivalent_deck_line(ref Ship Ship, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double y_deckCorner, ref double z_deckCorner, ref bool ok, ref double V_D, ref double z_VD, ref string warningString, IRuleService Service = null) {
            //
            // Get content in longitudinal members
            double y = crossSection.Ya_contmemb / 1000;
            double z = crossSection.Za_contmemb / 1000;
            ok = GALDALOR.Nauticus.Hull.CrossSection.CrossSectionUtils.GetCrossSectionDeckCorner(crossSection, Ship.MainDimensions.D, Ship.MainDimensions.B, ref y_deckCorner, ref z_deckCorner, ref warningString);
            // If no deck corner is found, the corner falls back to half breadth and moulded depth.
            // Because of this fallback, V_D is still computed and the method returns true even
            // when ok is false, so callers must read ok or warningString to tell a measured corner
            // from the fallback.
            if (!ok)
            {
                y_deckCorner = Ship.MainDimensions.B / 2;
                z_deckCorner = Ship.MainDimensions.D;
            }
            // Calculate and assign values. Without a prescriptive cross-section, V_D and z_VD keep their current values.
            if (prCrossSection == null)
                return true;
            Rules.EquivalentDeckLine((double)Ship.MainDimensions.B, y, z, y_deckCorner, z_deckCorner, prCrossSection.Zn, out V_D);
            // z_VD turns V_D from a distance above the neutral axis into a height above the
            // baseline by adding Zn. For example, V_D = 8.0 m with Zn = 7.5 m gives z_VD = 15.5 m.
            z_VD = V_D + prCrossSection.Zn;
            return true;
        }

        public static bool Get_cross_section_properties(ref double scalingFactorIt, ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection, ref double z_N, ref double I_y, ref double I_z, ref double I_t, ref double I_omega, IRuleService Service = null) {
            // When no prescriptive cross-section is available, the zeros set by the variables step
            // stay in place and the method still returns true, so later checks see zero section
            // properties instead of an error.
            if (prCrossSection != null)
            {
                // Get z_N (Z_n from Hull Girder component)
                z_N = prCrossSection.Zn;
                // Get I_y
                I_y = prCrossSection.Iy;
                // Get I_z
                I_z = prCrossSection.Iz;
                // Get I_t
                I_t = prCrossSection.It * scalingFactorIt;
                // Get I_omega
                I_omega = prCrossSection.Iomega;
            }
            return true;
        }

        public static bool Initialize_Hull_Girder_Loads_List(ref ListHullGirderLoad hullGirderLoads, IRuleService Service = null) {
            // Each call replaces the list with a new empty one, which drops any loads collected
            // earlier.
            hullGirderLoads = new ListHullGirderLoad();
            return true;
        }
    }
}
